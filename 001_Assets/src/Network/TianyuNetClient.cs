using System;
using Pomelo.DotNetClient;
using pomelo.gate;

/// <summary>
/// The game's network client: asks the gate at host:port for the connector and connects the game
/// socket there.
/// </summary>
public class TianyuNetClient : BaseNetClient
{
    /// <summary>
    /// Connects the gate, sends the query with token, and hands on its reply (the gate connection
    /// is closed once it has answered). A failed connect comes as the exception with no reply.
    /// </summary>
    public void QueryEntry(string host, int port, string token, Action<PomeloException, QueryEntryResponse> cb)
    {
        GateSocket.connect(host, port, ex =>
        {
            if (ex != null)
            {
                cb(ex, null);
                return;
            }
            GateSocket.gateHandler.queryEntryRequest(token, (e, rsp) =>
            {
                GateSocket.disconnect();
                cb(e, rsp);
            });
        });
    }

    /// <summary>Connects the game socket to the connector the gate named.</summary>
    public void ConnectGame(string host, int port, Action<PomeloException> cb)
    {
        GameSocket.connect(host, port, cb);
    }
}
