/*
 * Disposable notification source: listeners subscribe to NotificationReceived, and
 * WatchForNotifications starts watching for the given client id.
 */
using System;

namespace SelneVel.Services.Notification
{
    internal interface INotificationHub : IDisposable
    {
        event Action<INotification> NotificationReceived;

        void WatchForNotifications(string clientId);
    }
}
