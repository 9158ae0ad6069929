// Stand-in for MeldeRix.Graphics.OpenGL.IPathSmoother of the kernel graphics library, the interface
// 032's SimplePathSmoother implements. Nothing in the tree calls through it, so it names no members.
namespace MeldeRix.Graphics.OpenGL
{
	public interface IPathSmoother
	{
	}
}
