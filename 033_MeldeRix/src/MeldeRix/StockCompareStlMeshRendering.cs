namespace MeldeRix;

using MeldeRix.CNCSimVisualization;

/// <summary>
/// Renders a mesh for the stock comparison using the verifier that is passed in.
/// </summary>
public partial class StockCompareStlMeshRendering : RenderingComponent
{
    private MultiVerifier m_verify;

    private MeshRenderer m_renderer;

    /// <summary>
    /// Initializes a new instance of the <see cref="StockCompareStlMeshRendering"/> class.
    /// </summary>
    /// <param name="data">The data.</param>
    /// <param name="params">The simulation parameters</param>
    /// <param name="mainRendering">The main rendering.</param>
    /// <param name="verify">The verify.</param>
    public StockCompareStlMeshRendering(DataProvider data, ISimStreamParameterAdapter @params, IRendering mainRendering,
        MultiVerifier verify)
        : base(data, @params, mainRendering)
    {
        // The renderer is not created here, so it stays null after construction.
        m_verify = verify;
    }
}
