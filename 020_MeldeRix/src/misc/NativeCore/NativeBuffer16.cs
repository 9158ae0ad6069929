/*
 * Opaque 16-byte native layout whose pointers are reinterpreted as NativeRawBuffer* for
 * Module1.cicn and cico. CopyFrom ignores a null target, while Destroy passes its pointer on
 * without a check.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace misc.NativeCore
{
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct NativeBuffer16
	{
		private long m_storage;
		[SpecialName]
		public unsafe static void CopyFrom(NativeBuffer16* target, NativeBuffer16* source)
		{
			if (target != null)
			{
				Module1.cicn((NativeRawBuffer*)target, (NativeRawBuffer*)source);
			}
		}
		[SpecialName]
		public unsafe static void Destroy(NativeBuffer16* buffer)
		{
			Module1.cico((NativeRawBuffer*)buffer);
		}
	}
}
