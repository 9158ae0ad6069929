/*
 * Holds a NativeBlock1074Owner and passes explicit disposal on to it, so the owner's native block
 * is released when this object is disposed.
 */
using System;
namespace MeldeRix.CNCSim.Experimental
{
  public partial class StockSetupExportNodes : global::System.IDisposable
  {
    private protected readonly global::MeldeRix.detail.NativeBlock1074Owner m_native;
    
    public void Empty()
    {
    }
    
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      // When disposing is false the owner is not touched at all.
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
