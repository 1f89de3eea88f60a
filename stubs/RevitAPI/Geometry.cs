// Part of a stand-in for Autodesk Revit's API (assembly RevitAPI), not Revit itself.
// Points, vectors, transforms, bounding boxes and curves (Line, Arc).
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        public XYZ() : this(0, 0, 0) { }
        public XYZ(double x, double y, double z) { X = x; Y = y; Z = z; }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public static XYZ Zero => new XYZ(0, 0, 0);
        public static XYZ BasisX => new XYZ(1, 0, 0);
        public static XYZ BasisY => new XYZ(0, 1, 0);
        public static XYZ BasisZ => new XYZ(0, 0, 1);

        public static XYZ operator +(XYZ left, XYZ right) => new XYZ(left.X + right.X, left.Y + right.Y, left.Z + right.Z);
        public static XYZ operator -(XYZ left, XYZ right) => new XYZ(left.X - right.X, left.Y - right.Y, left.Z - right.Z);
        public static XYZ operator -(XYZ source) => new XYZ(-source.X, -source.Y, -source.Z);
        public static XYZ operator *(XYZ left, double value) => new XYZ(left.X * value, left.Y * value, left.Z * value);
        public static XYZ operator *(double value, XYZ right) => right * value;
        public static XYZ operator /(XYZ left, double value) => new XYZ(left.X / value, left.Y / value, left.Z / value);

        public XYZ Add(XYZ source) => this + source;
        public XYZ Subtract(XYZ source) => this - source;
        public XYZ Multiply(double value) => this * value;
        public XYZ Negate() => -this;

        public double DotProduct(XYZ source) => X * source.X + Y * source.Y + Z * source.Z;
        public XYZ CrossProduct(XYZ source) =>
            new XYZ(Y * source.Z - Z * source.Y, Z * source.X - X * source.Z, X * source.Y - Y * source.X);
        public double GetLength() => Math.Sqrt(X * X + Y * Y + Z * Z);
        public double DistanceTo(XYZ source) => (this - source).GetLength();
        public bool IsZeroLength() => GetLength() <= 1e-9;

        public XYZ Normalize()
        {
            double length = GetLength();
            return length == 0 ? Zero : this / length;
        }

        // The angle between the two vectors, in [0, pi].
        public double AngleTo(XYZ source) => Math.Atan2(CrossProduct(source).GetLength(), DotProduct(source));

        public bool IsAlmostEqualTo(XYZ source) => IsAlmostEqualTo(source, 1e-9);
        public bool IsAlmostEqualTo(XYZ source, double tolerance) =>
            Math.Abs(X - source.X) <= tolerance && Math.Abs(Y - source.Y) <= tolerance && Math.Abs(Z - source.Z) <= tolerance;

        public override string ToString() =>
            string.Format(CultureInfo.InvariantCulture, "({0:F9}, {1:F9}, {2:F9})", X, Y, Z);
    }

    public class Transform
    {
        public Transform(Transform source)
        {
            Origin = source.Origin; BasisX = source.BasisX; BasisY = source.BasisY; BasisZ = source.BasisZ;
        }

        Transform(XYZ origin, XYZ basisX, XYZ basisY, XYZ basisZ)
        {
            Origin = origin; BasisX = basisX; BasisY = basisY; BasisZ = basisZ;
        }

        public XYZ Origin { get; set; }
        public XYZ BasisX { get; set; }
        public XYZ BasisY { get; set; }
        public XYZ BasisZ { get; set; }

        public static Transform Identity => new Transform(XYZ.Zero, XYZ.BasisX, XYZ.BasisY, XYZ.BasisZ);

        public static Transform CreateRotationAtPoint(XYZ axis, double angle, XYZ origin)
        {
            XYZ k = axis.Normalize();
            double cos = Math.Cos(angle), sin = Math.Sin(angle);
            Func<XYZ, XYZ> rotate = v => v * cos + k.CrossProduct(v) * sin + k * (k.DotProduct(v) * (1 - cos));
            return new Transform(origin - rotate(origin), rotate(XYZ.BasisX), rotate(XYZ.BasisY), rotate(XYZ.BasisZ));
        }

        public XYZ OfVector(XYZ vector) => BasisX * vector.X + BasisY * vector.Y + BasisZ * vector.Z;
        public XYZ OfPoint(XYZ point) => Origin + OfVector(point);

        // this * right: applies right first, then this.
        public Transform Multiply(Transform right) =>
            new Transform(OfPoint(right.Origin), OfVector(right.BasisX), OfVector(right.BasisY), OfVector(right.BasisZ));
    }

    public class BoundingBoxXYZ
    {
        public XYZ Min { get; set; } = XYZ.Zero;
        public XYZ Max { get; set; } = XYZ.Zero;
        public Transform Transform { get; set; } = Transform.Identity;
    }

    public enum SetComparisonResult
    {
        LeftEmpty = 1,
        RightEmpty = 2,
        BothEmpty = 3,
        Disjoint = 4,
        Overlap = 8,
        Subset = 16,
        Superset = 32,
        Equal = 64
    }

    public class IntersectionResult
    {
        public XYZ XYZPoint { get; set; }
        public double Parameter { get; set; }
        public double Distance { get; set; }
    }

    public abstract class Curve : GeometryObject
    {
        internal const double Tolerance = 1e-9;

        public abstract double Length { get; }
        /// <summary>
        /// This stub returns the exact Length, whereas Revit's ApproximateLength is only a quick
        /// estimate of the curve's length.
        /// </summary>
        public double ApproximateLength => Length;
        /// <summary>
        /// In this stub, Line and Arc give the end point for any index other than 0, unlike Revit,
        /// which throws for an index other than 0 or 1.
        /// </summary>
        public abstract XYZ GetEndPoint(int index);
        public abstract IList<XYZ> Tessellate();
        public abstract IntersectionResult Project(XYZ point);
        public abstract Curve CreateTransformed(Transform transform);

        internal override GeometryObject Transformed(Transform transform) => CreateTransformed(transform);

        // Whether the two curves meet in plan (Z ignored).
        public SetComparisonResult Intersect(Curve curve)
        {
            // Only Overlap or Disjoint come back in this stub, unlike Revit, which compares curves
            // in 3D and also reports Equal, Subset or Superset for curves that coincide.
            bool meet;
            if (this is Line l1 && curve is Line l2) meet = Meet(l1, l2);
            else if (this is Arc a1 && curve is Line l3) meet = Meet(a1, l3);
            else if (this is Line l4 && curve is Arc a2) meet = Meet(a2, l4);
            else meet = Meet((Arc)this, (Arc)curve);
            return meet ? SetComparisonResult.Overlap : SetComparisonResult.Disjoint;
        }

        static double Cross(double ax, double ay, double bx, double by) => ax * by - ay * bx;

        static bool Meet(Line first, Line second)
        {
            XYZ p = first.GetEndPoint(0), q = second.GetEndPoint(0);
            double rx = first.GetEndPoint(1).X - p.X, ry = first.GetEndPoint(1).Y - p.Y;
            double sx = second.GetEndPoint(1).X - q.X, sy = second.GetEndPoint(1).Y - q.Y;
            double qpx = q.X - p.X, qpy = q.Y - p.Y;
            double lr = Math.Sqrt(rx * rx + ry * ry), ls = Math.Sqrt(sx * sx + sy * sy);
            double denom = Cross(rx, ry, sx, sy);
            if (Math.Abs(denom) <= Tolerance * lr * ls)
            {
                // Parallel: they meet only when collinear and their extents overlap.
                if (Math.Abs(Cross(qpx, qpy, rx, ry)) > Tolerance * lr)
                    return false;
                double t0 = (qpx * rx + qpy * ry) / lr;
                double t1 = t0 + (sx * rx + sy * ry) / lr;
                return Math.Max(t0, t1) >= -Tolerance && Math.Min(t0, t1) <= lr + Tolerance;
            }
            double t = Cross(qpx, qpy, sx, sy) / denom;
            double u = Cross(qpx, qpy, rx, ry) / denom;
            return t >= -Tolerance / lr && t <= 1 + Tolerance / lr && u >= -Tolerance / ls && u <= 1 + Tolerance / ls;
        }

        static bool Meet(Arc arc, Line line)
        {
            XYZ p0 = line.GetEndPoint(0), p1 = line.GetEndPoint(1);
            double dx = p1.X - p0.X, dy = p1.Y - p0.Y;
            double fx = p0.X - arc.Center.X, fy = p0.Y - arc.Center.Y;
            double a = dx * dx + dy * dy, b = 2 * (fx * dx + fy * dy), c = fx * fx + fy * fy - arc.Radius * arc.Radius;
            double length = Math.Sqrt(a);
            double distance = Math.Abs(Cross(dx, dy, fx, fy)) / length;
            if (distance > arc.Radius + Tolerance)
                return false;
            double root = Math.Sqrt(Math.Max(0, b * b - 4 * a * c));
            foreach (double t in new[] { (-b - root) / (2 * a), (-b + root) / (2 * a) })
            {
                if (t < -Tolerance / length || t > 1 + Tolerance / length)
                    continue;
                if (arc.ContainsInPlan(p0.X + t * dx, p0.Y + t * dy))
                    return true;
            }
            return false;
        }

        static bool Meet(Arc first, Arc second)
        {
            double dx = second.Center.X - first.Center.X, dy = second.Center.Y - first.Center.Y;
            double d = Math.Sqrt(dx * dx + dy * dy);
            double r1 = first.Radius, r2 = second.Radius;
            if (d > r1 + r2 + Tolerance || d < Math.Abs(r1 - r2) - Tolerance)
                return false;
            if (d <= Tolerance)
            {
                // Same circle: they meet when either arc holds an end of the other.
                for (int i = 0; i < 2; i++)
                {
                    if (first.ContainsInPlan(second.GetEndPoint(i).X, second.GetEndPoint(i).Y)
                        || second.ContainsInPlan(first.GetEndPoint(i).X, first.GetEndPoint(i).Y))
                        return true;
                }
                return false;
            }
            double along = (r1 * r1 - r2 * r2 + d * d) / (2 * d);
            double h = Math.Sqrt(Math.Max(0, r1 * r1 - along * along));
            double mx = first.Center.X + along * dx / d, my = first.Center.Y + along * dy / d;
            foreach (int sign in new[] { 1, -1 })
            {
                double x = mx - sign * h * dy / d, y = my + sign * h * dx / d;
                if (first.ContainsInPlan(x, y) && second.ContainsInPlan(x, y))
                    return true;
            }
            return false;
        }
    }

    public class Line : Curve
    {
        readonly XYZ m_start, m_end;

        Line(XYZ start, XYZ end) { m_start = start; m_end = end; }

        /// <summary>
        /// This stub checks nothing about the endpoints, unlike Revit, which throws when they are
        /// closer together than its short-curve tolerance.
        /// </summary>
        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2) => new Line(endpoint1, endpoint2);

        public XYZ Origin => m_start;
        public XYZ Direction => (m_end - m_start).Normalize();
        public override double Length => m_start.DistanceTo(m_end);
        public override XYZ GetEndPoint(int index) => index == 0 ? m_start : m_end;
        public override IList<XYZ> Tessellate() => new List<XYZ> { m_start, m_end };

        public override IntersectionResult Project(XYZ point)
        {
            XYZ d = m_end - m_start;
            double t = Math.Max(0, Math.Min(1, (point - m_start).DotProduct(d) / d.DotProduct(d)));
            XYZ closest = m_start + d * t;
            return new IntersectionResult { XYZPoint = closest, Parameter = t * Length, Distance = closest.DistanceTo(point) };
        }

        public override Curve CreateTransformed(Transform transform) =>
            new Line(transform.OfPoint(m_start), transform.OfPoint(m_end));
    }

    public class Arc : Curve
    {
        readonly double m_startAngle, m_endAngle;

        Arc(XYZ center, double radius, double startAngle, double endAngle, XYZ xAxis, XYZ yAxis)
        {
            Center = center;
            Radius = radius;
            m_startAngle = startAngle;
            m_endAngle = endAngle;
            XDirection = xAxis.Normalize();
            YDirection = yAxis.Normalize();
        }

        /// <summary>
        /// This stub normalizes the axes and accepts any input, unlike Revit, which throws when
        /// xAxis and yAxis are not of unit length and orthogonal.
        /// </summary>
        public static Arc Create(XYZ center, double radius, double startAngle, double endAngle, XYZ xAxis, XYZ yAxis) =>
            new Arc(center, radius, startAngle, endAngle, xAxis, yAxis);

        public XYZ Center { get; }
        public double Radius { get; }
        public XYZ XDirection { get; }
        public XYZ YDirection { get; }
        public XYZ Normal => XDirection.CrossProduct(YDirection).Normalize();

        public override double Length => Radius * (m_endAngle - m_startAngle);

        XYZ PointAt(double angle) => Center + XDirection * (Radius * Math.Cos(angle)) + YDirection * (Radius * Math.Sin(angle));

        public override XYZ GetEndPoint(int index) => PointAt(index == 0 ? m_startAngle : m_endAngle);

        public override IList<XYZ> Tessellate()
        {
            int segments = Math.Max(2, (int)Math.Ceiling((m_endAngle - m_startAngle) / (Math.PI / 36)));
            var points = new List<XYZ>(segments + 1);
            for (int i = 0; i <= segments; i++)
                points.Add(PointAt(m_startAngle + (m_endAngle - m_startAngle) * i / segments));
            return points;
        }

        // The angle of a direction in the arc's plane, mapped into [start, start + 2pi).
        double AngleOf(double vx, double vy, double vz)
        {
            var v = new XYZ(vx, vy, vz);
            double angle = Math.Atan2(v.DotProduct(YDirection), v.DotProduct(XDirection));
            while (angle < m_startAngle) angle += 2 * Math.PI;
            while (angle >= m_startAngle + 2 * Math.PI) angle -= 2 * Math.PI;
            return angle;
        }

        // Whether a point of the arc's circle, seen in plan, lies within the arc's angular range.
        internal bool ContainsInPlan(double x, double y)
        {
            double angle = AngleOf(x - Center.X, y - Center.Y, 0);
            return angle <= m_endAngle + Tolerance / Radius || angle >= m_startAngle + 2 * Math.PI - Tolerance / Radius;
        }

        public override IntersectionResult Project(XYZ point)
        {
            XYZ v = point - Center;
            XYZ inPlane = v - Normal * v.DotProduct(Normal);
            XYZ closest;
            if (inPlane.IsZeroLength())
            {
                closest = GetEndPoint(0);
            }
            else
            {
                double angle = AngleOf(inPlane.X, inPlane.Y, inPlane.Z);
                if (angle <= m_endAngle)
                    closest = PointAt(angle);
                else
                    closest = point.DistanceTo(GetEndPoint(0)) <= point.DistanceTo(GetEndPoint(1)) ? GetEndPoint(0) : GetEndPoint(1);
            }
            // This stub leaves Parameter at 0, unlike Revit, which sets it to the arc's parameter
            // at the projected point.
            return new IntersectionResult { XYZPoint = closest, Distance = closest.DistanceTo(point) };
        }

        public override Curve CreateTransformed(Transform transform)
        {
            XYZ x = transform.OfVector(XDirection);
            return new Arc(transform.OfPoint(Center), Radius * x.GetLength(), m_startAngle, m_endAngle, x, transform.OfVector(YDirection));
        }
    }
}
