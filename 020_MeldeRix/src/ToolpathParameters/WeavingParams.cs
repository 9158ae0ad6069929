/*
 * Wraps a WeavingNative object in a disposable class that follows the standard dispose pattern.
 */
using System;

namespace MeldeRix.ToolpathParameters
{
  public partial class WeavingParams : IDisposable
  {
    /// <summary>
    /// Readonly, so the reference cannot be swapped for another native object after construction.
    /// </summary>
    private protected readonly MeldeRix.detail.WeavingNative m_native;
    public void ResetWeaving()
    {
    }
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
