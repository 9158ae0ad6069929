using System.ServiceModel;
using SelneVel.LicensingService;

namespace SelneVel.Services.ClientFactories.Licensing
{
    /// <summary>
    /// Basic HTTP client of the licensing service at the gateway's licensing address.
    /// </summary>
    internal class LicenseClientFactory : IServiceClientFactory<ILicenseService>
    {
        public ILicenseService CreateClientInstance()
        {
            var factory = new ChannelFactory<ILicenseService>(new BasicHttpBinding(), new EndpointAddress(EldatixSettings.CoroPlusLicenseAddress));
            return factory.CreateChannel();
        }
    }
}
