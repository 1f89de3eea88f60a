/*
 * Wraps a Revit XYZ so that equality is tolerance-based: == and Equals defer to IsAlmostEqualTo,
 * and GetHashCode buckets the coordinate sum.
 */
using System;
using System.Runtime.InteropServices;

using Autodesk.Revit.DB;


namespace Revit2WELROZOAddIn
{
internal class FuzzyPoint
{
	public XYZ m_Point;

	public XYZ Point()
		{
		return m_Point;
		}

	public FuzzyPoint(XYZ pt)
		{
		m_Point = pt;
		}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool operator ==(FuzzyPoint first, FuzzyPoint second)
		{
		// Casting to object avoids re-entering this operator; two nulls are equal, one null
		// against a point is not.
		if ((object)first == null)
			return (object)second == null;
		if ((object)second == null)
			return false;
		return first.m_Point.IsAlmostEqualTo(second.m_Point);
		}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool operator !=(FuzzyPoint first, FuzzyPoint second)
		{
		return !(first == second);
		}

	[return: MarshalAs(UnmanagedType.U1)]
	public override bool Equals(object obj)
		{
		if (obj == null)
			return false;
		FuzzyPoint other = obj as FuzzyPoint;
		return this == other;
		}

	public override int GetHashCode()
		{
		XYZ point = m_Point;
		double sum = point.Z + (point.Y + point.X);
		// For (1, 2, 3): 6 * 10000 + 0.3142 = 60000.3142, floored to 60000 before hashing.
		return Math.Floor(sum * 10000d + 0.3142).GetHashCode();
		}
}
}
