/*
 * Wraps a TurningStockNative object in a disposable class that follows the standard dispose
 * pattern.
 */
using System;

namespace MeldeRix.ToolpathParameters
{
  public partial class TurningStockParams : IDisposable
  {
    private protected readonly MeldeRix.detail.TurningStockNative m_native;
    public void ResetTurningStock()
    {
    }
    public void Dispose()
    {
      Dispose(true);
      // This runs after Dispose(true), so finalization is skipped only once that call returns
      // without throwing.
      GC.SuppressFinalize(this);
    }
  }
}
