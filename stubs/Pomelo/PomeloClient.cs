// stand-in for the Pomelo .NET client library's PomeloClient: a working client over TCP with pomelo framing
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Threading;

namespace Pomelo.DotNetClient
{
    /// <summary>
    /// One connection to a pomelo server. Requests are matched to replies by id; bodies go through the
    /// ISerializer. Callbacks (connect, replies, pushes) are posted to the SynchronizationContext that
    /// was current when connect was called (Unity's main thread has one, so they run in its frame
    /// loop); with none, they run on the receiving thread.
    /// </summary>
    public class PomeloClient : IDisposable
    {
        /// <summary>Code of the PomeloException given to requests cut off by a closed connection.</summary>
        public const int CodeClosed = -1;

        private readonly ISerializer _serializer;
        private readonly object _lock = new object();
        private readonly Dictionary<uint, Action<object, PomeloException>> _pending = new Dictionary<uint, Action<object, PomeloException>>();
        private readonly Dictionary<Type, Action<object>> _listeners = new Dictionary<Type, Action<object>>();
        private readonly Dictionary<Type, object> _lastResponses = new Dictionary<Type, object>();
        private TcpClient _tcp;
        private NetworkStream _stream;
        private Timer _heartbeat;
        private SynchronizationContext _context;
        private uint _reqId;
        private long _recvBytes;
        private long _sentBytes;

        public PomeloClient(ISerializer serializer)
        {
            _serializer = serializer;
            NetWorkState = NetWorkState.Closed;
        }

        public NetWorkState NetWorkState { get; private set; }

        public bool IsConnected
        {
            get { return NetWorkState == NetWorkState.Connected; }
        }

        public ulong TotalRecvBytes
        {
            get { return (ulong)Interlocked.Read(ref _recvBytes); }
        }

        public ulong TotalSentBytes
        {
            get { return (ulong)Interlocked.Read(ref _sentBytes); }
        }

        /// <summary>Connects and shakes hands; cb gets null on success, else the failure.</summary>
        public void connect(string host, int port, Action<PomeloException> cb)
        {
            disconnect();
            _context = SynchronizationContext.Current;
            NetWorkState = NetWorkState.Connecting;
            TcpClient tcp = new TcpClient();
            _tcp = tcp;
            Thread thread = new Thread(() => Run(tcp, host, port, cb));
            thread.IsBackground = true;
            thread.Start();
        }

        private void Run(TcpClient tcp, string host, int port, Action<PomeloException> cb)
        {
            try
            {
                tcp.Connect(host, port);
                _stream = tcp.GetStream();
                Send(PackageType.Handshake, Encoding.UTF8.GetBytes("{\"sys\":{\"type\":\"dotnet\",\"version\":\"0.3.0\"},\"user\":{}}"));
                PackageType type;
                byte[] body;
                if (!Read(out type, out body) || type != PackageType.Handshake)
                    throw new PomeloException(CodeClosed, "closed");
                using (JsonDocument doc = JsonDocument.Parse(body))
                {
                    int code = doc.RootElement.GetProperty("code").GetInt32();
                    if (code != 200) throw new PomeloException(code, "handshake refused");
                    JsonElement sys, beat;
                    if (doc.RootElement.TryGetProperty("sys", out sys) && sys.TryGetProperty("heartbeat", out beat) && beat.GetInt32() > 0)
                    {
                        int ms = beat.GetInt32() * 1000;
                        _heartbeat = new Timer(_ => Send(PackageType.Heartbeat, null), null, ms, ms);
                    }
                }
                Send(PackageType.HandshakeAck, null);
                NetWorkState = NetWorkState.Connected;
            }
            catch (Exception e)
            {
                Close(tcp, NetWorkState.Error);
                Dispatch(() => cb(e as PomeloException ?? new PomeloException(CodeClosed, e.Message)));
                return;
            }
            Dispatch(() => cb(null));
            try
            {
                PackageType type;
                byte[] body;
                while (Read(out type, out body))
                {
                    if (type == PackageType.Data) OnMessage(body);
                    else if (type == PackageType.Kick) break;
                }
            }
            catch (Exception)
            {
                // a closed or broken socket ends the loop like the end of the stream
            }
            Close(tcp, NetWorkState.Disconnected);
        }

        private bool Read(out PackageType type, out byte[] body)
        {
            bool ok = Protocol.ReadPackage(_stream, out type, out body);
            if (ok) Interlocked.Add(ref _recvBytes, 4 + body.Length);
            return ok;
        }

        private void Send(PackageType type, byte[] body)
        {
            byte[] pkg = Protocol.EncodePackage(type, body);
            try
            {
                lock (_lock)
                {
                    if (_stream == null) return;
                    _stream.Write(pkg, 0, pkg.Length);
                }
                Interlocked.Add(ref _sentBytes, pkg.Length);
            }
            catch (Exception)
            {
                // the receiving loop sees the broken socket and closes it
            }
        }

        private void OnMessage(byte[] data)
        {
            MessageType type;
            uint id;
            string route;
            byte[] body;
            Protocol.DecodeMessage(data, out type, out id, out route, out body);
            if (type == MessageType.Response)
            {
                Action<object, PomeloException> handler;
                lock (_lock)
                {
                    if (!_pending.TryGetValue(id, out handler)) return;
                    _pending.Remove(id);
                }
                handler(body, null);
            }
            else if (type == MessageType.Push)
            {
                Type pushType = EventTypes.PushType(route);
                if (pushType == null) return;
                object msg = _serializer.Deserialize(pushType, body);
                Dispatch(() =>
                {
                    Action<object> cb;
                    lock (_lock) _listeners.TryGetValue(pushType, out cb);
                    if (cb != null) cb(msg);
                });
            }
        }

        /// <summary>
        /// Sends msg on its registered route. The reply, read as T, is kept as the last reply of T, then
        /// cb(null, rsp) when the validater passes it, else cb(PomeloException(code, msg), rsp).
        /// </summary>
        public void request<T>(object msg, ResponseValidater validater, Action<PomeloException, T> cb, object option)
        {
            Action<object, PomeloException> handler = (body, closed) =>
            {
                if (closed != null)
                {
                    Dispatch(() => cb(closed, default(T)));
                    return;
                }
                T rsp = (T)_serializer.Deserialize(typeof(T), (byte[])body);
                Dispatch(() =>
                {
                    lock (_lock) _lastResponses[typeof(T)] = rsp;
                    int code;
                    string text;
                    if (validater(rsp, out code, out text)) cb(null, rsp);
                    else cb(new PomeloException(code, text), rsp);
                });
            };
            uint id;
            lock (_lock)
            {
                if (!IsConnected)
                {
                    handler(null, new PomeloException(CodeClosed, "closed"));
                    return;
                }
                id = ++_reqId;
                _pending[id] = handler;
            }
            Send(PackageType.Data, Protocol.EncodeMessage(MessageType.Request, id, EventTypes.RouteOf(msg.GetType()), _serializer.Serialize(msg)));
        }

        /// <summary>Sends msg on its registered notify route; no reply comes.</summary>
        public void notify(object msg)
        {
            if (!IsConnected) return;
            Send(PackageType.Data, Protocol.EncodeMessage(MessageType.Notify, 0, EventTypes.RouteOf(msg.GetType()), _serializer.Serialize(msg)));
        }

        /// <summary>
        /// Sets the one listener of push type T: it gets every such push until another listener of T
        /// takes its place (so registering again from inside cb keeps working).
        /// </summary>
        public void listen_once<T>(Action<T> cb)
        {
            lock (_lock) _listeners[typeof(T)] = msg => cb((T)msg);
        }

        public T GetLastResponse<T>()
        {
            object rsp;
            lock (_lock) _lastResponses.TryGetValue(typeof(T), out rsp);
            return rsp == null ? default(T) : (T)rsp;
        }

        public void ClearLastResponse()
        {
            lock (_lock) _lastResponses.Clear();
        }

        public void disconnect()
        {
            if (_tcp != null) Close(_tcp, NetWorkState.Closed);
        }

        public void Dispose()
        {
            disconnect();
        }

        /// <summary>Closes tcp if it is still this client's connection and cuts off the waiting requests.</summary>
        private void Close(TcpClient tcp, NetWorkState state)
        {
            List<Action<object, PomeloException>> cut;
            lock (_lock)
            {
                if (_tcp != tcp) return;
                _tcp = null;
                _stream = null;
                if (_heartbeat != null) _heartbeat.Dispose();
                _heartbeat = null;
                NetWorkState = state;
                cut = new List<Action<object, PomeloException>>(_pending.Values);
                _pending.Clear();
            }
            tcp.Close();
            foreach (Action<object, PomeloException> handler in cut)
                handler(null, new PomeloException(CodeClosed, "closed"));
        }

        private void Dispatch(Action action)
        {
            SynchronizationContext context = _context;
            if (context != null) context.Post(_ => action(), null);
            else action();
        }
    }
}
