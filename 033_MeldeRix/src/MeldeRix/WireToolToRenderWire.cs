namespace MeldeRix
{
  /// <summary>
  /// The wire of a wire-EDM tool, created next to the two wire holders by RenderableItemFactory;
  /// its file was not in the tree (the members the base requires are in the stand-in half).
  /// </summary>
  partial class WireToolToRenderWire : RenderableToolPartMesh
  {
  }
}
