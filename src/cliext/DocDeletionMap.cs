/*
 * Maps each key to a StringSet in a red-black tree, leaving insertion, lookup and balancing to
 * TreeCore. The overrides give TreeCore refs to StringKeyNode's own link and colour fields, so the
 * shared tree code rewires nodes in place. Keys and their order come from KeyOrderTraits. find and
 * insert wrap the nodes TreeCore returns in DocDeletionIterator, and enumeration walks the nodes
 * in key order.
 */
using System.Collections;
using System.Collections.Generic;
using Microsoft.VisualC.StlClr;
using Microsoft.VisualC.StlClr.Generic;
using cliext.impl;

namespace cliext
{
	public class DocDeletionMap : TreeCore<StringKeyNode, string, GenericPair<string, StringSet>>, IEnumerable<KeyValuePair<string, StringSet>>
	{	// document path -> UniqueIds of the deleted elements
		internal readonly KeyOrderTraits _Mytraits = new KeyOrderTraits();

		/// <summary>
		/// Returning a ref lets TreeCore assign through these accessors; for example, left(_Myhead)
		/// = _Newnode writes the head's _Left field directly.
		/// </summary>
		internal override ref StringKeyNode left(StringKeyNode _Node) { return ref _Node._Left; }
		internal override ref StringKeyNode right(StringKeyNode _Node) { return ref _Node._Right; }
		internal override ref StringKeyNode parent(StringKeyNode _Node) { return ref _Node._Parent; }
		internal override ref StringKeyNode head(StringKeyNode _Node) { return ref _Node._Head; }
		internal override ref sbyte color(StringKeyNode _Node) { return ref _Node._Color; }
		internal override ref IBidirectionalContainer<GenericPair<string, StringSet>> cont(StringKeyNode _Node) { return ref _Node._Mycont; }

		internal override StringKeyNode buy_node(StringKeyNode _Larg, StringKeyNode _Parg, StringKeyNode _Rarg, StringKeyNode _Harg, GenericPair<string, StringSet> _Val, sbyte _Carg)
			{
			return new StringKeyNode(_Larg, _Parg, _Rarg, _Harg, _Val, _Carg);
			}

		internal override string get_key(GenericPair<string, StringSet> _Val)
			{
			return KeyOrderTraits.get_key(ref _Val);
			}

		internal override bool comp(string _Left, string _Right)
			{
			return _Mytraits.comp(_Left, _Right);
			}

		/// <summary>
		/// A missing key yields the head node, not null, so absence shows as _Mynode being the
		/// tree's _Myhead.
		/// </summary>
		public DocDeletionIterator find(string _Keyval)
			{
			DocDeletionIterator _Where = new DocDeletionIterator();
			_Where._Mynode = find_node(_Keyval);
			return _Where;
			}

		/// <summary>
		/// An existing key is not overwritten, because this map does not override _Multi. The node
		/// already holding the key comes back with false, and _Val's StringSet is not stored.
		/// </summary>
		public void insert(ref GenericPair<DocDeletionIterator, bool> _Result, GenericPair<string, StringSet> _Val)
			{	// insert _Val, return its position and whether it is new
			GenericPair<StringKeyNode, bool> _Inserted = null;
			insert_node(ref _Inserted, _Val);
			DocDeletionIterator _Where = new DocDeletionIterator();
			_Where._Mynode = _Inserted.first;
			_Result = new GenericPair<DocDeletionIterator, bool>(_Where, _Inserted.second);
			}

		/// <summary>
		/// _Myhead._Left is the node with the least key; in an empty map it is the head itself.
		/// </summary>
		IEnumerator<KeyValuePair<string, StringSet>> IEnumerable<KeyValuePair<string, StringSet>>.GetEnumerator()
			{
			return new StringKeyEnumerator(_Myhead._Left);
			}
	}

	public struct DocDeletionIterator
	{	// position in DocDeletionMap
		public StringKeyNode _Mynode;

		public bool equal_to(ref DocDeletionIterator _Right)
			{
			// Equality is node identity, so iterators from two different maps never compare equal.
			return _Mynode == _Right._Mynode;
			}
	}

	public class DocDeletionPairFactory
	{
		public static GenericPair<string, StringSet> make_value(string _Key, StringSet _Mapped)
			{
			return new GenericPair<string, StringSet>(_Key, _Mapped);
			}
	}
}
