/*
 * Holds a native refine box in m_native and frees it through the dispose pattern: Dispose calls
 * Dispose(true), which disposes the native object, then suppresses finalization.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
using MeldeRix.detail;

namespace MeldeRix.CNCSim
{
  /// <summary>
  /// Class RefineBox
  /// </summary>
  public class RefineBox : IDisposable
  {
    private protected readonly RefineBoxNative m_native;

    public void Refresh()
    {
    }

    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      // A false flag releases nothing.
      if (disposing)
      {
        ((IDisposable) this.m_native).Dispose();
      }
    }
  }
}
