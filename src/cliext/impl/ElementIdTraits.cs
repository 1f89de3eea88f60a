/*
 * Holds the comparator and multi-key flag for an ElementId tree. The parameterless constructor
 * uses Module1.IsElementIdLess and the other takes a caller's predicate; both set _Multi to false.
 * key_comp and value_comp return the same delegate because a value is its own key.
 */
using Microsoft.VisualC.StlClr;
using Autodesk.Revit.DB;

namespace cliext.impl
{
	public class ElementIdTraits
	{
		internal BinaryDelegate<ElementId, ElementId, bool> comp;
		internal bool _Multi;

		public ElementIdTraits(BinaryDelegate<ElementId, ElementId, bool> _Pred)
			{	// construct with comparator
			comp = _Pred;
			_Multi = false;
			}

		public ElementIdTraits()
			{	// construct empty container
			comp = new BinaryDelegate<ElementId, ElementId, bool>(Module1.IsElementIdLess);
			_Multi = false;
			}

		public BinaryDelegate<ElementId, ElementId, bool> key_comp()
			{	// get comparator
			return comp;
			}

		public BinaryDelegate<ElementId, ElementId, bool> value_comp()
			{	// get comparator
			return comp;
			}

		public static ElementId get_key(ref ElementId _Val)
			{	// get key from element value
			return _Val;
			}

		/// <summary>
		/// Empty: values need no extra step here.
		/// </summary>
		public static void unmake_value(ref ElementId _Val)
			{
			}
	}
}
