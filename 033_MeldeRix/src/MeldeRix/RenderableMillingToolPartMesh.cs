/*
 * Draws the holder, arbor, shaft and flute of milling tools through an abstract base and four
 * subclasses. The base does the tool type check, uses the milling alpha and caches the move's tool
 * matrix per simulation position. Each subclass combines that check with its own part setting,
 * picks the received ToolInfo colour or the configured milling colour, and looks up its mesh by
 * the tool's aTool. The factory adds these four parts to every tool that is not a block drill, so
 * the type check is what keeps them out of lathe and wire views.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using MeldeRix.Util;

namespace MeldeRix
{
  abstract partial class RenderableMillingToolPartMesh : RenderableToolPartMesh
  {
    private TransformationMatrixManaged m_cachedPosition;
    private SimulationPosition m_previousSimulationPosition;

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool ShowToolPart()
    {
      // Milling parts are shown only for Milling and MillTurn tools; other types hide them even
      // when their part setting is on.
      return m_tool.Type == UBVSToolType.Milling || m_tool.Type == UBVSToolType.MillTurn ? true : false;
    }

    protected override float GetAlpha()
    {
      return base.rendering.m_paramAdapter.GetMillingToolAlpha();
    }

    protected override TransformationMatrixManaged GetPosition()
    {
      // The first call, or any change of SimulationPosition, recomputes the matrix; an equal
      // position reuses it.
      if (m_previousSimulationPosition == null || (!m_previousSimulationPosition.Equals(SimulationPosition)))
      {
        SimulationPosition spos = SimulationPosition;
        VerifyMove move = VerifyMoveUtil.GetMove(base.dataProvider.VerifyOperations, spos);

        // Without MoveData the earlier matrix is kept, and the position is still recorded, so the
        // same position is not retried.
        if (move.MoveData.HasValue)
        {
          m_cachedPosition = move.GetToolMatrix();
        }

        m_previousSimulationPosition = SimulationPosition;
      }
      return m_cachedPosition;
    }
  }

  partial class RenderableMillingToolHolderMesh : RenderableMillingToolPartMesh
  {
    public RenderableMillingToolHolderMesh(DataProvider dataProvider, IRendering rendering, ToolWithMetaData tool)
      : base (dataProvider, rendering, tool) {}

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool ShowToolPart()
    {
      // Both must hold: the tool is Milling or MillTurn, and the holder setting is on. The setting
      // is read only after the type check passes.
      return base.ShowToolPart() && (base.rendering.m_paramAdapter.GetHolderVis() ? true : false);
    }

    protected override System.Drawing.Color GetColor()
    {
      System.Drawing.Color receivedColor;
      // With received colours on, the tool's own ToolInfo holder colour takes precedence over the
      // milling holder setting.
      if (base.rendering.m_paramAdapter.ShouldUseReceivedColors())
        receivedColor = m_tool.ToolInfo.HolderColor;
      else
        receivedColor = base.rendering.m_paramAdapter.GetMillingHolderColor();
      return receivedColor;
    }

    protected override MeshRenderer GetMeshRenderer()
    {
      return base.rendering.ToolMeshContainer.GetHolderMeshVBO(m_tool.aTool);
    }
  }

  partial class RenderableMillingToolArborMesh : RenderableMillingToolPartMesh
  {
     [return: MarshalAs(UnmanagedType.U1)] 
    public override bool ShowToolPart()
    {
      // The arbor setting applies only after the tool type check, so a lathe tool with arbors
      // switched on still hides this part.
      return base.ShowToolPart() && (base.rendering.m_paramAdapter.GetArborVis() ? true : false);
    }

    protected override System.Drawing.Color GetColor()
    {
      System.Drawing.Color receivedColor;
      if (base.rendering.m_paramAdapter.ShouldUseReceivedColors())
        receivedColor = m_tool.ToolInfo.ArborColor;
      else
        receivedColor = base.rendering.m_paramAdapter.GetMillingArborColor();
      return receivedColor;
    }

    protected override MeshRenderer GetMeshRenderer()
    {
      return base.rendering.ToolMeshContainer.GetArborMeshVBO(m_tool.aTool);
    }
  }

  partial class RenderableMillingToolShaftMesh : RenderableMillingToolPartMesh
  {
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool ShowToolPart()
    {
      // RenderableToolUtil.ShouldToolPartBeRendered calls this method through the part interface,
      // after its own operation and move checks.
      return base.ShowToolPart() && (base.rendering.m_paramAdapter.GetShaftVis() ? true : false);
    }

    protected override System.Drawing.Color GetColor()
    {
      System.Drawing.Color receivedColor;
      if (base.rendering.m_paramAdapter.ShouldUseReceivedColors())
        receivedColor = m_tool.ToolInfo.ShaftColor;
      else
        receivedColor = base.rendering.m_paramAdapter.GetMillingShaftColor();
      return receivedColor;
    }

    protected override MeshRenderer GetMeshRenderer()
    {
      return base.rendering.ToolMeshContainer.GetShaftMeshVBO(m_tool.aTool);
    }
  }

  partial class RenderableMillingToolFluteMesh : RenderableMillingToolPartMesh
  {
     [return: MarshalAs(UnmanagedType.U1)]
    public override bool ShowToolPart()
    {
      return base.ShowToolPart() && (base.rendering.m_paramAdapter.GetFluteVis() ? true : false);
    }

    protected override System.Drawing.Color GetColor()
    {
      System.Drawing.Color receivedColor;
      if (base.rendering.m_paramAdapter.ShouldUseReceivedColors())
        receivedColor = m_tool.ToolInfo.CuttingPartColor;
      else
        receivedColor = base.rendering.m_paramAdapter.GetMillingFluteColor();
      return receivedColor;
    }

    protected override MeshRenderer GetMeshRenderer()
    {
      // The flute mesh is looked up by the same aTool key as the other three milling parts.
      return base.rendering.ToolMeshContainer.GetFluteMeshVBO(m_tool.aTool);
    }
  }
}
