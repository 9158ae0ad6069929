using SelneVel.RegistrationService;

namespace SelneVel.Services.ClientFactories.Registration
{
    /// <summary>
    /// Creates clients of the registration service.
    /// </summary>
    internal interface IRegistrationClientFactory : IServiceClientFactory<IRegistrationService>
    {
    }
}
