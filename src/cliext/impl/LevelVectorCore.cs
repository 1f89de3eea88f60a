using System;
using System.Collections;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Microsoft.VisualC.StlClr;
using Microsoft.VisualC.StlClr.Generic;

namespace cliext.impl
{
	/// <summary>
	/// Growable array of Level. Live elements sit in _Myarray[0, _Mysize), and the slots after them
	/// are spare capacity. _Myarray may be null while nothing has been stored.
	/// </summary>
	public class LevelVectorCore : IVector<Level>, IDisposable
	{	// wrap a vector of levels
		internal Level[] _Myarray;	// pointer to allocated storage
		internal int _Mysize;	// current length of sequence
		internal uint _Mygen;	// generation, for iterator validation

		public LevelVectorCore(LevelVectorCore _Right)
		{	// construct by copying _Right
			// _Buy allocates exactly the source size and resets _Mygen to 0. A size of 0 leaves
			// _Myarray null.
			this._Buy(_Right._Mysize);
			for (int _Idx = 0; _Idx < _Right._Mysize; ++_Idx)
				_Myarray[_Idx] = _Right._Myarray[_Idx];
			this._Mysize = _Right._Mysize;
		}

		public LevelVectorCore()
		{	// construct empty vector
			_Mygen = 0;
		}

		public LevelVectorCore(IEnumerable<Level> _Right)
		{	// construct from enumeration
			_Mygen = 0;
			foreach (Level _Val in _Right)
				this.push_back(_Val);
		}

		public LevelVectorCore(int _Count, Level _Val)
		{	// construct from _Count * _Val
			this._Buy(_Count);
			this._Mysize = this._Fill_n(0, _Count, _Val);
		}

		public LevelVectorCore(int _Count)
		{	// construct from _Count * null
			this._Buy(_Count);
			this._Mysize = this._Fill_n(0, _Count, null);
		}

		public static int _Maxsize = int.MaxValue;

		public LevelVectorCore op_Assign(LevelVectorCore _Right)
		{	// assign by copying _Right
			// Without this check, self-assignment would erase _Right before copying from it.
			if (this != _Right)
			{
				this.erase_n(0, this._Mysize);
				this.reserve(_Right._Mysize);
				for (int _Idx = 0; _Idx < _Right._Mysize; ++_Idx)
					this.push_back(_Right._Myarray[_Idx]);
			}
			return this;
		}

		private void ReleaseStorage()
		{	// destroy contents
			this.clear();
			this._Myarray = null;
			this._Mysize = 0;
			// The bump lets iterators held from before notice that the storage is gone.
			++this._Mygen;
		}

		public uint get_generation()
		{	// return generation
			return (_Mygen);
		}

		public int get_bias(VectorIterator _Where)
		{	// return index of dereferenced _Where
			if (_Where._Mycont != this)
				throw new ArgumentException();
			return (_Where._Myoffset);
		}

		public bool valid_bias(int _Bias)
		{	// return true if ok bias value
			// _Mysize itself is a valid bias because it is the end position, but at_bias still
			// rejects it.
			return (0 <= _Bias && _Bias <= this._Mysize);
		}

		public ref Level at(int _Pos)
		{	// subscript mutable sequence
			if (_Pos < 0 || this._Mysize <= _Pos)
				throw new ArgumentOutOfRangeException();

			return ref _Myarray[_Pos];
		}

		public ref Level at_bias(int _Bias)
		{	// subscript mutable sequence
			if (_Bias < 0 || this._Mysize <= _Bias)
				throw new ArgumentOutOfRangeException();
			return ref _Myarray[_Bias];
		}

		public virtual Level this[int _Pos]
		{	// get/set property
			get
			{	// get property
				if (_Pos < 0 || this._Mysize <= _Pos)
					throw new ArgumentOutOfRangeException();
				return (_Myarray[_Pos]);
			}
			set
			{	// set property
				if (_Pos < 0 || this._Mysize <= _Pos)
					throw new ArgumentOutOfRangeException();
				_Myarray[_Pos] = value;
			}
		}

		public virtual Level front_item
		{	// get/set property
			get
			{	// get property
				return (this.front());
			}
			set
			{	// set front element of mutable sequence
				this.front() = value;
			}
		}

		public virtual Level back_item
		{	// get/set property
			get
			{	// get property
				return (this.back());
			}
			set
			{	// set back element of mutable sequence
				this.back() = value;
			}
		}

		public ref Level front()
		{	// get reference to first element of mutable sequence
			int size = this._Mysize;
			// An empty vector throws NullReferenceException here rather than
			// ArgumentOutOfRangeException.
			if (size == 0)
				throw new NullReferenceException();
			else if (size <= 0)
				throw new ArgumentOutOfRangeException();
			return ref this._Myarray[0];
		}

		public ref Level back()
		{	// get reference to last element of mutable sequence
			int size = this._Mysize;
			int pos = size - 1;
			if (size == 0)
				throw new NullReferenceException();
			else if (pos < 0 || size <= pos)
				throw new ArgumentOutOfRangeException();
			return ref _Myarray[pos];
		}

		public VectorIterator make_iterator(int _Bias)
		{	// return mutable iterator for specified position
			VectorIterator _It = new VectorIterator();
			_It._Mycont = this;
			_It._Myoffset = _Bias;
			return (_It);
		}

		public VectorIterator begin()
		{	// return iterator for beginning of mutable sequence
			return (this.make_iterator(0));
		}

		public VectorIterator end()
		{	// return iterator for end of mutable sequence
			return (this.make_iterator(this._Mysize));
		}

		public void reserve(int _Capacity)
		{	// determine new minimum growth factor
			if (_Capacity < 0)
				throw new ArgumentOutOfRangeException();
			// reserve only grows storage. A capacity at or below the current length leaves it
			// alone, and _Mygen is never bumped.
			Level[] _Right = this._Myarray;
			int _Lastcapacity = _Right == null ? 0 : _Right.Length;

			if (_Lastcapacity < _Capacity)
			{	// reallocate
				int _Lastsize;
				Level[] _Oldarray = _Right;
				_Myarray = new Level[_Capacity];
				for (_Lastsize = this._Mysize - 1; 0 <= _Lastsize; --_Lastsize)
					_Myarray[_Lastsize] = _Oldarray[_Lastsize];
			}
		}

		public int capacity()
		{	// return length of allocated storage
			Level[] _Right = _Myarray;
			return (_Right == null ? 0 : _Right.Length);
		}

		public void resize(int _Newsize, Level _Val)
		{	// determine new length, padding with _Val elements as needed
			if (_Newsize < 0)
				throw new ArgumentOutOfRangeException();

			// Growing pads at the end with _Val, and shrinking erases the tail [_Newsize, _Size).
			int _Size = this._Mysize;
			if (_Size < _Newsize)
				this.insert_n(_Size, _Newsize - _Size, _Val);
			else if (_Newsize < _Size)
				this.erase_n(_Newsize, _Size);	// trim excess
		}

		public virtual void resize(int _Newsize)
		{	// determine new length, padding with null elements as needed
			if (_Newsize < 0)
				throw new ArgumentOutOfRangeException();

			int _Size = this._Mysize;
			if (_Size < _Newsize)
				this.insert_n(_Size, _Newsize - _Size, null);
			else if (_Newsize < _Size)
				this.erase_n(_Newsize, _Size);	// trim excess
		}

		public int size()
		{	// return length of sequence
			return (this._Mysize);
		}

		public bool empty()
		{	// test if sequence is empty
			return (this._Mysize == 0);
		}

		public void push_back(Level _Val)
		{	// insert element at end
			int _Count = this._Mysize;
			// _Insert_space opens the slot and updates _Mysize, then the value is stored in it.
			this._Insert_space(_Count, 1);
			_Myarray[_Count] = _Val;
			++this._Mygen;
		}

		public void pop_back()
		{	// erase element at end
			int _Last = this._Mysize;
			this.erase_n(_Last - 1, _Last);
		}

		public void assign(IEnumerable _Right)
		{	// assign sequence
			// New items are appended after the old ones, then the old prefix [0, _Oldsize) is
			// erased. Example: [a,b] with _Right yielding x becomes [a,b,x], then [x].
			int _Oldsize = this._Mysize;
			foreach (Level _Val in _Right)
			{	// insert each item
				int _Count = this._Mysize;
				this.insert_n(_Count, 1, _Val);
			}
			this.erase_n(0, _Oldsize);	// erase remnants
		}

		public void assign(IInputIterator<Level> _First, IInputIterator<Level> _Last)
		{	// assign sequence [_First, _Last)
			// A foreign source empties this vector first, so _Oldsize is 0. A source over this
			// vector keeps the old elements readable until the copy ends.
			if (_First.container() != this)
				this.erase_n(0, this._Mysize);	// erase all

			int _Oldsize = this._Mysize;

			for (; !_First.equal_to(_Last); _First.next())
			{	// insert element at end
				int _Count = this._Mysize;
				Level val = _First.get_cref();
				this._Insert_space(_Count, 1);
				_Myarray[_Count] = val;
				++this._Mygen;
			}
			this.erase_n(0, _Oldsize);	// erase remnants
		}

		public void assign(int _Count, Level _Val)
		{	// assign _Count * _Val
			this.erase_n(0, this._Mysize);	// erase all
			this.insert_n(0, _Count, _Val);
		}

		public void insert(VectorIterator _Where_iter, IEnumerable _Right)
		{
			if (_Where_iter._Mycont != this)
				throw new ArgumentException();

			int _Where = _Where_iter._Myoffset;

			// Items are appended, then three reversals rotate them into _Where. Example: [a,b,c]
			// with _Where 1 and items x,y goes to [a,b,c,x,y], then [a,c,b,x,y], then [a,c,b,y,x],
			// then [a,x,y,b,c].
			if (this.valid_bias(_Where) && _Where <= this._Mysize)
			{	// insert at end
				int _Before = this._Mysize;

				foreach (Level _Val in _Right)
					this.insert_n(this._Mysize, 1, _Val);

				this.reverse_n(_Where, _Before);
				this.reverse_n(_Before, this._Mysize);
				this.reverse_n(_Where, this._Mysize);
			}
			else
				throw new InvalidOperationException();
		}

		public void insert(VectorIterator _Where_iter, IInputIterator<Level> _First, IInputIterator<Level> _Last)
		{
			if (_Where_iter._Mycont != this)
				throw new ArgumentException();

			int _Where = _Where_iter._Myoffset;
			int _Oldsize = this._Mysize;

			if (this.valid_bias(_Where) && _Where <= this._Mysize)
			{	// insert at end
				int _Count;

				for (; !_First.equal_to(_Last); _First.next())
				{	// insert element at end
					_Count = this._Mysize;
					Level val = _First.get_cref();
					this._Insert_space(_Count, 1);
					_Myarray[_Count] = val;
					++this._Mygen;
				}
				// Same rotation as the IEnumerable overload, using the size before appending.
				this.reverse_n(_Where, _Oldsize);
				this.reverse_n(_Oldsize, this._Mysize);
				this.reverse_n(_Where, this._Mysize);
			}
			else
				throw new InvalidOperationException();
		}

		public void insert(VectorIterator _Where, int _Count, Level _Val)
		{	// insert _Count * _Val at _Where
			VectorIterator _Where_iter = _Where;
			if (_Where_iter._Mycont != this)
				throw new ArgumentException();
			this.insert_n(_Where_iter._Myoffset, _Count, _Val);
		}

		public VectorIterator insert(VectorIterator _Where, Level _Val)
		{	// insert _Val at _Where
			VectorIterator _Where_iter = _Where;
			if (_Where_iter._Mycont != this)
				throw new ArgumentException();

			int _Whereoffset = _Where_iter._Myoffset;
			this._Insert_space(_Whereoffset, 1);
			_Myarray[_Whereoffset] = _Val;
			++this._Mygen;
			VectorIterator _It = new VectorIterator();
			_It._Mycont = this;
			_It._Myoffset = _Whereoffset;
			return (_It);
		}

		public int insert_n(int _Where, int _Count, Level _Val)
		{	// insert _Count * _Val at _Where
			if (_Count < 0)
				throw new ArgumentOutOfRangeException();
			// A count of zero returns _Where and leaves _Mygen alone. Otherwise the return is the
			// last filled index: insert_n(2, 3, v) fills 2..4 and returns 4.
			if (_Count == 0)
				return (_Where);
			else
			{	// worth doing, make room and fill
				this._Insert_space(_Where, _Count);
				this._Fill_n(_Where, _Count, _Val);
				++this._Mygen;
			}
			return (_Where + _Count - 1);
		}

		public VectorIterator erase(VectorIterator _First, VectorIterator _Last)
		{	// erase [_First, _Last)
			VectorIterator _Last_iter = _Last;
			if (_Last_iter._Mycont != this)
				throw new ArgumentException();
			int _Last_bias = _Last_iter._Myoffset;

			VectorIterator _First_iter = _First;
			if (_First_iter._Mycont != this)
				throw new ArgumentException();
			VectorIterator _It = new VectorIterator();
			_It._Mycont = this;
			_It._Myoffset = this.erase_n(_First_iter._Myoffset, _Last_bias);
			return (_It);
		}

		public VectorIterator erase(VectorIterator _Where)
		{	// erase element at _Where
			VectorIterator _Where_iter = _Where;
			if (_Where_iter._Mycont != this)
				throw new ArgumentException();

			int _Where_bias = _Where_iter._Myoffset;
			VectorIterator _It = new VectorIterator();
			_It._Mycont = this;
			_It._Myoffset = this.erase_n(_Where_bias, _Where_bias + 1);
			return (_It);
		}

		public int erase_n(int _First, int _Last)
		{	// erase [_First, _Last)
			// Needs 0 <= _First <= _Last <= _Mysize, and violations throw
			// InvalidOperationException.
			if (_First < 0 || _Last < _First || _Last > this._Mysize)
				throw new InvalidOperationException();
			if (_First != _Last)
			{	// worth doing, copy down over hole
				int _Count = _First;
				do this.at(_Count); while (++_Count != _Last);
				_Count = this._Mysize;
				// Shifts the tail [_Last, _Mysize) down to _First, and the new size is where the
				// copy stops. Example: size 5, erase [1,3) copies 3,4 to 1,2, giving size 3.
				this._Mysize = this._Copy(_Myarray, _Last, _Count, _First);
				++this._Mygen;
			}
			// _First now indexes the element that followed the erased range.
			return (_First);
		}

		public void reverse_n(int _First, int _Last)
		{	// reverses elements in [_First, _Last).
			if (_First != _Last)
			{	// worth doing, swap halves
				bool _Changed = false;
				Level[] _Myarr;

				// --_Last turns the half-open end into the last index, and the loop stops when the
				// two ends meet or cross. Example: [0,4) swaps 0 with 3 and 1 with 2.
				for (; _First != _Last && _First != (--_Last); _First++)
				{
					_Myarr = _Myarray;
					Level _Temp = _Myarr[_First];
					_Myarr[_First] = _Myarr[_Last];
					_Myarray[_Last] = _Temp;
					_Changed = true;
				}
				// A one-element range swaps nothing and leaves _Mygen unchanged.
				if (_Changed)
				{
					++this._Mygen;
				}
			}
		}

		public void clear()
		{	// erase all
			this.erase_n(0, this._Mysize);
		}

		public void swap(LevelVectorCore _Right)
		{	// exchange contents with _Right
			if (this != _Right)
			{	// different, worth swapping
				// Arrays and sizes are exchanged, and both generations are bumped.
				Level[] _Tarray = this._Myarray;
				int _Tsize = this._Mysize;
				this._Myarray = _Right._Myarray;
				_Right._Myarray = _Tarray;
				this._Mysize = _Right._Mysize;
				_Right._Mysize = _Tsize;
				++this._Mygen;
				++_Right._Mygen;
			}
		}

		internal int _Buy(int _Capacity)
		{	// allocate array object
			// Called from constructors, so the generation starts over at 0.
			_Mygen = 0;
			if (_Capacity < 0)
				throw new ArgumentOutOfRangeException();
			else if (_Capacity == 0)
				return 0;

			_Myarray = new Level[_Capacity];
			return (_Capacity);
		}

		internal int _Copy(Level[] _Source, int _First, int _Last, int _Dest)
		{	// copy [_First, _Last) to _Dest
			// Copies forward, so an overlapping range is moved correctly only when _Dest is at or
			// below _First.
			if (_First != _Last)
				do _Myarray[_Dest++] = _Source[_First++]; while (_First != _Last);
			return (_Dest);
		}

		internal void _Copyback(int _First, int _Last, int _Dest)
		{	// copy [_First, _Last) backwards, _Last to _Dest
			// Copies backwards so an overlapping move to higher indexes is correct. _Dest is the
			// destination end. The decremented _Last in the left index is evaluated before the
			// right side reads it. Example: (1,3,5) sets [4]=[2], then [3]=[1].
			if (_First != _Last)
				for (int _Dest_offset = _Dest - _Last; _First != _Last; )
					_Myarray[_Dest_offset + --_Last] = _Myarray[_Last];
		}

		internal int _Fill_n(int _First, int _Count, Level _Val)
		{	// fill _Count elements from _First with _Val
			// A count of zero or less writes nothing and returns _First.
			if (0 < _Count)
				do _Myarray[_First++] = _Val; while (--_Count > 0);
			return (_First);
		}

		internal int _Insert_space(int _Where, int _Count)
		{	// make room at _Where for _Count entries
			int _Oldcapacity;
			int _Oldsize = this._Mysize;

			if (_Myarray == null)
				_Oldcapacity = 0;
			else
				_Oldcapacity = _Myarray.Length;

			// _Where must lie in [0, _Oldsize]. The next test rejects _Count values whose sum with
			// _Oldsize would overflow int.
			if (_Where < 0 || _Oldsize < _Where || _Count < 0)
				throw new ArgumentOutOfRangeException();
			else if (int.MaxValue - _Oldsize < _Count)
				throw new ArgumentOutOfRangeException();

			if (_Oldcapacity < _Oldsize + _Count)
			{	// reallocate
				Level[] _Oldarray = _Myarray;
				// Capacity doubles. If doubling would overflow, 0 is used, and the next line
				// raises it to exactly the needed size. Example: capacity 4, size 4, insert 1
				// gives 8. Capacity 0 gives the needed size.
				int _Newcapacity = int.MaxValue - _Oldcapacity < _Oldcapacity
					? 0 : _Oldcapacity * 2;
				if (_Newcapacity < _Oldsize + _Count)
					_Newcapacity = _Oldsize + _Count;
				_Myarray = new Level[_Newcapacity];

				// Copies the prefix and the suffix around a gap of _Count new null slots, leaving
				// _Mysize at _Oldsize + _Count.
				this._Copy(_Oldarray, 0, _Where, 0);
				this._Mysize = this._Copy(_Oldarray, _Where, this._Mysize, _Where + _Count);
			}
			else if (_Oldsize - _Where < _Count)
			{	// displace at end
				// The gap reaches past the old end, so the whole tail moves into unused capacity
				// without overlap. Example: size 3, where 2, count 2 copies [2,3) to 4, giving
				// size 5.
				int _Last = _Oldsize;
				this._Mysize = this._Copy(_Myarray, _Where, _Last, _Where + _Count);
			}
			else
			{	// displace in middle
				// The tail is longer than the gap. The last _Count elements move into fresh slots
				// first, then _Copyback shifts the rest up. Example: [a,b,c,d], where 1, count 1
				// gives [a,b,b,c,d], and the caller overwrites index 1.
				int _Oldend = _Oldsize;
				int _Src = _Oldend - _Count;
				this._Mysize = this._Copy(_Myarray, _Src, _Oldend, _Oldend);
				this._Copyback(_Where, _Src, _Oldend);
			}
			// _Mygen is not changed here, so every caller bumps it itself.
			return (_Where);
		}

		// IVector interface implementation

		public virtual object Clone()
		{	// IVector.Clone
			return new LevelVectorCore(this);
		}

		int ICollection.Count
		{	// IVector.Count
			get
			{
				return this._Mysize;
			}
		}

		bool ICollection.IsSynchronized
		{	// IVector.IsSynchronized
			get
			{
				return false;
			}
		}

		object ICollection.SyncRoot
		{	// IVector.SyncRoot
			get
			{
				return this;
			}
		}

		void ICollection.CopyTo(Array _Dest_arg, int _First)
		{	// IVector.CopyTo
			// The destination must cast to object[]. Arrays of reference types do through
			// covariance, while value-type arrays throw InvalidCastException.
			object[] _Dest = (object[])_Dest_arg;
			int _Idx;
			for (_Idx = this._Mysize - 1; 0 <= _Idx; --_Idx)
				if ((_Idx < 0) || (this._Mysize <= _Idx))
					throw new ArgumentOutOfRangeException();
				else
				{
					_Dest[(_Idx + _First)] = _Myarray[_Idx];
				}
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return new VectorEnumerator<Level>(this, 0);
		}

		// IContainer

		uint IVector<Level>.get_generation()
		{
			return _Mygen;
		}

		// IRandomAccessContainer

		bool IRandomAccessContainer<Level>.valid_bias(int _Bias)
		{
			return ((0 <= _Bias) && (_Bias <= this._Mysize));
		}

		ref Level IVector<Level>.at(int _Pos)
		{
			if ((_Pos < 0) || (this._Mysize <= _Pos))
				throw new ArgumentOutOfRangeException();

			return ref _Myarray[_Pos];
		}

		ref Level IRandomAccessContainer<Level>.at_bias(int _Bias)
		{
			if ((_Bias < 0) || (this._Mysize <= _Bias))
				throw new ArgumentOutOfRangeException();
			return ref _Myarray[_Bias];
		}

		ref Level IVector<Level>.front()
		{
			return ref this.front();			// simple forwarder
		}

		ref Level IVector<Level>.back()
		{
			return ref this.back();
		}

		void IVector<Level>.begin(ref ContainerRandomAccessIterator<Level> _It)
		{
			VectorIterator _This = this.make_iterator(0);
			// Converts the concrete iterator into the interface iterator type the caller supplied.
			_This.op_Implicit(ref _It);
		}

		void IVector<Level>.end(ref ContainerRandomAccessIterator<Level> _It)
		{
			VectorIterator _This = this.make_iterator(this._Mysize);
			_This.op_Implicit(ref _It);
		}

		void IVector<Level>.rbegin(ref ReverseRandomAccessIterator<Level> _It)
		{
			VectorIterator _This = this.make_iterator(this._Mysize);
			_It = new ReverseRandomAccessIterator<Level>((IRandomAccessIterator<Level>)_This);
		}

		void IVector<Level>.rend(ref ReverseRandomAccessIterator<Level> _It)
		{
			VectorIterator _This = this.make_iterator(0);
			_It = new ReverseRandomAccessIterator<Level>((IRandomAccessIterator<Level>)_This);
		}

		void IVector<Level>.reserve(int _Capacity)
		{	// determine new minimum growth factor
			reserve(_Capacity);
		}

		int IVector<Level>.capacity()
		{
			Level[] _Tmp = this._Myarray;
			return ((_Tmp == null) ? 0 : _Tmp.Length);
		}

		void IVector<Level>.resize(int _Newsize, Level _Val)
		{	// determine new length, padding with _Val elements as needed
			resize(_Newsize, _Val);
		}

		void IVector<Level>.resize(int _Newsize)
		{	// determine new length, padding with null elements as needed
			resize(_Newsize);
		}

		int IVector<Level>.size()
		{
			return (this._Mysize);
		}

		bool IVector<Level>.empty()
		{
			return (this._Mysize == 0);
		}

		void IVector<Level>.push_back(Level _Val)
		{
			push_back(_Val);
		}

		void IVector<Level>.pop_back()
		{
			int _Last = this._Mysize;
			this.erase_n(_Last - 1, _Last);
		}

		void IVector<Level>.assign(IEnumerable _Right)
		{	// assign sequence
			assign(_Right);
		}

		void IVector<Level>.assign(IInputIterator<Level> _First, IInputIterator<Level> _Last)
		{	// assign sequence [_First, _Last)
			assign(_First, _Last);
		}

		void IVector<Level>.assign(int _Count, Level _Val)
		{	// assign _Count * _Val
			this.erase_n(0, this._Mysize);	// erase all
			this.insert_n(0, _Count, _Val);
		}

		void IVector<Level>.insert(ContainerRandomAccessIterator<Level> _Where_iter, IEnumerable _Right)
		{
			VectorIterator _Where = new VectorIterator(_Where_iter);
			insert(_Where, _Right);
		}

		void IVector<Level>.insert(ContainerRandomAccessIterator<Level> _Where_iter,
			IInputIterator<Level> _First,
			IInputIterator<Level> _Last)
		{
			VectorIterator _Where = new VectorIterator(_Where_iter);
			insert(_Where, _First, _Last);
		}

		void IVector<Level>.insert(ContainerRandomAccessIterator<Level> _Where, int _Count, Level _Val)
		{	// insert _Count * _Val at _Where
			VectorIterator _Where_iter = new VectorIterator(_Where);
			if (_Where_iter._Mycont != this)
				throw new ArgumentException();

			this.insert_n(_Where_iter._Myoffset, _Count, _Val);
		}

		void IVector<Level>.insert(ref ContainerRandomAccessIterator<Level> _It,
			ContainerRandomAccessIterator<Level> _Where, Level _Val)
		{	// insert _Val at _Where
			VectorIterator _Where_iter = new VectorIterator(_Where);
			VectorIterator _It_result = insert(_Where_iter, _Val);
			_It_result.op_Implicit(ref _It);
		}

		void IVector<Level>.erase(ref ContainerRandomAccessIterator<Level> _It,
			ContainerRandomAccessIterator<Level> _First,
			ContainerRandomAccessIterator<Level> _Last)
		{	// erase [_First, _Last)
			VectorIterator _Last_iter = new VectorIterator(_Last);
			VectorIterator _First_iter = new VectorIterator(_First);
			VectorIterator _It_result = erase(_First_iter, _Last_iter);
			_It_result.op_Implicit(ref _It);
		}

		void IVector<Level>.erase(ref ContainerRandomAccessIterator<Level> _It,
			ContainerRandomAccessIterator<Level> _Where)
		{	// erase element at _Where
			VectorIterator _Where_iter = new VectorIterator(_Where);
			VectorIterator _It_result = erase(_Where_iter);
			_It_result.op_Implicit(ref _It);
		}

		void IVector<Level>.clear()
		{	// erase all
			this.erase_n(0, this._Mysize);
		}

		void IVector<Level>.swap(IVector<Level> _Right)
		{	// exchange contents with _Right
			// Any other IVector implementation throws InvalidCastException.
			swap((LevelVectorCore)_Right);
		}

		protected virtual void Dispose(bool disposing)
		{
			// Afterwards the vector is empty with null storage, and later inserts allocate again.
			if (disposing)
				ReleaseStorage();	// destroy any elements
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
