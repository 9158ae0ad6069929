/*
 * Holds a native scene object in a 16-byte block allocated by each constructor and exposed through
 * Get until disposal. A type name also produces an 8-byte native record with a "was not disposed."
 * message. Dispose(true) removes that record and then releases the block through ckec.
 * Dispose(false) throws an ApplicationException with the message while the record exists. Every
 * path sets both fields to null, so a second Dispose does nothing.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayouts;
namespace MeldeRix {
  namespace detail {
    public unsafe class NativeSceneHandle : IDisposable {
      /// <summary>
      /// Null means disposed; a failed 16-byte allocation produces the same state.
      /// </summary>
      private unsafe NativeBlock1252* m_ppNative = null;
      private unsafe NativeErrorMessage* m_notDisposedErrorMessage = null;
      public unsafe NativeSceneHandle(NativeBlock1252* native, string managedTypeName) {
        NativeBlock1252* block = (NativeBlock1252*)Module1.@new(16ul);
        m_ppNative = (block != null) ? Module1.cgqo(block, native) : null;
        m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
      }
      public unsafe NativeSceneHandle(sbyte* native, string managedTypeName) {
        NativeBlock1252* block = (NativeBlock1252*)Module1.@new(16ul);
        // The raw pointer overload initialises through egmq instead of cgqo.
        m_ppNative = (block != null) ? Module1.egmq(block, (NativeBlock1252*)native) : null;
        m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
      }
      unsafe void OnDispose() {
        NativeErrorMessage* notDisposedErrorMessage = m_notDisposedErrorMessage;
        if (notDisposedErrorMessage != null) {
          Module1.bjju(notDisposedErrorMessage);
          Module1.delete((void*)notDisposedErrorMessage, 8ul);
        }
        m_notDisposedErrorMessage = null;
        // Called after the record is gone, so the throw branch is skipped and the block is
        // released.
        OnFinalize();
      }
      unsafe void OnFinalize() {
        NativeErrorMessage* notDisposedErrorMessage = m_notDisposedErrorMessage;
        if (notDisposedErrorMessage != null) {
          // The message text is taken via bjjw before bjjv releases the record.
          var exception = new System.ApplicationException(Module1.bjjw(notDisposedErrorMessage));
          NativeErrorMessage* bstrMessage = m_notDisposedErrorMessage;
          if (bstrMessage != null) {
            Module1.bjjv(bstrMessage, 1u);
          }
          m_notDisposedErrorMessage = null;
          throw exception;
        }
        NativeBlock1252* ppNative = m_ppNative;
        if (ppNative != null) {
          Module1.ckec(ppNative);
          Module1.delete((void*)ppNative, 16ul);
        }
        m_ppNative = null;
      }
      public unsafe NativeBlock1252* Get() {
        NativeBlock1252* nativePtr = m_ppNative;
        if (nativePtr == null) {
          throw new ObjectDisposedException("Cannot access disposed object.");
        }
        return nativePtr;
      }
      unsafe void AssertNotDisposed() {
        if (m_ppNative == null) {
          throw new ObjectDisposedException("Cannot access disposed object.");
        }
      }
      /// <summary>
      /// For "Scene" the stored text is "Scene was not disposed."; the block is freed and the
      /// exception rethrown if storing fails.
      /// </summary>
      unsafe static private NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName) {
        if (managedTypeName == null) {
          return null;
        }
        NativeErrorMessage* bstr = (NativeErrorMessage*)Module1.@new(8ul);
        try {
          if (bstr != null) {
            * (void**)bstr = GCHandle.ToIntPtr(GCHandle.Alloc(managedTypeName + " was not disposed.")).ToPointer();
            return bstr;
          }
          return null;
        }
        catch {
          Module1.delete((void*)bstr, 8ul);
          throw;
        }
      }
      [HandleProcessCorruptedStateExceptions]protected virtual void Dispose(bool disposing) {
        if (disposing) {
          OnDispose();
        }
        else {
          OnFinalize();
        }
      }
      public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
      }
    }
  }
}
