/*
 * Keeps a growable, index-addressed sequence of Revit XYZ values and exposes it through the
 * STL/CLR vector interface. The values live in an array whose length is the capacity, and only the
 * first _Mysize slots are live. Insertions go through _Insert_space, which opens a gap
 * (reallocating by doubling when needed) that the caller then fills; removals go through erase_n,
 * which shifts the tail left and shrinks _Mysize. Iterators are XyzIterator values holding the
 * owning vector and an offset, and public methods reject iterators from another vector before
 * using the offset. Range insertions append at the end and then rotate the new block into place
 * with three reversals; content changes bump _Mygen.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Microsoft.VisualC.StlClr;
using Microsoft.VisualC.StlClr.Generic;

/// <summary>
/// Disposal empties the vector and drops its backing array.
/// </summary>
internal class XyzVector : IVector<XYZ>, IDisposable
{
    /// <summary>
    /// Starts empty with no backing array; the first insertion allocates one.
    /// </summary>
    public XyzVector()
    {
        _Mygen = 0;
    }
    /// <summary>
    /// Appends each element in enumeration order through push_back, so the array grows by doubling
    /// as needed; the enumerator is disposed even if enumeration throws.
    /// </summary>
    public XyzVector(IEnumerable<XYZ> _Right)
    {
        _Mygen = 0;
        IEnumerator<XYZ> _Next = _Right.GetEnumerator();
        try
        {
            while (_Next.MoveNext())
            {
                XYZ _Val = _Next.Current;
                push_back(_Val);
            }
        }
        finally
        {
            if (_Next != null)
                _Next.Dispose();
        }
    }
    /// <summary>
    /// Creates _Count slots all holding default(XYZ), which is null because XYZ is a class; zero
    /// leaves the array unallocated and a negative count throws.
    /// </summary>
    public XyzVector(int _Count)
    {
        _Mygen = 0;
        if (_Count < 0)
            throw new ArgumentOutOfRangeException();
        if (0 < _Count)
            this._Myarray = new XYZ[_Count];
        XYZ _Val = default(XYZ);
        int _Msize = _Count;
        for (_Mysize = 0; 0 < _Msize; --_Msize, ++_Mysize)
            _Myarray[_Mysize] = _Val;
    }
    /// <summary>
    /// Every slot gets the same _Val reference, so all elements share one object; the loop counts
    /// _Count down while _Mysize counts up, e.g. 3 fills slots 0, 1 and 2.
    /// </summary>
    public XyzVector(int _Count, XYZ _Val)
    {
        _Mygen = 0;
        if (_Count < 0)
            throw new ArgumentOutOfRangeException();
        if (0 < _Count)
            this._Myarray = new XYZ[_Count];
        for (_Mysize = 0; 0 < _Count; --_Count, ++_Mysize)
            _Myarray[_Mysize] = _Val;
    }
    /// <summary>
    /// Copies _Right's element references into a new array sized exactly to its length, walking
    /// from the last index down; an empty source leaves the array null, and the XYZ objects
    /// themselves are shared.
    /// </summary>
    public XyzVector(XyzVector _Right)
    {
        int _Count = _Right._Mysize;
        _Mygen = 0;
        if (_Count < 0)
            throw new ArgumentOutOfRangeException();
        if (0 < _Count)
            _Myarray = new XYZ[_Count];
        int _Idx;
        for (_Idx = _Count - 1; 0 <= _Idx; _Idx--)
            _Myarray[_Idx] = _Right._Myarray[_Idx];
        _Mysize = _Right._Mysize;
    }
    /// <summary>
    /// Clears this vector but keeps its array, reserves room for the source's size, then appends
    /// each source element, bumping the generation once per element; assigning a vector to itself
    /// does nothing.
    /// </summary>
    [SpecialName]
    public XyzVector op_Assign(XyzVector _Right)
    {
        if (this != _Right)
        {
            erase_n(0, _Mysize);
            reserve(_Right.size());
            for (int _Idx = 0; _Idx < _Right.size(); _Idx++)
            {
                int _Pos = _Mysize;
                XYZ _Val = _Right._Myarray[_Idx];
                _Insert_space(_Pos, 1);
                _Myarray[_Pos] = _Val;
                _Mygen++;
            }
        }
        return this;
    }

    /// <summary>
    /// After erasing, drops the array so capacity reports 0 and the vector holds no element
    /// references.
    /// </summary>
    private void Destroy()
    {
        erase_n(0, _Mysize);
        _Myarray = null;
        _Mysize = 0;
        _Mygen++;
    }
    public uint get_generation()
    {
        return _Mygen;
    }
    /// <summary>
    /// Turns an iterator into an index, throwing ArgumentException for an iterator of another
    /// vector.
    /// </summary>
    public int get_bias(XyzIterator _Where)
    {
        if (_Where._Mycont != this)
            throw new ArgumentException();
        return _Where._Myoffset;
    }
    /// <summary>
    /// Accepts 0 through _Mysize inclusive, so the end position counts as valid even though it
    /// cannot be dereferenced.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool valid_bias(int _Bias)
        { return 0 <= _Bias && _Bias <= _Mysize; }
    /// <summary>
    /// The returned reference points into the current _Myarray, so after a growth reallocation it
    /// no longer refers to the vector's storage.
    /// </summary>
    public ref XYZ at(int _Pos)
    {
        if (_Pos < 0 || _Mysize <= _Pos)
            throw new ArgumentOutOfRangeException();
        return ref _Myarray[_Pos];
    }
    /// <summary>
    /// Same bounds as at: 0 through _Mysize - 1, unlike valid_bias, which also admits _Mysize.
    /// </summary>
    public ref XYZ at_bias(int _Bias)
    {
        if (_Bias < 0 || _Mysize <= _Bias)
            throw new ArgumentOutOfRangeException();
        return ref _Myarray[_Bias];
    }
    /// <summary>
    /// Reads and stores values with the same bounds check as at, rather than handing out a
    /// reference.
    /// </summary>
    public virtual XYZ this[int _Pos]
    {
        get
        {
            if (_Pos < 0 || _Mysize <= _Pos)
                throw new ArgumentOutOfRangeException();
            return _Myarray[_Pos];
        }
        set
        {
            if (_Pos < 0 || _Mysize <= _Pos)
                throw new ArgumentOutOfRangeException();
            _Myarray[_Pos] = value;
        }
    }
    /// <summary>
    /// The setter writes through the reference from front, replacing element 0 in place; an empty
    /// vector throws.
    /// </summary>
    public virtual XYZ front_item
    {
        get
        {
            return front();
        }
        set
        {
            front() = value;
        }
    }
    /// <summary>
    /// The setter writes through the reference from back, replacing the last element in place; an
    /// empty vector throws.
    /// </summary>
    public virtual XYZ back_item
    {
        get
        {
            return back();
        }
        set
        {
            back() = value;
        }
    }
    /// <summary>
    /// An empty vector throws NullReferenceException here, not ArgumentOutOfRangeException.
    /// </summary>
    public ref XYZ front()
    {
        int _Mysize = this._Mysize;
        if (_Mysize == 0)
            throw new NullReferenceException();
        if (_Mysize <= 0)
            throw new ArgumentOutOfRangeException();
        return ref _Myarray[0];
    }
    /// <summary>
    /// For _Mysize 4 the reference is to index 3; an empty vector throws NullReferenceException.
    /// </summary>
    public ref XYZ back()
    {
        int _Mysize = this._Mysize;
        if (_Mysize == 0)
            throw new NullReferenceException();
        int _Idx = _Mysize - 1;
        if (_Idx < 0 || _Mysize <= _Idx)
            throw new ArgumentOutOfRangeException();
        return ref _Myarray[_Idx];
    }
    /// <summary>
    /// The offset is stored without any range check.
    /// </summary>
    public XyzIterator make_iterator(int _Bias)
    {
        XyzIterator _Tmp;
        _Tmp._Mycont = this;
        _Tmp._Myoffset = _Bias;
        return _Tmp;
    }
    public XyzIterator begin()
    {
        XyzIterator _Tmp;
        _Tmp._Mycont = this;
        _Tmp._Myoffset = 0;
        return _Tmp;
    }
    /// <summary>
    /// Sits at offset _Mysize, one past the last element, captured at call time, so later
    /// insertions or removals do not move it.
    /// </summary>
    public XyzIterator end()
    {
        XyzIterator _Tmp;
        _Tmp._Mycont = this;
        _Tmp._Myoffset = _Mysize;
        return _Tmp;
    }
    /// <summary>
    /// Only grows: a request at or below the current array length returns unchanged. Growing
    /// allocates exactly _Capacity slots and copies the live elements, leaving the slots past
    /// _Mysize null.
    /// </summary>
    public void reserve(int _Capacity)
    {
        if (_Capacity < 0)
            throw new ArgumentOutOfRangeException();
        XYZ[] _Array;
        if ((_Myarray != null ? _Myarray.Length : 0) >= _Capacity)
            return;
        _Array = _Myarray;
        _Myarray = new XYZ[_Capacity];
        for (int _Idx = _Mysize - 1; 0 <= _Idx; _Idx--)
            _Myarray[_Idx] = _Array[_Idx];
    }
    public int capacity()
    {
        return null != _Myarray ? _Myarray.Length : 0;
    }
    /// <summary>
    /// Growing appends _Newsize - _Oldsize copies of _Val, e.g. size 2 to 5 appends three;
    /// shrinking erases from _Newsize to the end; equal sizes do nothing.
    /// </summary>
    public void resize(int _Newsize, XYZ _Val)
    {
        if (_Newsize < 0)
            throw new ArgumentOutOfRangeException();
        int _Oldsize = _Mysize;
        if (_Oldsize < _Newsize)
            insert_n(_Oldsize, _Newsize - _Oldsize, _Val);
        else if (_Newsize < _Oldsize)
            erase_n(_Newsize, _Oldsize);
    }
    /// <summary>
    /// Same as the other overload, with null as the fill value.
    /// </summary>
    public virtual void resize(int _Newsize)
    {
        if (_Newsize < 0)
            throw new ArgumentOutOfRangeException();
        int _Oldsize = _Mysize;
        if (_Oldsize < _Newsize)
            insert_n(_Oldsize, _Newsize - _Oldsize, null);
        else if (_Newsize < _Oldsize)
            erase_n(_Newsize, _Oldsize);
    }
    public int size()
    {
        return _Mysize;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public bool empty()
    {
        return 0 == _Mysize;
    }
    /// <summary>
    /// Opens one slot at the end, which may reallocate, then stores the value there.
    /// </summary>
    public void push_back(XYZ _Val)
    {
        int _Pos = _Mysize;
        _Insert_space(_Pos, 1);
        _Myarray[_Pos] = _Val;
        _Mygen++;
    }
    /// <summary>
    /// On an empty vector erase_n receives -1 and throws InvalidOperationException.
    /// </summary>
    public void pop_back()
    {
        int _Pos = _Mysize;
        erase_n(_Pos - 1, _Pos);
    }
    /// <summary>
    /// New elements are appended after the old ones and the old prefix is erased last, e.g. [a,b]
    /// assigned [c] becomes [a,b,c] then [c]. Each item is cast to XYZ, so a non-XYZ item throws
    /// InvalidCastException.
    /// </summary>
    public void assign(IEnumerable _Right)
    {
        int _Oldsize = _Mysize;
        IEnumerator _Next = _Right.GetEnumerator();
        try
        {
            while (_Next.MoveNext())
            {
                XYZ _Val = (XYZ)_Next.Current;
                int _Pos = _Mysize;
                insert_n(_Pos, 1, _Val);
            }
        }
        finally
        {
            IDisposable _Next2 = _Next as IDisposable;
            if (_Next2 != null)
                _Next2.Dispose();
        }
        erase_n(0, _Oldsize);
    }
    /// <summary>
    /// Iterators from another container empty the vector first, so _Oldsize is 0. Iterators over
    /// this vector leave the old elements in place while the range is read and appended, and the
    /// old prefix is removed afterwards.
    /// </summary>
    public void assign(IInputIterator<XYZ> _First, IInputIterator<XYZ> _Last)
    {
        if (_First.container() != this)
            erase_n(0, _Mysize);
        int _Oldsize = _Mysize;
        for (; !_First.equal_to(_Last); _First.next())
        {
            int _Pos = _Mysize;
            XYZ _Val = _First.get_cref();
            _Insert_space(_Pos, 1);
            _Myarray[_Pos] = _Val;
            _Mygen++;
        }
        erase_n(0, _Oldsize);
    }
    /// <summary>
    /// Clears first, so a negative count throws only after the vector is already empty.
    /// </summary>
    public void assign(int _Count, XYZ _Val) {
        erase_n(0, _Mysize);
    
        insert_n(0, _Count, _Val);
    }
    /// <summary>
    /// Rejects iterators of other vectors and positions outside 0 through _Mysize before anything
    /// is appended.
    /// </summary>
    public void insert(XyzIterator _Where_iter, IEnumerable _Right)
    {
        XyzIterator _Where = _Where_iter;
        if (_Where._Mycont != this)
            throw new ArgumentException();
        int _Where_idx = _Where._Myoffset;
        int _Next_idx = _Where_idx;
        int _Inside = _Next_idx <= _Mysize && 0 <= _Next_idx ? 1 : 0;
        if (_Inside == 0)
            throw new InvalidOperationException();
        int _Oldsize = _Mysize;
        IEnumerator _Next = _Right.GetEnumerator();
        try
        {
            while (_Next.MoveNext())
            {
                XYZ _Val = (XYZ)_Next.Current;
                int _Pos = _Mysize;
                insert_n(_Pos, 1, _Val);
            }
        }
        finally
        {
            IDisposable _Next2 = _Next as IDisposable;
            if (_Next2 != null)
                _Next2.Dispose();
        }
        // Rotates the appended block to _Where_idx. For [a,b,c] with [x,y] inserted at 1,
        // reversing [1,3), [3,5) and [1,5) gives [a,c,b,x,y], then [a,c,b,y,x], then [a,x,y,b,c].
        reverse_n(_Where_idx, _Oldsize);
        reverse_n(_Oldsize, _Mysize);
        reverse_n(_Where_idx, _Mysize);
    }
    /// <summary>
    /// Uses the same checks and three-reversal rotation as the enumerable overload, but reads
    /// values through get_cref and bumps the generation per appended element.
    /// </summary>
    public void insert(XyzIterator _Where_iter, IInputIterator<XYZ> _First, IInputIterator<XYZ> _Last)
    {
        XyzIterator _Where = _Where_iter;
        if (_Where._Mycont != this)
            throw new ArgumentException();
        int _Where_idx = _Where._Myoffset;
        int _Next_idx = _Where_idx;
        int _Inside = _Next_idx <= _Mysize && 0 <= _Next_idx ? 1 : 0;
        if (_Inside == 0)
            throw new InvalidOperationException();
        int _Oldsize = _Mysize;
        for (; !_First.equal_to(_Last); _First.next())
        {
            int _Pos = _Mysize;
            XYZ _Val = _First.get_cref();
            _Insert_space(_Pos, 1);
            _Myarray[_Pos] = _Val;
            _Mygen++;
        }
        reverse_n(_Where_idx, _Oldsize);
        reverse_n(_Oldsize, _Mysize);
        reverse_n(_Where_idx, _Mysize);
    }
    public void insert(XyzIterator _Where, int _Count, XYZ _Val)
    {
        XyzIterator _Iter = _Where;
        if (_Iter._Mycont != this)
            throw new ArgumentException();
        insert_n(_Iter._Myoffset, _Count, _Val);
    }
    /// <summary>
    /// The returned iterator sits at _Pos, which now holds the new value because the old element
    /// there moved one slot right.
    /// </summary>
    public XyzIterator insert(XyzIterator _Where, XYZ _Val)
    {
        XyzIterator _Iter = _Where;
        if (_Iter._Mycont != this)
            throw new ArgumentException();
        int _Pos = _Iter._Myoffset;
        _Insert_space(_Pos, 1);
        _Myarray[_Pos] = _Val;
        _Mygen++;
        XyzIterator _Filler;
        _Filler._Mycont = this;
        _Filler._Myoffset = _Pos;
        return _Filler;
    }
    /// <summary>
    /// Returns the index of the last inserted element, e.g. _Where 2 and _Count 3 fill 2, 3 and 4
    /// and return 4. A zero count returns _Where without validating it.
    /// </summary>
    public int insert_n(int _Where, int _Count, XYZ _Val)
    {
        if (_Count < 0)
            throw new ArgumentOutOfRangeException();
        if (_Count == 0)
            return _Where;
        _Insert_space(_Where, _Count);
        _Fill_n(_Where, _Count, _Val);
        _Mygen++;
        return _Where + _Count - 1;
    }
    /// <summary>
    /// Both iterators must belong to this vector; the result sits at the first erased offset, which
    /// now holds whatever followed the erased range.
    /// </summary>
    public XyzIterator erase(XyzIterator _First, XyzIterator _Last)
    {
        XyzIterator _Last_iter = _Last;
        if (_Last_iter._Mycont != this)
            throw new ArgumentException();
        int _Last_idx = _Last_iter._Myoffset;
        XyzIterator _First_iter = _First;
        if (_First_iter._Mycont != this)
            throw new ArgumentException();
        XyzIterator _Filler;
        _Filler._Mycont = this;
        _Filler._Myoffset = erase_n(_First_iter._Myoffset, _Last_idx);
        return _Filler;
    }
    /// <summary>
    /// Passing the end iterator makes erase_n throw, because offset + 1 exceeds _Mysize.
    /// </summary>
    public XyzIterator erase(XyzIterator _Where)
    {
        XyzIterator _Iter = _Where;
        if (_Iter._Mycont != this)
            throw new ArgumentException();
        int _Where_idx = _Iter._Myoffset;
        XyzIterator _Filler;
        _Filler._Mycont = this;
        _Filler._Myoffset = erase_n(_Where_idx, _Where_idx + 1);
        return _Filler;
    }
    /// <summary>
    /// Removes the half-open range [_First, _Last) by copying the tail down over it, e.g. size 5
    /// and erase_n(1,3) copy indices 3 and 4 to 1 and 2 and set _Mysize to 3. Bad ranges throw
    /// InvalidOperationException, an empty range leaves even the generation alone, and capacity is
    /// never reduced.
    /// </summary>
    public int erase_n(int _First, int _Last)
    {
        if (_First < 0 || _Last < _First || _Mysize < _Last)
            throw new InvalidOperationException();
        if (_First != _Last)
        {
            for (int _Idx = _First; _Idx != _Last; _Idx++)
                at(_Idx);
            int _Oldsize = _Mysize;
            _Mysize = _Copy(_Myarray, _Last, _Oldsize, _First);
            _Mygen++;
        }
        return _First;
    }
    /// <summary>
    /// Reverses the half-open range [_First, _Last) by swapping from both ends inward until the
    /// indices meet; ranges of length 0 or 1 swap nothing and leave the generation unchanged.
    /// </summary>
    public void reverse_n(int _First, int _Last)
    {
        bool _Swapped = false;
        if (_First != _Last)
        {
            for (; --_Last != _First; )
            {
                if (_First != _Last)
                {
                    XYZ _Tmp = _Myarray[_First];
                    _Myarray[_First] = _Myarray[_Last];
                    _Myarray[_Last] = _Tmp;
                    _Swapped = true;
                }
                if (++_First == _Last)
                    break;
            }
            if (_Swapped == true) _Mygen++;
        }
    }
    /// <summary>
    /// Keeps the backing array, so capacity is unchanged.
    /// </summary>
    public void clear()
    {
        erase_n(0, _Mysize);
    }
    /// <summary>
    /// Exchanges only the array references and sizes, so no elements are copied; both generations
    /// advance because iterators on either side now see different contents.
    /// </summary>
    public void swap(XyzVector _Right)
    {
        if (this != _Right)
        {
            XYZ[] _Tptr = _Myarray;
            int _Tsize = _Mysize;
            _Myarray = _Right._Myarray;
            _Right._Myarray = _Tptr;
            _Mysize = _Right._Mysize;
            _Right._Mysize = _Tsize;
            _Mygen++; _Right._Mygen++;
        }
    }
    /// <summary>
    /// Resets the generation and allocates _Capacity slots without touching _Mysize; a zero
    /// capacity keeps the current array.
    /// </summary>
    internal int _Buy(int _Capacity)
    {
        _Mygen = 0;
        if (_Capacity < 0)
            throw new ArgumentOutOfRangeException();
        if (0 < _Capacity)
            _Myarray = new XYZ[_Capacity];
        return _Capacity;
    }
    /// <summary>
    /// Copies _Source[_First, _Last) front to back into _Myarray from _Dest and returns the index
    /// after the last write. Every call in this class either shifts left (destination at or before
    /// the source) or copies between ranges that do not overlap.
    /// </summary>
    internal int _Copy(XYZ[] _Source, int _First, int _Last, int _Dest)
    {
        for (; _First != _Last; ++_First, ++_Dest)
            _Myarray[_Dest] = _Source[_First];
        return _Dest;
    }
    /// <summary>
    /// Moves [_First, _Last) right so it ends just before _Dest, copying from the back so unread
    /// elements are never overwritten. The left index is evaluated first, so --_Last takes effect
    /// before the right side reads; e.g. _First 1, _Last 3, _Dest 5 moves index 2 to 4, then 1 to
    /// 3.
    /// </summary>
    internal void _Copyback(int _First, int _Last, int _Dest)
    {
        int _Offset = _Dest - _Last;
        while (_First != _Last)
            _Myarray[_Offset + --_Last] = _Myarray[_Last];
    }
    /// <summary>
    /// Returns the index after the last filled slot.
    /// </summary>
    internal int _Fill_n(int _First, int _Count, XYZ _Val)
    {
        for (; 0 < _Count; --_Count, ++_First)
            _Myarray[_First] = _Val;
        return _First;
    }
    /// <summary>
    /// Opens _Count slots at _Where and raises _Mysize; the gap keeps stale or null references that
    /// the caller overwrites. Testing _Maxsize - _Mysize &lt; _Count rejects oversized growth
    /// without overflowing an addition.
    /// </summary>
    internal int _Insert_space(int _Where, int _Count)
    {
        int _Capacity = null != _Myarray ? _Myarray.Length : 0;
        if (_Where < 0 || _Mysize < _Where || _Count < 0 || _Maxsize - _Mysize < _Count)
            throw new ArgumentOutOfRangeException();
        XYZ[] _Oldarray;
        if (_Mysize + _Count > _Capacity)
        {
            _Oldarray = _Myarray;
            // Doubles the capacity unless that would pass _Maxsize, then raises it to the needed
            // size; e.g. capacity 4, size 4, count 1 gives 8, and a null array gives exactly
            // _Mysize + _Count.
            int _Nx = _Maxsize / 2 < _Capacity ? 0 : _Capacity * 2;
            _Nx = _Nx < _Mysize + _Count ? _Mysize + _Count : _Nx;
            _Myarray = new XYZ[_Nx];
            // The prefix keeps its indices and the suffix lands _Count slots later, so the gap in
            // the new array is null.
            _Copy(_Oldarray, 0, _Where, 0);
            _Mysize = _Copy(_Oldarray, _Where, _Mysize, _Where + _Count);
        }
        else if (_Mysize - _Where < _Count)
        {
            // The gap reaches past the old end, so the tail moves entirely into unused slots
            // without overlap; e.g. size 3, _Where 2, _Count 3 move index 2 to 5 and set the size
            // to 6.
            int _Osize = _Mysize;
            _Mysize = _Copy(_Myarray, _Where, _Osize, _Where + _Count);
        }
        else
        {
            // The tail is longer than the gap, so the last _Count elements move into spare
            // capacity first and the rest shift right from the back; e.g. size 5, _Where 1, _Count
            // 2 move 3,4 to 5,6, then 1,2 to 3,4.
            int _Osize = _Mysize;
            int _Old = _Osize - _Count;
            _Mysize = _Copy(_Myarray, _Old, _Osize, _Osize);
            _Copyback(_Where, _Old, _Osize);
        }
        return _Where;
    }
    /// <summary>
    /// Caps the element count for the range check and the doubling limit in _Insert_space; as a
    /// non-readonly static it is shared and changeable across all instances.
    /// </summary>
    public static int _Maxsize = int.MaxValue;

    /// <summary>
    /// Produces a new array holding the same XYZ objects.
    /// </summary>
    public virtual object Clone()
    {
        return new XyzVector(this);
    }
    //interfaces
    int ICollection.Count
        {
        get { return _Mysize; }
        }

    bool ICollection.IsSynchronized
        {
        [return: MarshalAs(UnmanagedType.U1)]
        get { return false; }
        }
    object ICollection.SyncRoot
        {
        get { return this; }
        }
    /// <summary>
    /// The destination must be an object[] or the cast throws InvalidCastException; elements go to
    /// _Dest[_First] onward, written from the last index down.
    /// </summary>
    void ICollection.CopyTo(Array _Dest_arg, int _First)
    {
        object[] _Dest = (object[])_Dest_arg;
        for (int _Idx = this._Mysize - 1; 0 <= _Idx; _Idx--)
        {
            if (_Idx < 0 || _Mysize <= _Idx)
                throw new ArgumentOutOfRangeException();
            _Dest[_Idx + _First] = _Myarray[_Idx];
        }
    }
    IEnumerator IEnumerable.GetEnumerator()
    {
        return new VectorEnumerator<XYZ>(this, 0);
    }
    uint IVector<XYZ>.get_generation()
    {
        return _Mygen;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    bool IRandomAccessContainer<XYZ>.valid_bias(int _Bias)
    {
        return valid_bias(_Bias);
    }
    ref XYZ IVector<XYZ>.at(int _Pos)
    {
        return ref at(_Pos);
    }
    ref XYZ IRandomAccessContainer<XYZ>.at_bias(int _Bias)
    {
        return ref at_bias(_Bias);
    }
    ref XYZ IVector<XYZ>.front()
    {
        return ref front();
    }
    ref XYZ IVector<XYZ>.back()
    {
        return ref back();
    }
    void IVector<XYZ>.begin(ref ContainerRandomAccessIterator<XYZ> _Result)
    {
        XyzIterator _Iter = begin();
        _Iter.op_Implicit(ref _Result);
    }
    void IVector<XYZ>.end(ref ContainerRandomAccessIterator<XYZ> _Result)
    {
        XyzIterator _Iter = end();
        _Iter.op_Implicit(ref _Result);
    }
    /// <summary>
    /// The reverse range starts from an iterator at _Mysize and ends at offset 0.
    /// </summary>
    void IVector<XYZ>.rbegin(ref ReverseRandomAccessIterator<XYZ> _Result)
    {
        XyzIterator _Iter;
        _Iter._Mycont = this;
        _Iter._Myoffset = _Mysize;
        _Result = new ReverseRandomAccessIterator<XYZ>(_Iter);
    }
    void IVector<XYZ>.rend(ref ReverseRandomAccessIterator<XYZ> _Result)
    {
        XyzIterator _Iter;
        _Iter._Mycont = this;
        _Iter._Myoffset = 0;
        _Result = new ReverseRandomAccessIterator<XYZ>(_Iter);
    }
    void IVector<XYZ>.reserve(int _Capacity)
    {
        reserve(_Capacity);
    }
    int IVector<XYZ>.capacity()
    {
        return capacity();
    }
    void IVector<XYZ>.resize(int _Newsize, XYZ _Val)
    {
        resize(_Newsize, _Val);
    }
    void IVector<XYZ>.resize(int _Newsize)
    {
        resize(_Newsize);
    }
    int IVector<XYZ>.size()
    {
        return size();
    }
    [return: MarshalAs(UnmanagedType.U1)]
    bool IVector<XYZ>.empty()
    {
        return empty();
    }
    void IVector<XYZ>.push_back(XYZ _Val)
    {
        push_back(_Val);
    }
    void IVector<XYZ>.pop_back()
    {
        pop_back();
    }
    void IVector<XYZ>.assign(IEnumerable _Right) {
        assign(_Right);
    }
    void IVector<XYZ>.assign(IInputIterator<XYZ> _First, IInputIterator<XYZ> _Last)
    {
        assign(_First, _Last);
    }
    void IVector<XYZ>.assign(int _Count, XYZ _Val) {
        erase_n(0, _Mysize);
        insert_n(0, _Count, _Val);
    }
    void IVector<XYZ>.insert(ContainerRandomAccessIterator<XYZ> _Where_iter, IEnumerable _Right)
    {
        XyzIterator _Iter = new XyzIterator(_Where_iter);
        insert(_Iter, _Right);
    }
    void IVector<XYZ>.insert(ContainerRandomAccessIterator<XYZ> _Where_iter, IInputIterator<XYZ> _First, IInputIterator<XYZ> _Last)
    {
        XyzIterator _Iter = new XyzIterator(_Where_iter);
        insert(_Iter, _First, _Last);
    }
    void IVector<XYZ>.insert(ContainerRandomAccessIterator<XYZ> _Where, int _Count, XYZ _Val)
    {
        XyzIterator _Iter = new XyzIterator(_Where);
        if (_Iter._Mycont != this)
            throw new ArgumentException();
        insert_n(_Iter._Myoffset, _Count, _Val);
    }
    void IVector<XYZ>.insert(ref ContainerRandomAccessIterator<XYZ> _Result, ContainerRandomAccessIterator<XYZ> _Where, XYZ _Val)
    {
        XyzIterator _Iter = new XyzIterator(_Where);
        _Iter = insert(_Iter, _Val);
        _Iter.op_Implicit(ref _Result);
    }
    void IVector<XYZ>.erase(ref ContainerRandomAccessIterator<XYZ> _Result, ContainerRandomAccessIterator<XYZ> _First, ContainerRandomAccessIterator<XYZ> _Last)
    {
        XyzIterator _Last_iter = new XyzIterator(_Last);
        XyzIterator _First_iter = new XyzIterator(_First);
        _First_iter = erase(_First_iter, _Last_iter);
        _First_iter.op_Implicit(ref _Result);
    }
    void IVector<XYZ>.erase(ref ContainerRandomAccessIterator<XYZ> _Result, ContainerRandomAccessIterator<XYZ> _Where)
    {
        XyzIterator _Iter = new XyzIterator(_Where);
        _Iter = erase(_Iter);
        _Iter.op_Implicit(ref _Result);
    }
    void IVector<XYZ>.clear()
    {
        erase_n(0, _Mysize);
    }
    /// <summary>
    /// A right-hand side that is not an XyzVector makes the cast throw InvalidCastException.
    /// </summary>
    void IVector<XYZ>.swap(IVector<XYZ> _Right)
    {
        XyzVector _Other = (XyzVector)_Right;
        swap(_Other);
    }

    /// <summary>
    /// Only the disposing path releases anything; false does nothing.
    /// </summary>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool _Disposing)
    {
        if (_Disposing)
            Destroy();
    }
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
    /// <summary>
    /// May be null until the first allocation; its length is the capacity, and only indices below
    /// _Mysize are live.
    /// </summary>
    internal XYZ[] _Myarray;  // the data
    internal int _Mysize;    // current length of sequence
    internal uint _Mygen;    // incremented for invalidation checking
}
