namespace MeldeRix;

using MeldeRix.CNCSimVisualization;
using MeldeRix.Util;
using System.Collections.Generic;

/// <summary>
/// Draws a single backplotter's toolpath and asks for another frame when the backplotter reports
/// that it needs one.
/// </summary>
public class ToolpathRendering : RenderingComponent
{
    private BackPlotter m_backplotter;
    private bool m_ignoreVisibility;

    /// <summary>
    /// Initializes a new instance of the <see cref="ToolpathRendering"/> class.
    /// </summary>
    /// <param name="data"></param>
    /// <param name="params">The simulation parameters</param>
    /// <param name="mainRender"></param>
    /// <param name="backplot"></param>
    public ToolpathRendering(DataProvider data, ISimStreamParameterAdapter @params, IRendering mainRender, BackPlotter backplot, bool ignoreVisibility)
        : base(data, @params, mainRender)
    {
        m_backplotter = backplot;
        m_ignoreVisibility = ignoreVisibility;
    }

    /// <param name="renderingOptions"></param>
    /// <param name="transparentItems"></param>
    /// <param name="overlays"></param>
    public override void Draw(RenderingOptions renderingOptions, ICollection<RenderableItem> transparentItems, ICollection<IOverlayDrawCallback> overlays)
    {
        // ignoreVisibility forces drawing even when the toolpath visibility setting is Hide.
        if (m_ignoreVisibility || SimulationParameters.GetToolpathVis() != ComponentVisibility.Hide)
        {
            // A true result from the backplotter triggers another redraw through the broadcaster.
            if (m_backplotter.Draw(renderingOptions))
                MainRendering.Broadcaster.TriggerRedrawRequired();
        }
    }

    public override void FreeResources()
    {
        base.FreeResources();
    }
}
