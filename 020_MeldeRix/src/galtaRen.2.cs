/*
 * Defines six internal handle classes, each owning one viewer part (the gnomon, coordinate axes,
 * frame-rate display and the mouse, space-mouse and keyboard interactor lists) and disposing it
 * when the handle is disposed. All six share one shape: the constructor stores the object,
 * ReleaseHandle disposes it once and clears the field, Dispose(bool) calls ReleaseHandle whatever
 * the flag, and op_Implicit returns the stored object. Because the field is cleared after the
 * first release, later Dispose calls do nothing and op_Implicit returns null from then on.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace MeldeRix {
  internal class GnomonHandle : IDisposable {
    /// <summary>
    /// The owned object; it is null once released, and null from the start if the constructor got
    /// null.
    /// </summary>
    private MeldeRix.CNCSimVisualization.Gnomon m_realHandle;
    /// <summary>
    /// Takes ownership without a null check; the handle disposes this object later.
    /// </summary>
    public GnomonHandle(MeldeRix.CNCSimVisualization.Gnomon handle) {
      m_realHandle = handle;
    }
    /// <summary>
    /// Disposes at most once, because the null check and the reset below make repeated calls a
    /// no-op. If the wrapped Dispose throws, the field is not cleared, so a retry calls it again.
    /// </summary>
    private void ReleaseHandle() {
      if (m_realHandle!=null)m_realHandle.Dispose();
      m_realHandle = null;
    }
    /// <summary>
    /// Both branches call ReleaseHandle, so a call with false releases the part just like an
    /// explicit Dispose.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing) {
      if (disposing) {
      ReleaseHandle();
      }
      else {
      ReleaseHandle();
      }
    }
    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
    /// <summary>
    /// An ordinary method named op_Implicit, not a conversion operator, so callers invoke it by
    /// name; it returns null after release.
    /// </summary>
    public MeldeRix.CNCSimVisualization.Gnomon op_Implicit() {
      return m_realHandle;
    }
  }
  /// <summary>
  /// Same pattern as GnomonHandle, for CoordinateAxes.
  /// </summary>
  internal class CoordinateAxesHandle : IDisposable {
    private MeldeRix.CNCSimVisualization.CoordinateAxes m_realHandle;
    public CoordinateAxesHandle(MeldeRix.CNCSimVisualization.CoordinateAxes handle) {
      m_realHandle = handle;
    }
    private void ReleaseHandle() {
      if (m_realHandle!=null)m_realHandle.Dispose();
      m_realHandle = null;
    }
    [HandleProcessCorruptedStateExceptions]protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing) {
      if (disposing) {
      ReleaseHandle();
      }
      else {
      ReleaseHandle();
      }
    }
    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
    public MeldeRix.CNCSimVisualization.CoordinateAxes op_Implicit() {
      return m_realHandle;
    }
  }
  /// <summary>
  /// Same pattern as GnomonHandle, for FrameRateDisplay.
  /// </summary>
  internal class FrameRateDisplayHandle : IDisposable {
    private MeldeRix.CNCSimVisualization.FrameRateDisplay m_realHandle;
    public FrameRateDisplayHandle(MeldeRix.CNCSimVisualization.FrameRateDisplay handle) {
      m_realHandle = handle;
    }
    private void ReleaseHandle() {
      if (m_realHandle!=null)m_realHandle.Dispose();
      m_realHandle = null;
    }
    [HandleProcessCorruptedStateExceptions]protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing) {
      if (disposing) {
      ReleaseHandle();
      }
      else {
      ReleaseHandle();
      }
    }
    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
    public MeldeRix.CNCSimVisualization.FrameRateDisplay op_Implicit() {
      return m_realHandle;
    }
  }
  /// <summary>
  /// Same pattern as GnomonHandle, for MouseInteractorList.
  /// </summary>
  internal class MouseInteractorListHandle : IDisposable {
    private MeldeRix.CNCSimVisualization.MouseInteractorList m_realHandle;
    public MouseInteractorListHandle(MeldeRix.CNCSimVisualization.MouseInteractorList handle) {
      m_realHandle = handle;
    }
    private void ReleaseHandle() {
      if (m_realHandle!=null)m_realHandle.Dispose();
      m_realHandle = null;
    }
    [HandleProcessCorruptedStateExceptions]protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing) {
      if (disposing) {
      ReleaseHandle();
      }
      else {
      ReleaseHandle();
      }
    }
    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
    public MeldeRix.CNCSimVisualization.MouseInteractorList op_Implicit() {
      return m_realHandle;
    }
  }
  /// <summary>
  /// Same pattern as GnomonHandle, for SpaceMouseInteractorList.
  /// </summary>
  internal class SpaceMouseInteractorListHandle : IDisposable {
    private MeldeRix.CNCSimVisualization.SpaceMouseInteractorList m_realHandle;
    public SpaceMouseInteractorListHandle(MeldeRix.CNCSimVisualization.SpaceMouseInteractorList handle) {
      m_realHandle = handle;
    }
    private void ReleaseHandle() {
      if (m_realHandle!=null)m_realHandle.Dispose();
      m_realHandle = null;
    }
    [HandleProcessCorruptedStateExceptions]protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing) {
      if (disposing) {
      ReleaseHandle();
      }
      else {
      ReleaseHandle();
      }
    }
    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
    public MeldeRix.CNCSimVisualization.SpaceMouseInteractorList op_Implicit() {
      return m_realHandle;
    }
  }
  /// <summary>
  /// Same pattern as GnomonHandle, for KeyboardInteractorList.
  /// </summary>
  internal class KeyboardInteractorListHandle : IDisposable {
    private MeldeRix.CNCSimVisualization.KeyboardInteractorList m_realHandle;
    public KeyboardInteractorListHandle(MeldeRix.CNCSimVisualization.KeyboardInteractorList handle) {
      m_realHandle = handle;
    }
    private void ReleaseHandle() {
      if (m_realHandle!=null)m_realHandle.Dispose();
      m_realHandle = null;
    }
    [HandleProcessCorruptedStateExceptions]protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing) {
      if (disposing) {
      ReleaseHandle();
      }
      else {
      ReleaseHandle();
      }
    }
    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }
    public MeldeRix.CNCSimVisualization.KeyboardInteractorList op_Implicit() {
      return m_realHandle;
    }
  }
}
