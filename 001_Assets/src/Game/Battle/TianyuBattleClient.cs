using System.IO;
using CommonAI.Zone;
using CommonAI.Zone.ZoneEditor;
using CommonAIClient.Client;
using CommonLang.IO;
using Pomelo.DotNetClient;

/// <summary>
/// The battle on the server: the actor's actions go out as battleEventNotify (the action
/// written with its [MessageType] id), the zone's events come in as battleEventPush and go to
/// the layer. Its GameSocket is the connection it plays on.
/// </summary>
public class TianyuBattleClient : AbstractBattle
{
    private int mPing;

    public GameSocket GameSocket { get; private set; }

    public TianyuBattleClient(EditorTemplates dataRoot, GameSocket socket)
        : base(dataRoot)
    {
        GameSocket = socket;
        GameSocket.playerHandler.onBattleEventPush(OnBattleEvent);
    }

    public override int CurrentPing { get { return mPing; } }

    public override void SendAction(ObjectAction action)
    {
        MemoryStream stream = new MemoryStream();
        new OutputStream(stream).PutExtAny(action);
        GameSocket.playerHandler.battleEventNotify(stream.ToArray());
    }

    // the push listens once: each delivery registers for the next
    private void OnBattleEvent(pomelo.area.BattleEventPush push)
    {
        if (IsDisposed)
        {
            return;
        }
        GameSocket.playerHandler.onBattleEventPush(OnBattleEvent);
        if (push.s2c_data == null)
        {
            return;
        }
        Event e = new InputStream(new MemoryStream(push.s2c_data)).GetExtAny() as Event;
        if (e != null)
        {
            Layer.ProcessEvent(e);
        }
    }
}
