/*
 * Presents the inherited node map as an IDictionary<string, ElementIdSet> by routing each
 * interface call to base operations. Inserts and the indexer go through insert_node, key removal
 * and key tests walk the nodes between lower_bound_node and upper_bound_node, and TryGetValue uses
 * find. Forward walks start at _Myhead._Left and stop on returning to _Myhead, which marks the
 * end. Keys and Values build fresh lists, so later edits to the map do not change them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using Microsoft.VisualC;
using Microsoft.VisualC.StlClr;
using System.Collections;
namespace cliext {
namespace impl {
	public class
		MapDictionary
		: DocElementMapBase, System.Collections.Generic.IDictionary<string, ElementIdSet> {
		// wraps map<Key, Mapped>
		public MapDictionary(MapDictionary _Right)
			: base((DocElementMapBase)_Right)
			{	// copy from _Right
			}
		public MapDictionary()
			{	// construct empty map
			}
		// properties
		public virtual ElementIdSet this[string _Key]
			{	// insert or return element
			// A read of a missing key leaves the new key in the map rather than throwing.
			get {
				// find insertion point and insert key if not there
				GenericPair<DocPathNode, bool> t = null;
				insert_node(ref t, new GenericPair<string, ElementIdSet >(_Key));
				return (t.first._Value.second);
				}
			// Uses the same insert step, then overwrites the mapped value on whichever node
			// insert_node reports, whether new or already holding the key.
			set {
				GenericPair<DocPathNode, bool> t = null;
				insert_node(ref t, new GenericPair<string, ElementIdSet >(_Key));
				t.first._Value.second = value;
				}
			}

		#region ICollection<string, ElementIdSet > Members
		int System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string, ElementIdSet >>.Count
			{	// test if map is empty
			get {
				return _Mysize;
				}
			}
		bool System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string, ElementIdSet >>.IsReadOnly
			{	// test if container is read-only
			get {
				return false;
				}
			}
		void System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string, ElementIdSet >>.CopyTo(System.Collections.Generic.KeyValuePair<string, ElementIdSet >[] _Dest, int _First)
			{	// copy contents to array
			// Stepping back from the head reaches the last element first, and filling indexes from
			// the top down keeps forward order: with three elements and _First 2, the writes go to
			// 4, 3, then 2. _Dest needs _Mysize slots from _First or the array write throws.
			DocPathNode node = _Myhead;
			for (int _Idx = _Mysize; 0 <= --_Idx; )
				{	// order reversed twice
				node = node.prev_node();
				_Dest[_Idx + _First] = new System.Collections.Generic.KeyValuePair<string, ElementIdSet >(node._Value.first, node._Value.second);
				}
			}
		System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, ElementIdSet >> System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, ElementIdSet >>.GetEnumerator()
			{	// get enumerator
			return (new NodeEnumerator(_Myhead._Left));
			}
		#endregion

		#region IDictionary<string, ElementIdSet > Members
		void System.Collections.Generic.IDictionary<string, ElementIdSet >.Add(string _Keyval, ElementIdSet _Mappedval)
			{	// insert element into map
			// The result pair is discarded, so the caller gets no sign of whether a node was
			// added.
			GenericPair<DocPathNode, bool> t = null;
			insert_node(ref t, new GenericPair<string, ElementIdSet >(_Keyval, _Mappedval));
			}
		void System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string, ElementIdSet >>.Add(System.Collections.Generic.KeyValuePair<string, ElementIdSet > _Kvpair)
			{	// insert KeyValuePair into map
			GenericPair<DocPathNode, bool> t = null;
			insert_node(ref t, new GenericPair<string, ElementIdSet >(_Kvpair.Key, _Kvpair.Value));
			}
		void System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string, ElementIdSet >>.Clear()
			{	// clear the container
			this.clear();
			}
		bool System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string, ElementIdSet >>.Contains(System.Collections.Generic.KeyValuePair<string, ElementIdSet > _Kvpair)
			{	// tests if KeyValuePair is in the map
			GenericPair<string, ElementIdSet > _Val = new GenericPair<string, ElementIdSet >(_Kvpair.Key, _Kvpair.Value);
			// Compares whole pairs against every node in turn, so the cost grows with the map
			// size.
			for (DocPathNode itr = _Myhead._Left; itr != _Myhead; itr = itr.next_node())
				if (_Val.Equals(itr._Value))
					return true;
			return false;
			}
		bool System.Collections.Generic.IDictionary<string, ElementIdSet >.Remove(string _Keyval)
			{	// erase and count all that match
			int _Num = 0;
			// Both bounds are fixed before erasing; the loop advances only by taking erase_node's
			// result, counts each removal, and any count above zero means the key was present.
			for (DocPathNode t = lower_bound_node(_Keyval), u = upper_bound_node(_Keyval); t != u; ++_Num)
				t = erase_node(t);	// erase and count
			return (_Num != 0);
			}
		bool System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string, ElementIdSet >>.Remove(System.Collections.Generic.KeyValuePair<string, ElementIdSet > _Kvpair)
			{	// remove one element equal to _Kvpair
			// Only the first node matching both key and mapped value is erased, and the method
			// returns at once so the loop never steps from an erased node.
			for (DocPathNode itr = _Myhead._Left; itr != _Myhead; itr = itr.next_node())
				if (_Kvpair.Key.Equals(itr._Value.first) && Equals(_Kvpair.Value, itr._Value.second))
					{	// erase
					erase_node(itr);
					return true;
					}
			return false;
			}
		System.Collections.Generic.ICollection<string> System.Collections.Generic.IDictionary<string, ElementIdSet >.Keys
			{	// return collection of keys
			get {
				// The list is a copy built by walking iterators from the first node up to an end
				// iterator on _Myhead.
				System.Collections.Generic.List<string> _Result = new System.Collections.Generic.List<string>();
				DocPathIterator _End = new DocPathIterator();
				_End._Mynode = _Myhead;
				DocPathIterator _First = new DocPathIterator();
				_First._Mynode = _Myhead._Left;
				for (; !_First.equal_to(ref _End); _First._Mynode = _First._Mynode.next_node())
					_Result.Add(_First._Mynode._Value.first);
				return _Result;
				}
			}
		System.Collections.Generic.ICollection<ElementIdSet > System.Collections.Generic.IDictionary<string, ElementIdSet >.Values
			{	// return collection of values
			get {
				System.Collections.Generic.List<ElementIdSet > _Result = new System.Collections.Generic.List<ElementIdSet >();
				DocPathIterator _End = new DocPathIterator();
				_End._Mynode = _Myhead;
				DocPathIterator _First = new DocPathIterator();
				_First._Mynode = _Myhead._Left;
				for (; !_First.equal_to(ref _End); _First._Mynode = _First._Mynode.next_node())
					_Result.Add(_First._Mynode._Value.second);
				return _Result;
				}
			}
		bool System.Collections.Generic.IDictionary<string, ElementIdSet >.ContainsKey(string _Keyval)
			{	// count elements with key equal to _Keyval
			int _Num = 0;
			// If both bounds are the same node the range is empty, the count stays zero and the
			// result is false.
			for (DocPathNode t = lower_bound_node(_Keyval), u = upper_bound_node(_Keyval); t != u; t = t.next_node())
				++_Num;	// count
			return (_Num != 0);
			}
		bool System.Collections.Generic.IDictionary<string, ElementIdSet >.TryGetValue(string _Keyval, out ElementIdSet _Mappedval)
			{	// find first element with key equal to _Keyval
			DocPathIterator _Where = this.find(_Keyval);
			DocPathIterator _End = new DocPathIterator();
			_End._Mynode = _Myhead;
			// An iterator equal to one on _Myhead means find found nothing, so the out value gets
			// its default.
			if (_Where.equal_to(ref _End))
				{
				_Mappedval = default(ElementIdSet);
				return false;
				}
			_Mappedval = _Where._Mynode._Value.second;
			return true;
			}
		#endregion
		}
	}
}
