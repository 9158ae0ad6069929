/*
 * Exercises the service client against the gateway process from GatewayFixture: registration,
 * drilling-data retrieval, recovery after a gateway restart or with an unknown saved id, a wrong
 * signing key and a licence refusal. All tests share one gateway and the saved
 * Settings.Default.InstanceId, so each test leaves behind the id the next one starts from.
 */
using System.Security.Cryptography;
using System.ServiceModel;
using SelneVel.CuttingDataService;
using SelneVel.Properties;
using SelneVel.Services.ClientFactories;
using SelneVel.Services.Session;
using SelneVel.Services.Session.Registration;
using Xunit;

namespace SelneVel.Tests
{
    [Collection("Gateway")]
    public class SessionTests
    {
        private readonly GatewayFixture gateway;

        /// <summary>
        /// xUnit passes in the collection's single fixture instance.
        /// </summary>
        public SessionTests(GatewayFixture gateway)
        {
            this.gateway = gateway;
        }

        /// <summary>
        /// A valid request for tests that only need some successful query.
        /// </summary>
        private static DrillingInput SteelHole()
        {
            return new DrillingInput
            {
                Diameter = 10,
                Depth = 25,
                MaterialId = new MaterialIdInput { MaterialId = "P1.2.Z.AN", Hardness = 200, HardnessScale = "HB" },
                CoolantTypes = new[] { CoolantType.Emulsion }
            };
        }

        [Fact]
        public void Register_KeepsTheIdUnlessForced_AndSavesIt()
        {
            // A new registration session starts with an empty InstanceId, whatever is saved.
            var session = new RegistrationSession(new RegistrationClientFactory(), gateway.RegisteredParams(true));
            Assert.Equal(string.Empty, session.InstanceId);

            // The first Register gets an id from the gateway and saves it to Settings.Default.
            session.Register(false);
            var first = session.InstanceId;
            Assert.False(string.IsNullOrEmpty(first));
            Assert.Equal(first, Settings.Default.InstanceId);

            // Without force, the session keeps the id it already has. With force, it gets a new
            // one and saves that.
            session.Register(false);
            Assert.Equal(first, session.InstanceId);

            session.Register(true);
            Assert.NotEqual(first, session.InstanceId);
            Assert.Equal(session.InstanceId, Settings.Default.InstanceId);
        }

        [Fact]
        public void Register_RejectedRequest_IsRegistrationError()
        {
            var parameters = gateway.RegisteredParams(true);
            // The gateway rejects the unusable key with an InvalidParameter fault. The session
            // wraps this as RegistrationError and keeps the fault as InnerException.
            parameters.ConsumerPublicKey = "no key";
            var session = new RegistrationSession(new RegistrationClientFactory(), parameters);

            var ex = Assert.Throws<EldatixCommunicationException>(() => session.Register(false));
            Assert.Equal(EldatixCommunicationErrorCode.RegistrationError, ex.Code);
            Assert.IsType<FaultException<SelneVel.RegistrationService.InvalidParameter>>(ex.InnerException);
        }

        /// <summary>
        /// The gateway's values: Vc = base speed x (reference / given hardness)^0.6, x 0.7 dry;
        /// fn = 0.015 x D x feed factor; both x 0.8 beyond 5 x D.
        /// </summary>
        [Theory]
        [InlineData("P1.2.Z.AN", 220, 8.5, 30, CoolantType.Emulsion, "Drilling", 106.4, 0.128)]
        [InlineData("K2.1.C.UT", 250, 12, 72, CoolantType.Dry, "Deep hole drilling", 57.1, 0.173)]
        public void RetrieveData_ReturnsTheDataComputedForTheHole(string material, double hardness, double diameter, double depth, CoolantType coolant, string strategy, double vc, double fn)
        {
            // Row one: depth 30 stays under 5 x 8.5 = 42.5, so there is no 0.8 reduction, and
            // 0.015 x 8.5 = 0.1275 gives fn 0.128. Row two: depth 72 exceeds 5 x 12 = 60, so both
            // values take x 0.8, and Vc also takes x 0.7 for dry cutting.
            var input = new DrillingInput
            {
                Diameter = diameter,
                Depth = depth,
                MaterialId = new MaterialIdInput { MaterialId = material, Hardness = hardness, HardnessScale = "HB" },
                CoolantTypes = new[] { coolant }
            };
            // The session is created uninitialized. The first RetrieveData registers and
            // initializes it, which the Initialized check below confirms.
            using (var session = new CoroGuideConnectSessionFactory().Create(gateway.RegisteredParams(true)))
            {
                var output = session.RetrieveData(input);

                Assert.True(session.Initialized);
                Assert.Equal(QueryResultState.Ok, output.CuttingResponseData.QueryResultState);
                var result = Assert.Single(output.Results);
                Assert.Equal(StrategyStepType.Drilling, result.StrategyStep);
                Assert.Equal(strategy, result.StrategyName);
                // Vc is compared to 1 decimal place and fn to 3.
                Assert.Equal(vc, result.Vc, 1);
                Assert.Equal(fn, result.Fn, 3);
            }
        }

        [Fact]
        public void RetrieveData_AfterTheGatewayRestarts_RegistersAgainAndGetsData()
        {
            using (var session = new CoroGuideConnectSessionFactory().Create(gateway.RegisteredParams(true)))
            {
                session.RetrieveData(SteelHole());
                var instanceId = Settings.Default.InstanceId;
                // The restarted gateway knows neither instance nor token. The next call must
                // register again and save a new id.
                gateway.Restart();

                var output = session.RetrieveData(SteelHole());

                Assert.Equal(QueryResultState.Ok, output.CuttingResponseData.QueryResultState);
                Assert.NotEqual(instanceId, Settings.Default.InstanceId);
            }
        }

        [Fact]
        public void RetrieveData_SavedIdUnknownToTheService_RegistersAgain()
        {
            // With ForceRegistration false, the session starts from this saved id. The gateway
            // does not know it, so the session registers afresh and replaces it.
            Settings.Default.InstanceId = "instance-of-another-gateway";
            using (var session = new CoroGuideConnectSessionFactory().Create(gateway.RegisteredParams(false)))
            {
                var output = session.RetrieveData(SteelHole());

                Assert.Equal(QueryResultState.Ok, output.CuttingResponseData.QueryResultState);
            }
            Assert.NotEqual("instance-of-another-gateway", Settings.Default.InstanceId);
        }

        [Fact]
        public void RetrieveData_SignedWithAnotherKey_FailsAfterRegisteringAgain()
        {
            var parameters = gateway.RegisteredParams(true);
            using (var other = new RSACryptoServiceProvider(1024))
            {
                other.PersistKeyInCsp = false;
                // The private key no longer matches the public key sent at registration.
                // Registration still succeeds, but the signed initialization fails, so the error
                // is ConnectionInitializationError and the session stays uninitialized.
                parameters.ConsumerPrivateKey = other.ToXmlString(true);
            }
            using (var session = new CoroGuideConnectSessionFactory().Create(parameters))
            {
                var ex = Assert.Throws<EldatixCommunicationException>(() => session.RetrieveData(SteelHole()));

                Assert.Equal(EldatixCommunicationErrorCode.ConnectionInitializationError, ex.Code);
                Assert.False(session.Initialized);
            }
        }

        [Fact]
        public void LicensedSession_IsRefusedByTheLicenceServer()
        {
            var parameters = new LicensedSessionParams
            {
                ConsumerName = "SelneVel.Tests",
                ConsumerVersion = "1.0",
                ConsumerPublicKey = gateway.PublicKey,
                ConsumerPrivateKey = gateway.PrivateKey,
                ProviderSignature = "tests",
                ForceRegistration = true,
                LicenseKey = "TEST-KEY"
            };
            using (var session = new CoroPlusConnectSessionFactory().Create(parameters))
            {
                // The licence server refuses TEST-KEY with a SecurityException fault. The session
                // reports LicenseError and is not initialized.
                var ex = Assert.Throws<EldatixCommunicationException>(() => session.GetAssemblies());

                Assert.Equal(EldatixCommunicationErrorCode.LicenseError, ex.Code);
                Assert.IsType<FaultException<SelneVel.LicensingService.SecurityException>>(ex.InnerException);
                Assert.False(session.Initialized);
            }
        }
    }
}
