// Stand-in for native pieces of 033 that the generated files (GeneratedNative*.cs) do not cover: a
// native class named only in a using alias, a second overload of a native function the code calls with
// two argument types, and the OpenGL 1.x calls the C++ side made (forwarded to OpenTK, so they draw).
using System;

namespace MeldeRix
{
	public unsafe struct CachingAbstractRenderer
	{
		public unsafe struct AbstractRendererCall
		{
		}
	}
}

internal unsafe partial class Module1
{
	/// <summary>Checks one pixel for the bounding-box helper (the native helper is not here).</summary>
	internal static unsafe void afrl(MeldeRix.OpenGLBoundingBoxHelper* p0, int p1, int p2)
	{
	}

	internal static void glBegin(uint mode) { OpenTK.Graphics.OpenGL.GL.Begin((OpenTK.Graphics.OpenGL.PrimitiveType)mode); }
	internal static void glEnd() { OpenTK.Graphics.OpenGL.GL.End(); }
	internal static void glColor3ub(byte r, byte g, byte b) { OpenTK.Graphics.OpenGL.GL.Color3(r, g, b); }
	internal static void glVertex3f(float x, float y, float z) { OpenTK.Graphics.OpenGL.GL.Vertex3(x, y, z); }
	internal static void glLineWidth(float width) { OpenTK.Graphics.OpenGL.GL.LineWidth(width); }
	internal static void glDisable(uint cap) { OpenTK.Graphics.OpenGL.GL.Disable((OpenTK.Graphics.OpenGL.EnableCap)cap); }
	internal static void glPushAttrib(uint mask) { OpenTK.Graphics.OpenGL.GL.PushAttrib((OpenTK.Graphics.OpenGL.AttribMask)mask); }
	internal static void glPopAttrib() { OpenTK.Graphics.OpenGL.GL.PopAttrib(); }
}
