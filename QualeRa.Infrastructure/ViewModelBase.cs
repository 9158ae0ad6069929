namespace QualeRa.Infrastructure
{
    /// <summary>
    /// Base class of the view models.
    /// </summary>
    public abstract class ViewModelBase : NotifyPropertyChangedBase
    {
    }
}
