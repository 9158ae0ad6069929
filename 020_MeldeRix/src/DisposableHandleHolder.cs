/*
 * Owns one IDisposable and disposes it either when the holder is disposed or when Reset swaps in
 * another handle. Both values of the disposing flag go through ReleaseHandle, which clears the
 * field, so later calls have nothing left to release.
 */
using System;

namespace MeldeRix
{
  /// <summary>
  /// Disposes the wrapped handle when this holder is disposed or reset.
  /// </summary>
  class DisposableHandleHolder : IDisposable
  {
    private IDisposable m_realHandle;

    public DisposableHandleHolder(IDisposable handle)
    {
      m_realHandle = handle;
    }
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
    {
      if (disposing)
      {
        ReleaseHandle();
      } 
      else 
      {
        ReleaseHandle();
      }
    }

    private void Destroy()
    {
      ReleaseHandle();
    }

    /// <summary>
    /// Nulls the field after disposing, so a second Dispose or Destroy finds nothing to release.
    /// </summary>
    private void ReleaseHandle()
    {
      if (m_realHandle != null) 
      {
        m_realHandle.Dispose();
      }

      this.m_realHandle = null;
    }

    /// <summary>
    /// Disposes the held handle before storing the new one; Reset(null) just leaves the holder
    /// empty.
    /// </summary>
    public void Reset(IDisposable handle)
    {
      if (m_realHandle != null) 
      {
        m_realHandle.Dispose();
      }
      this.m_realHandle = handle;
    }
  }
}
