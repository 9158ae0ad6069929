/*
 * Owns a native object through a separately allocated 16-byte block, which Get returns until
 * disposal clears it. If a type name is given, an 8-byte native record holding a "was not
 * disposed." message is kept alongside. Dispose(true) frees that record and then releases the
 * block. Dispose(false) while the record remains throws an ApplicationException carrying the
 * message. Disposing again finds both fields null and does nothing.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayouts;
namespace MeldeRix {
  namespace detail {
    public unsafe class NativeMeshHandle : IDisposable {
      /// <summary>
      /// Null after disposal or when the 16-byte allocation failed; Get and AssertNotDisposed treat
      /// both cases alike.
      /// </summary>
      private unsafe NativeBlock91* m_ppNative = null;
      private unsafe NativeErrorMessage* m_notDisposedErrorMessage = null;
      public unsafe NativeMeshHandle(NativeBlock91* native, string managedTypeName) {
        NativeBlock91* block = (NativeBlock91*)Module1.@new(16ul);
        // A failed allocation leaves the handle in the disposed state rather than passing a null
        // block to bmgc.
        m_ppNative = (block != null) ? Module1.bmgc(block, native) : null;
        m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
      }
      public unsafe NativeMeshHandle(sbyte* native, string managedTypeName) {
        NativeBlock91* block = (NativeBlock91*)Module1.@new(16ul);
        m_ppNative = (block != null) ? Module1.egmt(block, (NativeBlock91*)native) : null;
        m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
      }
      unsafe void OnDispose() {
        // Releasing the record first means the OnFinalize call below skips its throw and goes
        // straight to releasing the block.
        NativeErrorMessage* notDisposedErrorMessage = m_notDisposedErrorMessage;
        if (notDisposedErrorMessage != null) {
          Module1.bjju(notDisposedErrorMessage);
          Module1.delete((void*)notDisposedErrorMessage, 8ul);
        }
        m_notDisposedErrorMessage = null;
        OnFinalize();
      }
      unsafe void OnFinalize() {
        NativeErrorMessage* notDisposedErrorMessage = m_notDisposedErrorMessage;
        if (notDisposedErrorMessage != null) {
          // Reached only while the record still exists, so the exception is thrown before the
          // block release further down.
          var exception = new System.ApplicationException(Module1.bjjw(notDisposedErrorMessage));
          NativeErrorMessage* bstrMessage = m_notDisposedErrorMessage;
          if (bstrMessage != null) {
            Module1.bjjv(bstrMessage, 1u);
          }
          m_notDisposedErrorMessage = null;
          throw exception;
        }
        NativeBlock91* ppNative = m_ppNative;
        if (ppNative != null) {
          Module1.ckey(ppNative);
          Module1.delete((void*)ppNative, 16ul);
        }
        m_ppNative = null;
      }
      public unsafe NativeBlock91* Get() {
        NativeBlock91* nativePtr = m_ppNative;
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
      /// Stores a GCHandle to "&lt;name&gt; was not disposed." (for "Mesh", "Mesh was not
      /// disposed.") in an 8-byte native block. It returns null for a null name or a failed
      /// allocation, and frees the block before rethrowing if storing fails.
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
      /// <summary>
      /// With no type name there is no message record, so Dispose(false) releases the block without
      /// throwing.
      /// </summary>
      public unsafe NativeMeshHandle(NativeBlock91* native) {
        NativeBlock91* block = (NativeBlock91*)Module1.@new(16ul);
        m_ppNative = (block != null) ? Module1.bmgc(block, native) : null;
      }
    }
  }
}
