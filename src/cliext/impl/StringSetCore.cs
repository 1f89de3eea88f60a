/*
 * A set of strings built on TreeCore, where each value is its own key and the order comes from
 * Module1.IsStringLess. The link and colour overrides give TreeCore refs into StringValueNode's
 * fields. insert and begin wrap nodes in StringSetIterator, whose equal_to compares node identity.
 * The copy constructor first builds an empty head, then inserts each of _Right's values into new
 * nodes.
 */
using Microsoft.VisualC.StlClr;
using Microsoft.VisualC.StlClr.Generic;

namespace cliext.impl
{
	public class StringSetCore : TreeCore<StringValueNode, string, string>
	{	// set of strings, the base of StringSet
		public StringSetCore()
			{
			}

		public StringSetCore(StringSetCore _Right)
			: base(_Right)
			{
			}

		internal override ref StringValueNode left(StringValueNode _Node) { return ref _Node._Left; }
		internal override ref StringValueNode right(StringValueNode _Node) { return ref _Node._Right; }
		internal override ref StringValueNode parent(StringValueNode _Node) { return ref _Node._Parent; }
		internal override ref StringValueNode head(StringValueNode _Node) { return ref _Node._Head; }
		internal override ref sbyte color(StringValueNode _Node) { return ref _Node._Color; }
		internal override ref IBidirectionalContainer<string> cont(StringValueNode _Node) { return ref _Node._Mycont; }

		internal override StringValueNode buy_node(StringValueNode _Larg, StringValueNode _Parg, StringValueNode _Rarg, StringValueNode _Harg, string _Val, sbyte _Carg)
			{
			return new StringValueNode(_Larg, _Parg, _Rarg, _Harg, _Val, _Carg);
			}

		internal override string get_key(string _Val)
			{
			// Because the value is the key, a lookup compares whole strings.
			return _Val;
			}

		internal override bool comp(string _Left, string _Right)
			{
			return Module1.IsStringLess(_Left, _Right);
			}

		/// <summary>
		/// Inserting a string that is already present adds nothing; the existing node comes back
		/// with false.
		/// </summary>
		public void insert(ref GenericPair<StringSetIterator, bool> _Result, string _Val)
			{	// insert _Val, return its position and whether it is new
			GenericPair<StringValueNode, bool> _Inserted = null;
			insert_node(ref _Inserted, _Val);
			StringSetIterator _Where = new StringSetIterator();
			_Where._Mynode = _Inserted.first;
			_Result = new GenericPair<StringSetIterator, bool>(_Where, _Inserted.second);
			}

		/// <summary>
		/// _Myhead._Left holds the least string. In an empty set it is the head itself, so begin
		/// then matches any iterator on the head.
		/// </summary>
		public StringSetIterator begin()
			{
			StringSetIterator _Where = new StringSetIterator();
			_Where._Mynode = _Myhead._Left;
			return _Where;
			}
	}
}

namespace cliext
{
	public struct StringSetIterator
	{	// position in a StringSet
		public cliext.impl.StringValueNode _Mynode;

		public bool equal_to(ref StringSetIterator _Right)
			{
			return _Mynode == _Right._Mynode;
			}
	}
}
