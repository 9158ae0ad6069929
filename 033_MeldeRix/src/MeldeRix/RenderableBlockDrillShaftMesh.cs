/*
 * Draws the shaft of one drill in a block drill tool. Its position, visibility and colour logic
 * match the arbor and flute parts. It uses a per-drill matrix from GetBlockDrillMatrix cached
 * against SimulationPosition, hides itself through the shared render check, and chooses between
 * the tool's received shaft colour and the milling shaft setting. Only the visibility setting, the
 * colour source and the mesh lookup differ.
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
  partial class RenderableBlockDrillShaftMesh : RenderableMesh, RenderableToolUtil.IRenderableToolPart
  {
    BlockDrillTool m_tool;
    int m_index;
    /// <summary>
    /// Supplies ToolInfo for the received shaft colour, while m_tool supplies the key for the mesh
    /// lookup.
    /// </summary>
    ToolWithMetaData m_bigTool;

    private TransformationMatrixManaged m_cachedPosition;
    private SimulationPosition m_previousSimulationPosition;

    protected override TransformationMatrixManaged GetPosition()
    {
      if (m_previousSimulationPosition == null || (!m_previousSimulationPosition.Equals(SimulationPosition)))
      {
        SimulationPosition spos = SimulationPosition;
        VerifyMove move = VerifyMoveUtil.GetMove(base.dataProvider.VerifyOperations, spos);

        if (move.MoveData.HasValue)
        {
          int index = m_index;
          // Both the operation and the move come from the current position, and m_index then
          // selects this drill within the block.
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
      return base.rendering.m_paramAdapter.GetShaftVis();
    }

    protected override float GetAlpha()
    {
      return base.rendering.m_paramAdapter.GetMillingToolAlpha();
    }

    protected override System.Drawing.Color GetColor()
    {
      System.Drawing.Color receivedColor;
      if (base.rendering.m_paramAdapter.ShouldUseReceivedColors())
        receivedColor = m_bigTool.ToolInfo.ShaftColor;
      else
        receivedColor = base.rendering.m_paramAdapter.GetMillingShaftColor();
      return receivedColor;
    }

    protected override MeshRenderer GetMeshRenderer()
    {
      return base.rendering.ToolMeshContainer.GetShaftMeshVBO(m_tool.Tool);
    }
  }
}
