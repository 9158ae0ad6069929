/*
 * Draws the single holder of a block drill tool, which the factory creates once per tool rather
 * than once per drill. Unlike the per-drill parts, it takes the move's plain tool matrix, caches
 * it until the simulation position changes, and looks up its mesh by the tool's BlockDrillHolder.
 * Visibility follows the shared render check plus the holder setting. The colour is the received
 * holder colour or the milling holder setting.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using MeldeRix.Util;
using Vector = System.Windows.Media.Media3D.Vector3D;


namespace MeldeRix
{
  partial class RenderableBlockDrillHolderMesh : RenderableMesh, RenderableToolUtil.IRenderableToolPart
  {
    /// <summary>
    /// The whole tool with metadata rather than one drill, since the holder is placed by the tool
    /// matrix and needs no drill index.
    /// </summary>
    private ToolWithMetaData m_tool;

    private TransformationMatrixManaged m_cachedPosition;
    private SimulationPosition m_previousSimulationPosition;

    protected override TransformationMatrixManaged GetPosition()
    {
      if (m_previousSimulationPosition == null || (!m_previousSimulationPosition.Equals(SimulationPosition)))
      {
        SimulationPosition spos = SimulationPosition;
        VerifyMove move = VerifyMoveUtil.GetMove(base.dataProvider.VerifyOperations, spos);

        // A move without MoveData keeps the last matrix, but the position is still recorded below.
        if (move.MoveData.HasValue)
        {
          m_cachedPosition = move.GetToolMatrix();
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
      return base.rendering.m_paramAdapter.GetHolderVis();
    }

    protected override float GetAlpha()
    {
      return base.rendering.m_paramAdapter.GetMillingToolAlpha();
    }

    protected override System.Drawing.Color GetColor()
    {
      System.Drawing.Color receivedColor;
      if (base.rendering.m_paramAdapter.ShouldUseReceivedColors())
        receivedColor = m_tool.ToolInfo.HolderColor;
      else
        receivedColor = base.rendering.m_paramAdapter.GetMillingHolderColor();
      return receivedColor;
    }

    protected override MeshRenderer GetMeshRenderer()
    {
      return base.rendering.ToolMeshContainer.GetHolderMeshVBO(m_tool.BlockDrillHolder);
    }
  }
}
