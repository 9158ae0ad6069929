namespace MeldeRix
{
  /// <summary>
  /// A verifier's workpiece as a renderable item, created by RenderableItemFactory.CreateRenderableVerifer;
  /// its file was not in the tree (the members the base requires are in the stand-in half).
  /// </summary>
  public partial class RenderableVerifier : RenderableItem
  {
  }
}
