/*
 * Declares the attributes that tag skill classes and configurable fields, plus the base types for
 * skill and buff hooks on a ZaldaraVirtual unit. UnitSkill.Init runs the subclass OnInit on the
 * template, then registers the skill's OnHitProcess and OnSummonUnit with the unit, so those
 * overrides take effect only after Init. UnitBuff.OverrideTemplate stores the buff template ID
 * before handing the template to OnBindTemplate. Skills sort by the category in their
 * SkillTypeAttribute, then by SkillID.
 */
using System;

using CommonLang.Reflection;
using CommonLang.Log;

using CommonAI.Zone;
using CommonAI.Zone.Formula;
using CommonAI.Zone.Instance;

using BluntDefine.Battle.Attr;
using BluntDefine.Constants;
using BluntDefine.Constants.Attr;
using FendeLix.Plugins.ZaldaraSkillTemplate;
namespace FendeLix.Plugins.ZaldaraSkillTemplate.Skills
{
    [AttributeUsage(AttributeTargets.Field)]
    public class FieldConfigurable : Attribute
    {
        public readonly string Desc;
        public FieldConfigurable(string desc)
        {
            this.Desc = desc;
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class SkillTypeAttribute : Attribute
    {
        public readonly string Desc;
        public readonly string Category;
        public SkillTypeAttribute(string desc, string catgory)
        {
            this.Desc = desc;
            Category = catgory;
        }
    }
    public abstract class AbstractSkill : IComparable<AbstractSkill>
    {
        public abstract int SkillID { get; }

        /// <summary>
        /// 比较器 先按技能分类排序，然后按技能ID排序
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int CompareTo(AbstractSkill obj)
        {
            // Both skill types are read for their SkillTypeAttribute, and Category is used
            // directly, so each compared class is expected to carry the attribute.
            SkillTypeAttribute st = PropertyUtil.GetAttribute<SkillTypeAttribute>(this.GetType());
            SkillTypeAttribute obj_st = PropertyUtil.GetAttribute<SkillTypeAttribute>(obj.GetType());
            int cr = st.Category.CompareTo(obj_st.Category);
            if (cr != 0)
            {
                return cr;
            }
            // Within one category the ID difference gives the order: 1003 against 1001 returns 2,
            // so the first sorts after the second.
            return SkillID - obj.SkillID;
        }
    }

    public abstract class UnitSkill : AbstractSkill
    {
        protected static Logger log = LoggerFactory.GetLogger("ZaldaraBattleSkill");
        protected UnitSkill()
        {

        }

        /// <summary>
        /// OnInit may rewrite the template through the ref parameter, and this happens before the
        /// hooks are registered with the unit.
        /// </summary>
        public void Init(GameSkill info, ZaldaraVirtual unit,ref SkillTemplate template)
        {
            OnInit(info, unit,ref template);
            unit.RegistCalDamage(this.OnHitProcess, info);
            unit.RegistOnSummonUnit(this.OnSummonUnit, info);
        }

        protected virtual void OnInit(GameSkill info, ZaldaraVirtual unit,ref SkillTemplate template)
        {

        }

        /// <summary>
        /// Default returns 0; Init registers this method with the unit as its damage calculation
        /// callback for this skill.
        /// </summary>
        protected virtual int OnHitProcess(ZaldaraVirtual attacker, ZaldaraVirtual hitter, AttackSource source, GameSkill gs,ref BattleExtraParams battleExtraParms)
        {
            return 0;
        }

        /// <summary>
        /// Default returns true for every summon; Init registers it as the unit's summon callback,
        /// and an override may change summonInfo through ref.
        /// </summary>
        protected virtual bool OnSummonUnit(ZaldaraVirtual owner, CommonAI.Zone.SummonUnit summon, ref UnitInfo summonInfo,GameSkill gs)
        {
            return true;
        }

        protected virtual void LogError(string text = null)
        {
            if (text != null)
            {
                log.Error(string.Format("技能【{0}】配置错误:{1}", SkillID,text));
            }
            else
            {
                log.Error(string.Format("技能【{0}】配置错误", SkillID));
            }
        }

        /// <summary>
        /// Accepts lv from 1 to formula.Length: with five entries, 5 passes, while 0 or 6 logs a
        /// configuration error and returns false.
        /// </summary>
        public virtual bool ValidParameter(int lv,float[] formula)
        {
            bool vaild = false;
            if (lv > formula.Length || lv <= 0)
            {
                vaild = false;
                LogError();
            }
            else
            {
                vaild = true;
            }

            return vaild;
        }

        public virtual void InitOver(ZaldaraUnitSkillInfo info,ZaldaraVirtual unit)
        {

        }
        //代表释放技能的相关动画播放完毕。
        public virtual void OnDispose()
        {

        }
    }

    public abstract class UnitBuff
    {
        protected static Logger log = LoggerFactory.GetLogger("ZaldaraBattleBuff");
        public abstract int GetAbilityID();

        private int mBuffLv = 0;
        public virtual int BuffLV
        {
            get
            {
                return mBuffLv;
            }

            set
            {
                mBuffLv = value;
            }
        }
        /// <summary>
        /// Set by OverrideTemplate to the ID of the template this buff is bound to; stays 0 until
        /// then.
        /// </summary>
        protected int BindBuffID = 0;
        public virtual void OnBuffBegin(ZaldaraVirtual hitter, ZaldaraVirtual attacker, InstanceUnit.BuffState state)
        {

        }


        public virtual void OnBuffUpdate(ZaldaraVirtual hitter)
        {

        }

        public virtual void OnBuffEnd(ZaldaraVirtual hitter, InstanceUnit.BuffState state)
        {
        }

        public virtual int OnHit(ZaldaraVirtual hitter, ZaldaraVirtual attacker, AttackSource source)
        {
            return 0;
        }

        public void OverrideTemplate(ref BuffTemplate buffTemplate)
        {
            // The ID is stored before OnBindTemplate runs, so overrides can already read
            // BindBuffID.
            this.BindBuffID = buffTemplate.ID;
            OnBindTemplate(ref buffTemplate);
        }

        protected virtual void OnBindTemplate(ref BuffTemplate buffTemplate)
        {

        }
    }
}
