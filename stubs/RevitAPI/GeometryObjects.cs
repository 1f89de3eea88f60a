// Part of a stand-in for Autodesk Revit's API (assembly RevitAPI), not Revit itself.
// An element's geometry: geometry elements and instances, solids, faces, edges, meshes, options.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public enum ViewDetailLevel
    {
        Undefined = 0,
        Coarse = 1,
        Medium = 2,
        Fine = 3
    }

    public class Options
    {
        public ViewDetailLevel DetailLevel { get; set; }
    }

    public abstract class GeometryObject
    {
        internal abstract GeometryObject Transformed(Transform transform);
    }

    public class GeometryElement : GeometryObject, IEnumerable<GeometryObject>
    {
        readonly List<GeometryObject> m_objects;

        public GeometryElement(IEnumerable<GeometryObject> objects) { m_objects = objects.ToList(); }

        public GeometryElement GetTransformed(Transform transform) =>
            new GeometryElement(m_objects.Select(o => o.Transformed(transform)));

        internal override GeometryObject Transformed(Transform transform) => GetTransformed(transform);

        public IEnumerator<GeometryObject> GetEnumerator() => m_objects.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class GeometryInstance : GeometryObject
    {
        readonly GeometryElement m_symbolGeometry;

        public GeometryInstance(GeometryElement symbolGeometry, Transform transform)
        {
            m_symbolGeometry = symbolGeometry;
            Transform = transform;
        }

        public Transform Transform { get; }

        public GeometryElement GetSymbolGeometry() => m_symbolGeometry;
        public GeometryElement GetSymbolGeometry(Transform transform) => m_symbolGeometry.GetTransformed(transform);

        internal override GeometryObject Transformed(Transform transform) =>
            new GeometryInstance(m_symbolGeometry, transform.Multiply(Transform));
    }

    public class Mesh : GeometryObject
    {
        public Mesh(IList<XYZ> vertices) { Vertices = vertices; }

        public IList<XYZ> Vertices { get; }

        internal override GeometryObject Transformed(Transform transform) =>
            new Mesh(Vertices.Select(transform.OfPoint).ToList());
    }

    public class Edge : GeometryObject
    {
        readonly Curve m_curve;
        readonly Face[] m_faces = new Face[2];

        public Edge(Curve curve) { m_curve = curve; }

        public Curve AsCurve() => m_curve;
        public double ApproximateLength => m_curve.Length;
        public Face GetFace(int index) => m_faces[index];

        internal void AddFace(Face face) => m_faces[m_faces[0] == null ? 0 : 1] = face;

        internal override GeometryObject Transformed(Transform transform) => new Edge(m_curve.CreateTransformed(transform));
    }

    public abstract class Face : GeometryObject
    {
        protected Face(EdgeArrayArray edgeLoops)
        {
            EdgeLoops = edgeLoops;
            foreach (EdgeArray loop in edgeLoops)
                foreach (Edge edge in loop)
                    edge.AddFace(this);
        }

        public EdgeArrayArray EdgeLoops { get; }

        // The outer loop's area less the inner loops' (exact for planar faces with straight or tessellated edges).
        public double Area
        {
            get
            {
                List<double> areas = EdgeLoops.Cast<EdgeArray>().Select(loop => LoopAreaVector(loop).GetLength() / 2).ToList();
                return areas.Count == 0 ? 0 : 2 * areas.Max() - areas.Sum();
            }
        }

        // The point of the face nearest to the given point; null when none (the stand-in projects onto planar faces only).
        public virtual IntersectionResult Project(XYZ point) => null;

        // The loop's points in order: the edges' tessellations chained end to start.
        static List<XYZ> LoopPoints(EdgeArray loop)
        {
            var points = new List<XYZ>();
            for (int i = 0; i < loop.Size; i++)
            {
                List<XYZ> next = loop.get_Item(i).AsCurve().Tessellate().ToList();
                if (i > 0)
                {
                    XYZ first = points[0], last = points[points.Count - 1];
                    XYZ start = next[0], end = next[next.Count - 1];
                    if (i == 1 && Math.Min(first.DistanceTo(start), first.DistanceTo(end)) < Math.Min(last.DistanceTo(start), last.DistanceTo(end)))
                    {
                        points.Reverse();
                        last = first;
                    }
                    if (last.DistanceTo(start) > last.DistanceTo(end))
                        next.Reverse();
                    next.RemoveAt(0);
                }
                points.AddRange(next);
            }
            return points;
        }

        static XYZ LoopAreaVector(EdgeArray loop)
        {
            List<XYZ> points = LoopPoints(loop);
            XYZ sum = XYZ.Zero;
            for (int i = 0; i < points.Count; i++)
                sum += points[i].CrossProduct(points[(i + 1) % points.Count]);
            return sum;
        }

        internal abstract Face Transformed(Transform transform, Dictionary<Edge, Edge> edges);

        internal override GeometryObject Transformed(Transform transform) => Transformed(transform, new Dictionary<Edge, Edge>());

        internal EdgeArrayArray TransformedLoops(Transform transform, Dictionary<Edge, Edge> edges)
        {
            var loops = new EdgeArrayArray();
            foreach (EdgeArray loop in EdgeLoops)
            {
                var newLoop = new EdgeArray();
                foreach (Edge edge in loop)
                {
                    if (!edges.TryGetValue(edge, out Edge newEdge))
                        edges[edge] = newEdge = (Edge)edge.Transformed(transform);
                    newLoop.Append(newEdge);
                }
                loops.Append(newLoop);
            }
            return loops;
        }
    }

    public class PlanarFace : Face
    {
        public PlanarFace(XYZ normal, XYZ origin, EdgeArrayArray edgeLoops) : base(edgeLoops)
        {
            FaceNormal = normal.Normalize();
            Origin = origin;
        }

        public XYZ FaceNormal { get; }
        public XYZ Normal => FaceNormal;
        public XYZ Origin { get; }

        // Projects onto the face's plane; null when that point is outside the face's loops.
        public override IntersectionResult Project(XYZ point)
        {
            XYZ onPlane = point - FaceNormal * (point - Origin).DotProduct(FaceNormal);
            XYZ u = (Math.Abs(FaceNormal.X) < 0.9 ? XYZ.BasisX : XYZ.BasisY).CrossProduct(FaceNormal).Normalize();
            XYZ v = FaceNormal.CrossProduct(u);
            bool inside = false;
            foreach (EdgeArray loop in EdgeLoops)
            {
                foreach (Edge edge in loop)
                {
                    IList<XYZ> points = edge.AsCurve().Tessellate();
                    for (int i = 1; i < points.Count; i++)
                    {
                        XYZ a = points[i - 1] - onPlane, b = points[i] - onPlane;
                        double ax = a.DotProduct(u), ay = a.DotProduct(v), bx = b.DotProduct(u), by = b.DotProduct(v);
                        double dx = bx - ax, dy = by - ay, lengthSquared = dx * dx + dy * dy;
                        double t = lengthSquared == 0 ? 0 : Math.Max(0, Math.Min(1, -(ax * dx + ay * dy) / lengthSquared));
                        if (Math.Sqrt(Math.Pow(ax + t * dx, 2) + Math.Pow(ay + t * dy, 2)) <= 1e-9)
                            return new IntersectionResult { XYZPoint = onPlane, Distance = point.DistanceTo(onPlane) };
                        if ((ay > 0) != (by > 0) && ax - ay * dx / dy > 0)
                            inside = !inside;
                    }
                }
            }
            return inside ? new IntersectionResult { XYZPoint = onPlane, Distance = point.DistanceTo(onPlane) } : null;
        }

        internal override Face Transformed(Transform transform, Dictionary<Edge, Edge> edges) =>
            new PlanarFace(transform.OfVector(FaceNormal), transform.OfPoint(Origin), TransformedLoops(transform, edges));
    }

    public class CylindricalFace : Face
    {
        /// <summary>
        /// Area for this face comes from the vector area of its edge loops, not from the curved
        /// surface itself as in Revit.
        /// </summary>
        public CylindricalFace(EdgeArrayArray edgeLoops) : base(edgeLoops) { }

        internal override Face Transformed(Transform transform, Dictionary<Edge, Edge> edges) =>
            new CylindricalFace(TransformedLoops(transform, edges));
    }

    public class Solid : GeometryObject
    {
        public Solid(FaceArray faces)
        {
            Faces = faces;
            Edges = new EdgeArray();
            var seen = new HashSet<Edge>();
            foreach (Face face in faces)
                foreach (EdgeArray loop in face.EdgeLoops)
                    foreach (Edge edge in loop)
                        if (seen.Add(edge))
                            Edges.Append(edge);
        }

        public FaceArray Faces { get; }
        public EdgeArray Edges { get; }
        /// <summary>
        /// Cylindrical faces count here with the area their loops give, and Volume below ignores
        /// them entirely, unlike Revit, which measures curved faces themselves.
        /// </summary>
        public double SurfaceArea => Faces.Cast<Face>().Sum(f => f.Area);

        // Divergence theorem over the planar faces (normals pointing out of the solid).
        public double Volume => Faces.OfType<PlanarFace>().Sum(f => f.Origin.DotProduct(f.FaceNormal) * f.Area) / 3;

        internal override GeometryObject Transformed(Transform transform)
        {
            var edges = new Dictionary<Edge, Edge>();
            var faces = new FaceArray();
            foreach (Face face in Faces)
                faces.Append(face.Transformed(transform, edges));
            return new Solid(faces);
        }
    }
}
