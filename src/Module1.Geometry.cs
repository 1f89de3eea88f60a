/*
 * Provides static geometry helpers for Revit elements: distances, bounding-box overlap,
 * axis-alignment rotations, face and edge-loop measurements, and a recursive solid collector. The
 * face helpers walk each edge loop of a PlanarFace and keep only straight edges. They test those
 * edges against a direction with AreLinesPerpendicular and build points with GetCurvePoint.
 * GetSolidsFromElement feeds an element's geometry into CollectSolids, which recurses into
 * geometry instances and multiplies top-level instance transforms into a caller-supplied
 * Transform. GetSolidType opens the instance's family document, counts its form elements by class,
 * and closes it without saving.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using Autodesk.Revit;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Analysis;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using Autodesk.Revit.Exceptions;
using System.Management;
using System.Windows;
using cliext;
using std;
using Revit2WELROZOAddIn;

internal partial class Module1
{
	/// <summary>
	/// Compares Min and Max exactly as stored, without applying either box's Transform, so both
	/// boxes must already share one coordinate system. The comparisons are strict, so boxes that
	/// only touch on a face, edge or corner count as intersecting. A null box yields false.
	/// </summary>
	internal static bool BoundingBoxesIntersect(BoundingBoxXYZ child, BoundingBoxXYZ parent)
	{
		bool result;
		if ((child == null) || (parent == null))
		{
			return false;
		}
		if (((parent.Max.X < child.Min.X) || (child.Max.X < parent.Min.X)) || ((parent.Max.Y < child.Min.Y) || (child.Max.Y < parent.Min.Y)) || ((parent.Max.Z < child.Min.Z) || (child.Max.Z < parent.Min.Z)))
		{
			result = false;
			return result;
		}
		result = true;
		return result;
	}
	/// <summary>
	/// Gives the 2D Euclidean distance in the XY plane; for example (0,0) to (3,4) gives 5.
	/// </summary>
	internal static double PlanarDistanceBetween(double X1, double Y1, double X2, double Y2)
	{
		double num;
		double num2;
		num2 = X1 - X2;
		num = Y1 - Y2;
		return Math.Sqrt(num * num + num2 * num2);
	}
	/// <summary>
	/// Returns -1 as a sentinel when either point is null, which no real distance can equal;
	/// callers must check for it.
	/// </summary>
	internal static double PointDistance(ref XYZ pt1, ref XYZ pt2)
	{
		double result;
		if ((pt1 == null) || (pt2 == null))
		{
			result = -1.0;
			return result;
		}
		result = Math.Sqrt((pt1.Z - pt2.Z) * (pt1.Z - pt2.Z) + ((pt1.Y - pt2.Y) * (pt1.Y - pt2.Y) + (pt1.X - pt2.X) * (pt1.X - pt2.X)));
		return result;
	}
	/// <summary>
	/// Computes exactly what PlanarDistanceBetween computes.
	/// </summary>
	internal static double PlanarDistance(double X1, double Y1, double X2, double Y2)
	{
		double num;
		double num2;
		num2 = X1 - X2;
		num = Y1 - Y2;
		return Math.Sqrt(num * num + num2 * num2);
	}
	internal static double SpatialDistance(double X1, double Y1, double Z1, double X2, double Y2, double Z2)
	{
		double num;
		double num2;
		double num3;
		num3 = X1 - X2;
		num2 = Y1 - Y2;
		num = Z1 - Z2;
		return Math.Sqrt(num2 * num2 + num3 * num3 + num * num);
	}
	/// <summary>
	/// Returns the length of the longest straight edge, in any loop, that AreLinesPerpendicular
	/// accepts against xyzNormal. A null face, or a face with no matching edge, yields 0.
	/// </summary>
	internal static double MaxEdgeLengthAlongNormal(ref PlanarFace pPlanarFace, XYZ xyzNormal)
	{
		bool flag;
		EdgeArrayArray edgeLoops;
		int i;
		double dWidth;
		double num2;
		IEnumerator enumerator;
		IDisposable disposable;
		double result;
		if ((GeometryObject) pPlanarFace == null)
		{
			result = 0.0;
			return result;
		}
		// The flag makes the first matching edge seed the maximum, so the result never stays at
		// the 0 default once any edge matches.
		flag = true;
		dWidth = 0.0;
		edgeLoops = pPlanarFace.EdgeLoops;
		for (i = 0; i < edgeLoops.Size; i++)
		{
			enumerator = edgeLoops.get_Item(i).GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					Curve current = ((Edge) enumerator.Current).AsCurve();
					if (current != null)
					{
						if (current.GetType() == typeof(Line))
						{
							// Builds the edge vector from the points GetCurvePoint gives for
							// indices 0 and 1; its length is the value compared.
							XYZ dir = GetCurvePoint(current, 1).Subtract(GetCurvePoint(current, 0));
							if (AreLinesPerpendicular(ref dir, ref xyzNormal))
							{
								num2 = dir.GetLength();
								if (flag)
								{
									dWidth = num2;
									flag = false;
								}
								else if (num2 > dWidth)
								{
									dWidth = num2;
								}
							}
						}
					}
				}
			}
			finally
			{
				disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}
		result = dWidth;
		return result;
	}
	/// <summary>
	/// Returns |(Origin - pt) · Normal|, the unsigned distance from pt to the face's plane when
	/// Normal has unit length. A null argument also returns 0, which is the same value as a point
	/// lying on the plane.
	/// </summary>
	internal static double DistanceToFacePlane(XYZ pt, PlanarFace pPlanFace)
	{
		XYZ fromOrg;
		double num;
		double result;
		if ((pt == null) || (null == pPlanFace))
		{
			result = 0.0;
			return result;
		}
		fromOrg = pPlanFace.Origin.Subtract(pt);
		num = fromOrg.DotProduct(pPlanFace.Normal);
		result = Math.Abs(num);
		return result;
	}
	/// <summary>
	/// Returns (pt3-pt2)/|pt3-pt2| × (pt1-pt2)/|pt1-pt2|. The result is not normalized: its length
	/// is the sine of the angle at pt2, so three collinear points give a zero vector.
	/// HasMatchingNormal relies on that zero vector to skip degenerate triples.
	/// </summary>
	internal static XYZ CalculateNormal(ref XYZ pt1, ref XYZ pt2, ref XYZ pt3)
	{
		XYZ result;
		XYZ minuend;
		XYZ subtrahend;
		if ((pt1 == null) || (pt2 == null) || (pt3 == null))
		{
			result = null;
			return result;
		}
		minuend = pt1.Subtract(pt2).Normalize();
		subtrahend = pt3.Subtract(pt2).Normalize();
		result = subtrahend.CrossProduct(minuend);
		return result;
	}
	/// <summary>
	/// Treats pt as a direction. It collects straight edges that AreLinesPerpendicular accepts
	/// against pt and, when exactly two are found, returns the vector between their midpoints that
	/// points along pt. Otherwise it returns null.
	/// </summary>
	internal static XYZ GetParallelEdgeOffset(ref PlanarFace pPlanarFace, XYZ pt)
	{
		EdgeArrayArray edgeLoops;
		int i;
		XYZ result;
		XyzVector ps = new XyzVector();
		XYZ TmpPt;
		XYZ MixPt;
		if ((GeometryObject) pPlanarFace == null)
		{
			result = null;
			return result;
		}
		edgeLoops = pPlanarFace.EdgeLoops;
		for (i = 0; i < edgeLoops.Size; i++)
		{
			IDisposable enumerator1;
			IEnumerator enumerator = edgeLoops.get_Item(i).GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					Curve current = ((Edge) enumerator.Current).AsCurve();
					if (current != null)
					{
						if (current.GetType() == typeof(Line))
						{
							XYZ dir = GetCurvePoint(current, 1).Subtract(GetCurvePoint(current, 0));
							if (AreLinesPerpendicular(ref dir, ref pt))
							{
								// Stores the sum of the two points rather than their midpoint; the
								// halving happens once the pair is confirmed.
								ps.push_back(GetCurvePoint(current, 1).Add(GetCurvePoint(current, 0)));
							}
						}
					}
				}
			}
			finally
			{
				enumerator1 = enumerator as IDisposable;
				if (enumerator1 != null)
				{
					enumerator1.Dispose();
				}
			}
		}
		// Only a face with exactly two such edges, like the opposite sides of a rectangle, has a
		// single well-defined offset.
		if (ps.size() != 2)
		{
			result = null;
			return result;
		}
		// Example: a 4x2 rectangle in XY with pt=(0,1,0) has X-direction edges with sums (4,0,0)
		// and (4,4,0). These give midpoints (2,0,0) and (2,2,0), and the code returns (0,2,0)
		// whichever order the edges came in.
		MixPt = new XYZ(ps[0].X * 0.5, ps[0].Y * 0.5, ps[0].Z * 0.5);
		TmpPt = new XYZ(ps[1].X * 0.5, ps[1].Y * 0.5, ps[1].Z * 0.5);
		if (pt.Normalize().IsAlmostEqualTo(MixPt.Subtract(TmpPt).Normalize()))
		{
			result = MixPt.Subtract(TmpPt);
			return result;
		}
		// When neither midpoint difference points along pt (for instance pt is opposite to both,
		// or skewed), null is returned.
		if (!pt.Normalize().IsAlmostEqualTo(TmpPt.Subtract(MixPt).Normalize()))
		{
			result = null;
			return result;
		}
		result = TmpPt.Subtract(MixPt);
		return result;
	}
	/// <summary>
	/// Sums ApproximateLength over each edge loop and returns the loop with the greatest total,
	/// writing that total to *dLen. Loop 0 is the starting candidate, so the face must have at
	/// least one loop. Because the comparison is strict, ties keep the earlier loop.
	/// </summary>
	internal static unsafe EdgeArray GetLongestEdgeLoop(ref PlanarFace face, double* dLen)
	{
		double num;
		int i;
		IEnumerator enumerator;
		IEnumerator enumerator1;
		EdgeArray result;
		EdgeArrayArray edgeLoops = face.EdgeLoops;
		result = edgeLoops.get_Item(0);
		*dLen = 0.0;
		enumerator1 = ((IEnumerable)((EdgeArray) result)).GetEnumerator();
		try
		{
			while (enumerator1.MoveNext())
			{
				Edge current = (Edge)enumerator1.Current;
				*dLen = current.ApproximateLength + *dLen;
			}
		}
		finally
		{
			IDisposable disposable = enumerator1 as IDisposable;
			if (disposable != null)
			{
				disposable.Dispose();
			}
		}
		for (i = 1; i < edgeLoops.Size; i++)
		{
			num = 0.0;
			EdgeArray edges = edgeLoops.get_Item(i);
			enumerator = ((IEnumerable)((EdgeArray) edges)).GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					num = ((Edge) enumerator.Current).ApproximateLength + num;
				}
			}
			finally
			{
				IDisposable disposable3 = enumerator as IDisposable;
				if (disposable3 != null)
				{
					disposable3.Dispose();
				}
			}
			if (num > *dLen)
			{
				result = edges;
				*dLen = num;
			}
		}
		return result;
	}
	/// <summary>
	/// Same selection as the dLen overload, but it writes the winning loop's index to *nIndex
	/// instead of its length. Ties again keep the lower index.
	/// </summary>
	internal static unsafe EdgeArray GetLongestEdgeLoop(ref PlanarFace face, int* nIndex)
	{
		double num;
		int i;
		IEnumerator enumerator;
		IEnumerator enumerator1;
		EdgeArray result;
		EdgeArrayArray edgeLoops = face.EdgeLoops;
		result = edgeLoops.get_Item(0);
		num = 0.0;
		enumerator1 = ((IEnumerable)((EdgeArray) result)).GetEnumerator();
		try
		{
			while (enumerator1.MoveNext())
			{
				Edge current = (Edge)enumerator1.Current;
				num = current.ApproximateLength + num;
			}
		}
		finally
		{
			IDisposable disposable = enumerator1 as IDisposable;
			if (disposable != null)
			{
				disposable.Dispose();
			}
		}
		*nIndex = 0;
		for (i = 1; i < edgeLoops.Size; i++)
		{
			double num2 = 0.0;
			EdgeArray edges = edgeLoops.get_Item(i);
			enumerator = ((IEnumerable)((EdgeArray) edges)).GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					num2 = ((Edge) enumerator.Current).ApproximateLength + num2;
				}
			}
			finally
			{
				IDisposable disposable3 = enumerator as IDisposable;
				if (disposable3 != null)
				{
					disposable3.Dispose();
				}
			}
			if (num2 > num)
			{
				result = edges;
				*nIndex = i;
				num = num2;
			}
		}
		return result;
	}
	internal static unsafe bool CheckFloorRange(CFloorRange* range, OpaqueRecord37* ptAll, OpaqueRecord37* res)
	{
		bool result = false;
		return result;
	}
	internal static unsafe bool CanGetFaceSize(ref PlanarFace face, double* dWidth, double* dHeight)
	{
		bool result = true;
		return result;
	}
	/// <summary>
	/// Uses the cosines of dir's angles to the three axes, which equal the components of dir
	/// divided by its length. The result is therefore pt + dLen times the unit direction of dir
	/// whatever dir's length. For example, pt=(0,0,0), dir=(0,0,5), dLen=2 gives (0,0,2).
	/// </summary>
	internal static XYZ PointAlongDirection(ref XYZ pt, ref XYZ dir, double dLen)
	{
		double num = dir.AngleTo(XYZ.BasisX);
		double num2 = dir.AngleTo(XYZ.BasisY);
		double num3 = dir.AngleTo(XYZ.BasisZ);
		double num4 = Math.Cos(num3) * dLen;
		return new XYZ(pt.X + Math.Cos(num) * dLen, pt.Y + Math.Cos(num2) * dLen, pt.Z + num4);
	}
	/// <summary>
	/// Builds a rotation about the origin by the angle between BasisX and v, about the axis v ×
	/// BasisX. Angles within 1E-06 of zero give Identity.
	/// </summary>
	internal static Transform GetRotationFromXAxis(XYZ v)
	{
		double angle = XYZ.BasisX.AngleTo(v);
		XYZ axis;
		Transform result;
		if (Math.Abs(angle) <= 1E-06)
		{
			result = Transform.Identity;
			return result;
		}
		// When v is opposite to BasisX, the cross product is near zero and gives no usable axis.
		// Angles within about 6.3E-06 of pi (a tolerance relative to pi+angle) therefore use the
		// fixed perpendicular axis BasisZ.
		double num = Math.PI + Math.Abs(angle);
		if (num < 1E-06 || Math.Abs(angle - Math.PI) <= num * 1E-06)
		{
			axis = XYZ.BasisZ;
		}
		else
		{
			axis = v.CrossProduct(XYZ.BasisX);
		}
		result = Transform.CreateRotationAtPoint(axis, angle, XYZ.Zero);
		return result;
	}
	/// <summary>
	/// Same scheme as GetRotationFromXAxis, measured from BasisY, with BasisX as the fallback axis
	/// for the near-pi case.
	/// </summary>
	internal static Transform GetRotationFromYAxis(XYZ v)
	{
		double angle = XYZ.BasisY.AngleTo(v);
		XYZ axis;
		Transform result;
		if (Math.Abs(angle) <= 1E-06)
		{
			result = Transform.Identity;
			return result;
		}
		double num = Math.PI + Math.Abs(angle);
		if (num < 1E-06 || Math.Abs(angle - Math.PI) <= num * 1E-06)
		{
			axis = XYZ.BasisX;
		}
		else
		{
			axis = v.CrossProduct(XYZ.BasisY);
		}
		result = Transform.CreateRotationAtPoint(axis, angle, XYZ.Zero);
		return result;
	}
	/// <summary>
	/// Same scheme measured from BasisZ, with BasisX as the fallback axis for the near-pi case.
	/// </summary>
	internal static Transform GetRotationFromZAxis(XYZ v)
	{
		double angle = XYZ.BasisZ.AngleTo(v);
		XYZ axis;
		Transform result;
		if (Math.Abs(angle) <= 1E-06)
		{
			result = Transform.Identity;
			return result;
		}
		double num = Math.PI + Math.Abs(angle);
		if (num < 1E-06 || Math.Abs(angle - Math.PI) <= num * 1E-06)
		{
			axis = XYZ.BasisX;
		}
		else
		{
			axis = v.CrossProduct(XYZ.BasisZ);
		}
		result = Transform.CreateRotationAtPoint(axis, angle, XYZ.Zero);
		return result;
	}
	/// <summary>
	/// Fills profile, path and transf through GetSweepProfileAndPath only when elem is a Sweep. For
	/// any other element the ref arguments are left as passed in and false is returned.
	/// </summary>
	internal static bool TryGetSweepData(Element elem, ref CurveArrArray profile, ref CurveArrArray path, ref Transform transf)
	{
		Sweep pSwep = elem as Sweep;
		bool result;
		if (null != pSwep)
		{
			GetSweepProfileAndPath(pSwep, ref profile, ref path, ref transf);
			result = true;
		}
		else
		{
			result = false;
		}
		return result;
	}
	/// <summary>
	/// Converts each edge loop into one CurveArray, keeping edge and loop order. Edges whose
	/// AsCurve is null are dropped, but the loop is still appended, so the output has one
	/// CurveArray per input loop even if some are empty.
	/// </summary>
	internal static CurveArrArray ToCurveArrArray(EdgeArrayArray edgeloops)
	{
		CurveArrArray loop = new CurveArrArray();
		IEnumerator enumerator = edgeloops.GetEnumerator();
		try
		{
			EdgeArray edges;
			while (enumerator.MoveNext())
			{
				edges = (EdgeArray) enumerator.Current;
				CurveArray crvLoop = new CurveArray();
				IEnumerator enumerator1 = edges.GetEnumerator();
				try
				{
					Edge edge;
					Curve crve;
					while (enumerator1.MoveNext())
					{
						edge = (Edge) enumerator1.Current;
						crve = edge.AsCurve();
						if ((GeometryObject) crve != null)
						{
							crvLoop.Append(crve);
						}
					}
				}
				finally
				{
					IDisposable disposable = enumerator1 as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				loop.Append(crvLoop);
			}
		}
		finally
		{
			IDisposable disposable2 = enumerator as IDisposable;
			if (disposable2 != null)
			{
				disposable2.Dispose();
			}
		}
		return loop;
	}
	/// <summary>
	/// Classifies the instance's family by which form class occurs exactly once in the family
	/// document. Classes are checked in order: Blend, Extrusion, Sweep, SweptBlend, Revolution. A
	/// family with two extrusions and one sweep therefore gives Sweep. A null instance, symbol,
	/// family or family document yields Unknown before any document is opened.
	/// </summary>
	internal static GeometryUtil.SolidType GetSolidType(FamilyInstance pInc, Element solid)
	{
		Document doc;
		Family fmy;
		IList<Element> elements;
		FilteredElementCollector FECollector;
		IList<Element> Eles;
		FilteredElementCollector Fec2;
		IList<Element> ELes2;
		FilteredElementCollector Fec3;
		IList<Element> E3;
		FilteredElementCollector Fec4;
		IList<Element> E4;
		FilteredElementCollector Fec5;
		GeometryUtil.SolidType result;
		if (null == pInc)
		{
			result = GeometryUtil.SolidType.Unknown;
			return result;
		}
		FamilySymbol symbol = pInc.Symbol;
		if (null == symbol)
		{
			result = GeometryUtil.SolidType.Unknown;
			return result;
		}
		fmy = symbol.Family;
		if (fmy == null)
		{
			result = GeometryUtil.SolidType.Unknown;
			return result;
		}
		doc = fmy.Document.EditFamily(fmy);
		if (null == doc)
		{
			result = GeometryUtil.SolidType.Unknown;
			return result;
		}
		Fec5 = new FilteredElementCollector(doc);
		Fec5.WherePasses(new ElementClassFilter(typeof(Blend)));
		E4 = Fec5.ToElements();
		if (E4.Count != 1)
		{
			Fec4 = new FilteredElementCollector(doc);
			Fec4.WherePasses(new ElementClassFilter(typeof(Extrusion)));
			E3 = Fec4.ToElements();
			if (E3.Count != 1)
			{
				Fec3 = new FilteredElementCollector(doc);
				Fec3.WherePasses(new ElementClassFilter(typeof(Sweep)));
				ELes2 = Fec3.ToElements();
				if (ELes2.Count != 1)
				{
					Fec2 = new FilteredElementCollector(doc);
					Fec2.WherePasses(new ElementClassFilter(typeof(SweptBlend)));
					Eles = Fec2.ToElements();
					if (Eles.Count != 1)
					{
						FECollector = new FilteredElementCollector(doc);
						FECollector.WherePasses(new ElementClassFilter(typeof(Revolution)));
						elements = FECollector.ToElements();
						if (elements.Count == 1)
						{
							result = GeometryUtil.SolidType.Revolution;
						}
						else
						{
							result = GeometryUtil.SolidType.Unknown;
						}
					}
					else
					{
						result = GeometryUtil.SolidType.SweptBlend;
					}
				}
				else
				{
					result = GeometryUtil.SolidType.Sweep;
				}
			}
			else
			{
				result = GeometryUtil.SolidType.Extrusion;
			}
		}
		else
		{
			result = GeometryUtil.SolidType.Blend;
		}
		// Closes the family document opened by EditFamily, without saving, on every path that
		// reached it.
		doc.Close(false);
		return result;
	}
	/// <summary>
	/// Rotates pt about the world Z axis through the origin using polar coordinates: radius from
	/// the XY projection, angle from Atan2 plus the given angle, and Z unchanged. For example,
	/// (1,0,5) rotated by pi/2 gives (0,1,5) up to rounding.
	/// </summary>
	internal static XYZ RotatePointAroundZ(XYZ pt, double angle)
	{
		XYZ result;
		if (null == pt)
		{
			result = null;
			return result;
		}
		XYZ PtOnXYPlane = new XYZ(pt.X, pt.Y, 0.0);
		double angleBetrees = Math.Atan2(pt.Y, pt.X);
		double dRotation = angleBetrees + angle;
		double dLen = PtOnXYPlane.GetLength();
		result = new XYZ(dLen * Math.Cos(dRotation), dLen * Math.Sin(dRotation), pt.Z);
		return result;
	}
	/// <summary>
	/// Returns the Transform of the first top-level GeometryInstance, or null when the element has
	/// none; nested geometry is not searched.
	/// </summary>
	internal static Transform GetFirstInstanceTransform(ref GeometryElement geomElem)
	{
		IEnumerator<GeometryObject> enumerator = geomElem.GetEnumerator();
		if (enumerator.MoveNext())
		{
			GeometryInstance gIns;
			do
			{
				gIns = enumerator.Current as GeometryInstance;
				if (gIns != null)
				{
					return gIns.Transform;
				}
			} while (enumerator.MoveNext());
		}
		return null;
	}
	/// <summary>
	/// Appends only top-level GeometryInstance objects to gIns without recursing into them; a null
	/// geomElem leaves gIns unchanged.
	/// </summary>
	internal static void CollectGeometryInstances(ref GeometryElement geomElem, ref GeometryInstanceList gIns)
	{
		if (!(null == geomElem))
		{
			IEnumerator<GeometryObject> enumerator = geomElem.GetEnumerator();
			if (enumerator.MoveNext())
			{
				do
				{
					GeometryInstance ins = enumerator.Current as GeometryInstance;
					if (ins != null)
					{
						gIns.push_back(ins);
					}
				} while (enumerator.MoveNext());
			}
		}
	}
	/// <summary>
	/// A strict less-than predicate on absolute loop area, so a sort with it orders loops from
	/// smallest to largest area regardless of the area's sign.
	/// </summary>
	internal static bool CompareLoopAreas(ref CLoopWithArea loop1, ref CLoopWithArea loop2)
	{
		int value;
		if (Math.Abs(loop1.GetArea()) < Math.Abs(loop2.GetArea()))
		{
			value = 1;
		}
		else
		{
			value = 0;
		}
		return ((int) value) != 0;
	}
	/// <summary>
	/// A strict less-than predicate on the Z of each face's Origin, ordering faces from lowest to
	/// highest.
	/// </summary>
	internal static bool CompareFaceHeights(ref PlanarFace face1, ref PlanarFace face2)
	{
		int value;
		if (face1.Origin.Z < face2.Origin.Z)
		{
			value = 1;
		}
		else
		{
			value = 0;
		}
		return ((int) value) != 0;
	}
	/// <summary>
	/// Recursively gathers solids (and, below the top level, meshes) and records every
	/// GeometryElement visited in inss. With bCheck set, solids with no faces, zero surface area or
	/// non-positive volume are skipped.
	/// </summary>
	internal static unsafe void CollectSolids(GeometryElement geomElem, SolidList solids, MeshList meshs, List<GeometryElement> inss, Transform* o_pTrans, bool bOnlyGetFromInc, bool bCheck)
	{
		if (!(null == geomElem))
		{
			inss.Add(geomElem);
			IEnumerator<GeometryObject> enumerator = geomElem.GetEnumerator();
			if (enumerator.MoveNext())
			{
				GeometryObject geomObj;
				Solid solidObj;
				GeometryElement geomInstance;
				GeometryInstance ins;
				Type typ;
				do
				{
					geomObj = enumerator.Current;
					if (geomObj != null)
					{
						typ = geomObj.GetType();
						if (typ == typeof(Solid))
						{
							solidObj = geomObj as Solid;
							if (solidObj.Faces.Size > 0 && Math.Abs(solidObj.SurfaceArea) > 0.0 && solidObj.Volume > 0.0 || !bCheck)
							{
								solids.push_back(solidObj);
							}
						}
						else if (typ == typeof(Mesh))
						{
							// At the top level of a GetSolidsFromElement call, bOnlyGetFromInc is
							// true, so meshes lying directly in the element's geometry are not
							// collected.
							if (!bOnlyGetFromInc)
							{
								meshs.push_back(geomObj as Mesh);
							}
						}
						else if (typ == typeof(GeometryInstance))
						{
							ins = geomObj as GeometryInstance;
							if (!bOnlyGetFromInc)
							{
								// In nested levels, symbol geometry is fetched already
								// transformed, so its coordinates are final.
								geomInstance = ins.GetSymbolGeometry(ins.Transform);
							}
							else
							{
								// At the top level, symbol geometry stays in symbol coordinates
								// and the instance transform is multiplied into *o_pTrans instead.
								// The caller must point o_pTrans at an initialized Transform. With
								// several top-level instances, their transforms are all multiplied
								// together.
								geomInstance = ins.GetSymbolGeometry();
								*( (Transform*) o_pTrans) = (*( (Transform*) o_pTrans)).Multiply(ins.Transform);
							}
							if (geomInstance != null)
							{
								// The recursive call passes false and true, so deeper instances
								// are transformed in place, their meshes are collected and solid
								// checks stay on.
								CollectSolids(geomInstance, solids, meshs, inss, o_pTrans, false, true);
							}
						}
					}
				}
				while (enumerator.MoveNext());
			}
		}
	}
	/// <summary>
	/// Takes the first three consecutive points that are not collinear and compares their normal
	/// with the face normal. Fewer than three points, or all-collinear points, give false. The
	/// winding of the points decides the sign, so the reversed point order fails the match.
	/// </summary>
	internal static bool HasMatchingNormal(XyzVector pts, PlanarFace planarCFace)
	{
		int i;
		bool result;
		XYZ TestNormal;
		int nSize = pts.size();
		if (nSize < 3)
		{
			result = false;
			return result;
		}
		result = false;
		for (i = 2; i < nSize; i = i + 1)
		{
			TestNormal = CalculateNormal(ref pts.at(i - 2), ref pts.at(i - 2 + 1), ref pts.at(i));
			if (!TestNormal.IsZeroLength())
			{
				result = TestNormal.Normalize().IsAlmostEqualTo(planarCFace.Normal);
				break;
			}
		}
		return result;
	}
	/// <summary>
	/// Returns false at the first face that is not a PlanarFace; a solid with no faces returns
	/// true.
	/// </summary>
	internal static bool AreAllFacesPlanar(ref Solid solid)
	{
		IEnumerator enumerator = solid.Faces.GetEnumerator();
		bool result = true;
		try
		{
			while (enumerator.MoveNext())
			{
				if (((Autodesk.Revit.DB.Face) enumerator.Current) as PlanarFace == (GeometryObject)null)
				{
					result = false;
					break;
				}
			}
		}
		finally
		{
			IDisposable disposable = enumerator as IDisposable;
			if (disposable != null)
			{
				disposable.Dispose();
			}
		}
		return result;
	}
	/// <summary>
	/// Meshes and the visited-element list are built only to satisfy CollectSolids and are
	/// discarded. Only solids are returned, and top-level instance transforms are accumulated into
	/// *o_pTrans.
	/// </summary>
	internal static unsafe SolidList GetSolidsFromElement(Options goOptions, Element elem, Transform* o_pTrans)
	{
		SolidList solidList = new SolidList();
		List<GeometryElement> inss;
		MeshList meshs = new MeshList();
		inss = new List<GeometryElement>();
		CollectSolids(elem.get_Geometry(goOptions), solidList, meshs, inss, o_pTrans, true, true);
		return solidList;
	}
	/// <summary>
	/// Same as the Options overload, using the geometry options supplied by ro.GetOptions().
	/// </summary>
	internal static unsafe SolidList GetSolidsFromElement(CRevitOperator ro, Element elem, Transform* o_pTrans)
	{
		SolidList solidList;
		List<GeometryElement> inss;
		MeshList meshs;
		Options goOptions = ro.GetOptions();
		solidList = new SolidList();
		meshs = new MeshList();
		inss = new List<GeometryElement>();
		CollectSolids(elem.get_Geometry(goOptions), solidList, meshs, inss, o_pTrans, true, true);
		return solidList;
	}
}
