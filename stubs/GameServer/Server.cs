// stand-in for the game's servers: gate, connector and area routes over the pomelo protocol, and the
// HTTP login/server-list service, all on one port of 127.0.0.1
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using Pomelo.DotNetClient;
using pomelo.connector;
using pomelo.gate;
using pomelo.player;

namespace GameServer
{
    /// <summary>
    /// Answers every route the handlers register with its registered reply type and s2c_code 200,
    /// carrying only the state earlier requests made: a created role is listed in the entry reply and
    /// in the server list, and a bound role enters (an unknown one is refused). A connection whose
    /// first byte is a letter is taken as an HTTP request and gets the server list.
    /// </summary>
    public partial class Server
    {
        public const string Host = "127.0.0.1";
        public const int ZoneId = 1;
        public const int ServerId = 1;

        private readonly ISerializer _serializer = new ProtobufMessageSerializer();
        private readonly List<Session> _sessions = new List<Session>();
        private readonly Dictionary<string, List<PlayerBasic>> _roles = new Dictionary<string, List<PlayerBasic>>();
        private TcpListener _listener;
        private int _nextRid = 10001;

        public int Port { get; private set; }

        /// <summary>Seconds between the client's heartbeats, told in the handshake.</summary>
        public int HeartbeatSeconds = 10;

        /// <summary>The scene a bound role is in (setting GAME_SERVER_SCENE: the bind reply's areaId) and its scene type (GAME_SERVER_SCENE_TYPE).</summary>
        public int SceneId = int.Parse(Environment.GetEnvironmentVariable("GAME_SERVER_SCENE") ?? "0");
        public int SceneType = int.Parse(Environment.GetEnvironmentVariable("GAME_SERVER_SCENE_TYPE") ?? "0");

        /// <summary>Listens on 127.0.0.1:port (0 takes a free port; read it from Port).</summary>
        public void Start(int port)
        {
            // the handlers register their routes in their static constructors
            foreach (Type t in typeof(GateHandler).Assembly.GetTypes())
                if (t.TypeInitializer != null && !t.ContainsGenericParameters) RuntimeHelpers.RunClassConstructor(t.TypeHandle);
            _listener = new TcpListener(IPAddress.Parse(Host), port);
            _listener.Start();
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            Thread accept = new Thread(Accept);
            accept.IsBackground = true;
            accept.Start();
        }

        public void Stop()
        {
            _listener.Stop();
            lock (_sessions)
            {
                foreach (Session s in _sessions) s.Tcp.Close();
                _sessions.Clear();
            }
        }

        /// <summary>Sends msg on its registered push route to every connected client.</summary>
        public void Push(object msg)
        {
            byte[] pkg = Protocol.EncodePackage(PackageType.Data, Protocol.EncodeMessage(MessageType.Push, 0, EventTypes.RouteOf(msg.GetType()), _serializer.Serialize(msg)));
            lock (_sessions)
                foreach (Session s in _sessions) s.Send(pkg);
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient tcp = _listener.AcceptTcpClient();
                    Thread t = new Thread(() => Serve(tcp));
                    t.IsBackground = true;
                    t.Start();
                }
            }
            catch (Exception)
            {
                // the listener was stopped
            }
        }

        private void Serve(TcpClient tcp)
        {
            Session session = new Session { Tcp = tcp, Stream = tcp.GetStream() };
            try
            {
                int first = session.Stream.ReadByte();
                if (first < 0) return;
                if (char.IsLetter((char)first))
                {
                    ServeHttp(session.Stream, (char)first);
                    return;
                }
                byte[] rest = new byte[3];
                for (int i = 0; i < 3; i++) rest[i] = (byte)session.Stream.ReadByte();
                byte[] body = new byte[(rest[0] << 16) | (rest[1] << 8) | rest[2]];
                for (int off = 0; off < body.Length;) off += session.Stream.Read(body, off, body.Length - off);
                PackageType type = (PackageType)first;
                lock (_sessions) _sessions.Add(session);
                do
                {
                    if (type == PackageType.Handshake)
                        session.Send(Protocol.EncodePackage(PackageType.Handshake, Encoding.UTF8.GetBytes("{\"code\":200,\"sys\":{\"heartbeat\":" + HeartbeatSeconds + "}}")));
                    else if (type == PackageType.Heartbeat)
                        session.Send(Protocol.EncodePackage(PackageType.Heartbeat, null));
                    else if (type == PackageType.Data)
                        OnMessage(session, body);
                } while (Protocol.ReadPackage(session.Stream, out type, out body));
            }
            catch (Exception)
            {
                // the client went away
            }
            finally
            {
                lock (_sessions) _sessions.Remove(session);
                tcp.Close();
            }
        }

        private void OnMessage(Session session, byte[] data)
        {
            MessageType type;
            uint id;
            string route;
            byte[] body;
            Protocol.DecodeMessage(data, out type, out id, out route, out body);
            if (type != MessageType.Request) return; // a notify needs no answer
            object req = _serializer.Deserialize(EventTypes.RequestType(route), body);
            object rsp = Activator.CreateInstance(EventTypes.ResponseType(route));
            rsp.GetType().GetProperty("s2c_code").SetValue(rsp, 200);
            Answer(session, req, rsp);
            AnswerLogin(req, rsp);
            session.Send(Protocol.EncodePackage(PackageType.Data, Protocol.EncodeMessage(MessageType.Response, id, null, _serializer.Serialize(rsp))));
        }

        /// <summary>Fills the replies that carry state; every other reply stays a bare 200.</summary>
        private void Answer(Session session, object req, object rsp)
        {
            if (rsp is QueryEntryResponse)
            {
                QueryEntryResponse entry = (QueryEntryResponse)rsp;
                entry.s2c_host = Host;
                entry.s2c_pubHost = Host;
                entry.s2c_port = Port;
            }
            else if (req is EntryRequest)
            {
                session.Uid = ((EntryRequest)req).c2s_uid ?? "";
                session.LogicServerId = ((EntryRequest)req).c2s_logicServerId;
                ((EntryResponse)rsp).s2c_players.AddRange(RolesOf(session.Uid));
            }
            else if (req is CreatePlayerRequest)
            {
                CreatePlayerRequest create = (CreatePlayerRequest)req;
                PlayerBasic role = new PlayerBasic();
                role.rid = Interlocked.Increment(ref _nextRid);
                role.name = create.c2s_name;
                role.gender = create.c2s_gender;
                role.weapon_type = create.c2s_weapon_type;
                role.suit = create.c2s_suit;
                role.head_id = create.c2_head_id;
                role.level = 1;
                role.logicServerId = session.LogicServerId;
                lock (_roles) RolesOf(session.Uid).Add(role);
                ((CreatePlayerResponse)rsp).s2c_player = role;
            }
            else if (req is BindPlayerRequest)
            {
                BindPlayerResponse bind = (BindPlayerResponse)rsp;
                PlayerBasic role = RolesOf(session.Uid).Find(r => r.rid == ((BindPlayerRequest)req).c2s_playerId);
                if (role == null)
                {
                    bind.s2c_code = 500;
                    bind.s2c_msg = "no such role";
                    return;
                }
                Player player = new Player();
                player.rid = role.rid;
                player.name = role.name;
                player.gender = role.gender;
                player.level = role.level;
                player.weapon_type = role.weapon_type;
                player.suit = role.suit;
                player.areaId = SceneId;
                bind.s2c_player = player;
                bind.s2c_sceneType = SceneType;
            }
            else if (rsp is pomelo.area.eventSingleDungeonFinishResponse)
            {
                // a finished event dungeon sends the player back to the city after a counted wait
                ((pomelo.area.eventSingleDungeonFinishResponse)rsp).tips = "back to the city in {0} s";
                ((pomelo.area.eventSingleDungeonFinishResponse)rsp).wait_second = 5;
            }
        }

        private List<PlayerBasic> RolesOf(string uid)
        {
            lock (_roles)
            {
                List<PlayerBasic> list;
                if (!_roles.TryGetValue(uid ?? "", out list)) _roles[uid ?? ""] = list = new List<PlayerBasic>();
                return list;
            }
        }

        /// <summary>
        /// Any path answers the server list: status 1, srvList (one comma line per server, as ServerInfo
        /// reads it: this server on this port) and rolebasic ("zoneId,base64 json" records with the
        /// role count of the uid given in the query string or form body).
        /// </summary>
        private void ServeHttp(Stream stream, char first)
        {
            StreamReader reader = new StreamReader(stream, Encoding.UTF8);
            string requestLine = first + reader.ReadLine();
            int length = 0;
            string line;
            while (!string.IsNullOrEmpty(line = reader.ReadLine()))
                if (line.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase)) length = int.Parse(line.Substring(15).Trim());
            char[] form = new char[length];
            for (int off = 0; off < length;) off += reader.Read(form, off, length - off);
            string[] parts = requestLine.Split(' ');
            string query = (parts.Length > 1 && parts[1].Contains("?") ? parts[1].Substring(parts[1].IndexOf('?') + 1) : "") + "&" + new string(form);
            string uid = "";
            foreach (string pair in query.Split('&'))
                if (pair.StartsWith("uid=")) uid = Uri.UnescapeDataString(pair.Substring(4));
            int count = RolesOf(uid).Count;
            string srv = ZoneId + ",1," + ServerId + ",1,1,0,StandIn,1," + Host + "," + Port + ",1,0,0,0,0,1,0,Zone" + ZoneId + ",1";
            string roles = count == 0 ? "" : ZoneId + "," + Convert.ToBase64String(Encoding.UTF8.GetBytes("{\"loginInfo\":[{\"id\":" + ServerId + ",\"count\":" + count + "}]}")) + "|";
            byte[] json = Encoding.UTF8.GetBytes("{\"status\":1,\"message\":\"\",\"srvList\":[\"" + srv + "\"],\"rolebasic\":\"" + roles + "\"}");
            byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: application/json\r\nContent-Length: " + json.Length + "\r\nConnection: close\r\n\r\n");
            stream.Write(head, 0, head.Length);
            stream.Write(json, 0, json.Length);
        }

        private class Session
        {
            public TcpClient Tcp;
            public NetworkStream Stream;
            public string Uid = "";
            public int LogicServerId;

            public void Send(byte[] pkg)
            {
                lock (this) Stream.Write(pkg, 0, pkg.Length);
            }
        }
    }
}
