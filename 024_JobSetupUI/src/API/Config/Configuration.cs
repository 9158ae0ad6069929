namespace JobSetupUI.API.Config
{
  /// <summary>
  /// Class for deserializing "Configuration.json" file
  /// </summary>
  public class Configuration
  {
    /// <summary>
    /// Getter and setter of the tree configuration
    /// </summary>
    public TreeConfiguration TreeConfiguration { get; set; }

    /// <summary>
    /// Default constructor
    /// </summary>
    internal Configuration()
    {
      // Builds the full default tree, so every branch and side-panel field starts visible and
      // editable until a loaded file or a setter changes it.
      TreeConfiguration = new TreeConfiguration();
    }
    /// <summary>
    /// Copy constructor
    /// </summary>
    /// <param name="other">Configuration object</param>
    internal Configuration(Configuration other)
    {
      // Deep copy down to every side-panel field, so changing the copy never alters the source.
      TreeConfiguration = new TreeConfiguration(other.TreeConfiguration);
    }
  }
}
