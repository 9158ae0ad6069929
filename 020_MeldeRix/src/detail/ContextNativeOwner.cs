/*
 * Owns a native context through a raw pointer. ReleaseNative passes it to Module1.csgw and then to
 * Module1.delete and clears the field, and Dispose calls it whatever the flag. A second Dispose
 * therefore finds null and stops. Get returns the pointer or throws ObjectDisposedException after
 * release.
 */
using System;

namespace MeldeRix.detail
{
  public class ContextNativeOwner: IDisposable
  {
    unsafe private NativeLayouts.NativeContext* m_ppNative;
    
    unsafe private void Destroy()
    {
      ReleaseNative();
    }
    
    unsafe private void ReleaseNative()
    {
      // Both Module1 calls use this local, and the field is cleared only after they return.
      NativeLayouts.NativeContext* native = m_ppNative;
      if (native != null)
      {
        Module1.csgw(native);
        Module1.delete(native, 16ul);
      }
      
      m_ppNative = null;
    }
    
    /// <summary>
    /// The returned pointer is invalid once this owner is disposed, because ReleaseNative frees it.
    /// </summary>
    unsafe public NativeLayouts.NativeContext* Get()
    {
      NativeLayouts.NativeContext* native = m_ppNative;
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
