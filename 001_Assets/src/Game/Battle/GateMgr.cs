using pomelo.area;
using Pomelo.DotNetClient;

/// <summary>
/// Stage helpers: back to the main city, countdown text, the boss-attack tip, and the team
/// members' entries Lua shows (TeamPlayer).
/// </summary>
public class GateMgr
{
    private static GateMgr mInstance;

    public static GateMgr Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new GateMgr();
            }
            return mInstance;
        }
    }

    public class TeamPlayer
    {
        public int Index;
        public string Icon;
        public int Lv;
        public string Name;
        public bool DuiZhang;
        public string UUID;
        public int HP;

        // HP as a percent of the max HP; index is the member's place in the team
        public void UpdateBlood(int index, int hp, int maxHP)
        {
            Index = index;
            HP = maxHP > 0 ? hp * 100 / maxHP : 0;
        }
    }

    public void EnterCity()
    {
        TianyuNetManage.Instance.NetClient.GameSocket.playerHandler.changeCityRequest(delegate (PomeloException ex, ChangeCityResponse response)
        {
            if (ex != null)
            {
                Debugger.LogError(ex.Message);
            }
        });
    }

    // seconds as "mm:ss", or "hh:mm:ss" from an hour on
    public string GetTimeString(int time)
    {
        if (time < 0)
        {
            time = 0;
        }
        if (time >= 3600)
        {
            return string.Format("{0:d2}:{1:d2}:{2:d2}", time / 3600, time % 3600 / 60, time % 60);
        }
        return string.Format("{0:d2}:{1:d2}", time / 60, time % 60);
    }

    public void ShowBossTip()
    {
        FloatingTipsU.Instance.ShowFloatingTips(luaFunction.Instance.getLuaString("textConfig/AllText", "qiangdilaixi"));
    }
}
