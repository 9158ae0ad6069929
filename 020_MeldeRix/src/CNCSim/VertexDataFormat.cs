/*
 * Disposable holder of a native handle, with ComponentType naming how a vertex component is stored
 * or that it is omitted.
 */
using System;
using MeldeRix.detail;

namespace MeldeRix.CNCSim {
  public partial class VertexDataFormat : IDisposable {
    /// <summary>
    /// DrawActionHandler casts these by number into the cncsim enum, so these values must stay
    /// fixed.
    /// </summary>
    public enum ComponentType {
      Omitted = 0,
      Float = 1,
      SignedByte = 2,
      UnsignedByte = 3
    }

    private protected readonly DwaHandleWrapper m_native;
    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
