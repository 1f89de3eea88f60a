using System;
using Autodesk.Revit.DB;
using Revit2WELROZOAddIn;
using cliext.impl;

namespace cliext
{
	public class ElementIdOutput : ListCore<ElementId>
	{	// the ids handed on to the export
	}

	public class StringOutput : ListCore<string>
	{	// the UniqueIds handed on to the export
	}

	public class ElementList : ListCore<Element>
	{	// the elements that failed in the export
	}

	internal class OutputFileVector : VectorCore<CRvtOutputFileData>
	{	// the export's data, one for each document
	}

	public class FaceCollection : VectorCore<Face>
	{
	}

	public class SolidList : VectorCore<Solid>
	{
	}

	public class MeshList : VectorCore<Mesh>
	{
	}

	public class GeometryInstanceList : VectorCore<GeometryInstance>
	{
	}

	// The ids, maps and strings that the export's native writer records (that part is not in
	// these sources): the add-in only creates and disposes them.
	public class IdSet : IDisposable
	{
		/// <summary>
		/// Dispose releases nothing here; it exists so the set can be used in a using block.
		/// </summary>
		public void Dispose() { }
	}

	/// <summary>
	/// Unlike the other sets and maps here, IntSet has no Dispose, so it cannot go in a using
	/// block.
	/// </summary>
	public class IntSet
	{
	}

	public class ElementMap : IDisposable
	{
		public void Dispose() { }
	}

	public class TransformMap : IDisposable
	{
		public void Dispose() { }
	}

	public class StringMap : IDisposable
	{
		public void Dispose() { }
	}
}

namespace cliext.impl
{
	public class DocumentVectorBase : VectorCore<Document>
	{	// vector of documents, the base of DocumentList
		public DocumentVectorBase()
			{
			}

		public DocumentVectorBase(DocumentVectorBase _Right)
			: base(_Right)
			{
			}
	}
}

/// <summary>
/// This is in the global namespace rather than cliext, and it is visible only inside this assembly.
/// </summary>
internal class FaceList : cliext.impl.VectorCore<PlanarFace>
{	// vector of planar faces
}
