// Part of the shell program stand-in: the WCF configuration of the interprocess service.
using System;
using System.Globalization;

namespace CodeExpert.Shell
{
    internal static class ServiceConfiguration
    {
        /// <summary>
        /// One endpoint for the service object at the address the host's client computes for this
        /// process: "&lt;scheme&gt;://localhost[:port]/QualeRa/CodeExpert/Application/2023/&lt;process id&gt;".
        /// TCP and HTTP name 127.0.0.1 for localhost: Mono listens on every interface for "localhost".
        /// </summary>
        public static string Create(string scheme, int processId)
        {
            string binding;
            string port;
            switch (scheme)
            {
                case "http":
                    binding = "wsDualHttpBinding";
                    port = ":8731";
                    break;
                case "net.tcp":
                    binding = "netTcpBinding";
                    port = ":8732";
                    break;
                case "net.pipe":
                    binding = "netNamedPipeBinding";
                    port = string.Empty;
                    break;
                default:
                    throw new ArgumentException("Unknown binding scheme: " + scheme, nameof(scheme));
            }

            string address = scheme + (scheme == "net.pipe" ? "://localhost" : "://127.0.0.1") + port + "/QualeRa/CodeExpert/Application/2023/" + processId.ToString(CultureInfo.InvariantCulture);
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n" +
                   "<configuration>\n" +
                   "  <system.serviceModel>\n" +
                   "    <behaviors>\n" +
                   "      <serviceBehaviors>\n" +
                   "        <behavior name=\"CodeExpert\" />\n" +
                   "      </serviceBehaviors>\n" +
                   "    </behaviors>\n" +
                   "    <services>\n" +
                   "      <service name=\"CodeExpert.Interprocess.Application\" behaviorConfiguration=\"CodeExpert\">\n" +
                   "        <endpoint address=\"" + address + "\" binding=\"" + binding + "\" contract=\"CodeExpert.Interprocess.IApplication\" />\n" +
                   "      </service>\n" +
                   "    </services>\n" +
                   "  </system.serviceModel>\n" +
                   "</configuration>\n";
        }
    }
}
