/*
 * Maps document paths to ElementIdSet values in a NodeTree. Keys are ordered by
 * DocElementMapTraits, whose default comparer is Module1.IsStringLess. find wraps the node
 * NodeTree locates in a DocPathIterator. NodeEnumerator turns each stored GenericPair into a
 * KeyValuePair for generic enumeration.
 */
using System.Collections.Generic;
using Microsoft.VisualC.StlClr;
using Microsoft.VisualC.StlClr.Generic;

namespace cliext.impl
{
	public class DocPathNode : TreeNodeBase<DocPathNode, GenericPair<string, ElementIdSet>>
	{	// node of DocElementMapBase
	}

	public class DocElementMapBase : NodeTree<DocPathNode, string, GenericPair<string, ElementIdSet>>
	{	// document path -> ElementIdSet map, the base of StringKeyMap
		/// <summary>
		/// This initializer runs before the base constructor, so comp already has its delegate if
		/// it is called during base construction.
		/// </summary>
		internal readonly DocElementMapTraits _Mytraits = new DocElementMapTraits();

		public DocElementMapBase()
			{
			}

		public DocElementMapBase(DocElementMapBase _Right)
			: base(_Right)
			{
			}

		internal override string get_key(GenericPair<string, ElementIdSet> _Val)
			{
			return DocElementMapTraits.get_key(ref _Val);
			}

		internal override bool comp(string _Left, string _Right)
			{
			return _Mytraits.comp(_Left, _Right);
			}

		public DocPathIterator find(string _Keyval)
			{
			DocPathIterator _Where = new DocPathIterator();
			_Where._Mynode = find_node(_Keyval);
			return _Where;
			}
	}

	public struct DocPathIterator
	{	// position in DocElementMapBase
		public DocPathNode _Mynode;

		/// <summary>
		/// Equality is node identity; iterators on equal keys in two different maps differ.
		/// </summary>
		public bool equal_to(ref DocPathIterator _Right)
			{
			return _Mynode == _Right._Mynode;
			}
	}

	internal class NodeEnumerator : TreeEnumerator<string, GenericPair<string, ElementIdSet>>, IEnumerator<KeyValuePair<string, ElementIdSet>>
	{	// walks DocElementMapBase as key/value pairs
		public NodeEnumerator(INode<GenericPair<string, ElementIdSet>> _First)
			: base(_First)
			{
			}

		/// <summary>
		/// Declared new, this hides the base Current and serves the IEnumerator&lt;KeyValuePair&gt;
		/// interface. Code typed as the base class still gets the GenericPair.
		/// </summary>
		public new KeyValuePair<string, ElementIdSet> Current
			{
			get
				{
				GenericPair<string, ElementIdSet> _Left = base.Current;
				return new KeyValuePair<string, ElementIdSet>(_Left.first, _Left.second);
				}
			}
	}
}
