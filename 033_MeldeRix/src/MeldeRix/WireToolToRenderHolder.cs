/*
 * Draws the upper and lower holders of a wire-EDM tool from a shared abstract base. The base shows
 * them only for WireEDM tools with the holder setting on. It uses the milling alpha, the holder
 * colour choice and a holder mesh keyed by HolderTool. The subclasses differ in GetPosition,
 * asking the move for the upper (true) or lower (false) holder matrix, and the lower holder also
 * needs UseWireLowerHolder.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using MeldeRix.Util;
using Vector = System.Windows.Media.Media3D.Vector3D;
using OpenTK;
using OpenTK.Graphics.OpenGL;

namespace MeldeRix
{
  abstract partial class WireToolToRenderHolder : RenderableToolPartMesh
  {
    [return: MarshalAs(UnmanagedType.U1)]
     public override bool ShowToolPart()
    {
       // && binds tighter than ?:, so the whole conjunction serves as the condition.
       return m_tool.Type == UBVSToolType.WireEDM && rendering.m_paramAdapter.GetHolderVis() ? true : false;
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
      return base.rendering.ToolMeshContainer.GetHolderMeshVBO(m_tool.HolderTool);
    }
  }

  partial class WireToolToRenderUpperHolder : WireToolToRenderHolder
  {
    protected override TransformationMatrixManaged GetPosition()
    {
      // No cache here: the matrix is fetched from the move on every call.
      SimulationPosition spos = SimulationPosition;
      VerifyMove move = VerifyMoveUtil.GetMove(base.dataProvider.VerifyOperations, spos);
      return move.GetWireHolderMatrix(true);
    }
  }

  partial class WireToolToRenderLowerHolder : WireToolToRenderHolder
  {
     [return: MarshalAs(UnmanagedType.U1)]
    public override bool ShowToolPart()
    {
      return m_tool.Type == UBVSToolType.WireEDM && 
        rendering.m_paramAdapter.GetHolderVis() && 
        m_tool.UseWireLowerHolder ? true : false;
    }

    protected override TransformationMatrixManaged GetPosition()
    {
      SimulationPosition spos = SimulationPosition;
      VerifyMove move = VerifyMoveUtil.GetMove(base.dataProvider.VerifyOperations, spos);
      return move.GetWireHolderMatrix(false);
    }
  }
}
