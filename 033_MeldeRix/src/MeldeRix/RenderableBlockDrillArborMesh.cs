/*
 * Draws the arbor of one drill in a block drill tool. GetPosition turns the current simulation
 * position into this drill's matrix through VerifyMoveUtil.GetBlockDrillMatrix and caches it until
 * the position changes. GetVisibility hides the part unless the shared render check passes, and
 * that check calls back ShowToolPart, which reads the arbor setting. The colour comes either from
 * the tool's received ToolInfo or from the milling arbor setting.
 */
using System;
using System.Runtime.InteropServices;
using OpenTK.Graphics.OpenGL;
using OpenTK;
using MeldeRix.Util;
using Vector = System.Windows.Media.Media3D.Vector3D;

namespace MeldeRix
{
  partial class RenderableBlockDrillArborMesh : RenderableMesh, RenderableToolUtil.IRenderableToolPart
  {
    private BlockDrillTool m_tool;
    private ToolWithMetaData m_bigTool;
    /// <summary>
    /// Key of this drill in the tool's BlockDrillTools, passed to GetBlockDrillMatrix to pick this
    /// drill's matrix within the block.
    /// </summary>
    private int m_index;

    private TransformationMatrixManaged m_cachedPosition;
    private SimulationPosition m_previousSimulationPosition;

    protected override TransformationMatrixManaged GetPosition()
    {

      if (m_previousSimulationPosition == null || (!m_previousSimulationPosition.Equals(SimulationPosition)))
      {
        SimulationPosition spos = SimulationPosition;
        VerifyMove move = VerifyMoveUtil.GetMove(base.dataProvider.VerifyOperations, spos);

        // With no MoveData the old matrix is kept, which is null before any move had data. The
        // position is still recorded, so nothing is recomputed until the position changes.
        if (move.MoveData.HasValue)
        {
          int index = m_index;
          VerifyOperation op = base.dataProvider.VerifyOperations[SimulationPosition.OperationIndex];
          m_cachedPosition = VerifyMoveUtil.GetBlockDrillMatrix(op, move, index);
        }

        m_previousSimulationPosition = SimulationPosition;
      }
      return m_cachedPosition;
    }

    public override ComponentVisibility GetVisibility()
    {
      if (!RenderableToolUtil.ShouldToolPartBeRendered(base.dataProvider.VerifyOperations, SimulationPosition, (this)))
        return ComponentVisibility.Hidden;
      return base.rendering.m_paramAdapter.GetTool();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool ShowToolPart()
    {
      return base.rendering.m_paramAdapter.GetArborVis();
    }

    protected override float GetAlpha()
    {
      return base.rendering.m_paramAdapter.GetMillingToolAlpha();
    }

    protected override System.Drawing.Color GetColor()
    {
      System.Drawing.Color receivedColor;
      if (base.rendering.m_paramAdapter.ShouldUseReceivedColors())
        receivedColor = m_bigTool.ToolInfo.ArborColor;
      else
        receivedColor = base.rendering.m_paramAdapter.GetMillingArborColor();
      return receivedColor;
    }

    protected override MeshRenderer GetMeshRenderer()
    {
      return base.rendering.ToolMeshContainer.GetArborMeshVBO(m_tool.Tool);
    }
  }
}
