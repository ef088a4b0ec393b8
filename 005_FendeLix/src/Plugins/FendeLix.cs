/*
 * Game-side extension records for units, attacks, buffs and items, each a field bag that can be
 * copied with Clone and sent through a binary stream by WriteExternal and ReadExternal. Each class
 * is tagged with a numeric MessageType id. Its Desc attributes attach a description and, in some
 * cases, a second category string to a field. Nested records go through PutExt/GetExt, and lists
 * go through PutList/GetList with a per-element callback. In every class ReadExternal consumes
 * values in exactly the order and width that WriteExternal emits them, so the two methods must
 * always be edited together.
 */
using System;
using System.Collections.Generic;
using CommonLang;
using CommonLang.IO.Attribute;
using CommonAI.Zone;
using CommonAI.Core.Task;
using CommonLang.Reflection;
using System.ComponentModel;
using CommonLang.IO;
using CommonAI;
using CommonAI.Core;
using CommonAI.Zone.Instance;
using CommonAI.Zone.Attributes;
namespace FendeLix.Plugins
{
    /// <summary>
    /// Per-unit extension record. Most list and object fields start non-null through initializers,
    /// while Skills, petData and godData start null. ReadExternal overwrites every one of them from
    /// the stream, so the initial values only matter for records built in code.
    /// </summary>
    [MessageType(150999046)]
    public class ZaldaraUnitData : ICloneable,IExternalizable
    {

        [Desc("任务列表")]
        public List<ZaldaraQuestData> TaskList = new List<ZaldaraQuestData>();

        [Desc("宠物数据")]
        public ZaldaraPetData petData = null;

        [Desc("品质")]
        public int Quality = 0;

        /// <summary>
        /// The TemplateID attribute ties this value to UnitInfo templates. 0 is the default, and it
        /// is copied and serialized like any other int.
        /// </summary>
        [Desc("共享对象模版id","双子boss专用")]
        [TemplateID(typeof(UnitInfo))]
        public int ShareTemplateID = 0;

        [Desc("套装buf", "套装专用")]
        public List<ZaldaraBuffTemplateList> SuitBuffList = new List<ZaldaraBuffTemplateList>();

        [Desc("宝石buf", "宝石专用")]
        public List<ZaldaraBuffTemplateList> GemBuffList = new List<ZaldaraBuffTemplateList>();

        [Desc("组队列表", "组队专用")]
        public List<ZaldaraTeamList> Teamlist = new List<ZaldaraTeamList>();

        [Desc("场景动态扩展数据")]
        public ZaldaraSceneServerData sceneData = new ZaldaraSceneServerData();

        /// <summary>
        /// Starts null, unlike sceneData above, so code reading it from a new instance has to
        /// handle null. Clone copies it only when it is set.
        /// </summary>
        [Desc("天神数据")]
        public ZaldaraGodSummonData godData = null;

        /**
         * 武器类型
         * **/
        #region WeaponType
        public enum WeaponType : byte
        {
            /// <summary>
            /// Byte-backed values run from 0 to 4, and None = 0 is what default(WeaponType) yields.
            /// </summary>
            [Desc("无")] None = 0,//无
            [Desc("拳套")] Gloves = 1,//拳法师
            [Desc("镰刀")] Scythe = 2,//镰刀
            [Desc("法杖")] Staff = 3,//法系
            [Desc("棺材")] Coffin = 4,//棺材
        }
        #endregion

        [Desc("时效buf", "时效buf专用")]
        public List<ZaldaraTimeBuffTemplate> TimeBuffList = new List<ZaldaraTimeBuffTemplate>();

        [Desc("坐骑")]
        public ZaldaraMountsData MountsData = new ZaldaraMountsData();

        // 零件信息
        public ZaldaraUnitBaseInfo BaseInfo = new ZaldaraUnitBaseInfo();
        // 时装信息
        public List<ZaldaraAvatarInfo> AvatarList = new List<ZaldaraAvatarInfo>();
        // 技能
        public ZaldaraUnitSkillInfo Skills = null;
        // 属性
        public ZaldaraUnitProp Prop = new ZaldaraUnitProp();
        #region construct
        /// <summary>
        /// Leaves all state to the field initializers. Clone starts from an instance built here and
        /// then overwrites its fields.
        /// </summary>
        public ZaldaraUnitData()
        {
        }
        #endregion
        // 初始化
        public void OnInit(InstanceUnit owner)
        {
        }
        /// <summary>
        /// Returns a fixed label whatever the field values are, so two instances can't be told
        /// apart by it.
        /// </summary>
        public override string ToString()
        {
            return "Zaldara 单位扩展属性";
        }
        #region ICloneable 成员

        /// <summary>
        /// Builds a new instance and copies with mixed depth. Prop, Skills, BaseInfo, petData,
        /// sceneData, godData and MountsData are cloned. AvatarList and TaskList become new lists
        /// holding the same element objects. SuitBuffList, GemBuffList, Teamlist and TimeBuffList
        /// are the very same list instances as in the source. A null source field leaves the
        /// clone's initializer value, so a null Prop in the source yields a fresh empty Prop in the
        /// copy, while a null Skills stays null.
        /// </summary>
        public object Clone()
        {
            ZaldaraUnitData data = new ZaldaraUnitData();
            if (this.Prop != null)
            {
                data.Prop = (ZaldaraUnitProp)this.Prop.Clone();
            }
            if (this.Skills != null)
            {
                data.Skills = (ZaldaraUnitSkillInfo)this.Skills.Clone();
            }
            if (this.BaseInfo != null)
            {
                data.BaseInfo = (ZaldaraUnitBaseInfo)this.BaseInfo.Clone();
            }
            if (this.AvatarList != null)
            {
                // The List copy constructor copies element references. Adding to or removing from
                // the clone's list leaves the source list alone, but a change to an element is
                // seen by both.
                data.AvatarList = new List<ZaldaraAvatarInfo>(this.AvatarList);
            }
            if (this.TaskList != null)
            {
                data.TaskList = new List<ZaldaraQuestData>(this.TaskList);
            }
            if (this.petData != null)
            {
                data.petData = (ZaldaraPetData)this.petData.Clone();
            }
            // Plain ints, copied by value with no null check needed.
            data.Quality = this.Quality;
            data.ShareTemplateID = this.ShareTemplateID;
            if (this.SuitBuffList != null)
            {
                // Shares the list object itself, so an Add on the clone's SuitBuffList also
                // appears in the source. The same holds for the GemBuffList, Teamlist and
                // TimeBuffList assignments below.
                data.SuitBuffList = this.SuitBuffList;
            }
            if (this.GemBuffList != null)
            {
                data.GemBuffList = this.GemBuffList;
            }
            if (this.Teamlist != null)
            {
                data.Teamlist = this.Teamlist;
            }
            if (sceneData != null)
            {
                data.sceneData = (ZaldaraSceneServerData)this.sceneData.Clone();
            }
            if (godData != null)
            {
                data.godData = (ZaldaraGodSummonData)this.godData.Clone();
            }
            if (this.TimeBuffList != null)
            {
                data.TimeBuffList = this.TimeBuffList;
            }
            if (MountsData != null)
            {
                data.MountsData = (ZaldaraMountsData)this.MountsData.Clone();
            }
            return data;
        }

        #endregion

        #region IExternalizable 成员

        /// <summary>
        /// Writes fifteen values in a fixed order: nested records by PutExt, lists by PutList with
        /// PutExt per element, and Quality and ShareTemplateID as signed 32-bit ints. The sequence
        /// does not follow the field declaration order (Prop comes first), so a new field has to go
        /// at the same position here and in ReadExternal.
        /// </summary>
        public void WriteExternal(IOutputStream output)
        {
            output.PutExt(Prop);
            output.PutExt(Skills);
            output.PutExt(BaseInfo);
            output.PutList<ZaldaraAvatarInfo>(AvatarList, output.PutExt);
            output.PutList<ZaldaraQuestData>(TaskList, output.PutExt);            
            output.PutExt(petData);
            output.PutS32(Quality);
            output.PutS32(ShareTemplateID);
            output.PutList<ZaldaraBuffTemplateList>(SuitBuffList, output.PutExt);
            output.PutList<ZaldaraBuffTemplateList>(GemBuffList, output.PutExt);
            output.PutList<ZaldaraTeamList>(Teamlist, output.PutExt);
            output.PutExt(sceneData);
            output.PutExt(godData);
            output.PutList<ZaldaraTimeBuffTemplate>(TimeBuffList, output.PutExt);
            output.PutExt(MountsData);
        }

        /// <summary>
        /// Assigns every field from the stream, replacing the lists and objects built by the
        /// initializers. It reads the two ints between petData and SuitBuffList exactly where
        /// WriteExternal put them, and a stream written in any other order would misalign every
        /// later read.
        /// </summary>
        public void ReadExternal(IInputStream input)
        {
            Prop = input.GetExt<ZaldaraUnitProp>();
            Skills = input.GetExt<ZaldaraUnitSkillInfo>();
            BaseInfo = input.GetExt<ZaldaraUnitBaseInfo>();
            AvatarList = input.GetList<ZaldaraAvatarInfo>(input.GetExt<ZaldaraAvatarInfo>);
            TaskList = input.GetList<ZaldaraQuestData>(input.GetExt<ZaldaraQuestData>);
            petData = input.GetExt<ZaldaraPetData>();
            Quality = input.GetS32();
            ShareTemplateID = input.GetS32();
            SuitBuffList = input.GetList<ZaldaraBuffTemplateList>(input.GetExt<ZaldaraBuffTemplateList>);
            GemBuffList = input.GetList<ZaldaraBuffTemplateList>(input.GetExt<ZaldaraBuffTemplateList>);
            Teamlist = input.GetList<ZaldaraTeamList>(input.GetExt<ZaldaraTeamList>);
            sceneData = input.GetExt<ZaldaraSceneServerData>();
            godData = input.GetExt<ZaldaraGodSummonData>();
            TimeBuffList = input.GetList<ZaldaraTimeBuffTemplate>(input.GetExt<ZaldaraTimeBuffTemplate>);
            MountsData = input.GetExt<ZaldaraMountsData>();
        }
        #endregion
    }
    /// <summary>
    /// Attack extension record holding three ids as ints, one nested ZaldaraAttackSkillAttributes
    /// and a list of template filters.
    /// </summary>
    [MessageType(720898)]
    [Desc("攻击属性")]
    public class ZaldaraAttackProperties : IAttackProperties,IExternalizable
    {
        #region IAttackProperties 成员
        [Desc("技能ID（通过ID获取技能等级）", "技能ID")]
        public int SkillTemplateID = 0;
        [Desc("伤害百分比公式ID", "数值公式ID")]
        public int DamagePerID = 0;
        [Desc("伤害绝对值公式ID", "数值公式ID")]
        public int DamageModiferID = 0;
        [Desc("伤害绝对值公式ID","技能属性")]
        public ZaldaraAttackSkillAttributes AttackSkillAttributes = new ZaldaraAttackSkillAttributes();
        [Desc("只对特定模版id对象生效", "技能属性")]
        public List<ZaldaraTemplateList> ZaldaraTemplatelist = new List<ZaldaraTemplateList>();
        public ZaldaraAttackProperties()
        {

        }

        public override string ToString()
        {
            return "Zaldara 攻击扩展属性";
        }
        #endregion

        #region ICloneable 成员

        /// <summary>
        /// Copies the three ids by value, clones AttackSkillAttributes and passes the template list
        /// through CUtils.CloneList. A null nested field in the source leaves the clone's freshly
        /// initialized one in place instead of null.
        /// </summary>
        public object Clone()
        {
            ZaldaraAttackProperties p = new ZaldaraAttackProperties();
            p.SkillTemplateID = this.SkillTemplateID;
            p.DamagePerID = this.DamagePerID;
            p.DamageModiferID = this.DamageModiferID;
            if (this.AttackSkillAttributes != null)
            {
                p.AttackSkillAttributes = (ZaldaraAttackSkillAttributes)this.AttackSkillAttributes.Clone();
            }
            if (this.ZaldaraTemplatelist != null)
            {
                p.ZaldaraTemplatelist = CUtils.CloneList<ZaldaraTemplateList>(this.ZaldaraTemplatelist);
            }
            return p;
        }

        #endregion

        #region IExternalizable 成员

        /// <summary>
        /// Order is the three S32 ids, then the nested attributes, then the list, and ReadExternal
        /// mirrors it.
        /// </summary>
        public void WriteExternal(IOutputStream output)
        {
            output.PutS32(SkillTemplateID);
            output.PutS32(DamagePerID);
            output.PutS32(DamageModiferID);
            output.PutExt(AttackSkillAttributes);
            output.PutList<ZaldaraTemplateList>(ZaldaraTemplatelist,output.PutExt);
        }

        public void ReadExternal(IInputStream input)
        {
            SkillTemplateID = input.GetS32();
            DamagePerID = input.GetS32();
            DamageModiferID = input.GetS32();
            AttackSkillAttributes = input.GetExt<ZaldaraAttackSkillAttributes>();
            ZaldaraTemplatelist = input.GetList<ZaldaraTemplateList>(input.GetExt<ZaldaraTemplateList>);
        }

        #endregion
    }
    /// <summary>
    /// Damage and heal parameters of one attack. Most numbers are ints read as per-mille rates or
    /// flat amounts, and enums are stored as single bytes. A group of fields is marked to depend on
    /// HasExtraEffect.
    /// </summary>
    [MessageType(720903)]
    [Desc("技能属性")]
    public class ZaldaraAttackSkillAttributes : IAttackProperties, ICloneable,IExternalizable
    {
        /// <summary>
        /// Copies all twenty fields. Eighteen are values or enums copied directly. The two
        /// LaunchBuff fields, which default to null, go through CUtils.TryClone instead of a direct
        /// Clone call.
        /// </summary>
        public object Clone()
        {
            ZaldaraAttackSkillAttributes p = new ZaldaraAttackSkillAttributes();
            p.skillType = this.skillType;
            p.Suxing_Type = this.Suxing_Type;
            p.Suxing_From = this.Suxing_From;
            p.Suxing_Damage_Per = this.Suxing_Damage_Per;
            p.SkillAtkPer = this.SkillAtkPer;
            p.SkillAtk = this.SkillAtk;
            p.DamageToDefSlot = this.DamageToDefSlot;
            p.SkillTargetType = this.SkillTargetType;
            p.SkillTargetDamage = this.SkillTargetDamage;
            p.elementType = this.elementType;
            p.elementDamage = this.elementDamage;
            p.elementDamagePer = this.elementDamagePer;
            p.damageCoefficient = this.damageCoefficient;
            p.HasExtraEffect = this.HasExtraEffect;
            p.TargetDebuff = this.TargetDebuff;
            p.ExtraType = this.ExtraType;
            p.IsDependOnBufLayer = this.IsDependOnBufLayer;
            p.ExtraBasic = this.ExtraBasic;
            p.buffTemplate = CUtils.TryClone<LaunchBuff>(this.buffTemplate);
            p.ClearbuffTemplate = CUtils.TryClone<LaunchBuff>(this.ClearbuffTemplate);
            return p;
        }

        #region SkillType
        public enum SkillType : byte
        {
            [Desc("伤害")]
            Damge = 0,
            [Desc("治疗")]
            Heal = 1
        };
        /// <summary>
        /// The default Damge is the zero value, so a record that never sets this field is a damage
        /// skill.
        /// </summary>
        [Desc("效果类型 0=伤害,1=治疗")]
        public SkillType skillType = SkillType.Damge;
        #endregion
        #region PropSourceEffectType
        public enum PropSourceEffectType : byte
        {
            [Desc("攻击力")]
            Attack = 0,
            [Desc("防御力")]
            Defend = 1,
            [Desc("生命值")]
            MaxLife = 2
        };
        [Desc("产生效果的属性类型  0=攻击力,1=防御力,2=生命值")]
        public PropSourceEffectType Suxing_Type = PropSourceEffectType.Attack;
        #endregion
        #region PropSourceType
        public enum PropSourceType : byte
        {
            [Desc("目标")]
            Target = 0,
            [Desc("自己")]
            Self = 1
        };
        [Desc("产生效果的属性来源 0=目标,1=自己")]
        public PropSourceType Suxing_From = PropSourceType.Self;
        /// <summary>
        /// Per-mille: the default 1000 stands for 100% of the stat chosen by Suxing_Type on the
        /// side chosen by Suxing_From, and 500 would stand for 50%.
        /// </summary>
        [Desc("产生效果的属性的千分比")]
        public int Suxing_Damage_Per = 1000;
        #endregion
        [Desc("技能伤害系数千分比")]
        public int SkillAtkPer = 0;
        [Desc("技能基础固定伤害")]
        public int SkillAtk = 0;
        [Desc("技能对防御槽伤害")]
        public int DamageToDefSlot = 0;

        /// <summary>
        /// The default is the raw value 3 cast to UnitInfo.UnitType, which the Desc lists as
        /// monster. It is written with PutEnum8, so it travels as a single byte.
        /// </summary>
        [Desc("技能额外附加伤害对象 0=无,1=人物,3=怪物")]
        public UnitInfo.UnitType SkillTargetType = (UnitInfo.UnitType)3;
        [Desc("技能对不同目标额外附加伤害值")]
        public int SkillTargetDamage = 0;
        [Desc("技能元素类型")]
        public ElementType elementType = ElementType.None;
        [Desc("元素伤害固定值")]
        public int elementDamage = 0;
        [Desc("元素伤害千分比")]
        public int elementDamagePer = 0;
        /// <summary>
        /// Per-mille like the other rates, so the default 1000 corresponds to a factor of 1.0.
        /// </summary>
        [Desc("技能平衡系数千分比")]
        public int damageCoefficient = 1000;
        /// <summary>
        /// The fields below marked DependOnProperty on this flag are still cloned and serialized
        /// when it is false, so their values round-trip either way.
        /// </summary>
        [Desc("针对异常目标是否有额外效果")]
        public bool HasExtraEffect = false;
        [Desc("目标异常状态类型")]
        [DependOnProperty("HasExtraEffect", true)]
        public ZaldaraBuffAttributes.HarmStateType TargetDebuff = ZaldaraBuffAttributes.HarmStateType.None;
        [Desc("针对目标异常buf产生的额外效果类型")]
        [DependOnProperty("HasExtraEffect", true)]
        public DebuffExtraType ExtraType = DebuffExtraType.None;
        [Desc("数值是否和debuf的层数有关")]
        [DependOnProperty("HasExtraEffect", true)]
        public bool IsDependOnBufLayer = false;
        [Desc("额外效果基础值")]
        [DependOnProperty("HasExtraEffect", true)]
        public int ExtraBasic = 0;

        [Desc("给目标触发buf")]
        [DependOnProperty("HasExtraEffect", true)]
        public LaunchBuff buffTemplate = null;
        [Desc("清除对方buf")]
        [DependOnProperty("HasExtraEffect", true)]
        public LaunchBuff ClearbuffTemplate = null;
        #region 特殊字典类型
        /// <summary>
        /// The member numbers are part of the stream format, because ExtraType is written as this
        /// byte. Renumbering a member changes how existing data reads back.
        /// </summary>
        public enum DebuffExtraType : byte
        {
            [Desc("无")]
            None = 0,
            [Desc("额外伤害")]
            ExtraDamage = 1,
            [Desc("防御槽")]
            DefSlot = 2,
            [Desc("吸取怒气")]
            StealAnger = 3
        }
        #endregion
        #region 元素属性
        /// <summary>
        /// The values are explicit and travel as one byte via PutEnum8, so new members should take
        /// fresh numbers rather than reuse 0 to 6.
        /// </summary>
        public enum ElementType : byte
        {
            [Desc("无系")]
            None = 0,
            [Desc("火系")]
            Fire = 1,
            [Desc("冰系")]
            Ice = 2,
            [Desc("雷系")]
            Thunder = 3,
            [Desc("风系")]
            Wind = 4,
            [Desc("木系")]
            Wood = 5,
            [Desc("无视防御系")]
            God = 6
        }
        #endregion
        #region IExternalizable 成员

        /// <summary>
        /// Twenty writes in declaration order: enums as 8-bit values via PutEnum8, rates and
        /// amounts as S32, flags as bools, and the two LaunchBuff records last via PutExt.
        /// </summary>
        public void WriteExternal(IOutputStream output)
        {
            output.PutEnum8<SkillType>(skillType);
            output.PutEnum8<PropSourceEffectType>(Suxing_Type);
            output.PutEnum8<PropSourceType>(Suxing_From);
            output.PutS32(Suxing_Damage_Per);
            output.PutS32(SkillAtkPer);
            output.PutS32(SkillAtk);
            output.PutS32(DamageToDefSlot);
            output.PutEnum8<UnitInfo.UnitType>(SkillTargetType);
            output.PutS32(SkillTargetDamage);
            output.PutEnum8<ElementType>(elementType);
            output.PutS32(elementDamage);
            output.PutS32(elementDamagePer);
            output.PutS32(damageCoefficient);
            output.PutBool(HasExtraEffect);
            output.PutEnum8<ZaldaraBuffAttributes.HarmStateType>(TargetDebuff);
            output.PutEnum8<DebuffExtraType>(ExtraType);
            output.PutBool(IsDependOnBufLayer);
            output.PutS32(ExtraBasic);
            output.PutExt(buffTemplate);
            output.PutExt(ClearbuffTemplate);
        }

        /// <summary>
        /// Reads the same twenty values in the same order. Each GetEnum8 call must name the same
        /// enum type that WriteExternal used for that slot.
        /// </summary>
        public void ReadExternal(IInputStream input)
        {
            skillType = input.GetEnum8<SkillType>();
            Suxing_Type = input.GetEnum8<PropSourceEffectType>();
            Suxing_From = input.GetEnum8<PropSourceType>();
            Suxing_Damage_Per = input.GetS32();
            SkillAtkPer = input.GetS32();
            SkillAtk = input.GetS32();
            DamageToDefSlot = input.GetS32();
            SkillTargetType = input.GetEnum8<UnitInfo.UnitType>();
            SkillTargetDamage = input.GetS32();
            elementType = input.GetEnum8<ElementType>();
            elementDamage = input.GetS32();
            elementDamagePer = input.GetS32();
            damageCoefficient = input.GetS32();
            HasExtraEffect = input.GetBool();
            TargetDebuff = input.GetEnum8<ZaldaraBuffAttributes.HarmStateType>();
            ExtraType = input.GetEnum8<DebuffExtraType>();
            IsDependOnBufLayer = input.GetBool();
            ExtraBasic = input.GetS32();
            buffTemplate = input.GetExt<LaunchBuff>();
            ClearbuffTemplate = input.GetExt<LaunchBuff>();
        }

        #endregion
    }
    /// <summary>
    /// Buff extension record. Besides the nested ZaldaraBuffAttributes it holds target filters,
    /// buffs to remove, an optional skill loop, transform data, display strings and several
    /// behavior flags.
    /// </summary>
    [MessageType(720899)]
    [Desc("BUFF属性")]
    public class ZaldaraBuffProperties : IBuffProperties
    {
        /// <summary>
        /// Initialized non-null. Clone replaces it with a clone only when the source's value is
        /// non-null.
        /// </summary>
        public ZaldaraBuffAttributes BuffAttributes = new ZaldaraBuffAttributes();

        [Desc("只对特定模版id对象生效", "技能属性")]
        public List<ZaldaraTemplateList> ZaldaraTemplatelist = new List<ZaldaraTemplateList>();

        [Desc("移除指定buf（做驱散用）","特殊处理")]
        public List<ZaldaraBuffTemplateList> RemoveBuflist = new List<ZaldaraBuffTemplateList>();

        [Desc("启动技能循环","技能循环")]
        public bool isLoopSkill = false;
        /// <summary>
        /// Marked as relevant only while isLoopSkill is true, yet it is cloned and serialized
        /// whatever that flag holds.
        /// </summary>
        [DependOnProperty("isLoopSkill",true)]
        [Desc("技能循环列表（需要对象身上已有的技能）", "技能循环")]
        public List<LaunchSkill> LoopSkillList = new List<LaunchSkill>();
        

        [Desc("变身后的身高","变身")]
        public float BodyHeight = 0;
         


        /* 时装变身 */
        [Desc("时装变身", "变身")]
        public List<ZaldaraAvatarInfo> AvatarList = new List<ZaldaraAvatarInfo>();

        [Desc("buff开始需要显示的文字")]
        public string ShowText = "";

        [Desc("buff结束需要显示的文字")]
        public string EndShowText = "";
        [Desc("小地图图标")]
        public string MapUI = "";
        [Desc("buff期间是否改变阻挡(目前为true时直接关闭碰撞)")]
        public bool ChangeTouch = false;

        [Desc("镜像的真身归位后此buf是否保留 true是删除")]
        public bool ReConnectRemoveBuff = true;

        [Desc("是否显示锁定HP")]
        public bool isShowLockHP = false;
        [Desc("是否假隐身")]
        public bool isHide = false;
        public ZaldaraBuffProperties()
        {
        }

        public override string ToString()
        {
            return "Zaldara BUFF扩展属性";
        }




        /// <summary>
        /// Clones BuffAttributes and runs the three nested lists through CUtils.CloneList. It
        /// copies the scalars and strings directly, but assigns AvatarList by reference.
        /// </summary>
        public object Clone()
        {
            ZaldaraBuffProperties p = new ZaldaraBuffProperties();
            if (this.BuffAttributes != null)
            {
                p.BuffAttributes = (ZaldaraBuffAttributes)this.BuffAttributes.Clone();
            }
            if (this.ZaldaraTemplatelist != null)
            {
                p.ZaldaraTemplatelist = CUtils.CloneList<ZaldaraTemplateList>(this.ZaldaraTemplatelist);
            }
            if (this.RemoveBuflist != null)
            {
                p.RemoveBuflist = CUtils.CloneList<ZaldaraBuffTemplateList>(this.RemoveBuflist);
            }
            p.BodyHeight = this.BodyHeight;
            p.ShowText = this.ShowText;
            p.EndShowText = this.EndShowText;
            p.MapUI = this.MapUI;
            p.isLoopSkill = this.isLoopSkill;
            if (this.LoopSkillList != null)
            {
                p.LoopSkillList = CUtils.CloneList<LaunchSkill>(this.LoopSkillList);
            }

            p.ChangeTouch = this.ChangeTouch;
            p.ReConnectRemoveBuff = this.ReConnectRemoveBuff;
            p.isShowLockHP = this.isShowLockHP;
            p.isHide = this.isHide;
            // No null check or copy here. A null AvatarList in the source gives a null one in the
            // clone, and a non-null one is shared by both instances.
            p.AvatarList = this.AvatarList;            
            return p;
        }

        #region IExternalizable 成员

        /// <summary>
        /// The stream order differs from the field declaration order. BodyHeight and the three
        /// strings come before isLoopSkill, and AvatarList is last although it is declared before
        /// the strings. ReadExternal has to follow this write order, not the declarations.
        /// </summary>
        public void WriteExternal(IOutputStream output)
        {
            output.PutExt(BuffAttributes);
            output.PutList<ZaldaraTemplateList>(ZaldaraTemplatelist,output.PutExt);
            output.PutList<ZaldaraBuffTemplateList>(RemoveBuflist,output.PutExt);
            output.PutF32(BodyHeight);
            output.PutUTF(ShowText);
            output.PutUTF(EndShowText);
            output.PutUTF(MapUI);
            output.PutBool(isLoopSkill);
            output.PutList<LaunchSkill>(LoopSkillList,output.PutExt);
            output.PutBool(ChangeTouch);
            output.PutBool(ReConnectRemoveBuff);
            output.PutBool(isShowLockHP);
            output.PutBool(isHide);
            output.PutList<ZaldaraAvatarInfo>(AvatarList, output.PutExt);
           
        }

        /// <summary>
        /// Mirrors the write sequence of fourteen values, ending with AvatarList.
        /// </summary>
        public void ReadExternal(IInputStream input)
        {
            BuffAttributes = input.GetExt<ZaldaraBuffAttributes>();
            ZaldaraTemplatelist = input.GetList<ZaldaraTemplateList>(input.GetExt<ZaldaraTemplateList>);
            RemoveBuflist = input.GetList<ZaldaraBuffTemplateList>(input.GetExt<ZaldaraBuffTemplateList>);
            BodyHeight = input.GetF32();
            ShowText = input.GetUTF();
            EndShowText = input.GetUTF();
            MapUI = input.GetUTF();
            isLoopSkill = input.GetBool();
            LoopSkillList = input.GetList<LaunchSkill>(input.GetExt<LaunchSkill>);
            ChangeTouch = input.GetBool();
            ReConnectRemoveBuff = input.GetBool();
            isShowLockHP = input.GetBool();
            isHide = input.GetBool();
            AvatarList = input.GetList<ZaldaraAvatarInfo>(input.GetExt<ZaldaraAvatarInfo>);

        }

        #endregion
    }
    /// <summary>
    /// 道具属性
    /// </summary>
    [MessageType(720900)]
    [Desc("道具属性")]
    public class ZaldaraItemProperties : IItemProperties
    {
        /// <summary>
        /// Has no initializer, so it is null on a new instance. Clone passes it through
        /// CUtils.TryClone rather than a direct Clone call.
        /// </summary>
        [Desc("道具拾取扩展属性")]
        public ItemPickEffect itemeffect;

        public int ItemIcon = 0;

        /// <summary>
        /// Width and height both default to 1.0 and go over the stream as 32-bit floats.
        /// </summary>
        public float ItemWidth = 1.0f;

        public float ItemHeight = 1.0f;
        public ZaldaraItemProperties()
        {
            
        }
        public override string ToString()
        {
            return "Zaldara 道具扩展属性";
        }

        #region ICloneable 成员

        /// <summary>
        /// Copies the icon and size by value and the pickup effect via CUtils.TryClone.
        /// </summary>
        public object Clone()
        {
            ZaldaraItemProperties p = new ZaldaraItemProperties();

            p.itemeffect = CUtils.TryClone<ItemPickEffect>(this.itemeffect);
            p.ItemIcon = this.ItemIcon;
            p.ItemWidth = this.ItemWidth;
            p.ItemHeight = this.ItemHeight;
            return p;
        }

        #endregion

        #region IExternalizable 成员

        /// <summary>
        /// Order is the pickup effect record, then the icon as S32, then width and height as F32,
        /// and ReadExternal reads them back the same way.
        /// </summary>
        public void WriteExternal(IOutputStream output)
        {
            output.PutExt(itemeffect);
            output.PutS32(ItemIcon);
            output.PutF32(ItemWidth);
            output.PutF32(ItemHeight);
        }

        public void ReadExternal(IInputStream input)
        {
            itemeffect = input.GetExt<ItemPickEffect>();
            ItemIcon = input.GetS32();
            ItemWidth = input.GetF32();
            ItemHeight = input.GetF32();
        }

        #endregion
    }
}
