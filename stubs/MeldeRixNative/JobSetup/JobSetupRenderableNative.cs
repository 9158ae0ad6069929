// Stand-in for the native side of RenderableBase's bounding box callbacks (RenderableBase.cs): the
// native box type and the two functions that clear it and copy a managed box into it. The managed
// viewer stand-in asks the renderables directly, so these only keep the callers going.
using System.Runtime.InteropServices;

namespace cadcam
{
	[StructLayout(LayoutKind.Sequential)]
	public struct byo
	{
	}
}

internal partial class Module1
{
	internal static unsafe void cizs(cadcam.byo* a0)
	{
	}

	internal static unsafe void bjok(cadcam.byo* a0, MeldeRix.BoundingBoxf a1)
	{
	}
}
