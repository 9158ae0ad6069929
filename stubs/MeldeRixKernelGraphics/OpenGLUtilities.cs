// Stand-in for MeldeRix.Graphics.OpenGL.OpenGLUtilities of the kernel graphics library: picking a
// scene point under a pixel from the depth buffer of the current context, buffer and display-list
// upkeep, and the picking colour of an id.
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using OpenTK;
using TK = OpenTK.Graphics.OpenGL;

namespace MeldeRix.Graphics.OpenGL
{
	public static class OpenGLUtilities
	{
		public class PickingInfo
		{
			/// <summary>The scene point under the pixel.</summary>
			public Vectorf ScenePoint { get; set; }

			/// <summary>Window depth of the point, 0 (near) to 1 (far).</summary>
			public float Depth { get; set; }
		}

		/// <summary>
		/// Reads the depth under window pixel (x, y) (origin top left) of the frame in the current
		/// context's back buffer and unprojects it with the current matrices. False where nothing was
		/// drawn.
		/// </summary>
		public static bool PickPoint(int x, int y, out PickingInfo pickInfo)
		{
			pickInfo = null;
			if (OpenTK.Graphics.GraphicsContext.CurrentContext == null)
				return false;
			int[] viewport = new int[4];
			TK.GL.GetInteger(TK.GetPName.Viewport, viewport);
			int windowY = viewport[3] - y - 1;
			float depth = 1f;
			TK.GL.ReadBuffer(TK.ReadBufferMode.Back);
			TK.GL.ReadPixels(x, windowY, 1, 1, TK.PixelFormat.DepthComponent, TK.PixelType.Float, ref depth);
			if (depth >= 1f)
				return false;
			Matrix4 modelView, projection;
			TK.GL.GetFloat(TK.GetPName.ModelviewMatrix, out modelView);
			TK.GL.GetFloat(TK.GetPName.ProjectionMatrix, out projection);
			var ndc = new Vector4(
				2f * (x + 0.5f - viewport[0]) / viewport[2] - 1f,
				2f * (windowY + 0.5f - viewport[1]) / viewport[3] - 1f,
				2f * depth - 1f,
				1f);
			Vector4 world = Vector4.Transform(ndc, Matrix4.Invert(modelView * projection));
			pickInfo = new PickingInfo { ScenePoint = new Vectorf(world.X / world.W, world.Y / world.W, world.Z / world.W), Depth = depth };
			return true;
		}

		/// <summary>Deletes the vertex buffer object if there is one and sets the name to 0.</summary>
		public static void SafeDeleteVertexBufferObject(ref int vbo)
		{
			if (vbo != 0 && OpenTK.Graphics.GraphicsContext.CurrentContext != null)
				TK.GL.DeleteBuffer(vbo);
			vbo = 0;
		}

		/// <summary>Deletes the display list if there is one and sets the name to 0.</summary>
		public static void SafeDeleteDisplayList(ref int list)
		{
			if (list != 0 && OpenTK.Graphics.GraphicsContext.CurrentContext != null)
				TK.GL.DeleteLists(list, 1);
			list = 0;
		}

		/// <summary>
		/// Creates the array buffer when the name is 0, binds it and fills it with the data (left bound).
		/// </summary>
		public static void SafeUpdateVertexBufferObjectArrayBuffer<T>(ref int vbo, T[] data) where T : struct
		{
			if (vbo == 0)
				vbo = TK.GL.GenBuffer();
			TK.GL.BindBuffer(TK.BufferTarget.ArrayBuffer, vbo);
			TK.GL.BufferData(TK.BufferTarget.ArrayBuffer, (IntPtr)(data.Length * Marshal.SizeOf(typeof(T))), data, TK.BufferUsageHint.StaticDraw);
		}

		/// <summary>The picking colour of an id: its low three bytes as red, green and blue.</summary>
		public static Color IdToColor(int id)
		{
			return Color.FromArgb(255, id & 0xFF, (id >> 8) & 0xFF, (id >> 16) & 0xFF);
		}
	}
}
