/*
 * Wraps a native object in its own 16-byte block, initialised by ckav from a typed pointer or by
 * egmi from a raw one, and hands it out through Get. Construction with a type name also creates an
 * 8-byte native message record. Dispose(true) deletes that record and then releases the block
 * through ckau. Dispose(false) throws an ApplicationException built from the record if it is still
 * there. Both fields end up null, so repeated disposal is harmless.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayouts;
namespace MeldeRix {
  namespace detail {
    public unsafe class NativeObjectHandle : IDisposable {
      /// <summary>
      /// Stays null if allocation failed, making the handle behave as already disposed from the
      /// start.
      /// </summary>
      private unsafe NativeBlock48* m_ppNative = null;
      private unsafe NativeErrorMessage* m_notDisposedErrorMessage = null;
      public unsafe NativeObjectHandle(NativeBlock48* native, string managedTypeName) {
        NativeBlock48* block = (NativeBlock48*)Module1.@new(16ul);
        // The null test keeps ckav from being handed a failed allocation.
        m_ppNative = (block != null) ? Module1.ckav(block, native) : null;
        m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
      }
      public unsafe NativeObjectHandle(sbyte* native, string managedTypeName) {
        NativeBlock48* block = (NativeBlock48*)Module1.@new(16ul);
        // The raw sbyte* is reinterpreted as the block type before egmi initialises the new block
        // from it.
        m_ppNative = (block != null) ? Module1.egmi(block, (NativeBlock48*)native) : null;
        m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
      }
      /// <summary>
      /// No message record is created here, so the finalization path frees the block instead of
      /// throwing.
      /// </summary>
      public NativeObjectHandle(NativeBlock48* native) {
        NativeBlock48* block = (NativeBlock48*)Module1.@new(16ul);
        m_ppNative = (block != null) ? Module1.ckav(block, native) : null;
      }
      unsafe void OnDispose() {
        NativeErrorMessage* notDisposedErrorMessage = m_notDisposedErrorMessage;
        if (notDisposedErrorMessage != null) {
          Module1.bjju(notDisposedErrorMessage);
          Module1.delete((void*)notDisposedErrorMessage, 8ul);
        }
        m_notDisposedErrorMessage = null;
        // By now the record field is null, so OnFinalize only releases the block.
        OnFinalize();
      }
      unsafe void OnFinalize() {
        NativeErrorMessage* notDisposedErrorMessage = m_notDisposedErrorMessage;
        if (notDisposedErrorMessage != null) {
          // The record is released with bjjv after the message text has been read, then cleared
          // before throwing, so a later call skips this branch.
          var exception = new System.ApplicationException(Module1.bjjw(notDisposedErrorMessage));
          NativeErrorMessage* bstrMessage = m_notDisposedErrorMessage;
          if (bstrMessage != null) {
            Module1.bjjv(bstrMessage, 1u);
          }
          m_notDisposedErrorMessage = null;
          throw exception;
        }
        NativeBlock48* ppNative = m_ppNative;
        if (ppNative != null) {
          Module1.ckau(ppNative);
          Module1.delete((void*)ppNative, 16ul);
        }
        m_ppNative = null;
      }
      public unsafe NativeBlock48* Get() {
        NativeBlock48* nativePtr = m_ppNative;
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
      /// Returns null when no name is given; otherwise it pins the text "&lt;name&gt; was not
      /// disposed." behind a GCHandle stored in the first pointer slot of an 8-byte block. On
      /// failure it deletes the block and rethrows.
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
