/*
 * An 8-byte native block whose release method passes its pointer to Module1.FreeGcHandle.
 */
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlockE
{
	private long m_data;

	public static unsafe void ReleaseNativeE(NativeBlockE* block)
	{
		Module1.FreeGcHandle(block);
	}
}
