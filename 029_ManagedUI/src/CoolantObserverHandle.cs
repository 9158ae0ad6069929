/*
 * Owns a native observer slot: reset forwards the slot plus a NativeCoolantObserverTarget pointer
 * to Module1.hvm, and Dispose(true), reached through Dispose(), calls ReleaseOnDispose while
 * Dispose(false) calls ReleaseOnFinalize.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public sealed partial class CoolantObserverHandle : IDisposable
{
   private unsafe std.EdgeWeight* pPtr;

   public unsafe void reset(ManagedUI.Interop.NativeCoolantObserverTarget* ptr)
   {
      Module1.hvm(this.pPtr, ptr);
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
