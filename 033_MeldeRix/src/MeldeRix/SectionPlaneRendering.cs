/*
 * Keeps a front and a back pickable section plane and a plane size for each stock key of the
 * simulation. UpdatePickingObjects creates a key's plane pair once and copies both definitions
 * from the parameters on every call. It stores a size only when none exists and the stock is not
 * empty, and drops the size once the stock becomes empty.
 */
namespace MeldeRix;

using System.Collections.Generic;
using MeldeRix.CNCSimVisualization;
using MeldeRix.Util;
using MeldeRix.WrappingClasses;

public partial class SectionPlaneRendering : RenderingComponent
{
    /// <summary>
    /// Members.
    /// </summary>
    private Dictionary<int, Pair<PickableSectionPlane,PickableSectionPlane>> m_sectionPlanePickObjects;
    /// <summary>
    /// The stored diagonal stays until the stock turns empty, so later mesh changes do not resize
    /// the plane.
    /// </summary>
    private Dictionary<int, float> m_planeSizes;
    private Simulation m_simulation;
    private readonly Dictionary<int, BoundingBoxf> m_cachedStockBoundingBoxes;

    public SectionPlaneRendering(DataProvider data, Simulation simulation, ISimStreamParameterAdapter @params, IRendering mainRender)
        : base(data, @params, mainRender)
    {
        // Initialize
        m_sectionPlanePickObjects = new Dictionary<int, Pair<PickableSectionPlane,PickableSectionPlane>>();
        m_planeSizes = new Dictionary<int, float>();
        m_simulation = simulation;
        m_cachedStockBoundingBoxes = new Dictionary<int, BoundingBoxf>();
    }

    /// <summary>
    /// Update section plane pickable objects based on section plane definitions
    /// </summary>
    private void UpdatePickingObjects()
    {
        // Ensure plane picking objects are there
        foreach (KeyValuePair<int, Stock> kvp in m_simulation.Stocks)
        {
            // Existing pairs are kept as they are, so their pick objects survive repeated updates.
            if (!m_sectionPlanePickObjects.ContainsKey(kvp.Key))
            {
                Pair<PickableSectionPlane, PickableSectionPlane> newPair;
                newPair = new Pair<PickableSectionPlane,PickableSectionPlane>(new PickableSectionPlane(), new PickableSectionPlane());
                newPair.First.StockId = kvp.Key;
                newPair.First.IsPrimary = true;
                newPair.Second.StockId = kvp.Key;
                newPair.Second.IsPrimary = false;
                m_sectionPlanePickObjects[kvp.Key] = newPair;
            }

            // Update section plane definition
            var definitions = SimulationParameters.GetSectionPlanes(kvp.Key);
            // Definitions are reassigned for existing pairs too, so parameter changes reach the
            // pick objects.
            var frontDefinition = definitions.First;
            m_sectionPlanePickObjects[kvp.Key].First.Definition = frontDefinition;
            var backDefinition = definitions.Second;
            m_sectionPlanePickObjects[kvp.Key].Second.Definition = backDefinition;

            // Check if we have a stock mesh and calculate plane size
            if (!m_planeSizes.ContainsKey(kvp.Key) && !kvp.Value.IsEmpty)
            {
                Meshf stockMesh = null;
                // The kinematic stock mesh is used only for non-IOF data that holds this key;
                // otherwise the mesh is read under the simulation's critical section.
                if (SimulationData.IOFFlavour == false && SimulationData.Kinematics.Stocks.ContainsKey((LatheComponents)kvp.Key))
                {
                    stockMesh = SimulationData.Kinematics.Stocks[((LatheComponents)kvp.Key)];
                }
                else
                {
                    // If the lock is not acquired, the mesh stays null and no size is stored, so
                    // the next call retries.
                    using (AutoCriticalSectionTry acst = new AutoCriticalSectionTry(m_simulation.GetCriticalSection()))
                    {
                        if (acst.AcquiredLock())
                            stockMesh = kvp.Value.GetMesh();
                    }
                }
                // A 3 by 4 by 12 bounding box gives a diagonal of 13.
                if (stockMesh != null)
                    m_planeSizes[kvp.Key] = ((MeshWithBoundingBox)stockMesh).BoundingBox.Diagonal;
            }
            else if (m_planeSizes.ContainsKey(kvp.Key) && kvp.Value.IsEmpty)
                m_planeSizes.Remove(kvp.Key);
        }
    }
}
