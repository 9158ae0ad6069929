/*
 * Describes an 8-byte native value. DestroyLink passes the handle's address to
 * Module1.FreeGcHandle.
 */
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct NativeLinkHandle
{
	private long m_storage;

	[SpecialName]
	public static unsafe void DestroyLink(NativeLinkHandle* handle)
	{
		Module1.FreeGcHandle(handle);
	}
}
