/*
 * Holds a fixed 16-byte native notification handler layout for interop.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MeldeRix
{
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct MachSimNativePluginNotificationHandler
	{
		/// <summary>
		/// Covers the first 8 of the 16 bytes.
		/// </summary>
		private long m_mcsNativeP;
	}
}
