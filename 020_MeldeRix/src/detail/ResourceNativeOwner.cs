/*
 * Owns a native resource through a raw pointer. ReleaseNative hands it to Module1.csek and then to
 * Module1.delete and nulls the field, and Dispose runs it for either flag value. A second Dispose
 * finds null and stops. Get returns the pointer or throws ObjectDisposedException after release.
 */
using System;

namespace MeldeRix.detail
{
  public class ResourceNativeOwner: IDisposable
  {
    unsafe private NativeLayouts.NativeResource* m_ppNative;

    unsafe private void Destroy()
    {
      ReleaseNative();
    }

    unsafe private void ReleaseNative()
    {
      // Both Module1 calls use this local, and the field is cleared afterwards, so any later
      // release or Get sees null.
      NativeLayouts.NativeResource* pNative = m_ppNative;
      if (pNative != null)
      {
        Module1.csek(pNative);
        Module1.delete(pNative, 16ul);
      }
      m_ppNative = null;
    }

    /// <summary>
    /// The pointer stays owned here; it becomes invalid once Dispose has run.
    /// </summary>
    unsafe public NativeLayouts.NativeResource* Get()
    {
      NativeLayouts.NativeResource* pNative = m_ppNative;
      if (pNative == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
      return pNative;
    }

    unsafe private void AssertNotDisposed()
    {
      if (m_ppNative == null)
      {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
    }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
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
