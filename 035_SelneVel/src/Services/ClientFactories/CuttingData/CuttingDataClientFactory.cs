using System.ServiceModel;
using SelneVel.CuttingDataService;

namespace SelneVel.Services.ClientFactories.CuttingData
{
    /// <summary>
    /// Basic HTTP client of the cutting data service at the gateway's cutting data address.
    /// </summary>
    internal class CuttingDataClientFactory : IServiceClientFactory<ICuttingDataService>
    {
        public ICuttingDataService CreateClientInstance()
        {
            return new CuttingDataServiceClient(new BasicHttpBinding(), new EndpointAddress(EldatixSettings.CuttingDataAddress));
        }
    }
}
