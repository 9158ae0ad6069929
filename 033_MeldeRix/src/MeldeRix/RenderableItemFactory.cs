/*
 * Builds the renderable items for a tool, a kinematic node or a verifier, passing each one the
 * rendering's DataProvider. For a block drill tool the list holds one holder, then an arbor, shaft
 * and flute for each entry of BlockDrillTools, so three drills give 1 + 3 × 3 = 10 items. Any
 * other tool type gets all nine milling, lathe and wire-EDM parts. Each part's ShowToolPart then
 * hides the ones whose tool type does not match.
 */
using System;
using System.Collections.Generic;

namespace MeldeRix
{
  class RenderableItemFactory
  {
    /// <summary>
    /// Private constructor, so the class is used only through its static methods.
    /// </summary>
    private RenderableItemFactory() {}

    public static IList<RenderableItem> CreateRenderableTool(ToolWithMetaData tool, IRendering rendering)
    {
      IList<RenderableItem> list = new List<RenderableItem>();
      if (tool.Type == UBVSToolType.BlockDrill)
      {
        list.Add(new RenderableBlockDrillHolderMesh(rendering.DataProvider, rendering, tool));
        // Each entry's key becomes the part's drill index, and its value becomes the drill tool
        // the part draws.
        foreach( KeyValuePair<int, BlockDrillTool> pair in tool.BlockDrillTools)
        {
          list.Add(new RenderableBlockDrillArborMesh(rendering.DataProvider, rendering, tool, pair.Value, pair.Key));
          list.Add(new RenderableBlockDrillShaftMesh(rendering.DataProvider, rendering, tool, pair.Value, pair.Key));
          list.Add(new RenderableBlockDrillFluteMesh(rendering.DataProvider, rendering, tool, pair.Value, pair.Key));
        }
      }
      else
      {
        // Milling
        list.Add(new RenderableMillingToolHolderMesh(rendering.DataProvider, rendering, tool));
        list.Add(new RenderableMillingToolArborMesh(rendering.DataProvider, rendering, tool));
        list.Add(new RenderableMillingToolShaftMesh(rendering.DataProvider, rendering, tool));
        list.Add(new RenderableMillingToolFluteMesh(rendering.DataProvider, rendering, tool));

        // Lathe
        list.Add(new RenderableLatheToolHolderMesh(rendering.DataProvider, rendering, tool));
        list.Add(new RenderableLatheToolInserterMesh(rendering.DataProvider, rendering, tool));

        // Wire-EDM
        list.Add(new WireToolToRenderLowerHolder(rendering.DataProvider, rendering, tool));
        list.Add(new WireToolToRenderUpperHolder(rendering.DataProvider, rendering, tool));
        list.Add(new WireToolToRenderWire(rendering.DataProvider, rendering, tool));
      }
      return list;
    }

    public static RenderableItem CreateRenderableKinematicNode(IRendering rendering, KinematicNode node)
    {
      return new RenderableKinematicNode(rendering.DataProvider, rendering, node);
    }

    public static RenderableItem CreateRenderableVerifer(IRendering rendering, WelrivikVerification verifier, LatheComponents comp, IVerifyLabelHandler labelHandler)
    {
      return new RenderableVerifier(rendering.DataProvider, rendering, verifier, comp, labelHandler);
    }
  }
}
