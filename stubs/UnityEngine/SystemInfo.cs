// Stand-in for UnityEngine.SystemInfo: the machine the player runs on.
using System;

namespace UnityEngine
{
    public static class SystemInfo
    {
        public static string deviceModel { get { return Environment.OSVersion.Platform + " desktop"; } }
        public static string deviceName { get { return Environment.MachineName; } }
        /// <summary>
        /// Gives the machine name, unlike Unity, which returns a generated identifier string.
        /// </summary>
        public static string deviceUniqueIdentifier { get { return Environment.MachineName; } }
        public static string operatingSystem { get { return Environment.OSVersion.VersionString; } }
        public static int systemMemorySize { get { return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024)); } }
        public static int processorCount { get { return Environment.ProcessorCount; } }
    }
}
