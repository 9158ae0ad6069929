/*
 * Wraps a native slot pointer whose first field holds an ICannedTextReference pointer. GetModel
 * and op_MemberSelection both return that field by dereferencing pPtr, and reset hands the slot to
 * Module1.hnl. Dispose(bool) calls ReleaseOnDispose when disposing is true and ReleaseOnFinalize
 * otherwise; Dispose() passes true and then suppresses finalization.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

public sealed partial class CannedTextReferenceHandle : IDisposable
{
   private unsafe std.PackedSlot* pPtr;

   public unsafe ICannedTextReference* GetModel()
   {
      return *(ICannedTextReference**)this.pPtr;
   }

   [SpecialName]
   public unsafe ICannedTextReference* op_MemberSelection()
   {
      return *(ICannedTextReference**)this.pPtr;
   }

   public unsafe void reset()
   {
      Module1.hnl(this.pPtr);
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
