/*
 * Fixed 16-byte native value whose copy and destroy helpers forward to Module1 routines.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace misc.Interop
{
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  [NativeCppClass]
  unsafe internal struct NativeValueBlock {
    /// <summary>
    /// Only 8 bytes; the StructLayout Size of 16 supplies the rest.
    /// </summary>
    private long m_Dummy;
    [SpecialName]
    public static unsafe void CopyFrom(NativeValueBlock* destination, NativeValueBlock* source) {
      // Only the destination is tested; a null destination skips the copy.
      if (destination != null) Module1.ckej(((NativeBlock17*)destination), ((NativeBlock17*)source));
    }
    [SpecialName]
    public static unsafe void Destroy(NativeValueBlock* block) {
      Module1.ckek(((NativeBlock17*)block));
    }
  }
}
