/*
 * Holds an egu instance and releases it through the dispose pattern: Dispose() runs Dispose(true),
 * which disposes that instance, then skips finalization.
 */
using MeldeRix;
using System;

namespace MeldeRix.CNCSim
{
  public class SpinningInfo : IDisposable
  {
    private protected readonly MeldeRix.detail.egu m_native;

    public void Reserved()
    {
    }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      // A false argument releases nothing here.
      if (disposing)
      {
        ((IDisposable) this.m_native).Dispose();
      }
    }

    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize((object) this);
    }
  }
}
