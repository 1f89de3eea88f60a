/*
 * Static geometry helpers that test and measure Revit solids, faces, edge loops and curves, mostly
 * by comparing normalized directions against the global axes with Revit's IsAlmostEqualTo or a
 * 1e-6 tolerance. The shape tests are layered: face-level checks collect a face's single edge loop
 * into a CurveArray and pass it to curve-array checks, which in turn use the pairwise line and
 * direction predicates. Measuring methods convert Revit's internal feet to whole millimetres
 * (factor 304.8) and write them through pointer or ref outputs. No state is shared between calls;
 * each method works only on its arguments.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Revit2WELROZOAddIn;

internal partial class Module1
{
    /// <summary>
    /// Returns true when the solid has exactly two planar faces whose normals point along +Z or -Z,
    /// their areas match within a relative 1e-6, and the vertical gap between their origins matches
    /// the element's bounding-box height. Areas 10 and 10.000005 pass: the sum is 20.000005, so the
    /// allowed difference is about 2e-5 and the actual difference of 5e-6 is within it. When the
    /// element has no bounding box, the height check is skipped and the result is true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsThinSlabBetweenFaces(Solid solid, Element elem)
    {
        BoundingBoxXYZ boundingBoxXYZs;
        IEnumerator enumerator;
        double num;
        double z;
        double num1;
        double v;
        double projectedZ;
        if (null == solid)
        {
            return false;
        }
        FaceArray faces = solid.Faces;
        if (null == faces)
        {
            return false;
        }
        // The face list lives in a using block, so it is disposed on every return path, including
        // the early false.
        using (FaceList list = new FaceList())
        {
            enumerator = faces.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    PlanarFace current = enumerator.Current as PlanarFace;
                    // The second test negates the normal before comparing, so downward-facing
                    // faces such as a slab's underside are also collected.
                    if (null != current && (current.Normal.Normalize().IsAlmostEqualTo(XYZ.BasisZ) || current.Normal.Negate().Normalize().IsAlmostEqualTo(XYZ.BasisZ)))
                    {
                        list.push_back(current);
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
            int count = list._Mysize;
            if (2 != count)
            {
                return false;
            }
            z = list[1].Area;
            num1 = list[0].Area;
            num = Math.Abs(num1) + Math.Abs(z);
            // The relative check is skipped when both areas are under 1e-6 in total, so two
            // near-zero areas count as equal.
            if (num >= 1E-06 && Math.Abs((num1 - z)) > num * 1E-06)
            {
                return false;
            }
            // The face origins' Z difference stands for the slab thickness, because both faces are
            // horizontal.
            projectedZ = Math.Abs(list[0].Origin.Z - list[1].Origin.Z);
            boundingBoxXYZs = elem.get_BoundingBox(null);
            if (null == boundingBoxXYZs)
            {
                return true;
            }
            v = boundingBoxXYZs.Max.Z - boundingBoxXYZs.Min.Z;
            return IsAlmostEqual(v, projectedZ, 1.0E-06);
        }
    }

    /// <summary>
    /// A dot product of the unit directions below 1e-6 in magnitude counts as perpendicular. Any
    /// larger magnitude reaches the second comparison, which yields false, because |d| is always
    /// greater than |d|·1e-6 when d is nonzero. Null lines give false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AreLinesPerpendicular(ref Line line1, ref Line line2)
    {
        bool flag;
        if (null != line1 && null != line2)
        {
            XYZ normalize = line1.Direction.Normalize();
            XYZ xYZ = line2.Direction.Normalize();
            double num = normalize.DotProduct(xYZ);
            double num2 = Math.Abs(num);
            if (num2 < 1E-06)
            {
                return true;
            }
            if (Math.Abs(num) > num2 * 1E-06)
            {
                flag = false;
            }
            else
            {
                flag = true;
            }
            return flag;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Same test as the Line overload, but on raw vectors, which are normalized first. Null vectors
    /// give false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AreLinesPerpendicular(ref XYZ xyz1, ref XYZ xyz2)
    {
        bool flag;
        if (null != xyz1 && null != xyz2)
        {
            XYZ xYZ = ((null != xyz1 ? xyz1.Normalize() : null));
            XYZ xYZ1 = ((null != xyz2 ? xyz2.Normalize() : null));
            double num = xYZ.DotProduct(xYZ1);
            double num2 = Math.Abs(num);
            if (num2 < 1E-06)
            {
                return true;
            }
            if (Math.Abs(num) > num2 * 1E-06)
            {
                flag = false;
            }
            else
            {
                flag = true;
            }
            return flag;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// True when the unit directions are equal or opposite, so a line and its reversed copy count
    /// as aligned. Null lines give false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AreDirectionsAligned(ref Line line1, ref Line line2)
    {
        bool flag;
        if (null != line1 && null != line2)
        {
            XYZ normalize = line1.Direction.Normalize();
            XYZ xYZ = line2.Direction.Normalize();
            if ((normalize.IsAlmostEqualTo(xYZ) ? false : !normalize.IsAlmostEqualTo(xYZ.Negate())))
            {
                flag = false;
            }
            else
            {
                flag = true;
            }
            return flag;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Vector form of the parallel-or-antiparallel test. Because it also returns false for a null
    /// vector, a null axis passed from the arc check yields false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AreDirectionsAligned(ref XYZ xyz1, ref XYZ xyz2)
    {
        bool flag;
        if (null != xyz1 && null != xyz2)
        {
            XYZ xYZ = ((null != xyz1 ? xyz1.Normalize() : null));
            XYZ xYZ1 = ((null != xyz2 ? xyz2.Normalize() : null));
            if ((xYZ.IsAlmostEqualTo(xYZ1) ? false : !xYZ.IsAlmostEqualTo(xYZ1.Negate())))
            {
                flag = false;
            }
            else
            {
                flag = true;
            }
            return flag;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// The curves must have the same exact runtime type. Lines are compared by direction only, not
    /// position. Arcs are compared with AreArcsConcentric against the given axis. Any other curve
    /// type, or a null, gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AreCurvesMatching(ref Curve cv1, ref Curve cv2, XYZ axis)
    {
        Arc arc;
        Arc arc1;
        if (null != cv1 && null != cv2)
        {
            if (cv1.GetType() != cv2.GetType())
            {
                return false;
            }
            if (cv1.GetType() != typeof(Line))
            {
                if (cv1.GetType() != typeof(Arc))
                {
                    return false;
                }
                arc = null;
                arc1 = null;
                arc = cv1 as Arc;
                arc1 = cv2 as Arc;
                return Module1.AreArcsConcentric(ref arc, ref arc1, axis);
            }
            else
            {
                Line line = null;
                Line line1 = null;
                line = cv1 as Line;
                line1 = cv2 as Line;
                return Module1.AreDirectionsAligned(ref line, ref line1);
            }
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Arcs count as concentric when their centres coincide, or when the offset between the centres
    /// lies along the axis. For example, arcs centred at (0,0,0) and (0,0,3) with axis Z match,
    /// because the offset (0,0,-3) is antiparallel to Z.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AreArcsConcentric(ref Arc arc1, ref Arc arc2, XYZ axis)
    {
        if (null != arc1 && null != arc2)
        {
            XYZ center = arc1.Center;
            XYZ xYZ = arc2.Center;
            if (center.IsAlmostEqualTo(xYZ))
            {
                return true;
            }
            XYZ xYZ1 = center.Subtract(xYZ);
            return Module1.AreDirectionsAligned(ref xYZ1, ref axis);
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Requires exactly six faces from GetElementFaces. Any non-planar face, or any face whose
    /// outline is not a four-line rectangle, makes the result false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsBoxShaped(ref Element elem, CRevitOperator ro)
    {
        FaceArray faces = Module1.GetElementFaces(ref elem, ro);
        if (faces.Size != 6)
        {
            return false;
        }
        else
        {
            IEnumerator enumerator = faces.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    PlanarFace current = enumerator.Current as PlanarFace;
                    if (null == current)
                    {
                        return false;
                    }
                    else if (!Module1.IsRectangularFace(current))
                    {
                        return false;
                    }
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (null != disposable)
                {
                    disposable.Dispose();
                }
            }
        }
        return true;
    }

    /// <summary>
    /// A face with more than one edge loop, such as one with a hole, is rejected before its edges
    /// are read. Edges that give no curve are dropped, so the loop may reach IsRectangle with fewer
    /// than four curves and then fail.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsRectangularFace(PlanarFace face)
    {
        EdgeArrayArray edgeLoops = face.EdgeLoops;
        if (edgeLoops.Size != 1)
        {
            return false;
        }
        EdgeArray item = edgeLoops[0];
        CurveArray curveArray = new CurveArray();
        IEnumerator enumerator = item.GetEnumerator();
        try
        {
            while (enumerator.MoveNext())
            {
                Curve curve = ((Edge)enumerator.Current).AsCurve();
                if (null != curve)
                {
                    curveArray.Append(curve);
                }
            }
        }
        finally
        {
            IDisposable disposable = enumerator as IDisposable;
            if (null != disposable)
            {
                disposable.Dispose();
            }
        }
        return Module1.IsRectangle(ref curveArray);
    }

    /// <summary>
    /// Reads the first two edges of the face's single loop as the two sides, in millimetres, then
    /// returns the rectangle test on the whole loop. The sizes are written before that test, so the
    /// outputs can be changed even when the result is false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetRectangleSize(PlanarFace face, int* nWidth, int* nHeight)
    {
        EdgeArrayArray edgeLoops = face.EdgeLoops;
        if (edgeLoops.Size != 1)
        {
            return false;
        }
        EdgeArray item = edgeLoops[0];
        CurveArray curveArray = new CurveArray();
        IEnumerator enumerator = item.GetEnumerator();
        try
        {
            while (enumerator.MoveNext())
            {
                Curve curve = ((Edge)enumerator.Current).AsCurve();
                if (null != curve)
                {
                    curveArray.Append(curve);
                }
            }
        }
        finally
        {
            IDisposable disposable = enumerator as IDisposable;
            if (null != disposable)
            {
                disposable.Dispose();
            }
        }
        Line line1 = (curveArray.Size > 0) ? curveArray[0] as Line : null;
        Line line2 = (curveArray.Size > 1) ? curveArray[1] as Line : null;
        // When the first edge is not vertical, it is taken as the width and the second edge as the
        // height. Otherwise the roles swap, so a vertical first edge, as on a wall face, becomes
        // the height.
        if ((null != line1) && (line1.Direction.Normalize().IsAlmostEqualTo(XYZ.BasisZ) ? false : !line1.Direction.Negate().Normalize().IsAlmostEqualTo(XYZ.BasisZ)))
        {
            if (null != line1)
            {
                // Feet to whole millimetres: a 3.5 ft edge gives 3.5 × 304.8 = 1066.8, which
                // rounds to 1067.
                double curveAryWidth = line1.Length;
                *nWidth = (int)Math.Round((curveAryWidth * 304.8), 0);
            }
            if (null != line2)
            {
                double curveAryHeight = line2.Length;
                *nHeight = (int)Math.Round((curveAryHeight * 304.8), 0);
            }
        }
        else
        {
            if (null != line1)
            {
                double curveAryHeight1 = line1.Length;
                *nHeight = (int)Math.Round((curveAryHeight1 * 304.8), 0);
            }
            if (null != line2)
            {
                double curveAryWidth1 = line2.Length;
                *nWidth = (int)Math.Round((curveAryWidth1 * 304.8), 0);
            }
        }
        return Module1.IsRectangle(ref curveArray);
    }

    /// <summary>
    /// Needs exactly four curves whose runtime type is exactly Line. Then each consecutive pair
    /// (0–1, 1–2 and 2–3) must pass AreLinesPerpendicular.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsRectangle(ref CurveArray cvAry)
    {
        if (cvAry.Size != 4)
        {
            return false;
        }
        else
        {
            IEnumerator enumerator = cvAry.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    if (enumerator.Current.GetType() != typeof(Line))
                    {
                        return false;
                    }
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (null != disposable)
                {
                    disposable.Dispose();
                }
            }
            for (int i = 1; i < cvAry.Size; i++)
            {
                Line line = cvAry[i - 1] as Line;
                Line line1 = cvAry[i] as Line;
                if (!Module1.AreLinesPerpendicular(ref line, ref line1))
                {
                    return false;
                }
            }
        }
        return true;
    }

    /// <summary>
    /// Tries two axis interpretations in turn. The first pass suits an upright rectangle: vertical
    /// edges give the height, and edges along X or Y give the width. It succeeds with two of each.
    /// Otherwise the second pass suits a rectangle lying in plan: X edges give the width and Y
    /// edges give the height, again needing two of each. Each output keeps the last matching edge's
    /// length, so values from a failed first pass can remain.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetRectangleDimensions(ref CurveArray cvAry, int* nWidth, int* nHeight)
    {
        XYZ xYZ;
        int num1;
        if (cvAry.Size != 4)
        {
            return false;
        }
        else
        {
            IEnumerator enumerator = cvAry.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    if (enumerator.Current.GetType() != typeof(Line))
                    {
                        return false;
                    }
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (null != disposable)
                {
                    disposable.Dispose();
                }
            }
            int num2 = 0;
            int num3 = 0;
            IEnumerator enumerator1 = cvAry.GetEnumerator();
            try
            {
                while (enumerator1.MoveNext())
                {
                    Curve current = enumerator1.Current as Curve;
                    Line line = current as Line;
                    // Direction is taken from end point 0 towards end point 1 and normalized
                    // before it is compared with the axes.
                    XYZ xYZ1 = Module1.GetCurvePoint(line, 1);
                    xYZ = xYZ1.Subtract(Module1.GetCurvePoint(line, 0)).Normalize();
                    // Edges that are neither vertical nor along X or Y, such as diagonals in plan,
                    // are counted by neither counter in this pass.
                    if ((xYZ.IsAlmostEqualTo(XYZ.BasisZ) ? false : !xYZ.IsAlmostEqualTo(XYZ.BasisZ.Negate())))
                    {
                        if (xYZ.IsAlmostEqualTo(XYZ.BasisY) || xYZ.IsAlmostEqualTo(XYZ.BasisY.Negate()) || xYZ.IsAlmostEqualTo(XYZ.BasisX) || xYZ.IsAlmostEqualTo(XYZ.BasisX.Negate()))
                        {
                            double num4 = current.Length;
                            *nWidth = (int)Math.Round((num4 * 304.8));
                            num3++;
                        }
                    }
                    else
                    {
                        double length = current.Length;
                        *nHeight = (int)Math.Round((length * 304.8));
                        num2++;
                    }
                }
            }
            finally
            {
                IDisposable disposable1 = enumerator1 as IDisposable;
                if (null != disposable1)
                {
                    disposable1.Dispose();
                }
            }
            if ((num2 != 2 ? false : num3 == 2))
            {
                return true;
            }
            int num5 = 0;
            int num6 = 0;
            IEnumerator enumerator2 = cvAry.GetEnumerator();
            try
            {
                while (enumerator2.MoveNext())
                {
                    Curve curve = enumerator2.Current as Curve;
                    Line line1 = curve as Line;
                    XYZ xYZ2 = Module1.GetCurvePoint(line1, 1);
                    xYZ = xYZ2.Subtract(Module1.GetCurvePoint(line1, 0)).Normalize();
                    if ((xYZ.IsAlmostEqualTo(XYZ.BasisX) ? false : !xYZ.IsAlmostEqualTo(XYZ.BasisX.Negate())))
                    {
                        // Edges along neither X nor Y, such as vertical ones, are skipped in the
                        // second pass.
                        if ((xYZ.IsAlmostEqualTo(XYZ.BasisY) ? false : !xYZ.IsAlmostEqualTo(XYZ.BasisY.Negate())))
                        {
                            continue;
                        }
                        double length1 = curve.Length;
                        *nHeight = (int)Math.Round((length1 * 304.8));
                        num5++;
                    }
                    else
                    {
                        double num7 = curve.Length;
                        *nWidth = (int)Math.Round((num7 * 304.8));
                        num6++;
                    }
                }
            }
            finally
            {
                IDisposable disposable2 = enumerator2 as IDisposable;
                if (null != disposable2)
                {
                    disposable2.Dispose();
                }
            }
            if ((num5 != 2 ? false : num6 == 2))
            {
                num1 = 1;
            }
            else
            {
                num1 = 0;
            }
            return num1 != 0;
        }
    }

    /// <summary>
    /// Returns true when the line's direction is within 45 degrees of loc's direction, ignoring
    /// sense. Only a null line is guarded.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNearlyAlignedWith(Line line, Line loc)
    {
        if (null == line)
        {
            return false;
        }
        XYZ xYZ = null;
        XYZ endPoint = null;
        if (null != line)
        {
            endPoint = line.GetEndPoint(1);
        }
        if (null != line)
        {
            xYZ = line.GetEndPoint(0);
        }
        XYZ normalize = xYZ.Subtract(endPoint).Normalize();
        XYZ direction = loc.Direction;
        // AngleTo gives a value between 0 and π. Values beyond π/2 are folded to π minus the
        // angle, so 150° becomes 30° and passes the under-π/4 test.
        double num = normalize.AngleTo(direction);
        if (num - 1.5707963267948966 > 1.0E-06)
        {
            num = Math.PI - num;
        }
        if (num >= 0.7853981633974483)
        {
            return false;
        }
        else
        {
            return true;
        }
    }

    /// <summary>
    /// True when every curve is exactly an Arc and each one shares the first arc's centre, radius
    /// (relative 1e-6) and normal. On success the first arc's radius is written out in millimetres:
    /// 1.25 ft gives 381. An empty array is rejected first.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCircularArcLoop(ref CurveArray cvAry, int* nR)
    {
        if (cvAry.Size == 0)
        {
            return false;
        }
        IEnumerator enumerator = cvAry.GetEnumerator();
        try
        {
            while (enumerator.MoveNext())
            {
                if (enumerator.Current.GetType() != typeof(Arc))
                {
                    return false;
                }
            }
        }
        finally
        {
            IDisposable disposable = enumerator as IDisposable;
            if (null != disposable)
            {
                disposable.Dispose();
            }
        }
        Arc item = cvAry[0] as Arc;
        for (int i = 1; i < cvAry.Size; i++)
        {
            Arc arc = cvAry[i] as Arc;
            if (!arc.Center.IsAlmostEqualTo(item.Center))
            {
                return false;
            }
            double radius = item.Radius;
            double num = radius;
            double num1 = arc.Radius;
            double num2 = num1;
            double num3 = Math.Abs(num2) + Math.Abs(num);
            // Same relative tolerance as the area check: the allowed difference is 1e-6 times the
            // sum of both radii, and the check is skipped when that sum is under 1e-6.
            if (num3 >= 1E-06 && Math.Abs((num2 - num)) > num3 * 1E-06)
            {
                return false;
            }
            if (!arc.Normal.IsAlmostEqualTo(item.Normal))
            {
                return false;
            }
        }
        int num4 = (int)Math.Round((item.Radius * 304.8));
        *nR = num4;
        return true;
    }

    /// <summary>
    /// Decides whether the child face lies on the parent by projecting points from the child's
    /// edges onto the parent and counting edges whose points land back on themselves. Both faces
    /// must have the same exact runtime type. The child must have a single loop of exactly four
    /// edges. Planar faces need two matching edges and cylindrical faces need three.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFaceContainedIn(ref Face fChild, ref Face fParent)
    {
        if (fChild.GetType() != fParent.GetType())
        {
            return false;
        }
        EdgeArrayArray edgeLoops = fChild.EdgeLoops;
        int num = 0;
        if (edgeLoops.Size == 1)
        {
            EdgeArray item = edgeLoops[0];
            // For the required four edges this gives a threshold of 3, used for arc edges.
            int size = item.Size - 1;
            if (item.Size != 4)
            {
                return false;
            }
            IEnumerator enumerator = item.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    Curve curve = ((Edge)enumerator.Current).AsCurve();
                    if (curve.GetType() == typeof(Line))
                    {
                        // These checks run at the start of each line edge, so enough matches from
                        // earlier edges end the scan early.
                        if (num >= 2 && fChild.GetType() == typeof(PlanarFace))
                        {
                            return true;
                        }
                        if (num >= 3 && fChild.GetType() == typeof(CylindricalFace))
                        {
                            return true;
                        }
                        int num1 = 0;
                        XYZ xYZ = null;
                        IntersectionResult intersectionResult = null;
                        // Samples the line from end 1 (i = 0) towards end 0 in steps of 0.1, using
                        // point = p0·i + p1·(1 − i). The edge counts once more than two sampled
                        // points project onto themselves.
                        for (double i = 0; i <= 1; i += 0.1)
                        {
                            double num2 = 1 - i;
                            double num3 = Module1.GetCurvePoint(curve, 1).Z * num2;
                            double y = Module1.GetCurvePoint(curve, 1).Y * num2;
                            double x = Module1.GetCurvePoint(curve, 1).X * num2;
                            xYZ = new XYZ(Module1.GetCurvePoint(curve, 0).X * i + x, Module1.GetCurvePoint(curve, 0).Y * i + y, Module1.GetCurvePoint(curve, 0).Z * i + num3);
                            intersectionResult = fParent.Project(xYZ);
                            if (null != intersectionResult && intersectionResult.XYZPoint.IsAlmostEqualTo(xYZ))
                            {
                                num1++;
                            }
                            if (num1 > 2)
                            {
                                num++;
                                break;
                            }
                        }
                    }
                    if (curve.GetType() == typeof(Arc))
                    {
                        if (num >= size)
                        {
                            return true;
                        }
                        int num4 = 0;
                        IntersectionResult intersectionResult1 = null;
                        // Arc edges use Revit's tessellation points instead of fixed steps, and
                        // two matching points are enough for the edge to count.
                        IList<XYZ> xYZs = curve.Tessellate();
                        for (int j = 0; j < xYZs.Count; j++)
                        {
                            intersectionResult1 = fParent.Project(xYZs[j]);
                            if (null != intersectionResult1 && intersectionResult1.XYZPoint.IsAlmostEqualTo(xYZs[j]))
                            {
                                num4++;
                            }
                            if (num4 >= 2)
                            {
                                num++;
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (null != disposable)
                {
                    disposable.Dispose();
                }
            }
            // The same thresholds are checked again after the scan, for faces whose matches were
            // completed only by the last edge.
            if (num >= 2 && fChild.GetType() == typeof(PlanarFace))
            {
                return true;
            }
            if (num >= 3 && fChild.GetType() == typeof(CylindricalFace))
            {
                return true;
            }
            return false;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Fan-triangulates the polygon from pts[0] and sums each triangle's cross product projected on
    /// the normal, then halves the sum. The sign follows the winding relative to the normal. For
    /// the square (0,0,0),(1,0,0),(1,1,0),(0,1,0) with normal +Z, both triangles add 1, so the
    /// result is 2 × 0.5 = 1. With fewer than three points the loop does not run and the result is
    /// 0.
    /// </summary>
    internal static double ComputePolygonArea(ref XYZ normal, ref XyzVector pts)
    {
        XYZ item = pts[0];
        double num = 0;
        for (int i = 1; i <= pts._Mysize - 2; i++)
        {
            int count = pts._Mysize;
            // Because i + 1 is at most count − 1, the modulo never wraps back to index 0.
            XYZ xYZ = pts[(i + 1) % count].Subtract(pts[i]);
            XYZ xYZ1 = item.Subtract(pts[i]);
            num = normal.DotProduct(xYZ.CrossProduct(xYZ1)) + num;
        }
        return num * 0.5;
    }

    /// <summary>
    /// Returns the layers of the wall type's compound structure. The result is null when the
    /// element is not a Wall, or when it has no type or no compound structure.
    /// </summary>
    internal static IList<CompoundStructureLayer> GetWallLayers(Element elem)
    {
        Wall wall = elem as Wall;
        if (null == wall)
        {
            return null;
        }
        WallType wallType = wall.WallType;
        if (null == wallType)
        {
            return null;
        }
        CompoundStructure compoundStructure = wallType.GetCompoundStructure();
        if (null == compoundStructure)
        {
            return null;
        }
        return compoundStructure.GetLayers();
    }

    /// <summary>
    /// A null curve sets both outputs to null instead of leaving their previous values.
    /// </summary>
    internal static void GetCurveEndPoints(Curve curve, ref XYZ startPt, ref XYZ endPt)
    {
        XYZ endPoint = null;
        if (null != curve)
        {
            endPoint = curve.GetEndPoint(0);
        }
        startPt = endPoint;
        XYZ xYZ = null;
        if (null != curve)
        {
            xYZ = curve.GetEndPoint(1);
        }
        endPt = xYZ;
    }

    /// <summary>
    /// Only indices 0 and 1 are passed on to Revit. Any other index, or a null edge, gives null.
    /// </summary>
    internal static Face GetEdgeFace(Edge edge, int index)
    {
        if (null != edge)
        {
            if (index >= 0 && index <= 1)
            {
                return edge.GetFace(index);
            }
        }
        return null;
    }

    /// <summary>
    /// Bounds the index to 0 or 1 before calling GetEndPoint and returns null otherwise. The
    /// rectangle and containment checks rely on this for their direction vectors.
    /// </summary>
    internal static XYZ GetCurvePoint(Curve cv, int index)
    {
        if (null != cv)
        {
            if (index >= 0 && index <= 1)
            {
                return cv.GetEndPoint(index);
            }
        }
        return null;
    }

    internal static void GetLineEndPoints(Line line, ref XYZ startPt, ref XYZ endPt)
    {
        Module1.GetCurveEndPoints(line, ref startPt, ref endPt);
    }

    /// <summary>
    /// Projects the point onto the infinite line through both end points, so the result may fall
    /// outside the segment. It takes the dot product of (O − A) with (B − A), divides by |AB| and
    /// steps that distance along the unit direction from A. For A=(0,0,0), B=(2,0,0) and O=(1,3,0),
    /// the dot product is 2 and the distance is 1, giving (1,0,0).
    /// </summary>
    internal static XYZ ProjectPointOntoLine(Line lineAB, XYZ ptO)
    {
        XYZ endPoint = null;
        if (null != lineAB)
        {
            endPoint = lineAB.GetEndPoint(0);
        }
        XYZ xYZ = null;
        if (null != lineAB)
        {
            xYZ = lineAB.GetEndPoint(1);
        }
        XYZ xYZ1 = ptO - endPoint;
        XYZ xYZ2 = xYZ - endPoint;
        double x = (xYZ2.X * xYZ1.X + xYZ2.Y * xYZ1.Y + xYZ2.Z * xYZ1.Z) / xYZ2.GetLength();
        return endPoint + x * xYZ2.Normalize();
    }
}
