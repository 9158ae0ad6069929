/*
 * Reserves a sequentially laid out 48-byte block matching the native machining parameters object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MeldeRix
{
	/// <summary>Wrapper structure for <c>mwMachining::MachParams</c>.</summary>
	[StructLayout(LayoutKind.Sequential, Size = 48)]
	[UnsafeValueType]
	[NativeCppClass]
	internal unsafe struct MachParams
	{
		/// <summary>
		/// The only declared field; Size fixes the remaining bytes.
		/// </summary>
		private long MetaInfo;
	}
}
