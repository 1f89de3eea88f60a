/*
 * Fits the generic tree core to a multimap of int keys to strings. The overrides give the core
 * references to IntKeyNode's link, head, color and container fields, build nodes, take each pair's
 * first value as its key and order keys by less-than. find wraps the core's node for a key in an
 * IntKeyIterator.
 */
using Microsoft.VisualC.StlClr;
using Microsoft.VisualC.StlClr.Generic;

namespace cliext.impl
{
	public class TreeMapBase : TreeCore<IntKeyNode, int, GenericPair<int, string>>
	{	// int -> string multimap, the base of ElementInfoMap
		public TreeMapBase()
			{
			}

		public TreeMapBase(TreeMapBase _Right)
			: base(_Right)
			{
			}

		internal override ref IntKeyNode left(IntKeyNode _Node) { return ref _Node._Left; }
		internal override ref IntKeyNode right(IntKeyNode _Node) { return ref _Node._Right; }
		internal override ref IntKeyNode parent(IntKeyNode _Node) { return ref _Node._Parent; }
		internal override ref IntKeyNode head(IntKeyNode _Node) { return ref _Node._Head; }
		internal override ref sbyte color(IntKeyNode _Node) { return ref _Node._Color; }
		internal override ref IBidirectionalContainer<GenericPair<int, string>> cont(IntKeyNode _Node) { return ref _Node._Mycont; }

		internal override IntKeyNode buy_node(IntKeyNode _Larg, IntKeyNode _Parg, IntKeyNode _Rarg, IntKeyNode _Harg, GenericPair<int, string> _Val, sbyte _Carg)
			{
			return new IntKeyNode(_Larg, _Parg, _Rarg, _Harg, _Val, _Carg);
			}

		internal override int get_key(GenericPair<int, string> _Val)
			{
			return _Val.first;
			}

		internal override bool comp(int _Left, int _Right)
			{
			return _Left < _Right;
			}

		internal override bool _Multi
			{
			get { return true; }
			}

		public IntKeyIterator find(int _Keyval)
			{
			IntKeyIterator _Where = new IntKeyIterator();
			_Where._Mynode = find_node(_Keyval);
			return _Where;
			}
	}

	public struct IntKeyIterator
	{	// position in TreeMapBase
		public IntKeyNode _Mynode;

		public bool equal_to(ref IntKeyIterator _Right)
			{
			// Compares node references, so two iterators are equal only when they hold the same
			// IntKeyNode instance.
			return _Mynode == _Right._Mynode;
			}
	}
}
