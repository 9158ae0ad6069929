/*
 * Read-only description of a received notification: which command to run with what parameter, and
 * which application, module, consumer system and version it came from.
 */
namespace SelneVel.Services.Notification
{
    internal interface INotification
    {
        string CorrelationId { get; }
        string CommandName { get; }
        string CommandParameter { get; }
        string Application { get; }
        string Module { get; }
        string ConsumerSystem { get; }
        string Version { get; }
    }
}
