/*
 * Lays out a 16-byte native value that CopyFrom and Destroy pass to ckpk and ckpl as a
 * misc.NativeBlock09 pointer.
 */
using System.Runtime.InteropServices;
namespace misc.InteropAmx
{
  [StructLayout(LayoutKind.Sequential, Size=16)]
  [global::System.Runtime.CompilerServices.NativeCppClass]
  internal unsafe struct NativeBlockAmx
  {
    private long m_storage;
    
    [global::System.Runtime.CompilerServices.SpecialName]
    public static void CopyFrom(NativeBlockAmx* destination, NativeBlockAmx* source)
    {
      // With a null destination no ckpk call is made; Destroy does not check its argument.
      if (destination != null)
      {
        Module1.ckpk((global::misc.NativeBlock09*) destination, (global::misc.NativeBlock09*) source);
      }
    }
    
    [global::System.Runtime.CompilerServices.SpecialName]
    public static void Destroy(NativeBlockAmx* value)
    {
      Module1.ckpl((global::misc.NativeBlock09*) value);
    }
  }
}
