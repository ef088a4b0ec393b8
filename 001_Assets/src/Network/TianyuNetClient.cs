using System;
using CommonAI.Zone;
using CommonAI.Zone.ZoneEditor;
using Pomelo.DotNetClient;
using pomelo.connector;
using pomelo.gate;

/// <summary>
/// The game's network client: asks the gate at host:port for the connector and connects the game
/// socket there; the battle on the game server is played over that socket.
/// </summary>
public class TianyuNetClient : BaseNetClient
{
    private TianyuBattleClient mBattle;

    public TianyuNetClient(ISerializer serializer) : base(serializer)
    {
    }

    /// <summary>The connector's entry routes (login, bind, ping).</summary>
    public EntryHandler LoginHandler
    {
        get { return GameSocket.entryHandler; }
    }

    /// <summary>The battle data the network battle plays with.</summary>
    public EditorTemplates DataRoot
    {
        get { return TianyuBattleManager.DataRoot; }
    }

    /// <summary>A new network battle on the game socket (the last one is closed).</summary>
    public object CreateBattle()
    {
        ClearBattle();
        mBattle = new TianyuBattleClient(DataRoot, GameSocket);
        return mBattle;
    }

    public void ClearBattle()
    {
        if (mBattle != null)
        {
            mBattle.Dispose();
            mBattle = null;
        }
    }

    /// <summary>Sends an action of the actor to the battle on the server.</summary>
    public void SendBattleMessage(ObjectAction action)
    {
        if (mBattle != null)
        {
            mBattle.SendAction(action);
        }
    }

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
