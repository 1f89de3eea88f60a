/*
 * Walks a collection of string keys paired with Windows Forms TreeNode values one MapNode at a
 * time, in both directions. Only the current node is held. The owning container is reached through
 * the node's _Head link and that head's _Mycont, and it is null if either is missing. Moves are
 * delegated to MapNode.next_node and prev_node, and the explicit interface members forward to the
 * same logic.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualC.StlClr;
using Microsoft.VisualC.StlClr.Generic;

namespace cliext
{
	internal struct MapIterator : IBidirectionalIterator<GenericPair<string, TreeNode>>
	{
		internal impl.MapNode _Mynode;

		public MapIterator(impl.MapNode _Node)
		{
			this._Mynode = _Node;
		}

		public int get_bias()
		{
			return (0);
		}

		public object get_node()
		{
			return this._Mynode;
		}

		public bool valid()
		{	// test for valid iterator
			return (container() != null);
		}

        public object container()
        {
            impl.MapNode _pNode;
            IBidirectionalContainer<GenericPair<string, TreeNode>> _ret;

            if (this._Mynode == null) { _ret = null; return _ret; }

            _pNode = this._Mynode._Head;
            _ret = _pNode == null ? null : _pNode._Mycont;

            return _ret;
        }

        public void next()
        {
            // Because this is a struct, advancing changes only the copy it is called on, and
            // MapNode.next_node throws when the current node is a head.
            this._Mynode = this._Mynode.next_node();
        }

        public bool equal_to(IInputIterator<GenericPair<string, TreeNode>> _Right)
        {	// test for iterator equality
            // An iterator with no container, or one from a different container, raises
            // ArgumentException instead of comparing unequal; equal iterators must share the same
            // node object.
            if (container() != null && this.container() == _Right.container())
            {
                return (_Right.get_bias() == 0 && (object)this._Mynode == _Right.get_node());
            }
            throw new ArgumentException();
        }

        public ref GenericPair<string, TreeNode> get_cref()
        {
			return ref this._Mynode._Value;
		}

		public void prev()
		{
			this._Mynode = this._Mynode.prev_node();
		}

		int IBaseIterator<GenericPair<string, TreeNode>>.get_bias()
		{
			return (0);
		}

		object IBaseIterator<GenericPair<string, TreeNode>>.get_node()
		{
			return this._Mynode;
		}

		bool IBaseIterator<GenericPair<string, TreeNode>>.valid()
		{	// test for valid iterator
			return (this.container() != null);
		}

		object IBaseIterator<GenericPair<string, TreeNode>>.container()
		{
			return this.container();
		}

		void IBaseIterator<GenericPair<string, TreeNode>>.next()
		{
			this._Mynode = this._Mynode.next_node();
		}

		bool IInputIterator<GenericPair<string, TreeNode>>.equal_to(IInputIterator<GenericPair<string, TreeNode>> _Right)
		{	// test for iterator equality
			return (this.equal_to(_Right));
		}

		ref GenericPair<string, TreeNode> IInputIterator<GenericPair<string, TreeNode>>.get_cref()
		{
			return ref this._Mynode._Value;
		}

		ref GenericPair<string, TreeNode> IOutputIterator<GenericPair<string, TreeNode>>.get_ref()
		{
			// Writing through this iterator is refused, so elements can only be read through
			// get_cref.
			throw new InvalidOperationException();
		}

		void IBidirectionalIterator<GenericPair<string, TreeNode>>.prev()
		{
			this._Mynode = this._Mynode.prev_node();
		}
    }
}
