using System;
using Microsoft.VisualC.StlClr;
using cliext.impl;

namespace cliext
{
	public class KeyOrderedMap<TNode, TKey, TMapped> : NodeTree<TNode, TKey, GenericPair<TKey, TMapped>>
		where TNode : TreeNodeBase<TNode, GenericPair<TKey, TMapped>>, new()
		where TKey : IComparable<TKey>
	{	// map ordered by its keys' own order
		internal override TKey get_key(GenericPair<TKey, TMapped> _Val)
			{
			return _Val.first;
			}

		internal override bool comp(TKey _Left, TKey _Right)
			{
			return _Left.CompareTo(_Right) < 0;
			}
	}

	public class FloorNode : TreeNodeBase<FloorNode, GenericPair<int, int>>
	{	// node of FloorMap
	}

	public class FloorMap : KeyOrderedMap<FloorNode, int, int>
	{	// index of a floor among the picked levels -> the level's id
		public FloorIterator find(int _Keyval)
			{
			FloorIterator _Where = new FloorIterator();
			_Where._Mynode = find_node(_Keyval);
			return _Where;
			}
	}

	public struct FloorIterator
	{	// position in FloorMap
		public FloorNode _Mynode;
	}

	public class ElevationLevelNode : TreeNodeBase<ElevationLevelNode, GenericPair<double, int>>
	{	// node of ElevationLevelMap
	}

	public class ElevationLevelMap : KeyOrderedMap<ElevationLevelNode, double, int>
	{	// elevation of a level -> the level's id, ordered by elevation
	}

	public struct ElevationLevelIterator
	{	// position in ElevationLevelMap
		public ElevationLevelNode _Mynode;
	}
}
