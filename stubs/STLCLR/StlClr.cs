// Stand-in for Microsoft.VisualC.STLCLR, the STL/CLR runtime of C++/CLI (no registry serves it and
// Mono lacks it): the pair, the delegate, the vector interface and the two enumerators that the
// add-in's cliext containers implement and call, written from those callers.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.VisualC.StlClr.Generic;

namespace Microsoft.VisualC.StlClr
{
	public delegate TResult BinaryDelegate<TArg1, TArg2, TResult>(TArg1 _Left, TArg2 _Right);

	public class GenericPair<TValue1, TValue2>
	{	// a (first, second) pair, compared by value
		public TValue1 first;
		public TValue2 second;

		public GenericPair()
			{
			}

		public GenericPair(TValue1 _Val1)
			{
			first = _Val1;
			}

		public GenericPair(TValue1 _Val1, TValue2 _Val2)
			{
			first = _Val1;
			second = _Val2;
			}

		public override bool Equals(object _Right_arg)
			{
			GenericPair<TValue1, TValue2> _Right = _Right_arg as GenericPair<TValue1, TValue2>;
			return _Right != null && Equals(first, _Right.first) && Equals(second, _Right.second);
			}

		public override int GetHashCode()
			{
			return (first == null ? 0 : first.GetHashCode()) ^ (second == null ? 0 : second.GetHashCode());
			}
	}

	public interface IVector<TValue> : ICloneable, ICollection, IEnumerable, IRandomAccessContainer<TValue>
	{
		uint get_generation();
		ref TValue at(int _Pos);
		ref TValue front();
		ref TValue back();
		void begin(ref ContainerRandomAccessIterator<TValue> _It);
		void end(ref ContainerRandomAccessIterator<TValue> _It);
		void rbegin(ref ReverseRandomAccessIterator<TValue> _It);
		void rend(ref ReverseRandomAccessIterator<TValue> _It);
		void reserve(int _Capacity);
		int capacity();
		void resize(int _Newsize, TValue _Val);
		void resize(int _Newsize);
		int size();
		bool empty();
		void push_back(TValue _Val);
		void pop_back();
		void assign(IEnumerable _Right);
		void assign(IInputIterator<TValue> _First, IInputIterator<TValue> _Last);
		void assign(int _Count, TValue _Val);
		void insert(ContainerRandomAccessIterator<TValue> _Where, IEnumerable _Right);
		void insert(ContainerRandomAccessIterator<TValue> _Where, IInputIterator<TValue> _First, IInputIterator<TValue> _Last);
		void insert(ContainerRandomAccessIterator<TValue> _Where, int _Count, TValue _Val);
		void insert(ref ContainerRandomAccessIterator<TValue> _It, ContainerRandomAccessIterator<TValue> _Where, TValue _Val);
		void erase(ref ContainerRandomAccessIterator<TValue> _It, ContainerRandomAccessIterator<TValue> _First, ContainerRandomAccessIterator<TValue> _Last);
		void erase(ref ContainerRandomAccessIterator<TValue> _It, ContainerRandomAccessIterator<TValue> _Where);
		void clear();
		void swap(IVector<TValue> _Right);
	}

	public class VectorEnumerator<TValue> : IEnumerator<TValue>
	{	// walks a vector from a starting index
		private IVector<TValue> _Mycont;
		private int _Myfirst;
		private int _Myindex;

		public VectorEnumerator(IVector<TValue> _Cont, int _First)
			{
			_Mycont = _Cont;
			_Myfirst = _First;
			_Myindex = _First - 1;
			}

		public bool MoveNext()
			{
			if (_Myindex < _Mycont.size())
				++_Myindex;
			return _Myindex < _Mycont.size();
			}

		public TValue Current
			{
			get
				{
				if (_Myindex < _Myfirst || _Mycont.size() <= _Myindex)
					throw new InvalidOperationException();
				return _Mycont.at(_Myindex);
				}
			}

		object IEnumerator.Current
			{
			get { return Current; }
			}

		public void Reset()
			{
			_Myindex = _Myfirst - 1;
			}

		public void Dispose()
			{
			}
	}

	public class TreeEnumerator<TKey, TValue> : IEnumerator<TValue>
	{	// walks a tree from its first node to its head
		private INode<TValue> _Myfirst;
		private INode<TValue> _Mynode;

		public TreeEnumerator(INode<TValue> _First)
			{
			_Myfirst = _First;
			}

		public bool MoveNext()
			{
			if (_Mynode == null)
				_Mynode = _Myfirst;
			else if (!_Mynode.is_head())
				_Mynode = _Mynode.next_node();
			return !_Mynode.is_head();
			}

		public TValue Current
			{
			get
				{
				if (_Mynode == null || _Mynode.is_head())
					throw new InvalidOperationException();
				return _Mynode._Value;
				}
			}

		object IEnumerator.Current
			{
			get { return Current; }
			}

		public void Reset()
			{
			_Mynode = null;
			}

		protected virtual void Dispose(bool _Disposing)
			{
			}

		public void Dispose()
			{
			Dispose(true);
			GC.SuppressFinalize(this);
			}
	}
}
