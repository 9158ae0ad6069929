/*
 * Writes lists of curves or surfaces by handing each element to the single-item Write overload and
 * returning this, so calls can be chained; the held native handle is released through the dispose
 * pattern.
 */
namespace MeldeRix {
using NET = System;
using COL = System.Collections.Generic;

public partial class IGESLogger : NET::IDisposable {
  public IGESLogger Write(
    COL::List<global::MeldeRix.Curve> geos
  ) {
    // Elements are written in list order; an empty list writes nothing and still returns this.
    foreach (global::MeldeRix.Curve geo in geos) Write(geo);
    return this;
  }
  public IGESLogger Write(
    COL::List<global::MeldeRix.Surface> geos
  ) {
    foreach (global::MeldeRix.Surface geo in geos) Write(geo);
    return this;
  }
  public void Flush() {
  }
  private protected readonly global::MeldeRix.detail.NativeBfuHandle m_native;

  [NET::Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
  protected virtual void Dispose(
    [NET::Runtime.InteropServices.MarshalAs(NET::Runtime.InteropServices.UnmanagedType.U1)]bool A_0
  ) {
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
