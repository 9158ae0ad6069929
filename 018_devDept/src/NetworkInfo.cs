/*
 * Returns the hardware address of the first network adapter that looks physical and wired, or an
 * empty string when none qualifies; GetMacAddress simply forwards to that search.
 */
using System;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Text.Json;

sealed internal class NetworkInfo
{
    private static string _hardwareId;

    private static string GetHardwareNetworkNicInfo()
    {
        var nicInfos = SystemInfo.NetworkAdapters();

        // Each adapter row is read by position: index 0 is compared to the wireless type name,
        // index 1 is searched case-sensitively for virtual or Bluetooth markers, and index 3 is
        // the address, which must be non-empty and not all zeros.
        var nicInfo = nicInfos.FirstOrDefault(y => {
            if (y[0].Equals(NetworkInterfaceType.Wireless80211.ToString()))
                return false;
            if (y[1].Trim().IndexOf("Hyper-V") > -1 || y[1].Trim().IndexOf("Virtual") > -1 || y[1].Trim().IndexOf("Bluetooth") > -1)
                return false;
            var address = y[3];
            if (string.IsNullOrEmpty(address) || address.Equals("00:00:00:00:00:00"))
                return false;
            return true;
        });

        if (nicInfo == null)
            return string.Empty;

        return nicInfo[3];
    }

    public static string GetMacAddress()
    {
        return GetHardwareNetworkNicInfo();
    }
}
