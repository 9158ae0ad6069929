// The missing halves of the 2D geometry classes: Geometry2d<T> (base of Geometry2d in Geometry2Dd.cs),
// Arc2d2's members (its other half is in mwNCState.cs, Arc2d in Arc2d.cs forwards to it), Line2d and
// Contour2dBase (base of Contour2d in Contour2d.cs). Managed values; angles in degrees, a negative
// sweep turns clockwise.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace MeldeRix
{
	/// <summary>One element of a 2D contour: it runs from StartPoint to EndPoint.</summary>
	public class Geometry2d<T>
	{
		private protected unsafe Geometry2d(void* source)
		{
		}

		public Point2d<T> StartPoint { get; private protected set; }

		public Point2d<T> EndPoint { get; private protected set; }
	}

	/// <summary>A straight 2D line.</summary>
	public class Line2d : Geometry2d
	{
		public unsafe Line2d(double startX, double startY, double endX, double endY)
			: base((void*)null)
		{
			StartPoint = new Point2d<double>(startX, startY);
			EndPoint = new Point2d<double>(endX, endY);
		}

		public Line2d(Point2d<double> startPoint, Point2d<double> endPoint)
			: this(startPoint.X, startPoint.Y, endPoint.X, endPoint.Y)
		{
		}

		public override string ToString()
		{
			return "line from " + this.StartPoint + " to " + this.EndPoint;
		}
	}

	public partial class Arc2d2
	{
		public unsafe Arc2d2()
			: base((void*)null)
		{
			Center = new Point2d<double>();
			StartPoint = new Point2d<double>();
			EndPoint = new Point2d<double>();
		}

		/// <summary>Reads center X and Y, radius, start angle and sweep angle (doubles).</summary>
		public Arc2d2(Stream stream)
			: this()
		{
			var reader = new BinaryReader(stream);
			double x = reader.ReadDouble();
			double y = reader.ReadDouble();
			Set(new Point2d<double>(x, y), reader.ReadDouble(), reader.ReadDouble(), reader.ReadDouble());
		}

		public Arc2d2(Point2d<double> circleCenter, Point2d<double> startPoint, Point2d<double> endPoint, [MarshalAs(UnmanagedType.U1)] bool clockWise)
			: this()
		{
			double radius = Distance(circleCenter, startPoint);
			double startAngle = AngleOf(circleCenter, startPoint);
			double sweep = AngleOf(circleCenter, endPoint) - startAngle;
			if (clockWise)
			{
				while (sweep >= 0.0)
					sweep -= 360.0;
			}
			else
			{
				while (sweep <= 0.0)
					sweep += 360.0;
			}
			Set(circleCenter, radius, startAngle, sweep);
			StartPoint = startPoint;
			EndPoint = endPoint;
		}

		public Arc2d2(Point2d<double> circleCenter, double radius, double startAngle, double sweepAngle, Point2d<double> startPoint, Point2d<double> endPoint)
			: this()
		{
			Set(circleCenter, radius, startAngle, sweepAngle);
			StartPoint = startPoint;
			EndPoint = endPoint;
		}

		public Arc2d2(Point2d<double> circleCenter, double radius, double startAngle, double sweepAngle)
			: this()
		{
			Set(circleCenter, radius, startAngle, sweepAngle);
		}

		public Point2d<double> Center { get; private set; }

		public double Radius { get; private set; }

		public double StartAngle { get; private set; }

		public double SweepAngle { get; private set; }

		/// <summary>
		/// The arc of the given radius from startPoint to endPoint in the given direction, the shorter
		/// of the two; a radius below half the chord is taken as half the chord.
		/// </summary>
		public static Arc2d From2Points(Point2d<double> startPoint, Point2d<double> endPoint, double radius, [MarshalAs(UnmanagedType.U1)] bool isCW)
		{
			double dx = endPoint.X - startPoint.X;
			double dy = endPoint.Y - startPoint.Y;
			double chord = Math.Sqrt(dx * dx + dy * dy);
			double half = chord / 2.0;
			double h = radius > half ? Math.Sqrt(radius * radius - half * half) : 0.0;
			// The centre of the shorter arc lies left of the chord for a counter-clockwise arc,
			// right of it for a clockwise one.
			double side = isCW ? -1.0 : 1.0;
			var center = new Point2d<double>(
				startPoint.X + dx / 2.0 - side * h * dy / chord,
				startPoint.Y + dy / 2.0 + side * h * dx / chord);
			return new Arc2d(center, startPoint, endPoint, isCW);
		}

		/// <summary>The arc from p1 through p2 to p3.</summary>
		public static Arc2d From3Points(Point2d<double> p1, Point2d<double> p2, Point2d<double> p3)
		{
			double d = 2.0 * (p1.X * (p2.Y - p3.Y) + p2.X * (p3.Y - p1.Y) + p3.X * (p1.Y - p2.Y));
			if (Math.Abs(d) < 1e-12)
				throw new ArgumentException("The three points lie on one line.");
			double s1 = p1.X * p1.X + p1.Y * p1.Y;
			double s2 = p2.X * p2.X + p2.Y * p2.Y;
			double s3 = p3.X * p3.X + p3.Y * p3.Y;
			var center = new Point2d<double>(
				(s1 * (p2.Y - p3.Y) + s2 * (p3.Y - p1.Y) + s3 * (p1.Y - p2.Y)) / d,
				(s1 * (p3.X - p2.X) + s2 * (p1.X - p3.X) + s3 * (p2.X - p1.X)) / d);
			// p1, p2, p3 turning left: counter-clockwise.
			double turn = (p2.X - p1.X) * (p3.Y - p2.Y) - (p2.Y - p1.Y) * (p3.X - p2.X);
			return new Arc2d(center, p1, p3, turn < 0.0);
		}

		private void Set(Point2d<double> center, double radius, double startAngle, double sweepAngle)
		{
			Center = center;
			Radius = radius;
			StartAngle = startAngle;
			SweepAngle = sweepAngle;
			StartPoint = PointAt(startAngle);
			EndPoint = PointAt(startAngle + sweepAngle);
		}

		private Point2d<double> PointAt(double angle)
		{
			double a = angle * Math.PI / 180.0;
			return new Point2d<double>(Center.X + Radius * Math.Cos(a), Center.Y + Radius * Math.Sin(a));
		}

		private static double Distance(Point2d<double> a, Point2d<double> b)
		{
			return Math.Sqrt((b.X - a.X) * (b.X - a.X) + (b.Y - a.Y) * (b.Y - a.Y));
		}

		private static double AngleOf(Point2d<double> center, Point2d<double> p)
		{
			return Math.Atan2(p.Y - center.Y, p.X - center.X) * 180.0 / Math.PI;
		}
	}

	/// <summary>A 2D contour: its lines and arcs in order.</summary>
	[Serializable]
	public class Contour2dBase : ISerializable
	{
		private readonly List<Geometry2d> m_geometry = new List<Geometry2d>();

		public Contour2dBase()
		{
		}

		/// <summary>The contours' elements one after the other.</summary>
		public Contour2dBase(IEnumerable<Contour2d> src)
		{
			foreach (Contour2d contour in src)
				m_geometry.AddRange(contour.m_geometry);
		}

		/// <summary>
		/// Reads an element count, then per element a kind (0 line: start X/Y, end X/Y; 1 arc:
		/// center X/Y, radius, start angle, sweep angle).
		/// </summary>
		public Contour2dBase(Stream stream)
		{
			var reader = new BinaryReader(stream);
			int count = reader.ReadInt32();
			for (int i = 0; i < count; i++)
			{
				byte kind = reader.ReadByte();
				double a = reader.ReadDouble(), b = reader.ReadDouble(), c = reader.ReadDouble(), d = reader.ReadDouble();
				m_geometry.Add(ReadElement(kind, a, b, c, d, kind == 1 ? reader.ReadDouble() : 0.0));
			}
		}

		protected Contour2dBase(SerializationInfo info, StreamingContext context)
		{
			var kinds = (byte[])info.GetValue("Kinds", typeof(byte[]));
			var values = (double[])info.GetValue("Values", typeof(double[]));
			for (int i = 0; i < kinds.Length; i++)
				m_geometry.Add(ReadElement(kinds[i], values[5 * i], values[5 * i + 1], values[5 * i + 2], values[5 * i + 3], values[5 * i + 4]));
		}

		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			var kinds = new byte[m_geometry.Count];
			var values = new double[5 * m_geometry.Count];
			for (int i = 0; i < m_geometry.Count; i++)
			{
				var arc = m_geometry[i] as Arc2d2;
				if (arc != null)
				{
					kinds[i] = 1;
					values[5 * i] = arc.Center.X;
					values[5 * i + 1] = arc.Center.Y;
					values[5 * i + 2] = arc.Radius;
					values[5 * i + 3] = arc.StartAngle;
					values[5 * i + 4] = arc.SweepAngle;
				}
				else
				{
					values[5 * i] = m_geometry[i].StartPoint.X;
					values[5 * i + 1] = m_geometry[i].StartPoint.Y;
					values[5 * i + 2] = m_geometry[i].EndPoint.X;
					values[5 * i + 3] = m_geometry[i].EndPoint.Y;
				}
			}
			info.AddValue("Kinds", kinds);
			info.AddValue("Values", values);
		}

		public int Count { get { return m_geometry.Count; } }

		public void Add(Geometry2d geometry)
		{
			m_geometry.Add(geometry);
		}

		public List<Geometry2d> GetGeometry()
		{
			return new List<Geometry2d>(m_geometry);
		}

		/// <summary>True when every element starts where the one before it ends.</summary>
		public bool IsContinuous()
		{
			for (int i = 1; i < m_geometry.Count; i++)
			{
				Point2d<double> end = m_geometry[i - 1].EndPoint;
				Point2d<double> start = m_geometry[i].StartPoint;
				if (Math.Abs(end.X - start.X) > 1e-6 || Math.Abs(end.Y - start.Y) > 1e-6)
					return false;
			}
			return true;
		}

		private static Geometry2d ReadElement(byte kind, double a, double b, double c, double d, double e)
		{
			if (kind == 1)
				return new Arc2d(new Point2d<double>(a, b), c, d, e);
			return new Line2d(a, b, c, d);
		}
	}
}
