/*
 * Base for sessions that call a service client on behalf of a registered consumer instance.
 * Initialize runs DoInitialize once: it prepares the registration session, registers if no
 * instance id exists, creates the service client, obtains an authorization token and subscribes to
 * hub notifications. Subclasses supply GenerateToken, which turns a consumer signature over the
 * instance id into a token. On a FaultException the session forces re-registration and retries
 * once. GenerateRequestData then pairs the cached token with the instance id and a signature over
 * that token.
 */
using System.ServiceModel;
using SelneVel.Services.ClientFactories;
using SelneVel.Services.Notification;
using SelneVel.Services.Session.Registration;

namespace SelneVel.Services.Session
{
    internal abstract class RegisteredSessionBase<TServiceClient>
    {
        private readonly IServiceClientFactory<TServiceClient> clientFactory;
        private readonly string consumerPrivateKey;
        /// <summary>
        /// Cached between requests; an empty value means GenerateRequestData must fetch a new token
        /// before building request data.
        /// </summary>
        private string authorizationToken;
        /// <summary>
        /// Remembers that watching was started so Reregister can resubscribe under the newly issued
        /// instance id.
        /// </summary>
        private bool watchingForNotifications;

        protected RegisteredSessionBase(IServiceClientFactory<TServiceClient> clientFactory,
                                        IRegistrationSession registrationSession,
                                        INotificationHub notificationHub,
                                        RegisteredSessionParams sessionParams)
        {
            this.clientFactory = clientFactory;
            authorizationToken = string.Empty;
            RegistrationSession = registrationSession;
            NotificationHub = notificationHub;
            consumerPrivateKey = sessionParams.ConsumerPrivateKey;
            Logger = sessionParams.Logger;
            Initialized = false;
            watchingForNotifications = false;
        }

        protected class GeneratedRequestData
        {
            public string AuthToken { get; set; }
            public string InstanceId { get; set; }
            public string Signature { get; set; }
        }

        /// <summary>
        /// Builds the default registration session, registration client factory and notification
        /// hub from the same parameters.
        /// </summary>
        protected RegisteredSessionBase(IServiceClientFactory<TServiceClient> clientFactory, RegisteredSessionParams sessionParams)
            : this(clientFactory, new RegistrationSession(new RegistrationClientFactory(), sessionParams), new NotificationHub(), sessionParams)
        {
        }

        /// <summary>
        /// A false result from DoInitialize leaves Initialized false, so a later call retries the
        /// whole sequence.
        /// </summary>
        public void Initialize()
        {
            if (Initialized)
            {
                return;
            }

            Initialized = DoInitialize();
        }

        public bool Initialized { get; protected set; }
        protected IRegistrationSession RegistrationSession { get; }
        protected INotificationHub NotificationHub { get; }
        protected ILogger Logger { get; set; }
        protected TServiceClient ServiceClient { get; set; }
        /// <summary>
        /// Given a signature of the instance id and the id itself, returns a token. A
        /// FaultException thrown here triggers one forced re-registration and retry.
        /// </summary>
        protected abstract string GenerateToken(string signature, string instanceId);
        /// <summary>
        /// Subscribed to the hub's NotificationReceived in DoInitialize; forwards every
        /// notification to the overridable hook.
        /// </summary>
        public void ProcessNotification(INotification notification)
        {
            OnNotificationReceived(notification);
        }

        protected virtual void OnNotificationReceived(INotification notification)
        {
        }

        /// <summary>
        /// Register(true) replaces the instance id. Watching is keyed by that id, so the hub must
        /// be told again.
        /// </summary>
        private void Reregister()
        {
            RegistrationSession.Register(true);
            if (watchingForNotifications)
            {
                BeginWatchingForNotifications();
            }
        }

        /// <summary>
        /// Order matters: the registration client must exist before Register, and an instance id
        /// must exist before token generation, because both signature and token derive from it.
        /// Subscribing last means notifications arrive only once a token is ready.
        /// </summary>
        protected virtual bool DoInitialize()
        {
            RegistrationSession.Initialize();
            if (!RegistrationSession.Initialized)
            {
                return false;
            }

            if (string.IsNullOrEmpty(RegistrationSession.InstanceId))
            {
                RegistrationSession.Register(false);
            }

            ServiceClient = clientFactory.CreateClientInstance();
            authorizationToken = GenerateAuthorizationToken();
            NotificationHub.NotificationReceived += ProcessNotification;
            return true;
        }

        protected void BeginWatchingForNotifications()
        {
            NotificationHub.WatchForNotifications(RegistrationSession.InstanceId);
            // Set after the hub call, so if watching throws, Reregister will not try to restart
            // it.
            watchingForNotifications = true;
        }

        /// <summary>
        /// Per-request signature over the current token, unlike the consumer signature, which
        /// covers the instance id.
        /// </summary>
        private string GenerateAuthorizedSignature()
        {
            return CryptoHelper.CreateSignature(authorizationToken, consumerPrivateKey);
        }

        /// <summary>
        /// Only FaultException is handled. A second fault is wrapped with the
        /// connection-initialization code, and other exceptions propagate unchanged.
        /// </summary>
        private string GenerateAuthorizationToken()
        {
            try
            {
                return GenerateToken(GenerateConsumerSignature(), RegistrationSession.InstanceId);
            }
            catch (FaultException)
            {
                Reregister();
                try
                {
                    return GenerateToken(GenerateConsumerSignature(), RegistrationSession.InstanceId);
                }
                catch (FaultException ex)
                {
                    throw new EldatixCommunicationException(EldatixCommunicationErrorCode.ConnectionInitializationError, ex);
                }
            }
        }

        protected string GenerateConsumerSignature()
        {
            return CryptoHelper.CreateSignature(RegistrationSession.InstanceId, consumerPrivateKey);
        }

        protected GeneratedRequestData GenerateRequestData()
        {
            // A subclass can call ResetAuthorizationToken, for example when a token expires, and
            // the next request then fetches a fresh one here.
            if (string.IsNullOrEmpty(authorizationToken))
            {
                authorizationToken = GenerateAuthorizationToken();
            }
            return new GeneratedRequestData
            {
                AuthToken = authorizationToken,
                InstanceId = RegistrationSession.InstanceId,
                Signature = GenerateAuthorizedSignature()
            };
        }

        protected void ResetAuthorizationToken()
        {
            authorizationToken = string.Empty;
        }

        protected void SetAuthorizationToken(string value)
        {
            authorizationToken = value;
        }
    }
}
