using System;

namespace SelneVel.Services.Notification
{
    /// <summary>
    /// Hub connection for server notifications at EldatixSettings.NotificationHubAddress. The
    /// broker's transport is not part of this assembly: the hub keeps the client id being watched
    /// and receives nothing, so NotificationReceived is not raised.
    /// </summary>
    internal class NotificationHub : INotificationHub
    {
        private string watchedClientId;

        public event Action<INotification> NotificationReceived;

        /// <summary>
        /// A later call replaces the id, as after a forced registration.
        /// </summary>
        public void WatchForNotifications(string clientId)
        {
            watchedClientId = clientId;
        }

        public void Dispose()
        {
            watchedClientId = null;
            NotificationReceived = null;
        }
    }
}
