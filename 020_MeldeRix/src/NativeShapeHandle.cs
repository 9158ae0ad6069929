/*
 * Keeps a native shape object in a 16-byte block allocated and initialised in the constructor,
 * returned by Get until disposal. A type name adds an 8-byte native record carrying a "was not
 * disposed." message. Dispose(true) frees that record and then releases the block with ckeb.
 * Dispose(false) throws an ApplicationException with the message while the record is present.
 * After either path both fields are null, so further disposal has no effect.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayouts;
namespace MeldeRix {
  namespace detail {
    public unsafe class NativeShapeHandle : IDisposable {
      /// <summary>
      /// Null after disposal or on failed allocation; Get then throws ObjectDisposedException.
      /// </summary>
      private unsafe NativeBlock1263* m_ppNative = null;
      private unsafe NativeErrorMessage* m_notDisposedErrorMessage = null;
      public unsafe NativeShapeHandle(NativeBlock1263* native, string managedTypeName) {
        NativeBlock1263* block = (NativeBlock1263*)Module1.@new(16ul);
        // On a null allocation the field stays null rather than calling bltw.
        m_ppNative = (block != null) ? Module1.bltw(block, native) : null;
        m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
      }
      public unsafe NativeShapeHandle(sbyte* native, string managedTypeName) {
        NativeBlock1263* block = (NativeBlock1263*)Module1.@new(16ul);
        m_ppNative = (block != null) ? Module1.egmp(block, (NativeBlock1263*)native) : null;
        m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
      }
      unsafe void OnDispose() {
        NativeErrorMessage* notDisposedErrorMessage = m_notDisposedErrorMessage;
        if (notDisposedErrorMessage != null) {
          Module1.bjju(notDisposedErrorMessage);
          Module1.delete((void*)notDisposedErrorMessage, 8ul);
        }
        m_notDisposedErrorMessage = null;
        // With the record already freed, this call only releases the block.
        OnFinalize();
      }
      unsafe void OnFinalize() {
        NativeErrorMessage* notDisposedErrorMessage = m_notDisposedErrorMessage;
        if (notDisposedErrorMessage != null) {
          // The exception is built before the record is released and cleared, and is thrown ahead
          // of the block release below.
          var exception = new System.ApplicationException(Module1.bjjw(notDisposedErrorMessage));
          NativeErrorMessage* bstrMessage = m_notDisposedErrorMessage;
          if (bstrMessage != null) {
            Module1.bjjv(bstrMessage, 1u);
          }
          m_notDisposedErrorMessage = null;
          throw exception;
        }
        NativeBlock1263* ppNative = m_ppNative;
        if (ppNative != null) {
          Module1.ckeb(ppNative);
          Module1.delete((void*)ppNative, 16ul);
        }
        m_ppNative = null;
      }
      public unsafe NativeBlock1263* Get() {
        NativeBlock1263* nativePtr = m_ppNative;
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
      /// A null name gives no record; otherwise the GCHandle to "&lt;name&gt; was not disposed."
      /// fills the block's first pointer slot.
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
