/*
 * Holds the plug-in's tunable values: follow distances for pets, summons and team members, a sign
 * time, rebirth and kill-streak settings, task speed-up distances, and a list of scene drop
 * settings. Field initialisers give the defaults. Each constructor call records the new object as
 * Instance. WriteExternal and ReadExternal move every field in one fixed order: fourteen floats,
 * then ten ints, then the drop list. The two methods must stay in step, or every later value lands
 * in the wrong field. Each field's Desc attribute gives it a label and, for most fields, a group
 * name.
 */
using System;
using System.Collections.Generic;
using CommonAI.Zone;
using CommonLang;
using CommonLang.IO;
using CommonLang.Reflection;

namespace FendeLix.Plugins
{
    /// <summary>
    /// 扩展配置: the plug-in's settings, handed to the engine by CreateCommonCFG and read back as
    /// Templates.ExtConfig. The last one built is also ZaldaraConfig.Instance.
    /// </summary>
    public class ZaldaraConfig : ICommonConfig
    {
        /// <summary>
        /// Replaced by every constructor call. Clone does not run a constructor, so a clone never
        /// becomes Instance.
        /// </summary>
        public static ZaldaraConfig Instance { get; private set; }

        public ZaldaraConfig()
        {
            Instance = this;
        }

        [Desc("宠物跟随距离上限", "宠物")]
        public float PET_FOLLOW_DISTANCE_LIMIT = 15;
        [Desc("宠物跟随最近距离", "宠物")]
        public float PET_FOLLOW_DISTANCE_MIN = 2;
        [Desc("宠物空闲跟随最远距离", "宠物")]
        public float PET_IDLEFOLLOW_DISTANCE_MAX = 4;
        [Desc("宠物战斗跟随最远距离", "宠物")]
        public float PET_ATKFOLLOW_DISTANCE_MAX = 10;

        [Desc("召唤物跟随距离上限", "召唤")]
        public float SUMMON_FOLLOW_DISTANCE_LIMIT = 15;
        [Desc("召唤物跟随最近距离", "召唤")]
        public float SUMMON_FOLLOW_DISTANCE_MIN = 2;
        [Desc("召唤物空闲跟随最远距离", "召唤")]
        public float SUMMON_IDLEFOLLOW_DISTANCE_MAX = 4;
        [Desc("召唤物战斗跟随最远距离", "召唤")]
        public float SUMMON_ATKFOLLOW_DISTANCE_MAX = 10;

        [Desc("队员跟随距离上限", "队伍")]
        public float PLAYER_FOLLOW_DISTANCE_LIMIT = 15;
        [Desc("队员跟随最远距离", "队伍")]
        public float PLAYER_FOLLOW_DISTANCE_MAX = 4;
        [Desc("队员跟随最近距离", "队伍")]
        public float PLAYER_FOLLOW_DISTANCE_MIN = 2;

        [Desc("遇敌感叹号显示时间(毫秒)")]
        public int SignTime = 1000;

        [Desc("复活时间(毫秒)", "Moba")]
        public int Moba_Rebirth_MS = 5000;
        [Desc("每次死亡增加的复活时间(毫秒)", "Moba")]
        public int Moba_Rebirth_Add_MS = 2000;
        [Desc("连杀间隔(毫秒)", "Moba")]
        public int Moba_Interval_MS = 10000;
        [Desc("连杀1次数", "Moba")]
        public int Moba_Xiong1_Count = 3;
        /// <summary>
        /// Each of the three streak tiers pairs a count (3, 5 and 8 by default) with a buff id, and
        /// every buff id defaults to 0.
        /// </summary>
        [Desc("连杀1 BuffID", "Moba")]
        public int Moba_Xiong1_Buff = 0;
        [Desc("连杀2次数", "Moba")]
        public int Moba_Xiong2_Count = 5;
        [Desc("连杀2 BuffID", "Moba")]
        public int Moba_Xiong2_Buff = 0;
        [Desc("连杀3次数", "Moba")]
        public int Moba_Xiong3_Count = 8;
        [Desc("连杀3 BuffID", "Moba")]
        public int Moba_Xiong3_Buff = 0;

        [Desc("任务加速起始距离", "任务")]
        public float SPEEDUP_TASKSTARTDISTANCE = 10;
        [Desc("任务加速距离", "任务")]
        public float SPEEDUP_TASKDISTANCE = 5;
        [Desc("任务加速结束距离", "任务")]
        public float SPEEDOVER_TASKDISTANCE = 3;

        /// <summary>
        /// This is the only reference-type field, so Clone has to copy it separately.
        /// </summary>
        [Desc("场景掉落配置")]
        public List<ZaldaRaSceneDropCfg> SceneDropConfigList = new List<ZaldaRaSceneDropCfg>();

        public object Clone()
        {
            // MemberwiseClone copies every value field. Without the next line, the clone and the
            // original would share one drop list.
            ZaldaraConfig ret = (ZaldaraConfig)MemberwiseClone();
            ret.SceneDropConfigList = CUtils.CloneList(SceneDropConfigList);
            return ret;
        }

        public void WriteExternal(IOutputStream output)
        {
            // The order of this array is the wire order and must match the assignments in
            // ReadExternal. A new float field has to go in at the same position in both.
            foreach (float f in new float[] { PET_FOLLOW_DISTANCE_LIMIT, PET_FOLLOW_DISTANCE_MIN, PET_IDLEFOLLOW_DISTANCE_MAX, PET_ATKFOLLOW_DISTANCE_MAX,
                SUMMON_FOLLOW_DISTANCE_LIMIT, SUMMON_FOLLOW_DISTANCE_MIN, SUMMON_IDLEFOLLOW_DISTANCE_MAX, SUMMON_ATKFOLLOW_DISTANCE_MAX,
                PLAYER_FOLLOW_DISTANCE_LIMIT, PLAYER_FOLLOW_DISTANCE_MAX, PLAYER_FOLLOW_DISTANCE_MIN,
                SPEEDUP_TASKSTARTDISTANCE, SPEEDUP_TASKDISTANCE, SPEEDOVER_TASKDISTANCE })
                output.PutF32(f);
            // Same rule for the ints: SignTime first, then the three rebirth and interval values,
            // then the count and buff pairs in tier order.
            foreach (int i in new int[] { SignTime, Moba_Rebirth_MS, Moba_Rebirth_Add_MS, Moba_Interval_MS,
                Moba_Xiong1_Count, Moba_Xiong1_Buff, Moba_Xiong2_Count, Moba_Xiong2_Buff, Moba_Xiong3_Count, Moba_Xiong3_Buff })
                output.PutS32(i);
            // The drop list goes last, each element written through PutExt.
            output.PutList(SceneDropConfigList, output.PutExt);
        }

        /// <summary>
        /// Reads in exactly the write order. A stream written with a different field order or count
        /// would put every later value into the wrong field.
        /// </summary>
        public void ReadExternal(IInputStream input)
        {
            PET_FOLLOW_DISTANCE_LIMIT = input.GetF32(); PET_FOLLOW_DISTANCE_MIN = input.GetF32();
            PET_IDLEFOLLOW_DISTANCE_MAX = input.GetF32(); PET_ATKFOLLOW_DISTANCE_MAX = input.GetF32();
            SUMMON_FOLLOW_DISTANCE_LIMIT = input.GetF32(); SUMMON_FOLLOW_DISTANCE_MIN = input.GetF32();
            SUMMON_IDLEFOLLOW_DISTANCE_MAX = input.GetF32(); SUMMON_ATKFOLLOW_DISTANCE_MAX = input.GetF32();
            PLAYER_FOLLOW_DISTANCE_LIMIT = input.GetF32(); PLAYER_FOLLOW_DISTANCE_MAX = input.GetF32(); PLAYER_FOLLOW_DISTANCE_MIN = input.GetF32();
            SPEEDUP_TASKSTARTDISTANCE = input.GetF32(); SPEEDUP_TASKDISTANCE = input.GetF32(); SPEEDOVER_TASKDISTANCE = input.GetF32();
            SignTime = input.GetS32(); Moba_Rebirth_MS = input.GetS32(); Moba_Rebirth_Add_MS = input.GetS32(); Moba_Interval_MS = input.GetS32();
            Moba_Xiong1_Count = input.GetS32(); Moba_Xiong1_Buff = input.GetS32();
            Moba_Xiong2_Count = input.GetS32(); Moba_Xiong2_Buff = input.GetS32();
            Moba_Xiong3_Count = input.GetS32(); Moba_Xiong3_Buff = input.GetS32();
            // Replaces the list instead of filling it, so the list from the field initialiser is
            // dropped.
            SceneDropConfigList = input.GetList(input.GetExt<ZaldaRaSceneDropCfg>);
        }
    }
}
