using Pomelo.DotNetClient;

/// <summary>
/// The client's network state: the one net client, whether the game plays online (IsNet), and the
/// connection flags the login and battle screens read (a lost game-server connection raises
/// mShowDisconnectPopup once).
/// </summary>
public class TianyuNetManage
{
    /// <summary>The option object a request may carry: whether it shows the busy spinner and whether it may be resent.</summary>
    public class PackExtData
    {
        public bool showLoading;
        public bool resend;

        public PackExtData(bool showLoading, bool resend)
        {
            this.showLoading = showLoading;
            this.resend = resend;
        }
    }

    private static TianyuNetManage mInstance;

    public static TianyuNetManage Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new TianyuNetManage();
            }
            return mInstance;
        }
    }

    public TianyuNetClient NetClient { get; private set; }

    /// <summary>False plays offline (the local battle modes, a newbie dungeon).</summary>
    public bool IsNet = true;

    public bool mGameServerConnected;
    public bool mShowDisconnectPopup;
    public bool mIsFromReconnect;
    public bool mClickReconnect;

    private TianyuNetManage()
    {
        NetClient = new TianyuNetClient(new ProtobufMessageSerializer());
    }

    /// <summary>
    /// Called each frame: notes whether the game socket is connected; a connection that drops (not
    /// one the client closed) asks for the disconnect popup.
    /// </summary>
    public void Update()
    {
        bool connected = NetClient.GameSocket.IsConnected;
        if (mGameServerConnected && !connected && NetClient.GameSocket.NetWorkState != NetWorkState.Closed)
        {
            mShowDisconnectPopup = true;
        }
        mGameServerConnected = connected;
    }
}
