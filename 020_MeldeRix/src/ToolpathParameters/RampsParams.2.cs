/*
 * Wraps a RampsNative object in a disposable class that follows the standard dispose pattern.
 */
using System;

namespace MeldeRix.ToolpathParameters
{
  public partial class RampsParams : IDisposable
  {
    /// <summary>
    /// Readonly, so it can only be assigned during construction.
    /// </summary>
    private protected readonly MeldeRix.detail.RampsNative m_native;
    public void ResetRamps()
    {
    }
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
