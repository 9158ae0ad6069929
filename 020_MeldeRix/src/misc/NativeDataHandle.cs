/*
 * Public 16-byte native value; copying forwards to egnd, skipped for a null destination, and
 * destroying forwards to ckii.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace misc
{
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  [NativeCppClass]
  unsafe public struct NativeDataHandle {
    /// <summary>
    /// The 8-byte field is padded to 16 bytes by the StructLayout Size.
    /// </summary>
    private long m_Dummy;
    [SpecialName]
    public static unsafe void CopyFrom(NativeDataHandle* destination, NativeDataHandle* source) {
      if (destination != null) Module1.egnd(destination, source);
    }
    [SpecialName]
    public static unsafe void Destroy(NativeDataHandle* handle) {
      Module1.ckii(handle);
    }
  }
}
