/*
 * Adds a view of the same map as a collection of GenericPair<string, ElementIdSet> elements on top
 * of the dictionary interface. insert wraps insert_node and turns the returned node into an
 * iterator, while the explicit ICollection members reuse insert_node, clear, _Mysize and forward
 * walks from _Myhead._Left back to _Myhead. Contains and Remove scan all nodes.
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
		MapPairCollection
		: MapDictionary, System.Collections.Generic.ICollection<GenericPair<string, ElementIdSet > >, System.Collections.Generic.IEnumerable<GenericPair<string, ElementIdSet > >
		{	// wraps map<Key, Mapped> as a collection of pairs
		public MapPairCollection(MapPairCollection _Right)
			: base((MapDictionary)_Right)
			{	// copy from _Right
			}
		public MapPairCollection()
			{	// construct empty map
			}
		/// <summary>
		/// insert_node fills t with a node and a flag; the node is wrapped in a new iterator and
		/// both go back through _Result, replacing what it held.
		/// </summary>
		public void insert(ref GenericPair<DocPathIterator, bool> _Result, GenericPair<string, ElementIdSet > _Val)
			{	// insert value _Val, return iterator and success flag
			GenericPair<DocPathNode, bool> t = null;
			insert_node(ref t, _Val);
			DocPathIterator _Where = new DocPathIterator();
			_Where._Mynode = t.first;
			_Result = new GenericPair<DocPathIterator, bool>(_Where, t.second);
			}

		#region ICollection<value_type> Members
		int System.Collections.Generic.ICollection<GenericPair<string, ElementIdSet > >.Count
			{	// test if container is empty
			get {
				return _Mysize;
				}
			}
		bool System.Collections.Generic.ICollection<GenericPair<string, ElementIdSet > >.IsReadOnly
			{	// test if container is read-only
			get {
				return false;
				}
			}
		void System.Collections.Generic.ICollection<GenericPair<string, ElementIdSet > >.CopyTo(GenericPair<string, ElementIdSet >[] _Dest, int _First)
			{	// copy map to array
			DocPathNode node = _Myhead;
			// As in the dictionary CopyTo, the last element lands at _First + _Mysize - 1 and the
			// first at _First.
			for (int _Idx = _Mysize; 0 <= --_Idx; )
				{	// order reversed twice
				node = node.prev_node();
				_Dest[_Idx + _First] = node._Value;
				}
			}
		System.Collections.Generic.IEnumerator<GenericPair<string, ElementIdSet > > System.Collections.Generic.IEnumerable<GenericPair<string, ElementIdSet > >.GetEnumerator()
			{	// get enumerator
			// The cast requires the node type to implement INode for this pair type.
			return (new TreeEnumerator<string, GenericPair<string, ElementIdSet > >((Microsoft.VisualC.StlClr.Generic.INode<GenericPair<string, ElementIdSet > >)_Myhead._Left));
			}
		void System.Collections.Generic.ICollection<GenericPair<string, ElementIdSet > >.Add(GenericPair<string, ElementIdSet > _Val)
			{	// insert element
			GenericPair<DocPathNode, bool> _Dummy = null;
			insert_node(ref _Dummy, _Val);
			}
		void System.Collections.Generic.ICollection<GenericPair<string, ElementIdSet > >.Clear()
			{	// erase all
			this.clear();
			}
		bool System.Collections.Generic.ICollection<GenericPair<string, ElementIdSet > >.Contains(GenericPair<string, ElementIdSet > _Val)
			{	// tests if value_type is in the map
			for (DocPathNode itr = _Myhead._Left; itr != _Myhead; itr = itr.next_node())
				if (_Val.Equals(itr._Value))
					return true;
			return false;
			}
		bool System.Collections.Generic.ICollection<GenericPair<string, ElementIdSet > >.Remove(GenericPair<string, ElementIdSet > _Val)
			{	// remove one element equal to _Val
			// Later pairs equal to _Val stay in place, since the method returns after the first
			// erase.
			for (DocPathNode itr = _Myhead._Left; itr != _Myhead; itr = itr.next_node())
				if (_Val.first.Equals(itr._Value.first) && Equals(_Val.second, itr._Value.second))
					{	// erase
					erase_node(itr);
					return true;
					}
			return false;
			}
		#endregion
		}
	}
}
