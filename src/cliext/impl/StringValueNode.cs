/*
 * Tree node holding a string value, with left, right, parent and head links and a color byte. The
 * head node, identified by a non-null _Mycont, owns the container, and links that point at it end
 * a branch, so traversal stops on is_head() rather than on null. Nodes are stepped in order with
 * next_node and prev_node, which the INode members forward to.
 */
using System;
using System.Runtime.InteropServices;

using Microsoft.VisualC.StlClr.Generic;


namespace cliext.impl
{
public class StringValueNode
	: INode<string>
{
	public IBidirectionalContainer<string> _Mycont;
	public StringValueNode _Head;
	public StringValueNode _Left;
	public StringValueNode _Parent;
	public StringValueNode _Right;
	public string _Myval;
	public sbyte _Color;

	public StringValueNode(StringValueNode _Larg, StringValueNode _Parg, StringValueNode _Rarg, StringValueNode _Harg, string _Val, sbyte _Carg)
		{
		_Mycont = null;
		_Head = _Harg;
		_Left = _Larg;
		_Parent = _Parg;
		_Right = _Rarg;
		_Myval = _Val;
		_Color = _Carg;
		}

	public StringValueNode()
		{}

	public IBidirectionalContainer<string> container()
		{
		// Asks the head for its container, so all nodes attached to the same head report the same
		// one.
		return _Head == null ? null : _Head._Mycont;
		}

	[return: MarshalAs(UnmanagedType.U1)]
	public bool is_head()
		{
		return _Mycont != null;
		}

	public StringValueNode max_node()
		{
		StringValueNode node = this;
		while (!node._Right.is_head())
			node = node._Right;
		return node;
		}

	public StringValueNode min_node()
		{
		StringValueNode node = this;
		while (!node._Left.is_head())
			node = node._Left;
		return node;
		}

	public StringValueNode next_node()
		{
		// Advancing from the head or from a node without a head is rejected.
		if (this == _Head || _Head == null)
			throw new InvalidOperationException();
		if (!_Right.is_head())
			return _Right.min_node();
		StringValueNode node = this;
		StringValueNode parent = node._Parent;
		while (!parent.is_head() && node == parent._Right)
			{
			node = parent;
			parent = node._Parent;
			}
		return parent;
		}

	public StringValueNode prev_node()
		{
		if (_Head == null)
			throw new InvalidOperationException();
		if (is_head())
			return _Right;
		if (!_Left.is_head())
			return _Left.max_node();
		StringValueNode node = this;
		StringValueNode parent = node._Parent;
		while (!parent.is_head() && node == parent._Left)
			{
			node = parent;
			parent = node._Parent;
			}
		// Climbing out of a left-only path reaches the head, meaning there is no earlier node, so
		// this throws.
		if (parent.is_head())
			throw new InvalidOperationException();
		return parent;
		}

	public virtual ref string _Value
		{
		get
			{
			if (this == _Head || _Head == null)
				throw new InvalidOperationException();
			return ref _Myval;
			}
		}

	INode<string> INode<string>.next_node()
		{
		return next_node();
		}

	INode<string> INode<string>.prev_node()
		{
		return prev_node();
		}
}
}
