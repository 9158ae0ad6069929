/*
 * Disposable texture wrapper holding a readonly native owner; Dispose forwards to that owner to
 * free the native texture.
 */
using System;
namespace MeldeRix.Visualization
{
  public class Texture : IDisposable
  {
    private protected readonly MeldeRix.detail.TextureNativeOwner m_native;
    
    public void ReservedTextureHook()
    {
    }
    
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        m_native.Dispose();
      }
    }
    
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      // Keeps the wrapper reachable until the owner has been disposed.
      GC.KeepAlive(this);
    }
  }
}
