/// <summary>The config hub: the game's texts (GameCfg, read at start by GameGlobal) and the public texts (TxtCfg).</summary>
public class ConfigMgr
{
    private static ConfigMgr mInstance;

    public static ConfigMgr Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new ConfigMgr();
            }
            return mInstance;
        }
    }

    private TextConfig mTxtCfg;

    public GameConfig GameCfg
    {
        get { return GameConfig.Instance; }
    }

    public TextConfig TxtCfg
    {
        get
        {
            if (mTxtCfg == null)
            {
                mTxtCfg = new TextConfig();
            }
            return mTxtCfg;
        }
    }
}
