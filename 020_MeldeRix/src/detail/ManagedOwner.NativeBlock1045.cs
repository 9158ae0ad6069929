/*
 * Owns one 16-byte NativeBlock1045 block for managed code. Each constructor allocates the block
 * and stores what bmri or egom returns; the two named constructors also attach a "<type> was not
 * disposed." message held through a GCHandle. Dispose(true) clears the message, then calls ckwn
 * and frees the block. Dispose(false) throws ApplicationException while the message exists.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace MeldeRix.detail
{
  public unsafe class NativeBlock1045Owner : global::System.IDisposable
  {
    /// <summary>
    /// Null after release or after a failed allocation; Get throws ObjectDisposedException in both
    /// cases.
    /// </summary>
    private global::NativeLayouts.NativeBlock1045* m_ppNative;
    private global::NativeErrorMessage* m_notDisposedErrorMessage = null;
    
    public NativeBlock1045Owner(global::NativeLayouts.NativeBlock1045* native, string managedTypeName)
    {
      global::NativeLayouts.NativeBlock1045* owned;
      // A null result from @new leaves nothing owned rather than throwing, so the failure only
      // shows on the first Get.
      global::NativeLayouts.NativeBlock1045* native_ = (global::NativeLayouts.NativeBlock1045*) global::Module1.@new((ulong) 16);
      if (native_ != null)
      {
        owned = global::Module1.bmri(native_, native);
      }
      else
      {
        owned = null;
      }
      
      m_ppNative = owned;
      m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
    }
    
    public NativeBlock1045Owner(ref global::NativeLayouts.NativeBlock1045 nativeRef, string managedTypeName)
    {
      global::NativeLayouts.NativeBlock1045* owned;
      global::NativeLayouts.NativeBlock1045* nativeRef_ = (global::NativeLayouts.NativeBlock1045*) global::Module1.@new((ulong) 16);
      if (nativeRef_ != null)
      {
        fixed (global::NativeLayouts.NativeBlock1045* source = &nativeRef)
        {
          // The pinned address is valid only inside the fixed block, for the egom call alone.
          owned = global::Module1.egom(nativeRef_, source);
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
      // If a message is set, it goes through bjju and delete and is nulled, so AssertDispose skips
      // its throw and frees the block through ckwn. With no message, only that release runs.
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
      global::NativeLayouts.NativeBlock1045* native;
      global::NativeErrorMessage* message;
      if (m_notDisposedErrorMessage != null)
      {
        // The exception is built before the message is touched, so its text survives the bjjv call
        // and the clearing below.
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
        global::Module1.ckwn(native);
        global::Module1.@delete((void*) native, (ulong) 16);
      }
      
      // The field is nulled after the release so that a repeated Dispose or a Get cannot reach
      // freed memory.
      m_ppNative = null;
    }
    
    public global::NativeLayouts.NativeBlock1045* Get()
    {
      global::NativeLayouts.NativeBlock1045* native = m_ppNative;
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
    /// Example: "SectionPlanesOptions" becomes a handle to "SectionPlanesOptions was not
    /// disposed."; null input or a null allocation yields null.
    /// </summary>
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
        // On the explicit path the message never throws, because it is removed before the block is
        // released.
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
    /// Unnamed constructor: the message field stays null, so the non-disposing path releases the
    /// block instead of throwing.
    /// </summary>
    public NativeBlock1045Owner(global::NativeLayouts.NativeBlock1045* native)
    {
      global::NativeLayouts.NativeBlock1045* owned;
      global::NativeLayouts.NativeBlock1045* native_ = (global::NativeLayouts.NativeBlock1045*) global::Module1.@new((ulong) 16);
      if (native_ != null)
      {
        owned = global::Module1.bmri(native_, native);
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
