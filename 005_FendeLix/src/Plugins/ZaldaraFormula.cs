/*
 * Connects a combat engine to a per-unit ZaldaraVirtual layer and defines the extra unit
 * properties that go with it. ZaldaraFormula receives the engine's callbacks for hits, deaths,
 * removal, triggers, buffs, skills, spells, summons and net messages. It passes each one on to the
 * ZaldaraVirtual held in the unit's Virtual field and returns that object's answer to the engine.
 * On plugin initialisation it first loads skill templates, skill level data and monster data, and
 * only then runs the base setup. ZaldaraUnitProperties carries editor-described per-unit settings,
 * copies itself field by field in Clone, and is written and read by WriteExternal and
 * ReadExternal. Those two methods must visit the fields in exactly the same order.
 */
using System;
using System.Collections.Generic;
using CommonAI.Zone.Formula;
using CommonLang.Log;
using FendeLix.Plugins.ZaldaraSkillTemplate.Skills;
using CommonAI.Zone;
using CommonAI.Zone.Instance;
using CommonAI.Zone.Ability;
using CommonLang.Xml;
using CommonLang.IO;
using CommonLang.IO.Attribute;
using FendeLix.Plugins.ZaldaraSkillTemplate;
using CommonLang.Reflection;
using CommonAI.Zone.ZoneEditor;

namespace FendeLix.Plugins
{
    /// <summary>
    /// Routes engine combat callbacks to the ZaldaraVirtual attached to each unit. Every handler
    /// casts Virtual with "as" and then calls it, so any unit reaching these hooks must carry an
    /// ZaldaraVirtual; otherwise the call throws NullReferenceException.
    /// </summary>
    public class ZaldaraFormula : IFormula
    {
        public ZaldaraFormula()
        {
        }

        /// <summary>
        /// Stores the logger in a static field, so every ZaldaraVirtual instance shares it; a later
        /// call replaces the logger for all of them.
        /// </summary>
        public override void BindLogger(Logger log)
        {
            ZaldaraVirtual.log = log;
        }

        /// <summary>
        /// The logger is bound before any loading, so ZaldaraVirtual.log is already set while skill
        /// templates, the skill level table and monster data load. The base initialisation runs only after all
        /// have loaded.
        /// </summary>
        public override void InitPluginsData(EditorTemplates data_root)
        {
            // Fetches a logger by a fixed name and binds it here, replacing any logger that was
            // bound before initialisation.
            this.BindLogger(CommonLang.Log.LoggerFactory.GetLogger("FendeLixWin32"));
            // Skill templates come from the editor's template set, while the next two loaders read
            // from the data root directory of the same EditorTemplates object.
            ZaldaraBattleSkill.Init(data_root.Templates);
            ZaldaraSkillDataMgr.Init(data_root.DataRoot);
            ZaldaraDataMgr.GetInstance().LoadMonsterData(data_root.DataRoot);

            // Runs last, so the base initialisation can rely on the skill and monster data loaded
            // above.
            base.InitPluginsData(data_root);
        }

        /// <summary>
        /// Resolves the path through the resource system, reads the whole file as text, and hands
        /// the text to ZaldaraBattleSkill for parsing; if the read returns null, it throws an
        /// exception whose message includes the resolved path rather than the raw one.
        /// </summary>
        void LoadSkillConfig(string path)
        {
            string fmt_path = CommonLang.IO.Resource.FormatPath(path);
            string content = CommonLang.IO.Resource.LoadAllText(fmt_path);
            if (content != null)
            {
                ZaldaraBattleSkill.LoadSkillConfig(content);
            }
            else
            {
                throw new Exception("无法加载技能配置文件 ：" + fmt_path);
            }
        }

        /// <summary>
        /// The engine gets the value computed by the target's virtual object; the attacker's
        /// ZaldaraVirtual is only passed along, so if it is null, that null reaches the target's
        /// OnHit unchanged.
        /// </summary>
        public override int OnHit(InstanceUnit attacker, AttackSource source, InstanceUnit targget)
        {
            ZaldaraVirtual attacker_virt = attacker.Virtual as ZaldaraVirtual;
            ZaldaraVirtual targget_virt = targget.Virtual as ZaldaraVirtual;
            return targget_virt.OnHit(attacker_virt, source);
        }

        /// <summary>
        /// The death is reported to the killer's virtual object, not to the dead unit's, with the
        /// dead unit's virtual as the argument; killer must therefore be non-null and carry a
        /// ZaldaraVirtual.
        /// </summary>
        public override void OnUnitDead(InstanceUnit targget, InstanceUnit killer)
        {
            ZaldaraVirtual killer_virt = killer.Virtual as ZaldaraVirtual;
            ZaldaraVirtual targget_virt = targget.Virtual as ZaldaraVirtual;
            killer_virt.OnUnitDead(targget_virt);
        }

        /// <summary>
        /// Notifies only the removed unit's own virtual object and takes no other arguments.
        /// </summary>
        public override void OnUnitRemoved(InstanceUnit unit)
        {
            ZaldaraVirtual virt = unit.Virtual as ZaldaraVirtual;
            virt.OnUnitRemoved();
        }

        /// <summary>
        /// Only this handler checks its units for null, and it returns silently when either one is
        /// missing; the dead unit never reaches the lookups below.
        /// </summary>
        public override void OnTriggerStart(InstanceUnit unit, InstanceUnit.TriggerState trigger, InstanceUnit target)
        {
            if (unit == null || target == null)
                return;

            ZaldaraVirtual unit_virt = unit.Virtual as ZaldaraVirtual;
            ZaldaraVirtual target_virt = target.Virtual as ZaldaraVirtual;
            // The trigger is delivered to the target's virtual object, with the triggering unit's
            // virtual object passed in as the source.
            target_virt.OnTriggerStart(trigger, unit_virt);
        }

        /// <summary>
        /// Hands the raw action from the network to the unit's virtual object without looking at
        /// it.
        /// </summary>
        public override void OnUnitHandleNetMessage(InstanceUnit unit, ObjectAction action)
        {
            ZaldaraVirtual virt = unit.Virtual as ZaldaraVirtual;
            virt.OnHandleNetMessage(action);
        }

        /// <summary>
        /// The buff start is handled on the unit that receives the buff, and the sender's virtual
        /// object is passed along so the receiver can see who applied it.
        /// </summary>
        public override void OnBuffBegin(InstanceUnit unit, InstanceUnit.BuffState buff, InstanceUnit sender)
        {
            ZaldaraVirtual unit_virt = unit.Virtual as ZaldaraVirtual;
            ZaldaraVirtual sender_virt = sender.Virtual as ZaldaraVirtual;
            unit_virt.OnBuffBegin(buff, sender_virt);
        }

        /// <summary>
        /// Passes the time value from the engine through unchanged; this handler does no timing of
        /// its own.
        /// </summary>
        public override void OnBuffUpdate(InstanceUnit unit, InstanceUnit.BuffState buff, int time)
        {
            ZaldaraVirtual unit_virt = unit.Virtual as ZaldaraVirtual;
            unit_virt.OnBuffUpdate(buff, time);
        }

        /// <summary>
        /// Two overloads run in a fixed order: first the one that also receives the unit and the
        /// result string, then the one that receives only the buff.
        /// </summary>
        public override void OnBuffEnd(InstanceUnit unit, InstanceUnit.BuffState buff, string result)
        {
            ZaldaraVirtual unit_virt = unit.Virtual as ZaldaraVirtual;
            unit_virt.OnBuffEnd(unit, buff, result);
            unit_virt.OnBuffEnd(buff);
        }

        /// <summary>
        /// param is passed by reference, so the virtual object can change the launch parameters
        /// before the engine uses them; returning false tells the engine not to launch.
        /// </summary>
        public override bool TryLaunchSkill(CommonAI.Zone.Instance.InstanceUnit unit, CommonAI.Zone.Instance.InstanceUnit.SkillState skill, ref CommonAI.Zone.Instance.InstanceUnit.LaunchSkillParam param)
        {
            ZaldaraVirtual virt = unit.Virtual as ZaldaraVirtual;
            return virt.TryLaunchSkill(skill, ref param);
        }

        /// <summary>
        /// The spell template is passed by reference, so the launcher's virtual object may put a
        /// different template in its place before the engine goes on.
        /// </summary>
        public override bool TryLaunchSpell(CommonAI.Zone.Instance.InstanceUnit launcher, ref CommonAI.Zone.SpellTemplate spell)
        {
            ZaldaraVirtual virt = launcher.Virtual as ZaldaraVirtual;
            return virt.TryLaunchSpell(ref spell);
        }

        /// <summary>
        /// The sender's virtual object decides whether the buff is applied, through TrySendBuff,
        /// and may replace the template by reference; tag is always null on return.
        /// </summary>
        public override bool TryAddBuff(CommonAI.Zone.Instance.InstanceUnit unit, CommonAI.Zone.Instance.InstanceUnit sender, ref CommonAI.Zone.BuffTemplate buff, out object tag)
        {
            ZaldaraVirtual unit_virt = unit.Virtual as ZaldaraVirtual;
            ZaldaraVirtual sender_virt = sender.Virtual as ZaldaraVirtual;
            tag = null;
            // The receiver's virtual object is only an argument here, so a receiver without a
            // ZaldaraVirtual is not dereferenced in this method.
            return sender_virt.TrySendBuff(ref buff, unit_virt);
        }

        /// <summary>
        /// The owner's virtual object is both the object called and the first argument; the name
        /// parameter is not passed on, so its value stays as the caller gave it.
        /// </summary>
        public override bool TrySummonUnit(CommonAI.Zone.Instance.InstanceUnit owner, SummonUnit summon, ref UnitInfo summonUnit, ref string name)
        {
            ZaldaraVirtual owner_virt = owner.Virtual as ZaldaraVirtual;
            return owner_virt.TrySummonUnit(owner_virt, summon,ref summonUnit);
        }

        /// <summary>
        /// Forwards the elapsed milliseconds, so trigger-skill timing is worked out inside the
        /// virtual object.
        /// </summary>
        public override void OnUpdateTriggerSkill(InstanceUnit unit, int intervalMS)
        {
            ZaldaraVirtual unit_virt = unit.Virtual as ZaldaraVirtual;
            unit_virt.OnUpdateTriggerSkill(intervalMS);
        }

        /// <summary>
        /// Always allows the trigger and uses none of the arguments, so no virtual object is asked.
        /// </summary>
        public override bool TryLaunchTrigger(InstanceUnit owner, UnitTriggerTemplate trigger, UnitTriggers.BaseTriggerEvent evt, AttackSource source)
        {
            return true;
        }
    }

    /// <summary>
    /// Each field carries a Desc attribute that gives the editor its label and, where there is a
    /// second string, a group name; DependOnProperty ties the patrol fields to isPatrolNpc. The
    /// MessageType attribute gives the type its numeric id for serialization.
    /// </summary>
    [CommonLang.Reflection.Desc("单位战斗属性")]
    [MessageType(720897)]
    public class ZaldaraUnitProperties : CommonAI.Zone.IUnitProperties, ICloneable, CommonLang.IO.IExternalizable, CommonLang.IO.ISerializable
    {
        /// <summary>
        /// 怪物类型
        /// </summary>
        public enum MonsterType : byte
        {
            [Desc("无类型")]
            NONE = 0,
            [Desc("普通怪")]
            Normal = 1,
            [Desc("精英怪")]
            Elite = 2,
            [Desc("BOSS怪")]
            Boss = 3,
            [Desc("假玩家")]
            Player = 4,
            [Desc("助战机器人")]
            Helper = 5,
            /// <summary>
            /// The values jump from 5 to 20. Since serialization stores each enum as its 8-bit
            /// number, changing an existing value changes what previously saved data maps to, and
            /// every value must fit in a byte.
            /// </summary>
            [Desc("建筑物")]
            Building = 20,
            [Desc("陷阱")]
            TrapS = 21,
            [Desc("外围")]
            Peripheral = 22,
        }

        /// <summary>
        /// AI 类型
        /// </summary>
        public enum AIType : byte
        {
            [Desc("普通")]
            PuTong = 0,
            [Desc("肉搏")]
            RouBo = 1,
            [Desc("飞行")]
            FeiXing = 2,
            [Desc("群居")]
            QunJu = 3,
            [Desc("群居首领")]
            QunJuShouLing = 4,
            [Desc("精英1")]
            JingYing_FengZheng = 5,
            [Desc("精英2")]
            JingYing_JiNu = 6,
            [Desc("特殊1")]
            TeShu_HuiXue = 7,
            [Desc("特殊2")]
            TeShu_FaKuang = 8,
            [Desc("特殊3")]
            TeShu_ChongFeng = 9,
            [Desc("镜像")]
            Mirror = 10,
            [Desc("逃跑")]
            TaoPao = 11,
        }
        /// <summary>
        /// 警戒范围类型
        /// </summary>
        public enum GuardType : byte
        {
            [Desc("圆形,坐标是否在圆形范围内")]
            RoundCenter = 0,
            [Desc("圆形,身体是否在圆形范围内")]
            RoundBody = 1,
            [Desc("矩形,坐标是否在矩形范围内")]
            RectCenter = 2,
            [Desc("扇形,坐标是否在扇形范围内")]
            FanCenter = 3,
            [Desc("扇形,身体是否在扇形范围内")]
            FanBody = 4,
        }
        /// <summary>
        /// 服务器属性
        /// </summary>
        [Desc("单位服务器属性")]
        public ZaldaraUnitData ServerData = new ZaldaraUnitData();
        /// <summary>
        /// 头像图片
        /// </summary>
        [Desc("头像图片")]
        public string HeadIcon = "没脸见人";

        /// <summary>
        /// 死亡淡出时间
        /// </summary>
        [Desc("死亡淡出时间(毫秒)")]
        public int DeadAlphaTime = 0;

        /// <summary>
        /// 是否需要显示血条
        /// </summary>
        [Desc("是否需要显示血条")]
        public bool isShowHP = true;

        /// <summary>
        /// 怪物类型
        /// </summary>
        [Desc("怪物类型")]
        public MonsterType UMonsterType = MonsterType.Normal;

        /// <summary>
        /// AI类型
        /// </summary>
        [Desc("AI类型", "AI")]
        public AIType AI = AIType.PuTong;

        /// <summary>
        /// NPC功能
        /// </summary>
        [Desc("NPC功能", "NPC")]
        public int NPC = 0;
        /// <summary>
        /// 击杀分值
        /// </summary>
        [Desc("击杀分值", "Moba")]
        public int Score = 0;
        /// <summary>
        /// 职业名称
        /// </summary>
        [Desc("职业名称", "Moba")]
        public int Weapon = 0;
        /// <summary>
        /// 特殊动作-出生时间
        /// </summary>
        [Desc("出生(毫秒)，填0就播放出场特效", "特殊动作-骷髅累组装专用")]
        public int SpecialAnimation_Birth = 0;
        /// <summary>
        /// 非破防自动回复时间
        /// </summary>
        [Desc("非破防自动回复起始时间(毫秒)")]
        public int DefSlotRecoverBeginTime = 5000;
        /// <summary>
        /// 非破防自动回复数值
        /// </summary>
        [Desc("非破防回复值（AutoRecoverTime后的初始第一次回复）")]
        public int FirstDefSlotRecover = 10;

        /// <summary>
        /// 非破防持续回复时间
        /// </summary>
        [Desc("非破防回复间隔时间（起始时间后启动）(毫秒)")]
        public int DefSlotRecoverContinueTime = 3000;
        /// <summary>
        /// 非破防持续回复数值
        /// </summary>
        [Desc("非破防回复（持续回复）")]
        public int DefSlotRecover = 10;


        /// <summary>
        /// 破防后触发buff
        /// </summary>
        [Desc("破防后中的buf列表")]
        public List<CommonAI.Zone.LaunchBuff> BreakSlotBuffs = new List<LaunchBuff>();

        /// <summary>
        /// 破防后自动回复时间后，回满至上限的时间
        /// </summary>
        [Desc("破防后回满的总时间(毫秒)")]
        public int DefSlotRecoverTotalTime = 8000;

        /// <summary>
        /// 单位朝向角度
        /// </summary>
        [Desc("单位朝向")]
        public float Direction = 0;

        /// <summary>
        /// 碰撞触发buff开关
        /// </summary>
        [Desc("是否有碰撞")]
        public bool isTouch = false;

        /// <summary>
        /// 特殊被攻击会触发的buff
        /// </summary>
        [Desc("被击中触发buf")]
        public List<LaunchBuff> HittedOnBuf = new List<LaunchBuff>();

        /// <summary>
        /// 召唤单位对应的技能模版
        /// </summary>
        [Desc("召唤单位对应技能模版（召唤单位覆写专用）")]
        public int SkillTemplateID = 0;

        /// <summary>
        /// 初始化的时候触发的buf
        /// </summary>
        [Desc("初始化触发buff")]
        public List<LaunchBuff> InitLaunchBuff = new List<LaunchBuff>();

        /// <summary>
        /// 是否是巡逻型NPC
        /// </summary>
        [Desc("大王叫我来巡山", "npc巡逻专用")]
        public bool isPatrolNpc = false;
        /// <summary>
        /// 巡逻NPC活动范围
        /// </summary>
        [Desc("巡逻随机范围", "npc巡逻专用")]
        [DependOnProperty("isPatrolNpc", true)]
        public int PatrolDistance = 5;
        /// <summary>
        /// 巡逻NPC等待时间
        /// </summary>
        [Desc("巡逻等待时间(毫秒)", "npc巡逻专用")]
        [DependOnProperty("isPatrolNpc", true)]
        public int PatrolWaitTime = 1000;
        /// <summary>
        /// 巡逻NPC移动时间
        /// </summary>
        [Desc("巡逻移动时间(毫秒)", "npc巡逻专用")]
        [DependOnProperty("isPatrolNpc", true)]
        public int PatrolRunTime = 5000;
        /// <summary>
        /// 巡逻NPC移动速度
        /// </summary>
        [Desc("巡逻移动速度(百分比)", "npc巡逻专用")]
        [DependOnProperty("isPatrolNpc", true)]
        public int PatrolRunSpeed = 20;

        /// <summary>
        /// 怪物警戒AI类型
        /// </summary>
        [Desc("警戒范围类型")]
        public GuardType UGuardType = GuardType.RoundBody;
        /// <summary>
        /// 单位特殊功能ID
        /// </summary>
        [Desc("特殊功能，用英文逗号隔开")]
        public string SpecialFunction = "";

        /// <summary>
        /// 怪物归位后回复方式
        /// </summary>
        [Desc("归位后是否回复满血")]
        public bool ReturnToFullHP = false;

        /// <summary>
        /// NPC触发范围
        /// </summary>
        [Desc("NPC触发范围")]
        public float NpcNearRange = 3.0f;

        /// <summary>
        /// 是否一直显示血条
        /// </summary>
        [Desc("是否一直显示血条")]
        public bool isAlwaysShowHP = false;

        /// <summary>
        /// 开启NPC对话的时候是否需要镜头拉近
        /// </summary>
        [Desc("NPC对话时候是否需要拉近镜头")]
        public bool isNeedTalkCamera = true;

        /// <summary>
        /// 复活时间
        /// </summary>
        [Desc("复活时间(宠物专用)")]
        public uint PetRebirthTime = 3000;

        /// <summary>
        /// 显示护盾
        /// </summary>
        [Desc("是否显示护盾")]
        public bool isShowDun = false;

        /// <summary>
        /// 影子系数
        /// </summary>
        [Desc("影子系数")]
        public float ShadowCoefficient = 1.0f;

        /// <summary>
        /// 能够被选定攻击
        /// </summary>
        [Desc("是否可定向攻击的目标")]
        public bool CanSelectTarget = true;

        /// <summary>
        /// 是否能触发遇敌显示感叹号
        /// </summary>
        [Desc("是否触发遇敌(显示感叹号)")]
        public bool CanShowSign = true;

        /// <summary>
        /// 坐骑绑点
        /// </summary>
        [Desc("坐骑绑点","坐骑")]
        public string MountsBinding = "";


        /// <summary>
        /// Returns a fixed label, the same for every instance, whatever the field values are.
        /// </summary>
        public override string ToString()
        {
            return "Zaldara 单位扩展属性";
        }

        #region ICloneable Members

        /// <summary>
        /// Builds a new instance and copies each field across, so a field added to the class must
        /// also be added here or the clone keeps the default value.
        /// </summary>
        public object Clone()
        {
            ZaldaraUnitProperties obj = new ZaldaraUnitProperties();
            // ServerData gets its own copy through its Clone method, so changes to the clone's
            // server data do not reach the source.
            obj.ServerData = (ZaldaraUnitData)this.ServerData.Clone();
            obj.HeadIcon = this.HeadIcon;
            obj.DeadAlphaTime = this.DeadAlphaTime;
            obj.isShowHP = this.isShowHP;
            obj.UMonsterType = this.UMonsterType;
            obj.AI = this.AI;
            obj.NPC = this.NPC;
            obj.Score = this.Score;
            obj.Weapon = this.Weapon;
            obj.SpecialAnimation_Birth = this.SpecialAnimation_Birth;
            obj.DefSlotRecoverBeginTime = this.DefSlotRecoverBeginTime;
            obj.FirstDefSlotRecover = this.FirstDefSlotRecover;
            obj.DefSlotRecoverContinueTime = this.DefSlotRecoverContinueTime;
            obj.DefSlotRecover = this.DefSlotRecover;
            // The three LaunchBuff lists, BreakSlotBuffs, HittedOnBuf and InitLaunchBuff, are
            // assigned by reference, so the clone and the source hold the same list objects and
            // changing a list's contents shows in both.
            obj.BreakSlotBuffs = this.BreakSlotBuffs;
            obj.DefSlotRecoverTotalTime = this.DefSlotRecoverTotalTime;
            obj.Direction = this.Direction;
            obj.isTouch = this.isTouch;
            obj.HittedOnBuf = this.HittedOnBuf;
            obj.SkillTemplateID = this.SkillTemplateID;
            obj.UGuardType = this.UGuardType;
            obj.SpecialFunction = this.SpecialFunction;
            obj.InitLaunchBuff = this.InitLaunchBuff;
            obj.ReturnToFullHP = this.ReturnToFullHP;
            obj.NpcNearRange = this.NpcNearRange;
            obj.isAlwaysShowHP = this.isAlwaysShowHP;
            obj.isNeedTalkCamera = this.isNeedTalkCamera;
            obj.PetRebirthTime = this.PetRebirthTime;
            obj.isPatrolNpc = this.isPatrolNpc;
            obj.PatrolDistance = this.PatrolDistance;
            obj.PatrolWaitTime = this.PatrolWaitTime;
            obj.PatrolRunTime = this.PatrolRunTime;
            obj.PatrolRunSpeed = this.PatrolRunSpeed;
            obj.isShowDun = this.isShowDun;
            obj.ShadowCoefficient = this.ShadowCoefficient;
            obj.CanSelectTarget = this.CanSelectTarget;
            obj.CanShowSign = this.CanShowSign;
            obj.MountsBinding = this.MountsBinding;
            return obj;
        }

        #endregion

        #region IExternalizable Members

        /// <summary>
        /// The order of these calls is the binary layout, and ReadExternal must read the same types
        /// in the same order; a field moved, added or removed here without the same change there
        /// makes every later value come out wrong.
        /// </summary>
        public void WriteExternal(CommonLang.IO.IOutputStream output)
        {
            // Server data is written first as a nested externalizable object, ahead of all the
            // plain fields.
            output.PutExt(this.ServerData);
            output.PutUTF(this.HeadIcon);
            output.PutS32(this.DeadAlphaTime);
            output.PutBool(this.isShowHP);
            // Enums are written as single bytes, which works because each enum declares byte as
            // its underlying type.
            output.PutEnum8<MonsterType>(this.UMonsterType);
            output.PutEnum8<AIType>(this.AI);
            output.PutS32(this.NPC);
            output.PutS32(this.Score);
            output.PutS32(this.Weapon);
            output.PutS32(this.SpecialAnimation_Birth);
            output.PutS32(this.DefSlotRecoverBeginTime);
            output.PutS32(this.FirstDefSlotRecover);
            output.PutS32(this.DefSlotRecoverContinueTime);
            output.PutS32(this.DefSlotRecover);
            // The lists are written through PutList, which takes a delegate; each LaunchBuff
            // element is then written through PutExt as its own externalizable object.
            output.PutList(this.BreakSlotBuffs, new PutData<LaunchBuff>(output.PutExt));
            output.PutS32(this.DefSlotRecoverTotalTime);
            output.PutF32(this.Direction);
            output.PutBool(this.isTouch);
            output.PutList(this.HittedOnBuf, new PutData<LaunchBuff>(output.PutExt));
            output.PutS32(this.SkillTemplateID);
            output.PutEnum8<GuardType>(this.UGuardType);
            output.PutUTF(this.SpecialFunction);
            output.PutList(this.InitLaunchBuff, new PutData<LaunchBuff>(output.PutExt));
            output.PutBool(this.ReturnToFullHP);
            output.PutF32(this.NpcNearRange);
            output.PutBool(this.isAlwaysShowHP);
            output.PutBool(this.isNeedTalkCamera);
            // PetRebirthTime is the only unsigned integer and is written with PutU32, so it must
            // be read with GetU32 to keep the stream aligned.
            output.PutU32(this.PetRebirthTime);
            output.PutBool(this.isPatrolNpc);
            output.PutS32(this.PatrolDistance);
            output.PutS32(this.PatrolWaitTime);
            output.PutS32(this.PatrolRunTime);
            output.PutS32(this.PatrolRunSpeed);
            output.PutBool(this.isShowDun);
            output.PutF32(this.ShadowCoefficient);
            output.PutBool(this.CanSelectTarget);
            output.PutBool(this.CanShowSign);
            // The mount binding string is the last field in the layout, so a new field added at
            // the end keeps the earlier part of the layout unchanged.
            output.PutUTF(this.MountsBinding);
        }

        /// <summary>
        /// Overwrites every field from the stream in the exact order WriteExternal wrote them;
        /// nothing from before the read is kept, and the three lists are replaced by newly built
        /// ones.
        /// </summary>
        public void ReadExternal(CommonLang.IO.IInputStream input)
        {
            // GetExt builds a new ZaldaraUnitData from the stream, so the instance created by the
            // field initializer is dropped.
            this.ServerData = input.GetExt<ZaldaraUnitData>();
            this.HeadIcon = input.GetUTF();
            this.DeadAlphaTime = input.GetS32();
            this.isShowHP = input.GetBool();
            // The byte is turned back into the enum, so a number with no named member still comes
            // through as that raw value.
            this.UMonsterType = input.GetEnum8<MonsterType>();
            this.AI = input.GetEnum8<AIType>();
            this.NPC = input.GetS32();
            this.Score = input.GetS32();
            this.Weapon = input.GetS32();
            this.SpecialAnimation_Birth = input.GetS32();
            this.DefSlotRecoverBeginTime = input.GetS32();
            this.FirstDefSlotRecover = input.GetS32();
            this.DefSlotRecoverContinueTime = input.GetS32();
            this.DefSlotRecover = input.GetS32();
            // Each element is read back with GetExt, which mirrors the PutExt delegate used for
            // the same list when writing.
            this.BreakSlotBuffs = input.GetList<LaunchBuff>(new GetData<LaunchBuff>(input.GetExt<LaunchBuff>));
            this.DefSlotRecoverTotalTime = input.GetS32();
            this.Direction = input.GetF32();
            this.isTouch = input.GetBool();
            this.HittedOnBuf = input.GetList<LaunchBuff>(new GetData<LaunchBuff>(input.GetExt<LaunchBuff>));
            this.SkillTemplateID = input.GetS32();
            this.UGuardType = input.GetEnum8<GuardType>();
            this.SpecialFunction = input.GetUTF();
            this.InitLaunchBuff = input.GetList<LaunchBuff>(new GetData<LaunchBuff>(input.GetExt<LaunchBuff>));
            this.ReturnToFullHP = input.GetBool();
            this.NpcNearRange = input.GetF32();
            this.isAlwaysShowHP = input.GetBool();
            this.isNeedTalkCamera = input.GetBool();
            // Read as unsigned to match PutU32 on the writing side.
            this.PetRebirthTime = input.GetU32();
            this.isPatrolNpc = input.GetBool();
            this.PatrolDistance = input.GetS32();
            this.PatrolWaitTime = input.GetS32();
            this.PatrolRunTime = input.GetS32();
            this.PatrolRunSpeed = input.GetS32();
            this.isShowDun = input.GetBool();
            this.ShadowCoefficient = input.GetF32();
            this.CanSelectTarget = input.GetBool();
            this.CanShowSign = input.GetBool();
            this.MountsBinding = input.GetUTF();
        }


        #endregion
    }
}
