/*
 * Holds the key comparer for the path-to-ElementIdSet map and derives the order of whole pairs
 * from it. Both constructors set _Multi to false, so keys stay unique. Without an argument, the
 * comparer is Module1.IsStringLess.
 */
using Microsoft.VisualC.StlClr;

namespace cliext
{
	namespace impl
	{
		public class DocElementMapTraits
		{
			internal BinaryDelegate<string, string, bool> comp;
			internal bool _Multi;

			// constructor
			public DocElementMapTraits(BinaryDelegate<string, string, bool> _Pred)
			{
				comp = _Pred;
				_Multi = false;
			}
            // constructor
			public DocElementMapTraits()
			{
				comp = new BinaryDelegate<string, string, bool>(Module1.IsStringLess);
				_Multi = false;
			}

			// methods
			public BinaryDelegate<string, string, bool> key_comp()
			{
				// This returns the same delegate instance that comp holds, not a copy of it.
				return (comp);
            }

			/// <summary>
			/// Pairs are ordered by their first member only, so two pairs with the same path
			/// compare as neither less, whatever their sets hold.
			/// </summary>
			public BinaryDelegate<Microsoft.VisualC.StlClr.GenericPair<string, ElementIdSet>, Microsoft.VisualC.StlClr.GenericPair<string, ElementIdSet>, bool> value_comp()
			{
				return (new BinaryDelegate<Microsoft.VisualC.StlClr.GenericPair<string, ElementIdSet>, Microsoft.VisualC.StlClr.GenericPair<string, ElementIdSet>, bool>(this._Value_compare));
			}

            public static string get_key(ref Microsoft.VisualC.StlClr.GenericPair<string, ElementIdSet> _Val)
			{
				return (_Val.first);
			}

            /// <summary>
            /// Leaves the pair untouched, so removing a value releases nothing held by it.
            /// </summary>
            public static void unmake_value(ref Microsoft.VisualC.StlClr.GenericPair<string, ElementIdSet> _Val)
			{
			}

			// internal functions

			internal bool _Value_compare(Microsoft.VisualC.StlClr.GenericPair<string, ElementIdSet> _Left, Microsoft.VisualC.StlClr.GenericPair<string, ElementIdSet> _Right)
			{
				return (comp.Invoke(_Left.first, _Right.first));
			}

		}
	}
}
