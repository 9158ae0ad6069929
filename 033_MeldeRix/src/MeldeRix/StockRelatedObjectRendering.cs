namespace MeldeRix;

using System.Collections.Generic;
using MeldeRix.CNCSimVisualization;

/// <summary>
/// Rendering of the kinematic items that have no geometry.
/// </summary>
public partial class StockRelatedObjectRendering : RenderingComponent
{
    /// <summary>
    /// Initializes a new instance of the <see cref="StockRelatedObjectRendering"/> class.
    /// </summary>
    /// <param name="data">The data.</param>
    /// <param name="params">The simulation parameters</param>
    /// <param name="mainRender">The main rendering.</param>
    public StockRelatedObjectRendering(DataProvider data, ISimStreamParameterAdapter @params, IRendering mainRender)
        : base(data, @params, mainRender)
    { }

    #region Main functionality

    /// <param name="renderingOptions"></param>
    /// <param name="transparentItems"></param>
    /// <param name="overlays"></param>
    public override void Draw(RenderingOptions renderingOptions, ICollection<RenderableItem> transparentItems, ICollection<IOverlayDrawCallback> overlays)
    {
        // Creates a renderable for every kinematic node on each draw call, without caching the
        // results between frames.
        foreach (KinematicNode node in SimulationData.Kinematics.Items)
            RenderItem(RenderableItemFactory.CreateRenderableKinematicNode(MainRendering, node), transparentItems, renderingOptions);
    }

    #endregion
}
