/*
 * Lays out a 16-byte native value that CopyFrom and Destroy pass to ckuf and ckug as a
 * misc.NativeBlock20 pointer.
 */
using System.Runtime.InteropServices;
namespace misc.InteropAue
{
  [global::System.Runtime.CompilerServices.NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size=16)]
  internal unsafe struct NativeBlockAue
  {
    /// <summary>
    /// Only 8 bytes of storage are declared; the explicit Size=16 pads the rest.
    /// </summary>
    private long m_storage;
    
    [global::System.Runtime.CompilerServices.SpecialName]
    public static void CopyFrom(NativeBlockAue* destination, NativeBlockAue* source)
    {
      if (destination != null)
      {
        Module1.ckuf((global::misc.NativeBlock20*) destination, (global::misc.NativeBlock20*) source);
      }
    }
    
    [global::System.Runtime.CompilerServices.SpecialName]
    public static void Destroy(NativeBlockAue* value)
    {
      Module1.ckug((global::misc.NativeBlock20*) value);
    }
  }
}
