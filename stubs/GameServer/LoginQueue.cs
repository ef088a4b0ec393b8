// stand-in for the game's servers: a full server's login queue and a refused entry, as settings
using System;
using System.Threading;
using pomelo.connector;
using pomelo.gate;

namespace GameServer
{
    public partial class Server
    {
        /// <summary>The gate's code for a full server: the client waits in the queue on the connector.</summary>
        public const int CodeQueue = 201;

        /// <summary>
        /// Places ahead in the queue for the next gate query (setting GAME_SERVER_QUEUE; 0: no queue).
        /// That query is answered with code 201 and the connector's address, then every second the
        /// connector pushes EnterWaitPush counting down to 0; the queue is used up once.
        /// </summary>
        public int QueueLength = int.Parse(Environment.GetEnvironmentVariable("GAME_SERVER_QUEUE") ?? "0");

        /// <summary>When set (setting GAME_SERVER_REFUSE), the next entry is refused with code 500 and this message; the refusal is used up once.</summary>
        public string RefuseEntry = Environment.GetEnvironmentVariable("GAME_SERVER_REFUSE");

        private void AnswerLogin(object req, object rsp)
        {
            if (rsp is QueryEntryResponse && QueueLength > 0)
            {
                QueryEntryResponse gate = (QueryEntryResponse)rsp;
                gate.s2c_code = CodeQueue;
                gate.s2c_msg = "queue";
                int places = QueueLength;
                QueueLength = 0;
                Thread t = new Thread(() =>
                {
                    for (int left = places - 1; left >= 0; left--)
                    {
                        Thread.Sleep(1000);
                        EnterWaitPush wait = new EnterWaitPush();
                        wait.wait_count = left;
                        wait.wait_time = left;
                        Push(wait);
                    }
                });
                t.IsBackground = true;
                t.Start();
            }
            else if (req is EntryRequest && !string.IsNullOrEmpty(RefuseEntry))
            {
                EntryResponse entry = (EntryResponse)rsp;
                entry.s2c_code = 500;
                entry.s2c_msg = RefuseEntry;
                entry.s2c_players.Clear();
                RefuseEntry = null;
            }
        }
    }
}
