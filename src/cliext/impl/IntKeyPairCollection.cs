/*
 * Adds a second ICollection view whose elements are the tree's own GenericPair<int, string>
 * values, and an insert that reports its result as an iterator and flag pair. The explicit members
 * repeat the base class's KeyValuePair logic for this element type, but work directly on the
 * stored pairs instead of converted ones.
 */
using System.Collections.Generic;
using Microsoft.VisualC.StlClr;
using Microsoft.VisualC.StlClr.Generic;

namespace cliext.impl
{
    public class IntKeyPairCollection : IntKeyMapDictionary, ICollection<GenericPair<int, string>>, IEnumerable<GenericPair<int, string>>
    {
        public IntKeyPairCollection(IntKeyPairCollection _Right) : base(_Right)
        {
        }

        public IntKeyPairCollection()
        {
        }

        /// <summary>
        /// Wraps the node from insert_node in an IntKeyIterator so callers can use iterator pairs;
        /// result.second is the flag that insert_node produced.
        /// </summary>
        public void insert(ref GenericPair<IntKeyIterator, bool> result, GenericPair<int, string> _Val)
        {
            GenericPair<IntKeyNode, bool> inserted = null;
            insert_node(ref inserted, _Val);
            IntKeyIterator position = new IntKeyIterator();
            position._Mynode = inserted.first;
            result = new GenericPair<IntKeyIterator, bool>(position, inserted.second);
        }

        int ICollection<GenericPair<int, string>>.Count
        {
            get { return _Mysize; }
        }

        bool ICollection<GenericPair<int, string>>.IsReadOnly
        {
            get { return false; }
        }

        void ICollection<GenericPair<int, string>>.CopyTo(GenericPair<int, string>[] _Dest, int _First)
        {
            IntKeyNode node = _Myhead;
            for (int index = _Mysize - 1; index >= 0; index--)
            {
                node = node.prev_node();
                // The stored pair object itself goes into the array, so changing its second
                // through the array changes the map.
                _Dest[index + _First] = node._Value;
            }
        }

        IEnumerator<GenericPair<int, string>> IEnumerable<GenericPair<int, string>>.GetEnumerator()
        {
            return new TreeEnumerator<int, GenericPair<int, string>>((INode<GenericPair<int, string>>)_Myhead._Left);
        }

        void ICollection<GenericPair<int, string>>.Add(GenericPair<int, string> _Val)
        {
            GenericPair<IntKeyNode, bool> inserted = null;
            insert_node(ref inserted, _Val);
        }

        void ICollection<GenericPair<int, string>>.Clear()
        {
            clear();
        }

        bool ICollection<GenericPair<int, string>>.Contains(GenericPair<int, string> _Val)
        {
            for (IntKeyNode node = _Myhead._Left; node != _Myhead; node = node.next_node())
            {
                if (_Val.Equals(node._Value))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Matches on key and on a null-tolerant value, and erases only the first matching node.
        /// </summary>
        bool ICollection<GenericPair<int, string>>.Remove(GenericPair<int, string> _Val)
        {
            for (IntKeyNode node = _Myhead._Left; node != _Myhead; node = node.next_node())
            {
                if (_Val.first.Equals(node._Value.first) && Equals(_Val.second, node._Value.second))
                {
                    erase_node(node);
                    return true;
                }
            }
            return false;
        }
    }
}
