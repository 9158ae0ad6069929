/*
 * Disposable holder of a native handle; Dispose releases it through Dispose(true) and then
 * suppresses finalization.
 */
using System;
using MeldeRix.detail;

namespace MeldeRix.CNCSimVisualization {
  public partial class CoordinateSystemIndicatorArrow : IDisposable {
    private protected readonly DurHandleWrapper m_native ;
    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
