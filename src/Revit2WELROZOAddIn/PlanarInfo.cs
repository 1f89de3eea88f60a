/*
 * Holds a list of triangle indices plus a map from each vertex index to the set of triangle
 * indices that touch it.
 */
using System.Collections.Generic;


namespace Revit2WELROZOAddIn
{
internal class PlanarInfo
{
	public IList<int> TriangleList;
	public Dictionary<int, HashSet<int>> TrianglesAtVertexList;

	public PlanarInfo()
		{
		TriangleList = new List<int>();
		TrianglesAtVertexList = new Dictionary<int, HashSet<int>>();
		}

	public void AddTriangleIndexToVertexGrouping(int triangleIndex, int vertex)
		{
		HashSet<int> triangles = null;
		// The set is created on the first call for a vertex; a repeated triangle index is absorbed
		// by the HashSet.
		if (TrianglesAtVertexList.TryGetValue(vertex, out triangles))
			{
			triangles.Add(triangleIndex);
			}
		else
			{
			triangles = new HashSet<int>();
			triangles.Add(triangleIndex);
			TrianglesAtVertexList[vertex] = triangles;
			}
		}
}
}
