/*
 * Draws lathe tool parts through an abstract base and the holder and inserter parts that derive
 * from it. The base shows parts only for Lathe tools, uses the lathe alpha, and caches the move's
 * tool matrix until SimulationPosition changes. Each subclass ANDs the base type check with its
 * own visibility setting and supplies its colour and mesh. The inserter takes its mesh from the
 * flute store and its received colour from CuttingPartColor.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using MeldeRix.Util;
using OpenTK;
using OpenTK.Graphics.OpenGL;


namespace MeldeRix
{
  abstract partial class RenderableLatheToolPartMesh : RenderableToolPartMesh
  {
    private TransformationMatrixManaged m_cachedPosition;
    private SimulationPosition m_previousSimulationPosition;

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool ShowToolPart()
    {
      return m_tool.Type == UBVSToolType.Lathe ? true : false;
    }

    protected override float GetAlpha()
    {
      return base.rendering.m_paramAdapter.GetLatheToolAlpha();
    }

    protected override TransformationMatrixManaged GetPosition()
    {
      // Recomputed only when the position differs from the last one seen. A move lacking MoveData
      // leaves the earlier matrix in place.
      if (m_previousSimulationPosition == null || (!m_previousSimulationPosition.Equals(SimulationPosition)))
      {
        SimulationPosition spos = SimulationPosition;
        VerifyMove move = VerifyMoveUtil.GetMove(base.dataProvider.VerifyOperations, spos);

        if (move.MoveData.HasValue)
        {
          m_cachedPosition = move.GetToolMatrix();
        }

        m_previousSimulationPosition = SimulationPosition;
      }
      return m_cachedPosition;
    }
  }

  partial class RenderableLatheToolHolderMesh : RenderableLatheToolPartMesh
  {
     [return: MarshalAs(UnmanagedType.U1)]
    public override bool ShowToolPart()
    {
      // The base type check runs first, so for non-lathe tools the turning holder setting is not
      // read.
      return base.ShowToolPart() && (base.rendering.m_paramAdapter.GetHolderTurningVis() ? true : false);
    }

    protected override System.Drawing.Color GetColor()
    {
      System.Drawing.Color receivedColor;
      if (base.rendering.m_paramAdapter.ShouldUseReceivedColors())
        receivedColor = m_tool.ToolInfo.HolderColor;
      else
        receivedColor = base.rendering.m_paramAdapter.GetLatheHolderColor();
      return receivedColor;
    }

    protected override MeshRenderer GetMeshRenderer()
    {
      return base.rendering.ToolMeshContainer.GetHolderMeshVBO(m_tool.aTool);
    }
  }

  partial class RenderableLatheToolInserterMesh : RenderableLatheToolPartMesh
  {
    [return: MarshalAs(UnmanagedType.U1)]
     public override bool ShowToolPart()
    {
      return base.ShowToolPart() && (base.rendering.m_paramAdapter.GetInserterVis() ? true : false);
    }

    protected override System.Drawing.Color GetColor()
    {
      System.Drawing.Color receivedColor;
      if (base.rendering.m_paramAdapter.ShouldUseReceivedColors())
        receivedColor = m_tool.ToolInfo.CuttingPartColor;
      else
        receivedColor = base.rendering.m_paramAdapter.GetLatheInserterColor();
      return receivedColor;
    }

    protected override MeshRenderer GetMeshRenderer()
    {
      return base.rendering.ToolMeshContainer.GetFluteMeshVBO(m_tool.aTool);
    }

    public override void Draw(RenderingOptions renderingOptions)
    {
      // Drawing goes through RenderableToolPartMesh.Draw, which turns off two-sided lighting for
      // the call and restores it afterwards.
      base.Draw(renderingOptions);
    }
  }
}
