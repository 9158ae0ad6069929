/*
 * Lays out a 16-byte native value that CopyFrom hands to bmqs and Destroy hands to ckoo, the same
 * calls NativeVector16Owner makes on its block.
 */
using System.Runtime.InteropServices;
namespace NativeLayouts
{
  [global::System.Runtime.CompilerServices.NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size=16)]
  public unsafe struct NativeVector16
  {
    private long m_storage;
    
    [global::System.Runtime.CompilerServices.SpecialName]
    public static void CopyFrom(NativeVector16* destination, NativeVector16* source)
    {
      // A null destination skips bmqs; Destroy has no such check.
      if (destination != null)
      {
        global::Module1.bmqs(destination, source);
      }
    }
    
    [global::System.Runtime.CompilerServices.SpecialName]
    public static void Destroy(NativeVector16* value)
    {
      global::Module1.ckoo(value);
    }
  }
}
