namespace MeldeRix;

using MeldeRix.CNCSimVisualization;

/// <summary>
/// Rendering component for the tool; it holds no state of its own beyond the base.
/// </summary>
public partial class ToolRendering : RenderingComponent
{
    #region Main implementation

    /// <summary>
    /// Initializes a new instance of the <see cref="ToolRendering"/> class.
    /// </summary>
    /// <param name="data">The data.</param>
    /// <param name="params">The simulation parameters</param>
    public ToolRendering(DataProvider data, ISimStreamParameterAdapter @params, IRendering mainRender)
        : base(data, @params, mainRender)
    { }

    #endregion
}
