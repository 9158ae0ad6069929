/*
 * Reserves a sequentially laid out 104-byte block matching the native helix parameters object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MeldeRix
{
	/// <summary>
	/// Wrapper structure for <c>mwMachining::HelixParams</c>.
	/// </summary>
	[StructLayout( LayoutKind.Sequential, Size = 104 )]
	[NativeCppClass]
	[UnsafeValueType]
	internal unsafe struct HelixParams
	{
		/// <summary>
		/// Covers only the first 8 of the 104 bytes.
		/// </summary>
		private long setParams;
	}
}
