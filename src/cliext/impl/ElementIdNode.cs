/*
 * Tree node holding an ElementId, with left, right, parent and head links plus a color byte. A
 * node is the head when _Mycont is set; the head carries the container, and the walks treat a link
 * to the head as a missing child, so they test is_head() rather than null. min_node and max_node
 * descend one side, next_node and prev_node give in-order neighbours, and the INode methods
 * forward to them.
 */
using System;
using System.Runtime.InteropServices;

using Autodesk.Revit.DB;

using Microsoft.VisualC.StlClr.Generic;


namespace cliext.impl
{
public class ElementIdNode
	: INode<ElementId>
{
	public IBidirectionalContainer<ElementId> _Mycont;
	public ElementIdNode _Head;
	public ElementIdNode _Left;
	public ElementIdNode _Parent;
	public ElementIdNode _Right;
	public ElementId _Myval;
	public sbyte _Color;

	public ElementIdNode(ElementIdNode _Larg, ElementIdNode _Parg, ElementIdNode _Rarg, ElementIdNode _Harg, ElementId _Val, sbyte _Carg)
		{
		_Mycont = null;
		_Head = _Harg;
		_Left = _Larg;
		_Parent = _Parg;
		_Right = _Rarg;
		_Myval = _Val;
		_Color = _Carg;
		}

	public ElementIdNode()
		{}

	public IBidirectionalContainer<ElementId> container()
		{
		// A node with no head reports no container.
		return _Head == null ? null : _Head._Mycont;
		}

	[return: MarshalAs(UnmanagedType.U1)]
	public bool is_head()
		{
		return _Mycont != null;
		}

	public ElementIdNode max_node()
		{
		ElementIdNode node = this;
		while (!node._Right.is_head())
			node = node._Right;
		return node;
		}

	public ElementIdNode min_node()
		{
		ElementIdNode node = this;
		while (!node._Left.is_head())
			node = node._Left;
		return node;
		}

	public ElementIdNode next_node()
		{
		if (this == _Head || _Head == null)
			throw new InvalidOperationException();
		// With a right subtree the successor is its leftmost node; otherwise climb until arriving
		// from a left child. Example: with 5 over 3 over right child 4, next of 4 climbs to 3,
		// then returns 5.
		if (!_Right.is_head())
			return _Right.min_node();
		ElementIdNode node = this;
		ElementIdNode parent = node._Parent;
		while (!parent.is_head() && node == parent._Right)
			{
			node = parent;
			parent = node._Parent;
			}
		return parent;
		}

	public ElementIdNode prev_node()
		{
		if (_Head == null)
			throw new InvalidOperationException();
		if (is_head())
			return _Right;
		if (!_Left.is_head())
			return _Left.max_node();
		ElementIdNode node = this;
		ElementIdNode parent = node._Parent;
		while (!parent.is_head() && node == parent._Left)
			{
			node = parent;
			parent = node._Parent;
			}
		// Reaching the head means this is the first node, which has no predecessor.
		if (parent.is_head())
			throw new InvalidOperationException();
		return parent;
		}

	public virtual ref ElementId _Value
		{
		get
			{
			if (this == _Head || _Head == null)
				throw new InvalidOperationException();
			return ref _Myval;
			}
		}

	INode<ElementId> INode<ElementId>.next_node()
		{
		return next_node();
		}

	INode<ElementId> INode<ElementId>.prev_node()
		{
		return prev_node();
		}
}
}
