/*
 * Four fixed-size native block structs, each with one static release method that hands its pointer
 * to a different Module1 function.
 */
using System.Runtime.InteropServices;

namespace misc.NativeLayout16A
{
	/// <summary>
	/// Size = 16 pads the struct beyond its single 8-byte field, so copies and pointer arithmetic
	/// span the whole native block.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal struct NativeBlockA
	{
		private long m_data;

		public static unsafe void ReleaseNativeA(NativeBlockA* block)
		{
			Module1.ahfk((NativeSurfaceA*)block);
		}
	}
}

namespace misc.NativeLayout16B
{
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal struct NativeBlockB
	{
		private long m_data;

		public static unsafe void ReleaseNativeB(NativeBlockB* block)
		{
			Module1.ahfs((NativeSurfaceB*)block);
		}
	}
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlockC
{
	private long m_data;

	public static unsafe void ReleaseNativeC(NativeBlockC* block)
	{
		Module1.ahho(block);
	}
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct NativeBlockD
{
	private long m_data;

	public static unsafe void ReleaseNativeD(NativeBlockD* block)
	{
		Module1.ahhm(block);
	}
}
