using System;
using System.Net.NetworkInformation;
using UnityEngine;

/// <summary>
/// The device facts the game asks the platform plug-in for: its id, user agent, network kind,
/// memory in use and battery.
/// </summary>
public class PlatformMgr
{
    /// <summary>The device id: the first network adapter's address, else the machine name.</summary>
    public static string PluginGetUUID()
    {
        foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
        {
            string mac = ni.GetPhysicalAddress().ToString();
            if (ni.NetworkInterfaceType != NetworkInterfaceType.Loopback && mac.Length > 0)
            {
                return mac;
            }
        }
        return Environment.MachineName;
    }

    public static string GetUserAgent()
    {
        return Application.platform + "/" + Environment.OSVersion.VersionString;
    }

    /// <summary>"Wi-Fi", "有线" (wired) or the mobile network; a desktop is wired.</summary>
    public static string PluginGetNetworkStatus()
    {
        switch (Application.internetReachability)
        {
            case NetworkReachability.ReachableViaLocalAreaNetwork:
                return Application.isMobilePlatform ? "Wi-Fi" : "有线";
            case NetworkReachability.ReachableViaCarrierDataNetwork:
                return "4G";
            default:
                return "none";
        }
    }

    /// <summary>Memory in use, in MB.</summary>
    public static float PluginGetUsedMemory()
    {
        return GC.GetTotalMemory(false) / 1024f / 1024f;
    }

    /// <summary>Battery level 0..1; a desktop is always full.</summary>
    public static float GetBatteryLevel()
    {
        return 1f;
    }
}
