/*
 * Copies inspector values into static settings on Awake. For a Windows standalone battle run where
 * TianyuNetManage reports IsNet false, it then overrides the folders, map ID and actor template ID
 * from command-line arguments. Those arguments are applied after the inspector values, so they
 * win.
 */
using UnityEngine;
using Assets.Scripts.Setting;

public class StartSetting : MonoBehaviour
{
    /// <summary>
    /// 是否以战斗模式运行
    /// </summary>
    public bool isBattleRun;
    /// <summary>
    /// 是否以Android平台运行
    /// </summary>
    public bool isTestAndroid;
    /// <summary>
    /// 是否为局域网服务器
    /// </summary>
    public bool isLan;
    /// <summary>
    /// 地图ID
    /// </summary>
    public int SceneID = 220108;
    /// <summary>
    /// 玩家的模板ID
    /// </summary>
    public int ActorID = 92301;
    /// <summary>
    /// 是否开启调试信息
    /// </summary>
    public bool DebugMode = true;


    void Awake()
    {
        ProjectSetting.IsStartWithBattleRun = this.isBattleRun;
        UserDatas.SceneID = this.SceneID;
        UserDatas.ActorTemplateID = this.ActorID;
        ProjectSetting.IsTestAndroid = this.isTestAndroid;
        ProjectSetting.IsLan = this.isLan;
        GameDebug.UseDebug = this.DebugMode;

        // All three conditions must hold, so the editor never takes this path, since its platform
        // is not WindowsPlayer.
        if (Application.platform == RuntimePlatform.WindowsPlayer && !TianyuNetManage.Instance.IsNet&& ProjectSetting.IsStartWithBattleRun)
        {
            this.Command();
        }
    }
    private void Command()
    {
        Debugger.Log("-------------------- CommandLine --------------------");
        Debugger.Log(CommandLineReader.GetCommandLine());

        ProjectSetting.CommandMode = true;
        BattleRun.DATAFOLDER = CommandLineReader.GetCustomArgument("FolderPath");
        // Converts Windows separators to forward slashes, for example C:\Data\Battle becomes
        // C:/Data/Battle.
        BattleRun.DATAFOLDER = BattleRun.DATAFOLDER.Replace(@"\", "/");
        Debugger.Log(" DataPath: " + BattleRun.DATAFOLDER);

        BattleRun.RESFOLDER = CommandLineReader.GetCustomArgument("ResPath");
        BattleRun.RESFOLDER = BattleRun.RESFOLDER.Replace(@"\", "/");
        Debugger.Log(" ResPath: " + BattleRun.RESFOLDER);

        // int.Parse throws FormatException on a non-integer argument, which leaves the inspector
        // values already applied.
        UserDatas.SceneID = int.Parse(CommandLineReader.GetCustomArgument("MapID"));
        Debugger.Log("MapID: " + UserDatas.SceneID);

        UserDatas.ActorTemplateID = int.Parse(CommandLineReader.GetCustomArgument("UserID"));
        Debugger.Log("UserID: " + UserDatas.ActorTemplateID);

    }
}
