// Stand-in for the kernel graphics library's RenderedMeshConverter: turns a Meshf into RenderedMeshData.
// Smoothing gives a triangle corner the mean normal of the triangles at that vertex whose normals lie
// within the smoothing angle of its own; without smoothing every corner takes its triangle's normal.
using System;
using System.Collections.Generic;

namespace MeldeRix.Graphics.OpenGL
{
	public static class RenderedMeshConverter
	{
		public static RenderedMeshData Convert(Meshf mesh, bool smoothMesh, float smoothingAngle)
		{
			var data = new RenderedMeshData();
			int vertexCount = mesh.VertexCount;
			int triangleCount = mesh.TriangleCount;
			var positions = new Vectorf[vertexCount];
			for (int i = 0; i < vertexCount; ++i)
				positions[i] = mesh.GetVertex(i);
			var triangles = new Trianglef[triangleCount];
			var faceNormals = new Vectorf[triangleCount];
			var trianglesAtVertex = new List<int>[vertexCount];
			for (int t = 0; t < triangleCount; ++t)
			{
				Trianglef tri = mesh.GetTriangle(t);
				triangles[t] = tri;
				faceNormals[t] = Vectorf.CrossProduct(positions[tri.B] - positions[tri.A], positions[tri.C] - positions[tri.A]).Normalized();
				for (int k = 0; k < 3; ++k)
				{
					int v = tri[k];
					(trianglesAtVertex[v] ?? (trianglesAtVertex[v] = new List<int>())).Add(t);
				}
			}

			float cosLimit = (float)Math.Cos(smoothingAngle * Math.PI / 180.0);
			var corners = new Dictionary<KeyValuePair<int, Vectorf>, uint>();
			for (int t = 0; t < triangleCount; ++t)
			{
				for (int k = 0; k < 3; ++k)
				{
					int v = triangles[t][k];
					Vectorf normal = faceNormals[t];
					if (smoothMesh)
					{
						normal = new Vectorf();
						foreach (int other in trianglesAtVertex[v])
						{
							if (Vectorf.DotProduct(faceNormals[other], faceNormals[t]) >= cosLimit)
								normal += faceNormals[other];
						}
						normal = normal.Normalized();
					}
					// Corners with the same vertex and normal share one entry.
					var key = new KeyValuePair<int, Vectorf>(v, normal);
					uint index;
					if (!corners.TryGetValue(key, out index))
					{
						index = (uint)(data.TriangleVertices.Count / 9);
						corners.Add(key, index);
						Vectorf p = positions[v];
						foreach (float f in new[] { normal.X, normal.Y, normal.Z, -normal.X, -normal.Y, -normal.Z, p.X, p.Y, p.Z })
							data.TriangleVertices.Add(f);
					}
					data.TriangleIndices.Add(index);
				}
			}
			return data;
		}
	}
}
