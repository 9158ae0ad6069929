/*
 * Gives managed code ownership of one 16-byte native block per value, here for NativeBlock0223 and
 * NativeBlock1012. A constructor allocates the block and passes it, with the source pointer or a
 * pinned reference, to a Module1 call whose result is stored. It may also attach an 8-byte message
 * holding a GCHandle to "<type> was not disposed.". Get returns the block until it is released.
 * Dispose(true) drops the message and then releases the block. Dispose(false) throws
 * ApplicationException if the message is still set, and releases the block only when it is not.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace MeldeRix.detail
{
  public unsafe class NativeBlock0223Owner : global::System.IDisposable
  {
    /// <summary>
    /// The owned block, or null once released or if allocation failed. Every native release and
    /// every Get goes through this field.
    /// </summary>
    private global::NativeLayouts.NativeBlock0223* m_ppNative;
    /// <summary>
    /// Non-null only while a type name was supplied and explicit disposal has not run; its presence
    /// is what makes Dispose(false) throw.
    /// </summary>
    private global::NativeErrorMessage* m_notDisposedErrorMessage = null;
    
    public NativeBlock0223Owner(global::NativeLayouts.NativeBlock0223* native, string managedTypeName)
    {
      global::NativeLayouts.NativeBlock0223* owned;
      // The 16 bytes here must match the @delete(…, 16) in AssertDispose. When the allocation
      // yields null, m_ppNative stays null and Get throws ObjectDisposedException even though
      // Dispose was never called.
      global::NativeLayouts.NativeBlock0223* native_ = (global::NativeLayouts.NativeBlock0223*) global::Module1.@new((ulong) 16);
      if (native_ != null)
      {
        // The pointer bmoz returns, not native_ itself, is what gets stored and later passed to
        // ckvj.
        owned = global::Module1.bmoz(native_, native);
      }
      else
      {
        owned = null;
      }
      
      m_ppNative = owned;
      m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
    }
    
    public NativeBlock0223Owner(ref global::NativeLayouts.NativeBlock0223 nativeRef, string managedTypeName)
    {
      global::NativeLayouts.NativeBlock0223* owned;
      global::NativeLayouts.NativeBlock0223* nativeRef_ = (global::NativeLayouts.NativeBlock0223*) global::Module1.@new((ulong) 16);
      if (nativeRef_ != null)
      {
        // Pinning keeps nativeRef at a fixed address for the duration of the egok call, since the
        // struct may live in movable memory.
        fixed (global::NativeLayouts.NativeBlock0223* source = &nativeRef)
        {
          owned = global::Module1.egok(nativeRef_, source);
        }
      }
      else
      {
        owned = null;
      }
      
      m_ppNative = owned;
      m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
    }
    
    /// <summary>
    /// Explicit release. The message is handed to bjju, its 8-byte block is deleted and the field
    /// is nulled, so the AssertDispose call that follows skips the throw and frees the native
    /// block. A repeat call finds both fields null and does nothing.
    /// </summary>
    private void DisposeInternalNull()
    {
      global::NativeErrorMessage* notDisposedErrorMessage = m_notDisposedErrorMessage;
      if (notDisposedErrorMessage != null)
      {
        global::Module1.bjju(notDisposedErrorMessage);
        global::Module1.@delete((void*) notDisposedErrorMessage, (ulong) 8);
      }
      
      m_notDisposedErrorMessage = null;
      AssertDispose();
    }
    
    private void AssertDispose()
    {
      global::NativeLayouts.NativeBlock0223* native;
      global::NativeErrorMessage* message;
      if (m_notDisposedErrorMessage != null)
      {
        // bjjw reads the text before bjjv is called on the message, so the exception carries that
        // text even though the message is then cleared.
        global::System.ApplicationException exception = new global::System.ApplicationException(global::Module1.bjjw(m_notDisposedErrorMessage));
        message = m_notDisposedErrorMessage;
        if (message != null)
        {
          global::Module1.bjjv(message, (uint) 1);
        }
        
        m_notDisposedErrorMessage = null;
        // m_ppNative is left as it is on this path. Because the message is now null, a later
        // Dispose(true) still releases the block.
        throw exception;
      }
      
      native = m_ppNative;
      if (native != null)
      {
        // ckvj runs on the block before its memory is deleted. Nulling the field afterwards makes
        // Get throw and turns a second release into a no-op.
        global::Module1.ckvj(native);
        global::Module1.@delete((void*) native, (ulong) 16);
      }
      
      m_ppNative = null;
    }
    
    /// <summary>
    /// Hands out the owned pointer without giving up ownership, so the caller must not free it;
    /// AssertDispose does that.
    /// </summary>
    public global::NativeLayouts.NativeBlock0223* Get()
    {
      global::NativeLayouts.NativeBlock0223* native = m_ppNative;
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
    
    /// <summary>
    /// Returns null for a null name or a failed allocation. For "SectionPlaneConfiguration" the
    /// block holds a GCHandle whose target is "SectionPlaneConfiguration was not disposed.".
    /// </summary>
    private static global::NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
    {
      if (managedTypeName == null)
      {
        return null;
      }
      
      global::NativeErrorMessage* message = (global::NativeErrorMessage*) global::Module1.@new((ulong) 8);
      // Set on both return paths, so the finally block deletes the allocation only when an
      // exception escaped from the try.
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
      // Explicit disposal drops the message before releasing the block; the other path keeps the
      // message and so throws when it is set.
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
      // Tells the collector to skip finalization once the native block has been released.
      System.GC.SuppressFinalize(this);
    }
  }
}
namespace MeldeRix.detail
{
  /// <summary>
  /// Follows the NativeBlock0223Owner scheme with bnxe, egon and ckwo, and adds a constructor that
  /// attaches no message.
  /// </summary>
  public unsafe class NativeBlock1012Owner : global::System.IDisposable
  {
    private global::NativeLayouts.NativeBlock1012* m_ppNative;
    private global::NativeErrorMessage* m_notDisposedErrorMessage = null;
    
    public NativeBlock1012Owner(global::NativeLayouts.NativeBlock1012* native, string managedTypeName)
    {
      global::NativeLayouts.NativeBlock1012* owned;
      global::NativeLayouts.NativeBlock1012* native_ = (global::NativeLayouts.NativeBlock1012*) global::Module1.@new((ulong) 16);
      if (native_ != null)
      {
        owned = global::Module1.bnxe(native_, native);
      }
      else
      {
        owned = null;
      }
      
      m_ppNative = owned;
      m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
    }
    
    public NativeBlock1012Owner(ref global::NativeLayouts.NativeBlock1012 nativeRef, string managedTypeName)
    {
      global::NativeLayouts.NativeBlock1012* owned;
      global::NativeLayouts.NativeBlock1012* nativeRef_ = (global::NativeLayouts.NativeBlock1012*) global::Module1.@new((ulong) 16);
      if (nativeRef_ != null)
      {
        fixed (global::NativeLayouts.NativeBlock1012* source = &nativeRef)
        {
          owned = global::Module1.egon(nativeRef_, source);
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
      AssertDispose();
    }
    
    private void AssertDispose()
    {
      global::NativeLayouts.NativeBlock1012* native;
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
        throw exception;
      }
      
      native = m_ppNative;
      if (native != null)
      {
        global::Module1.ckwo(native);
        global::Module1.@delete((void*) native, (ulong) 16);
      }
      
      m_ppNative = null;
    }
    
    public global::NativeLayouts.NativeBlock1012* Get()
    {
      global::NativeLayouts.NativeBlock1012* native = m_ppNative;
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
    
    /// <summary>
    /// With no message attached, Dispose(false) goes straight to releasing the block through ckwo.
    /// </summary>
    public NativeBlock1012Owner(global::NativeLayouts.NativeBlock1012* native)
    {
      global::NativeLayouts.NativeBlock1012* owned;
      global::NativeLayouts.NativeBlock1012* native_ = (global::NativeLayouts.NativeBlock1012*) global::Module1.@new((ulong) 16);
      if (native_ != null)
      {
        owned = global::Module1.bnxe(native_, native);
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
