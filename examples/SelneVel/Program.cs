// Example: starts the gateway stand-in on this machine at the client's default address
// (http://localhost:9010), registers, retrieves drilling data, and shows the licensed session
// refused by the licence server.
using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using SelneVel;
using SelneVel.CuttingDataService;
using SelneVel.Services;
using SelneVel.Services.Session;

namespace SelneVelExample
{
    /// <summary>
    /// Starts the gateway process and runs a registered session, then a licensed one, against it.
    /// The finally block shuts the gateway down even when a session throws.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Routes session log lines to the console, indented under the step that produced them.
        /// </summary>
        private class ConsoleLogger : ILogger
        {
            public void WriteLine(string message)
            {
                Console.WriteLine("  log: " + message);
            }
        }

        private static int Main()
        {
            var gatewayPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CuttingDataGateway.exe");
            // Under Mono the process started is mono itself, with the gateway's quoted path as its
            // first argument; elsewhere the executable is started directly. The address is the
            // last argument in both cases.
            var mono = Type.GetType("Mono.Runtime") != null;
            // Redirecting the streams requires UseShellExecute to be false. Stdin is kept so that
            // closing it can serve as the stop signal sent before waiting.
            var start = new ProcessStartInfo(mono ? "mono" : gatewayPath, (mono ? "\"" + gatewayPath + "\" " : "") + "http://localhost:9010")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using (var gateway = Process.Start(start))
            {
                gateway.ErrorDataReceived += (s, e) => { if (e.Data != null) Console.WriteLine("  " + e.Data); };
                gateway.BeginErrorReadLine();
                // Blocks until the gateway writes its first output line, so Run starts only after
                // that line has appeared.
                Console.WriteLine("Gateway stand-in: " + gateway.StandardOutput.ReadLine());
                try
                {
                    Run();
                }
                finally
                {
                    // Closing stdin comes first; the gateway then gets five seconds to exit before
                    // it is killed.
                    gateway.StandardInput.Close();
                    if (!gateway.WaitForExit(5000))
                        gateway.Kill();
                }
            }
            return 0;
        }

        private static void Run()
        {
            // A fresh 2048-bit key pair is made on each run. PersistKeyInCsp set to false keeps it
            // out of the key store, and both halves are exported as XML before the provider is
            // disposed.
            string publicKey, privateKey;
            using (var rsa = new RSACryptoServiceProvider(2048))
            {
                rsa.PersistKeyInCsp = false;
                publicKey = rsa.ToXmlString(false);
                privateKey = rsa.ToXmlString(true);
            }

            var registered = new RegisteredSessionParams
            {
                ConsumerName = "SelneVelExample",
                ConsumerVersion = "1.0",
                ConsumerPublicKey = publicKey,
                ConsumerPrivateKey = privateKey,
                ProviderSignature = "example",
                ForceRegistration = true,
                Logger = new ConsoleLogger()
            };

            // Drilling an 8.5 mm hole, 30 mm deep, in steel (group P) of 220 HB with emulsion.
            var input = new DrillingInput
            {
                Diameter = 8.5,
                Depth = 30,
                MaterialId = new MaterialIdInput { MaterialId = "P1.2.Z.AN", Hardness = 220, HardnessScale = "HB" },
                CoolantTypes = new[] { CoolantType.Emulsion },
                CoolantStyles = new[] { CoolantStyle.Internal }
            };
            // Each result line shows cutting speed Vc in m/min and feed fn in mm/rev, matching the
            // printed labels.
            using (var session = new CoroGuideConnectSessionFactory().Create(registered))
            {
                var output = session.RetrieveData(input);
                Console.WriteLine("Drilling D 8.5 mm x 30 mm in P1.2.Z.AN, 220 HB: " + output.CuttingResponseData.QueryResultState);
                foreach (var result in output.Results)
                    Console.WriteLine("  " + result.StrategyName + ": Vc " + result.Vc + " m/min, fn " + result.Fn + " mm/rev");
            }

            // Reuses the registered session's identity, key pair and logger, adding only a licence
            // key.
            var licensed = new LicensedSessionParams
            {
                ConsumerName = registered.ConsumerName,
                ConsumerVersion = registered.ConsumerVersion,
                ConsumerPublicKey = publicKey,
                ConsumerPrivateKey = privateKey,
                ProviderSignature = registered.ProviderSignature,
                Logger = registered.Logger,
                LicenseKey = "EXAMPLE-KEY"
            };
            using (var session = new CoroPlusConnectSessionFactory().Create(licensed))
            {
                // A refused licence surfaces as EldatixCommunicationException, whose Code and
                // Message are printed; any other exception propagates up to Main's finally.
                try
                {
                    session.GetAssemblies();
                    Console.WriteLine("Licensed session: accepted");
                }
                catch (EldatixCommunicationException ex)
                {
                    Console.WriteLine("Licensed session: " + ex.Code + ": " + ex.Message);
                }
            }
        }
    }
}
