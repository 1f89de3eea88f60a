/*
 * Growable array container behind the vectors. VectorCore keeps its values in _Myarray with
 * _Mysize of them in use, and it bumps _Mygen on insert, erase, assignment and swap, which IVector
 * exposes as get_generation. The IVector members are routed to the core methods at, insert_n,
 * erase_n and reserve, so those range checks apply to every caller. VectorPosition holds just a
 * container and an offset, with no generation check; the global aliases name it for Level, XYZ and
 * Face.
 */
global using VectorIterator = cliext.impl.VectorPosition<Autodesk.Revit.DB.Level>;
global using XyzIterator = cliext.impl.VectorPosition<Autodesk.Revit.DB.XYZ>;
global using FaceCollectionIterator = cliext.impl.VectorPosition<Autodesk.Revit.DB.Face>;
using System;
using System.Collections;
using Microsoft.VisualC.StlClr;
using Microsoft.VisualC.StlClr.Generic;

namespace cliext.impl
{
	public class VectorCore<TValue> : IVector<TValue>, IDisposable
	{	// vector of TValue, shared by the specialised vectors
		/// <summary>
		/// Capacity is _Myarray.Length. Slots from _Mysize up are spare, and erase_n clears the
		/// ones it frees.
		/// </summary>
		internal TValue[] _Myarray;
		internal int _Mysize;
		internal uint _Mygen;

		/// <summary>
		/// Leaves _Myarray null, which capacity() reads as 0; the first insert allocates.
		/// </summary>
		public VectorCore()
			{
			}

		public VectorCore(VectorCore<TValue> _Right)
			{	// construct by copying _Right
			op_Assign(_Right);
			}

		/// <summary>
		/// Gives this vector its own copy of _Right's array, so later changes to either do not show
		/// in the other. Assigning a vector to itself changes nothing, not even _Mygen.
		/// </summary>
		public VectorCore<TValue> op_Assign(VectorCore<TValue> _Right)
			{	// assign by copying _Right
			if (this != _Right)
				{
				_Myarray = _Right._Myarray == null ? null : (TValue[])_Right._Myarray.Clone();
				_Mysize = _Right._Mysize;
				++_Mygen;
				}
			return this;
			}

		public virtual TValue this[int _Pos]
			{
			get { return at(_Pos); }
			set { at(_Pos) = value; }
			}

		public ref TValue at(int _Pos)
			{
			// Bounds are checked against _Mysize, not the array length, so spare capacity cannot
			// be read.
			if (_Pos < 0 || _Mysize <= _Pos)
				throw new ArgumentOutOfRangeException();
			return ref _Myarray[_Pos];
			}

		public int size()
			{
			return _Mysize;
			}

		public VectorPosition<TValue> begin()
			{
			return new VectorPosition<TValue>(this, 0);
			}

		public VectorPosition<TValue> end()
			{
			return new VectorPosition<TValue>(this, _Mysize);
			}

		public void push_back(TValue _Val)
			{
			insert_n(_Mysize, 1, _Val);
			}

		public int insert_n(int _Where, int _Count, TValue _Val)
			{	// insert _Count * _Val at _Where
			// _Where equal to _Mysize is allowed and appends, which is how push_back uses it.
			if (_Where < 0 || _Mysize < _Where || _Count < 0)
				throw new ArgumentOutOfRangeException();
			if (_Count == 0)
				return _Where;
			// Growth at least doubles: with 4 used and capacity 4, adding 1 reserves max(5, 8) = 8
			// slots. From empty, adding 1 reserves max(1, 0) = 1 slot.
			if (capacity() < _Mysize + _Count)
				reserve(Math.Max(_Mysize + _Count, 2 * _Mysize));
			// Shifts the tail up by _Count before filling the gap: with size 3, inserting 2 at
			// index 1 moves elements 1..2 to 3..4. Array.Copy handles the overlapping ranges.
			Array.Copy(_Myarray, _Where, _Myarray, _Where + _Count, _Mysize - _Where);
			for (int _Idx = _Where; _Idx < _Where + _Count; ++_Idx)
				_Myarray[_Idx] = _Val;
			_Mysize += _Count;
			++_Mygen;
			// Returns the index of the last inserted copy; with _Count 0, the earlier return gives
			// _Where instead.
			return _Where + _Count - 1;
			}

		public int erase_n(int _First, int _Last)
			{	// erase [_First, _Last)
			// A bad range throws InvalidOperationException here, whereas insert_n throws
			// ArgumentOutOfRangeException.
			if (_First < 0 || _Last < _First || _Mysize < _Last)
				throw new InvalidOperationException();
			if (_First != _Last)
				{	// copy down over the hole
				// With size 5, erasing [1, 3) moves elements 3..4 down to 1..2 and sets the size
				// to 3. Slots 3..4 are then cleared so the array keeps no stale references.
				Array.Copy(_Myarray, _Last, _Myarray, _First, _Mysize - _Last);
				_Mysize -= _Last - _First;
				Array.Clear(_Myarray, _Mysize, _Last - _First);
				++_Mygen;
				}
			return _First;
			}

		public void reserve(int _Capacity)
			{
			if (_Capacity < 0)
				throw new ArgumentOutOfRangeException();
			// Only grows: a smaller request leaves the array as it is. Array.Resize keeps the
			// existing elements.
			if (capacity() < _Capacity)
				Array.Resize(ref _Myarray, _Capacity);
			}

		public int capacity()
			{
			return _Myarray == null ? 0 : _Myarray.Length;
			}

		public virtual object Clone()
			{	// a duplicate with its own storage
			// MemberwiseClone would share _Myarray, so the duplicate gets its own array copy,
			// while _Mysize and _Mygen carry over.
			VectorCore<TValue> _Dup = (VectorCore<TValue>)MemberwiseClone();
			_Dup._Myarray = _Myarray == null ? null : (TValue[])_Myarray.Clone();
			return _Dup;
			}

		public void Dispose()
			{
			// Empties the vector but keeps its capacity.
			erase_n(0, _Mysize);
			}

		int ICollection.Count { get { return _Mysize; } }
		bool ICollection.IsSynchronized { get { return false; } }
		object ICollection.SyncRoot { get { return this; } }
		void ICollection.CopyTo(Array _Dest, int _First) { if (_Mysize != 0) Array.Copy(_Myarray, 0, _Dest, _First, _Mysize); }
		IEnumerator IEnumerable.GetEnumerator() { return new VectorEnumerator<TValue>(this, 0); }

		uint IVector<TValue>.get_generation() { return _Mygen; }
		/// <summary>
		/// Bias _Mysize is valid as the end position, though at() rejects it.
		/// </summary>
		bool IRandomAccessContainer<TValue>.valid_bias(int _Bias) { return 0 <= _Bias && _Bias <= _Mysize; }
		ref TValue IRandomAccessContainer<TValue>.at_bias(int _Bias) { return ref at(_Bias); }
		ref TValue IVector<TValue>.at(int _Pos) { return ref at(_Pos); }
		ref TValue IVector<TValue>.front() { return ref at(0); }
		/// <summary>
		/// On an empty vector, back asks for at(-1) and throws.
		/// </summary>
		ref TValue IVector<TValue>.back() { return ref at(_Mysize - 1); }
		void IVector<TValue>.begin(ref ContainerRandomAccessIterator<TValue> _It) { _It = new ContainerRandomAccessIterator<TValue>(this, 0); }
		void IVector<TValue>.end(ref ContainerRandomAccessIterator<TValue> _It) { _It = new ContainerRandomAccessIterator<TValue>(this, _Mysize); }
		void IVector<TValue>.rbegin(ref ReverseRandomAccessIterator<TValue> _It) { _It = new ReverseRandomAccessIterator<TValue>(end()); }
		void IVector<TValue>.rend(ref ReverseRandomAccessIterator<TValue> _It) { _It = new ReverseRandomAccessIterator<TValue>(begin()); }
		void IVector<TValue>.reserve(int _Capacity) { reserve(_Capacity); }
		int IVector<TValue>.capacity() { return capacity(); }
		/// <summary>
		/// Shrinking erases the tail; growing appends copies of _Val.
		/// </summary>
		void IVector<TValue>.resize(int _Newsize, TValue _Val) { if (_Newsize < _Mysize) erase_n(_Newsize, _Mysize); else insert_n(_Mysize, _Newsize - _Mysize, _Val); }
		void IVector<TValue>.resize(int _Newsize) { ((IVector<TValue>)this).resize(_Newsize, default(TValue)); }
		int IVector<TValue>.size() { return _Mysize; }
		bool IVector<TValue>.empty() { return _Mysize == 0; }
		void IVector<TValue>.push_back(TValue _Val) { push_back(_Val); }
		/// <summary>
		/// On an empty vector this calls erase_n(-1, 0), which throws.
		/// </summary>
		void IVector<TValue>.pop_back() { erase_n(_Mysize - 1, _Mysize); }
		void IVector<TValue>.assign(IEnumerable _Right) { erase_n(0, _Mysize); foreach (TValue _Val in _Right) push_back(_Val); }
		void IVector<TValue>.assign(IInputIterator<TValue> _First, IInputIterator<TValue> _Last) { erase_n(0, _Mysize); for (; !_First.equal_to(_Last); _First.next()) push_back(_First.get_cref()); }
		void IVector<TValue>.assign(int _Count, TValue _Val) { erase_n(0, _Mysize); insert_n(0, _Count, _Val); }
		/// <summary>
		/// Each value goes in at the next index, so the inserted run keeps the source order.
		/// </summary>
		void IVector<TValue>.insert(ContainerRandomAccessIterator<TValue> _Where, IEnumerable _Right) { int _Idx = _Where.get_bias(); foreach (TValue _Val in _Right) insert_n(_Idx++, 1, _Val); }
		void IVector<TValue>.insert(ContainerRandomAccessIterator<TValue> _Where, IInputIterator<TValue> _First, IInputIterator<TValue> _Last) { int _Idx = _Where.get_bias(); for (; !_First.equal_to(_Last); _First.next()) insert_n(_Idx++, 1, _First.get_cref()); }
		void IVector<TValue>.insert(ContainerRandomAccessIterator<TValue> _Where, int _Count, TValue _Val) { insert_n(_Where.get_bias(), _Count, _Val); }
		void IVector<TValue>.insert(ref ContainerRandomAccessIterator<TValue> _It, ContainerRandomAccessIterator<TValue> _Where, TValue _Val) { _It = new ContainerRandomAccessIterator<TValue>(this, insert_n(_Where.get_bias(), 1, _Val)); }
		void IVector<TValue>.erase(ref ContainerRandomAccessIterator<TValue> _It, ContainerRandomAccessIterator<TValue> _First, ContainerRandomAccessIterator<TValue> _Last) { _It = new ContainerRandomAccessIterator<TValue>(this, erase_n(_First.get_bias(), _Last.get_bias())); }
		void IVector<TValue>.erase(ref ContainerRandomAccessIterator<TValue> _It, ContainerRandomAccessIterator<TValue> _Where) { _It = new ContainerRandomAccessIterator<TValue>(this, erase_n(_Where.get_bias(), _Where.get_bias() + 1)); }
		void IVector<TValue>.clear() { erase_n(0, _Mysize); }
		/// <summary>
		/// Only the arrays and sizes trade places, and both generations advance. _Right must be a
		/// VectorCore, or the cast throws.
		/// </summary>
		void IVector<TValue>.swap(IVector<TValue> _Right)
			{
			VectorCore<TValue> _Other = (VectorCore<TValue>)_Right;
			TValue[] _Tarray = _Myarray;
			int _Tsize = _Mysize;
			_Myarray = _Other._Myarray;
			_Mysize = _Other._Mysize;
			_Other._Myarray = _Tarray;
			_Other._Mysize = _Tsize;
			++_Mygen;
			++_Other._Mygen;
			}
	}

	public struct VectorPosition<TValue> : IRandomAccessIterator<TValue>
	{	// a position in a vector: VectorIterator, XyzIterator and FaceCollectionIterator
		internal IVector<TValue> _Mycont;
		internal int _Myoffset;

		public VectorPosition(IVector<TValue> _Cont, int _Offset)
			{
			_Mycont = _Cont;
			_Myoffset = _Offset;
			}

		public VectorPosition(ContainerRandomAccessIterator<TValue> _Where)
			: this((IVector<TValue>)_Where.container(), _Where.get_bias())
			{
			}

		public void op_Implicit(ref ContainerRandomAccessIterator<TValue> _It)
			{	// convert to the iterator that IVector hands out
			_It = new ContainerRandomAccessIterator<TValue>(_Mycont, _Myoffset);
			}

		public bool op_Inequality(ref VectorPosition<TValue> _Right)
			{
			// Positions compare by container reference and offset, so equal offsets in two
			// different vectors are unequal.
			return _Mycont != _Right._Mycont || _Myoffset != _Right._Myoffset;
			}

		public static TValue op_PointerDereference(ref VectorPosition<TValue> _It)
			{
			// Dereferencing goes through at, so an offset at or past the end throws.
			return _It._Mycont.at(_It._Myoffset);
			}

		public static VectorPosition<TValue> op_Increment(ref VectorPosition<TValue> _It)
			{
			++_It._Myoffset;
			return _It;
			}

		public object container() { return _Mycont; }
		public int get_bias() { return _Myoffset; }
		public object get_node() { return null; }
		/// <summary>
		/// valid accepts the end offset, which get_cref and get_ref would reject.
		/// </summary>
		public bool valid() { return _Mycont != null && _Mycont.valid_bias(_Myoffset); }
		public void next() { ++_Myoffset; }
		public void prev() { --_Myoffset; }
		public bool equal_to(IInputIterator<TValue> _Right) { return container() == _Right.container() && _Myoffset == _Right.get_bias(); }
		public ref TValue get_cref() { return ref _Mycont.at(_Myoffset); }
		public ref TValue get_ref() { return ref _Mycont.at(_Myoffset); }
	}
}
