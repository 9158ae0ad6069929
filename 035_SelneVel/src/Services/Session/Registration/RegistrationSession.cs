/*
 * Registers the consumer with the registration service and keeps the resulting instance id. The id
 * is persisted in application settings so later runs reuse it. The constructor loads the stored id
 * unless ForceRegistration is set, Initialize creates the registration client once, and Register
 * sends consumer details and stores the returned id.
 */
using System;
using System.ServiceModel;
using SelneVel.Properties;
using SelneVel.RegistrationService;
using SelneVel.Services.ClientFactories.Registration;

namespace SelneVel.Services.Session.Registration
{
    internal class RegistrationSession : IRegistrationSession, ISession
    {
        private readonly IRegistrationClientFactory clientFactory;
        private readonly string consumerPublicKey;
        private readonly string consumerName;
        private readonly string consumerVersion;
        private readonly string providerSignature;
        private IRegistrationService registrationClient;

        public RegistrationSession(IRegistrationClientFactory clientFactory, RegisteredSessionParams sessionParams)
        {
            // An empty id makes the base session call Register(false) during initialization, so
            // ForceRegistration leads to a fresh registration.
            InstanceId = sessionParams.ForceRegistration ? string.Empty : Settings.Default.InstanceId;
            this.clientFactory = clientFactory;
            consumerName = sessionParams.ConsumerName;
            consumerVersion = sessionParams.ConsumerVersion;
            consumerPublicKey = sessionParams.ConsumerPublicKey;
            providerSignature = sessionParams.ProviderSignature;
            Initialized = false;
        }

        public string InstanceId { get; private set; }
        public bool Initialized { get; private set; }
        
        public void Initialize()
        {
            if (Initialized)
            {
                return;
            }

            registrationClient = clientFactory.CreateClientInstance();
            Initialized = true;
        }

        public void Register(bool force)
        {
            // With an id present, registration is skipped unless forced, so Register(true) from
            // re-registration always calls the service.
            if (!string.IsNullOrEmpty(InstanceId) && !force)
            {
                return;
            }

            try
            {
                // Lets Register run even if Initialize was never called.
                if (registrationClient == null)
                {
                    Initialize();
                }
                // ConsumerId joins name and version with a dot; for example, "Viewer" and "2.1"
                // give "Viewer.2.1".
                var registrationRequest = new RegistrationRequest
                {
                    ConsumerPublicKey = consumerPublicKey,
                    Name = consumerName,
                    Signature = providerSignature,
                    Version = consumerVersion,
                    ConsumerId = consumerName + "." + consumerVersion
                };
                var result = registrationClient.Register(registrationRequest);
                InstanceId = result.InstanceId;
                // Saving makes the id survive restarts; the constructor reads it back on the next
                // run.
                Settings.Default.InstanceId = result.InstanceId;
                Settings.Default.Save();
            }
            catch (Exception ex)
            {
                // Any failure, including client creation or the settings save, surfaces as one
                // exception type carrying the registration error code.
                throw new EldatixCommunicationException(EldatixCommunicationErrorCode.RegistrationError, ex);
            }
        }
    }
}
