/*
 * Managed context backed by a readonly native owner. It can be built from a native pointer, and
 * Dispose forwards to the owner to free the native side.
 */
using System;
namespace MeldeRix.Visualization
{
  public partial class Context : IDisposable
  {
    private protected readonly MeldeRix.detail.ContextNativeOwner m_native;
    
    /// <summary>
    /// Hands the pointer straight to CreateFromReference; no null check happens at this step.
    /// </summary>
    internal unsafe static Context FromNative(mw.Visualization.Context* nativeRef)
    {
      return CreateFromReference(nativeRef);
    }
    
    public void ReservedContextHook()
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
      GC.KeepAlive(this);
    }
  }
}
