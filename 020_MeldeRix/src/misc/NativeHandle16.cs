/*
 * Lays out a 16-byte native value that CopyFrom passes to cxhg and Destroy passes to cxhh, without
 * casts.
 */
using System.Runtime.InteropServices;
namespace misc
{
  [global::System.Runtime.CompilerServices.NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size=16)]
  internal unsafe struct NativeHandle16
  {
    private long m_storage;
    
    [global::System.Runtime.CompilerServices.SpecialName]
    public static void CopyFrom(NativeHandle16* destination, NativeHandle16* source)
    {
      // cxhg runs only for a non-null destination; the source is not checked.
      if (destination != null)
      {
        Module1.cxhg(destination, source);
      }
    }
    
    [global::System.Runtime.CompilerServices.SpecialName]
    public static void Destroy(NativeHandle16* value)
    {
      Module1.cxhh(value);
    }
  }
}
