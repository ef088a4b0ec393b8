/// <summary>
/// Members carry no explicit values, so each gets its declaration index, from MainCity as 0 to
/// ZhanShen as 29; inserting or reordering members renumbers every later one.
/// </summary>
public enum BattleClientType
{
    MainCity,
    Local,
    Local_Boss,
    Net,
    Net_Team,
    Net_Moku,
    Net_Event,
    Net_JiangShi,
    Local_Event,
    Local_Moba,
    Net_GongHui_AnQuan,
    Net_GongHui_ZhanDou,
    Local_Fam,
    NET_PVP,
    NET_CaiHong,
    Local_4P,
    GUILD_MANOR,
    Net_MiJing,
    Local_Team,
    NET_YEWAI_PK,
    NET_MOBA,
    NET_PVP_96,
    NET_PVP_97,
    Local_Replay,
    CAICAICAI,
    CAICAICAI_LOCAL,
    LEAGUE_MATCH_WAIT,
    Local_TeamReplay,
    ARENA_HALL,
    ZhanShen
}
