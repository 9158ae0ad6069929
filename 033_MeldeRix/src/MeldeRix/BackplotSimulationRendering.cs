namespace MeldeRix;
using System.Collections.Generic;
using System;
using MeldeRix;
using MeldeRix.CNCSimVisualization;
using MeldeRix.OpenGl;
using MeldeRix.Util;

/// <summary>
/// Provides access to the standard SimStream components for each backplot simulation.
/// </summary>
public partial class BackplotSimulationRendering : SimulationRendering
{
    /// <summary>
    /// The simulation
    /// </summary>
    private Simulation m_simulation;

    /// <summary>
    /// The tool component
    /// </summary>
    private ToolRendering m_toolComponent;

    /// <summary>
    /// The backplotter
    /// </summary>
    private BackPlotter m_backplotter;

    /// <summary>
    /// The toolpath component
    /// </summary>
    private ToolpathRendering m_toolpathComponent;

    /// <summary>
    /// The wireframe component
    /// </summary>
    private WireframeRendering m_wireframeComponent;

    /// <summary>
    /// The fixture component
    /// </summary>
    private StockRelatedObjectRendering m_fixtureComponent;

    private SimulationPosition m_previousSimulationPosition;

    private TransformationMatrixManaged m_cachedRotationMatrix = null;


    /// <summary>
    /// Gets the verification backplotters.
    /// </summary>
    public override IEnumerable<BackPlotter> BackPlotters {
        get
        {
            // Always a new one-item list that wraps the single backplotter, and that item is null
            // after disposal.
            List<BackPlotter> ret = new List<BackPlotter>(1);
            ret.Add(m_backplotter);
            return ret;
        }
    }

    #region Main implementation

    /// <param name="disposing"></param>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            try
            {
                // finally makes sure the base is disposed even if releasing the backplotter
                // throws.
                ReleaseManagedResources();
            }
            finally
            {
                base.Dispose(true);
            }
        }
        else
        {
            base.Dispose(false);
        }
    }

    private void ReleaseManagedResources()
    {
        // Setting the field to null makes a repeated release call do nothing.
        if (m_backplotter != null)
            m_backplotter.Dispose();
        m_backplotter = null;
    }

    /// <param name="bboxType"></param>
    /// <returns></returns>
    protected override BoundingBoxf GetSimulationBoundingBox(SimulationBoundingBoxType bboxType)
    {
        return m_simulation.GetBoundingBox(bboxType);
    }

    /// <summary>
    /// Return the current transform of the stock identified by its name, or of the first stock if no name is given.
    /// </summary>
    /// <param name="stockId">name of the stock</param>
    /// <returns>The current transform of the stock.</returns>
    public override TransformationMatrixManaged GetStockTransform(string stockId)
    {
        // Without a current position, the user's default stock position is returned.
        if (m_simulation.CurrentPosition != null)
        {
            SimulationPosition simulationPosition = m_simulation.CurrentPosition;
            foreach (KeyValuePair<LatheComponents, TransformationMatrixManaged> pair in VerifyMoveUtil.GetMove(SimulationData.VerifyOperations, simulationPosition).MachinePosition)
            {
                // A null stockId matches the first entry; otherwise it is compared with the enum
                // name of the LatheComponents key.
                if (stockId != null && !stockId.Equals(Enum.GetName(typeof(LatheComponents), pair.Key)))
                    continue;
                return pair.Value;
            }
        }
        // Also reached when no machine position entry matches stockId.
        return ManagedConverters.Cast(SimulationData.DefaultStockPosition);
    }

    /// <returns></returns>
    protected override TransformationMatrixManaged GetToolFocusTransform()
    {
        // This checks the SimulationPosition member, but the move is read from
        // m_simulation.CurrentPosition.
        if (SimulationPosition != null)
        {
            SimulationPosition simulationPosition = m_simulation.CurrentPosition;
            VerifyMove move = VerifyMoveUtil.GetMove(SimulationData.VerifyOperations, simulationPosition);
            TransformationMatrixManaged toolPosition = move.GetToolMatrix();
            // Focus is the WCS multiplied by the inverse of the tool matrix, so the tool ends up
            // at the WCS origin.
            return ManagedConverters.Cast(SimulationData.Wcs) * toolPosition.Inverted();
        }
        return null;
    }

    /// <summary>
    /// Find the correct stock model from the calculated stock models of each stock. Search for the requested name
    /// </summary>
    /// <param name="stockId">name of the stock</param>
    /// <returns></returns>
    protected override TransformationMatrixManaged GetStockFocusTransform(string stockId)
    {
        // Same form as the tool focus: the WCS multiplied by the inverse of the stock transform.
        return ManagedConverters.Cast(SimulationData.Wcs) * GetStockTransform(stockId).Inverted();
    }


    #endregion
}
