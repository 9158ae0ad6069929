// Part of the verifier stand-in: a bounding volume tree over a mesh's triangles that finds the
// closest surface point to a query point, and the side of the surface the point lies on.
using System;
using System.Collections.Generic;

namespace MeldeRix
{
	internal sealed class TriangleTree
	{
		struct Node
		{
			public Vectorf Min, Max;
			public int Left, Right;   // children, -1 in a leaf
			public int First, Count;  // triangle range in order[] of a leaf
		}

		readonly Vectorf[] vertices;
		readonly int[] indices;
		readonly int[] order;
		readonly Vectorf[] normals;
		readonly List<Node> nodes = new List<Node>();

		public TriangleTree(Vectorf[] vertices, int[] indices)
		{
			this.vertices = vertices;
			this.indices = indices;
			int count = indices.Length / 3;
			order = new int[count];
			normals = new Vectorf[count];
			var centers = new Vectorf[count];
			for (int t = 0; t < count; ++t)
			{
				order[t] = t;
				Vectorf a = vertices[indices[3 * t]], b = vertices[indices[3 * t + 1]], c = vertices[indices[3 * t + 2]];
				normals[t] = Vectorf.CrossProduct(b - a, c - a).Normalized();
				centers[t] = (a + b + c) / 3f;
			}
			if (count > 0)
				Build(0, count, centers);
		}

		public int TriangleCount
		{
			get { return order.Length; }
		}

		int Build(int first, int count, Vectorf[] centers)
		{
			var node = new Node { Left = -1, Right = -1, First = first, Count = count };
			var box = new BoundingBoxf();
			var centerBox = new BoundingBoxf();
			for (int i = first; i < first + count; ++i)
			{
				int t = order[i];
				box.Add(vertices[indices[3 * t]]);
				box.Add(vertices[indices[3 * t + 1]]);
				box.Add(vertices[indices[3 * t + 2]]);
				centerBox.Add(centers[t]);
			}
			node.Min = box.Min;
			node.Max = box.Max;
			int id = nodes.Count;
			nodes.Add(node);
			if (count <= 4)
				return id;

			// Split at the median centre along the longest side of the centres' box.
			Vectorf size = centerBox.Max - centerBox.Min;
			int axis = size.X >= size.Y && size.X >= size.Z ? 0 : size.Y >= size.Z ? 1 : 2;
			Array.Sort(order, first, count, Comparer<int>.Create((p, q) => centers[p][axis].CompareTo(centers[q][axis])));
			int half = count / 2;
			node.Left = Build(first, half, centers);
			node.Right = Build(first + half, count - half, centers);
			node.Count = 0;
			nodes[id] = node;
			return id;
		}

		/// <summary>
		/// Distance from p to the surface, negative when p lies behind it (inside a closed mesh), the
		/// closest surface point and its triangle. An empty mesh gives NaN and -1.
		/// </summary>
		public float SignedDistance(Vectorf p, out Vectorf closest, out int triangle)
		{
			closest = p;
			triangle = -1;
			if (order.Length == 0)
				return float.NaN;
			float best = float.MaxValue;
			var stack = new Stack<int>();
			stack.Push(0);
			while (stack.Count > 0)
			{
				Node node = nodes[stack.Pop()];
				if (BoxDistanceSquared(p, node.Min, node.Max) > best)
					continue;
				if (node.Left < 0)
				{
					for (int i = node.First; i < node.First + node.Count; ++i)
					{
						int t = order[i];
						Vectorf c = ClosestPoint(p, t);
						float d = (p - c).LengthSquared;
						if (d < best)
						{
							best = d;
							closest = c;
							triangle = t;
						}
					}
				}
				else
				{
					stack.Push(node.Left);
					stack.Push(node.Right);
				}
			}

			// The side comes from the normals of every triangle as close as the closest one, so points
			// nearest to an edge or a corner take the mean of the faces meeting there.
			float distance = (float)Math.Sqrt(best);
			float tolerance = Math.Max(1e-6f, distance * 1e-4f);
			Vectorf normal = new Vectorf();
			Vectorf target = closest;
			float limit = (distance + tolerance) * (distance + tolerance);
			stack.Push(0);
			while (stack.Count > 0)
			{
				Node node = nodes[stack.Pop()];
				if (BoxDistanceSquared(p, node.Min, node.Max) > limit)
					continue;
				if (node.Left < 0)
				{
					for (int i = node.First; i < node.First + node.Count; ++i)
					{
						int t = order[i];
						if ((ClosestPoint(p, t) - target).Length <= tolerance)
							normal += normals[t];
					}
				}
				else
				{
					stack.Push(node.Left);
					stack.Push(node.Right);
				}
			}
			return Vectorf.DotProduct(p - closest, normal) < 0 ? -distance : distance;
		}

		static float BoxDistanceSquared(Vectorf p, Vectorf min, Vectorf max)
		{
			float dx = Math.Max(0, Math.Max(min.X - p.X, p.X - max.X));
			float dy = Math.Max(0, Math.Max(min.Y - p.Y, p.Y - max.Y));
			float dz = Math.Max(0, Math.Max(min.Z - p.Z, p.Z - max.Z));
			return dx * dx + dy * dy + dz * dz;
		}

		/// <summary>Closest point on triangle t to p (regions of the triangle's vertices, edges and face).</summary>
		Vectorf ClosestPoint(Vectorf p, int t)
		{
			Vectorf a = vertices[indices[3 * t]], b = vertices[indices[3 * t + 1]], c = vertices[indices[3 * t + 2]];
			Vectorf ab = b - a, ac = c - a, ap = p - a;
			float d1 = Vectorf.DotProduct(ab, ap), d2 = Vectorf.DotProduct(ac, ap);
			if (d1 <= 0 && d2 <= 0)
				return a;
			Vectorf bp = p - b;
			float d3 = Vectorf.DotProduct(ab, bp), d4 = Vectorf.DotProduct(ac, bp);
			if (d3 >= 0 && d4 <= d3)
				return b;
			float vc = d1 * d4 - d3 * d2;
			if (vc <= 0 && d1 >= 0 && d3 <= 0)
				return a + ab * (d1 / (d1 - d3));
			Vectorf cp = p - c;
			float d5 = Vectorf.DotProduct(ab, cp), d6 = Vectorf.DotProduct(ac, cp);
			if (d6 >= 0 && d5 <= d6)
				return c;
			float vb = d5 * d2 - d1 * d6;
			if (vb <= 0 && d2 >= 0 && d6 <= 0)
				return a + ac * (d2 / (d2 - d6));
			float va = d3 * d6 - d5 * d4;
			if (va <= 0 && (d4 - d3) >= 0 && (d5 - d6) >= 0)
				return b + (c - b) * ((d4 - d3) / ((d4 - d3) + (d5 - d6)));
			float denom = 1f / (va + vb + vc);
			return a + ab * (vb * denom) + ac * (vc * denom);
		}
	}
}
