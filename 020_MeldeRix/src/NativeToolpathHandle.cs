/*
 * Ties a native toolpath object to a 16-byte block allocated in the constructor and handed out by
 * Get until disposal. A supplied type name creates an 8-byte native record with a "was not
 * disposed." message. Dispose(true) frees the record and then releases the block through ckgk.
 * Dispose(false) throws an ApplicationException with the message while the record exists. Once
 * both fields are null, disposing again does nothing.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayouts;
namespace MeldeRix {
  namespace detail {
    public unsafe class NativeToolpathHandle : IDisposable {
      /// <summary>
      /// Null signals disposal; a failed allocation yields the same state from construction on.
      /// </summary>
      private unsafe NativeBlock57* m_ppNative = null;
      private unsafe NativeErrorMessage* m_notDisposedErrorMessage = null;
      public unsafe NativeToolpathHandle(NativeBlock57* native, string managedTypeName) {
        NativeBlock57* block = (NativeBlock57*)Module1.@new(16ul);
        m_ppNative = (block != null) ? Module1.ckgl(block, native) : null;
        m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
      }
      public unsafe NativeToolpathHandle(sbyte* native, string managedTypeName) {
        NativeBlock57* block = (NativeBlock57*)Module1.@new(16ul);
        // The raw pointer constructor initialises the block with egmy instead of ckgl.
        m_ppNative = (block != null) ? Module1.egmy(block, (NativeBlock57*)native) : null;
        m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
      }
      unsafe void OnDispose() {
        NativeErrorMessage* notDisposedErrorMessage = m_notDisposedErrorMessage;
        if (notDisposedErrorMessage != null) {
          Module1.bjju(notDisposedErrorMessage);
          Module1.delete((void*)notDisposedErrorMessage, 8ul);
        }
        m_notDisposedErrorMessage = null;
        // The record is already gone, so this only releases the block.
        OnFinalize();
      }
      unsafe void OnFinalize() {
        NativeErrorMessage* notDisposedErrorMessage = m_notDisposedErrorMessage;
        if (notDisposedErrorMessage != null) {
          // The message text is read before bjjv releases the record, which is then nulled so a
          // repeated call does not throw again.
          var exception = new System.ApplicationException(Module1.bjjw(notDisposedErrorMessage));
          NativeErrorMessage* bstrMessage = m_notDisposedErrorMessage;
          if (bstrMessage != null) {
            Module1.bjjv(bstrMessage, 1u);
          }
          m_notDisposedErrorMessage = null;
          throw exception;
        }
        NativeBlock57* ppNative = m_ppNative;
        if (ppNative != null) {
          Module1.ckgk(ppNative);
          Module1.delete((void*)ppNative, 16ul);
        }
        m_ppNative = null;
      }
      public unsafe NativeBlock57* Get() {
        NativeBlock57* nativePtr = m_ppNative;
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
      /// For "Toolpath" the stored text is "Toolpath was not disposed."; a failure while storing
      /// frees the block and rethrows.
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
