/*
 * Holds a NativeBlock1045Owner and forwards explicit disposal to it; after that, Get on the owner
 * throws ObjectDisposedException.
 */
using System;
namespace MeldeRix.CNCSimVisualization
{
  public partial class SectionPlanesOptions : global::System.IDisposable
  {
    private protected readonly global::MeldeRix.detail.NativeBlock1045Owner m_native;
    
    public void Empty()
    {
    }
    
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      // Only the disposing path reaches m_native; with false this method does nothing.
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
}
