using Prism.Events;

namespace QualeRa.Infrastructure.Services.ApplicationOptions
{
    /// <summary>
    /// Published with the options object whose values were updated.
    /// </summary>
    public class ApplicationOptionsUpdatedEvent : PubSubEvent<object>
    {
    }
}
