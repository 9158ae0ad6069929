// Stand-in for MeldeRix.Graphics.OpenGL.GLEnum of the kernel graphics library's OpenGL binding: the
// OpenGL constants the tree names, with their OpenGL values.
namespace MeldeRix.Graphics.OpenGL
{
	public enum GLEnum
	{
		GL_ONE = 1,
		LINE_STRIP = 0x0003,
		GL_ONE_MINUS_SRC_ALPHA = 0x0303,
		GL_NORMALIZE = 0x0BA1,
		GL_BLEND = 0x0BE2,
		GL_POLYGON_OFFSET_FILL = 0x8037
	}
}
