/*
 * Describes a 16-byte native value. DestroyAog reinterprets the handle's address as a
 * NativeBlock16 and passes it to the native destroy routine.
 */
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace misc.fi.__l5
{
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativeAogHandle
	{
		private long m_storage;

		[SpecialName]
		public static unsafe void DestroyAog(NativeAogHandle* handle)
		{
			Module1.DestroyNativeBlock16((NativeBlock16*)handle);
		}
	}
}
