// Stand-in for MeldeRix.Graphics.OpenGL.OpenGLUtilities of the kernel graphics library: picking a
// scene point under a pixel from the depth buffer of the current context.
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
	}
}
