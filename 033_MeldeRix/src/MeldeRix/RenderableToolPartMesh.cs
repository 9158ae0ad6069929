/*
 * Abstract base for the lathe, milling and wire tool parts. It holds the tool, leaves ShowToolPart
 * to subclasses, and routes visibility through the shared render check.
 */
using System.Runtime.InteropServices;
using Vector = System.Windows.Media.Media3D.Vector3D;
using OpenTK.Graphics.OpenGL;
using OpenTK;
using MeldeRix.Util;

namespace MeldeRix
{
  abstract partial class RenderableToolPartMesh : RenderableMesh, RenderableToolUtil.IRenderableToolPart
  {
    protected ToolWithMetaData m_tool;

    [return: MarshalAs(UnmanagedType.U1)]
    public abstract bool ShowToolPart();

    public override ComponentVisibility GetVisibility()
    {
      if (!RenderableToolUtil.ShouldToolPartBeRendered(base.dataProvider.VerifyOperations, SimulationPosition, (this)))
        return ComponentVisibility.Hidden;
      return base.rendering.m_paramAdapter.GetTool();
    }

    public override void Draw(RenderingOptions renderingOptions)
    {
      // The lighting attributes are saved so that switching two-sided lighting off (0) for this
      // mesh does not carry over into later drawing.
      GL.PushAttrib(AttribMask.LightingBit);
      GL.LightModel(LightModelParameter.LightModelTwoSide, 0f);
      base.Draw(renderingOptions);
      GL.PopAttrib();
    }
  }
}
