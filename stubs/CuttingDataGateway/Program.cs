// Stands in for the supplier's cutting data gateway (a server that can't be had): hosts its
// registration, licensing and cutting data services over basic HTTP on this machine, at the
// paths the client's EldatixSettings names under the base address.
using System;
using System.ServiceModel;

namespace CuttingDataGateway
{
    internal static class Program
    {
        public const string Version = "1.0-stand-in";

        /// <summary>
        /// Usage: CuttingDataGateway [base address], default http://127.0.0.1:9010. Prints
        /// "listening <base address>" once the services are open; stops at end of input.
        /// </summary>
        private static int Main(string[] args)
        {
            var baseAddress = (args.Length > 0 ? args[0] : "http://127.0.0.1:9010").TrimEnd('/');
            var state = new GatewayState();
            var hosts = new[]
            {
                Open(new RegistrationService(state), typeof(SelneVel.RegistrationService.IRegistrationService), baseAddress + "/Services/Gateway/AP/Registration"),
                Open(new LicenseService(state), typeof(SelneVel.LicensingService.ILicenseService), baseAddress + "/Services/Gateway/AP/Licensing"),
                Open(new CuttingDataService(state), typeof(IServedCuttingDataService), baseAddress + "/Services/Gateway/CGI/CuttingData")
            };
            Console.WriteLine("listening " + baseAddress);
            Console.Out.Flush();
            while (Console.ReadLine() != null)
            {
            }
            foreach (var host in hosts)
                host.Close();
            return 0;
        }

        private static ServiceHost Open(object service, Type contract, string address)
        {
            var host = new ServiceHost(service);
            // Exact: the listener takes the address's own host (loopback) rather than every interface.
            host.AddServiceEndpoint(contract, new BasicHttpBinding { HostNameComparisonMode = HostNameComparisonMode.Exact }, address);
            host.Open();
            return host;
        }

        public static void Log(string message)
        {
            Console.Error.WriteLine("gateway: " + message);
        }
    }
}
