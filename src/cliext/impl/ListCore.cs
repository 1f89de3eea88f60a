using System;
using System.Collections;
using System.Collections.Generic;

namespace cliext.impl
{
	public class ListNode<TValue>
	{	// node of a doubly linked list; the head links the last node to the first
		public ListNode<TValue> _Next;
		public ListNode<TValue> _Prev;
		public TValue _Myval;
	}

	public class ListCore<TValue> : IEnumerable<TValue>, IDisposable
	{	// list of TValue, shared by the specialised lists
		public ListNode<TValue> _Myhead;
		public int _Mysize;

		public ListCore()
			{
			_Myhead = new ListNode<TValue>();
			_Myhead._Next = _Myhead._Prev = _Myhead;
			}

		public ListNode<TValue> insert_node(ListNode<TValue> _Where, int _Count, TValue _Val)
			{	// insert _Count * _Val before _Where, return the first node inserted
			ListNode<TValue> _First = _Where;
			for (; 0 < _Count; --_Count)
				{
				ListNode<TValue> _Node = new ListNode<TValue>();
				_Node._Myval = _Val;
				_Node._Next = _Where;
				_Node._Prev = _Where._Prev;
				_Where._Prev._Next = _Node;
				_Where._Prev = _Node;
				if (_First == _Where)
					_First = _Node;
				++_Mysize;
				}
			return _First;
			}

		public int size()
			{
			return _Mysize;
			}

		public void clear()
			{
			_Myhead._Next = _Myhead._Prev = _Myhead;
			_Mysize = 0;
			}

		public IEnumerator<TValue> GetEnumerator()
			{
			for (ListNode<TValue> _Node = _Myhead._Next; _Node != _Myhead; _Node = _Node._Next)
				yield return _Node._Myval;
			}

		IEnumerator IEnumerable.GetEnumerator()
			{
			return GetEnumerator();
			}

		public void Dispose()
			{
			clear();
			}
	}
}
