/*
 * Holds a NativeBlock1082Owner and passes explicit disposal on to it; with disposing false the
 * owner is left untouched.
 */
using System;
namespace MeldeRix.CNCSim.Experimental
{
  public partial class ToolSetupExportNodes : global::System.IDisposable
  {
    /// <summary>
    /// Dispose does not touch this field; only m_native is released when this object is disposed.
    /// </summary>
    private global::MeldeRix.CNCSim.Simulator m_simulator;
    
    private protected readonly global::MeldeRix.detail.NativeBlock1082Owner m_native;
    
    public void Empty()
    {
    }
    
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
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
