using System.ServiceModel;
using SelneVel.RegistrationService;
using SelneVel.Services.ClientFactories.Registration;

namespace SelneVel.Services.ClientFactories
{
    /// <summary>
    /// Basic HTTP client of the registration service at the gateway's registration address.
    /// </summary>
    internal class RegistrationClientFactory : IRegistrationClientFactory
    {
        public IRegistrationService CreateClientInstance()
        {
            var factory = new ChannelFactory<IRegistrationService>(new BasicHttpBinding(), new EndpointAddress(EldatixSettings.RegistrationAddress));
            return factory.CreateChannel();
        }
    }
}
