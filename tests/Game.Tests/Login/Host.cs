using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The engine stand-in is one process-wide frame loop: tests that step it must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests.Login
{
    /// <summary>The host's part for the login tests: the data folder beside the tests, the frame loop, the log.</summary>
    internal static partial class Host
    {
        public static readonly List<string> Log = new List<string>();

        /// <summary>The game-server stand-in, in process on a free port (the settings point the client at it).</summary>
        public static readonly GameServer.Server Server = new GameServer.Server();

        static Host()
        {
            Application.DataRoot = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "game-tests-login");
            Assets.Scripts.Setting.ProjectSetting.DataFolder = AppContext.BaseDirectory;
            Debug.logged += (type, text) => { lock (Log) Log.Add(text); };
            EngineLoop.Begin();
            EngineLoop.SceneBuilder = Start.Program.Build;
            Server.Start(0);
            Account("20001");
        }

        /// <summary>The account the sign-in stand-in answers with from now on.</summary>
        public static void Account(string uid)
        {
            CommandLineReader.Arguments = new[] { "serverPort=" + Server.Port, "sdkAccount=" + uid };
        }

        /// <summary>Sets up the host (the static constructor does the work).</summary>
        public static void Init()
        {
        }

        private static bool booted;

        /// <summary>Builds the boot scene, once for the whole run.</summary>
        public static void Boot()
        {
            if (booted) return;
            booted = true;
            Start.Program.Build("boot");
        }

        /// <summary>Steps frames (with a little real time for sockets) until done answers true; false after seconds.</summary>
        public static bool RunUntil(Func<bool> done, float seconds = 10f)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < end)
            {
                EngineLoop.Step(0.05f);
                if (done()) return true;
                System.Threading.Thread.Sleep(5);
            }
            return false;
        }

        public static int Count(string start)
        {
            lock (Log) return Log.FindAll(l => l.StartsWith(start)).Count;
        }
    }
}
