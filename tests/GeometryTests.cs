/*
 * Builds planar faces from chains of lines and arcs and checks Module1's geometry helpers on them.
 * The helpers cover the distance from a point to a face's plane, rotation about Z, the size of a
 * rectangular face and the lowest face in a list. Loop wraps curves as edges and Polygon closes a
 * ring of corners. Face takes a normal plus loops, and the first point of its first loop becomes
 * the origin.
 */
using System;
using Autodesk.Revit.DB;
using Xunit;

// Module1's geometry helpers for the export's writers.
public class GeometryTests
{
    static EdgeArray Loop(params Curve[] curves)
    {
        EdgeArray loop = new EdgeArray();
        foreach (Curve curve in curves)
            loop.Append(new Edge(curve));
        return loop;
    }

    // the closed polygon through the corners
    static EdgeArray Polygon(params XYZ[] corners)
    {
        Curve[] lines = new Curve[corners.Length];
        for (int i = 0; i < corners.Length; i++)
            lines[i] = Line.CreateBound(corners[i], corners[(i + 1) % corners.Length]);
        return Loop(lines);
    }

    static PlanarFace Face(XYZ normal, params EdgeArray[] loops)
    {
        EdgeArrayArray edgeLoops = new EdgeArrayArray();
        foreach (EdgeArray loop in loops)
            edgeLoops.Append(loop);
        return new PlanarFace(normal, loops[0].get_Item(0).AsCurve().GetEndPoint(0), edgeLoops);
    }

    static EdgeArray Square(double size, double z) =>
        Polygon(new XYZ(0, 0, z), new XYZ(size, 0, z), new XYZ(size, size, z), new XYZ(0, size, z));

    [Fact]
    public void DistanceToPlaneAndRotation()
    {
        PlanarFace floor = Face(XYZ.BasisZ, Square(10, 2));
        // The floor lies at z 2, so a point at z 5 is 3 away.
        Assert.Equal(3.0, Module1.DistanceToFacePlane(new XYZ(4, 5, 5), floor), 9);
        Assert.Equal(0.0, Module1.DistanceToFacePlane(floor.Origin, floor), 9);

        // A quarter turn maps x, y to -y, x: (1, -1) becomes (1, 1), and z stays 7.
        XYZ rotated = Module1.RotatePointAroundZ(new XYZ(1, -1, 7), Math.PI / 2);
        Assert.True(rotated.IsAlmostEqualTo(new XYZ(1, 1, 7)));
    }

    [Fact]
    public unsafe void RectangleSizeRejectsCurvedFaces()
    {
        int width = 0, height = 0;
        PlanarFace rectangle = Face(XYZ.BasisZ, Polygon(XYZ.Zero, new XYZ(10, 0, 0), new XYZ(10, 4, 0), new XYZ(0, 4, 0)));
        Assert.True(Module1.GetRectangleSize(rectangle, &width, &height));
        // A 10 by 4 face in feet gives whole millimetres: 10 × 304.8 = 3048, and 4 × 304.8 =
        // 1219.2 is read as 1219.
        Assert.Equal(3048, width);
        Assert.Equal(1219, height);

        PlanarFace circle = Face(XYZ.BasisZ, Loop(Arc.Create(XYZ.Zero, 5, 0, 2 * Math.PI, XYZ.BasisX, XYZ.BasisY)));
        Assert.False(Module1.GetRectangleSize(circle, &width, &height));
        // A bar with semicircular ends is refused too, even though two of its edges are straight.
        PlanarFace rounded = Face(XYZ.BasisZ, Loop(
            Arc.Create(XYZ.Zero, 2, Math.PI / 2, 3 * Math.PI / 2, XYZ.BasisX, XYZ.BasisY),
            Line.CreateBound(new XYZ(0, -2, 0), new XYZ(10, -2, 0)),
            Arc.Create(new XYZ(10, 0, 0), 2, -Math.PI / 2, Math.PI / 2, XYZ.BasisX, XYZ.BasisY),
            Line.CreateBound(new XYZ(10, 2, 0), new XYZ(0, 2, 0))));
        Assert.False(Module1.GetRectangleSize(rounded, &width, &height));
    }

    [Fact]
    public void LowestFace()
    {
        // a slab's top at z 4 whose loop begins with an arc, and its bottom at z 2
        PlanarFace top = Face(XYZ.BasisZ, Loop(
            Arc.Create(new XYZ(0, 0, 4), 2, Math.PI / 2, 3 * Math.PI / 2, XYZ.BasisX, XYZ.BasisY),
            Line.CreateBound(new XYZ(0, -2, 4), new XYZ(10, -2, 4)),
            Line.CreateBound(new XYZ(10, -2, 4), new XYZ(10, 2, 4)),
            Line.CreateBound(new XYZ(10, 2, 4), new XYZ(0, 2, 4))));
        PlanarFace bottom = Face(XYZ.BasisZ.Negate(), Square(10, 2));
        FaceList faces = new FaceList();
        faces.push_back(top);
        faces.push_back(bottom);
        Assert.Same(bottom, Module1.FindLowestFace(ref faces));

        // a ramp from z 0 to 10 with a hole from z 4 to 6, and a floor at z 1
        PlanarFace ramp = Face(new XYZ(0, -1, 1),
            Polygon(XYZ.Zero, new XYZ(10, 0, 0), new XYZ(10, 10, 10), new XYZ(0, 10, 10)),
            Polygon(new XYZ(4, 4, 4), new XYZ(6, 4, 4), new XYZ(6, 6, 6), new XYZ(4, 6, 6)));
        faces = new FaceList();
        faces.push_back(ramp);
        faces.push_back(Face(XYZ.BasisZ, Square(10, 1)));
        // The ramp is expected although its mid-height, z 5, is above the floor at z 1; only its
        // lowest edge, at z 0, lies below the floor.
        Assert.Same(ramp, Module1.FindLowestFace(ref faces));
    }
}
