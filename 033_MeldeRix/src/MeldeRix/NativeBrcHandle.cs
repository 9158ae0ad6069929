/*
 * Describes a 16-byte native value. DestroyBrc reinterprets the handle's address as the native
 * type and passes it to the native destroy routine.
 */
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace MeldeRix
{
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativeBrcHandle
	{
		private long m_storage;

		[SpecialName]
		public static unsafe void DestroyBrc(NativeBrcHandle* handle)
		{
			Module1.DestroyNativeBrc((NativeBrc*)handle);
		}
	}
}
