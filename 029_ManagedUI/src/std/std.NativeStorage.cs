/*
 * Declares a native value type whose size StructLayout fixes at 64 bytes despite its single
 * declared long; ReleaseStorage passes the pointer, cast to NativeStorageBlock*, to Module1.hna.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std
{
   [NativeCppClass]
   [StructLayout(LayoutKind.Sequential, Size = 64)]
   [UnsafeValueType]
   public struct NativeStorage
   {
      private long head;

      [SpecialName]
      public static unsafe void ReleaseStorage(NativeStorage* storage)
      {
         Module1.hna((NativeStorageBlock*)storage);
      }
   }
}
