/// <summary>
/// Exposes a value as object plus a Refresh call; implementations define what refreshing changes.
/// </summary>
internal interface IValueHolder
{
    object GetValue();

    void Refresh();
}
