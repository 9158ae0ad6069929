/*
 * Builds the gateway endpoint addresses from a server base URL and checks for keys in the
 * local-machine registry. ServerUrl comes from the BaseEndpoint parameter in
 * IntegrationSettings.xml under the CoroPlus install root. That root is read from the last
 * CoroPlus registry subkey, searched first in the 64-bit view and then in the 32-bit view. Nothing
 * is cached, so each address read repeats the registry and file lookups.
 */
using Microsoft.Win32;
using System.IO;
using System.Linq;
using System.Xml;

namespace SelneVel
{
    internal static class EldatixSettings
    {
        private const string HKeyLocalMachine = "HKEY_LOCAL_MACHINE";
        private const string DefaultServerUrl = "http://localhost:9010";

        /// <summary>
        /// Each address appends a fixed path to ServerUrl, so a base B gives B/Gateway/broker here.
        /// </summary>
        public static string NotificationHubAddress => ServerUrl + @"/Gateway/broker";

        public static string CoroPlusAssemblyExportAddress => ServerUrl + @"/Services/Gateway/Assemblies";
        public static string CoroPlusLicenseAddress => ServerUrl + @"/Services/Gateway/AP/Licensing";

        public static string RegistrationAddress => ServerUrl + @"/Services/Gateway/AP/Registration";

        public static string CuttingDataAddress => ServerUrl + @"/Services/Gateway/CGI/CuttingData";

        public static string EldatixRegistryKey => @"Software\Mitedor Digital\1.0";

        public static string CoroPlusBaseKey => @"Software\CoroPlus";

        public static string ServerUrl => GetServerUrl();

        private static string DataRootPath => GetCoroPlusInstallRootPathFromRegistry();

        public static string HiveLocalMachine(string key)
        {
            return HKeyLocalMachine + @"\" + key;
        }

        /// <summary>
        /// Returns true only when keyName is a direct subkey of EldatixRegistryKey.
        /// </summary>
        public static bool IsRegKeyPresent(string keyName)
        {
            return RegistryKeyExists(RegistryHive.LocalMachine, EldatixRegistryKey, keyName);
        }

        private static string GetCoroPlusInstallRootPathFromRegistry()
        {
            string installRootPath = string.Empty;

            // With these arguments the 64-bit view is searched first and the 32-bit view once
            // after it.
            var hkLmKey = GetCoroPlusRegistryKey(false, true);
            var val = hkLmKey?.GetValue("InstallRoot");
            if (val != null)
                installRootPath = val.ToString();
            return installRootPath;
        }

        private static RegistryKey GetCoroPlusRegistryKey(bool prefer32Bit = false, bool continueSearchInOtherArchitectures = true)
        {
            // The loop runs at most twice: first the preferred view, then the opposite view if
            // that is allowed.
            while (true)
            {
                // Try 32 or 64 bit, depending on what we prefer...
                var baseKeyArchitecture = prefer32Bit ? RegistryView.Registry32 : RegistryView.Registry64;
                using (var hklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, baseKeyArchitecture))
                {
                    using (var key = hklm.OpenSubKey(CoroPlusBaseKey, false))
                    {
                        if (key != null)
                        {
                            var subKeyNames = key.GetSubKeyNames();
                            if (subKeyNames.Length > 0)
                            {
                                // This subkey is opened outside the using blocks, so it outlives
                                // its parent and belongs to the caller.
                                return key.OpenSubKey(subKeyNames.Last());
                            }
                        }
                    }
                }

                // Try again, with the opposite architecture?
                if (!continueSearchInOtherArchitectures)
                    break;
                prefer32Bit = !prefer32Bit;
                // Clearing the flag stops a third pass once the opposite view has been tried.
                continueSearchInOtherArchitectures = false;
            }

            return null;
        }

        // Find CoroPlus server URL used for broker
        private static string GetServerUrl()
        {
            // This is plain concatenation, so InstallRoot must end with a separator. An empty root
            // makes this a path relative to the working directory.
            var configPath = DataRootPath + "IntegrationSettings.xml";
            if (!File.Exists(configPath))
            {
                return DefaultServerUrl;
            }

            var doc = new XmlDocument();

            // Load the file.
            doc.Load(configPath);
            var selectNodes = doc.SelectNodes("//Parameter[@Name='BaseEndpoint']");
            if (selectNodes == null || selectNodes.Count <= 0) return DefaultServerUrl;

            var attribute = selectNodes[0].Attributes?["Value"];
            // A BaseEndpoint node without a Value attribute yields an empty string rather than the
            // default, so each address becomes just its path.
            return attribute?.InnerText ?? string.Empty;
        }

        private static bool RegistryKeyExists(RegistryHive hive, string subKey, string keyName)
        {
            // This uses RegistryView.Default, unlike the explicit 64-bit and 32-bit search above,
            // so the view depends on the process bitness.
            using (var baseKey = RegistryKey.OpenBaseKey(hive, RegistryView.Default))
            using (var key = baseKey.OpenSubKey(subKey))
                return key != null && key.GetSubKeyNames().Contains(keyName);
        }
    }
}
