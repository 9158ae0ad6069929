/*
 * Holds a native slot whose first field is an ICoolantStateReference pointer, returned unchanged
 * by both GetModel and op_MemberSelection. reset passes the slot to Module1.hud. Dispose(bool)
 * picks ReleaseOnDispose or ReleaseOnFinalize from the disposing flag, and Dispose() passes true
 * before suppressing finalization.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public sealed partial class CoolantStateHandle : IDisposable
{
   private unsafe std.LinkToken* pPtr;

   public unsafe ICoolantStateReference* GetModel()
   {
      return *(ICoolantStateReference**)this.pPtr;
   }

   [SpecialName]
   public unsafe ICoolantStateReference* op_MemberSelection()
   {
      return *(ICoolantStateReference**)this.pPtr;
   }

   public unsafe void reset()
   {
      Module1.hud(this.pPtr);
   }

   [HandleProcessCorruptedStateExceptions]
   protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
   {
      if (disposing)
      {
         this.ReleaseOnDispose();
         return;
      }
      this.ReleaseOnFinalize();
   }

   public void Dispose()
   {
      this.Dispose(true);
      GC.SuppressFinalize(this);
   }
}
