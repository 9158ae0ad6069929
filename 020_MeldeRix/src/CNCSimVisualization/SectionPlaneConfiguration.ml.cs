/*
 * Holds a NativeBlock1012Owner and passes explicit disposal on to it. A second Dispose reaches the
 * owner again, which finds its fields null and releases nothing.
 */
using System;
namespace MeldeRix.CNCSimVisualization
{
  public partial class SectionPlaneConfiguration : global::System.IDisposable
  {
    private protected readonly global::MeldeRix.detail.NativeBlock1012Owner m_native;
    
    public void Empty()
    {
    }
    
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      // The non-disposing path leaves m_native alone.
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
