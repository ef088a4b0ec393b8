/*
 * Defines the game-specific extension properties attached to a scene: its type, monster list,
 * entry level, pathfinding split size, view ranges, night resources, PvP and display flags, and a
 * nested server data object. The SceneType field drives the derived flags IsGuardScene, which
 * gates the template list through DependOnProperty, and CanBattle. Clone builds a new instance
 * field by field. WriteExternal and ReadExternal stream every field in the same fixed order, so
 * the two methods have to change together. OnInit takes the owning InstanceZone and has an empty
 * body.
 */
using System;
using System.Collections.Generic;
using CommonLang;
using CommonLang.IO;
using CommonLang.IO.Attribute;
using CommonAI.Zone.Attributes;
using CommonAI.Zone.Instance;

namespace FendeLix.Plugins
{
    //---------------------------------------------
    /// <summary>
    /// 场景扩展属性
    /// </summary>
    [MessageType(720904), CommonLang.Reflection.Desc("场景属性")]
    public class ZaldaraSceneProperties : CommonAI.Zone.ISceneProperties
    {
        public ZaldaraSceneProperties()
        {

        }

        public override string ToString()
        {
            return "Zaldara 场景扩展属性";
        }

        /// <summary>
        /// 场景类型
        /// </summary>
        public enum SceneType : byte
        {
            /// <summary>
            /// Values are stored by number, since WriteExternal uses PutEnum8 on this byte-based
            /// enum. None is 0, the implicit members run up to WeekMission at 25, the Temporay
            /// slots fill 26 to 40, and the explicitly numbered kinds start at 41. Inserting or
            /// reordering among the implicit members changes the number of every later one and
            /// misreads stored data.
            /// </summary>
            None = 0,                   // 自动触发场景
            Normal,                     // 普通场景
            NormalBoss,                 // 普通boss场景
            Elite,                      // 精英场景
            King,                       // 首领场景
            Team,                       // 组队场景
            UnparalleledNormal,         // 无双普通场景
            UnparalleledElite,          // 无双精英场景
            PVP,                        // PVP场景
            Arena,                      // 竞技场场景
            Guard,                      // 守护类使
            SpaceCrack,                 // 时空裂缝
            SpecialTreasure,            // 特殊宝箱
            ImperialistInvasion         , // 帝国入侵
            LordMission,                // 贵族副本
            OtherDemons,                 //小怪来袭
            Moba,                       //MOBA场景
            City,                       //主城
            GuardBattle,                //守护战斗
            RainbowTreasure,            //天降财源副本
            SpaceTreasure,               //掠夺副本
            WildBattle,                 //野外战
			FourPeople,                 //4人本
            PlantMission,
            SweepMission,
            WeekMission,

            // 新增加类型填在 25后面
            Temporay1 = 26,
            Temporay2 = 27,
            Temporay3 = 28,
            Temporay4 = 29,
            Temporay5 = 30,
            Temporay6 = 31,
            Temporay7 = 32,
            Temporay8 = 33,
            Temporay9 = 34,
            Temporay10 = 35,
            Temporay11 = 36,
            Temporay12 = 37,
            Temporay13 = 38,
            Temporay14 = 39,
            Temporay15 = 40,
            // the client's scene kinds (001)
            COUNTRYPLUNDER = 41,
            SINGLE_DUNGEON = 42,
            OFFLINE_PVP = 43,
            TianyuBattle = 44,
        }

        /// <summary>
        /// Named by the DependOnProperty attribute on ZaldaraTemplatelist, which shows that list
        /// only for Guard scenes.
        /// </summary>
        public bool IsGuardScene
        {
            get { return mSceneType == SceneType.Guard; }
        }
        public bool CanBattle
        {
            get
            {
                // Only City and GuardBattle scenes report no battle; every other type, including
                // None, returns true.
                if (mSceneType == SceneType.City || mSceneType == SceneType.GuardBattle)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// 场景怪物信息列表
        /// </summary>
        [CommonLang.Reflection.Desc("场景怪物列表")]
        public List<ZaldaraMonsterData> MonsterList = new List<ZaldaraMonsterData>();

        /// <summary>
        /// 进入场景等级
        /// </summary>
        [CommonLang.Reflection.Desc("场景进入等级")]
        public uint SceneEntryLv = 1;
        /// <summary>
        /// 每块切割边长
        /// </summary>
        [CommonLang.Reflection.Desc("场景切割(性能和质量成反比,用来处理寻路的)")]
        public int SpaceDiv = 9;
        /// <summary>
        /// 可否自动战斗
        /// </summary>
        [CommonLang.Reflection.Desc("是否启用自动战斗")]
        public bool CanAutoBattle = true;
        /// <summary>
        /// 地图0级切割
        /// </summary>
         [CommonLang.Reflection.Desc("是否启用0空间切割")]
        public bool ZeroSpaceDiv = false;
        /// <summary>
        /// 场景类型
        /// </summary>
        [CommonLang.Reflection.Desc("场景类型")]
        public SceneType mSceneType = SceneType.None;

        /// <summary>
        /// 场景事件类型
        /// </summary>
        public string mSceneEffect = "";
        /// <summary>
        /// 攻击指定目标
        /// </summary>
        [CommonLang.Reflection.Desc("攻击指定目标(守护类型专用)", "LockTarget"),
        CommonLang.Reflection.DependOnProperty("IsGuardScene", true)]
        public List<ZaldaraTemplateList> ZaldaraTemplatelist = new List<ZaldaraTemplateList>();

        /// <summary>
        /// Marked ResourceID and null by default, unlike mSceneEffect, which starts as an empty
        /// string.
        /// </summary>
        [CommonLang.Reflection.Desc("场景黑夜资源")]
        [ResourceID]
        public string NightFileName;
        [CommonLang.Reflection.Desc("场景黑夜背景声音")]
        [ResourceID]
        public string NightBGM;

        [CommonLang.Reflection.Desc("场景进入视野范围")]
        public int LookinRange = 15;

        [CommonLang.Reflection.Desc("场景出视野范围")]
        public int LookOutRange = 20;

        [CommonLang.Reflection.Desc("场景内死亡时候隐藏模型")]
        public bool HideModel = false;

        [CommonLang.Reflection.Desc("是否可以乱入")]
        public bool CanPVP = false;
        [CommonLang.Reflection.Desc("服务器传输数据")]
        public ZaldaraSceneServerData SceneServerData = new ZaldaraSceneServerData();
        [CommonLang.Reflection.Desc("是否允许在非地图范围出生（观战用）")]
        public bool AllowOutOfRange = false;

        [CommonLang.Reflection.Desc("受几次伤害显示一次数字")]
        public int ShowHitCount = 1;
        
        [CommonLang.Reflection.Desc("是否显示组队标志")]
        public bool ShowTeamFlag = true;
        /// <summary>
        /// 创建场景时候调用
        /// </summary>
        /// <param name="owner"></param>
        public void OnInit(InstanceZone owner)
        {
        }
        #region ICloneable 成员

        /// <summary>
        /// MonsterList gets a new list holding the same element references, while
        /// ZaldaraTemplatelist is cloned through CUtils; SceneServerData is shared, not copied, so
        /// changes through either instance affect both.
        /// </summary>
        public object Clone()
        {
            ZaldaraSceneProperties DestData = new ZaldaraSceneProperties();
            // A null MonsterList or ZaldaraTemplatelist leaves the new instance with its own empty
            // default list rather than null.
            if (MonsterList != null)
            {
                DestData.MonsterList = new List<ZaldaraMonsterData>(MonsterList);
            }
            DestData.SceneEntryLv = SceneEntryLv;
            DestData.SpaceDiv = SpaceDiv;
            DestData.mSceneType = mSceneType;
            DestData.mSceneEffect = mSceneEffect;
            DestData.CanAutoBattle = CanAutoBattle;
            if (ZaldaraTemplatelist != null)
            {
                DestData.ZaldaraTemplatelist = CUtils.CloneList(ZaldaraTemplatelist);
            }
            DestData.NightFileName = NightFileName;
            DestData.NightBGM = NightBGM;
            DestData.LookinRange = LookinRange;
            DestData.LookOutRange = LookOutRange;
            DestData.HideModel = HideModel;
            DestData.CanPVP = CanPVP;
            // When SceneServerData is null, the copy keeps the default object it created at
            // construction instead.
            if (SceneServerData != null)
            {
                 DestData.SceneServerData = SceneServerData;
            }
            DestData.AllowOutOfRange = AllowOutOfRange;
            DestData.ShowHitCount = ShowHitCount;
            DestData.ZeroSpaceDiv = ZeroSpaceDiv;
            DestData.ShowTeamFlag = ShowTeamFlag;
            return DestData;
        }

        #endregion

        #region IExternalizable 成员

        /// <summary>
        /// Fields go out in a fixed order that ReadExternal repeats field for field. The two lists
        /// go through PutList with PutExt, so each element writes itself. SceneServerData is
        /// written with PutExt as one nested object. Adding a field means adding it at the same
        /// position in both methods.
        /// </summary>
        public void WriteExternal(IOutputStream output)
        {
            output.PutList(MonsterList, output.PutExt);
            output.PutU32(SceneEntryLv);
            output.PutS32(SpaceDiv);
            // The scene type is written through PutEnum8, so only its numeric value is kept and
            // the enum numbering defines what stored data means.
            output.PutEnum8(mSceneType);
            output.PutUTF(mSceneEffect);
            output.PutBool(CanAutoBattle);
            output.PutList(ZaldaraTemplatelist, output.PutExt);
           
            output.PutUTF(NightFileName);
            output.PutUTF(NightBGM);
            output.PutS32(LookinRange);
            output.PutS32(LookOutRange);
            output.PutBool(HideModel);
            output.PutBool(CanPVP);
            output.PutExt(SceneServerData);
            output.PutBool(AllowOutOfRange);
            output.PutS32(ShowHitCount);
            output.PutBool(ZeroSpaceDiv);
            output.PutBool(ShowTeamFlag);
        }

        /// <summary>
        /// Every field is overwritten from the stream in the write order, so the declaration
        /// defaults survive only on objects that are never read.
        /// </summary>
        public void ReadExternal(IInputStream input)
        {
            // The lists are replaced by new ones built from the stream, not merged into the
            // existing lists.
            MonsterList = input.GetList(input.GetExt<ZaldaraMonsterData>);
            SceneEntryLv = input.GetU32();
            SpaceDiv = input.GetS32();
            mSceneType = input.GetEnum8<SceneType>();
            mSceneEffect = input.GetUTF();
            CanAutoBattle = input.GetBool();
            ZaldaraTemplatelist = input.GetList(input.GetExt<ZaldaraTemplateList>);
			
            NightFileName = input.GetUTF();
            NightBGM = input.GetUTF();
            LookinRange = input.GetS32();
            LookOutRange = input.GetS32();
            HideModel = input.GetBool();
            CanPVP = input.GetBool();
            SceneServerData = input.GetExt<ZaldaraSceneServerData>();
            AllowOutOfRange = input.GetBool();
            ShowHitCount = input.GetS32();
            ZeroSpaceDiv = input.GetBool();
            ShowTeamFlag = input.GetBool();
        }

        #endregion
    }
}
