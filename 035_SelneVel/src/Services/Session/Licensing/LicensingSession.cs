using System.Net;
using System.ServiceModel;
using SelneVel.LicensingService;
using SelneVel.Services.ClientFactories.Licensing;

namespace SelneVel.Services.Session.Licensing
{
    /// <summary>
    /// Registered session with the licensing service: sends the licence key and, once the service
    /// accepts it, watches for licence notifications under the instance id.
    /// </summary>
    internal class LicensingSession : RegisteredSessionBase<ILicenseService>, ILicensingSession
    {
        private readonly string licenseKey;

        public LicensingSession(LicensedSessionParams sessionParams)
            : base(new LicenseClientFactory(), sessionParams)
        {
            licenseKey = sessionParams.LicenseKey;
        }

        public bool ConnectedToNotificationHub { get; private set; }

        protected override string GenerateToken(string signature, string instanceId)
        {
            var response = ServiceClient.Initialize(new InitializeRequestData
            {
                ConsumerSignature = signature,
                InstanceId = instanceId
            });
            return response.Token;
        }

        /// <summary>
        /// A refusal (any fault) becomes a LicenseError; the session then stays unlicensed.
        /// </summary>
        public void SendLicense()
        {
            var generated = GenerateRequestData();
            TokenResponse response;
            try
            {
                response = ServiceClient.SendLicenseData(new LicenseData { LicenseId = licenseKey }, new RequestData
                {
                    Token = generated.AuthToken,
                    InstanceId = generated.InstanceId,
                    ConsumerSignature = generated.Signature
                });
            }
            catch (FaultException ex)
            {
                Logger?.WriteLine("Licence refused: " + ex.Message);
                throw new EldatixCommunicationException(EldatixCommunicationErrorCode.LicenseError, ex);
            }

            SetAuthorizationToken(response.Token);
            BeginWatchingForNotifications();
            ConnectedToNotificationHub = true;
        }

        /// <summary>
        /// Adds the instance id, token and signature to a request outside the service contracts.
        /// </summary>
        internal void Authorize(WebHeaderCollection headers)
        {
            var generated = GenerateRequestData();
            headers["InstanceId"] = generated.InstanceId;
            headers["Token"] = generated.AuthToken;
            headers["Signature"] = generated.Signature;
        }

        internal void Close()
        {
            var client = ServiceClient as ICommunicationObject;
            if (client != null)
            {
                if (client.State == CommunicationState.Faulted)
                    client.Abort();
                else
                    client.Close();
            }
            NotificationHub.Dispose();
        }
    }
}
