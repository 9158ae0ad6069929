/*
 * Session that sends license data and reports whether it is connected to the notification hub.
 */
namespace SelneVel.Services.Session.Licensing
{
    internal interface ILicensingSession : ISession
    {
        bool ConnectedToNotificationHub { get; }

        void SendLicense();
    }
}
