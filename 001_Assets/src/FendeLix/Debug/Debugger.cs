using System;

namespace FendeLix.Debug
{
    /// <summary>
    /// The client's log: Log, LogWarning and LogException go to the engine's log while IsDebugBuild is on
    /// (GameDebug.UseDebug switches it); errors are always logged.
    /// </summary>
    public class Debugger
    {
        /// <summary>Log target: the console only.</summary>
        public const int CONSOLE = 1;

        public static bool IsDebugBuild = true;

        public static void Log(object message)
        {
            if (IsDebugBuild)
                UnityEngine.Debug.Log(message);
        }

        public static void Log(object message, int target)
        {
            Log(message);
        }

        public static void LogWarning(object message)
        {
            if (IsDebugBuild)
                UnityEngine.Debug.LogWarning(message);
        }

        public static void LogError(object message)
        {
            UnityEngine.Debug.LogError(message);
        }

        public static void LogException(Exception e)
        {
            UnityEngine.Debug.LogException(e);
        }
    }
}
