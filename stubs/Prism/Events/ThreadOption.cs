// Stand-in for Prism's Prism.Events.ThreadOption (Prism is not served).
namespace Prism.Events
{
    /// <summary>
    /// Where a subscriber's action runs. Without a dispatcher the UI thread option runs on the publisher's thread.
    /// </summary>
    public enum ThreadOption
    {
        PublisherThread,
        UIThread,
        BackgroundThread
    }
}
