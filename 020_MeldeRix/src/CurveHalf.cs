// The missing half of Curve (its other half is in Curve.cs): a NURBS curve kept as managed values (degree,
// knots, weighted control points in 3D or in a surface's UV space), its evaluation and arcs built as
// rational quadratic pieces; the space model and arc direction enums it names.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace MeldeRix
{
    /// <summary>
    /// Tells which control point array a Curve fills: space3d uses weighted 3D points, space3dParam
    /// weighted 2D UV points, which Evaluate returns as (u, v, 0).
    /// </summary>
    public enum CurveSpaceModel
    {
        space3d,
        space3dParam
    }

    /// <summary>
    /// Chooses the turning sense in FromArc: ccw gives a positive sweep, cw a negative one.
    /// </summary>
    public enum ArcDirection
    {
        cw,
        ccw
    }

    public partial class Curve
    {
        /// <summary>
        /// Set once by each constructor; each constructor fills only one of m_controlPoints and
        /// m_controlPointsUV, and Evaluate and the point properties test which is non-null.
        /// </summary>
        private readonly CurveSpaceModel m_spaceModel;
        private readonly short m_degree;
        /// <summary>
        /// Clamped knot vector; StartParameter and EndParameter read it at index Degree and at
        /// Length - Degree - 1.
        /// </summary>
        private readonly double[] m_knots;
        private readonly WeightedPoint3d<double>[] m_controlPoints;
        private readonly WeightedPoint2d<double>[] m_controlPointsUV;

        public unsafe Curve(short degree, double[] knots, WeightedPoint3d<double>[] controlPoints)
        {
            // No native object is created; the curve's data lives only in the managed fields.
            m_native = new detail.CurveNative((void*)1);
            m_spaceModel = CurveSpaceModel.space3d;
            m_degree = degree;
            // Clone makes a shallow copy, so later changes to the caller's arrays do not reach the
            // curve; a null array throws NullReferenceException here.
            m_knots = (double[])knots.Clone();
            m_controlPoints = (WeightedPoint3d<double>[])controlPoints.Clone();
        }

        public unsafe Curve(short degree, double[] knots, WeightedPoint2d<double>[] controlPointsUV)
        {
            m_native = new detail.CurveNative((void*)1);
            // UV curve: m_controlPoints stays null.
            m_spaceModel = CurveSpaceModel.space3dParam;
            m_degree = degree;
            m_knots = (double[])knots.Clone();
            m_controlPointsUV = (WeightedPoint2d<double>[])controlPointsUV.Clone();
        }

        /// <summary>Reads what GetObjectData writes.</summary>
        protected Curve(SerializationInfo info, StreamingContext context)
        {
            m_native = CreateHandle();
            // Both kinds of points are read under the ControlPoints name, so SpaceModel, read
            // first, decides the element type.
            m_spaceModel = (CurveSpaceModel)info.GetValue(nameof(SpaceModel), typeof(CurveSpaceModel));
            m_degree = info.GetInt16(nameof(Degree));
            m_knots = (double[])info.GetValue(nameof(Knots), typeof(double[]));
            if (m_spaceModel == CurveSpaceModel.space3d)
                m_controlPoints = (WeightedPoint3d<double>[])info.GetValue(nameof(ControlPoints), typeof(WeightedPoint3d<double>[]));
            else
                m_controlPointsUV = (WeightedPoint2d<double>[])info.GetValue(nameof(ControlPoints), typeof(WeightedPoint2d<double>[]));
        }

        /// <summary>
        /// Gives the serialization constructor the same handle the public constructors create.
        /// </summary>
        private static unsafe detail.CurveNative CreateHandle()
        {
            return new detail.CurveNative((void*)1);
        }

        public CurveSpaceModel SpaceModel { get { return m_spaceModel; } }

        public short Degree { get { return m_degree; } }

        /// <summary>
        /// Returns a copy, so callers cannot change the knots through it.
        /// </summary>
        public double[] Knots { get { return (double[])m_knots.Clone(); } }

        /// <summary>
        /// null for a UV curve; otherwise a copy of the array.
        /// </summary>
        public WeightedPoint3d<double>[] ControlPoints { get { return m_controlPoints == null ? null : (WeightedPoint3d<double>[])m_controlPoints.Clone(); } }

        public WeightedPoint2d<double>[] ControlPointsUV { get { return m_controlPointsUV == null ? null : (WeightedPoint2d<double>[])m_controlPointsUV.Clone(); } }

        /// <summary>
        /// For FromLine's knots {0, 0, 1, 1} and degree 1 this is knots[1] = 0.
        /// </summary>
        public double StartParameter { get { return m_knots[m_degree]; } }

        /// <summary>
        /// For the same line: knots[4 - 1 - 1] = knots[2] = 1.
        /// </summary>
        public double EndParameter { get { return m_knots[m_knots.Length - m_degree - 1]; } }

        /// <summary>The point at parameter t (de Boor on the weighted points); UV curves give (u, v, 0).</summary>
        public Point3d<double> Evaluate(double t)
        {
            int p = m_degree;
            // n is the index of the last control point in whichever array is filled.
            int n = (m_controlPoints != null ? m_controlPoints.Length : m_controlPointsUV.Length) - 1;
            // Parameters outside the curve's range are clamped to its ends.
            t = Math.Max(StartParameter, Math.Min(EndParameter, t));
            // Finds the knot span: k starts at p and advances while t has reached the next knot,
            // stopping at n, so t = EndParameter uses the last span.
            int k = p;
            while (k < n && t >= m_knots[k + 1])
                k++;
            var d = new double[p + 1, 4];
            for (int j = 0; j <= p; j++)
            {
                int i = j + k - p;
                double w, x, y, z;
                if (m_controlPoints != null)
                {
                    WeightedPoint3d<double> c = m_controlPoints[i];
                    // A weight of 0 is treated as 1.
                    w = c.Weight == 0 ? 1.0 : c.Weight; x = c.X; y = c.Y; z = c.Z;
                }
                else
                {
                    WeightedPoint2d<double> c = m_controlPointsUV[i];
                    w = c.Weight == 0 ? 1.0 : c.Weight; x = c.X; y = c.Y; z = 0.0;
                }
                // Homogeneous form (x·w, y·w, z·w, w) lets the rational curve be blended linearly.
                d[j, 0] = x * w; d[j, 1] = y * w; d[j, 2] = z * w; d[j, 3] = w;
            }
            // de Boor's triangle: each pass blends neighbouring rows, leaving the result in row p;
            // a zero-length knot interval gives alpha 0 instead of a division by zero. Example:
            // FromLine at t = 0.25 has p = 1, k = 1, alpha = 0.25, giving 0.75·start + 0.25·end.
            for (int r = 1; r <= p; r++)
                for (int j = p; j >= r; j--)
                {
                    double left = m_knots[j + k - p], right = m_knots[j + 1 + k - r];
                    double alpha = right == left ? 0.0 : (t - left) / (right - left);
                    for (int c = 0; c < 4; c++)
                        d[j, c] = (1.0 - alpha) * d[j - 1, c] + alpha * d[j, c];
                }
            // Dividing by the blended weight turns homogeneous coordinates back into ordinary
            // ones.
            return new Point3d<double>(d[p, 0] / d[p, 3], d[p, 1] / d[p, 3], d[p, 2] / d[p, 3]);
        }

        /// <summary>A line as a degree 1 curve.</summary>
        public static Curve FromLine(Point3d<double> startPoint, Point3d<double> endPoint)
        {
            // Both weights are 1, so the curve is the straight segment, with parameter 0 at
            // startPoint and 1 at endPoint.
            return new Curve(1, new double[] { 0, 0, 1, 1 }, new[]
            {
                new WeightedPoint3d<double> { X = startPoint.X, Y = startPoint.Y, Z = startPoint.Z, Weight = 1 },
                new WeightedPoint3d<double> { X = endPoint.X, Y = endPoint.Y, Z = endPoint.Z, Weight = 1 }
            });
        }

        /// <summary>The arc about centerPoint in the plane with the given normal, in the given direction (seen against the normal).</summary>
        public static Curve FromArc(Point3d<double> startPoint, Point3d<double> endPoint, Point3d<double> centerPoint, Point3d<double> normal, ArcDirection direction)
        {
            // The radius is taken as the distance from the centre to the start point.
            double dx = startPoint.X - centerPoint.X, dy = startPoint.Y - centerPoint.Y, dz = startPoint.Z - centerPoint.Z;
            return FromArc(startPoint, endPoint, centerPoint, normal, Math.Sqrt(dx * dx + dy * dy + dz * dz), direction);
        }

        public static Curve FromArc(Point3d<double> startPoint, Point3d<double> endPoint, Point3d<double> centerPoint, Point3d<double> normal, double radius, ArcDirection direction)
        {
            // u points from the centre to the start and v = n × u lies a quarter turn further in
            // the plane, so angles are measured from u toward v.
            var n = new Vectord(normal.X, normal.Y, normal.Z).Normalized();
            var c = new Vectord(centerPoint.X, centerPoint.Y, centerPoint.Z);
            var u = (new Vectord(startPoint.X, startPoint.Y, startPoint.Z) - c).Normalized();
            var v = Vectord.CrossProduct(n, u);
            var e = new Vectord(endPoint.X, endPoint.Y, endPoint.Z) - c;
            // Angle of the end point in that frame, in the range (-π, π].
            double sweep = Math.Atan2(e.X * v.X + e.Y * v.Y + e.Z * v.Z, e.X * u.X + e.Y * u.Y + e.Z * u.Z);
            // ccw forces a sweep in (0, 2π] and cw one in [-2π, 0); an end point at the start
            // angle (within 1e-12) gives a full circle.
            if (direction == ArcDirection.ccw)
            {
                if (sweep <= 1e-12)
                    sweep += 2.0 * Math.PI;
            }
            else
            {
                if (sweep >= -1e-12)
                    sweep -= 2.0 * Math.PI;
            }
            // Pieces of at most a quarter turn, each a rational quadratic.
            int pieces = Math.Max(1, (int)Math.Ceiling(Math.Abs(sweep) / (Math.PI / 2.0) - 1e-9));
            double step = sweep / pieces;
            // Each piece's middle control point sits on the bisecting angle at radius /
            // cos(step/2), where the end tangents meet, with weight cos(step/2); a quarter turn
            // gives weight about 0.7071 and distance about 1.4142 × radius.
            double middleWeight = Math.Cos(step / 2.0);
            var points = new List<WeightedPoint3d<double>>();
            // Three leading zeros, a double knot at each joint between pieces and three copies of
            // pieces at the end. For 2 pieces: {0, 0, 0, 1, 1, 2, 2, 2} with 5 control points and
            // parameters 0 to 2.
            var knots = new List<double> { 0, 0, 0 };
            Func<double, double, double, WeightedPoint3d<double>> at = (angle, scale, weight) =>
            {
                // Point at the given angle from u toward v, at radius times scale from the centre.
                Vectord p = c + (u * Math.Cos(angle) + v * Math.Sin(angle)) * (radius * scale);
                return new WeightedPoint3d<double> { X = p.X, Y = p.Y, Z = p.Z, Weight = weight };
            };
            points.Add(at(0.0, 1.0, 1.0));
            for (int i = 0; i < pieces; i++)
            {
                points.Add(at(step * (i + 0.5), 1.0 / middleWeight, middleWeight));
                // Piece ends are placed at radius along the swept angle, so endPoint itself only
                // sets the sweep.
                points.Add(at(step * (i + 1), 1.0, 1.0));
                if (i + 1 < pieces)
                {
                    knots.Add(i + 1);
                    knots.Add(i + 1);
                }
            }
            knots.AddRange(new double[] { pieces, pieces, pieces });
            return new Curve(2, knots.ToArray(), points.ToArray());
        }
    }

    /// <summary>A surface read from an exchange file (the translators hand them on; nothing here reads them).</summary>
    public class Surface
    {
    }

    /// <summary>Approximates curves by 2D contours.</summary>
    public static class CurveApproximator
    {
        /// <summary>
        /// The curve's projection onto XY as a contour of lines no farther than tolerance from the
        /// curve; closeContour closes a curve that does not end where it starts.
        /// </summary>
        public static Contour2d GetContour2d(Curve curve, double tolerance, bool closeContour)
        {
            // Starts from the whole parameter range and refines this list in place.
            var parameters = new List<double> { curve.StartParameter, curve.EndParameter };
            // Halve every span whose middle lies farther than the tolerance from its chord.
            for (int i = 0; i < parameters.Count - 1 && parameters.Count < 100000;)
            {
                double a = parameters[i], b = parameters[i + 1], m = (a + b) / 2.0;
                Point3d<double> pa = curve.Evaluate(a), pb = curve.Evaluate(b), pm = curve.Evaluate(m);
                // A span is halved while its middle lies farther than tolerance from its chord or
                // while there are fewer than 2 × knot count parameters; after an insert i stays
                // put, so the left half is checked next. Spans of 1e-12 or less are not split, and
                // refinement stops at 100000 parameters. Example: a line has 4 knots, so the
                // leftmost span is halved until the list is {0, 1/64, 1/32, 1/16, 1/8, 1/4, 1/2,
                // 1}.
                if (b - a > 1e-12 && (DistanceToChord(pm, pa, pb) > tolerance || parameters.Count < 2 * curve.Knots.Length))
                    parameters.Insert(i + 1, m);
                else
                    i++;
            }
            var contour = new Contour2d();
            // Lines join successive points in XY; a point within 1e-12 (sum of |dx| and |dy|) of
            // the last kept one is skipped, so a move only in Z adds no line.
            Point3d<double> previous = curve.Evaluate(parameters[0]);
            Point3d<double> first = previous;
            for (int i = 1; i < parameters.Count; i++)
            {
                Point3d<double> next = curve.Evaluate(parameters[i]);
                if (Math.Abs(next.X - previous.X) + Math.Abs(next.Y - previous.Y) > 1e-12)
                {
                    contour.Add(new Line2d(previous.X, previous.Y, next.X, next.Y));
                    previous = next;
                }
            }
            // The closing line is added only when the last kept point lies more than 1e-9 from the
            // first in XY.
            if (closeContour && Math.Abs(previous.X - first.X) + Math.Abs(previous.Y - first.Y) > 1e-9)
                contour.Add(new Line2d(previous.X, previous.Y, first.X, first.Y));
            return contour;
        }

        /// <summary>
        /// Distance from p to the line through a and b, |ab × ap| / |ab|, measured in 3D including
        /// Z; when a and b coincide it is the distance from p to a.
        /// </summary>
        private static double DistanceToChord(Point3d<double> p, Point3d<double> a, Point3d<double> b)
        {
            var ab = new Vectord(b.X - a.X, b.Y - a.Y, b.Z - a.Z);
            var ap = new Vectord(p.X - a.X, p.Y - a.Y, p.Z - a.Z);
            double length = ab.Length;
            return length < 1e-15 ? ap.Length : Vectord.CrossProduct(ab, ap).Length / length;
        }
    }
}
