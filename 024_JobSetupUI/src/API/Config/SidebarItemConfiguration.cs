namespace JobSetupUI.API.Config
{
  /// <summary>
  /// Class that stores metadata of sidebar items for JSON deseriailzation
  /// </summary>
  public class SidebarItemConfiguration
  {
    // Fields
    bool isReadOnly;
    bool isVisible;

    /// <summary>
    /// Getter and setter for sidebar read only attribute
    /// </summary>
    public bool IsReadOnly { get => isReadOnly; set => isReadOnly = value; }
    /// <summary>
    /// Getter and setter for sidebar visible attribute
    /// </summary>
    public bool IsVisible { get => isVisible; set => isVisible = value; }

    /// <summary>
    /// Default constructor
    /// </summary>
    internal SidebarItemConfiguration()
    {
      // Defaults: editable and shown; a field left out of the JSON keeps these values.
      isReadOnly = false;
      isVisible = true;
    }
    /// <summary>
    /// Copy constructor
    /// </summary>
    /// <param name="other">SidebarItemConfiguration object</param>
    internal SidebarItemConfiguration(SidebarItemConfiguration other)
    {
      // Copies both flags by value; null other throws NullReferenceException.
      isReadOnly = other.isReadOnly;
      isVisible = other.isVisible;
    }

  }

}
