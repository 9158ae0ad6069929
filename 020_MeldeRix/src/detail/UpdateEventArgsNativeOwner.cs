/*
 * Owns native update arguments through a raw pointer. ReleaseNative passes them to Module1.cseo
 * and then to Module1.delete and clears the field. Dispose calls it whatever the flag, so repeated
 * disposal frees nothing more. Get returns the pointer or throws ObjectDisposedException once it
 * is null.
 */
using System;

namespace MeldeRix.detail
{
  public class UpdateEventArgsNativeOwner: IDisposable
  {
    unsafe private NativeLayouts.NativeUpdateEventArgs* m_ppNative;
    
    unsafe private void Destroy()
    {
      ReleaseNative();
    }
    
    unsafe private void ReleaseNative()
    {
      // Works on a local copy and clears the field last, so both Module1 calls get the pointer and
      // any later call sees null.
      NativeLayouts.NativeUpdateEventArgs* native = m_ppNative;
      if (native != null)
      {
        Module1.cseo(native);
        Module1.delete(native, 16ul);
      }
      
      m_ppNative = null;
    }
    
    /// <summary>
    /// Hands out the raw pointer; freeing it stays with this owner's Dispose.
    /// </summary>
    unsafe public NativeLayouts.NativeUpdateEventArgs* Get()
    {
      NativeLayouts.NativeUpdateEventArgs* native = m_ppNative;
      if (native == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
      
      return native;
    }
    
    unsafe private void AssertNotDisposed()
    {
      if (m_ppNative == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
    }
    
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        ReleaseNative();
      }
      else 
      {
        ReleaseNative();
      }
    }
    
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }
}
