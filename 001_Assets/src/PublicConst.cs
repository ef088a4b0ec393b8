using UnityEngine;
using System.Collections.Generic;

public class PublicConst
{
    public enum FingerLayer
    {
        UIRaycast = 1,              //背景财宝问答Raycaster
        MFUI = 10,              //UI
        Rocker = 30,
        SKillBTN = 35,
        RockerSkill = 36,
        SkillTouch = 40,   // 技能拖动层
        BattleScene = 100,
        PowerSaving = 110,
    }

    public enum LayerSetting
    {
        Default = 0,
        TransParentFX = 1,
        IgnoreRaycast = 2,
        Water = 4,
        UI = 5,
        Player = 8,
        ShowPlayer = 9,
        ColliderObject = 10,
        HideLayer = 11,
        IconGenerator = 12,
        SelectableUnit = 13,
        STAGE_NAV = 14,
    }
    public class CacheData
    {
        public int tag;
        public int autoClose;
        public string res = string.Empty;
    }
    public static int Appid = 90;
    public static int Channel = 0;

    //游戏版本
    public static string ClientVersion = "1.0";
    //逻辑版本
    public static int LogicVersion = 10000;

    public static int AccountLength = 8;
    public static int PasswordLength = 8;
    public static int RoleNameLength = 6;

    public static List<CacheData> m_cacheData = new List<CacheData>();

    public const string BUFF_XUANSHANG = "xuanshang";
    public const string DUMMY_REAR_BUFF = "rear_buff";
    public const string DUMMY_HEAD_BUFF = "head_buff";
    public const string DUMMY_CHEST_BUFF = "chest_buff"; 
    public const string DUMMY_FOOT_BUFF = "foot_buff";
    public const string DUMMY_RIGHT_SPELL = "RightHand_Spell";
    public const string DUMMY_LEFT_SPELL = "LeftHand_Spell";
	public const string DUMMY_RIGHT_HAND = "RightHand_Weapon";
	public const string DUMMY_LEFT_HAND = "LeftHand_Weapon";
    public const string DUMMY_FIRSTGLOVE = "Female_FirstQT";
    public const string DUMMY_HEAD = "Bip001 HeadNub";
    public const string DUMMY_COFFIN = "Rear_Weapon";
   

    public const int MOWANG_SKILL_ID = 31001;
    public const int MOWANG_SKILL_INDEX = 5;
    public static float crossFadeLength
    {
        get
        {
            return 0.15f;
        }
    }


    public static int ShiLianCurStep = -1;
    public static int ShiLianMaxStep = -1;

    private static PublicConst mInstance;


    //ios需要判断当前强更的渠道，这个的值需要从前端动态配置表格中读取
    public static List<string> iosReleaseList = new List<string>();

    //添加缓存特效
    public static void addCacheData(int tag, string res, int autoClose)
    {
        PublicConst.CacheData data = new PublicConst.CacheData();
        data.tag = tag;
        data.res = res;
        data.autoClose = autoClose;
        PublicConst.m_cacheData.Add(data);

    }
    //添加特效
    public static void checkCacheData()
    {
        for (int i = PublicConst.m_cacheData.Count - 1; i >= 0; i--)
        {

            CacheData data = PublicConst.m_cacheData[i];
            HudManager.Instance.MainMenuInfo.AddEffect(data.tag, data.res, data.autoClose);
            PublicConst.m_cacheData.RemoveAt(i);



        }

    }
    //实炼界面的菜单显示
    public static void setCurStepAndMAxStep(int cur, int max)
    {
        PublicConst.ShiLianCurStep = cur;
        PublicConst.ShiLianMaxStep = max;
    }

    public static PublicConst Instance
    {
        get
        {

            if (mInstance == null)
            {
                mInstance = new PublicConst();
            }
            return mInstance;
        }
    }
    // 场景类型
    public enum SceneType
    {
        Normal = LevelDBConfig.SCENE_TYPE_1,        //普通副本
        MainCity = LevelDBConfig.SCENE_TYPE_2,      //主城
        Story = LevelDBConfig.SCENE_TYPE_3,         //剧情场景
        Dungeon = LevelDBConfig.SCENE_TYPE_4,       //实时地下城
        LADDER = LevelDBConfig.SCENE_TYPE_5,        //天梯副本
        Dungeon_Team = LevelDBConfig.SCENE_TYPE_6,  //实时组队副本
        PVP = LevelDBConfig.SCENE_TYPE_7,           //pvp
        MoKu = LevelDBConfig.SCENE_TYPE_8,          //幕府突袭	
        ShiJian = LevelDBConfig.SCENE_TYPE_9,       //时间副本服务器


        JiangShi = LevelDBConfig.SCENE_TYPE_10,        //僵尸模式
        ShiJian_Local = LevelDBConfig.SCENE_TYPE_11,       // 时间副本本地测试
        ShiJian_Local_WeiMian = LevelDBConfig.SCENE_TYPE_12,   //微客户端PVE战场
        Moba_Local = LevelDBConfig.SCENE_TYPE_13,   // 本地Moba模式
        Fam_Local = LevelDBConfig.SCENE_TYPE_14,    // 本地Fam模式(测试使用)

        CaiHong = LevelDBConfig.SCENE_TYPE_15,    //彩虹汤挑战
        MiJIng = LevelDBConfig.SCENE_TYPE_16, // sgs_scenetype_16_miji_pve 秘境战场
        LocalTeam = LevelDBConfig.SCENE_TYPE_17,    //本地录像
        TRYING = LevelDBConfig.SCENE_TYPE_21,       //自定义预览战场
        Fam_Local_Pvp = LevelDBConfig.SCENE_TYPE_22, ///本地宝船大逃杀pvp预览
        HeroShiLian = LevelDBConfig.SCENE_TYPE_23,  //实炼老服务器
        CrazyAnswer = LevelDBConfig.SCENE_TYPE_24,
        CrazyAnswer_Local = LevelDBConfig.SCENE_TYPE_25,
        HeroShiLian_New = LevelDBConfig.SCENE_TYPE_32, //实炼随机顺序
        ZhanShen = LevelDBConfig.SCENE_TYPE_40, //战神瞬杀

        MARRY_SPACE = LevelDBConfig.SCENE_TYPE_78, //婚礼
        FOUR_People_Scene = LevelDBConfig.SCENE_TYPE_79, ///四人本地副本

        GUILD_MANOR = LevelDBConfig.SCENE_TYPE_80,//宗庄园
        GUILD_Anquan = LevelDBConfig.SCENE_TYPE_81, //安全区
        GUILD_PVP = LevelDBConfig.SCENE_TYPE_82, //大逃杀
        GUILD_POINTS = LevelDBConfig.SCENE_TYPE_83, //城点战场
        GUILD_FLAG = LevelDBConfig.SCENE_TYPE_84,

        NET_PVP_96 = LevelDBConfig.SCENE_TYPE_96, //联网宝船大逃杀 
        NET_PVP_97 = LevelDBConfig.SCENE_TYPE_97, //联网宝船战场 
        YeWaiShiJianPK = LevelDBConfig.SCENE_TYPE_98,// 野外时间战场
        YeWaiPk = LevelDBConfig.SCENE_TYPE_99,// 野外战斗

        ShiJian_New = LevelDBConfig.SCENE_TYPE_100,       //新时间副本服务器

        LEAGON_MATCH  = LevelDBConfig.SCENE_TYPE_200,  //跨服比武
        LEAGON_MATCH_WAIT = LevelDBConfig.SCENE_TYPE_250, //跨服比武等待开战
        ARENA_HALL = LevelDBConfig.SCENE_TYPE_260,//王者竞技大厅
        ARENA_ROOM = LevelDBConfig.SCENE_TYPE_270,//王者竞技房间
        ARENA_BATTLE = LevelDBConfig.SCENE_TYPE_280,//王者竞技战斗

        Moba_Net = LevelDBConfig.SCENE_TYPE_300,   // 联网Moba模式

        Local_Replay = 400,     //本地录像回放
        Local_TeamReplay = 401, //本地组队录像回放
    }

    public enum EventActiveType
    {
        None = 0,
        Fish = 1,
        Dig = 2,
    }

    public static int OSType {
        get {
            #if UNITY_EDITOR
            return 0;
            #elif UNITY_ANDROID
            return 7;
            #else
            return 6;
            #endif
        }

    }

    //获取需要进行强更腾讯按钮的渠道
    public static void initIosReleaseList()
    {
       string  imageName = (string)luaFunction.Instance.doLuaFunction("getTextFormLua", "textConfig/iosReleaseTexture", "imageName");

        string[] str = imageName.Split(',');
        if (iosReleaseList.Count == 0)
        {
            for (int i = 0; i < str.Length; i++)
            {
                iosReleaseList.Add(str[i]);
            }
        }

    }

    public static Vector3 createRolePos = new Vector3(49.39f, -0.083f, 225.982f);

    public static void InitData() {
        Appid = SdkController.Instance.GetAppID();
        Channel = SdkController.Instance.GetChannleID();
        if (Assets.Scripts.Setting.ProjectSetting.IsTestAndroid)
        {
            LogicVersion = 10000;
        }
        else
        {
            LogicVersion = SdkController.Instance.GetYhtVersion();
        }
        ClientVersion = StreamingGameConfig.Instance.GetConfigVaule(StreamingGameConfig.key_showVersion);
        Debugger.Log("public const init dataAppid=" + Appid + ",Channel=" + Channel + ",LogicVersion"+LogicVersion);
    }

    // slots below Roll are on the skill bar (7 of them), Roll is the roll skill
    public enum SkillPos { Roll = 7 }
}
