using System.ServiceModel;
using SelneVel.CuttingDataService;
using SelneVel.Services.ClientFactories.CuttingData;

namespace SelneVel.Services.Session.CoroGuideConnect
{
    /// <summary>
    /// Registered session with the cutting data service: each request carries the instance id, the
    /// authorization token and a signature over that token.
    /// </summary>
    internal class CoroGuideConnectSession : RegisteredSessionBase<ICuttingDataService>, ICoroGuideConnectSession
    {
        public CoroGuideConnectSession(RegisteredSessionParams sessionParams)
            : base(new CuttingDataClientFactory(), sessionParams)
        {
        }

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
        /// Initializes on first use. A security fault means the token is no longer accepted: it is
        /// rebuilt and the request sent once more.
        /// </summary>
        public DrillingOutput RetrieveData(DrillingInput input)
        {
            Initialize();
            if (!Initialized)
            {
                throw new EldatixCommunicationException(EldatixCommunicationErrorCode.ConnectionInitializationError);
            }

            try
            {
                input.RequestData = CreateRequestData();
                return ServiceClient.GetCuttingDataForDrilling(input);
            }
            catch (FaultException<SecurityException>)
            {
                ResetAuthorizationToken();
                input.RequestData = CreateRequestData();
                return ServiceClient.GetCuttingDataForDrilling(input);
            }
        }

        private RequestData CreateRequestData()
        {
            var generated = GenerateRequestData();
            return new RequestData
            {
                Token = generated.AuthToken,
                InstanceId = generated.InstanceId,
                ConsumerSignature = generated.Signature
            };
        }

        public void Dispose()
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
