using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace MeldeRix.detail
{
  /// <summary>
  /// Owns one 16-byte native NativeVector16 and an optional "not disposed" message. Dispose
  /// releases both, and a second Dispose finds both null and does nothing.
  /// </summary>
  public unsafe class NativeVector16Owner : global::System.IDisposable
  {
    private global::NativeLayouts.NativeVector16* m_ppNative;
    private global::NativeErrorMessage* m_notDisposedErrorMessage = null;
    
    public NativeVector16Owner(global::NativeLayouts.NativeVector16* native, string managedTypeName)
    {
      global::NativeLayouts.NativeVector16* owned;
      // 16 bytes matches the Size=16 layout of NativeVector16. If the allocation returns null,
      // m_ppNative stays null and Get throws ObjectDisposedException.
      global::NativeLayouts.NativeVector16* native_ = (global::NativeLayouts.NativeVector16*) global::Module1.@new((ulong) 16);
      if (native_ != null)
      {
        owned = global::Module1.bmqs(native_, native);
      }
      else
      {
        owned = null;
      }
      
      m_ppNative = owned;
      // A null managedTypeName gives no message, so the non-disposing path never throws for this
      // owner.
      m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
    }
    
    public NativeVector16Owner(ref global::NativeLayouts.NativeVector16 nativeRef, string managedTypeName)
    {
      global::NativeLayouts.NativeVector16* owned;
      global::NativeLayouts.NativeVector16* nativeRef_ = (global::NativeLayouts.NativeVector16*) global::Module1.@new((ulong) 16);
      if (nativeRef_ != null)
      {
        // Pins nativeRef so its address stays valid for the egoc call.
        fixed (global::NativeLayouts.NativeVector16* source = &nativeRef)
        {
          owned = global::Module1.egoc(nativeRef_, source);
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
    /// The message is released and nulled first. Without that, AssertDispose would throw here
    /// instead of releasing the native object.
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
      global::NativeLayouts.NativeVector16* native;
      global::NativeErrorMessage* message;
      // A message is still present only on the non-disposing path. The throw happens before the
      // native release below is reached.
      if (m_notDisposedErrorMessage != null)
      {
        // The exception text is taken from the message before bjjv is called on it and the field
        // is cleared.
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
        global::Module1.ckoo(native);
        global::Module1.@delete((void*) native, (ulong) 16);
      }
      
      m_ppNative = null;
    }
    
    public global::NativeLayouts.NativeVector16* Get()
    {
      global::NativeLayouts.NativeVector16* native = m_ppNative;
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
      // If the concatenation or GCHandle.Alloc throws, constructed stays false and the finally
      // block deletes the 8-byte block.
      bool constructed = false;
      try
      {
        if (message != null)
        {
          // For example, "InvokeAction" becomes "InvokeAction was not disposed.". The handle value
          // fills the 8-byte block and keeps that string reachable while the handle is allocated.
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
      // true releases everything. false runs AssertDispose, which throws if a message is still
      // set.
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
  }
}
namespace MeldeRix.CNCSimVisualization
{
  internal partial class InvokeAction : global::System.IDisposable
  {
    /// <summary>
    /// Readonly, so Dispose always forwards to the same owner.
    /// </summary>
    private protected readonly global::MeldeRix.detail.NativeVector16Owner m_native;
    
    public void Empty()
    {
    }
    
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        ((global::System.IDisposable) m_native).Dispose();
      }
    }
    
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
  }
  
  /// <summary>
  /// Runs an InvokeAction once and disposes it afterwards.
  /// </summary>
#if MELDERIX_LEFT_OUT // AutoDisposeInvokeAction left out: 'InvokeAction' does not contain a definition for 'Execute' and no accessible extension method 'Execute' accepting a first argument of type 'InvokeActi
  internal class AutoDisposeInvokeAction
  {
    private global::MeldeRix.CNCSimVisualization.InvokeAction m_action;
    
    public AutoDisposeInvokeAction(global::MeldeRix.CNCSimVisualization.InvokeAction action)
    {
      m_action = action;
    }
    
    public void Execute()
    {
      // The action is disposed only after Execute returns. An exception from Execute skips the
      // disposal.
      m_action.Execute();
      global::MeldeRix.CNCSimVisualization.InvokeAction action = m_action;
      if (action != null)
      {
        ((global::System.IDisposable) action).Dispose();
      }
    }
  }
#endif
}
