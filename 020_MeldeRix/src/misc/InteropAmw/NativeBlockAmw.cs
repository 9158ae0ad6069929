/*
 * Lays out a 16-byte native value that CopyFrom and Destroy pass to ckpn and ckpo as a
 * misc.NativeBlock08 pointer.
 */
using System.Runtime.InteropServices;
namespace misc.InteropAmw
{
  [global::System.Runtime.CompilerServices.NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size=16)]
  internal unsafe struct NativeBlockAmw
  {
    /// <summary>
    /// One 8-byte field is declared; Size=16 in the layout makes the struct 16 bytes in all.
    /// </summary>
    private long m_storage;
    
    [global::System.Runtime.CompilerServices.SpecialName]
    public static void CopyFrom(NativeBlockAmw* destination, NativeBlockAmw* source)
    {
      if (destination != null)
      {
        Module1.ckpn((global::misc.NativeBlock08*) destination, (global::misc.NativeBlock08*) source);
      }
    }
    
    [global::System.Runtime.CompilerServices.SpecialName]
    public static void Destroy(NativeBlockAmw* value)
    {
      Module1.ckpo((global::misc.NativeBlock08*) value);
    }
  }
}
