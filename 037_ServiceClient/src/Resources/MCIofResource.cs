/*
 * Fixed English messages for the client's launch and connection errors; FailToLaunch and
 * EndpointAddress end in a space so that a path or address can be appended.
 */
namespace ServiceClient.Resources
{
    /// <summary>
    /// Messages of the client's errors.
    /// </summary>
    internal static class MCIofResource
    {
        internal static string CodeExpertNotInstalledProperly => "The code editor is not installed properly.";

        internal static string CodeExpertTimedOut => "Timed out waiting for the code editor to start.";

        internal static string FailToLaunch => "Failed to launch ";

        internal static string EndpointAddress => "Invalid endpoint address: ";
    }
}
