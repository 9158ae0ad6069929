/*
 * Disposable wrapper for update arguments holding a readonly native owner; Dispose forwards to
 * that owner to free the native arguments.
 */
using System;
namespace MeldeRix.Visualization
{
  public class UpdateEventArgs : IDisposable
  {
    private protected readonly MeldeRix.detail.UpdateEventArgsNativeOwner m_native;
    
    public void ReservedUpdateEventArgsHook()
    {
    }
    
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        // Only explicit disposal reaches this; the false branch frees nothing here.
        m_native.Dispose();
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
