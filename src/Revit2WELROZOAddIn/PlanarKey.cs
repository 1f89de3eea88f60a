/*
 * Keys a plane by its normal and origin, each wrapped in FuzzyPoint so two keys match when both
 * vectors are almost equal.
 */
using System.Runtime.InteropServices;

using Autodesk.Revit.DB;


namespace Revit2WELROZOAddIn
{
internal class PlanarKey
{
	public FuzzyPoint m_Norm;
	public FuzzyPoint m_Origin;

	public FuzzyPoint Norm()
		{
		return m_Norm;
		}

	public FuzzyPoint Origin()
		{
		return m_Origin;
		}

	public PlanarKey(XYZ norm, XYZ origin)
		{
		m_Norm = new FuzzyPoint(norm);
		m_Origin = new FuzzyPoint(origin);
		}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool operator ==(PlanarKey first, PlanarKey second)
		{
		if ((object)first == null)
			return (object)second == null;
		if ((object)second == null)
			return false;
		// Origins are compared first; a mismatch returns false without checking the normals.
		if (first.m_Origin != second.m_Origin)
			return false;
		return first.m_Norm == second.m_Norm;
		}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool operator !=(PlanarKey first, PlanarKey second)
		{
		return !(first == second);
		}

	[return: MarshalAs(UnmanagedType.U1)]
	public override bool Equals(object obj)
		{
		if (obj == null)
			return false;
		PlanarKey other = obj as PlanarKey;
		return this == other;
		}

	public override int GetHashCode()
		{
		// Summing the two FuzzyPoint hashes ties the key's hash to the same coordinate buckets
		// that FuzzyPoint uses.
		return m_Norm.GetHashCode() + m_Origin.GetHashCode();
		}
}
}
