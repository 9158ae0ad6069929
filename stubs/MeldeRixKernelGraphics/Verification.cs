// Stand-in for MeldeRix.Verification of the kernel's verifier library (the native verifier is not
// here). The real .bin format is not known: LoadSimulation reads the .bin as a binary (or ASCII) STL of
// the simulated workpiece. With a target set, every workpiece vertex gets its signed distance to the
// target mesh (negative = gouge, positive = excess); colours, legend and picked values come from that.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;

namespace MeldeRix
{
	public class Verification : IDisposable
	{
		readonly bool multiThreaded;
		readonly object sync = new object();
		readonly Dictionary<WorkpieceDrawMode, ColorScheme> colorSchemes = new Dictionary<WorkpieceDrawMode, ColorScheme>();

		Vectorf[] workpieceVertices = new Vectorf[0];
		int[] workpieceIndices = new int[0];
		TriangleTree workpieceTree;
		Vectorf[] targetVertices;
		int[] targetIndices;
		TriangleTree targetTree;
		float[] deviations;

		/// <param name="multiThreaded">Compute the deviations on all processors.</param>
		public Verification(bool multiThreaded)
		{
			this.multiThreaded = multiThreaded;
			DrawMode = WorkpieceDrawMode.WORKPIECE;
			MeshColor = Color.Gray;
		}

		public WorkpieceDrawMode DrawMode { get; set; }

		/// <summary>Colour of the workpiece when DrawMode holds MESH.</summary>
		public Color MeshColor { get; set; }

		public bool HasSimulation
		{
			get { return workpieceIndices.Length > 0; }
		}

		public bool HasTarget
		{
			get { return targetTree != null; }
		}

		/// <summary>Workpiece and target together.</summary>
		public BoundingBoxf WorldBoundingBox
		{
			get
			{
				var box = new BoundingBoxf();
				foreach (var v in workpieceVertices)
					box.Add(v);
				if (targetVertices != null)
				{
					foreach (var v in targetVertices)
						box.Add(v);
				}
				return box;
			}
		}

		/// <summary>The workpiece's vertices and three vertex indices a triangle.</summary>
		public void GetWorkpiece(out Vectorf[] vertices, out int[] indices)
		{
			vertices = workpieceVertices;
			indices = workpieceIndices;
		}

		public void LoadSimulation(string path)
		{
			Vectorf[] vertices;
			int[] indices;
			using (var mesh = MeshHelper.ReadSTLf(path, Unit.MILLIMETRES))
				ToArrays(mesh, out vertices, out indices);
			if (indices.Length == 0)
				throw new InvalidOperationException(string.Format("\"{0}\" holds no workpiece triangles.", path));
			lock (sync)
			{
				workpieceVertices = vertices;
				workpieceIndices = indices;
				workpieceTree = null;
				deviations = null;
			}
		}

		/// <summary>The target the workpiece is compared with; its triangles are copied.</summary>
		public void SetTarget(Meshf target)
		{
			Vectorf[] vertices;
			int[] indices;
			ToArrays(target, out vertices, out indices);
			var tree = new TriangleTree(vertices, indices);
			lock (sync)
			{
				targetVertices = vertices;
				targetIndices = indices;
				targetTree = tree;
				deviations = null;
			}
		}

		public ColorScheme GetColorScheme(WorkpieceDrawMode drawMode)
		{
			lock (sync)
			{
				ColorScheme scheme;
				if (!colorSchemes.TryGetValue(drawMode, out scheme))
				{
					scheme = new ColorScheme();
					colorSchemes.Add(drawMode, scheme);
				}
				return scheme;
			}
		}

		/// <summary>
		/// Signed distance of each workpiece vertex to the target, computed once per workpiece and
		/// target; null without a target. The GOUGE_EXCESS scheme takes their smallest and largest value.
		/// </summary>
		public float[] GetDeviations()
		{
			lock (sync)
			{
				if (deviations != null || targetTree == null)
					return deviations;
				var vertices = workpieceVertices;
				var tree = targetTree;
				var result = new float[vertices.Length];
				Action<int> compute = i =>
				{
					Vectorf closest;
					int triangle;
					result[i] = tree.SignedDistance(vertices[i], out closest, out triangle);
				};
				if (multiThreaded)
					Parallel.For(0, vertices.Length, compute);
				else
					for (int i = 0; i < vertices.Length; ++i)
						compute(i);

				var scheme = GetColorScheme(WorkpieceDrawMode.GOUGE_EXCESS);
				scheme.MinValue = result.Length > 0 ? float.MaxValue : float.NaN;
				scheme.MaxValue = result.Length > 0 ? float.MinValue : float.NaN;
				foreach (float d in result)
				{
					scheme.MinValue = Math.Min(scheme.MinValue, d);
					scheme.MaxValue = Math.Max(scheme.MaxValue, d);
				}
				deviations = result;
				return deviations;
			}
		}

		/// <summary>
		/// Measures at point (a point of the workpiece surface). For DEVIATION: deviation and diam both
		/// get the signed distance to the target (diam is the measured value of the requested
		/// information), pFrom the workpiece point, pTo the closest target point, indexFrom/indexTo the
		/// workpiece and target triangles. Without a target the values are NaN and the indices -1.
		/// </summary>
		public void SelectSurfaceInfo3d(Vectorf point, VerifierSurfaceInformation info, ref Vectorf pFrom, ref Vectorf pTo,
			out float deviation, out float diam, out int indexFrom, out int indexTo)
		{
			TriangleTree target, workpiece;
			lock (sync)
			{
				if (workpieceTree == null && workpieceIndices.Length > 0)
					workpieceTree = new TriangleTree(workpieceVertices, workpieceIndices);
				target = targetTree;
				workpiece = workpieceTree;
			}
			Vectorf onWorkpiece = point;
			indexFrom = -1;
			if (workpiece != null)
				workpiece.SignedDistance(point, out onWorkpiece, out indexFrom);
			pFrom = onWorkpiece;
			if (target == null)
			{
				deviation = diam = float.NaN;
				indexTo = -1;
				pTo = onWorkpiece;
				return;
			}
			Vectorf onTarget;
			deviation = target.SignedDistance(onWorkpiece, out onTarget, out indexTo);
			diam = deviation;
			pTo = onTarget;
		}

		static void ToArrays(Meshf mesh, out Vectorf[] vertices, out int[] indices)
		{
			vertices = new Vectorf[mesh.VertexCount];
			for (int i = 0; i < vertices.Length; ++i)
				vertices[i] = mesh.GetVertex(i);
			indices = new int[3 * mesh.TriangleCount];
			for (int t = 0; t < indices.Length / 3; ++t)
			{
				Trianglef tri = mesh.GetTriangle(t);
				indices[3 * t] = tri.A;
				indices[3 * t + 1] = tri.B;
				indices[3 * t + 2] = tri.C;
			}
		}

		public void Dispose()
		{
			lock (sync)
			{
				workpieceVertices = new Vectorf[0];
				workpieceIndices = new int[0];
				workpieceTree = null;
				targetVertices = null;
				targetIndices = null;
				targetTree = null;
				deviations = null;
			}
		}
	}
}
