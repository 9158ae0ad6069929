/*
 * Manages a native solid object through a 16-byte block that each constructor allocates and Get
 * returns until disposal. Passing a type name also creates an 8-byte native message record reading
 * "<name> was not disposed.". Dispose(true) deletes the record, then releases the block via ckex
 * and frees its 16 bytes. Dispose(false) throws an ApplicationException with that message while
 * the record still exists. Repeated disposal finds both fields null and does nothing.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayouts;
namespace MeldeRix {
  namespace detail {
    public unsafe partial class NativeSolidHandle : IDisposable {
      /// <summary>
      /// A null value here, from disposal or a failed allocation, makes Get throw.
      /// </summary>
      private unsafe NativeBlock76* m_ppNative = null;
      private unsafe NativeErrorMessage* m_notDisposedErrorMessage = null;
      public unsafe NativeSolidHandle(NativeBlock76* native, string managedTypeName) {
        NativeBlock76* block = (NativeBlock76*)Module1.@new(16ul);
        m_ppNative = (block != null) ? Module1.bmfp(block, native) : null;
        m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
      }
      public unsafe NativeSolidHandle(sbyte* native, string managedTypeName) {
        NativeBlock76* block = (NativeBlock76*)Module1.@new(16ul);
        // The sbyte* pointer is cast to the block type and passed to egmr rather than bmfp.
        m_ppNative = (block != null) ? Module1.egmr(block, (NativeBlock76*)native) : null;
        m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
      }
      unsafe void OnDispose() {
        NativeErrorMessage* notDisposedErrorMessage = m_notDisposedErrorMessage;
        if (notDisposedErrorMessage != null) {
          Module1.bjju(notDisposedErrorMessage);
          Module1.delete((void*)notDisposedErrorMessage, 8ul);
        }
        m_notDisposedErrorMessage = null;
        // Runs after the record is cleared, so it goes straight to releasing the block.
        OnFinalize();
      }
      unsafe void OnFinalize() {
        NativeErrorMessage* notDisposedErrorMessage = m_notDisposedErrorMessage;
        if (notDisposedErrorMessage != null) {
          // This branch throws before the block release below is reached.
          var exception = new System.ApplicationException(Module1.bjjw(notDisposedErrorMessage));
          NativeErrorMessage* bstrMessage = m_notDisposedErrorMessage;
          if (bstrMessage != null) {
            Module1.bjjv(bstrMessage, 1u);
          }
          m_notDisposedErrorMessage = null;
          throw exception;
        }
        NativeBlock76* ppNative = m_ppNative;
        if (ppNative != null) {
          Module1.ckex(ppNative);
          Module1.delete((void*)ppNative, 16ul);
        }
        m_ppNative = null;
      }
      public unsafe NativeBlock76* Get() {
        NativeBlock76* nativePtr = m_ppNative;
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
      /// Returns null for a null name or a failed allocation, and deletes the 8-byte block before
      /// rethrowing if storing the GCHandle fails.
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
