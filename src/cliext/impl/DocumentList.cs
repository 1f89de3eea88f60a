using System.Collections.Generic;
using Autodesk.Revit.DB;
using Microsoft.VisualC.StlClr;

namespace cliext
{
	namespace impl
	{
		//
		// shorthand to declare vector of handles
		//
		public class DocumentList : DocumentVectorBase, ICollection<Document>, IEnumerable<Document>, IList<Document>
		{	// vector
			public DocumentList(DocumentList _Right)
				: base((DocumentVectorBase)_Right)
			{	// construct by copying DocumentVectorBase
			}

			public DocumentList()
			{	// default construct
			}

			public DocumentList op_Assign(DocumentList _Right)
			{	// assign
				base.op_Assign((DocumentVectorBase)_Right);
				return this;
			}

			int ICollection<Document>.Count
			{	// get ICollection<Document>::Count property
				get
				{
					return _Mysize;
				}
			}

			bool ICollection<Document>.IsReadOnly
			{	// get ICollection<Document>::IsReadOnly property
				get
				{
					return false;
				}
			}

			/// <summary>
			/// Fills from the last element down, so a destination that is too short throws on the
			/// first write, before any slot changes.
			/// </summary>
			void ICollection<Document>.CopyTo(Document[] _Dest, int _First)
			{	// copy [0, count) to [_First, ...)
				for (int _Index = _Mysize; 0 < _Index; )
				{
					--_Index;
					_Dest[_Index + _First] = at(_Index);
				}
			}

			IEnumerator<Document> IEnumerable<Document>.GetEnumerator()
			{	// get enumerator
				return new VectorEnumerator<Document>((IVector<Document>)this, 0);
			}

			void ICollection<Document>.Add(Document _Val)
			{	// insert an element at end
				// Appends at the current size.
				insert_n(_Mysize, 1, _Val);
			}

			void ICollection<Document>.Clear()
			{	// erase all
				erase_n(0, _Mysize);
			}

			/// <summary>
			/// Equals is called on _Val, so a null _Val throws NullReferenceException once the list
			/// is non-empty.
			/// </summary>
			bool ICollection<Document>.Contains(Document _Val)
			{	// test if _Val is an element
				for (int _Idx = 0; _Idx != _Mysize; ++_Idx)
					if (((object)_Val).Equals((object)at(_Idx)))
						return true;
				return false;
			}

			bool ICollection<Document>.Remove(Document _Val)
			{	// erase first element matching _Val
				// Only the first match is removed, and later equal elements stay.
				for (int _Idx = 0; _Idx != _Mysize; ++_Idx)
					if (((object)_Val).Equals((object)at(_Idx)))
					{	// erase
						erase_n(_Idx, _Idx + 1);
						return true;
					}
				return false;
			}

			int IList<Document>.IndexOf(Document _Val)
			{	// get index of first element matching _Val
				// Matches by reference identity, unlike Contains and Remove, which call Equals.
				for (int _Idx = 0; _Idx < _Mysize; ++_Idx)
					if ((object)at(_Idx) == (object)_Val)
						return _Idx;	// found, return index
				return -1;	// indicate failure
			}

			void IList<Document>.Insert(int _Idx, Document _Val)
			{	// insert element at _Idx
				insert_n(_Idx, 1, _Val);
			}

			void IList<Document>.RemoveAt(int _Idx)
			{	// erase element at _Idx
				erase_n(_Idx, _Idx + 1);
			}
		}

		//
		// shorthand to declare vector of handles
		//
		public class DocumentListImpl : DocumentList
		{	// vector
			public DocumentListImpl(DocumentListImpl _Right)
				: base((DocumentList)_Right)
			{	// construct by copying DocumentList
			}

			public DocumentListImpl()
			{	// default construct
			}

			public DocumentListImpl op_Assign(DocumentListImpl _Right)
			{	// assign
				((DocumentVectorBase)this).op_Assign((DocumentVectorBase)_Right);
				return this;
			}
		}
	}

	//
	// shorthand to declare vector of handles
	//
	public class DocumentVector : cliext.impl.DocumentListImpl
	{	// vector
		public DocumentVector(DocumentVector _Right)
			: base((cliext.impl.DocumentListImpl)_Right)
		{	// construct by copying DocumentListImpl
		}

		public DocumentVector()
		{	// default construct
		}

		public DocumentVector op_Assign(DocumentVector _Right)
		{	// assign
			((cliext.impl.DocumentVectorBase)this).op_Assign((cliext.impl.DocumentVectorBase)_Right);
			return this;
		}

		/// <summary>
		/// Goes through the DocumentVector copy constructor, so the clone keeps the most-derived
		/// type rather than a base vector.
		/// </summary>
		public override object Clone()
		{	// clone
			return new DocumentVector(this);
		}
	}
}
