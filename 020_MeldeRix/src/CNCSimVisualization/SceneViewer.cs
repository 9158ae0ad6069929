/*
 * Holds a native wrapper and six handle objects for the viewer's gnomon, coordinate axes,
 * frame-rate display and mouse, space-mouse and keyboard interactor lists, and exposes events
 * raised through the protected raise_ methods and OnDrawCustomOverlay. Every event keeps its own
 * private delegate field. Its add and remove accessors lock the viewer instance and store a new
 * delegate built by Delegate.Combine or Delegate.Remove. Each raise method copies the field to a
 * local before invoking it. Dispose runs dnvq and then releases the handles and the native wrapper
 * in a chain of finally blocks, so teardown continues past a failing step.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace MeldeRix.CNCSimVisualization {
  /// <summary>
  /// Provides a 3D scene viewer for an NCModel.<br/>
  /// Can be used to visualize model's segments and handle user interaction.
  /// </summary>
  public partial class SceneViewer : IDisposable {
    /// <summary>
    /// Wrapper around the viewer's native object. It is readonly, so the reference is fixed once
    /// construction ends, and private protected limits access to derived classes inside this
    /// assembly. Dispose releases it after every handle below, as the last step of its chain.
    /// </summary>
    [SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "Is disposed by member function Dispose.")]private protected readonly MeldeRix.detail.NativeWrapper m_native;
    /// <summary>
    /// Each of these six handles owns one viewer part and disposes it when the handle itself is
    /// disposed. Dispose(bool) below releases them in the reverse of this declaration order,
    /// keyboard list first and gnomon last.
    /// </summary>
    [SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "m_realHandle is disposed by object m_gnomon")]internal readonly GnomonHandle m_gnomon;
    [SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "m_realHandle is disposed by object m_coordinateAxes")]internal readonly CoordinateAxesHandle m_coordinateAxes;
    [SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "m_realHandle is disposed by object m_frameRateDisplay")]internal readonly FrameRateDisplayHandle m_frameRateDisplay;
    /// <summary>
    /// The three interactor list handles are released first during Dispose, before the display
    /// parts and the native wrapper.
    /// </summary>
    [SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "m_realHandle is disposed by object m_mouseInteractorList")]internal readonly MouseInteractorListHandle m_mouseInteractorList;
    [SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "m_realHandle is disposed by object m_spaceMouseInteractorList")]internal readonly SpaceMouseInteractorListHandle m_spaceMouseInteractorList;
    [SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "m_realHandle is disposed by object m_keyboardInteractorList")]internal readonly KeyboardInteractorListHandle m_keyboardInteractorList;
    /// <summary>A delegate type for hooking up to SceneViewer.CameraViewChanged notifications.</summary>
    [Obsolete("Deprecated since Release 2018.04.")]public delegate void CameraViewChangedHandler(object sender, CameraViewChangedEventArgs args);
    /// <summary>
    /// Backing field for the obsolete CameraViewChanged event; it is null while nobody is
    /// subscribed. The accessors never change a delegate in place; they store a new one, so a copy
    /// taken by the raise method stays stable.
    /// </summary>
    private CameraViewChangedHandler m_cameraViewChanged;
    /// <summary>
    /// Custom accessors marked MethodImplOptions.Synchronized take a lock on this viewer instance,
    /// so concurrent add and remove calls on the same viewer do not lose each other's updates.
    /// </summary>
    [Obsolete("Deprecated since Release 2018.04. Please use the CameraChanged event instead.")]public event CameraViewChangedHandler CameraViewChanged {
      [MethodImpl(MethodImplOptions.Synchronized)][SuppressMessage("Microsoft.Security", "CA2147:TransparentMethodsMustContainOnlySecurityTransparentCode")]add {
        // Combining the same handler twice puts it in the list twice, and it is then called twice
        // per raise. A null value leaves the list unchanged.
        m_cameraViewChanged = (CameraViewChangedHandler)Delegate.Combine(m_cameraViewChanged, value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)][SuppressMessage("Microsoft.Security", "CA2147:TransparentMethodsMustContainOnlySecurityTransparentCode")]remove {
        // Remove takes out only the last occurrence of the handler. Removing an unknown handler
        // changes nothing, and removing the only one leaves the field null.
        m_cameraViewChanged = (CameraViewChangedHandler)Delegate.Remove(m_cameraViewChanged, value);
      }
    }
    /// <summary>
    /// Reads the field into a local without taking the accessor lock. A concurrent remove after the
    /// read therefore does not stop this call from reaching the handlers captured in the copy.
    /// </summary>
    [SpecialName]protected void raise_CameraViewChanged(object value0, CameraViewChangedEventArgs value1) {
      CameraViewChangedHandler a = m_cameraViewChanged;
      // Skipped when no handler is attached, so raising with no subscribers is a no-op. Handlers
      // run in subscription order, and an exception from one stops the rest and propagates to the
      // caller.
      if (a!=null)
      a(value0, value1);
    }
    /// <summary>
    /// Backing field for CameraChanged, the replacement for CameraViewChanged; it follows the same
    /// null-when-empty rule as the other event fields.
    /// </summary>
    private System.EventHandler<CameraChangedEventArgs> m_cameraChanged;
    public event System.EventHandler<CameraChangedEventArgs> CameraChanged {
      [MethodImpl(MethodImplOptions.Synchronized)][SuppressMessage("Microsoft.Security", "CA2147:TransparentMethodsMustContainOnlySecurityTransparentCode")]add {
        m_cameraChanged = (System.EventHandler<CameraChangedEventArgs>)Delegate.Combine(m_cameraChanged, value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)][SuppressMessage("Microsoft.Security", "CA2147:TransparentMethodsMustContainOnlySecurityTransparentCode")]remove {
        m_cameraChanged = (System.EventHandler<CameraChangedEventArgs>)Delegate.Remove(m_cameraChanged, value);
      }
    }
    /// <summary>
    /// Same copy-then-check pattern as raise_CameraViewChanged. value0 becomes the sender seen by
    /// handlers, and nothing here forces it to be this viewer.
    /// </summary>
    [SpecialName]protected void raise_CameraChanged(object value0, CameraChangedEventArgs value1) {
      System.EventHandler<CameraChangedEventArgs> a = m_cameraChanged;
      // No lock is held while handlers run, so a handler can subscribe or unsubscribe on this
      // viewer without waiting on the raise.
      if (a!=null)
      a(value0, value1);
    }
    /// <summary>A delegate type for hooking up to DrawCustomOverlay notifications.</summary>
    [Obsolete("Deprecated since Release 2018.04. Please use IOverlayDrawCallback and AddCustomOverlay instead.")]public delegate void DrawCustomOverlayHandler(object sender, EventArgs args);
    /// <summary>
    /// Backing field for the obsolete DrawCustomOverlay event, read by both raise_DrawCustomOverlay
    /// and OnDrawCustomOverlay.
    /// </summary>
    private DrawCustomOverlayHandler m_drawCustomOverlay;
    [Obsolete("Deprecated since Release 2018.04. Please use IOverlayDrawCallback and AddCustomOverlay instead. This event will not be raised when using Direct3d.")]public event DrawCustomOverlayHandler DrawCustomOverlay {
      [MethodImpl(MethodImplOptions.Synchronized)][SuppressMessage("Microsoft.Security", "CA2147:TransparentMethodsMustContainOnlySecurityTransparentCode")]add {
        m_drawCustomOverlay = (DrawCustomOverlayHandler)Delegate.Combine(m_drawCustomOverlay, value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)][SuppressMessage("Microsoft.Security", "CA2147:TransparentMethodsMustContainOnlySecurityTransparentCode")]remove {
        m_drawCustomOverlay = (DrawCustomOverlayHandler)Delegate.Remove(m_drawCustomOverlay, value);
      }
    }
    /// <summary>
    /// Lets the caller choose the sender and args, unlike OnDrawCustomOverlay, which always passes
    /// this viewer and EventArgs.Empty.
    /// </summary>
    [SpecialName]protected void raise_DrawCustomOverlay(object value0, EventArgs value1) {
      DrawCustomOverlayHandler a = m_drawCustomOverlay;
      if (a!=null)
      a(value0, value1);
    }
    /// <summary>
    /// Notifies the application that the scene is about to be
    /// prepared for drawing, and allows overriding of the rendering mode.
    /// </summary>
    private System.EventHandler<DrawStagePrepareEventArgs> m_beforePrepareForDrawing;
    /// <summary>
    /// The same DrawStagePrepareEventArgs instance is handed to every subscriber in turn. If
    /// handlers change it, a later subscriber sees the earlier ones' changes, and the last write is
    /// what remains when the raise returns.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "add/remove method just inherit the value parameter name of their corresponding event.")]public event System.EventHandler<DrawStagePrepareEventArgs> BeforePrepareForDrawing {
      [MethodImpl(MethodImplOptions.Synchronized)][SuppressMessage("Microsoft.Security", "CA2147:TransparentMethodsMustContainOnlySecurityTransparentCode")][SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "add/remove method just inherit the value parameter name of their corresponding event.")]add {
        m_beforePrepareForDrawing = (System.EventHandler<DrawStagePrepareEventArgs>)Delegate.Combine(m_beforePrepareForDrawing, value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)][SuppressMessage("Microsoft.Security", "CA2147:TransparentMethodsMustContainOnlySecurityTransparentCode")][SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "add/remove method just inherit the value parameter name of their corresponding event.")]remove {
        m_beforePrepareForDrawing = (System.EventHandler<DrawStagePrepareEventArgs>)Delegate.Remove(m_beforePrepareForDrawing, value);
      }
    }
    /// <summary>
    /// Returns only after every subscriber has run, so the caller can read any changes they made to
    /// value1 right after this call.
    /// </summary>
    [SpecialName]protected void raise_BeforePrepareForDrawing(object value0, DrawStagePrepareEventArgs value1) {
      System.EventHandler<DrawStagePrepareEventArgs> a = m_beforePrepareForDrawing;
      if (a!=null)
      a(value0, value1);
    }
    /// <summary>
    /// Notifies the application that the scene has been prepared
    /// for drawing, and allows overriding of the rendering mode.
    /// </summary>
    private System.EventHandler<DrawStagePrepareEventArgs> m_afterPrepareForDrawing;
    /// <summary>
    /// Same delivery as BeforePrepareForDrawing: one args object, subscribers called in order,
    /// synchronously on the raising thread.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "add/remove method just inherit the value parameter name of their corresponding event.")]public event System.EventHandler<DrawStagePrepareEventArgs> AfterPrepareForDrawing {
      [MethodImpl(MethodImplOptions.Synchronized)][SuppressMessage("Microsoft.Security", "CA2147:TransparentMethodsMustContainOnlySecurityTransparentCode")][SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "add/remove method just inherit the value parameter name of their corresponding event.")]add {
        m_afterPrepareForDrawing = (System.EventHandler<DrawStagePrepareEventArgs>)Delegate.Combine(m_afterPrepareForDrawing, value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)][SuppressMessage("Microsoft.Security", "CA2147:TransparentMethodsMustContainOnlySecurityTransparentCode")][SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "add/remove method just inherit the value parameter name of their corresponding event.")]remove {
        m_afterPrepareForDrawing = (System.EventHandler<DrawStagePrepareEventArgs>)Delegate.Remove(m_afterPrepareForDrawing, value);
      }
    }
    /// <summary>
    /// Mirrors raise_BeforePrepareForDrawing; the args passed in are whatever the caller built,
    /// shared by all handlers.
    /// </summary>
    [SpecialName]protected void raise_AfterPrepareForDrawing(object value0, DrawStagePrepareEventArgs value1) {
      System.EventHandler<DrawStagePrepareEventArgs> a = m_afterPrepareForDrawing;
      if (a!=null)
      a(value0, value1);
    }
    /// <summary>
    /// Notifies the application that the background is about to be rendered,
    /// and allows for issuing of additional 2D OpenGL graphics commands.
    /// </summary>
    private System.EventHandler<DrawStageDrawEventArgs> m_beforeDrawBackground;
    /// <summary>
    /// All six draw-stage events from here on share DrawStageDrawEventArgs and the same accessor
    /// and raise pattern; they differ only in their backing field.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "add/remove method just inherit the value parameter name of their corresponding event.")]public event System.EventHandler<DrawStageDrawEventArgs> BeforeDrawBackground {
      [MethodImpl(MethodImplOptions.Synchronized)][SuppressMessage("Microsoft.Security", "CA2147:TransparentMethodsMustContainOnlySecurityTransparentCode")][SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "add/remove method just inherit the value parameter name of their corresponding event.")]add {
        m_beforeDrawBackground = (System.EventHandler<DrawStageDrawEventArgs>)Delegate.Combine(m_beforeDrawBackground, value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)][SuppressMessage("Microsoft.Security", "CA2147:TransparentMethodsMustContainOnlySecurityTransparentCode")][SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "add/remove method just inherit the value parameter name of their corresponding event.")]remove {
        m_beforeDrawBackground = (System.EventHandler<DrawStageDrawEventArgs>)Delegate.Remove(m_beforeDrawBackground, value);
      }
    }
    /// <summary>
    /// Handlers run synchronously on the calling thread and have all finished before this method
    /// returns.
    /// </summary>
    [SpecialName]protected void raise_BeforeDrawBackground(object value0, DrawStageDrawEventArgs value1) {
      System.EventHandler<DrawStageDrawEventArgs> a = m_beforeDrawBackground;
      if (a!=null)
      a(value0, value1);
    }
    /// <summary>
    /// Notifies the application that the background has drawn,
    /// and allows for issuing of additional 2D OpenGL graphics commands.
    /// </summary>
    private System.EventHandler<DrawStageDrawEventArgs> m_afterDrawBackground;
    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "add/remove method just inherit the value parameter name of their corresponding event.")][SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "add/remove method just inherit the value parameter name of their corresponding event.")]public event System.EventHandler<DrawStageDrawEventArgs> AfterDrawBackground {
      [MethodImpl(MethodImplOptions.Synchronized)][SuppressMessage("Microsoft.Security", "CA2147:TransparentMethodsMustContainOnlySecurityTransparentCode")][SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "add/remove method just inherit the value parameter name of their corresponding event.")]add {
        m_afterDrawBackground = (System.EventHandler<DrawStageDrawEventArgs>)Delegate.Combine(m_afterDrawBackground, value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)][SuppressMessage("Microsoft.Security", "CA2147:TransparentMethodsMustContainOnlySecurityTransparentCode")][SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "add/remove method just inherit the value parameter name of their corresponding event.")]remove {
        m_afterDrawBackground = (System.EventHandler<DrawStageDrawEventArgs>)Delegate.Remove(m_afterDrawBackground, value);
      }
    }
    [SpecialName]protected void raise_AfterDrawBackground(object value0, DrawStageDrawEventArgs value1) {
      System.EventHandler<DrawStageDrawEventArgs> a = m_afterDrawBackground;
      if (a!=null)
      a(value0, value1);
    }
    /// <summary>
    /// Notifies the application that the scene is about to be rendered,
    /// and allows for issuing of additional 3D OpenGL graphics commands.
    /// </summary>
    private System.EventHandler<DrawStageDrawEventArgs> m_beforeDrawScene;
    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "add/remove method just inherit the value parameter name of their corresponding event.")]public event System.EventHandler<DrawStageDrawEventArgs> BeforeDrawScene {
      [MethodImpl(MethodImplOptions.Synchronized)][SuppressMessage("Microsoft.Security", "CA2147:TransparentMethodsMustContainOnlySecurityTransparentCode")][SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "add/remove method just inherit the value parameter name of their corresponding event.")]add {
        m_beforeDrawScene = (System.EventHandler<DrawStageDrawEventArgs>)Delegate.Combine(m_beforeDrawScene, value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)][SuppressMessage("Microsoft.Security", "CA2147:TransparentMethodsMustContainOnlySecurityTransparentCode")][SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "add/remove method just inherit the value parameter name of their corresponding event.")]remove {
        m_beforeDrawScene = (System.EventHandler<DrawStageDrawEventArgs>)Delegate.Remove(m_beforeDrawScene, value);
      }
    }
    [SpecialName]protected void raise_BeforeDrawScene(object value0, DrawStageDrawEventArgs value1) {
      System.EventHandler<DrawStageDrawEventArgs> a = m_beforeDrawScene;
      if (a!=null)
      a(value0, value1);
    }
    /// <summary>
    /// Notifies the application that the scene has drawn,
    /// and allows for issuing of additional 3D OpenGL graphics commands.
    /// </summary>
    private System.EventHandler<DrawStageDrawEventArgs> m_afterDrawScene;
    /// <summary>
    /// Stage events are independent: raising BeforeDrawScene never calls AfterDrawScene handlers,
    /// because each raise reads only its own field.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "add/remove method just inherit the value parameter name of their corresponding event.")][SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "add/remove method just inherit the value parameter name of their corresponding event.")]public event System.EventHandler<DrawStageDrawEventArgs> AfterDrawScene {
      [MethodImpl(MethodImplOptions.Synchronized)][SuppressMessage("Microsoft.Security", "CA2147:TransparentMethodsMustContainOnlySecurityTransparentCode")][SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "add/remove method just inherit the value parameter name of their corresponding event.")]add {
        m_afterDrawScene = (System.EventHandler<DrawStageDrawEventArgs>)Delegate.Combine(m_afterDrawScene, value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)][SuppressMessage("Microsoft.Security", "CA2147:TransparentMethodsMustContainOnlySecurityTransparentCode")][SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "add/remove method just inherit the value parameter name of their corresponding event.")]remove {
        m_afterDrawScene = (System.EventHandler<DrawStageDrawEventArgs>)Delegate.Remove(m_afterDrawScene, value);
      }
    }
    [SpecialName]protected void raise_AfterDrawScene(object value0, DrawStageDrawEventArgs value1) {
      System.EventHandler<DrawStageDrawEventArgs> a = m_afterDrawScene;
      if (a!=null)
      a(value0, value1);
    }
    /// <summary>
    /// Notifies the application that the overlay is about to be rendered,
    /// and allows for issuing of additional 2D OpenGL graphics commands.
    /// </summary>
    private System.EventHandler<DrawStageDrawEventArgs> m_beforeDrawOverlay;
    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "add/remove method just inherit the value parameter name of their corresponding event.")]public event System.EventHandler<DrawStageDrawEventArgs> BeforeDrawOverlay {
      [MethodImpl(MethodImplOptions.Synchronized)][SuppressMessage("Microsoft.Security", "CA2147:TransparentMethodsMustContainOnlySecurityTransparentCode")][SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "add/remove method just inherit the value parameter name of their corresponding event.")]add {
        m_beforeDrawOverlay = (System.EventHandler<DrawStageDrawEventArgs>)Delegate.Combine(m_beforeDrawOverlay, value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)][SuppressMessage("Microsoft.Security", "CA2147:TransparentMethodsMustContainOnlySecurityTransparentCode")][SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "add/remove method just inherit the value parameter name of their corresponding event.")]remove {
        m_beforeDrawOverlay = (System.EventHandler<DrawStageDrawEventArgs>)Delegate.Remove(m_beforeDrawOverlay, value);
      }
    }
    [SpecialName]protected void raise_BeforeDrawOverlay(object value0, DrawStageDrawEventArgs value1) {
      System.EventHandler<DrawStageDrawEventArgs> a = m_beforeDrawOverlay;
      if (a!=null)
      a(value0, value1);
    }
    /// <summary>
    /// Notifies the application that the overlay has drawn,
    /// and allows for issuing of additional 2D OpenGL graphics commands.
    /// </summary>
    private System.EventHandler<DrawStageDrawEventArgs> m_afterDrawOverlay;
    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "add/remove method just inherit the value parameter name of their corresponding event.")][SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "add/remove method just inherit the value parameter name of their corresponding event.")]public event System.EventHandler<DrawStageDrawEventArgs> AfterDrawOverlay {
      [MethodImpl(MethodImplOptions.Synchronized)][SuppressMessage("Microsoft.Security", "CA2147:TransparentMethodsMustContainOnlySecurityTransparentCode")][SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "add/remove method just inherit the value parameter name of their corresponding event.")]add {
        m_afterDrawOverlay = (System.EventHandler<DrawStageDrawEventArgs>)Delegate.Combine(m_afterDrawOverlay, value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)][SuppressMessage("Microsoft.Security", "CA2147:TransparentMethodsMustContainOnlySecurityTransparentCode")][SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "add/remove method just inherit the value parameter name of their corresponding event.")]remove {
        m_afterDrawOverlay = (System.EventHandler<DrawStageDrawEventArgs>)Delegate.Remove(m_afterDrawOverlay, value);
      }
    }
    /// <summary>
    /// Like the other raise methods it catches nothing, so a throwing handler ends the raise and
    /// leaves later handlers uncalled.
    /// </summary>
    [SpecialName]protected void raise_AfterDrawOverlay(object value0, DrawStageDrawEventArgs value1) {
      System.EventHandler<DrawStageDrawEventArgs> a = m_afterDrawOverlay;
      if (a!=null)
      a(value0, value1);
    }
    private IOpenGLLightInitializer m_openGLLightInitializer;
    private System.Windows.Threading.DispatcherTimer m_refreshTimer;
    /// <summary>
    /// Releases only when disposing is true; a call with false does nothing here. The nested
    /// try/finally chain makes each later step run even if an earlier one throws. If more than one
    /// step throws, the exception from the step run last escapes, because an exception thrown in a
    /// finally block replaces the one in flight. Example: if m_mouseInteractorList.Dispose and
    /// m_gnomon.Dispose both throw, the caller sees the gnomon exception, and m_native is still
    /// disposed.
    /// </summary>
    [SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "This function deletes all subsequent members.")][HandleProcessCorruptedStateExceptions]protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing) {
      if (disposing) {
      try {
      // dnvq runs before any handle is released, while every part is still in place.
      dnvq();
      }
      finally {
      try {
      // Teardown order is the reverse of the field declarations: the keyboard, space-mouse and
      // mouse interactor lists, then the frame-rate display, the coordinate axes and the gnomon.
      m_keyboardInteractorList.Dispose();
      }
      finally {
      try {
      m_spaceMouseInteractorList.Dispose();
      }
      finally {
      try {
      m_mouseInteractorList.Dispose();
      }
      finally {
      try {
      m_frameRateDisplay.Dispose();
      }
      finally {
      try {
      m_coordinateAxes.Dispose();
      }
      finally {
      try {
      m_gnomon.Dispose();
      }
      finally {
      // The native wrapper goes last, after every handle, and is released even when dnvq or any
      // handle's Dispose threw.
      m_native.Dispose();
      }
      }
      }
      }
      }
      }
      }
      }
    }
    /// <summary>
    /// A second call runs the whole chain again, reaching dnvq and each part's Dispose once more.
    /// </summary>
    [SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "This function deletes all subsequent members.")][SuppressMessage("Microsoft.Usage", "CA1816:CallGCSuppressFinalizeCorrectly", Justification = "see https://msdn.microsoft.com/de-de/library/ms244737.aspx")]public void Dispose() {
      Dispose(true);
      // Reached only after Dispose(true) returns; if any step threw, finalization is not
      // suppressed for this object.
      GC.SuppressFinalize(this);
    }
    /// <summary>
    /// Raises the obsolete DrawCustomOverlay event with this viewer as sender and the shared
    /// EventArgs.Empty instance. It is a no-op when no handler is attached.
    /// </summary>
    private void OnDrawCustomOverlay() {
      DrawCustomOverlayHandler a;
      EventArgs b = EventArgs.Empty;
      a = m_drawCustomOverlay;
      if (a!=null)
      a(this, b);
    }
    /// <summary>Provides additional data for the CameraViewChanged event.</summary>
    [Obsolete("Deprecated since Release 2018.04.")]public class CameraViewChangedEventArgs : System.EventArgs {
      /// <summary>
      /// Stores the CameraView reference passed in; no copy is made here.
      /// </summary>
      [SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "The data are not owned by this class.")]private CameraView m_cameraView;
      /// <summary>
      /// Internal, so only code in this assembly can create these args; a null cameraView is stored
      /// as is.
      /// </summary>
      internal CameraViewChangedEventArgs(CameraView cameraView) {
        m_cameraView = cameraView;
      }
    }
    /// <summary>Provides additional data for the CameraChanged event.</summary>
    public class CameraChangedEventArgs : System.EventArgs {
      [SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "The data are not owned by this class.")]private Camera m_camera;
      /// <summary>
      /// Internal constructor, so only this assembly can create CameraChanged args; the camera
      /// argument is stored unchecked, null included.
      /// </summary>
      internal CameraChangedEventArgs(Camera camera) {
        m_camera = camera;
      }
    }
  }
}
