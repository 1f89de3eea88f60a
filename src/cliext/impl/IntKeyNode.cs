/*
 * Tree node for int/string pairs, linked by left, right and parent references and to a shared head
 * node that owns the container. Links pointing at the head end a branch, so traversal compares
 * with is_head() rather than null. StoredValueHelper.unmake_value takes a StringSet by reference
 * and leaves it unchanged.
 */
using System;
using System.Runtime.InteropServices;

using Microsoft.VisualC.StlClr;
using Microsoft.VisualC.StlClr.Generic;

using cliext;


namespace cliext
{
internal class StoredValueHelper
{
	public static void unmake_value(ref StringSet _Value)
		{}
}
}
namespace cliext.impl
{
public class IntKeyNode
	: INode<GenericPair<int, string>>
{
	public IBidirectionalContainer<GenericPair<int, string>> _Mycont;
	public IntKeyNode _Head;
	public IntKeyNode _Left;
	public IntKeyNode _Parent;
	public IntKeyNode _Right;
	public GenericPair<int, string> _Myval;
	public sbyte _Color;

	public IntKeyNode(IntKeyNode _Larg, IntKeyNode _Parg, IntKeyNode _Rarg, IntKeyNode _Harg, GenericPair<int, string> _Val, sbyte _Carg)
		{
		_Mycont = null;
		_Head = _Harg;
		_Left = _Larg;
		_Parent = _Parg;
		_Right = _Rarg;
		_Myval = _Val;
		_Color = _Carg;
		}

	public IntKeyNode()
		{}

	public IBidirectionalContainer<GenericPair<int, string>> container()
		{
		return _Head == null ? null : _Head._Mycont;
		}

	[return: MarshalAs(UnmanagedType.U1)]
	public bool is_head()
		{
		// Only the head has _Mycont set; ordinary nodes get null from the constructor.
		return _Mycont != null;
		}

	public IntKeyNode max_node()
		{
		IntKeyNode node = this;
		while (!node._Right.is_head())
			node = node._Right;
		return node;
		}

	public IntKeyNode min_node()
		{
		IntKeyNode node = this;
		while (!node._Left.is_head())
			node = node._Left;
		return node;
		}

	public IntKeyNode next_node()
		{
		if (this == _Head || _Head == null)
			throw new InvalidOperationException();
		// Successor: leftmost node of the right subtree, else the first ancestor reached from its
		// left side; past the last node the head is returned.
		if (!_Right.is_head())
			return _Right.min_node();
		IntKeyNode node = this;
		IntKeyNode parent = node._Parent;
		while (!parent.is_head() && node == parent._Right)
			{
			node = parent;
			parent = node._Parent;
			}
		return parent;
		}

	public IntKeyNode prev_node()
		{
		if (_Head == null)
			throw new InvalidOperationException();
		// Stepping back from the head yields its _Right link, where a reverse walk starts.
		if (is_head())
			return _Right;
		if (!_Left.is_head())
			return _Left.max_node();
		IntKeyNode node = this;
		IntKeyNode parent = node._Parent;
		while (!parent.is_head() && node == parent._Left)
			{
			node = parent;
			parent = node._Parent;
			}
		if (parent.is_head())
			throw new InvalidOperationException();
		return parent;
		}

	public virtual ref GenericPair<int, string> _Value
		{
		get
			{
			// The head and nodes without a head carry no value, so reading throws; otherwise a
			// reference to the stored pair is returned, so callers can change it in place.
			if (this == _Head || _Head == null)
				throw new InvalidOperationException();
			return ref _Myval;
			}
		}

	INode<GenericPair<int, string>> INode<GenericPair<int, string>>.next_node()
		{
		return next_node();
		}

	INode<GenericPair<int, string>> INode<GenericPair<int, string>>.prev_node()
		{
		return prev_node();
		}
}
}
