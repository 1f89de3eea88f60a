/*
 * Node type for the red-black trees of TreeCore: each node holds its links, colour and value, and
 * finds its in-order neighbours by itself. The head node is the one whose _Mycont is set. Empty
 * child links point at the head, so is_head() marks both the nil leaves and the end of the tree.
 * NodeTree maps TreeCore's abstract link accessors onto these fields and builds nodes in buy_node.
 */
using System;
using Microsoft.VisualC.StlClr.Generic;

namespace cliext.impl
{
	public class TreeNodeBase<TNode, TValue> : INode<TValue>
		where TNode : TreeNodeBase<TNode, TValue>
	{	// tree node of the maps whose node classes name themselves TNode
		public IBidirectionalContainer<TValue> _Mycont;
		public TNode _Head;
		public TNode _Left;
		public TNode _Parent;
		public TNode _Right;
		public TValue _Myval;
		public sbyte _Color;

		public IBidirectionalContainer<TValue> container()
			{
			// An erased node has _Head set to null, so it reports no container.
			return _Head == null ? null : _Head._Mycont;
			}

		public bool is_head()
			{
			return _Mycont != null;
			}

		public TNode next_node()
			{
			// Stepping forward from the head or from an erased node is refused.
			if (this == _Head || _Head == null)
				throw new InvalidOperationException();
			// With a right subtree, the successor is that subtree's leftmost node. Otherwise,
			// climb while coming from a right child; the first parent reached from the left is the
			// successor, or the head after the last node.
			if (!_Right.is_head())
				{
				TNode _Node = _Right;
				while (!_Node._Left.is_head())
					_Node = _Node._Left;
				return _Node;
				}
			TNode _Child = (TNode)this;
			TNode _Parentnode = _Parent;
			while (!_Parentnode.is_head() && _Child == _Parentnode._Right)
				{
				_Child = _Parentnode;
				_Parentnode = _Child._Parent;
				}
			return _Parentnode;
			}

		public TNode prev_node()
			{
			if (_Head == null)
				throw new InvalidOperationException();
			// Stepping back from the head gives the last node, which the head keeps in _Right.
			if (is_head())
				return _Right;
			if (!_Left.is_head())
				{
				TNode _Node = _Left;
				while (!_Node._Right.is_head())
					_Node = _Node._Right;
				return _Node;
				}
			TNode _Child = (TNode)this;
			TNode _Parentnode = _Parent;
			while (!_Parentnode.is_head() && _Child == _Parentnode._Left)
				{
				_Child = _Parentnode;
				_Parentnode = _Child._Parent;
				}
			// Reaching the head means this was the first node, which has no predecessor.
			if (_Parentnode.is_head())
				throw new InvalidOperationException();
			return _Parentnode;
			}

		public ref TValue _Value
			{
			get
				{
				// The head's value slot holds only default(TValue), so reading it throws, as it
				// does for an erased node.
				if (this == _Head || _Head == null)
					throw new InvalidOperationException();
				return ref _Myval;
				}
			}

		INode<TValue> INode<TValue>.next_node()
			{
			return next_node();
			}

		INode<TValue> INode<TValue>.prev_node()
			{
			return prev_node();
			}
	}

	public abstract class NodeTree<TNode, TKey, TValue> : TreeCore<TNode, TKey, TValue>
		where TNode : TreeNodeBase<TNode, TValue>, new()
	{	// tree over TreeNodeBase nodes
		protected NodeTree()
			{
			}

		protected NodeTree(NodeTree<TNode, TKey, TValue> _Right)
			: base(_Right)
			{
			}

		internal override ref TNode left(TNode _Node) { return ref _Node._Left; }
		internal override ref TNode right(TNode _Node) { return ref _Node._Right; }
		internal override ref TNode parent(TNode _Node) { return ref _Node._Parent; }
		internal override ref TNode head(TNode _Node) { return ref _Node._Head; }
		internal override ref sbyte color(TNode _Node) { return ref _Node._Color; }
		internal override ref IBidirectionalContainer<TValue> cont(TNode _Node) { return ref _Node._Mycont; }

		internal override TNode buy_node(TNode _Larg, TNode _Parg, TNode _Rarg, TNode _Harg, TValue _Val, sbyte _Carg)
			{
			TNode _Node = new TNode();
			_Node._Left = _Larg;
			_Node._Parent = _Parg;
			_Node._Right = _Rarg;
			_Node._Head = _Harg;
			_Node._Myval = _Val;
			_Node._Color = _Carg;
			return _Node;
			}
	}
}
