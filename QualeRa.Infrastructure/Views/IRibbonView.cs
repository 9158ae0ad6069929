namespace QualeRa.Infrastructure.Views
{
    /// <summary>
    /// Marks the view that holds a workspace's ribbon.
    /// </summary>
    public interface IRibbonView
    {
    }
}
