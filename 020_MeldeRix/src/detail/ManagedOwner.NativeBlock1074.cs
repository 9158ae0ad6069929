/*
 * Owns one 16-byte NativeBlock1074 block for managed code, which StockSetupExportNodes holds and
 * disposes. A constructor allocates the block and stores the result of bmis or egod; the named
 * ones add a GCHandle-backed "<type> was not disposed." message. Get returns the block until
 * release. Dispose(true) drops the message, then runs ckor and frees the block. Dispose(false)
 * throws ApplicationException while a message remains.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace MeldeRix.detail
{
  public unsafe class NativeBlock1074Owner : global::System.IDisposable
  {
    /// <summary>
    /// The single owned block; it is cleared only in AssertDispose, after ckor and delete.
    /// </summary>
    private global::NativeLayouts.NativeBlock1074* m_ppNative;
    /// <summary>
    /// Its presence decides which way AssertDispose goes: throw with the stored text, or release
    /// the block.
    /// </summary>
    private global::NativeErrorMessage* m_notDisposedErrorMessage = null;
    
    public NativeBlock1074Owner(global::NativeLayouts.NativeBlock1074* native, string managedTypeName)
    {
      global::NativeLayouts.NativeBlock1074* owned;
      global::NativeLayouts.NativeBlock1074* native_ = (global::NativeLayouts.NativeBlock1074*) global::Module1.@new((ulong) 16);
      // Allocation failure raises no exception: owned becomes null and the owner behaves as if
      // already disposed.
      if (native_ != null)
      {
        owned = global::Module1.bmis(native_, native);
      }
      else
      {
        owned = null;
      }
      
      m_ppNative = owned;
      m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
    }
    
    public NativeBlock1074Owner(ref global::NativeLayouts.NativeBlock1074 nativeRef, string managedTypeName)
    {
      global::NativeLayouts.NativeBlock1074* owned;
      global::NativeLayouts.NativeBlock1074* nativeRef_ = (global::NativeLayouts.NativeBlock1074*) global::Module1.@new((ulong) 16);
      if (nativeRef_ != null)
      {
        fixed (global::NativeLayouts.NativeBlock1074* source = &nativeRef)
        {
          // egod receives the new block and the pinned source; its return value becomes the owned
          // pointer.
          owned = global::Module1.egod(nativeRef_, source);
        }
      }
      else
      {
        owned = null;
      }
      
      m_ppNative = owned;
      m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
    }
    
    private void DisposeInternalNull()
    {
      global::NativeErrorMessage* notDisposedErrorMessage = m_notDisposedErrorMessage;
      if (notDisposedErrorMessage != null)
      {
        // The message is passed to bjju and its 8 bytes are deleted before the field is cleared,
        // so AssertDispose then finds no message.
        global::Module1.bjju(notDisposedErrorMessage);
        global::Module1.@delete((void*) notDisposedErrorMessage, (ulong) 8);
      }
      
      m_notDisposedErrorMessage = null;
      AssertDispose();
    }
    
    private void AssertDispose()
    {
      global::NativeLayouts.NativeBlock1074* native;
      global::NativeErrorMessage* message;
      if (m_notDisposedErrorMessage != null)
      {
        global::System.ApplicationException exception = new global::System.ApplicationException(global::Module1.bjjw(m_notDisposedErrorMessage));
        message = m_notDisposedErrorMessage;
        if (message != null)
        {
          global::Module1.bjjv(message, (uint) 1);
        }
        
        m_notDisposedErrorMessage = null;
        // Only the message is cleared before throwing; the block survives, and a later
        // Dispose(true) releases it.
        throw exception;
      }
      
      native = m_ppNative;
      if (native != null)
      {
        global::Module1.ckor(native);
        global::Module1.@delete((void*) native, (ulong) 16);
      }
      
      m_ppNative = null;
    }
    
    /// <summary>
    /// A pointer obtained before Dispose is not cleared by it and refers to freed memory
    /// afterwards.
    /// </summary>
    public global::NativeLayouts.NativeBlock1074* Get()
    {
      global::NativeLayouts.NativeBlock1074* native = m_ppNative;
      if (native == null)
      {
        throw new global::System.ObjectDisposedException("Cannot access disposed object.");
      }
      
      return native;
    }
    
    private void AssertNotDisposed()
    {
      if (m_ppNative == null)
      {
        throw new global::System.ObjectDisposedException("Cannot access disposed object.");
      }
    }
    
    private static global::NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
    {
      if (managedTypeName == null)
      {
        return null;
      }
      
      global::NativeErrorMessage* message = (global::NativeErrorMessage*) global::Module1.@new((ulong) 8);
      // Stays false only when the try exits by exception, which makes finally delete the 8-byte
      // block.
      bool constructed = false;
      try
      {
        if (message != null)
        {
          global::System.IntPtr handle = (global::System.IntPtr) global::System.Runtime.InteropServices.GCHandle.Alloc((object) (managedTypeName + " was not disposed."));
          *(long*) message = (long) handle.ToPointer();
          constructed = true;
          return message;
        }
        
        constructed = true;
        return null;
      }
      finally
      {
        if (!constructed)
        {
          global::Module1.@delete((void*) message, (ulong) 8);
        }
      }
    }
    
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        // disposing true clears the message first, so no ApplicationException comes from this
        // path.
        DisposeInternalNull();
      }
      else
      {
        AssertDispose();
      }
    }
    
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
    
    public NativeBlock1074Owner(global::NativeLayouts.NativeBlock1074* native)
    {
      global::NativeLayouts.NativeBlock1074* owned;
      global::NativeLayouts.NativeBlock1074* native_ = (global::NativeLayouts.NativeBlock1074*) global::Module1.@new((ulong) 16);
      if (native_ != null)
      {
        // Makes the same bmis call as the named constructor, but no message is built afterwards.
        owned = global::Module1.bmis(native_, native);
      }
      else
      {
        owned = null;
      }
      
      m_ppNative = owned;
      m_notDisposedErrorMessage = null;
    }
  }
}
