// Stand-in for more of MeldeRix.MeshHelper of the kernel's .NET library, as the job setup UI (024) calls
// it: STL in double precision (read and write), Meshd to Meshf, and the meshes of its geometry: a box, a
// revolved profile, extruded contours and a tool (its cutting and non-cutting parts, holder and arbor).
// Arcs are cut into segments no farther than the tolerance from the arc. Solids given only by parameters
// (TurningSolid) and turning inserts other than contours have no mesh here.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace MeldeRix
{
	public static partial class MeshHelper
	{
		public static Meshd ReadSTL(string path, Unit unit)
		{
			Meshf mesh = ReadSTLf(path, unit);
			var vertices = new List<Vectord>();
			var triangles = new List<Triangled>();
			for (int i = 0; i < mesh.VertexCount; ++i)
			{
				Vectorf v = mesh.GetVertex(i);
				vertices.Add(new Vectord(v.X, v.Y, v.Z));
			}
			for (int i = 0; i < mesh.TriangleCount; ++i)
			{
				Trianglef t = mesh.GetTriangle(i);
				triangles.Add(new Triangled(t.A, t.B, t.C));
			}
			return new Meshd(triangles, vertices, unit);
		}

		/// <summary>Writes the mesh as an ASCII STL file; each facet's normal follows from its corners.</summary>
		public static void WriteSTL(ReadonlyMeshdBase mesh, string path)
		{
			var text = new StringBuilder();
			text.AppendLine("solid mesh");
			for (int i = 0; i < mesh.TriangleCount; ++i)
			{
				Triangled t = mesh.GetTriangle(i);
				Vectord a = mesh.GetVertex(t.A), b = mesh.GetVertex(t.B), c = mesh.GetVertex(t.C);
				Vectord n = Vectord.CrossProduct(b - a, c - a);
				if (n.Length > 0)
					n = n.Normalized();
				text.AppendLine("  facet normal " + Format(n));
				text.AppendLine("    outer loop");
				text.AppendLine("      vertex " + Format(a));
				text.AppendLine("      vertex " + Format(b));
				text.AppendLine("      vertex " + Format(c));
				text.AppendLine("    endloop");
				text.AppendLine("  endfacet");
			}
			text.AppendLine("endsolid mesh");
			File.WriteAllText(path, text.ToString(), Encoding.ASCII);
		}

		static string Format(Vectord v)
		{
			return string.Format(CultureInfo.InvariantCulture, "{0:R} {1:R} {2:R}", v.X, v.Y, v.Z);
		}

		public static Meshf Convert(ReadonlyMeshdBase mesh)
		{
			var vertices = new List<Vectorf>();
			var triangles = new List<Trianglef>();
			for (int i = 0; i < mesh.VertexCount; ++i)
			{
				Vectord v = mesh.GetVertex(i);
				vertices.Add(new Vectorf((float)v.X, (float)v.Y, (float)v.Z));
			}
			for (int i = 0; i < mesh.TriangleCount; ++i)
			{
				Triangled t = mesh.GetTriangle(i);
				triangles.Add(new Trianglef(t.A, t.B, t.C));
			}
			return new Meshf(triangles, vertices, mesh.Unit);
		}

		/// <summary>The box as 12 triangles.</summary>
		public static Meshd CreateMesh(BoundingBoxd box, Unit unit)
		{
			var vertices = new List<Vectord>();
			for (int i = 0; i < 8; ++i)
				vertices.Add(new Vectord((i & 1) == 0 ? box.Min.X : box.Max.X, (i & 2) == 0 ? box.Min.Y : box.Max.Y, (i & 4) == 0 ? box.Min.Z : box.Max.Z));
			int[][] quads =
			{
				new[] { 0, 2, 3, 1 }, new[] { 4, 5, 7, 6 }, new[] { 0, 1, 5, 4 },
				new[] { 2, 6, 7, 3 }, new[] { 0, 4, 6, 2 }, new[] { 1, 3, 7, 5 }
			};
			var triangles = new List<Triangled>();
			foreach (int[] q in quads)
			{
				triangles.Add(new Triangled(q[0], q[1], q[2]));
				triangles.Add(new Triangled(q[0], q[2], q[3]));
			}
			return new Meshd(triangles, vertices, unit);
		}

		/// <summary>
		/// The profile turned once about the axis. About X the profile's X runs along the axis and its Y
		/// is the radius; about Y or Z its X is the radius and its Y runs along the axis. With
		/// closeProfile an open profile is closed by a line from its end back to its start.
		/// </summary>
		public static Meshd CreateRevolved(Unit unit, Contour2d profile, double tolerance, Axis axis, bool closeProfile)
		{
			List<Point2d<double>> points = Polyline(profile, tolerance);
			if (closeProfile && points.Count > 2 && !Same(points[0], points[points.Count - 1]))
				points.Add(points[0]);
			var vertices = new List<Vectord>();
			var triangles = new List<Triangled>();
			if (points.Count < 2)
				return new Meshd(triangles, vertices, unit);

			double maxRadius = points.Max(p => Math.Abs(axis == Axis.X ? p.Y : p.X));
			int steps = 16;
			if (maxRadius > 0 && tolerance > 0 && tolerance < maxRadius)
				steps = (int)Math.Ceiling(Math.PI / Math.Acos(1.0 - tolerance / maxRadius));
			steps = Math.Max(16, Math.Min(steps, 720));

			// Each profile point becomes a ring of steps vertices, or one vertex on the axis.
			var rings = new List<int[]>();
			foreach (Point2d<double> p in points)
			{
				double along = axis == Axis.X ? p.X : p.Y;
				double radius = axis == Axis.X ? p.Y : p.X;
				var ring = new int[steps];
				if (Math.Abs(radius) < 1e-12)
				{
					int index = vertices.Count;
					vertices.Add(Place(axis, along, 0.0, 0.0));
					for (int j = 0; j < steps; ++j)
						ring[j] = index;
				}
				else
				{
					for (int j = 0; j < steps; ++j)
					{
						double angle = 2.0 * Math.PI * j / steps;
						ring[j] = vertices.Count;
						vertices.Add(Place(axis, along, radius * Math.Cos(angle), radius * Math.Sin(angle)));
					}
				}
				rings.Add(ring);
			}
			for (int i = 0; i + 1 < rings.Count; ++i)
				for (int j = 0; j < steps; ++j)
				{
					int k = (j + 1) % steps;
					AddTriangle(triangles, rings[i][j], rings[i][k], rings[i + 1][k]);
					AddTriangle(triangles, rings[i][j], rings[i + 1][k], rings[i + 1][j]);
				}
			return new Meshd(triangles, vertices, unit);
		}

		static Vectord Place(Axis axis, double along, double u, double v)
		{
			switch (axis)
			{
				case Axis.X: return new Vectord(along, u, v);
				case Axis.Y: return new Vectord(v, along, u);
				default: return new Vectord(u, v, along);
			}
		}

		/// <summary>
		/// The closed contours extruded thickness from start along the extrusion direction, with both
		/// caps. XYToXZ puts the contour's X and Y on X and Z and extrudes along Y. A draft angle other
		/// than 0 is not supported by this stand-in.
		/// </summary>
		public static Meshd ExtrudeContour(double thickness, double start, double draftAngle, double tolerance, Unit unit, Map2Dto3D mapping, IEnumerable<Contour2d> contours)
		{
			if (draftAngle != 0.0)
				throw new NotSupportedException("Extruding with a draft angle is not supported.");
			return Extrude(contours, tolerance, start, thickness, unit, (x, y, e) => new Vectord(x, e, y));
		}

		static Meshd Extrude(IEnumerable<Contour2d> contours, double tolerance, double start, double thickness, Unit unit, Func<double, double, double, Vectord> place)
		{
			var vertices = new List<Vectord>();
			var triangles = new List<Triangled>();
			foreach (Contour2d contour in contours)
			{
				List<Point2d<double>> points = Polyline(contour, tolerance);
				if (points.Count > 1 && Same(points[0], points[points.Count - 1]))
					points.RemoveAt(points.Count - 1);
				if (points.Count < 3)
					continue;
				int bottom = vertices.Count;
				foreach (Point2d<double> p in points)
					vertices.Add(place(p.X, p.Y, start));
				int top = vertices.Count;
				foreach (Point2d<double> p in points)
					vertices.Add(place(p.X, p.Y, start + thickness));
				int n = points.Count;
				for (int i = 0; i < n; ++i)
				{
					int k = (i + 1) % n;
					AddTriangle(triangles, bottom + i, bottom + k, top + k);
					AddTriangle(triangles, bottom + i, top + k, top + i);
				}
				foreach (int[] t in Triangulate(points))
				{
					AddTriangle(triangles, bottom + t[0], bottom + t[2], bottom + t[1]);
					AddTriangle(triangles, top + t[0], top + t[1], top + t[2]);
				}
			}
			return new Meshd(triangles, vertices, unit);
		}

		/// <summary>The polygon cut into triangles by clipping ears (counter-clockwise index triples).</summary>
		static List<int[]> Triangulate(List<Point2d<double>> polygon)
		{
			var result = new List<int[]>();
			var open = Enumerable.Range(0, polygon.Count).ToList();
			double area = 0;
			for (int i = 0; i < polygon.Count; ++i)
			{
				Point2d<double> a = polygon[i], b = polygon[(i + 1) % polygon.Count];
				area += a.X * b.Y - b.X * a.Y;
			}
			if (area < 0)
				open.Reverse();
			while (open.Count > 3)
			{
				bool clipped = false;
				for (int i = 0; i < open.Count && !clipped; ++i)
				{
					int a = open[(i + open.Count - 1) % open.Count], b = open[i], c = open[(i + 1) % open.Count];
					if (Cross(polygon[a], polygon[b], polygon[c]) <= 0)
						continue;
					bool inside = open.Any(k => k != a && k != b && k != c && InTriangle(polygon[k], polygon[a], polygon[b], polygon[c]));
					if (inside)
						continue;
					result.Add(new[] { a, b, c });
					open.RemoveAt(i);
					clipped = true;
				}
				if (!clipped)
					break;
			}
			if (open.Count == 3)
				result.Add(open.ToArray());
			return result;
		}

		static double Cross(Point2d<double> a, Point2d<double> b, Point2d<double> c)
		{
			return (b.X - a.X) * (c.Y - a.Y) - (b.Y - a.Y) * (c.X - a.X);
		}

		static bool InTriangle(Point2d<double> p, Point2d<double> a, Point2d<double> b, Point2d<double> c)
		{
			return Cross(a, b, p) >= 0 && Cross(b, c, p) >= 0 && Cross(c, a, p) >= 0;
		}

		static void AddTriangle(List<Triangled> triangles, int a, int b, int c)
		{
			if (a != b && b != c && a != c)
				triangles.Add(new Triangled(a, b, c));
		}

		static bool Same(Point2d<double> a, Point2d<double> b)
		{
			return Math.Abs(a.X - b.X) < 1e-9 && Math.Abs(a.Y - b.Y) < 1e-9;
		}

		/// <summary>The contour's corner points in order; arcs become chords within the tolerance.</summary>
		static List<Point2d<double>> Polyline(Contour2d contour, double tolerance)
		{
			var points = new List<Point2d<double>>();
			Action<Point2d<double>> add = p =>
			{
				if (points.Count == 0 || !Same(points[points.Count - 1], p))
					points.Add(p);
			};
			foreach (Geometry2d element in contour.GetGeometry())
			{
				var arc = element as Arc2d2;
				add(element.StartPoint);
				if (arc != null && arc.Radius > 0)
				{
					double step = 10.0;
					if (tolerance > 0 && tolerance < arc.Radius)
						step = Math.Min(step, 2.0 * Math.Acos(1.0 - tolerance / arc.Radius) * 180.0 / Math.PI);
					int count = Math.Max(1, (int)Math.Ceiling(Math.Abs(arc.SweepAngle) / step));
					for (int i = 1; i < count; ++i)
					{
						double angle = (arc.StartAngle + arc.SweepAngle * i / count) * Math.PI / 180.0;
						add(new Point2d<double>(arc.Center.X + arc.Radius * Math.Cos(angle), arc.Center.Y + arc.Radius * Math.Sin(angle)));
					}
				}
				add(element.EndPoint);
			}
			return points;
		}

		public static Meshf CreateToolMeshF(Tool tool, float meshSize, ToolMeshType type)
		{
			return Convert(CreateToolMeshD(tool, meshSize, type));
		}

		/// <summary>
		/// The tool's mesh, along the Z axis from the tip: Cutting, NonCutting, Holder and Arbor give
		/// that part, the other types all of them. meshSize is the tolerance.
		/// </summary>
		public static Meshd CreateToolMeshD(Tool tool, double meshSize, ToolMeshType type)
		{
			bool all = type != ToolMeshType.Cutting && type != ToolMeshType.NonCutting && type != ToolMeshType.Holder && type != ToolMeshType.Arbor;
			var parts = new List<ReadonlyMeshdBase>();
			Action<ReadonlyMeshdBase> add = m => { if (m != null) parts.Add(m); };

			var revolved = tool as RevolvedTool;
			var genericRevolved = tool as GenericRevolvedTool;
			var genericExtruded = tool as GenericExtrudedTool;
			var generic = tool as GenericTool;
			var contourTurning = tool as ContourTurningTool;
			if (all || type == ToolMeshType.Cutting)
			{
				if (genericRevolved != null)
					foreach (var part in genericRevolved.GetCuttingContour())
						add(SolidMesh(part.Key.Solid, meshSize));
				else if (genericExtruded != null)
					foreach (var part in genericExtruded.GetCuttingContour())
						add(SolidMesh(part.Key.Solid, meshSize));
				else if (generic != null)
					foreach (var part in generic.CuttingGroup)
						add(Positioned(SolidMesh(part.Cutting.Solid, meshSize), part.Position));
				else if (contourTurning != null && contourTurning.Insert != null)
					add(Extrude(new[] { contourTurning.Insert }, meshSize, 0.0, contourTurning.GetThickness(), tool.Units, (x, y, e) => new Vectord(x, y, e)));
				else if (revolved != null)
					add(Cylinder(revolved.GetToolDiameter() / 2.0, 0.0, tool.GetFluteLength(), meshSize, tool.Units));
			}
			if (all || type == ToolMeshType.NonCutting)
			{
				if (generic != null)
					foreach (var part in generic.NonCuttingGroup)
						add(Positioned(SolidMesh(part.NonCutting.Solid, meshSize), part.Position));
				else if (revolved != null && genericRevolved == null && genericExtruded == null)
					add(Cylinder(revolved.GetToolDiameter() / 2.0, tool.GetFluteLength(), tool.GetOverallLength(), meshSize, tool.Units));
			}
			if ((all || type == ToolMeshType.Holder) && tool.Holder != null)
				add(SolidMesh(tool.Holder.Solid, meshSize));
			if ((all || type == ToolMeshType.Arbor) && tool.Arbor != null)
				add(SolidMesh(tool.Arbor.Solid, meshSize));
			return Merge(parts, tool.Units);
		}

		static Meshd Cylinder(double radius, double from, double to, double tolerance, Unit unit)
		{
			if (radius <= 0 || to <= from)
				return null;
			var profile = new Contour2d();
			profile.Add(new Line2d(0, from, radius, from));
			profile.Add(new Line2d(radius, from, radius, to));
			profile.Add(new Line2d(radius, to, 0, to));
			return CreateRevolved(unit, profile, tolerance, Axis.Z, false);
		}

		static Meshd Positioned(Meshd mesh, TransformationMatrixd position)
		{
			if (mesh != null && position != null)
				mesh.Transform(position);
			return mesh;
		}

		/// <summary>The mesh of a solid: revolved about Z, extruded along its vector, or its own mesh.</summary>
		static Meshd SolidMesh(SolidDefinition solid, double tolerance)
		{
			var revolvedSolid = solid as RevolvedSolid;
			if (revolvedSolid != null)
				return CreateRevolved(solid.Units, revolvedSolid.GetProfileAsContour(), tolerance, Axis.Z, true);
			var extrudedSolid = solid as ExtrudedSolid;
			if (extrudedSolid != null)
			{
				Vectord direction = extrudedSolid.ExtrusionVector;
				return Extrude(extrudedSolid.ContourExtrusionBase.Contours, tolerance, 0.0, 1.0, solid.Units,
					(x, y, e) => new Vectord(x + direction.X * e, y + direction.Y * e, extrudedSolid.PlaneZ + direction.Z * e));
			}
			var contourSolid = solid as ContourTurningSolid;
			if (contourSolid != null)
				return Extrude(new[] { contourSolid.GetContour() }, tolerance, 0.0, contourSolid.Height, solid.Units, (x, y, e) => new Vectord(x, y, e));
			var meshSolid = solid as MeshSolid;
			if (meshSolid != null && meshSolid.GetMesh() != null)
				return new Meshd(meshSolid.GetMesh());
			return null;
		}

		static Meshd Merge(List<ReadonlyMeshdBase> parts, Unit unit)
		{
			var vertices = new List<Vectord>();
			var triangles = new List<Triangled>();
			foreach (ReadonlyMeshdBase part in parts)
			{
				int offset = vertices.Count;
				for (int i = 0; i < part.VertexCount; ++i)
					vertices.Add(part.GetVertex(i));
				for (int i = 0; i < part.TriangleCount; ++i)
				{
					Triangled t = part.GetTriangle(i);
					triangles.Add(new Triangled(offset + t.A, offset + t.B, offset + t.C));
				}
			}
			return new Meshd(triangles, vertices, unit);
		}
	}
}
