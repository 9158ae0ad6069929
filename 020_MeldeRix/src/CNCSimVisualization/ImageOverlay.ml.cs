namespace MeldeRix.CNCSimVisualization
{
  public partial class ImageOverlay : global::MeldeRix.CNCSimVisualization.IOverlayDrawCallback
  {
    /// <summary>
    /// Load image data from file.
    /// </summary>
    /// <param name="imageFile"> Image file to load.</param>
    public void LoadImageData(string imageFile)
    {
      // Always passes true as the second argument of the two-argument overload.
      LoadImageData(imageFile, true);
    }
  }
}
