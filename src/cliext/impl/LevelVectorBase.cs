/*
 * Exposes the core vector of Revit Level objects through ICollection, IEnumerable and IList by
 * implementing those members explicitly on top of _Mysize, at, insert_n and erase_n from
 * LevelVectorCore. Constructors only forward their arguments, and op_Assign copies through the
 * core and returns this.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Microsoft.VisualC.StlClr;

namespace cliext.impl
{
    public class LevelVectorBase : LevelVectorCore, ICollection<Level>, IEnumerable<Level>, IList<Level>
    {
        public LevelVectorBase(LevelVectorBase _Right)
            : base((LevelVectorCore)_Right)
        {
        }

        public LevelVectorBase()
        {
        }

        int ICollection<Level>.Count
        {
            get
            {
                // The element count is _Mysize itself, not a separate counter.
                return _Mysize;
            }
        }

        bool ICollection<Level>.IsReadOnly
        {
            get
            {
                return false;
            }
        }

        void ICollection<Level>.CopyTo(Level[] _Dest, int _First)
        {
            // Writes element i to _Dest[_First + i], walking from the last element to the first;
            // with _First 2 and three elements it fills slots 4, 3 and 2.
            for (int _Idx = _Mysize - 1; _Idx >= 0; --_Idx)
            {
                _Dest[_Idx + _First] = at(_Idx);
            }
        }

        IEnumerator<Level> IEnumerable<Level>.GetEnumerator()
        {
            // The enumerator walks the vector from index 0.
            return new VectorEnumerator<Level>((IVector<Level>)this, 0);
        }

        void ICollection<Level>.Add(Level _Val)
        {
            // Appends by inserting one copy at position _Mysize, the end.
            insert_n(_Mysize, 1, _Val);
        }

        void ICollection<Level>.Clear()
        {
            // Clears by erasing the range from 0 to _Mysize.
            erase_n(0, _Mysize);
        }

        bool ICollection<Level>.Contains(Level _Val)
        {
            for (int _Idx = 0; _Idx != _Mysize; ++_Idx)
            {
                // Equals is called on _Val, so _Val must not be null.
                if (((object)_Val).Equals((object)at(_Idx)))
                    return true;
            }
            return false;
        }

        bool ICollection<Level>.Remove(Level _Val)
        {
            for (int _Idx = 0; _Idx != _Mysize; ++_Idx)
            {
                if (((object)_Val).Equals((object)at(_Idx)))
                {
                    // Only the first element equal to _Val is erased, and true is returned at
                    // once.
                    erase_n(_Idx, _Idx + 1);
                    return true;
                }
            }
            return false;
        }

        int IList<Level>.IndexOf(Level _Val)
        {
            for (int _Idx = 0; _Idx < _Mysize; ++_Idx)
            {
                // Unlike Contains and Remove, this compares references, not Equals; it gives -1
                // when no element matches.
                if ((object)at(_Idx) == (object)_Val)
                    return _Idx;
            }
            return -1;
        }

        void IList<Level>.Insert(int _Idx, Level _Val)
        {
            insert_n(_Idx, 1, _Val);
        }

        void IList<Level>.RemoveAt(int _Idx)
        {
            erase_n(_Idx, _Idx + 1);
        }

        public LevelVectorBase(IEnumerable<Level> _Right)
            : base(_Right)
        {
        }

        public LevelVectorBase(int _Count, Level _Val)
            : base(_Count, _Val)
        {
        }

        public LevelVectorBase(int _Count)
            : base(_Count)
        {
        }

        public LevelVectorBase op_Assign(LevelVectorBase _Right)
        {
            base.op_Assign((LevelVectorCore)_Right);
            return this;
        }
    }
}
