namespace MeldeRix;

using System;

/// <summary>
/// Carries the simulation rendering that an event refers to.
/// </summary>
public class SimulationRenderingEventArgs : EventArgs
{
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="SimulationRenderingEventArgs"/> class.
    /// </summary>
    /// <param name="simulationRendering">The simulation component.</param>
    public SimulationRenderingEventArgs(SimulationRendering simulationRendering)
    {
        m_simulationRendering = simulationRendering;
    }

    #endregion

    #region Properties

    public SimulationRendering SimulationRendering
    {
        get { return m_simulationRendering; }
    }

    #endregion

    #region Members

    private SimulationRendering m_simulationRendering;

    #endregion
}
