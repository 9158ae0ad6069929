/*
 * Disposable holder of a native handle; Dispose releases it through Dispose(true) and suppresses
 * finalization.
 */
using MeldeRix.detail;
using System;

namespace MeldeRix.CNCSimVisualization {
  public partial class CoordinateSystemIndicator : IDisposable {
    private protected readonly DuqHandleWrapper m_native;
    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
