namespace MeldeRix;

using System.Collections.Generic;
using MeldeRix.CNCSimVisualization;
using MeldeRix.Util;
using MeldeRix.OpenGl;

/// <summary>
/// Keeps one renderer per wireframe geometry, with an initialization flag and a choice of whether a
/// dynamic stock position is used.
/// </summary>
public partial class WireframeRendering : RenderingComponent
{
    /// <summary>
    /// Members
    /// </summary>
    private List<WireframeGeometryRenderer> m_renderers;
    private bool m_isInitialized;
    private bool m_useDynamicStockPosition;

    /// <summary>
    /// Initializes a new instance of the <see cref="WireframeRendering"/> class.
    /// </summary>
    /// <param name="data">The data.</param>
    /// <param name="params">The simulation parameters</param>
    /// <param name="useDynamicStockPosition">if set to <c>true</c> [use dynamic stock position].</param>
    public WireframeRendering(DataProvider data, ISimStreamParameterAdapter @params, IRendering mainRender, bool useDynamicStockPosition)
        : base(data, @params, mainRender)
    {
        m_renderers = new List<WireframeGeometryRenderer>();
        m_isInitialized = false;
        // Stored as given; it decides whether wireframes follow the dynamic stock position.
        m_useDynamicStockPosition = useDynamicStockPosition;
    }

}
