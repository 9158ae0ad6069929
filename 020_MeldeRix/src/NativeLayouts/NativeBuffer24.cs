/*
 * Opaque 24-byte native layout. CopyFrom does nothing for a null target, while Destroy passes any
 * pointer, null included, to Module1.cibg.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace NativeLayouts
{
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal struct NativeBuffer24
	{
		private long m_storage;
		[SpecialName]
		public unsafe static void CopyFrom(NativeBuffer24* target, NativeBuffer24* source)
		{
			if (target != null)
			{
				Module1.egii(target, source);
			}
		}
		[SpecialName]
		public unsafe static void Destroy(NativeBuffer24* buffer)
		{
			Module1.cibg(buffer);
		}
	}
}
