/*
 * Static helpers that pick faces out of Revit geometry by the direction of their normals, measure
 * heights and extents, test points against boxes and arcs, and turn vectors into planar angles.
 * Face selection relies on GetElementFaces, GetEdgeFace and GetCurvePoint, which are defined
 * elsewhere in the partial class. Most lookups return null instead of an empty array, so callers
 * test for one case only. The pointer routines further down read the first eight bytes of a record
 * as the address of its element storage, and reach an element by adding its index times a fixed
 * stride. No method keeps state between calls.
 */
using Autodesk.Revit.DB;
using cliext;
using Revit2WELROZOAddIn;
using std;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using EndPointWidthLoop = Revit2WELROZOAddIn.GeometryUtil.EndPointWidthLoop;

internal partial class Module1
{
    /// <summary>
    /// Accepts a wall only if its faces contain exactly two planar faces with normals pointing
    /// straight up or down, the higher one at the top of the wall's bounding box and the lower one
    /// at its bottom. Non-planar faces are skipped before counting, so curved faces never affect
    /// the count. Returns false when the faces or the bounding box cannot be obtained.
    /// </summary>
    internal static bool ValidateWallFaces(CRevitOperator ro, ref Wall wall)
    {
        Element element = wall;
        FaceArray faces = GetElementFaces(ref element, ro);
        if (faces == null)
        {
            return false;
        }
        using (FaceList faceList = new FaceList())
        {
            foreach (Face item in faces)
            {
                PlanarFace current = item as PlanarFace;
                if (current == null)
                {
                    continue;
                }
                XYZ normal = current.Normal;
                // Both signs of the normal are tested, so upward top faces and downward bottom
                // faces are kept alike.
                if (normal.Normalize().IsAlmostEqualTo(XYZ.BasisZ) || normal.Negate().Normalize().IsAlmostEqualTo(XYZ.BasisZ))
                {
                    faceList.push_back(current);
                }
            }
            BoundingBoxXYZ boundingBox = wall.get_BoundingBox(null);
            // A third horizontal face, for example from a step, makes the count differ from two
            // and rejects the wall.
            if ((2 != faceList._Mysize) || (null == boundingBox))
            {
                return false;
            }
            PlanarFace face;
            PlanarFace face2;
            // Orders the pair by origin height, so face becomes the upper face and face2 the
            // lower. A PlanarFace origin lies on its plane, so for a horizontal face its Z is the
            // plane's height.
            if (faceList[0].Origin.Z > faceList[1].Origin.Z)
            {
                face = faceList[0];
            }
            else
            {
                face = faceList[1];
            }
            if (faceList[0].Origin.Z > faceList[1].Origin.Z)
            {
                face2 = faceList[1];
            }
            else
            {
                face2 = faceList[0];
            }
            double num2 = boundingBox.Max.Z;
            double num3 = face.Origin.Z;
            // Relative comparison: the heights match when their gap is at most one millionth of
            // the sum of their magnitudes. Example: a top face at 10.0 and a box max at 10.000005
            // give a sum of 20.000005, an allowed gap of about 0.00002 and an actual gap of
            // 0.000005, so the test passes. When the two values total less than 0.000001, they
            // count as equal.
            double num4 = Math.Abs(num3) + Math.Abs(num2);
            if ((num4 >= 0.000001) && (Math.Abs((double) (num3 - num2)) > (num4 * 0.000001)))
            {
                return false;
            }
            double num5 = boundingBox.Min.Z;
            double num6 = face2.Origin.Z;
            double num7 = Math.Abs(num6) + Math.Abs(num5);
            // Same test for the lower face against the box minimum; values that are both
            // essentially zero fall through to true.
            if (num7 >= 0.000001)
            {
                return (Math.Abs((double) (num6 - num5)) <= (num7 * 0.000001));
            }
            return true;
        }
    }

    /// <summary>
    /// Reads a symbol's width and height from the straight lines found directly in its fine-detail
    /// geometry. Lines parallel to X set the width and lines parallel to Y set the height, each
    /// converted from Revit's internal feet to whole millimetres. A later matching line overwrites
    /// an earlier one. If no line matches, the targets keep whatever the caller stored there, so
    /// callers should initialize them. Only objects whose exact type is Line are examined, so
    /// nested geometry instances are not searched.
    /// </summary>
    internal static unsafe void GetFamilySymbolSize(ref FamilySymbol famSym, int* width, int* height)
    {
        if (famSym != null)
        {
            Options options2 = new Options {
                DetailLevel = ViewDetailLevel.Fine
            };
            GeometryElement geometry = famSym.get_Geometry(options2);
            if (null != geometry)
            {
                IEnumerator<GeometryObject> enumerator = geometry.GetEnumerator();
                if (enumerator.MoveNext())
                {
                    do
                    {
                        GeometryObject current = enumerator.Current;
                        if ((current != null) && current.GetType().Equals(typeof(Line)))
                        {
                            Line line = current as Line;
                            // Example: a 3 ft line along X gives 3 × 304.8 = 914.4, which rounds
                            // to a width of 914. Lines at any other angle are ignored.
                            if (line.Direction.Normalize().IsAlmostEqualTo(XYZ.BasisX) || line.Direction.Negate().Normalize().IsAlmostEqualTo(XYZ.BasisX))
                            {
                                *((int*) width) = (int) Math.Round((double) (line.Length * 304.8), 0);
                            }
                            else if (line.Direction.Normalize().IsAlmostEqualTo(XYZ.BasisY) || line.Direction.Negate().Normalize().IsAlmostEqualTo(XYZ.BasisY))
                            {
                                *((int*) height) = (int) Math.Round((double) (line.Length * 304.8), 0);
                            }
                        }
                    }
                    while (enumerator.MoveNext());
                }
            }
        }
    }

    /// <summary>
    /// Depth-first walk over the faces that share edges of the current face's first edge loop,
    /// appending each newly reached face to faces. A face is appended on entry, so the membership
    /// check before each recursion prevents revisits and keeps the walk finite on closed solids.
    /// Edges of other loops are not followed, so faces reachable only through them are not
    /// collected.
    /// </summary>
    internal static void CollectConnectedFaces(ref FaceCollection faces, ref Face curFace)
    {
        Face face2 = null;
        EdgeArray item = curFace.EdgeLoops[0];
        face2 = null;
        faces.push_back(curFace);
        foreach (Edge current in item)
        {
            bool flag = true;
            // An edge has two adjacent faces: take the one at index 0 unless it is the current
            // face, and otherwise take the other.
            face2 = GetEdgeFace(current, 0);
            if (curFace.Equals(face2))
            {
                face2 = GetEdgeFace(current, 1);
            }
            int num2 = faces._Mysize;
            // Linear scan of everything collected so far, so the total cost grows with the square
            // of the face count.
            for (int i = 0; i < num2; i++)
            {
                flag = flag && !face2.Equals(faces[i]);
            }
            if (flag)
            {
                CollectConnectedFaces(ref faces, ref face2);
            }
        }
    }

    /// <summary>
    /// Starts the connected-face walk from face. Faces is extended in place, so pass an empty
    /// collection to get a single connected group.
    /// </summary>
    internal static void CollectFaces(ref FaceCollection faces, ref Face face)
    {
        CollectConnectedFaces(ref faces, ref face);
    }

    /// <summary>
    /// Returns the planar faces of a solid whose normals lie within five degrees of straight down.
    /// Returns null when the solid, its faces or the result is empty. The exact type comparison
    /// means only faces whose runtime type is PlanarFace qualify.
    /// </summary>
    internal static FaceArray GetDownwardFaces(Solid solid)
    {
        if (null == solid)
        {
            return null;
        }
        FaceArray faces = solid.Faces;
        if (faces == null)
        {
            return null;
        }
        FaceArray array2 = new FaceArray();
        foreach (Face current in faces)
        {
            if (current.GetType() == typeof(PlanarFace))
            {
                PlanarFace face = (PlanarFace) current;
                double num = face.Normal.AngleTo(XYZ.BasisZ.Negate());
                if (num < 0.087266462599716474)
                {
                    array2.Append(face);
                }
            }
        }
        if (array2.Size == 0)
        {
            return null;
        }
        return array2;
    }

    /// <summary>
    /// Like GetDownwardFaces, but accepts normals within five degrees of either +Z or -Z, so both
    /// top and bottom faces are returned; an empty result becomes null.
    /// </summary>
    internal static FaceArray GetHorizontalFaces(Solid solid)
    {
        if (null == solid)
        {
            return null;
        }
        FaceArray faces = solid.Faces;
        if (faces == null)
        {
            return null;
        }
        FaceArray array2 = new FaceArray();
        foreach (Face current in faces)
        {
            if (current.GetType() == typeof(PlanarFace))
            {
                PlanarFace face = (PlanarFace) current;
                double num = face.Normal.AngleTo(XYZ.BasisZ);
                double num2 = face.Normal.AngleTo(XYZ.BasisZ.Negate());
                if ((num < 0.087266462599716474) || (num2 < 0.087266462599716474))
                {
                    array2.Append(face);
                }
            }
        }
        if (array2.Size == 0)
        {
            return null;
        }
        return array2;
    }

    /// <summary>
    /// Applies the same up-or-down filter as the solid overload to the faces that GetElementFaces
    /// returns for elem; returns null when there are no faces or none qualify.
    /// </summary>
    internal static FaceArray GetHorizontalFaces(CRevitOperator ro, ref Element elem)
    {
        FaceArray faces = GetElementFaces(ref elem, ro);
        if (faces == null)
        {
            return null;
        }
        FaceArray array2 = new FaceArray();
        foreach (Face current in faces)
        {
            if (current.GetType() == typeof(PlanarFace))
            {
                PlanarFace face = (PlanarFace) current;
                double num = face.Normal.AngleTo(XYZ.BasisZ);
                double num2 = face.Normal.AngleTo(XYZ.BasisZ.Negate());
                if ((num < 0.087266462599716474) || (num2 < 0.087266462599716474))
                {
                    array2.Append(face);
                }
            }
        }
        if (array2.Size == 0)
        {
            return null;
        }
        return array2;
    }

    /// <summary>
    /// Picks the face whose straight edges reach lowest, taking the smaller endpoint Z of each
    /// edge. Only edges whose curve is exactly a Line count. The list must hold at least one face,
    /// because index 0 is returned when nothing lower turns up. Ties keep the earlier face since
    /// the comparison is strict. Example: faces whose lowest line endpoints lie at Z 3.0, 1.5 and
    /// 1.5 return the face at index 1.
    /// </summary>
    internal static PlanarFace FindLowestFace(ref FaceList tbface)
    {
        double num;
        int num3 = 0;
        double num6 = double.MaxValue;
        for (int i = 0; i < tbface._Mysize; i++)
        {
            EdgeArrayArray edgeLoops = tbface[i].EdgeLoops;
            for (int j = 0; j < edgeLoops.Size; j++)
            {
                int num5 = 0;
                foreach (Edge edge in edgeLoops[j])
                {
                    Curve curve = edge.AsCurve();
                    if ((curve != null) && curve.GetType().Equals(typeof(Line)))
                    {
                        num = 0.0;
                        XYZ xyz = GetCurvePoint(curve, 0);
                        XYZ xyz2 = GetCurvePoint(curve, 1);
                        if (xyz2.Z > xyz.Z)
                        {
                            num = xyz.Z;
                        }
                        else
                        {
                            num = xyz2.Z;
                        }
                        if (i == 0)
                        {
                            // The first edge of the first loop of face 0 seeds the minimum. num5
                            // counts every edge, lines or not, so if that first edge is not a
                            // line, the MaxValue starting value acts as the seed instead.
                            if ((j == 0) && (num5 == 0))
                            {
                                num6 = num;
                                num3 = 0;
                            }
                            else if (num6 > num)
                            {
                                num6 = num;
                            }
                        }
                        else if (num6 > num)
                        {
                            num6 = num;
                            num3 = i;
                        }
                    }
                    // Incremented for non-line edges too, so the seed test above matches only the
                    // true first edge.
                    num5++;
                }
            }
        }
        return tbface[num3];
    }

    /// <summary>
    /// Builds an axis-aligned box around the loop's points by tracking the smallest and largest X,
    /// Y and Z. The first point seeds all six bounds, so the loop must not be empty; a single point
    /// gives a box whose Min equals its Max.
    /// </summary>
    internal static BoundingBoxXYZ GetBoundingBox(ref XyzVector loop)
    {
        XYZ item = loop[0];
        double x = item.X;
        double num4 = item.Y;
        double num3 = item.Z;
        double num6 = item.X;
        double num5 = item.Y;
        double num2 = item.Z;
        for (int i = 1; i < loop._Mysize; i++)
        {
            XYZ xyz2 = loop[i];
            if (xyz2.X > num6)
            {
                num6 = xyz2.X;
            }
            if (xyz2.X < x)
            {
                x = xyz2.X;
            }
            if (xyz2.Y > num5)
            {
                num5 = xyz2.Y;
            }
            if (xyz2.Y < num4)
            {
                num4 = xyz2.Y;
            }
            if (xyz2.Z > num2)
            {
                num2 = xyz2.Z;
            }
            if (xyz2.Z < num3)
            {
                num3 = xyz2.Z;
            }
        }
        return new BoundingBoxXYZ { Min = new XYZ(x, num4, num3), Max = new XYZ(num6, num5, num2) };
    }

    /// <summary>
    /// Checks each axis against both box bounds using the tolerant helpers IsLessOrEqual and
    /// IsGreaterOrEqual; all six comparisons must hold for true.
    /// </summary>
    internal static bool IsPointInBox(ref XYZ pt, ref BoundingBoxXYZ box)
    {
        return (IsLessOrEqual(box.Max.X, pt.X) && IsGreaterOrEqual(box.Min.X, pt.X) && IsLessOrEqual(box.Max.Y, pt.Y) && IsGreaterOrEqual(box.Min.Y, pt.Y) && IsLessOrEqual(box.Max.Z, pt.Z) && IsGreaterOrEqual(box.Min.Z, pt.Z));
    }

    internal static void WriteLog(string strLog)
    {
    }

    /// <summary>
    /// Overload that hands a null transform, by reference, to the four-argument ProcessFaceLoops.
    /// </summary>
    internal static unsafe void ProcessFaceLoops(ref PlanarFace face, OpaqueRecord54* loops, bool needReverse)
    {
        Transform transform = null;
        ProcessFaceLoops(ref face, loops, ref transform, needReverse);
    }

    /// <summary>
    /// Projects src onto the line of dir: the length is |src| times the cosine of the angle between
    /// them, laid along dir's unit vector. A nonzero nType keeps the sign, so an obtuse angle
    /// yields a vector opposite to dir. An nType of zero takes the absolute value, so the result
    /// always points along dir. Example: src (1,1,0) onto dir (2,0,0) gives √2 × cos 45° = 1, so
    /// the result is (1,0,0).
    /// </summary>
    internal static XYZ ProjectVector(XYZ src, XYZ dir, int nType)
    {
        if ((src != null) && (dir != null))
        {
            double num = src.AngleTo(dir);
            if (nType != 0)
            {
                return dir.Normalize().Multiply(src.GetLength() * Math.Cos(num));
            }
            return dir.Normalize().Multiply(Math.Abs((double) (src.GetLength() * Math.Cos(num))));
        }
        return null;
    }

    /// <summary>
    /// Finds the lowest Z over the tessellated points of every edge in every loop. The first point
    /// seeds the minimum through flag, so negative heights are found correctly. A null face, or a
    /// face with no points, yields 0.0.
    /// </summary>
    internal static double GetFaceMinZ(Face face)
    {
        if (face == null)
        {
            return 0.0;
        }
        double num = 0.0;
        bool flag = true;
        foreach (EdgeArray edges in face.EdgeLoops)
        {
            foreach (Edge edge in edges)
            {
                foreach (XYZ current in edge.AsCurve().Tessellate())
                {
                    if (flag)
                    {
                        num = current.Z;
                        flag = false;
                        continue;
                    }
                    if (num > current.Z)
                    {
                        num = current.Z;
                    }
                }
            }
        }
        return num;
    }

    /// <summary>
    /// Decides whether pt, projected onto the arc, falls strictly inside the arc's sweep by
    /// comparing unsigned angles at the centre. num is the angle between the two end directions;
    /// num2 and num3 are the angles from each end to the point. A point lying in the direction of
    /// either end returns false. Example: for a quarter arc from (1,0,0) to (0,1,0) about the
    /// origin, a point at 45° gives π/4 + π/4 = π/2, so the result is true.
    /// </summary>
    internal static bool IsPointOnArc(XYZ pt, Arc arc)
    {
        XYZ xyz2 = arc.Project(pt).XYZPoint.Subtract(arc.Center).Normalize();
        XYZ xyz4 = ((null == arc) ? null : arc.GetEndPoint(0)).Subtract(arc.Center).Normalize();
        XYZ xyz3 = ((null == arc) ? null : arc.GetEndPoint(1)).Subtract(arc.Center).Normalize();
        double num2 = xyz4.AngleTo(xyz2);
        double num3 = xyz3.AngleTo(xyz2);
        double num = xyz4.AngleTo(xyz3);
        double num6 = Math.Abs(num);
        double num4 = Math.Abs(num3) + num6;
        if ((num4 >= 0.000001) && (Math.Abs((double) (num3 - num)) > (num4 * 0.000001)))
        {
            double num5 = Math.Abs(num2) + num6;
            if ((num5 >= 0.000001) && (Math.Abs((double) (num2 - num)) > (num5 * 0.000001)))
            {
                // Length over radius is the swept angle. AngleTo never exceeds π, so for sweeps of
                // π or more the arc covers the far side, and the point is on it only when the two
                // angles do not add up to num.
                if ((arc.ApproximateLength / arc.Radius) < Math.PI)
                {
                    return IsAlmostEqual(num3 + num2, num, 0.000001);
                }
                return !IsAlmostEqual(num3 + num2, num, 0.000001);
            }
        }
        return false;
    }

    /// <summary>
    /// Derives the angle from the Y component: asin gives a value in [-π/2, π/2], and for negative
    /// X it is reflected to π minus that value, so results lie in [-π/2, 3π/2). Example: (-1,-1,0)
    /// normalizes to Y ≈ -0.7071, asin gives -π/4, and the result is 5π/4. Normalize includes Z, so
    /// a nonzero Z shrinks Y and changes the angle.
    /// </summary>
    internal static double GetArcSinAngle(XYZ pt)
    {
        pt = pt.Normalize();
        double num = Math.Asin(pt.Y);
        if (pt.X < 0.0)
        {
            if (num >= 0.0)
            {
                return (Math.PI - num);
            }
            num = Math.PI - num;
        }
        return num;
    }

    /// <summary>
    /// Same reflection as GetArcSinAngle, except that negative X with negative Y gives -asin - π,
    /// which keeps every angle in (-π, π]. Example: (-1,-1,0) gives asin = -π/4, then π/4 - π =
    /// -3π/4; (-1,1,0) gives π - π/4 = 3π/4.
    /// </summary>
    internal static double GetNormalizedAngle(XYZ pt)
    {
        pt = pt.Normalize();
        double num = Math.Asin(pt.Y);
        if (pt.X < 0.0)
        {
            if (num >= 0.0)
            {
                return (Math.PI - num);
            }
            num = -num - Math.PI;
        }
        return num;
    }

    /// <summary>
    /// Copies the storage address held in the first eight bytes of a into cursor b and returns b,
    /// so b starts at the first element.
    /// </summary>
    internal static unsafe Pt3DCursor* AssignIterator(OpaqueRecord37* a, Pt3DCursor* b)
    {
        *((long*) b) = *((long*) a);
        return b;
    }

    /// <summary>
    /// The element address is the base read from a plus _Pos × 24, with no range check, so _Pos
    /// must be below the element count; for example, index 2 lies 48 bytes past the base.
    /// </summary>
    internal static unsafe Pt3D* GetPt3DAt(OpaqueRecord37* a, ulong _Pos)
    {
        return (Pt3D*) ((long) (_Pos * 24UL) + *((long*) a));
    }

    /// <summary>
    /// Same 24-byte address computation as GetPt3DAt.
    /// </summary>
    internal static unsafe Pt3D* GetPt3DAtPosition(OpaqueRecord37* a, ulong _Pos)
    {
        return (Pt3D*) ((long) (_Pos * 24UL) + *((long*) a));
    }

    /// <summary>
    /// Starts a Pt2D iterator at the storage address read from a.
    /// </summary>
    internal static unsafe Pt2DIterator* AssignIteratorFromAhb(OpaqueRecord36* a, Pt2DIterator* b)
    {
        *((long*) b) = *((long*) a);
        return b;
    }

    /// <summary>
    /// The iterator's stored address is the current Pt2D itself.
    /// </summary>
    internal static unsafe Pt2D* GetPt2DValue(Pt2DIterator* a)
    {
        return (Pt2D*) *((long*) a);
    }

    /// <summary>
    /// Steps one Pt2D forward by adding 16 bytes to the stored address in place, then returns the
    /// same iterator.
    /// </summary>
    internal static unsafe Pt2DIterator* AdvanceIterator(Pt2DIterator* a)
    {
        *((long*) a) = *((long*) a) + 16L;
        return a;
    }

    /// <summary>
    /// Compares the raw stored addresses, so the result only reflects position when both iterators
    /// come from the same storage.
    /// </summary>
    internal static unsafe bool IsNotEqualAgx(Pt2DIterator* a, Pt2DIterator* _Right)
    {
        return (*((long*) a) != *((long*) _Right));
    }

    /// <summary>
    /// Starts a loop iterator at the storage address read from a.
    /// </summary>
    internal static unsafe LoopPointerIterator* AssignIteratorFromAak(OpaqueRecord54* a, LoopPointerIterator* b)
    {
        *((long*) b) = *((long*) a);
        return b;
    }

    /// <summary>
    /// Loop records lie 32 bytes apart, so loop pos sits at base + pos × 32; pos must be in range.
    /// </summary>
    internal static unsafe OpaqueRecord37* GetLoopAt(OpaqueRecord54* a, ulong pos)
    {
        return (OpaqueRecord37*) ((long) (pos * 32UL) + *((long*) a));
    }

    /// <summary>
    /// Same 32-byte address computation as GetLoopAt.
    /// </summary>
    internal static unsafe OpaqueRecord37* GetLoopAtPosition(OpaqueRecord54* a, ulong _Pos)
    {
        return (OpaqueRecord37*) ((long) (_Pos * 32UL) + *((long*) a));
    }

    /// <summary>
    /// Starts an end-point iterator at a's storage address.
    /// </summary>
    internal static unsafe EndPointIterator* AssignIteratorFromAhd(OpaqueRecord35* a, EndPointIterator* b)
    {
        *((long*) b) = *((long*) a);
        return b;
    }

    /// <summary>
    /// Width loops lie 24 bytes apart from a's base address.
    /// </summary>
    internal static unsafe EndPointWidthLoop* GetWidthLoopAt(OpaqueRecord35* a, ulong _Pos)
    {
        return (EndPointWidthLoop*) ((long) (_Pos * 24UL) + *((long*) a));
    }

    /// <summary>
    /// Moves the cursor by _Off elements of 24 bytes (0x18), backward when _Off is negative.
    /// </summary>
    internal static unsafe Pt3DCursor* OffsetIterator(Pt3DCursor* a, long _Off)
    {
        *((long*) a) = *((long*) a) + (_Off * 0x18L);
        return a;
    }

    /// <summary>
    /// Floor ranges are addressed with a 24-byte stride from a's base.
    /// </summary>
    internal static unsafe CFloorRange* GetFloorRangeAt(OpaqueRecord32* a, ulong _Pos)
    {
        return (CFloorRange*) ((long) (_Pos * 24UL) + *((long*) a));
    }

    /// <summary>
    /// Doubles lie 8 bytes apart from a's base.
    /// </summary>
    internal static unsafe double* GetDoubleAt(OpaqueRecord45* a, ulong _Pos)
    {
        return (double*) ((long) (_Pos * 8UL) + *((long*) a));
    }

    /// <summary>
    /// Curve records lie 40 bytes apart from a's base.
    /// </summary>
    internal static unsafe curverecord* GetCurveRecordAt(OpaqueRecord40* a, ulong _Pos)
    {
        return (curverecord*) ((long) (_Pos * 40UL) + *((long*) a));
    }

    internal static unsafe void ReservePoint3D(OpaqueRecord37* a, Pt3D* b, Pt3D* d)
    {
    }

    /// <summary>
    /// Returns a unchanged; the two-argument form below also ignores its second argument.
    /// </summary>
    internal static unsafe AccAllocator* IdentityIterator(AccAllocator* a)
    {
        return a;
    }

    [SpecialName]
    internal static unsafe AccAllocator* IdentityIterator(AccAllocator* a, AccAllocator* _Param2)
    {
        return a;
    }

    internal static unsafe void ClearRange(OpaqueRecord53* a, OpaqueRecord36* b, OpaqueRecord36* d)
    {
    }

    internal static unsafe void ReleaseStorage(StorageBlock* a)
    {
    }

    /// <summary>
    /// Returns a unchanged, as does its two-argument form.
    /// </summary>
    internal static unsafe PointAllocator* IdentityPointer(PointAllocator* a)
    {
        return a;
    }

    [SpecialName]
    internal static unsafe PointAllocator* IdentityPointer(PointAllocator* a, PointAllocator* _Param2)
    {
        return a;
    }

    /// <summary>
    /// Passes _Ptr to delete; param2 plays no part.
    /// </summary>
    internal static unsafe void DeallocateBuffer(PointAllocator* a, OpaqueRecord36* _Ptr, ulong param2)
    {
        delete(_Ptr);
    }

    internal static unsafe void FillPt2DRange(OpaqueRecord36* a, Pt2D* b, Pt2D* d)
    {
    }

    internal static unsafe void ReleaseBuffer(BufferBlock* a)
    {
    }

    /// <summary>
    /// Returns a unchanged in both forms.
    /// </summary>
    internal static unsafe Point2DAllocator* IdentityPointerRef(Point2DAllocator* a)
    {
        return a;
    }

    [SpecialName]
    internal static unsafe Point2DAllocator* IdentityPointerRef(Point2DAllocator* a, Point2DAllocator* _Param2)
    {
        return a;
    }

    /// <summary>
    /// Points the iterator directly at _Parg; _Pvector is not consulted.
    /// </summary>
    internal static unsafe Pt2DIterator* AssignPt2DPointer(Pt2DIterator* a, Pt2D* _Parg, _Container_base0* _Pvector)
    {
        *((long*) a) = (long) _Parg;
        return a;
    }

    /// <summary>
    /// Equality counterpart of IsNotEqualAgx, comparing stored addresses.
    /// </summary>
    internal static unsafe bool IsEqualAgx(Pt2DIterator* a, Pt2DIterator* _Right)
    {
        return ((bool) (*((long*) a) == *((long*) _Right)));
    }

    internal static unsafe void SwapRange(OpaqueRecord54* a, OpaqueRecord37* b, OpaqueRecord37* d)
    {
    }

    /// <summary>
    /// Points the loop iterator at _Parg.
    /// </summary>
    internal static unsafe LoopPointerIterator* AssignLoPointer(LoopPointerIterator* a, OpaqueRecord37* _Parg, _Container_base0* _Pvector)
    {
        *((long*) a) = (long) _Parg;
        return a;
    }

    internal static unsafe void FillWidthLoopRange(OpaqueRecord35* a, EndPointWidthLoop* b, EndPointWidthLoop* d)
    {
    }

    internal static unsafe void ReleaseMarkers(MarkerBlock* a)
    {
    }

    /// <summary>
    /// Returns a unchanged in both forms.
    /// </summary>
    internal static unsafe EndPointLoopAllocator* IdentityCursor(EndPointLoopAllocator* a)
    {
        return a;
    }

    [SpecialName]
    internal static unsafe EndPointLoopAllocator* IdentityCursor(EndPointLoopAllocator* a, EndPointLoopAllocator* _Param2)
    {
        return a;
    }

    /// <summary>
    /// Points the iterator at _Parg.
    /// </summary>
    internal static unsafe EndPointIterator* AssignWidthLoopPointer(EndPointIterator* a, EndPointWidthLoop* _Parg, _Container_base0* _Pvector)
    {
        *((long*) a) = (long) _Parg;
        return a;
    }

    /// <summary>
    /// Points the cursor at _Parg.
    /// </summary>
    internal static unsafe Pt3DCursor* AssignPt3DPointer(Pt3DCursor* a, Pt3D* _Parg, _Container_base0* _Pvector)
    {
        *((long*) a) = (long) _Parg;
        return a;
    }

    /// <summary>
    /// Same 24-byte offset as OffsetIterator, applied to a Point3DIterator.
    /// </summary>
    internal static unsafe Point3DIterator* OffsetPt3DIterator(Point3DIterator* a, long _Off)
    {
        *((long*) a) = *((long*) a) + (_Off * 0x18L);
        return a;
    }

    internal static unsafe void FillFloorRange(OpaqueRecord32* a, CFloorRange* b, CFloorRange* d)
    {
    }

    internal static unsafe void CopyLoopRange(OpaqueRecord55* a, OpaqueRecord54* b, OpaqueRecord54* d)
    {
    }

    /// <summary>
    /// Starts a curve-record cursor at a's storage address.
    /// </summary>
    internal static unsafe CurveRecordPointer* AssignCurveRecordPointer(OpaqueRecord40* a, CurveRecordPointer* b)
    {
        *((long*) b) = *((long*) a);
        return b;
    }

    /// <summary>
    /// Each GetMaxSize routine returns a fixed constant and ignores its argument.
    /// </summary>
    internal static unsafe ulong GetMaxSizeLo(OpaqueRecord37* a)
    {
        return 768614336404564650UL;
    }

    internal static unsafe PointVectorIterator* AssignFromAha(OpaqueRecord53* a, PointVectorIterator* b)
    {
        *((long*) b) = *((long*) a);
        return b;
    }

    internal static unsafe ulong GetMaxSizeAha(OpaqueRecord53* param0)
    {
        return 576460752303423487UL;
    }

    internal static unsafe ulong GetMaxSizeAhb(OpaqueRecord36* param0)
    {
        return 1152921504606846975UL;
    }

    internal static unsafe void AssignPt2DRange(OpaqueRecord36* a, Pt2D* _First, Pt2D* _Last)
    {
    }

    /// <summary>
    /// Passes _Ptr to delete; the count argument plays no part.
    /// </summary>
    internal static unsafe void DeallocatePt2DBuffer(Point2DAllocator* a, Pt2D* _Ptr, ulong __unnamed001)
    {
        delete(_Ptr);
    }

    internal static unsafe void SwapAgx(Pt2DIterator* a, Pt2DIterator* b)
    {
    }

    internal static unsafe ulong GetMaxSizeAak(OpaqueRecord54* param0)
    {
        return 576460752303423487UL;
    }

    /// <summary>
    /// Moves by _Off loop records of 32 bytes (0x20).
    /// </summary>
    internal static unsafe LoopPointerIterator* OffsetLoIterator(LoopPointerIterator* a, long _Off)
    {
        *((long*) a) = *((long*) a) + (_Off * 0x20L);
        return a;
    }

    /// <summary>
    /// Points the iterator at _Parg.
    /// </summary>
    internal static unsafe AakIterator* AssignAgrPointer(AakIterator* a, OpaqueRecord37* _Parg, _Container_base0* _Pvector)
    {
        *((long*) a) = (long) _Parg;
        return a;
    }

    /// <summary>
    /// Compares stored addresses, the same way as IsNotEqualAgx.
    /// </summary>
    internal static unsafe bool IsNotEqualAgr(AakIterator* a, AakIterator* _Right)
    {
        return (*((long*) a) != *((long*) _Right));
    }

    internal static unsafe ulong GetMaxSizeAhd(OpaqueRecord35* a)
    {
        return 768614336404564650UL;
    }

    internal static unsafe void FillWidthLoopRangeAlt(OpaqueRecord35* a, EndPointWidthLoop* _First, EndPointWidthLoop* _Last)
    {
    }

    /// <summary>
    /// Passes _Ptr to delete; the count argument plays no part.
    /// </summary>
    internal static unsafe void DeallocateWidthLoopBuffer(EndPointLoopAllocator* a, EndPointWidthLoop* _Ptr, ulong __unnamed001)
    {
        delete(_Ptr);
    }

    internal static unsafe PointPositionIterator* AssignAhpPointer(PointPositionIterator* a, EndPointWidthLoop* _Parg, _Container_base0* _Pvector)
    {
        *((long*) a) = (long) _Parg;
        return a;
    }

    internal static unsafe Point3DIterator* AssignPt3DCursor(Point3DIterator* a, Pt3D* _Parg, _Container_base0* _Pvector)
    {
        *((long*) a) = (long) _Parg;
        return a;
    }

    internal static unsafe bool IsNotEqualAgt(Point3DIterator* a, Point3DIterator* _Right)
    {
        return (*((long*) a) != *((long*) _Right));
    }

    internal static unsafe ulong GetMaxSizeRc(OpaqueRecord32* a)
    {
        return 768614336404564650UL;
    }

    internal static unsafe ulong GetMaxSizeAgy(OpaqueRecord55* param0)
    {
        return 576460752303423487UL;
    }

    internal static unsafe ulong GetMaxSizeAgz(OpaqueRecord40* a)
    {
        return 461168601842738790UL;
    }

    internal static unsafe CurveRecordPointer* AssignCurveRecordCursor(CurveRecordPointer* a, curverecord* _Parg, _Container_base0* _Pvector)
    {
        *((long*) a) = (long) _Parg;
        return a;
    }

    /// <summary>
    /// Moves by _Off curve records of 40 bytes.
    /// </summary>
    internal static unsafe CurveRecordPointer* OffsetCurveRecordIterator(CurveRecordPointer* a, long _Off)
    {
        *((long*) a) = *((long*) a) + (_Off * 40L);
        return a;
    }

    internal static unsafe bool IsNotEqualAgu(CurveRecordIterator* a, CurveRecordIterator* _Right)
    {
        return (*((long*) a) != *((long*) _Right));
    }

    internal static unsafe ulong GetMaxSizeAcc(AccAllocator* a)
    {
        return 768614336404564650UL;
    }

    internal static unsafe ulong GetMaxSizeAhe(PointAllocator* a)
    {
        return 576460752303423487UL;
    }

    internal static unsafe ulong GetMaxSizeAhg(Point2DAllocator* a)
    {
        return 1152921504606846975UL;
    }

    internal static unsafe ulong GetMaxSizeAar(LoopAllocator* a)
    {
        return 576460752303423487UL;
    }

    /// <summary>
    /// Uses 32-byte steps, the same as OffsetLoIterator.
    /// </summary>
    internal static unsafe AakIterator* OffsetAgrIterator(AakIterator* a, long _Off)
    {
        *((long*) a) = *((long*) a) + (_Off * 0x20L);
        return a;
    }

    /// <summary>
    /// Equality counterpart of IsNotEqualAgr.
    /// </summary>
    internal static unsafe bool IsEqualAgr(AakIterator* a, AakIterator* _Right)
    {
        return (*((long*) a) == *((long*) _Right));
    }
}
