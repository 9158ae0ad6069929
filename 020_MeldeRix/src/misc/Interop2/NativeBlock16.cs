/*
 * Lays out a 16-byte native value; CopyFrom and Destroy view it as a misc.NativeDataHandle when
 * calling egnd and ckii.
 */
using System.Runtime.InteropServices;
namespace misc.Interop2
{
  [StructLayout(LayoutKind.Sequential, Size=16)]
  [global::System.Runtime.CompilerServices.NativeCppClass]
  internal unsafe struct NativeBlock16
  {
    private long m_storage;
    
    [global::System.Runtime.CompilerServices.SpecialName]
    public static void CopyFrom(NativeBlock16* destination, NativeBlock16* source)
    {
      // A null destination means no egnd call at all, while Destroy passes any pointer through to
      // ckii.
      if (destination != null)
      {
        Module1.egnd((global::misc.NativeDataHandle*) destination, (global::misc.NativeDataHandle*) source);
      }
    }
    
    [global::System.Runtime.CompilerServices.SpecialName]
    public static void Destroy(NativeBlock16* value)
    {
      Module1.ckii((global::misc.NativeDataHandle*) value);
    }
  }
}
