/*
 * Abstract base for renderables whose native side calls back through the On methods. Each callback
 * turns its native arguments into managed ones, calls the overridable managed method, and writes
 * any result into native memory supplied by the caller. GC.KeepAlive then holds this object until
 * the call ends. Subclasses supply Context and RenderableRootNode, and Dispose releases the native
 * renderable owner.
 */
using System;

using System.Runtime.InteropServices;
using CNCSimVisualization = MeldeRix.CNCSimVisualization;

using PickingInfo = MeldeRix.CNCSimVisualization.PickingInfo;
using PickingVisibility = MeldeRix.CNCSimVisualization.PickingVisibility;

namespace MeldeRix.Visualization
{
  public abstract partial class RenderableBase : IDisposable
  {
    private protected readonly MeldeRix.detail.RenderableNativeOwner m_native;

    public abstract Context Context {
      get;
    }
    public abstract Node RenderableRootNode {
      get;
    }
    
    /// <summary>
    /// Exposed read-only; callers cannot replace the handler through this property.
    /// </summary>
    private System.Func<CNCSimVisualization.PickingInfo, bool> m_pickingHandler;
    
    public System.Func<CNCSimVisualization.PickingInfo, bool> PickingHandler
    {
      get {
        return m_pickingHandler;
      }
    }
    
    private CNCSimVisualization.PickingVisibility m_pickingVisibility;

    public CNCSimVisualization.PickingVisibility PickingVisibility
    {
      get {
        return m_pickingVisibility;
      }
      set {
        m_pickingVisibility = value;
      }
    }

    /// <summary>
    /// Defaults to the visual box, so clipping uses the same bounds unless a subclass overrides
    /// this.
    /// </summary>
    public virtual BoundingBoxf GetClippingBoundingBox()
    {
      return GetVisualBoundingBox();
    }
    
    /// <summary>
    /// Empty by default; OnUpdateBeforeDraw calls it with arguments converted from native.
    /// </summary>
    public virtual void UpdateBeforeDraw(UpdateEventArgs context)
    {
    }
    
    /// <summary>
    /// Casts the managed enum to the native one by numeric value, so both enums must keep the same
    /// member values.
    /// </summary>
    protected mw.Visualization.PickingVisibility OnPickingVisibilityGet()
    {
      CNCSimVisualization.PickingVisibility visibility = m_pickingVisibility;
      GC.KeepAlive(this);
      return (mw.Visualization.PickingVisibility)visibility;
    }
    
    /// <summary>
    /// Computes the managed bounds first, then passes the caller's native box to Module1.csna and
    /// to Module1.bmoz with those bounds, and returns the same pointer it received.
    /// </summary>
    protected unsafe cadcam.NativeBoundingBox* OnGetVisualBoundingBox(cadcam.NativeBoundingBox* box)
    {
      MeldeRix.Visualization.BoundingBoxf bounds = GetVisualBoundingBox();
      Module1.csna(box);
      Module1.bmoz(box, bounds);
      GC.KeepAlive(this);
      return box;
    }
    
    protected unsafe cadcam.NativeBoundingBox* OnGetPotentialBoundingBox(cadcam.NativeBoundingBox* box)
    {
      MeldeRix.Visualization.BoundingBoxf bounds = GetPotentialBoundingBox();
      Module1.csna(box);
      Module1.bmoz(box, bounds);
      GC.KeepAlive(this);
      return box;
    }
    
    /// <summary>
    /// Goes through the virtual GetClippingBoundingBox, so overrides take effect on the native side
    /// as well.
    /// </summary>
    protected unsafe cadcam.NativeBoundingBox* OnGetClippingBoundingBox(cadcam.NativeBoundingBox* box)
    {
      MeldeRix.Visualization.BoundingBoxf bounds = GetClippingBoundingBox();
      Module1.csna(box);
      Module1.bmoz(box, bounds);
      GC.KeepAlive(this);
      return box;
    }
    
    /// <summary>
    /// Module1.boyi fills managedContext from the native pointer before Initialize receives it.
    /// </summary>
    protected unsafe void OnInitialize(NativeLayouts.NativeContext* context)
    {
      Context managedContext = null;
      Module1.boyi(ref managedContext, context);
      Initialize(managedContext);
      GC.KeepAlive(this);
    }

    protected unsafe void OnUpdateBeforeDraw(mw.Visualization.UpdateEventArgs* eventArgs)
    {
      UpdateEventArgs arguments = null;
      Module1.cmvb(ref arguments, eventArgs);
      UpdateBeforeDraw(arguments);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Asks the native owner rather than keeping a managed flag.
    /// </summary>
    public bool IsDisposed {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool val = m_native.IsDisposed();
        GC.KeepAlive(this);
        return val;
      }
    }
    
    public void ReservedRenderableHook()
    {
    }
    
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        m_native.Dispose();
      }
    }
    
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }
}
