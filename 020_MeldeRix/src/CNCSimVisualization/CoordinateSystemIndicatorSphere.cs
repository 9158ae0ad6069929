/*
 * Disposable holder of a native handle; Dispose releases it through Dispose(true) and then
 * suppresses finalization.
 */
using System;
using MeldeRix.detail;

namespace MeldeRix.CNCSimVisualization {
  public partial class CoordinateSystemIndicatorSphere : IDisposable {
    private protected readonly DupHandleWrapper m_native;
    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
