// Stand-in for the kernel graphics library's verifier renderers: Render(verifier) builds the
// workpiece's triangles and colours for the verifier's draw mode on the calling (worker) thread;
// RenderGraphics, on the thread with the GL context, uploads the newest build and draws it.
// AsyncVBORenderer keeps the build in a vertex buffer object, AsyncDLRenderer in a display list.
using System;
using System.Drawing;
using TK = OpenTK.Graphics.OpenGL;

namespace MeldeRix.Graphics.OpenGL
{
	public abstract class AsyncRenderer : IDisposable
	{
		/// <summary>Position, normal and colour: 9 floats a vertex.</summary>
		protected const int FloatsPerVertex = 9;

		/// <summary>Colour of the workpiece in the WORKPIECE and OUTSIDE_RISC modes.</summary>
		public static readonly Color WorkpieceColor = Color.FromArgb(190, 190, 180);

		readonly object sync = new object();
		float[] pending;
		int vertexCount;

		/// <summary>Vertices of the last build; 0 before the first.</summary>
		public int VertexCount
		{
			get { return vertexCount; }
		}

		public void Render(Verification verifier)
		{
			float[] data = Build(verifier);
			lock (sync)
				pending = data;
		}

		public void RenderGraphics()
		{
			float[] data;
			lock (sync)
			{
				data = pending;
				pending = null;
			}
			if (data != null)
			{
				Release();
				vertexCount = data.Length / FloatsPerVertex;
				Upload(data);
			}
			if (vertexCount == 0)
				return;
			TK.GL.PushAttrib(TK.AttribMask.AllAttribBits);
			TK.GL.Enable(TK.EnableCap.ColorMaterial);
			TK.GL.ColorMaterial(TK.MaterialFace.FrontAndBack, TK.ColorMaterialParameter.AmbientAndDiffuse);
			TK.GL.LightModel(TK.LightModelParameter.LightModelTwoSide, 1);
			Draw();
			TK.GL.PopAttrib();
		}

		protected abstract void Upload(float[] data);

		protected abstract void Draw();

		/// <summary>Deletes the GL objects of the last upload; needs the context current.</summary>
		protected abstract void Release();

		static float[] Build(Verification verifier)
		{
			Vectorf[] vertices;
			int[] indices;
			verifier.GetWorkpiece(out vertices, out indices);
			WorkpieceDrawMode mode = verifier.DrawMode;
			float[] deviations = (mode & WorkpieceDrawMode.GOUGE_EXCESS) != 0 ? verifier.GetDeviations() : null;
			ColorScheme scheme = deviations != null ? verifier.GetColorScheme(WorkpieceDrawMode.GOUGE_EXCESS) : null;
			Color plain = (mode & WorkpieceDrawMode.MESH) != 0 ? verifier.MeshColor : WorkpieceColor;

			var data = new float[indices.Length * FloatsPerVertex];
			for (int t = 0; t < indices.Length / 3; ++t)
			{
				Vectorf a = vertices[indices[3 * t]], b = vertices[indices[3 * t + 1]], c = vertices[indices[3 * t + 2]];
				Vectorf n = Vectorf.CrossProduct(b - a, c - a).Normalized();
				for (int k = 0; k < 3; ++k)
				{
					int v = indices[3 * t + k];
					Vectorf p = vertices[v];
					Color color = scheme != null ? scheme.GetColor(deviations[v]) : plain;
					int o = (3 * t + k) * FloatsPerVertex;
					data[o] = p.X; data[o + 1] = p.Y; data[o + 2] = p.Z;
					data[o + 3] = n.X; data[o + 4] = n.Y; data[o + 5] = n.Z;
					data[o + 6] = color.R / 255f; data[o + 7] = color.G / 255f; data[o + 8] = color.B / 255f;
				}
			}
			return data;
		}

		public void Dispose()
		{
			lock (sync)
				pending = null;
		}
	}

	public class AsyncVBORenderer : AsyncRenderer
	{
		int vbo = -1;

		protected override void Upload(float[] data)
		{
			vbo = TK.GL.GenBuffer();
			TK.GL.BindBuffer(TK.BufferTarget.ArrayBuffer, vbo);
			TK.GL.BufferData(TK.BufferTarget.ArrayBuffer, (IntPtr)(data.Length * sizeof(float)), data, TK.BufferUsageHint.StaticDraw);
			TK.GL.BindBuffer(TK.BufferTarget.ArrayBuffer, 0);
		}

		protected override void Draw()
		{
			const int stride = FloatsPerVertex * sizeof(float);
			TK.GL.PushClientAttrib(TK.ClientAttribMask.ClientVertexArrayBit);
			TK.GL.BindBuffer(TK.BufferTarget.ArrayBuffer, vbo);
			TK.GL.EnableClientState(TK.ArrayCap.VertexArray);
			TK.GL.EnableClientState(TK.ArrayCap.NormalArray);
			TK.GL.EnableClientState(TK.ArrayCap.ColorArray);
			TK.GL.VertexPointer(3, TK.VertexPointerType.Float, stride, IntPtr.Zero);
			TK.GL.NormalPointer(TK.NormalPointerType.Float, stride, (IntPtr)(3 * sizeof(float)));
			TK.GL.ColorPointer(3, TK.ColorPointerType.Float, stride, (IntPtr)(6 * sizeof(float)));
			TK.GL.DrawArrays(TK.PrimitiveType.Triangles, 0, VertexCount);
			TK.GL.BindBuffer(TK.BufferTarget.ArrayBuffer, 0);
			TK.GL.PopClientAttrib();
		}

		protected override void Release()
		{
			if (vbo >= 0)
				TK.GL.DeleteBuffer(vbo);
			vbo = -1;
		}
	}

	public class AsyncDLRenderer : AsyncRenderer
	{
		int list = -1;

		protected override void Upload(float[] data)
		{
			list = TK.GL.GenLists(1);
			TK.GL.NewList(list, TK.ListMode.Compile);
			TK.GL.Begin(TK.PrimitiveType.Triangles);
			for (int o = 0; o < data.Length; o += FloatsPerVertex)
			{
				TK.GL.Color3(data[o + 6], data[o + 7], data[o + 8]);
				TK.GL.Normal3(data[o + 3], data[o + 4], data[o + 5]);
				TK.GL.Vertex3(data[o], data[o + 1], data[o + 2]);
			}
			TK.GL.End();
			TK.GL.EndList();
		}

		protected override void Draw()
		{
			TK.GL.CallList(list);
		}

		protected override void Release()
		{
			if (list >= 0)
				TK.GL.DeleteLists(list, 1);
			list = -1;
		}
	}
}
