/*
 * Stores one string-to-TreeNode pair in a binary tree and finds its in-order neighbours for
 * iterators. Every node keeps left, right and parent links plus a _Head link to a head node. A
 * node whose _Mycont is non-null counts as a head and also serves as the sentinel that every
 * downward or upward walk stops at. next_node and prev_node combine min_node, max_node and climbs
 * over _Parent, and the stored pair is readable through _Value only on non-head nodes.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualC.StlClr;

namespace cliext
{
    namespace impl
    {
        internal class MapNode : Microsoft.VisualC.StlClr.Generic.INode<GenericPair<string, TreeNode>>
        {
            /// <summary>
            /// Non-null only on a head; is_head and every tree walk test this field to tell the
            /// sentinel from real entries.
            /// </summary>
            public Microsoft.VisualC.StlClr.Generic.IBidirectionalContainer<GenericPair<string, TreeNode>> _Mycont;
            public MapNode _Head;
            public MapNode _Left;
            public MapNode _Parent;
            public MapNode _Right;
            public GenericPair<string, TreeNode> _Myval;
            public sbyte _Color;

            public MapNode()
            {
                this._Mycont = null;
                this._Head = null;
                this._Left = null;
                this._Parent = null;
                this._Right = null;
                this._Color = 0;
            }

            public MapNode(MapNode _Larg, MapNode _Parg, MapNode _Rarg, MapNode _Harg, GenericPair<string, TreeNode> _Val, sbyte _Carg)
            {
                // Both constructors leave _Mycont null, so a newly built node is never a head
                // until that field is assigned.
                this._Mycont = null;
                this._Head = _Harg;
                this._Left = _Larg;
                this._Parent = _Parg;
                this._Right = _Rarg;
                this._Myval = _Val;
                this._Color = _Carg;
            }

            public Microsoft.VisualC.StlClr.Generic.IBidirectionalContainer<GenericPair<string, TreeNode>> container()
            {
                return this._Head == null ? null : this._Head._Mycont;
            }

            public bool is_head()
            {
                return this._Mycont != null;
            }

            public MapNode max_node()
            {
                MapNode _Pnode = this;
                // No link may be null, because each right child's _Mycont is read; the loop stops
                // when that child is a sentinel, giving the rightmost real node of this subtree.
                while (_Pnode._Right._Mycont == null)
                {
                    _Pnode = _Pnode._Right;
                }
                return _Pnode;
            }

            public MapNode min_node()
            {
                MapNode _Pnode = this;
                // Mirror of max_node, following left links down to the leftmost real node.
                while (_Pnode._Left._Mycont == null)
                {
                    _Pnode = _Pnode._Left;
                }
                return _Pnode;
            }

            public MapNode next_node()
            {
                MapNode a, p, q;

                MapNode head = this._Head;
                // The head itself, and a node with no head, have no successor to compute.
                bool x = this == head || head == null;
                if (!x)
                {
                    q = this._Right;
                    // With a real right subtree, the successor is that subtree's leftmost node.
                    if (q._Mycont == null)
                        return q.min_node();
                    p = this;
                    // Example: root b with left child a and right child c. From a, a is b's left
                    // child, so b is returned. From c, c is b's right child, so the walk climbs to
                    // b, whose parent is the sentinel, and that sentinel is returned.
                    for (; ; )
                    {
                        a = p._Parent;
                        if (a._Mycont != null)
                            break;
                        // Leaving a right child means the parent came earlier, so the climb
                        // continues; arriving from a left child makes the parent the successor.
                        if (p != a._Right)
                            break;
                        p = a;
                    }
                    // The result may be a sentinel, which stands for the end position.
                    return a;
                }
                throw new InvalidOperationException();
            }

            public MapNode prev_node()
            {
                MapNode _Local1 = this._Head;
                if (_Local1 == null)
                {
                    throw new InvalidOperationException();
                }

                MapNode _Local2;

                // Stepping back from a head yields whatever node its _Right link holds.
                if (this._Mycont != null)
                {
                    _Local2 = this._Right;
                }
                else
                {
                    _Local1 = this._Left;
                    // A real left subtree means the predecessor is that subtree's rightmost node.
                    if (_Local1._Mycont == null)
                    {
                        _Local2 = _Local1.max_node();
                    }
                    else
                    {
                        MapNode p, l;

                        l = this;
                        for (; ; )
                        {
                            p = l._Parent;

                            if (p._Mycont != null)
                            {
                                break;
                            }
                            // Arriving from a right child makes the parent the predecessor;
                            // leaving a left child keeps climbing.
                            if (l != p._Left)
                            { break; }

                            l = p;
                        }

                        // Climbing all the way to a sentinel means this is the first entry, so
                        // there is nothing before it.
                        if (p._Mycont != null)
                        {
                            throw new InvalidOperationException();
                        }
                        _Local2 = p;
                    }
                }
                return _Local2;
            }

            public virtual ref GenericPair<string, TreeNode> _Value
            {
                get
                {
                    MapNode _Local1 = this._Head;
                    // A head and a node with no head carry no readable pair.
                    if (this != _Local1 && _Local1 != null)
                    {
                        return ref this._Myval;
                    }
                    throw new InvalidOperationException();
                }
            }

            Microsoft.VisualC.StlClr.Generic.IBidirectionalContainer<GenericPair<string, TreeNode>> Microsoft.VisualC.StlClr.Generic.INode<GenericPair<string, TreeNode>>.container()
            {
                return this._Head == null ? null : this._Head._Mycont;
            }

            bool Microsoft.VisualC.StlClr.Generic.INode<GenericPair<string, TreeNode>>.is_head()
            {
                return this._Mycont != null;
            }

            Microsoft.VisualC.StlClr.Generic.INode<GenericPair<string, TreeNode>> Microsoft.VisualC.StlClr.Generic.INode<GenericPair<string, TreeNode>>.next_node()
            {
                // Interface calls reuse the same walks and return the typed node as an INode.
                return this.next_node();
            }

            Microsoft.VisualC.StlClr.Generic.INode<GenericPair<string, TreeNode>> Microsoft.VisualC.StlClr.Generic.INode<GenericPair<string, TreeNode>>.prev_node()
            {
                return this.prev_node();
            }
        }
    }
}
