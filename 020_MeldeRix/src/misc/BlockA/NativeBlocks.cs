/*
 * Declares four 16-byte value types laid out for native interop, each with a single long field and
 * two static hooks. CopyConstruct copies a source block into a target block through a Module1
 * routine, and Destroy hands a block to a second Module1 routine. Each struct casts its pointers
 * to its own PaddingRecord type before making the call.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace misc.BlockA
{
  /// <summary>
  /// Size = 16 makes the struct occupy 16 bytes although its only field is 8 bytes. The remaining 8
  /// bytes belong to the layout but cannot be reached by name from C#.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  [NativeCppClass]
  internal struct NativeBlockA
  {
    private long m_storage;

    [SpecialName]
    public static unsafe void CopyConstruct(NativeBlockA* target, NativeBlockA* source)
    {
      // A null target skips the call, so CopyConstruct does nothing and raises no error. The
      // source pointer is not checked.
      if (target != null)
      {
        Module1.djgx((PaddingRecord126*) target, (PaddingRecord126*) source);
      }
    }

    [SpecialName]
    public static unsafe void Destroy(NativeBlockA* target)
    {
      // Unlike CopyConstruct, Destroy passes the pointer on without a null test.
      Module1.djgy((PaddingRecord126*) target);
    }
  }
}

namespace misc.BlockB
{
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  [NativeCppClass]
  internal struct NativeBlockB
  {
    private long m_storage;

    [SpecialName]
    public static unsafe void CopyConstruct(NativeBlockB* target, NativeBlockB* source)
    {
      if (target != null)
      {
        Module1.djvz((PaddingRecord131*) target, (PaddingRecord131*) source);
      }
    }

    [SpecialName]
    public static unsafe void Destroy(NativeBlockB* target)
    {
      Module1.djwa((PaddingRecord131*) target);
    }
  }
}

namespace misc.BlockC
{
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  [NativeCppClass]
  internal struct NativeBlockC
  {
    private long m_storage;

    [SpecialName]
    public static unsafe void CopyConstruct(NativeBlockC* target, NativeBlockC* source)
    {
      if (target != null)
      {
        // Same rule as the other blocks: the copy happens only for a non-null target, with both
        // pointers cast to PaddingRecord130.
        Module1.djwc((PaddingRecord130*) target, (PaddingRecord130*) source);
      }
    }

    [SpecialName]
    public static unsafe void Destroy(NativeBlockC* target)
    {
      Module1.djwd((PaddingRecord130*) target);
    }
  }
}

namespace misc.BlockD
{
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  [NativeCppClass]
  internal struct NativeBlockD
  {
    private long m_storage;

    [SpecialName]
    public static unsafe void CopyConstruct(NativeBlockD* target, NativeBlockD* source)
    {
      if (target != null)
      {
        Module1.djwf((PaddingRecord132*) target, (PaddingRecord132*) source);
      }
    }

    [SpecialName]
    public static unsafe void Destroy(NativeBlockD* target)
    {
      // Hands the pointer on unchecked, as every Destroy here does.
      Module1.djwg((PaddingRecord132*) target);
    }
  }
}
