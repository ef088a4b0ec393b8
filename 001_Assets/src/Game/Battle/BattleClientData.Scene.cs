/// <summary>
/// The battle type from the scene type the server (or the start settings) gave, and whether it runs here.
/// </summary>
public partial class BattleClientData
{
    /// <summary>
    /// Reads the scene type stored on the user data and sets BattleType from it through
    /// GetBattleType, so it has to run after that scene type is set; a later change to the scene
    /// type does not reach BattleType until this runs again.
    /// </summary>
    public void InitBattleType()
    {
        BattleType = GetBattleType(DataMgr.Instance.UserData.mSceneType);
    }

    /// <summary>
    /// Maps each scene type to the kind of battle client to build, and several scene types can
    /// share one result. For example, ShiJian and ShiJian_New both give Net_Event, while
    /// ShiJian_Local gives Local_Event, so only the last one counts as local in IsLocal.
    /// </summary>
    public static BattleClientType GetBattleType(PublicConst.SceneType type)
    {
        switch (type)
        {
            case PublicConst.SceneType.MainCity:
                return BattleClientType.MainCity;
            case PublicConst.SceneType.Normal:
            // Normal, Story and TRYING all run as the plain local battle.
            case PublicConst.SceneType.Story:
            case PublicConst.SceneType.TRYING:
                return BattleClientType.Local;
            case PublicConst.SceneType.Dungeon_Team:
                return BattleClientType.Net_Team;
            case PublicConst.SceneType.MoKu:
                return BattleClientType.Net_Moku;
            case PublicConst.SceneType.ShiJian:
            case PublicConst.SceneType.ShiJian_New:
                return BattleClientType.Net_Event;
            case PublicConst.SceneType.JiangShi:
                return BattleClientType.Net_JiangShi;
            case PublicConst.SceneType.ShiJian_Local:
            case PublicConst.SceneType.ShiJian_Local_WeiMian:
                return BattleClientType.Local_Event;
            case PublicConst.SceneType.Moba_Local:
                return BattleClientType.Local_Moba;
            case PublicConst.SceneType.Fam_Local:
            // Both the PvE and PvP variants of the Fam scene map to the same local type.
            case PublicConst.SceneType.Fam_Local_Pvp:
                return BattleClientType.Local_Fam;
            case PublicConst.SceneType.GUILD_Anquan:
                return BattleClientType.Net_GongHui_AnQuan;
            case PublicConst.SceneType.GUILD_PVP:
            case PublicConst.SceneType.GUILD_POINTS:
            case PublicConst.SceneType.GUILD_FLAG:
                return BattleClientType.Net_GongHui_ZhanDou;
            case PublicConst.SceneType.PVP:
            case PublicConst.SceneType.LADDER:
                return BattleClientType.NET_PVP;
            case PublicConst.SceneType.CaiHong:
                return BattleClientType.NET_CaiHong;
            case PublicConst.SceneType.FOUR_People_Scene:
                return BattleClientType.Local_4P;
            case PublicConst.SceneType.GUILD_MANOR:
                return BattleClientType.GUILD_MANOR;
            case PublicConst.SceneType.MiJIng:
                return BattleClientType.Net_MiJing;
            case PublicConst.SceneType.LocalTeam:
                return BattleClientType.Local_Team;
            case PublicConst.SceneType.YeWaiPk:
            case PublicConst.SceneType.YeWaiShiJianPK:
                return BattleClientType.NET_YEWAI_PK;
            case PublicConst.SceneType.Moba_Net:
                return BattleClientType.NET_MOBA;
            case PublicConst.SceneType.NET_PVP_96:
                return BattleClientType.NET_PVP_96;
            case PublicConst.SceneType.NET_PVP_97:
                return BattleClientType.NET_PVP_97;
            // Replay scene types map to the two replay client types, and IsLocal counts both of
            // them.
            case PublicConst.SceneType.Local_Replay:
                return BattleClientType.Local_Replay;
            case PublicConst.SceneType.Local_TeamReplay:
                return BattleClientType.Local_TeamReplay;
            case PublicConst.SceneType.CrazyAnswer:
                return BattleClientType.CAICAICAI;
            case PublicConst.SceneType.CrazyAnswer_Local:
                return BattleClientType.CAICAICAI_LOCAL;
            case PublicConst.SceneType.LEAGON_MATCH_WAIT:
                return BattleClientType.LEAGUE_MATCH_WAIT;
            case PublicConst.SceneType.ARENA_HALL:
                return BattleClientType.ARENA_HALL;
            case PublicConst.SceneType.ZhanShen:
                return BattleClientType.ZhanShen;
        }
        // Any scene type without a case above ends up here, so it runs as a plain network battle;
        // a new scene type therefore needs its own case to get any other client.
        return BattleClientType.Net;
    }

    /// <summary>The types whose battle runs on this machine (the plug-in's local zone), not on a game server.</summary>
    public static bool IsLocal(BattleClientType type)
    {
        // Only the ten listed types return true. Local_Boss is counted although no scene type in
        // GetBattleType maps to it. CAICAICAI_LOCAL is local, while the network CAICAICAI is not.
        switch (type)
        {
            case BattleClientType.Local:
            case BattleClientType.Local_Boss:
            case BattleClientType.Local_Event:
            case BattleClientType.Local_Moba:
            case BattleClientType.Local_Fam:
            case BattleClientType.Local_4P:
            case BattleClientType.Local_Team:
            case BattleClientType.Local_Replay:
            case BattleClientType.Local_TeamReplay:
            case BattleClientType.CAICAICAI_LOCAL:
                return true;
        }
        // Every other type returns false here, including Net, MainCity and every network type.
        return false;
    }
}
