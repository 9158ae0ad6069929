// Stand-in for the native kernel's tool approximation that ToolApproximationHelper (misc/galtaRen.cs)
// calls: a revolved solid from a mesh is the mesh's outline about the Z axis (at each height of its
// vertices the largest distance from the axis, closed to the axis at both ends; interval limits the
// heights, tolerance joins heights closer than it), and a generic revolved tool is made of such solids.
using System;
using System.Collections.Generic;
using System.Linq;
using MeldeRix;

internal partial class Module1
{
	static Contour2d RevolvedOutline(IEnumerable<Vectord> vertices, double? from, double? to, double tolerance)
	{
		var levels = new SortedDictionary<double, double>();
		foreach (Vectord v in vertices)
		{
			if ((from.HasValue && v.Z < from.Value) || (to.HasValue && v.Z > to.Value))
				continue;
			double z = tolerance > 0 ? Math.Round(v.Z / tolerance) * tolerance : v.Z;
			double r = Math.Sqrt(v.X * v.X + v.Y * v.Y);
			double known;
			if (!levels.TryGetValue(z, out known) || r > known)
				levels[z] = r;
		}
		var contour = new Contour2d();
		if (levels.Count < 2)
			return contour;
		var points = new List<Point2d<double>> { new Point2d<double>(0, levels.Keys.First()) };
		points.AddRange(levels.Select(l => new Point2d<double>(l.Value, l.Key)));
		points.Add(new Point2d<double>(0, levels.Keys.Last()));
		for (int i = 0; i + 1 < points.Count; i++)
			if (points[i].X != points[i + 1].X || points[i].Y != points[i + 1].Y)
				contour.Add(new Line2d(points[i], points[i + 1]));
		return contour;
	}

	static IEnumerable<Vectord> VerticesOf(ReadonlyMeshdBase mesh)
	{
		for (int i = 0; i < mesh.VertexCount; i++)
			yield return mesh.GetVertex(i);
	}

	static IEnumerable<Vectord> VerticesOf(ReadonlyMeshfBase mesh)
	{
		for (int i = 0; i < mesh.VertexCount; i++)
		{
			Vectorf v = mesh.GetVertex(i);
			yield return new Vectord(v.X, v.Y, v.Z);
		}
	}

	const double DefaultApproximationTolerance = 1e-3;

	internal static RevolvedSolid bzje(Meshd solidMesh, Unit unit, Pair<double, double> interval) { return new RevolvedSolid(RevolvedOutline(VerticesOf(solidMesh), interval.First, interval.Second, DefaultApproximationTolerance), unit); }
	internal static RevolvedSolid bzje(Meshd solidMesh, Unit unit) { return new RevolvedSolid(RevolvedOutline(VerticesOf(solidMesh), null, null, DefaultApproximationTolerance), unit); }
	internal static RevolvedSolid bzje(Meshd solidMesh, Pair<double, double> interval, double tolerance) { return new RevolvedSolid(RevolvedOutline(VerticesOf(solidMesh), interval.First, interval.Second, tolerance), solidMesh.Unit); }
	internal static RevolvedSolid bzje(Meshd solidMesh, Pair<double, double> interval) { return bzje(solidMesh, interval, DefaultApproximationTolerance); }
	internal static RevolvedSolid bzje(Meshd solidMesh) { return bzje(solidMesh, solidMesh.Unit); }

	internal static RevolvedSolidf bzjd(Meshf solidMesh, Unit unit, Pair<float, float> interval) { return new RevolvedSolidf(RevolvedOutline(VerticesOf(solidMesh), interval.First, interval.Second, DefaultApproximationTolerance), unit); }
	internal static RevolvedSolidf bzjd(Meshf solidMesh, Unit unit) { return new RevolvedSolidf(RevolvedOutline(VerticesOf(solidMesh), null, null, DefaultApproximationTolerance), unit); }
	internal static RevolvedSolidf bzjd(Meshf solidMesh, Pair<float, float> interval, float tolerance) { return new RevolvedSolidf(RevolvedOutline(VerticesOf(solidMesh), interval.First, interval.Second, tolerance), solidMesh.Unit); }
	internal static RevolvedSolidf bzjd(Meshf solidMesh, Pair<float, float> interval) { return bzjd(solidMesh, interval, (float)DefaultApproximationTolerance); }
	internal static RevolvedSolidf bzjd(Meshf solidMesh) { return bzjd(solidMesh, solidMesh.Unit); }

	static GenericRevolvedTool RevolvedToolOf(IEnumerable<Vectord> cutting, IEnumerable<Vectord> nonCutting, IEnumerable<Vectord> arbor, IEnumerable<Vectord> holder, Unit unit, double tolerance)
	{
		Func<IEnumerable<Vectord>, RevolvedSolid> solid = v => v == null ? null : new RevolvedSolid(RevolvedOutline(v, null, null, tolerance), unit);
		var parts = new List<ToolBasePart>();
		if (cutting != null)
			parts.Add(new ToolCutPart(solid(cutting)));
		if (nonCutting != null)
			parts.Add(new ToolNonCutPart(solid(nonCutting)));
		return new GenericRevolvedTool(holder == null ? null : new ToolHolder(solid(holder)), arbor == null ? null : new ToolArbor(solid(arbor)), parts, unit);
	}

	internal static GenericRevolvedTool bzjc(Meshd cuttingPart, Meshd nonCuttingPart, Meshd arbor, Meshd holder, Unit unit, float tolerance)
	{
		return RevolvedToolOf(cuttingPart == null ? null : VerticesOf(cuttingPart), nonCuttingPart == null ? null : VerticesOf(nonCuttingPart), arbor == null ? null : VerticesOf(arbor), holder == null ? null : VerticesOf(holder), unit, tolerance);
	}
	internal static GenericRevolvedTool bzjc(Meshd cuttingPart, Meshd nonCuttingPart, Meshd arbor, Meshd holder, Unit unit) { return bzjc(cuttingPart, nonCuttingPart, arbor, holder, unit, (float)DefaultApproximationTolerance); }
	internal static GenericRevolvedTool bzjb(Meshf cuttingPart, Meshf nonCuttingPart, Meshf arbor, Meshf holder, Unit unit, float tolerance)
	{
		return RevolvedToolOf(cuttingPart == null ? null : VerticesOf(cuttingPart), nonCuttingPart == null ? null : VerticesOf(nonCuttingPart), arbor == null ? null : VerticesOf(arbor), holder == null ? null : VerticesOf(holder), unit, tolerance);
	}
	internal static GenericRevolvedTool bzjb(Meshf cuttingPart, Meshf nonCuttingPart, Meshf arbor, Meshf holder, Unit unit) { return bzjb(cuttingPart, nonCuttingPart, arbor, holder, unit, (float)DefaultApproximationTolerance); }
}
