// Stand-in for members of MeldeRix.Graphics.OpenGL.GL that the job setup UI (024) calls: the GLEnum
// overloads of Enable/Disable/BlendFunc, the matrix stack, scaling and attribute groups by BitField.
using TK = OpenTK.Graphics.OpenGL;

namespace MeldeRix.Graphics.OpenGL
{
	/// <summary>OpenGL attribute group bits, with their OpenGL values.</summary>
	public enum BitField
	{
		GL_ALL_ATTRIB_BITS = unchecked((int)0xFFFFFFFF)
	}

	public static partial class GL
	{
		public static void Enable(GLEnum cap) { TK.GL.Enable((TK.EnableCap)cap); }
		public static void Disable(GLEnum cap) { TK.GL.Disable((TK.EnableCap)cap); }
		public static void BlendFunc(GLEnum source, GLEnum destination) { TK.GL.BlendFunc((TK.BlendingFactorSrc)source, (TK.BlendingFactorDest)destination); }
		public static void PushAttrib(BitField mask) { TK.GL.PushAttrib((TK.AttribMask)mask); }
		public static void PushMatrix() { TK.GL.PushMatrix(); }
		public static void PopMatrix() { TK.GL.PopMatrix(); }
		public static void Scale(float x, float y, float z) { TK.GL.Scale(x, y, z); }
		public static void Scale(double x, double y, double z) { TK.GL.Scale(x, y, z); }
	}
}
