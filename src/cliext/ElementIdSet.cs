/*
 * Keeps ElementId values in a tree whose linking, balancing and searching come from the TreeCore
 * base class. This class gives the base access to each node's fields, a way to create nodes, key
 * extraction and comparison. The comparison goes through the delegate held in _Mytraits, so that
 * delegate alone sets the order. insert wraps the node returned by insert_node in an iterator.
 */
using Autodesk.Revit.DB;
using Microsoft.VisualC.StlClr;
using Microsoft.VisualC.StlClr.Generic;
using cliext.impl;

namespace cliext
{
	public class ElementIdSet : TreeCore<ElementIdNode, ElementId, ElementId>
	{	// set of element ids, ordered by IntegerValue
		internal readonly ElementIdTraits _Mytraits = new ElementIdTraits();

		/// <summary>
		/// The accessors return refs so the base can read a node's links, color and container and
		/// also assign them in place.
		/// </summary>
		internal override ref ElementIdNode left(ElementIdNode _Node) { return ref _Node._Left; }
		internal override ref ElementIdNode right(ElementIdNode _Node) { return ref _Node._Right; }
		internal override ref ElementIdNode parent(ElementIdNode _Node) { return ref _Node._Parent; }
		internal override ref ElementIdNode head(ElementIdNode _Node) { return ref _Node._Head; }
		internal override ref sbyte color(ElementIdNode _Node) { return ref _Node._Color; }
		internal override ref IBidirectionalContainer<ElementId> cont(ElementIdNode _Node) { return ref _Node._Mycont; }

		/// <summary>
		/// The caller supplies every link and the color; this only allocates.
		/// </summary>
		internal override ElementIdNode buy_node(ElementIdNode _Larg, ElementIdNode _Parg, ElementIdNode _Rarg, ElementIdNode _Harg, ElementId _Val, sbyte _Carg)
			{
			return new ElementIdNode(_Larg, _Parg, _Rarg, _Harg, _Val, _Carg);
			}

		internal override ElementId get_key(ElementId _Val)
			{
			// The key is the whole value, so each element is its own key.
			return ElementIdTraits.get_key(ref _Val);
			}

		internal override bool comp(ElementId _Left, ElementId _Right)
			{
			return _Mytraits.comp(_Left, _Right);
			}

		public void insert(ref GenericPair<ElementIdIterator, bool> _Result, ElementId _Val)
			{	// insert _Val, return its position and whether it is new
			GenericPair<ElementIdNode, bool> _Inserted = null;
			insert_node(ref _Inserted, _Val);
			ElementIdIterator _Where = new ElementIdIterator();
			// The iterator holds just the node, so it stays valid as long as that node does.
			_Where._Mynode = _Inserted.first;
			_Result = new GenericPair<ElementIdIterator, bool>(_Where, _Inserted.second);
			}
	}

	public struct ElementIdIterator
	{	// position in ElementIdSet
		public ElementIdNode _Mynode;
	}
}
