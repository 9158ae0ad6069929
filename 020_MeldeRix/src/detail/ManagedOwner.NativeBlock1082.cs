/*
 * Owns one 16-byte NativeBlock1082 block for managed code, which ToolSetupExportNodes holds and
 * disposes. Constructors store the pointer that bmip or egoe returns for a fresh 16-byte
 * allocation, and the named ones also keep a GCHandle-backed "<type> was not disposed." message.
 * Dispose(true) removes that message, then runs ckos and frees the block. Dispose(false) throws
 * ApplicationException as long as the message is present.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace MeldeRix.detail
{
  public unsafe class NativeBlock1082Owner : global::System.IDisposable
  {
    /// <summary>
    /// Null once ckos has run and the block is deleted, or from the start if allocation failed.
    /// </summary>
    private global::NativeLayouts.NativeBlock1082* m_ppNative;
    /// <summary>
    /// Every constructor overwrites this initializer; only the named ones can make the field
    /// non-null.
    /// </summary>
    private global::NativeErrorMessage* m_notDisposedErrorMessage = null;
    
    public NativeBlock1082Owner(global::NativeLayouts.NativeBlock1082* native, string managedTypeName)
    {
      global::NativeLayouts.NativeBlock1082* owned;
      global::NativeLayouts.NativeBlock1082* native_ = (global::NativeLayouts.NativeBlock1082*) global::Module1.@new((ulong) 16);
      if (native_ != null)
      {
        // owned comes from bmip, not from the raw allocation, and is the pointer later given to
        // ckos.
        owned = global::Module1.bmip(native_, native);
      }
      else
      {
        owned = null;
      }
      
      m_ppNative = owned;
      m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
    }
    
    public NativeBlock1082Owner(ref global::NativeLayouts.NativeBlock1082 nativeRef, string managedTypeName)
    {
      global::NativeLayouts.NativeBlock1082* owned;
      global::NativeLayouts.NativeBlock1082* nativeRef_ = (global::NativeLayouts.NativeBlock1082*) global::Module1.@new((ulong) 16);
      if (nativeRef_ != null)
      {
        // Pinned so the garbage collector cannot move nativeRef during the egoe call.
        fixed (global::NativeLayouts.NativeBlock1082* source = &nativeRef)
        {
          owned = global::Module1.egoe(nativeRef_, source);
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
        global::Module1.bjju(notDisposedErrorMessage);
        global::Module1.@delete((void*) notDisposedErrorMessage, (ulong) 8);
      }
      
      m_notDisposedErrorMessage = null;
      // Runs only after the message is gone, so this call always reaches the block release.
      AssertDispose();
    }
    
    private void AssertDispose()
    {
      global::NativeLayouts.NativeBlock1082* native;
      global::NativeErrorMessage* message;
      if (m_notDisposedErrorMessage != null)
      {
        // Creating the exception first lets bjjv run on the message and the field be cleared
        // before the throw leaves the method.
        global::System.ApplicationException exception = new global::System.ApplicationException(global::Module1.bjjw(m_notDisposedErrorMessage));
        message = m_notDisposedErrorMessage;
        if (message != null)
        {
          global::Module1.bjjv(message, (uint) 1);
        }
        
        m_notDisposedErrorMessage = null;
        throw exception;
      }
      
      native = m_ppNative;
      if (native != null)
      {
        global::Module1.ckos(native);
        global::Module1.@delete((void*) native, (ulong) 16);
      }
      
      m_ppNative = null;
    }
    
    /// <summary>
    /// Access check for callers: it returns the owned pointer, or throws ObjectDisposedException
    /// once the block is released; ownership stays here.
    /// </summary>
    public global::NativeLayouts.NativeBlock1082* Get()
    {
      global::NativeLayouts.NativeBlock1082* native = m_ppNative;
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
      bool constructed = false;
      try
      {
        if (message != null)
        {
          // The concatenation appends " was not disposed." to the type name, and the handle value
          // is written into the first 8 bytes of the block.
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
      // Both branches end in AssertDispose; they differ only in whether the message is removed
      // first.
      if (disposing)
      {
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
    
    public NativeBlock1082Owner(global::NativeLayouts.NativeBlock1082* native)
    {
      global::NativeLayouts.NativeBlock1082* owned;
      global::NativeLayouts.NativeBlock1082* native_ = (global::NativeLayouts.NativeBlock1082*) global::Module1.@new((ulong) 16);
      if (native_ != null)
      {
        // Unnamed variant: it makes the same bmip call, and the message stays null.
        owned = global::Module1.bmip(native_, native);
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
