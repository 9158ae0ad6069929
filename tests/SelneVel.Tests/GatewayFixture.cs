/*
 * Builds one gateway process for every test in the "Gateway" collection. It asks the OS for a free
 * loopback port and writes IntegrationSettings.xml naming that address into a fresh temporary
 * directory. It then starts the process, waits for its "listening" line and makes that directory
 * the current one. It also creates an RSA key pair for the registration parameters. Dispose stops
 * the process, restores the previous working directory and deletes the temporary directory.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Threading.Tasks;
using SelneVel.Services.Session;
using Xunit;

namespace SelneVel.Tests
{
    /// <summary>
    /// Starts the gateway stand-in on a free loopback port and points the client at it through
    /// IntegrationSettings.xml in the working directory (the registry names no install root here).
    /// </summary>
    public sealed class GatewayFixture : IDisposable
    {
        private Process gateway;
        private readonly string previousDirectory;

        public GatewayFixture()
        {
            // Port 0 lets the OS choose a free port. The listener is stopped straight away so the
            // gateway can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint) listener.LocalEndpoint).Port;
            listener.Stop();
            BaseAddress = "http://127.0.0.1:" + port;

            WorkDirectory = Path.Combine(Path.GetTempPath(), "selnevel-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(WorkDirectory);
            File.WriteAllText(Path.Combine(WorkDirectory, "IntegrationSettings.xml"),
                "<Settings><Parameter Name=\"BaseEndpoint\" Value=\"" + BaseAddress + "\" /></Settings>");
            // The executable path comes from BaseDirectory, so starting it before the working
            // directory changes does not affect where it is found.
            Start();
            previousDirectory = Environment.CurrentDirectory;
            // The working directory is process-wide, and previousDirectory keeps the old value for
            // Dispose.
            Environment.CurrentDirectory = WorkDirectory;

            using (var rsa = new RSACryptoServiceProvider(1024))
            {
                rsa.PersistKeyInCsp = false;
                PublicKey = rsa.ToXmlString(false);
                // ToXmlString(true) includes the private parameters, which signing needs.
                PrivateKey = rsa.ToXmlString(true);
            }
        }

        public string BaseAddress { get; }
        public string WorkDirectory { get; }
        public string PublicKey { get; }
        public string PrivateKey { get; }

        public RegisteredSessionParams RegisteredParams(bool forceRegistration)
        {
            // Every test gets the same consumer identity and key pair. Only ForceRegistration
            // varies.
            return new RegisteredSessionParams
            {
                ConsumerName = "SelneVel.Tests",
                ConsumerVersion = "1.0",
                ConsumerPublicKey = PublicKey,
                ConsumerPrivateKey = PrivateKey,
                ProviderSignature = "tests",
                ForceRegistration = forceRegistration
            };
        }

        /// <summary>
        /// Stops the gateway and starts a new one at the same address: it knows no instance or token.
        /// </summary>
        public void Restart()
        {
            Stop();
            Start();
        }

        private void Start()
        {
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CuttingDataGateway.exe");
            // Under Mono, the executable is run through mono with its quoted path, then the
            // address. Otherwise it is started directly with the address as its only argument.
            var mono = Type.GetType("Mono.Runtime") != null;
            gateway = Process.Start(new ProcessStartInfo(mono ? "mono" : exe, (mono ? "\"" + exe + "\" " : "") + BaseAddress)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            // The empty handler plus BeginErrorReadLine keep draining standard error, so the child
            // never stalls on a full pipe.
            gateway.ErrorDataReceived += (s, e) => { };
            gateway.BeginErrorReadLine();
            // The read runs on a worker task so the wait can time out after 60 seconds. A null
            // line means standard output closed before anything was written.
            var ready = Task.Run(() => gateway.StandardOutput.ReadLine());
            if (!ready.Wait(TimeSpan.FromSeconds(60)) || ready.Result == null || !ready.Result.StartsWith("listening"))
            {
                Stop();
                throw new InvalidOperationException("The gateway stand-in did not start.");
            }
        }

        private void Stop()
        {
            try
            {
                // Closing standard input comes first. The process is then given 5 seconds before
                // Kill. An InvalidOperationException from a process that can no longer be reached
                // is ignored.
                gateway.StandardInput.Close();
                if (!gateway.WaitForExit(5000))
                    gateway.Kill();
            }
            catch (InvalidOperationException)
            {
            }
            gateway.Dispose();
        }

        public void Dispose()
        {
            Stop();
            Environment.CurrentDirectory = previousDirectory;
            try
            {
                // An IOException from files still in use is ignored, so clean-up cannot fail the
                // run.
                Directory.Delete(WorkDirectory, true);
            }
            catch (IOException)
            {
            }
        }
    }

    /// <summary>
    /// Binds the name "Gateway" to one shared GatewayFixture. xUnit runs the tests in that
    /// collection one after another.
    /// </summary>
    [CollectionDefinition("Gateway")]
    public class GatewayCollection : ICollectionFixture<GatewayFixture>
    {
    }
}
