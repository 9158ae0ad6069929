/*
 * A 16-byte value with sequential layout whose assignment and destruction are handed to Module1
 * routines through raw pointers.
 */
namespace misc {
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.NativeCppClass]
internal unsafe struct NativeBlock16 {
  long m_storage;

  [System.Runtime.CompilerServices.SpecialName]
  public static void op_Assign(NativeBlock16* target, NativeBlock16* source) {
    // A null target makes assignment a no-op. The source is passed on without a null check.
    if (target != null) {
      Module1.ckhy(target, source);
    }
  }

  [System.Runtime.CompilerServices.SpecialName]
  public static void Dtor(NativeBlock16* target) {
    Module1.ckhz(target);
  }
}
}
