using System;
using System.Collections;
using Microsoft.VisualC.StlClr;
using Microsoft.VisualC.StlClr.Generic;

namespace cliext.impl
{
	public abstract class TreeCore<TNode, TKey, TValue> : IBidirectionalContainer<TValue>, ICloneable, IEnumerable, IDisposable
		where TNode : class, INode<TValue>
	{	// red-black tree with a head node, shared by the specialised maps and sets; the head is the
		// nil node: its _Parent is the root, its _Left the first node, its _Right the last
		internal const sbyte _Red = 0;
		internal const sbyte _Black = 1;

		public TNode _Myhead;
		public int _Mysize;

		protected TreeCore()
			{	// construct empty tree
			_Buy_head();
			}

		protected TreeCore(TreeCore<TNode, TKey, TValue> _Right)
			: this()
			{	// construct by copying _Right
			_Copy(_Right);
			}

		// the node class's links and constructor, the key of a value, and the key order
		internal abstract ref TNode left(TNode _Node);
		internal abstract ref TNode right(TNode _Node);
		internal abstract ref TNode parent(TNode _Node);
		internal abstract ref TNode head(TNode _Node);
		internal abstract ref sbyte color(TNode _Node);
		internal abstract ref IBidirectionalContainer<TValue> cont(TNode _Node);
		internal abstract TNode buy_node(TNode _Larg, TNode _Parg, TNode _Rarg, TNode _Harg, TValue _Val, sbyte _Carg);
		internal abstract TKey get_key(TValue _Val);
		internal abstract bool comp(TKey _Left, TKey _Right);

		internal virtual bool _Multi
			{	// true for a multimap: equal keys are kept, in insertion order
			get { return false; }
			}

		public int size()
			{
			return _Mysize;
			}

		public void clear()
			{	// erase all
			while (_Mysize != 0)
				erase_node(left(_Myhead));
			}

		public TNode lower_bound_node(TKey _Keyval)
			{	// first node not before _Keyval
			TNode _Wherenode = _Myhead;
			for (TNode _Node = parent(_Myhead); !_Node.is_head(); )
				if (comp(get_key(_Node._Value), _Keyval))
					_Node = right(_Node);
				else
					{
					_Wherenode = _Node;
					_Node = left(_Node);
					}
			return _Wherenode;
			}

		public TNode upper_bound_node(TKey _Keyval)
			{	// first node after _Keyval
			TNode _Wherenode = _Myhead;
			for (TNode _Node = parent(_Myhead); !_Node.is_head(); )
				if (comp(_Keyval, get_key(_Node._Value)))
					{
					_Wherenode = _Node;
					_Node = left(_Node);
					}
				else
					_Node = right(_Node);
			return _Wherenode;
			}

		public TNode find_node(TKey _Keyval)
			{	// first node equal to _Keyval, or the head
			TNode _Where = lower_bound_node(_Keyval);
			return _Where == _Myhead || comp(_Keyval, get_key(_Where._Value)) ? _Myhead : _Where;
			}

		public void insert_node(ref GenericPair<TNode, bool> _Result, TValue _Val)
			{	// insert _Val, or find the node that already holds its key
			TKey _Keyval = get_key(_Val);
			TNode _Wherenode = _Myhead;
			bool _Addleft = true;	// equal keys go right, after the ones there
			for (TNode _Node = parent(_Myhead); !_Node.is_head(); _Node = _Addleft ? left(_Node) : right(_Node))
				{
				_Wherenode = _Node;
				_Addleft = comp(_Keyval, get_key(_Node._Value));
				}
			if (!_Multi && !(_Addleft && _Wherenode == left(_Myhead)))
				{	// the key is new unless the node before the insertion point holds it
				TNode _Where = _Addleft ? (TNode)_Wherenode.prev_node() : _Wherenode;
				if (!comp(get_key(_Where._Value), _Keyval))
					{
					_Result = new GenericPair<TNode, bool>(_Where, false);
					return;
					}
				}
			_Result = new GenericPair<TNode, bool>(_Insert_at(_Addleft, _Wherenode, _Val), true);
			}

		public TNode erase_node(TNode _Erasednode)
			{	// erase a node, return its successor
			TNode _Next = (TNode)_Erasednode.next_node();
			TNode _Node = _Erasednode;
			TNode _Fixnode;
			TNode _Fixnodeparent;
			if (left(_Node).is_head())
				_Fixnode = right(_Node);
			else if (right(_Node).is_head())
				_Fixnode = left(_Node);
			else
				{	// two subtrees: the successor takes the erased node's place
				_Node = _Next;
				_Fixnode = right(_Node);
				}

			if (_Node == _Erasednode)
				{	// at most one subtree, relink it
				_Fixnodeparent = parent(_Erasednode);
				if (!_Fixnode.is_head())
					parent(_Fixnode) = _Fixnodeparent;
				_Replace_child(_Erasednode, _Fixnode);
				if (left(_Myhead) == _Erasednode)
					left(_Myhead) = _Fixnode.is_head() ? _Fixnodeparent : (TNode)_Min(_Fixnode);
				if (right(_Myhead) == _Erasednode)
					right(_Myhead) = _Fixnode.is_head() ? _Fixnodeparent : (TNode)_Max(_Fixnode);
				}
			else
				{	// move the successor into the erased node's place
				parent(left(_Erasednode)) = _Node;
				left(_Node) = left(_Erasednode);
				if (_Node == right(_Erasednode))
					_Fixnodeparent = _Node;
				else
					{
					_Fixnodeparent = parent(_Node);
					if (!_Fixnode.is_head())
						parent(_Fixnode) = _Fixnodeparent;
					left(_Fixnodeparent) = _Fixnode;
					right(_Node) = right(_Erasednode);
					parent(right(_Erasednode)) = _Node;
					}
				_Replace_child(_Erasednode, _Node);
				parent(_Node) = parent(_Erasednode);
				sbyte _Tcolor = color(_Node);
				color(_Node) = color(_Erasednode);
				color(_Erasednode) = _Tcolor;
				}

			if (color(_Erasednode) == _Black)
				{	// the erased black node leaves a path one black short
				for (; _Fixnode != parent(_Myhead) && color(_Fixnode) == _Black; _Fixnodeparent = parent(_Fixnode))
					{
					bool _Isleft = _Fixnode == left(_Fixnodeparent);
					_Node = _Isleft ? right(_Fixnodeparent) : left(_Fixnodeparent);
					if (color(_Node) == _Red)
						{	// rotate a red sibling up
						color(_Node) = _Black;
						color(_Fixnodeparent) = _Red;
						_Rotate(_Fixnodeparent, _Isleft);
						_Node = _Isleft ? right(_Fixnodeparent) : left(_Fixnodeparent);
						}
					if (_Node.is_head())
						_Fixnode = _Fixnodeparent;
					else if (color(left(_Node)) == _Black && color(right(_Node)) == _Black)
						{	// redden the sibling, move up
						color(_Node) = _Red;
						_Fixnode = _Fixnodeparent;
						}
					else
						{	// rotate a red nephew up, done
						if (color(_Isleft ? right(_Node) : left(_Node)) == _Black)
							{
							color(_Isleft ? left(_Node) : right(_Node)) = _Black;
							color(_Node) = _Red;
							_Rotate(_Node, !_Isleft);
							_Node = _Isleft ? right(_Fixnodeparent) : left(_Fixnodeparent);
							}
						color(_Node) = color(_Fixnodeparent);
						color(_Fixnodeparent) = _Black;
						color(_Isleft ? right(_Node) : left(_Node)) = _Black;
						_Rotate(_Fixnodeparent, _Isleft);
						break;
						}
					}
				color(_Fixnode) = _Black;
				}

			head(_Erasednode) = null;	// the erased node is no longer in a tree
			--_Mysize;
			return _Next;
			}

		public virtual object Clone()
			{	// a duplicate with its own nodes
			TreeCore<TNode, TKey, TValue> _Dup = (TreeCore<TNode, TKey, TValue>)MemberwiseClone();
			_Dup._Buy_head();
			_Dup._Copy(this);
			return _Dup;
			}

		IEnumerator IEnumerable.GetEnumerator()
			{
			return new TreeEnumerator<TKey, TValue>(left(_Myhead));
			}

		public void Dispose()
			{
			clear();
			}

		private void _Buy_head()
			{
			_Mysize = 0;
			_Myhead = buy_node(null, null, null, null, default(TValue), _Black);
			left(_Myhead) = right(_Myhead) = parent(_Myhead) = head(_Myhead) = _Myhead;
			cont(_Myhead) = this;
			}

		private void _Copy(TreeCore<TNode, TKey, TValue> _Right)
			{	// insert the values of _Right
			GenericPair<TNode, bool> _Result = null;
			for (TNode _Node = left(_Right._Myhead); _Node != _Right._Myhead; _Node = (TNode)_Node.next_node())
				insert_node(ref _Result, _Node._Value);
			}

		private TNode _Insert_at(bool _Addleft, TNode _Wherenode, TValue _Val)
			{	// link a new red node below _Wherenode, then restore the red-black rules
			TNode _Newnode = buy_node(_Myhead, _Wherenode, _Myhead, _Myhead, _Val, _Red);
			++_Mysize;
			if (_Wherenode == _Myhead)
				left(_Myhead) = right(_Myhead) = parent(_Myhead) = _Newnode;
			else if (_Addleft)
				{
				left(_Wherenode) = _Newnode;
				if (_Wherenode == left(_Myhead))
					left(_Myhead) = _Newnode;
				}
			else
				{
				right(_Wherenode) = _Newnode;
				if (_Wherenode == right(_Myhead))
					right(_Myhead) = _Newnode;
				}

			for (TNode _Node = _Newnode; color(parent(_Node)) == _Red; )
				{
				TNode _Parent = parent(_Node);
				TNode _Grand = parent(_Parent);
				bool _Isleft = _Parent == left(_Grand);
				TNode _Uncle = _Isleft ? right(_Grand) : left(_Grand);
				if (color(_Uncle) == _Red)
					{	// recolor, move up
					color(_Parent) = _Black;
					color(_Uncle) = _Black;
					color(_Grand) = _Red;
					_Node = _Grand;
					}
				else
					{	// rotate into balance
					if (_Node == (_Isleft ? right(_Parent) : left(_Parent)))
						{
						_Node = _Parent;
						_Rotate(_Node, _Isleft);
						}
					color(parent(_Node)) = _Black;
					color(parent(parent(_Node))) = _Red;
					_Rotate(parent(parent(_Node)), !_Isleft);
					}
				}
			color(parent(_Myhead)) = _Black;
			return _Newnode;
			}

		private void _Rotate(TNode _Wherenode, bool _Toleft)
			{	// rotate the child on the other side of _Wherenode up into its place
			TNode _Node = _Toleft ? right(_Wherenode) : left(_Wherenode);
			TNode _Inner = _Toleft ? left(_Node) : right(_Node);
			if (_Toleft)
				right(_Wherenode) = _Inner;
			else
				left(_Wherenode) = _Inner;
			if (!_Inner.is_head())
				parent(_Inner) = _Wherenode;
			parent(_Node) = parent(_Wherenode);
			_Replace_child(_Wherenode, _Node);
			if (_Toleft)
				left(_Node) = _Wherenode;
			else
				right(_Node) = _Wherenode;
			parent(_Wherenode) = _Node;
			}

		private void _Replace_child(TNode _Oldnode, TNode _Newnode)
			{	// put _Newnode where _Oldnode hangs from its parent
			TNode _Oldparent = parent(_Oldnode);
			if (_Oldnode == parent(_Myhead))
				parent(_Myhead) = _Newnode;
			else if (_Oldnode == left(_Oldparent))
				left(_Oldparent) = _Newnode;
			else
				right(_Oldparent) = _Newnode;
			}

		private TNode _Min(TNode _Node)
			{
			while (!left(_Node).is_head())
				_Node = left(_Node);
			return _Node;
			}

		private TNode _Max(TNode _Node)
			{
			while (!right(_Node).is_head())
				_Node = right(_Node);
			return _Node;
			}
	}
}
