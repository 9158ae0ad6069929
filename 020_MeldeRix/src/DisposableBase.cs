/*
 * Abstract base that holds a native handle; public Dispose calls the virtual overload with true,
 * which disposes m_native.
 */
namespace MeldeRix {
using NET = System;

public abstract class DisposableBase : NET::IDisposable {
  public void Release() {
  }
  private protected readonly global::MeldeRix.detail.NativeBfvHandle m_native;

  [NET::Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
  protected virtual void Dispose(
    [NET::Runtime.InteropServices.MarshalAs(NET::Runtime.InteropServices.UnmanagedType.U1)]bool A_0
  ) {
    // Only the explicit path (true) disposes m_native; with false, this overload releases nothing.
    if (A_0) {
      ((NET::IDisposable)m_native).Dispose();
    }
  }

  public void Dispose() {
    Dispose(true);
    NET::GC.SuppressFinalize(this);
  }
}
}
