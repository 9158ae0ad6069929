// The missing halves of the solid definitions 024 builds and reads: ExtrudedSolidBase (its other half
// and ExtrudedSolid are in ExtrudedSolid.cs), the contour extrusion it keeps (ContourExtrusionBased,
// other half in Contour2.cs) and RevolvedSolid (a profile revolved about the axis, defined nowhere
// else). Managed values: the solids keep the contours and sizes they are built from.
using System;
using System.Collections.Generic;
using System.Linq;

namespace MeldeRix
{
	public partial class ExtrudedSolidBase
	{
		private readonly ContourExtrusionBased m_extrusion;

		internal unsafe ExtrudedSolidBase(NativeLayouts.NativeBlock004* native)
			: this(Unit.MILLIMETRES)
		{
		}

		public ExtrudedSolidBase(Unit unit)
			: this(new Contour2d[0], 0.0, Vectord.UnitZ, 0.0, unit)
		{
		}

		/// <summary>The contours in the plane z = planeZ, swept along extrusionVector.</summary>
		public ExtrudedSolidBase(IEnumerable<Contour2d> contours, double tolerance, Vectord extrusionVector, double planeZ, Unit unit)
			: base(unit)
		{
			m_extrusion = new ContourExtrusionBased(contours);
			Tolerance = tolerance;
			ExtrusionVector = new Vectord(extrusionVector);
			PlaneZ = planeZ;
		}

		/// <summary>The contours in the plane z = planeZ, swept thickness along Z.</summary>
		public ExtrudedSolidBase(IEnumerable<Contour2d> contours, double tolerance, double thickness, double planeZ, Unit unit)
			: this(contours, tolerance, new Vectord(0.0, 0.0, thickness), planeZ, unit)
		{
		}

		public ContourExtrusionBased ContourExtrusionBase { get { return m_extrusion; } }

		public double Tolerance { get; private set; }

		public double PlaneZ { get; private set; }

		public Vectord ExtrusionVector { get; private set; }

		public double Height { get { return ExtrusionVector.Length; } }

		/// <summary>The box of the contours in their plane.</summary>
		public BoundingBoxd2D PlanarBoundingBox
		{
			get
			{
				var box = new BoundingBoxd2D(double.PositiveInfinity, double.PositiveInfinity, double.NegativeInfinity, double.NegativeInfinity);
				foreach (Contour2d contour in m_extrusion.Contours)
					foreach (Geometry2d geometry in contour.GetGeometry())
						foreach (Point2d<double> p in ExtremePoints(geometry))
						{
							box.MinX = Math.Min(box.MinX, p.X);
							box.MinY = Math.Min(box.MinY, p.Y);
							box.MaxX = Math.Max(box.MaxX, p.X);
							box.MaxY = Math.Max(box.MaxY, p.Y);
						}
				return box;
			}
		}

		/// <summary>The box of the solid: the planar box at PlaneZ and moved by the extrusion.</summary>
		public BoundingBoxd BoundingBox3d
		{
			get
			{
				BoundingBoxd2D planar = PlanarBoundingBox;
				var box = new BoundingBoxd();
				if (planar.MinX > planar.MaxX)
					return box;
				foreach (double x in new[] { planar.MinX, planar.MaxX })
					foreach (double y in new[] { planar.MinY, planar.MaxY })
					{
						box.Add(new Vectord(x, y, PlaneZ));
						box.Add(new Vectord(x + ExtrusionVector.X, y + ExtrusionVector.Y, PlaneZ + ExtrusionVector.Z));
					}
				return box;
			}
		}

		/// <summary>The end points of an element and, for an arc, the quadrant points it passes.</summary>
		private static IEnumerable<Point2d<double>> ExtremePoints(Geometry2d geometry)
		{
			yield return geometry.StartPoint;
			yield return geometry.EndPoint;
			var arc = geometry as Arc2d2;
			if (arc == null)
				yield break;
			double from = Math.Min(arc.StartAngle, arc.StartAngle + arc.SweepAngle);
			double to = Math.Max(arc.StartAngle, arc.StartAngle + arc.SweepAngle);
			for (double quadrant = Math.Ceiling(from / 90.0) * 90.0; quadrant <= to; quadrant += 90.0)
			{
				double a = quadrant * Math.PI / 180.0;
				yield return new Point2d<double>(arc.Center.X + arc.Radius * Math.Cos(a), arc.Center.Y + arc.Radius * Math.Sin(a));
			}
		}
	}

	public partial class ContourExtrusionBased
	{
		private readonly List<Contour2d> m_contours;

		public ContourExtrusionBased(IEnumerable<Contour2d> contours)
			: this()
		{
			m_contours = contours.ToList();
		}

		public IEnumerable<Contour2d> Contours { get { return m_contours ?? new List<Contour2d>(); } }
	}

	/// <summary>A solid of revolution: the profile (X radial, Y along the axis) turned about the axis.</summary>
	public class RevolvedSolid : SolidDefinition
	{
		private readonly Contour2d m_profile;

		public RevolvedSolid(Contour2d profile, Unit unit)
			: base(unit)
		{
			m_profile = profile;
		}

		public RevolvedSolid(Unit unit)
			: this(new Contour2d(), unit)
		{
		}

		public Contour2d GetProfileAsContour()
		{
			return m_profile;
		}
	}
}

namespace MeldeRix
{
	/// <summary>The single precision twin of RevolvedSolid (its profile in the same contour type).</summary>
	public class RevolvedSolidf : SolidDefinition
	{
		private readonly Contour2d m_profile;

		public RevolvedSolidf(Contour2d profile, Unit unit)
			: base(unit)
		{
			m_profile = profile;
		}

		public Contour2d GetProfileAsContour()
		{
			return m_profile;
		}
	}
}
