namespace MeldeRix;

using System.Collections.Generic;
using MeldeRix;
using MeldeRix.CNCSimVisualization;
using MeldeRix.OpenGl;
using MeldeRix.Util;

/// <summary>
/// Provides rendering methods for the standard simulation components.
/// </summary>
public abstract class SimulationRendering : RenderingComponent
{
    /// <summary>
    /// The simulation
    /// </summary>
    private ISimulation m_simulation;

    /// <summary>
    /// Initializes a new instance of the <see cref="SimulationRendering" /> class.
    /// </summary>
    /// <param name="simulation">The simulation</param>
    /// <param name="data">The simulation data.</param>
    /// <param name="params">The simulation parameters</param>
    /// <param name="mainRender">The main rendering.</param>
    internal SimulationRendering(ISimulation simulation, DataProvider data, ISimStreamParameterAdapter @params,
        IRendering mainRender)
        : base(data, @params, mainRender)
    {
        // The base has already been constructed here, so a failure releases what it acquired
        // before the exception propagates.
        try
        {
            m_simulation = simulation;
        }
        catch
        {
            base.Dispose(true);
            throw;
        }
    }

    #region Main functionality

    /// <summary>
    /// Returns the bounding box (design without tool).
    /// </summary>
    /// <returns></returns>
    public BoundingBoxf GetBoundingBox(SimulationBoundingBoxType bboxType)
    {
        // Sources that report no box are expected to leave the calculator unchanged, so a null
        // BoundingBox means nothing contributed.
        BoundingBoxCalculator calc = new BoundingBoxCalculator();
        calc.Add(GetSimulationBoundingBox(bboxType));
        bool visibleOnly = (bboxType == SimulationBoundingBoxType.VisibleGeomOnly);
        // VisibleToolpathOnly relies on the simulation box alone and skips the toolpath and
        // wireframe boxes.
        if (bboxType != SimulationBoundingBoxType.VisibleToolpathOnly)
        {
            calc.Add(GetToolpathBoundingBox(visibleOnly));
            calc.Add(GetWireframeBoundingBox(visibleOnly));
        }
        // When nothing visible has extent, falls back to the full box so the camera still has
        // something to fit; the recursive call uses All, so it recurses only once.
        if (calc.BoundingBox == null && visibleOnly)
            calc.Add(GetBoundingBox(SimulationBoundingBoxType.All));
        // Never returns null; callers get a default box when no source contributed.
        return calc.BoundingBox ?? new BoundingBoxf();
    }

    /// <summary>
    /// Returns a transformation matrix to focus the camera on a component.
    /// Depends upon <see cref="SimulationParameters.GetautoFocus()"/>.
    /// </summary>
    /// <returns></returns>
    public TransformationMatrixManaged GetFocusTransform()
    {
        // The tool focus falls back to the stock focus, and any remaining null becomes a default
        // matrix, so callers never see null.
        TransformationMatrixManaged transform = null;
        switch (SimulationParameters.GetautoFocus())
        {
            case ComponentFocus.Tool:
                transform = GetToolFocusTransform();
                if (transform == null)
                    transform = GetStockFocusTransform(null);
                break;
            case ComponentFocus.Stock:
                transform = GetStockFocusTransform(null);
                break;
            default:
                break;
        }
        if (transform == null)
            transform = new TransformationMatrixManaged();
        return transform;
    }

    /// <summary>
    /// Returns all objects that visualize the toolpath.
    /// <br/><br/>
    /// Used by color map to color toolpath by values (ex: feedrate)
    /// </summary>
    /// <returns></returns>
    public virtual IEnumerable<Geometry3dView> GetToolpath()
    {
        // Flattens the views of every backplotter into one list, in backplotter order.
        List<Geometry3dView> viewList = new List<Geometry3dView>();
        foreach (BackPlotter bp in BackPlotters)
            foreach (Geometry3dView view in bp.GetToolpath())
                viewList.Add(view);
        return viewList;
    }

    #endregion

    #region Data

    /// <summary>
    /// Gets or sets the simulation.
    /// </summary>
    public ISimulation Simulation
    {
        get { return m_simulation; }
        private set { m_simulation = value;}
    }

    #endregion

    #region Abstract methods

    /// <summary>
    /// Returns the bounding box of the visible stock.
    /// <br/><br/>
    /// Often used for fitting the camera.
    /// </summary>
    /// <returns></returns>
    public abstract BoundingBoxFromOpenGL GetVisibleStockBoundingBox(int stockId);

    /// <summary>
    /// Gets the verification backplotters.
    /// </summary>
    public abstract IEnumerable<BackPlotter> BackPlotters { get; }

    /// <summary>
    /// Return the current transform of the stock identified by its name
    /// <br/><br/>
    /// If name is null, return the machine stock
    /// </summary>
    /// <param name="stockId">name of the stock</param>
    /// <returns></returns>
    public abstract TransformationMatrixManaged GetStockTransform(string stockId);

    /// <summary>
    /// Returns a transformation matrix to focus the camera on the current toolhead position.
    /// </summary>
    /// <returns></returns>
    protected abstract TransformationMatrixManaged GetToolFocusTransform();

    /// <summary>
    /// Returns a transformation matrix to focus the camera on a stock identified by its name or on the machine stock if no name is given.
    /// </summary>
    /// <param name="stockId">name of the stock or null to select the machine stock</param>
    /// <returns></returns>
    protected abstract TransformationMatrixManaged GetStockFocusTransform(string stockId);

    /// <summary>
    /// Returns a bounding box defined by the requested box-type.
    /// </summary>
    /// <param name="bboxType">defines the bounding box that should be returned</param>
    /// <returns></returns>
    protected abstract BoundingBoxf GetSimulationBoundingBox(SimulationBoundingBoxType bboxType);

    /// <summary>
    /// Returns the bounding box around visible wireframe geometries only.
    /// <br/><br/>
    /// Another derived class may include a storage of geometries.
    /// </summary>
    /// <param name="visibleOnly">true: only consider visible geometries.</param>
    /// <returns></returns>
    protected virtual BoundingBoxf GetWireframeBoundingBox(bool visibleOnly)
    {
        // Returning null lets the caller's calculator ignore wireframes while they are hidden.
        if (visibleOnly && !SimulationParameters.GetShowWireframeGeometries())
            return null;

        BoundingBoxCalculator calc = new BoundingBoxCalculator();
        foreach (WireframeGeometry g in SimulationData.Geometries)
        {
            calc.Add(g.GetBoundingBox());
        }
        return calc.BoundingBox;
    }

    /// <summary>
    /// Returns the bounding box of all the Toolpath. Used for FitAll and FitZoom.
    /// </summary>
    /// <param name="visibleOnly">true if only visible toolpaths should be taken into account</param>
    /// <returns></returns>
    protected virtual BoundingBoxf GetToolpathBoundingBox(bool visibleOnly)
    {
        // A hidden toolpath contributes no box when only visible items count.
        if (visibleOnly && SimulationParameters.GetToolpathVis() == ComponentVisibility.Hide)
            return null;

        BoundingBoxCalculator calc = new BoundingBoxCalculator();
        foreach (BackPlotter backplot in BackPlotters)
            calc.Add(backplot.GetBoundingBox(visibleOnly));

        return calc.BoundingBox;
    }

    #endregion
}
