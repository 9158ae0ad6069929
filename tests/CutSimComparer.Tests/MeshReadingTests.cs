/*
 * Reads the sample box as binary STL and checks its counts and bounds. It then writes the same
 * triangles as ASCII STL and reads that back for comparison. It also checks that a missing file
 * and a facet with too few vertices each throw an exception that says why.
 */
using System.IO;
using System.Linq;
using MeldeRix;
using Xunit;

namespace CutSimComparer.Tests
{
	public class MeshReadingTests
	{
		[Fact]
		public void ReadsTheSampleBoxWithSharedVertices()
		{
			using (var mesh = MeshHelper.ReadSTLf(Samples.Path("target.stl"), Unit.MILLIMETRES))
			{
				// 100 x 60 x 40 in 10 mm cells: 2 * (60 + 40 + 24) cells, two triangles each.
				Assert.Equal(496, mesh.TriangleCount);
				// Grid points on the surface: all 11 * 7 * 5 minus the 9 * 5 * 3 inside.
				Assert.Equal(11 * 7 * 5 - 9 * 5 * 3, mesh.VertexCount);
				BoundingBoxf box = mesh.BoundingBox;
				Assert.Equal(new Vectorf(0, 0, 0), box.Min);
				Assert.Equal(new Vectorf(100, 60, 40), box.Max);
				Assert.Equal(Unit.MILLIMETRES, mesh.Unit);

				// The ASCII form of the same triangles gives the same mesh.
				string ascii = Path.GetTempFileName();
				try
				{
					var lines = Enumerable.Range(0, mesh.TriangleCount).SelectMany(t =>
					{
						Trianglef tri = mesh.GetTriangle(t);
						// Normals are written as zero, and coordinates use the invariant culture
						// so the decimal separator is always a point.
						return new[] { "facet normal 0 0 0", "outer loop" }
							.Concat(new[] { tri.A, tri.B, tri.C }.Select(i => mesh.GetVertex(i))
								.Select(v => string.Format(System.Globalization.CultureInfo.InvariantCulture, "vertex {0} {1} {2}", v.X, v.Y, v.Z)))
							.Concat(new[] { "endloop", "endfacet" });
					});
					File.WriteAllLines(ascii, new[] { "solid box" }.Concat(lines).Concat(new[] { "endsolid box" }));
					using (var fromAscii = MeshHelper.ReadSTLf(ascii, Unit.MILLIMETRES))
					{
						Assert.Equal(mesh.TriangleCount, fromAscii.TriangleCount);
						Assert.Equal(mesh.VertexCount, fromAscii.VertexCount);
						// Triangle 7's second corner must match, so the ASCII reader keeps the
						// same triangle and vertex order.
						Assert.Equal(mesh.GetVertex(mesh.GetTriangle(7).B), fromAscii.GetVertex(fromAscii.GetTriangle(7).B));
					}
				}
				finally
				{
					// The temp file is deleted even when an assertion fails.
					File.Delete(ascii);
				}
			}
		}

		[Fact]
		public void MissingOrBrokenFilesSayWhy()
		{
			string missing = Samples.Path("nothere.stl");
			var notFound = Assert.Throws<FileNotFoundException>(() => MeshHelper.ReadSTLf(missing, Unit.MILLIMETRES));
			Assert.Contains("nothere.stl", notFound.Message);

			string broken = Path.GetTempFileName();
			try
			{
				// This facet has only two vertices, which the reader must refuse.
				File.WriteAllText(broken, "solid x\nfacet normal 0 0 1\nouter loop\nvertex 0 0 0\nvertex 1 0 0\nendloop\nendfacet\nendsolid x\n");
				Assert.Throws<InvalidDataException>(() => MeshHelper.ReadSTLf(broken, Unit.MILLIMETRES));
			}
			finally
			{
				File.Delete(broken);
			}
		}
	}
}
