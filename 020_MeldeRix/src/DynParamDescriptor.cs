namespace MeldeRix {
using NET = System;

public class DynParamDescriptor : NET::IDisposable {
  public void Reset() {
  }
  private protected readonly global::MeldeRix.detail.NativeBftHandle m_native;

  /// <summary>
  /// Parameter types for dynamic input parameters
  /// </summary>
  public enum ParameterType {
    /// <summary>
    /// PT_DOUBLE
    /// </summary>
    PT_DOUBLE = 0,
    /// <summary>
    /// PT_DOUBLE_2D
    /// </summary>
    PT_DOUBLE_2D = 1,
    /// <summary>
    /// PT_DOUBLE_3D
    /// </summary>
    PT_DOUBLE_3D = 2,
    /// <summary>
    /// PT_INT
    /// </summary>
    PT_INT = 3,
    /// <summary>
    /// PT_BOOL
    /// </summary>
    PT_BOOL = 4,
    /// <summary>
    /// PT_STORE
    /// </summary>
    PT_STORE = 5,
    /// <summary>
    /// PT_CURVE
    /// </summary>
    PT_CURVE = 6,
  }

  /// <summary>
  /// The flag marshals as a one-byte boolean. Only a true value releases the native handle; a call
  /// with false frees nothing.
  /// </summary>
  [NET::Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
  protected virtual void Dispose(
    [NET::Runtime.InteropServices.MarshalAs(NET::Runtime.InteropServices.UnmanagedType.U1)]bool A_0
  ) {
    if (A_0) {
      ((NET::IDisposable)m_native).Dispose();
    }
  }

  /// <summary>
  /// Releases the native handle first, then skips finalization because nothing is left to free.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    NET::GC.SuppressFinalize(this);
  }
}
}
