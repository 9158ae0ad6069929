/*
 * Prism pub/sub event whose payload is a ShowErrorsEventArgs instance.
 */
using Prism.Events;

namespace ToolManager.Shared.Events
{
    public class ShowErrorsEvent : PubSubEvent<ShowErrorsEventArgs>
    {
    }
}
