/*
 * Abstract disposable action base whose native handle wrapper is visible to subclasses in this
 * assembly.
 */
using MeldeRix.detail;
using System;

namespace MeldeRix.CNCSim {
  public abstract partial class RendererAction : IDisposable {
    private protected readonly DwdHandleWrapper m_native ;
    /// <summary>
    /// Releases through Dispose(true) and skips finalization.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
