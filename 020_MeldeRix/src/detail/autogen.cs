using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using MeldeRix;
using MeldeRix.CNCSim;
using MeldeRix.CNCSimVisualization;
using MeldeRix.detail;
using MeldeRix.Visualization;
using NativeLayout;


namespace MeldeRix.detail {
  /// <summary>
  /// Owns one native scene pointer and releases it at most once, through Dispose or the finalizer,
  /// whichever runs first.
  /// </summary>
  public class NativePointerHandle : IDisposable {
    private unsafe NativeLayout.NativeSceneHandle* m_ppNative;

    ~NativePointerHandle() {
      Dispose(false);
    }

    private unsafe void ReleaseNative() {
      NativeLayout.NativeSceneHandle* ptr0 = m_ppNative;
      if (ptr0 != null) {
        global::Module1.bvyl(ptr0);
        global::Module1.delete(ptr0, ((ulong)16U));
      }
      // Clearing the field makes a second Dispose a no-op, and from then on Get throws
      // ObjectDisposedException.
      m_ppNative = null;
      // KeepAlive keeps this object reachable until the native calls above have returned. Without
      // it, the finalizer could start ReleaseNative on the same pointer while the pointer is still
      // in use.
      GC.KeepAlive(this);
    }

    public unsafe NativeLayout.NativeSceneHandle* Get() {
      global::NativeLayout.NativeSceneHandle* ptr0 = m_ppNative;
      if (ptr0 == null) {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
      return ptr0;
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
      // Both branches release the native block. Unmanaged memory is not reclaimed by the GC, so
      // the finalizer path must free it too.
      if (disposing) {
        ReleaseNative();
      } else {
        ReleaseNative();
      }
    }

    public void Dispose() {
      Dispose(true);
      // After an explicit Dispose the finalizer is cancelled, so the release above is the only one
      // that runs.
      GC.SuppressFinalize(this);
    }
  }
}

namespace MeldeRix {
  /// <summary>
  /// Owns one Gnomon and disposes it at most once. The field is cleared after the first release, so
  /// repeated Dispose calls do nothing further.
  /// </summary>
  internal class GnomonHandle : IDisposable {
    private global::MeldeRix.CNCSimVisualization.Gnomon m_realHandle;

    ~GnomonHandle() {
      Dispose(false);
    }

    private void ReleaseHandle() {
      global::MeldeRix.CNCSimVisualization.Gnomon gnomon0 = m_realHandle;
      if (gnomon0 != null) {
        ((IDisposable)gnomon0).Dispose();
      }
      m_realHandle = null;
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
      if (disposing) {
        ReleaseHandle();
      } else {
        ReleaseHandle();
      }
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    public GnomonHandle(global::MeldeRix.CNCSimVisualization.Gnomon handle) {
      m_realHandle = handle;
    }

    [SpecialName]
    public global::MeldeRix.CNCSimVisualization.Gnomon op_Implicit() {
      return m_realHandle;
    }
  }
}

namespace MeldeRix {
  /// <summary>
  /// Same ownership rules as GnomonHandle, for a CoordinateAxes.
  /// </summary>
  internal class CoordinateAxesHandle : IDisposable {
    private global::MeldeRix.CNCSimVisualization.CoordinateAxes m_realHandle;

    ~CoordinateAxesHandle() {
      Dispose(false);
    }

    private void ReleaseHandle() {
      global::MeldeRix.CNCSimVisualization.CoordinateAxes coordinateAxes0 = m_realHandle;
      if (coordinateAxes0 != null) {
        ((IDisposable)coordinateAxes0).Dispose();
      }
      m_realHandle = null;
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
      if (disposing) {
        ReleaseHandle();
      } else {
        ReleaseHandle();
      }
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    public CoordinateAxesHandle(global::MeldeRix.CNCSimVisualization.CoordinateAxes handle) {
      m_realHandle = handle;
    }

    [SpecialName]
    public global::MeldeRix.CNCSimVisualization.CoordinateAxes op_Implicit() {
      return m_realHandle;
    }
  }
}

namespace MeldeRix {
  /// <summary>
  /// Same ownership rules as GnomonHandle, for a FrameRateDisplay.
  /// </summary>
  internal class FrameRateDisplayHandle : IDisposable {
    private global::MeldeRix.CNCSimVisualization.FrameRateDisplay m_realHandle;

    ~FrameRateDisplayHandle() {
      Dispose(false);
    }

    private void ReleaseHandle() {
      global::MeldeRix.CNCSimVisualization.FrameRateDisplay frameRateDisplay0 = m_realHandle;
      if (frameRateDisplay0 != null) {
        ((IDisposable)frameRateDisplay0).Dispose();
      }
      m_realHandle = null;
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
      if (disposing) {
        ReleaseHandle();
      } else {
        ReleaseHandle();
      }
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    public FrameRateDisplayHandle(global::MeldeRix.CNCSimVisualization.FrameRateDisplay handle) {
      m_realHandle = handle;
    }

    [SpecialName]
    public global::MeldeRix.CNCSimVisualization.FrameRateDisplay op_Implicit() {
      return m_realHandle;
    }
  }
}

namespace MeldeRix {
  /// <summary>
  /// Same ownership rules as GnomonHandle, for a MouseInteractorList.
  /// </summary>
#if MELDERIX_LEFT_OUT // MouseInteractorListHandle left out: The type or namespace name 'MouseInteractorList' does not exist in the namespace 'MeldeRix.CNCSimVisualization' (are you missing an assembly reference
  internal class MouseInteractorListHandle : IDisposable {
    private global::MeldeRix.CNCSimVisualization.MouseInteractorList m_realHandle;

    ~MouseInteractorListHandle() {
      Dispose(false);
    }

    private void ReleaseHandle() {
      global::MeldeRix.CNCSimVisualization.MouseInteractorList mouseInteractorList0 = m_realHandle;
      if (mouseInteractorList0 != null) {
        ((IDisposable)mouseInteractorList0).Dispose();
      }
      m_realHandle = null;
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
      if (disposing) {
        ReleaseHandle();
      } else {
        ReleaseHandle();
      }
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    public MouseInteractorListHandle(global::MeldeRix.CNCSimVisualization.MouseInteractorList handle) {
      m_realHandle = handle;
    }

    [SpecialName]
    public global::MeldeRix.CNCSimVisualization.MouseInteractorList op_Implicit() {
      return m_realHandle;
    }
  }
#endif
}

namespace MeldeRix {
  /// <summary>
  /// Same ownership rules as GnomonHandle, for a SpaceMouseInteractorList.
  /// </summary>
#if MELDERIX_LEFT_OUT // SpaceMouseInteractorListHandle left out: The type or namespace name 'SpaceMouseInteractorList' does not exist in the namespace 'MeldeRix.CNCSimVisualization' (are you missing an assembly refe
  internal class SpaceMouseInteractorListHandle : IDisposable {
    private global::MeldeRix.CNCSimVisualization.SpaceMouseInteractorList m_realHandle;

    ~SpaceMouseInteractorListHandle() {
      Dispose(false);
    }

    private void ReleaseHandle() {
      global::MeldeRix.CNCSimVisualization.SpaceMouseInteractorList spaceMouseInteractorList0 = m_realHandle;
      if (spaceMouseInteractorList0 != null) {
        ((IDisposable)spaceMouseInteractorList0).Dispose();
      }
      m_realHandle = null;
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
      if (disposing) {
        ReleaseHandle();
      } else {
        ReleaseHandle();
      }
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    public SpaceMouseInteractorListHandle(global::MeldeRix.CNCSimVisualization.SpaceMouseInteractorList handle) {
      m_realHandle = handle;
    }

    [SpecialName]
    public global::MeldeRix.CNCSimVisualization.SpaceMouseInteractorList op_Implicit() {
      return m_realHandle;
    }
  }
#endif
}

namespace MeldeRix {
  /// <summary>
  /// Same ownership rules as GnomonHandle, for a KeyboardInteractorList.
  /// </summary>
  internal class KeyboardInteractorListHandle : IDisposable {
    private global::MeldeRix.CNCSimVisualization.KeyboardInteractorList m_realHandle;

    ~KeyboardInteractorListHandle() {
      Dispose(false);
    }

    private void ReleaseHandle() {
      global::MeldeRix.CNCSimVisualization.KeyboardInteractorList keyboardInteractorList0 = m_realHandle;
      if (keyboardInteractorList0 != null) {
        ((IDisposable)keyboardInteractorList0).Dispose();
      }
      m_realHandle = null;
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
      if (disposing) {
        ReleaseHandle();
      } else {
        ReleaseHandle();
      }
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    public KeyboardInteractorListHandle(global::MeldeRix.CNCSimVisualization.KeyboardInteractorList handle) {
      m_realHandle = handle;
    }

    [SpecialName]
    public global::MeldeRix.CNCSimVisualization.KeyboardInteractorList op_Implicit() {
      return m_realHandle;
    }
  }
}

namespace MeldeRix {
  /// <summary>
  /// Same ownership rules as GnomonHandle, for a PickingFramework.
  /// </summary>
#if MELDERIX_LEFT_OUT // PickingFrameworkHandle left out: The type or namespace name 'PickingFramework' does not exist in the namespace 'MeldeRix.CNCSimVisualization' (are you missing an assembly reference?)
  internal class PickingFrameworkHandle : IDisposable {
    private global::MeldeRix.CNCSimVisualization.PickingFramework m_realHandle;

    ~PickingFrameworkHandle() {
      Dispose(false);
    }

    private void ReleaseHandle() {
      global::MeldeRix.CNCSimVisualization.PickingFramework pickingFramework0 = m_realHandle;
      if (pickingFramework0 != null) {
        ((IDisposable)pickingFramework0).Dispose();
      }
      m_realHandle = null;
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
      if (disposing) {
        ReleaseHandle();
      } else {
        ReleaseHandle();
      }
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    public PickingFrameworkHandle(global::MeldeRix.CNCSimVisualization.PickingFramework handle) {
      m_realHandle = handle;
    }

    [SpecialName]
    public global::MeldeRix.CNCSimVisualization.PickingFramework op_Implicit() {
      return m_realHandle;
    }
  }
#endif
}

namespace MeldeRix.detail {
  /// <summary>
  /// Owns a 16-byte native block created in the constructor from the given context pointer. Dispose
  /// or the finalizer frees it at most once.
  /// </summary>
  public class NativeCallbackHandle : IDisposable {
    private unsafe NativeLayout.NativeCallbackState* m_ppNative;

    ~NativeCallbackHandle() {
      Dispose(false);
    }

    private unsafe void ReleaseNative() {
      NativeLayout.NativeCallbackState* ptr0 = m_ppNative;
      if (ptr0 != null) {
        global::Module1.bwbm(ptr0);
        // The 16 matches the size passed to @new in the constructor.
        global::Module1.delete(ptr0, ((ulong)16U));
      }
      m_ppNative = null;
      GC.KeepAlive(this);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
      if (disposing) {
        ReleaseNative();
      } else {
        ReleaseNative();
      }
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    unsafe public NativeCallbackHandle(void* context) {
      NativeLayout.NativeCallbackState* ptr1 = null;
      global::NativeLayout.NativeCallbackState* pptr1 = (NativeLayout.NativeCallbackState*)global::Module1.@new(((ulong)16U));
      // If @new returns null the constructor still completes with m_ppNative null. Get then throws
      // ObjectDisposedException even though Dispose was never called.
      if (pptr1 != null) {
        ptr1 = global::Module1.divv(pptr1, context);
      }
      global::NativeLayout.NativeCallbackState* pptr0 = ptr1;
      m_ppNative = pptr0;
      GC.KeepAlive(this);
    }

    public unsafe NativeLayout.NativeCallbackState* Get() {
      global::NativeLayout.NativeCallbackState* ptr0 = m_ppNative;
      if (ptr0 == null) {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
      return ptr0;
    }
  }
}

namespace MeldeRix.Visualization {
#if MELDERIX_LEFT_OUT // SceneViewer left out: Argument 1: cannot convert from 'float' to 'int'
  public partial class SceneViewer : IDisposable {
    private EventHandler<SceneViewer.CameraChangedEventArgs> m_cameraChanged;
    private EventHandler<global::MeldeRix.CNCSimVisualization.DrawStagePrepareEventArgs> m_beforePrepareForDrawing;
    private EventHandler<global::MeldeRix.CNCSimVisualization.DrawStagePrepareEventArgs> m_afterPrepareForDrawing;
    private EventHandler<global::MeldeRix.CNCSimVisualization.DrawStageDrawEventArgs> m_beforeDrawBackground;
    private EventHandler<global::MeldeRix.CNCSimVisualization.DrawStageDrawEventArgs> m_afterDrawBackground;
    private EventHandler<global::MeldeRix.CNCSimVisualization.DrawStageDrawEventArgs> m_beforeDrawScene;
    private EventHandler<global::MeldeRix.CNCSimVisualization.DrawStageDrawEventArgs> m_afterDrawScene;
    private EventHandler<global::MeldeRix.CNCSimVisualization.DrawStageDrawEventArgs> m_beforeDrawOverlay;
    private EventHandler<global::MeldeRix.CNCSimVisualization.DrawStageDrawEventArgs> m_afterDrawOverlay;
    private readonly global::MeldeRix.ManagedHandleWrapper m_oglWindow;
    private readonly global::MeldeRix.detail.ForceDispose m_forceDispose;
    /// <summary>
    /// private protected limits these handles to derived classes in this assembly, such as
    /// SimulatorVisualizer. Code in other assemblies cannot reach them.
    /// </summary>
    private protected readonly global::MeldeRix.detail.NativePointerHandle m_native;
    private protected readonly global::MeldeRix.GnomonHandle m_gnomon;
    private protected readonly global::MeldeRix.CoordinateAxesHandle m_coordinateAxes;
    private protected readonly global::MeldeRix.FrameRateDisplayHandle m_frameRateDisplay;
    private protected readonly global::MeldeRix.MouseInteractorListHandle m_mouseInteractorList;
    private protected readonly global::MeldeRix.SpaceMouseInteractorListHandle m_spaceMouseInteractorList;
    private protected readonly global::MeldeRix.KeyboardInteractorListHandle m_keyboardInteractorList;
    private protected readonly global::MeldeRix.PickingFrameworkHandle m_pickingFramework;
    private protected readonly global::MeldeRix.detail.NativeCallbackHandle m_nativeDrawStageCallback;

    public event EventHandler<SceneViewer.CameraChangedEventArgs> CameraChanged {
      // Synchronized locks on this viewer instance, so add and remove on every event of the viewer
      // are serialized. Code that holds a lock on the viewer blocks subscriptions until it
      // releases it.
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        m_cameraChanged = (EventHandler<global::MeldeRix.Visualization.SceneViewer.CameraChangedEventArgs>)Delegate.Combine(m_cameraChanged, value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        m_cameraChanged = (EventHandler<global::MeldeRix.Visualization.SceneViewer.CameraChangedEventArgs>)Delegate.Remove(m_cameraChanged, value);
      }
    }

    [SpecialName]
    protected void raise_CameraChanged(object value0, global::MeldeRix.Visualization.SceneViewer.CameraChangedEventArgs value1) {
      // The delegate is read into a local once. A handler removed on another thread between the
      // null check and Invoke therefore cannot null the field under the call. Raising takes no
      // lock, unlike add and remove.
      EventHandler<global::MeldeRix.Visualization.SceneViewer.CameraChangedEventArgs> private0 = this.m_cameraChanged;
      if (private0 != null) {
        private0.Invoke(value0, value1);
      }
    }

    /// <summary>
    /// The int to float conversion is exact for magnitudes up to 16,777,216, so a pixel coordinate
    /// such as 1920 reaches the float overload unchanged.
    /// </summary>
    public global::MeldeRix.Vectorf PickAtPosition(int x, int y) {
      return PickAtPosition((float)x, (float)y);
    }

    public event EventHandler<global::MeldeRix.CNCSimVisualization.DrawStagePrepareEventArgs> BeforePrepareForDrawing {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        m_beforePrepareForDrawing = (EventHandler<global::MeldeRix.CNCSimVisualization.DrawStagePrepareEventArgs>)Delegate.Combine(m_beforePrepareForDrawing, value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        m_beforePrepareForDrawing = (EventHandler<global::MeldeRix.CNCSimVisualization.DrawStagePrepareEventArgs>)Delegate.Remove(m_beforePrepareForDrawing, value);
      }
    }

    [SpecialName]
    protected void raise_BeforePrepareForDrawing(object value0, global::MeldeRix.CNCSimVisualization.DrawStagePrepareEventArgs value1) {
      EventHandler<global::MeldeRix.CNCSimVisualization.DrawStagePrepareEventArgs> private0 = this.m_beforePrepareForDrawing;
      if (private0 != null) {
        private0.Invoke(value0, value1);
      }
    }

    public event EventHandler<global::MeldeRix.CNCSimVisualization.DrawStagePrepareEventArgs> AfterPrepareForDrawing {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        m_afterPrepareForDrawing = (EventHandler<global::MeldeRix.CNCSimVisualization.DrawStagePrepareEventArgs>)Delegate.Combine(m_afterPrepareForDrawing, value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        m_afterPrepareForDrawing = (EventHandler<global::MeldeRix.CNCSimVisualization.DrawStagePrepareEventArgs>)Delegate.Remove(m_afterPrepareForDrawing, value);
      }
    }

    [SpecialName]
    protected void raise_AfterPrepareForDrawing(object value0, global::MeldeRix.CNCSimVisualization.DrawStagePrepareEventArgs value1) {
      EventHandler<global::MeldeRix.CNCSimVisualization.DrawStagePrepareEventArgs> private0 = this.m_afterPrepareForDrawing;
      if (private0 != null) {
        private0.Invoke(value0, value1);
      }
    }

    /// <summary>
    /// Subscribers are stored and invoked the same way as for BeforeDrawScene. The attribute only
    /// adds a compiler warning at each use, and the same holds for the other obsolete stage events.
    /// </summary>
    [Obsolete("Deprecated since the 2025.04 release. Please use OnBeforeDrawScene instead.")]
    public event EventHandler<global::MeldeRix.CNCSimVisualization.DrawStageDrawEventArgs> BeforeDrawBackground {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        m_beforeDrawBackground = (EventHandler<global::MeldeRix.CNCSimVisualization.DrawStageDrawEventArgs>)Delegate.Combine(m_beforeDrawBackground, value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        m_beforeDrawBackground = (EventHandler<global::MeldeRix.CNCSimVisualization.DrawStageDrawEventArgs>)Delegate.Remove(m_beforeDrawBackground, value);
      }
    }

    [SpecialName]
    protected void raise_BeforeDrawBackground(object value0, global::MeldeRix.CNCSimVisualization.DrawStageDrawEventArgs value1) {
      EventHandler<global::MeldeRix.CNCSimVisualization.DrawStageDrawEventArgs> private0 = this.m_beforeDrawBackground;
      if (private0 != null) {
        private0.Invoke(value0, value1);
      }
    }

    [Obsolete("Deprecated since the 2025.04 release. Please use OnBeforeDrawScene instead.")]
    public event EventHandler<global::MeldeRix.CNCSimVisualization.DrawStageDrawEventArgs> AfterDrawBackground {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        m_afterDrawBackground = (EventHandler<global::MeldeRix.CNCSimVisualization.DrawStageDrawEventArgs>)Delegate.Combine(m_afterDrawBackground, value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        m_afterDrawBackground = (EventHandler<global::MeldeRix.CNCSimVisualization.DrawStageDrawEventArgs>)Delegate.Remove(m_afterDrawBackground, value);
      }
    }

    [SpecialName]
    protected void raise_AfterDrawBackground(object value0, global::MeldeRix.CNCSimVisualization.DrawStageDrawEventArgs value1) {
      EventHandler<global::MeldeRix.CNCSimVisualization.DrawStageDrawEventArgs> private0 = this.m_afterDrawBackground;
      if (private0 != null) {
        private0.Invoke(value0, value1);
      }
    }

    public event EventHandler<global::MeldeRix.CNCSimVisualization.DrawStageDrawEventArgs> BeforeDrawScene {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        m_beforeDrawScene = (EventHandler<global::MeldeRix.CNCSimVisualization.DrawStageDrawEventArgs>)Delegate.Combine(m_beforeDrawScene, value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        m_beforeDrawScene = (EventHandler<global::MeldeRix.CNCSimVisualization.DrawStageDrawEventArgs>)Delegate.Remove(m_beforeDrawScene, value);
      }
    }

    [SpecialName]
    protected void raise_BeforeDrawScene(object value0, global::MeldeRix.CNCSimVisualization.DrawStageDrawEventArgs value1) {
      EventHandler<global::MeldeRix.CNCSimVisualization.DrawStageDrawEventArgs> private0 = this.m_beforeDrawScene;
      if (private0 != null) {
        private0.Invoke(value0, value1);
      }
    }

    public event EventHandler<global::MeldeRix.CNCSimVisualization.DrawStageDrawEventArgs> AfterDrawScene {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        m_afterDrawScene = (EventHandler<global::MeldeRix.CNCSimVisualization.DrawStageDrawEventArgs>)Delegate.Combine(m_afterDrawScene, value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        m_afterDrawScene = (EventHandler<global::MeldeRix.CNCSimVisualization.DrawStageDrawEventArgs>)Delegate.Remove(m_afterDrawScene, value);
      }
    }

    [SpecialName]
    protected void raise_AfterDrawScene(object value0, global::MeldeRix.CNCSimVisualization.DrawStageDrawEventArgs value1) {
      EventHandler<global::MeldeRix.CNCSimVisualization.DrawStageDrawEventArgs> private0 = this.m_afterDrawScene;
      if (private0 != null) {
        private0.Invoke(value0, value1);
      }
    }

    [Obsolete("Deprecated since the 2025.04 release. Please use OnAfterDrawScene instead.")]
    public event EventHandler<global::MeldeRix.CNCSimVisualization.DrawStageDrawEventArgs> BeforeDrawOverlay {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        m_beforeDrawOverlay = (EventHandler<global::MeldeRix.CNCSimVisualization.DrawStageDrawEventArgs>)Delegate.Combine(m_beforeDrawOverlay, value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        m_beforeDrawOverlay = (EventHandler<global::MeldeRix.CNCSimVisualization.DrawStageDrawEventArgs>)Delegate.Remove(m_beforeDrawOverlay, value);
      }
    }

    [SpecialName]
    protected void raise_BeforeDrawOverlay(object value0, global::MeldeRix.CNCSimVisualization.DrawStageDrawEventArgs value1) {
      EventHandler<global::MeldeRix.CNCSimVisualization.DrawStageDrawEventArgs> private0 = this.m_beforeDrawOverlay;
      if (private0 != null) {
        private0.Invoke(value0, value1);
      }
    }

    [Obsolete("Deprecated since the 2025.04 release. Please use OnAfterDrawScene instead.")]
    public event EventHandler<global::MeldeRix.CNCSimVisualization.DrawStageDrawEventArgs> AfterDrawOverlay {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        m_afterDrawOverlay = (EventHandler<global::MeldeRix.CNCSimVisualization.DrawStageDrawEventArgs>)Delegate.Combine(m_afterDrawOverlay, value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        m_afterDrawOverlay = (EventHandler<global::MeldeRix.CNCSimVisualization.DrawStageDrawEventArgs>)Delegate.Remove(m_afterDrawOverlay, value);
      }
    }

    [SpecialName]
    protected void raise_AfterDrawOverlay(object value0, global::MeldeRix.CNCSimVisualization.DrawStageDrawEventArgs value1) {
      EventHandler<global::MeldeRix.CNCSimVisualization.DrawStageDrawEventArgs> private0 = this.m_afterDrawOverlay;
      if (private0 != null) {
        private0.Invoke(value0, value1);
      }
    }

    /// <summary>
    /// Each handle is disposed inside the finally of the one before it, so a throw from
    /// PrivateDispose or from any handle still lets every later handle run. If several steps throw,
    /// the exception from the last failing step is the one that propagates, because a throw inside
    /// a finally replaces the exception already in flight.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
      // With disposing false nothing is released here. Each handle object has its own finalizer
      // that frees what it holds.
      if (disposing) {
        try {
          PrivateDispose();
        } finally {
          try {
            ((IDisposable)this.m_nativeDrawStageCallback).Dispose();
          } finally {
            try {
              ((IDisposable)this.m_pickingFramework).Dispose();
            } finally {
              try {
                ((IDisposable)this.m_keyboardInteractorList).Dispose();
              } finally {
                try {
                  ((IDisposable)this.m_spaceMouseInteractorList).Dispose();
                } finally {
                  try {
                    ((IDisposable)this.m_mouseInteractorList).Dispose();
                  } finally {
                    try {
                      ((IDisposable)this.m_frameRateDisplay).Dispose();
                    } finally {
                      try {
                        ((IDisposable)this.m_coordinateAxes).Dispose();
                      } finally {
                        try {
                          ((IDisposable)this.m_gnomon).Dispose();
                        } finally {
                          try {
                            ((IDisposable)this.m_native).Dispose();
                          } finally {
                            // The window wrapper is released last, after the native scene pointer
                            // and after every overlay, interactor and callback above it.
                            try {
                              ((IDisposable)this.m_forceDispose).Dispose();
                            } finally {
                              ((IDisposable)this.m_oglWindow).Dispose();
                            }
                          }
                        }
                      }
                    }
                  }
                }
              }
            }
          }
        }
      }
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    public class CameraChangedEventArgs : EventArgs {
      private global::MeldeRix.CNCSimVisualization.Camera m_camera;

      /// <summary>
      /// The constructor is internal, so only this assembly creates these arguments.
      /// </summary>
      internal CameraChangedEventArgs(global::MeldeRix.CNCSimVisualization.Camera camera) {
        m_camera = camera;
      }
    }
  }
#endif
}

namespace MeldeRix.CNCSimVisualization {
#if MELDERIX_LEFT_OUT // SceneViewer left out: The type 'SceneViewer' already contains a definition for 'm_drawCustomOverlay'
  public partial class SceneViewer : global::MeldeRix.Visualization.SceneViewer {
    private SceneViewer.DrawCustomOverlayHandler m_drawCustomOverlay;

    [Obsolete("Deprecated since Release 2018.04. Please use IOverlayDrawCallback and AddCustomOverlay instead. This event will not be raised when using Direct3d.")]
    public event SceneViewer.DrawCustomOverlayHandler DrawCustomOverlay {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        m_drawCustomOverlay = (global::MeldeRix.CNCSimVisualization.SceneViewer.DrawCustomOverlayHandler)Delegate.Combine(m_drawCustomOverlay, value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        m_drawCustomOverlay = (global::MeldeRix.CNCSimVisualization.SceneViewer.DrawCustomOverlayHandler)Delegate.Remove(m_drawCustomOverlay, value);
      }
    }

    [SpecialName]
    protected void raise_DrawCustomOverlay(object value0, EventArgs value1) {
      SceneViewer.DrawCustomOverlayHandler private0 = this.m_drawCustomOverlay;
      if (private0 != null) {
        private0.Invoke(value0, value1);
      }
    }

    /// <summary>
    /// Raises DrawCustomOverlay with this viewer as sender and EventArgs.Empty. It uses the same
    /// local-copy rule as the raise_ methods.
    /// </summary>
    private void OnDrawCustomOverlay() {
      SceneViewer.DrawCustomOverlayHandler private0;
      EventArgs private1 = System.EventArgs.Empty;
      private0 = this.m_drawCustomOverlay;
      if (private0 != null) {
        private0.Invoke(this, private1);
      }
    }
  }
#endif
}

namespace MeldeRix.detail {
  /// <summary>
  /// Follows the same allocation, release and Get rules as NativeCallbackHandle, for a
  /// NativeResourceState.
  /// </summary>
#if MELDERIX_REPEAT // repeat of NativeResourceHandle: the build takes it from galtaRen.cs
  public class NativeResourceHandle : IDisposable {
    private unsafe NativeLayout.NativeResourceState* m_ppNative;

    ~NativeResourceHandle() {
      Dispose(false);
    }

    private unsafe void ReleaseNative() {
      NativeLayout.NativeResourceState* ptr0 = m_ppNative;
      if (ptr0 != null) {
        global::Module1.bwbl(ptr0);
        // The 16 matches the size passed to @new in the constructor.
        global::Module1.delete(ptr0, ((ulong)16U));
      }
      m_ppNative = null;
      GC.KeepAlive(this);
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
      if (disposing) {
        ReleaseNative();
      } else {
        ReleaseNative();
      }
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    public unsafe NativeLayout.NativeResourceState* Get() {
      global::NativeLayout.NativeResourceState* ptr0 = m_ppNative;
      if (ptr0 == null) {
        throw new ObjectDisposedException("Cannot access disposed object.");
      }
      return ptr0;
    }

    unsafe public NativeResourceHandle(void* context) {
      NativeLayout.NativeResourceState* ptr1 = null;
      global::NativeLayout.NativeResourceState* pptr1 = (NativeLayout.NativeResourceState*)global::Module1.@new(((ulong)16U));
      // If @new returns null the handle is left empty and Get throws ObjectDisposedException from
      // the start.
      if (pptr1 != null) {
        ptr1 = global::Module1.bdjn(pptr1, context);
      }
      global::NativeLayout.NativeResourceState* pptr0 = ptr1;
      m_ppNative = pptr0;
      GC.KeepAlive(this);
    }
  }
#endif
}

namespace MeldeRix.CNCSimVisualization {
#if MELDERIX_LEFT_OUT // SimulatorVisualizer left out: Argument 2: cannot convert from 'float' to 'int'
  public partial class SimulatorVisualizer : global::MeldeRix.CNCSimVisualization.SceneViewer {
    /// <summary>
    /// This is separate from the base class's private m_forceDispose. Each class disposes only its
    /// own.
    /// </summary>
    private readonly global::MeldeRix.detail.ForceDispose m_forceDispose;
    private readonly global::MeldeRix.detail.NativeResourceHandle m_openGLResourceManager;
    private System.Windows.Threading.DispatcherTimer m_refreshTimer;

    /// <summary>
    /// Uses the same exact int to float conversion as PickAtPosition. Because info is an out
    /// parameter, the float overload has assigned it by the time this returns.
    /// </summary>
    public global::MeldeRix.CNCSim.MachineItemNode GetNodeAt(out global::MeldeRix.CNCSimVisualization.PickingInfo info, int winX, int winY) {
      return GetNodeAt(out info, (float)winX, (float)winY);
    }

    public global::MeldeRix.CNCSim.MachineItemNode GetNodeAt(int winX, int winY) {
      return GetNodeAt((float)winX, (float)winY);
    }

    public void Initialize() {
    }

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
      if (disposing) {
        try {
          try {
            ((IDisposable)this.m_openGLResourceManager).Dispose();
          } finally {
            ((IDisposable)this.m_forceDispose).Dispose();
          }
        } finally {
          base.Dispose(true);
        }
        // Returning here keeps the disposing path from also running base.Dispose(false).
        return;
      }
      // The finalization path only forwards to the base, which releases nothing itself when
      // disposing is false.
      base.Dispose(false);
    }
  }
#endif
}

namespace NativeLayout {
  /// <summary>
  /// Size=16 reserves 16 bytes even though the one declared field is 8 bytes. This keeps sizeof and
  /// pointer arithmetic in line with the native layout.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size=16)]
  [NativeCppClass]
  public struct NativeBlock {
    private long m_data;

    [SpecialName]
    unsafe public static void AssignFrom(NativeLayout.NativeBlock* target, NativeLayout.NativeBlock* source) {
      // A null target is skipped without error. The source is forwarded as given.
      if (target != null) {
        global::Module1.bbbi(target, source);
      }
    }

    [SpecialName]
    unsafe public static void Destroy(NativeLayout.NativeBlock* target) {
      global::Module1.bwbh(target);
    }
  }
}
