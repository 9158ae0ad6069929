/*
 * Owns a native snapshot through a raw pointer. ReleaseNative passes the pointer to Module1.csep
 * and then to Module1.delete, and finally nulls the field. Dispose calls it for either flag value,
 * so repeated disposal does nothing more. Get throws ObjectDisposedException once the pointer is
 * null.
 */
using System;

namespace MeldeRix.detail
{
  public class CameraStateSnapshotNativeOwner: IDisposable
  {
    unsafe private NativeLayouts.NativeCameraStateSnapshot* m_ppNative;
    
    unsafe private void Destroy()
    {
      ReleaseNative();
    }
    
    unsafe private void ReleaseNative()
    {
      // Works on a local copy and clears the field last, so both Module1 calls get the pointer and
      // every later call sees null.
      NativeLayouts.NativeCameraStateSnapshot* native = m_ppNative;
      if (native != null)
      {
        Module1.csep(native);
        Module1.delete(native, 16ul);
      }
      
      m_ppNative = null;
    }
    
    /// <summary>
    /// Callers get the raw pointer, while freeing it stays with this owner.
    /// </summary>
    unsafe public NativeLayouts.NativeCameraStateSnapshot* Get()
    {
      NativeLayouts.NativeCameraStateSnapshot* native = m_ppNative;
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
