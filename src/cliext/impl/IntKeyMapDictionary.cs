/*
 * Gives the int-keyed tree from TreeMapBase an IDictionary<int, string> interface by mapping each
 * call onto the tree's node operations. insert_node handles adds and the indexer, lower_bound_node
 * and upper_bound_node handle key ranges, find handles single lookups, and scans walk from
 * _Myhead._Left through next_node. The head node acts as the end sentinel. The key-based Remove
 * and ContainsKey cover every node with a key, while the pair-based Contains and Remove scan one
 * node at a time.
 */
using System.Collections.Generic;
using Microsoft.VisualC.StlClr;

namespace cliext.impl
{
    public class IntKeyMapDictionary : TreeMapBase, IDictionary<int, string>
    {
        public IntKeyMapDictionary(IntKeyMapDictionary _Right) : base(_Right)
        {
        }

        public IntKeyMapDictionary()
        {
        }

        /// <summary>
        /// Both accessors call insert_node with a key-only pair instead of doing a lookup, so
        /// reading a key can add an entry for it; inserted.first is the node that holds the key.
        /// </summary>
        public virtual string this[int _Key]
        {
            get
            {
                GenericPair<IntKeyNode, bool> inserted = null;
                insert_node(ref inserted, new GenericPair<int, string>(_Key));
                return inserted.first._Value.second;
            }
            set
            {
                GenericPair<IntKeyNode, bool> inserted = null;
                insert_node(ref inserted, new GenericPair<int, string>(_Key));
                inserted.first._Value.second = value;
            }
        }

        int ICollection<KeyValuePair<int, string>>.Count
        {
            get { return _Mysize; }
        }

        bool ICollection<KeyValuePair<int, string>>.IsReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// The walk goes backward from the head, so the last node is written to _Dest[_First +
        /// _Mysize - 1]. Example: with 3 entries and _First = 2, slots 4, 3 and 2 are filled, which
        /// leaves the array in iteration order.
        /// </summary>
        void ICollection<KeyValuePair<int, string>>.CopyTo(KeyValuePair<int, string>[] _Dest, int _First)
        {
            IntKeyNode node = _Myhead;
            for (int index = _Mysize - 1; index >= 0; index--)
            {
                node = node.prev_node();
                _Dest[index + _First] = new KeyValuePair<int, string>(node._Value.first, node._Value.second);
            }
        }

        IEnumerator<KeyValuePair<int, string>> IEnumerable<KeyValuePair<int, string>>.GetEnumerator()
        {
            return new IntKeyEnumerator(_Myhead._Left);
        }

        void IDictionary<int, string>.Add(int _Keyval, string _Mappedval)
        {
            GenericPair<IntKeyNode, bool> inserted = null;
            insert_node(ref inserted, new GenericPair<int, string>(_Keyval, _Mappedval));
        }

        void ICollection<KeyValuePair<int, string>>.Add(KeyValuePair<int, string> _Kvpair)
        {
            GenericPair<IntKeyNode, bool> inserted = null;
            insert_node(ref inserted, new GenericPair<int, string>(_Kvpair.Key, _Kvpair.Value));
        }

        void ICollection<KeyValuePair<int, string>>.Clear()
        {
            clear();
        }

        /// <summary>
        /// This is a linear scan that compares key and value together through GenericPair.Equals.
        /// </summary>
        bool ICollection<KeyValuePair<int, string>>.Contains(KeyValuePair<int, string> _Kvpair)
        {
            GenericPair<int, string> pair = new GenericPair<int, string>(_Kvpair.Key, _Kvpair.Value);
            for (IntKeyNode node = _Myhead._Left; node != _Myhead; node = node.next_node())
            {
                if (pair.Equals(node._Value))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Erases the whole range from lower_bound to upper_bound, so every node with the key is
        /// removed. erase_node returns the next node, which keeps the loop valid.
        /// </summary>
        bool IDictionary<int, string>.Remove(int _Keyval)
        {
            IntKeyNode node = lower_bound_node(_Keyval);
            IntKeyNode last = upper_bound_node(_Keyval);
            int erased = 0;
            while (node != last)
            {
                node = erase_node(node);
                erased++;
            }
            return erased != 0;
        }

        bool ICollection<KeyValuePair<int, string>>.Remove(KeyValuePair<int, string> _Kvpair)
        {
            for (IntKeyNode node = _Myhead._Left; node != _Myhead; node = node.next_node())
            {
                // The static object.Equals also handles null strings. Only the first matching node
                // is erased.
                if (_Kvpair.Key.Equals(node._Value.first) && Equals(_Kvpair.Value, node._Value.second))
                {
                    erase_node(node);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Keys and Values return new lists built in iteration order, so later map changes do not
        /// show in them.
        /// </summary>
        ICollection<int> IDictionary<int, string>.Keys
        {
            get
            {
                List<int> keys = new List<int>();
                for (IntKeyNode node = _Myhead._Left; node != _Myhead; node = node.next_node())
                {
                    keys.Add(node._Value.first);
                }
                return keys;
            }
        }

        ICollection<string> IDictionary<int, string>.Values
        {
            get
            {
                List<string> values = new List<string>();
                for (IntKeyNode node = _Myhead._Left; node != _Myhead; node = node.next_node())
                {
                    values.Add(node._Value.second);
                }
                return values;
            }
        }

        bool IDictionary<int, string>.ContainsKey(int _Keyval)
        {
            IntKeyNode node = lower_bound_node(_Keyval);
            IntKeyNode last = upper_bound_node(_Keyval);
            return node != last;
        }

        /// <summary>
        /// find returns an iterator on the head when the key is missing, which is why the result is
        /// compared with an iterator built on _Myhead.
        /// </summary>
        bool IDictionary<int, string>.TryGetValue(int _Keyval, out string _Mappedval)
        {
            IntKeyIterator position = find(_Keyval);
            IntKeyIterator end = new IntKeyIterator();
            end._Mynode = _Myhead;
            if (position.equal_to(ref end))
            {
                _Mappedval = null;
                return false;
            }
            _Mappedval = position._Mynode._Value.second;
            return true;
        }
    }
}
