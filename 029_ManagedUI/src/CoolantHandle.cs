/*
 * Keeps a native slot pointer whose first field holds an ICoolantReference pointer, which GetModel
 * and op_MemberSelection both return unchanged. reset passes the slot to Module1.huc. Disposal
 * picks ReleaseOnDispose when disposing is true and ReleaseOnFinalize when it is false; Dispose()
 * uses true and then suppresses finalization.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public sealed partial class CoolantHandle : IDisposable
{
   private unsafe std.HashSeed* pPtr;

   public unsafe ICoolantReference* GetModel()
   {
      return *(ICoolantReference**)this.pPtr;
   }

   [SpecialName]
   public unsafe ICoolantReference* op_MemberSelection()
   {
      return *(ICoolantReference**)this.pPtr;
   }

   public unsafe void reset()
   {
      Module1.huc(this.pPtr);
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
