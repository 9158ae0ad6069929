// Stands in for the gateway's registration service: registers a consumer and gives it a new
// instance id.
using System.Security.Cryptography;
using System.ServiceModel;
using System.Threading.Tasks;
using SelneVel.RegistrationService;

namespace CuttingDataGateway
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    internal class RegistrationService : IRegistrationService
    {
        private readonly GatewayState state;

        public RegistrationService(GatewayState state)
        {
            this.state = state;
        }

        public RegistrationResponse Register(RegistrationRequest registrationRequest)
        {
            if (registrationRequest == null || string.IsNullOrEmpty(registrationRequest.ConsumerId))
                throw Invalid("ConsumerId", "A consumer id is required.");
            if (!IsRsaKey(registrationRequest.ConsumerPublicKey))
                throw Invalid("ConsumerPublicKey", "The consumer public key is not an RSA key.");
            Program.Log("registered " + registrationRequest.ConsumerId);
            return new RegistrationResponse { InstanceId = state.Register(registrationRequest.ConsumerPublicKey) };
        }

        public Task<RegistrationResponse> RegisterAsync(RegistrationRequest registrationRequest)
        {
            return Task.FromResult(Register(registrationRequest));
        }

        public string GetVersion()
        {
            return Program.Version;
        }

        public Task<string> GetVersionAsync()
        {
            return Task.FromResult(GetVersion());
        }

        private static bool IsRsaKey(string key)
        {
            if (string.IsNullOrEmpty(key))
                return false;
            try
            {
                using (var rsa = new RSACryptoServiceProvider())
                {
                    rsa.PersistKeyInCsp = false;
                    rsa.FromXmlString(key);
                    return true;
                }
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        private static FaultException<InvalidParameter> Invalid(string parameter, string message)
        {
            return new FaultException<InvalidParameter>(new InvalidParameter { ParameterName = parameter, Message = message }, message);
        }
    }
}
