/*
 * Abstract base holding a native handle; Dispose runs the virtual Dispose(true), then suppresses
 * finalization.
 */
namespace MeldeRix {
using NET = System;

public abstract class ResourceGuard : NET::IDisposable {
  public void Close() {
  }
  private protected readonly global::MeldeRix.detail.NativeBfxHandle m_native;

  [NET::Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
  protected virtual void Dispose(
    [NET::Runtime.InteropServices.MarshalAs(NET::Runtime.InteropServices.UnmanagedType.U1)]bool A_0
  ) {
    if (A_0) {
      ((NET::IDisposable)m_native).Dispose();
    }
  }

  public void Dispose() {
    // A derived override runs here instead, so it must call base to release m_native.
    Dispose(true);
    NET::GC.SuppressFinalize(this);
  }
}
}
