// stand-in for the game's servers: starts Server on 127.0.0.1 with the port from the first argument,
// else the GAME_SERVER_PORT environment variable, else 3014
using System;
using System.Threading;

namespace GameServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string setting = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("GAME_SERVER_PORT");
            Server server = new Server();
            server.Start(string.IsNullOrEmpty(setting) ? 3014 : int.Parse(setting));
            Console.WriteLine("game server stand-in on " + Server.Host + ":" + server.Port + " (pomelo gate/connector/area and HTTP server list)");
            ManualResetEvent stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            stop.WaitOne();
            server.Stop();
        }
    }
}
