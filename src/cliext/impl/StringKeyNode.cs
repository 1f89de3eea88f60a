/*
 * Tree node and enumerator for string keys mapped to StringSet values. StringKeyNode links to
 * left, right and parent nodes and to a head node that owns the container; a link equal to the
 * head ends a branch. Its next_node and prev_node give in-order neighbours for the enumerator's
 * base walk, and Current converts each stored pair to a KeyValuePair.
 * StoredRecordHelper.unmake_value leaves its ElementIdSet argument unchanged.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

using Microsoft.VisualC.StlClr;
using Microsoft.VisualC.StlClr.Generic;

using cliext;


namespace cliext
{
internal class StoredRecordHelper
{
	public static void unmake_value(ref ElementIdSet _Value)
		{}
}
}
namespace cliext.impl
{
public class StringKeyNode
	: INode<GenericPair<string, StringSet>>
{
	public IBidirectionalContainer<GenericPair<string, StringSet>> _Mycont;
	public StringKeyNode _Head;
	public StringKeyNode _Left;
	public StringKeyNode _Parent;
	public StringKeyNode _Right;
	public GenericPair<string, StringSet> _Myval;
	public sbyte _Color;

	public StringKeyNode(StringKeyNode _Larg, StringKeyNode _Parg, StringKeyNode _Rarg, StringKeyNode _Harg, GenericPair<string, StringSet> _Val, sbyte _Carg)
		{
		_Mycont = null;
		_Head = _Harg;
		_Left = _Larg;
		_Parent = _Parg;
		_Right = _Rarg;
		_Myval = _Val;
		_Color = _Carg;
		}

	public StringKeyNode()
		{}

	public IBidirectionalContainer<GenericPair<string, StringSet>> container()
		{
		return _Head == null ? null : _Head._Mycont;
		}

	[return: MarshalAs(UnmanagedType.U1)]
	public bool is_head()
		{
		return _Mycont != null;
		}

	public StringKeyNode max_node()
		{
		StringKeyNode node = this;
		// Stops at the node whose right link is the head, the largest in this subtree; a null link
		// would throw NullReferenceException.
		while (!node._Right.is_head())
			node = node._Right;
		return node;
		}

	public StringKeyNode min_node()
		{
		StringKeyNode node = this;
		while (!node._Left.is_head())
			node = node._Left;
		return node;
		}

	public StringKeyNode next_node()
		{
		if (this == _Head || _Head == null)
			throw new InvalidOperationException();
		if (!_Right.is_head())
			return _Right.min_node();
		StringKeyNode node = this;
		StringKeyNode parent = node._Parent;
		// Climbing while arriving from the right skips ancestors already visited; the first
		// ancestor entered from the left is next, or the head when none remains.
		while (!parent.is_head() && node == parent._Right)
			{
			node = parent;
			parent = node._Parent;
			}
		return parent;
		}

	public StringKeyNode prev_node()
		{
		if (_Head == null)
			throw new InvalidOperationException();
		if (is_head())
			return _Right;
		// With a left subtree the predecessor is its rightmost node: for 5 whose left child 3 has
		// right child 4, prev of 5 is 4.
		if (!_Left.is_head())
			return _Left.max_node();
		StringKeyNode node = this;
		StringKeyNode parent = node._Parent;
		while (!parent.is_head() && node == parent._Left)
			{
			node = parent;
			parent = node._Parent;
			}
		if (parent.is_head())
			throw new InvalidOperationException();
		return parent;
		}

	public virtual ref GenericPair<string, StringSet> _Value
		{
		get
			{
			if (this == _Head || _Head == null)
				throw new InvalidOperationException();
			return ref _Myval;
			}
		}

	INode<GenericPair<string, StringSet>> INode<GenericPair<string, StringSet>>.next_node()
		{
		return next_node();
		}

	INode<GenericPair<string, StringSet>> INode<GenericPair<string, StringSet>>.prev_node()
		{
		return prev_node();
		}
}

internal class StringKeyEnumerator
	: TreeEnumerator<string, GenericPair<string, StringSet>>
	, IEnumerator<KeyValuePair<string, StringSet>>
{
	public StringKeyEnumerator(INode<GenericPair<string, StringSet>> _First)
		: base(_First)
		{}
	
	public new virtual KeyValuePair<string, StringSet> Current
		{
		get
			{
			GenericPair<string, StringSet> _Left = base.Current;
			// Reads copy key and value into a new KeyValuePair; the setter is unsupported and
			// always throws.
			return new KeyValuePair<string, StringSet>(_Left.first, _Left.second);
			}
		set
			{	// unsupported
			throw new InvalidOperationException();
			}
		}
	[HandleProcessCorruptedStateExceptions]
	protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool _Disposing)
		{
		// The disposing path calls the base Dispose inside a finally block; the other path passes
		// false directly.
		if (_Disposing)
			try {
				}
			finally
				{
				 base.Dispose(true);
				}
		else
			 base.Dispose(false);
		}
}
}
