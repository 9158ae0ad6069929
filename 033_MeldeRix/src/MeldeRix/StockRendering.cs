namespace MeldeRix;

using System.Collections.Generic;
using MeldeRix.CNCSimVisualization;
using MeldeRix.Util;

/// <summary>
/// Holds the renderable items and abstract renderers that draw the stocks of the verifier.
/// </summary>
public partial class StockRendering : RenderingComponent
{
    private MultiVerifier m_verify;

    private Dictionary<LatheComponents, RenderableItem> m_renderableItems;
    private List<SimStreamAbstractRenderer> m_abstractRenderers;

    private Simulation m_simulation;

    /// <summary>
    /// Initializes a new instance of the <see cref="StockRendering" /> class.
    /// </summary>
    /// <param name="data">The data.</param>
    /// <param name="params">The simulation parameters</param>
    /// <param name="mainRender">The main render.</param>
    /// <param name="verify">The verify.</param>
    public StockRendering(DataProvider data, ISimStreamParameterAdapter @params, IRendering mainRender, MultiVerifier verify, Simulation simulation)
        : base(data, @params, mainRender)
    {
        m_verify = verify;
        m_renderableItems = new Dictionary<LatheComponents, RenderableItem>();
        m_abstractRenderers = new List<SimStreamAbstractRenderer>();
        m_simulation = simulation;
    }

    #region Other implementation

    /// <summary>
    /// Returns the abstract renderer. Is used to draw each stock on a stockview object.
    /// </summary>
    /// <returns></returns>
    public IEnumerable<SimStreamAbstractRenderer> GetAbstractRenderers()
    {
        // Returns the live list, not a copy, so later changes are visible to callers.
        return m_abstractRenderers;
    }
    #endregion
}
