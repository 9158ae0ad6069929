// Stands in for the gateway's licensing service, a licence server: it opens a session for a
// registered instance, and it refuses every licence it is sent.
using System.ServiceModel;
using System.Threading.Tasks;
using SelneVel.LicensingService;

namespace CuttingDataGateway
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    internal class LicenseService : ILicenseService
    {
        private readonly GatewayState state;

        public LicenseService(GatewayState state)
        {
            this.state = state;
        }

        public TokenResponse Initialize(InitializeRequestData requestData)
        {
            if (requestData == null || !state.IsRegistered(requestData.InstanceId))
                throw Security("The instance is not registered.");
            if (!state.VerifySignature(requestData.InstanceId, requestData.InstanceId, requestData.ConsumerSignature))
                throw Security("The consumer signature does not match the registered key.");
            return new TokenResponse { Token = state.IssueToken(requestData.InstanceId) };
        }

        public Task<TokenResponse> InitializeAsync(InitializeRequestData requestData)
        {
            return Task.FromResult(Initialize(requestData));
        }

        /// <summary>
        /// Always refuses: no licence is granted by this server.
        /// </summary>
        public TokenResponse SendLicenseData(LicenseData licenseData, RequestData requestData)
        {
            var refusal = requestData == null ? "The request carries no authorization." : state.CheckRequest(requestData.Token, requestData.InstanceId, requestData.ConsumerSignature);
            if (refusal == null)
                refusal = "Licence '" + licenseData?.LicenseId + "' refused: this licence server grants no licence.";
            Program.Log(refusal);
            throw Security(refusal);
        }

        public Task<TokenResponse> SendLicenseDataAsync(LicenseData licenseData, RequestData requestData)
        {
            return Task.FromResult(SendLicenseData(licenseData, requestData));
        }

        public string GetVersion()
        {
            return Program.Version;
        }

        public Task<string> GetVersionAsync()
        {
            return Task.FromResult(GetVersion());
        }

        private static FaultException<SecurityException> Security(string message)
        {
            return new FaultException<SecurityException>(new SecurityException { Message = message }, message);
        }
    }
}
