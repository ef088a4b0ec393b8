// Stand-in for UnityEngine.Application, Screen and Handheld: the player's paths and platform, set by the host.
using System;
using System.IO;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11,
        LinuxPlayer = 13, LinuxEditor = 16, WebGLPlayer = 17
    }

    public enum NetworkReachability { NotReachable = 0, ReachableViaCarrierDataNetwork = 1, ReachableViaLocalAreaNetwork = 2 }

    public static class Application
    {
        private static string root = Path.Combine(Path.GetTempPath(), "game-client");

        /// <summary>The folder under which the player's data paths lie (a host setting).</summary>
        public static string DataRoot
        {
            get { return root; }
            set { root = value; }
        }
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxPlayer;
        public static bool isEditor { get { return platform == RuntimePlatform.WindowsEditor || platform == RuntimePlatform.OSXEditor || platform == RuntimePlatform.LinuxEditor; } }
        public static bool isMobilePlatform { get { return platform == RuntimePlatform.Android || platform == RuntimePlatform.IPhonePlayer; } }
        public static bool isPlaying { get { return true; } }
        public static bool isQuitting { get; private set; }
        public static string dataPath { get { return Path.Combine(root, "Data").Replace('\\', '/'); } }
        public static string streamingAssetsPath { get { return Path.Combine(root, "StreamingAssets").Replace('\\', '/'); } }
        public static string persistentDataPath { get { return Path.Combine(root, "Persistent").Replace('\\', '/'); } }
        public static string temporaryCachePath { get { return Path.Combine(root, "Cache").Replace('\\', '/'); } }
        public static string version { get; set; } = "1.0.0";
        public static string unityVersion { get { return "5.6.stand-in"; } }
        public static int targetFrameRate { get; set; } = 30;
        public static bool runInBackground { get; set; }
        /// <summary>
        /// Always answers a local network, where Unity reports the device's actual connection,
        /// NotReachable included.
        /// </summary>
        public static NetworkReachability internetReachability { get { return NetworkReachability.ReachableViaLocalAreaNetwork; } }
        /// <summary>
        /// Always Simplified Chinese, whatever the machine's language, unlike Unity, which reports
        /// the operating system's language.
        /// </summary>
        public static SystemLanguage systemLanguage { get { return SystemLanguage.ChineseSimplified; } }

        public static void OpenURL(string url) { Debug.Log("OpenURL " + url); }
        public static void Quit()
        {
            isQuitting = true;
            EngineLoop.Quit();
        }
    }

    public enum SystemLanguage { Chinese = 6, English = 10, ChineseSimplified = 40, ChineseTraditional = 41, Unknown = 42 }

    public static class Screen
    {
        public static int width { get; set; } = 1280;
        public static int height { get; set; } = 720;
        /// <summary>
        /// A fixed 96, where Unity reports the display's real dpi, or 0 when it is unknown.
        /// </summary>
        public static float dpi { get { return 96f; } }
        public static int sleepTimeout { get; set; }
        public static void SetResolution(int w, int h, bool fullscreen) { width = w; height = h; }
    }

    public enum FullScreenMovieControlMode { Full = 0, Minimal = 1, CancelOnInput = 2, Hidden = 3 }

    public static class Handheld
    {
        /// <summary>No video plays here: the call logs the movie and returns, as a finished movie would.</summary>
        public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode)
        {
            Debug.Log("[movie] " + path + " (" + controlMode + ")");
            return true;
        }
        public static void Vibrate() { }
    }
}
