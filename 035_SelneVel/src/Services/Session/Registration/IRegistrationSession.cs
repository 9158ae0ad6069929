/*
 * Session that registers an instance, with an option to force it, and exposes an instance id.
 */
namespace SelneVel.Services.Session.Registration
{
    internal interface IRegistrationSession : ISession
    {
        string InstanceId { get; }

        void Register(bool force);
    }
}
