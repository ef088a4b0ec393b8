/*
 * Wraps one InstanceUnit and answers the engine's battle hooks for it. The constructor copies the
 * server properties into MirrorProp, and for a monster reads its stats from the monster tables. It
 * then derives the team state from the team list and binds each scripted skill found through
 * ZaldaraBattleSkill. RegistCalDamage and RegistOnSummonUnit collect hooks that OnHit and
 * TrySummonUnit later run. OnHit combines the attack's skill template, the attacker's damage hooks
 * and both sides' damage percentages into the HP lost. Buff begin and end put a buff's attributes
 * on MirrorProp and take them off, and drive any scripted UnitBuff kept for that buff state.
 */
using System;
using System.Collections.Generic;
using CommonAI.Zone;
using CommonAI.Zone.Formula;
using CommonAI.Zone.Instance;
using CommonAI.Zone.ZoneEditor;
using CommonLang.Log;
using FendeLix.Plugins.ZaldaraSkillTemplate;
using FendeLix.Plugins.ZaldaraSkillTemplate.Skills;
using BuffAttr = FendeLix.Plugins.ZaldaraBuffAttributes.AttributeBuffType;
using PropType = FendeLix.Plugins.ExtraPropList.ExtraPropType;

namespace FendeLix.Plugins
{
    /// <summary>
    /// 单位战斗规则: the per-unit rules object ZaldaraFormula forwards each engine hook to. It keeps
    /// the unit's battle properties (MirrorProp, a copy of ServerData.Prop), its hate list, its team
    /// state and the hooks its scripted skills registered.
    /// </summary>
    public class ZaldaraVirtual : IVirtualUnit
    {
        /// <summary>
        /// TeamState has a private setter, and this class only ever assigns None or Teamer.
        /// </summary>
        public enum TeamStateType : byte
        {
            None = 0,
            Teamer = 1,
            Follow = 2,
        }

        /// <summary>
        /// A static logger shared by every unit. initData, OnInit, OnHit and ApplyBuffAttributes
        /// call log.Info directly, so it must be set before those run.
        /// </summary>
        public static Logger log;

        /// <summary>
        /// Logs at Error level. string.Format throws FormatException when a placeholder in fmt has
        /// no matching argument.
        /// </summary>
        public static void FormatLog(string fmt, params object[] args)
        {
            string text = string.Format(fmt, args);
            if (log != null)
                log.Error(text);
            else
                Console.WriteLine(text);
        }

        public readonly InstanceUnit mUnit;
        public UnitInfo mInfo { get; private set; }
        public ZaldaraUnitProperties mProp { get; private set; }
        /// <summary>
        /// A clone of the server properties, so buffs and rebirth change only this copy and never
        /// ServerData.Prop.
        /// </summary>
        public ZaldaraUnitProp MirrorProp { get; private set; }
        public TeamStateType TeamState { get; private set; }
        public int TeamNumber { get; private set; }
        public bool GuardStatus { get; private set; }

        /// <summary>
        /// Created lazily, so code should go through GetHateSystem rather than reading the field.
        /// </summary>
        private HateSystem mHateSystem;
        /// <summary>
        /// Maps a skill id to its damage hooks, each paired with the GameSkill it was registered
        /// with. OnHit looks these up by the id of the attacking skill.
        /// </summary>
        private readonly Dictionary<int, List<KeyValuePair<ICalDamage, GameSkill>>> mCalDamage = new Dictionary<int, List<KeyValuePair<ICalDamage, GameSkill>>>();
        private readonly List<KeyValuePair<ISummonUnit, GameSkill>> mOnSummonUnit = new List<KeyValuePair<ISummonUnit, GameSkill>>();
        private readonly List<UnitSkill> mUnitSkills = new List<UnitSkill>();
        /// <summary>
        /// Keyed by the engine's BuffState object, so two running instances of the same buff id
        /// each keep their own UnitBuff.
        /// </summary>
        private readonly Dictionary<InstanceUnit.BuffState, UnitBuff> mUnitBuffs = new Dictionary<InstanceUnit.BuffState, UnitBuff>();

        /// <summary>
        /// The order matters: SceneProp inside initData needs mUnit, and initTeam and OnInit read
        /// the mProp that initData sets.
        /// </summary>
        public ZaldaraVirtual(InstanceUnit unit, UnitInfo info, ZaldaraUnitProperties prop)
        {
            this.mUnit = unit;
            initData(info, prop);
            initTeam();
            OnInit(unit);
        }

        private ZaldaraSceneProperties SceneProp
        {
            get
            {
                EditorScene scene = mUnit.Parent as EditorScene;
                // Null when the unit's parent is not an EditorScene or its scene properties are of
                // another type.
                return scene == null ? null : scene.Data.Properties as ZaldaraSceneProperties;
            }
        }

        /// <summary>Battle is allowed unless the scene's type forbids it (City, GuardBattle).</summary>
        public bool CanBattle
        {
            get
            {
                ZaldaraSceneProperties sp = SceneProp;
                // With no scene properties, battle is allowed.
                return sp == null || sp.CanBattle;
            }
        }

        /// <summary>
        /// Takes the unit's info and a copy of its server battle properties; a monster's are set
        /// from the monster tables for its scene and level, and its HP follows them.
        /// </summary>
        public void initData(UnitInfo info, ZaldaraUnitProperties prop)
        {
            mInfo = info;
            mProp = prop;
            // Without server properties, the unit starts from an empty ZaldaraUnitProp. initData
            // then computes the cached battle values.
            MirrorProp = (prop != null && prop.ServerData.Prop != null) ? (ZaldaraUnitProp)prop.ServerData.Prop.Clone() : new ZaldaraUnitProp();
            MirrorProp.initData();
            ZaldaraSceneProperties sp = SceneProp;
            if (info.UType == UnitInfo.UnitType.Monster && prop != null && sp != null)
            {
                // The property is copied into a local because C# cannot pass a property by ref.
                ZaldaraUnitProp mirror = MirrorProp;
                // The old max HP is kept to detect a change. For example, if the tables give 1200
                // where it was 800, the unit's MaxHP and CurrentHP both become 1200. An unchanged
                // value leaves the unit's HP alone.
                int maxHP = mirror.mMaxHp;
                ZaldaraDataMgr.GetInstance().GetMonsterData((mUnit.Parent as EditorScene).Data.ID, sp.SceneEntryLv, sp.mSceneType, info.ID, mUnit.Level, prop.UMonsterType, ref mirror);
                if (mirror.mMaxHp != maxHP)
                {
                    mUnit.MaxHP = mUnit.CurrentHP = mirror.mMaxHp;
                    log.Info(string.Format("{0} lv{1}: HP {2}, Attack {3} from the monster tables", mUnit.Name, mUnit.Level, mUnit.MaxHP, mirror.getPropValue(PropType.Attack)));
                }
            }
        }

        /// <summary>A unit in a team list of more than itself is a team member.</summary>
        public void initTeam()
        {
            List<ZaldaraTeamList> teams = mProp == null ? null : mProp.ServerData.Teamlist;
            // For example, a team list of 3 gives TeamNumber 3 and Teamer, while a list of 1 gives
            // None.
            TeamNumber = teams == null ? 0 : teams.Count;
            TeamState = TeamNumber > 1 ? TeamStateType.Teamer : TeamStateType.None;
        }

        /// <summary>Binds the scripted skills (UnitSkill) of the unit's server skill lists.</summary>
        public void OnInit(InstanceUnit owner)
        {
            // Clearing first keeps a second call, from OnPlayerSkillsChanged, from registering
            // every hook twice.
            mCalDamage.Clear();
            mOnSummonUnit.Clear();
            mUnitSkills.Clear();
            if (mProp == null || mProp.ServerData.Skills == null)
                return;
            ZaldaraUnitSkillInfo info = mProp.ServerData.Skills;
            // Covers active, passive and weapon skills. A null list, or a skill id with no script,
            // is skipped.
            foreach (List<GameSkill> list in new List<GameSkill>[] { info.UnitSkills, info.UnitPassive, info.WeaponSkills })
            {
                if (list == null)
                    continue;
                foreach (GameSkill gs in list)
                {
                    UnitSkill us = ZaldaraBattleSkill.CreateUnitSkill(gs.SkillID);
                    if (us == null)
                        continue;
                    SkillTemplate template = owner.Templates.GetSkill(gs.SkillID);
                    us.Init(gs, this, ref template);
                    mUnitSkills.Add(us);
                    log.Info(string.Format("{0}: skill {1} bound to {2}", mUnit.Name, gs.SkillID, us.GetType().Name));
                }
            }
            // A second pass, run only after every script's Init has finished.
            foreach (UnitSkill us in mUnitSkills)
                us.InitOver(info, this);
        }

        public void OnDispose(InstanceUnit owner)
        {
            foreach (UnitSkill us in mUnitSkills)
                us.OnDispose();
        }

        public void RegistCalDamage(ICalDamage cal, GameSkill gs)
        {
            List<KeyValuePair<ICalDamage, GameSkill>> list;
            if (!mCalDamage.TryGetValue(gs.SkillID, out list))
                mCalDamage[gs.SkillID] = list = new List<KeyValuePair<ICalDamage, GameSkill>>();
            list.Add(new KeyValuePair<ICalDamage, GameSkill>(cal, gs));
        }

        public void RegistOnSummonUnit(ISummonUnit summon, GameSkill gs)
        {
            mOnSummonUnit.Add(new KeyValuePair<ISummonUnit, GameSkill>(summon, gs));
        }

        public HateSystem GetHateSystem()
        {
            if (mHateSystem == null)
                mHateSystem = new HateSystem(mUnit);
            return mHateSystem;
        }

        /// <summary>
        /// 受击: the HP this unit loses. The attack's skill template gives the base value, the
        /// attacker's scripted skill hooks may add to it or name their own attack values and
        /// coefficient, then total damage and damage reduction (per mille) apply. God mode takes
        /// nothing; NoDie leaves at least 1 HP.
        /// </summary>
        public int OnHit(ZaldaraVirtual attacker, AttackSource source)
        {
            // God mode ends the hit before the template or any hook runs.
            if (MirrorProp.GodMode)
                return 0;
            ZaldaraAttackProperties ap = source.Attack.Properties as ZaldaraAttackProperties;
            // An attack without ZaldaraAttackProperties uses skill template id 0.
            IZaldaraSkillTemplate tmpl = ZaldaraSkillTemplateMgr.Instance.GetSkillTemplate(ap != null ? ap.SkillTemplateID : 0);
            int damage = tmpl.OnHit(attacker, this, source);
            if (attacker != null)
            {
                BattleExtraParams extra = new BattleExtraParams();
                List<KeyValuePair<ICalDamage, GameSkill>> hooks;
                // An attack with no FromSkill uses id 0, so only hooks registered under 0 apply.
                // With no attacker, this whole block is skipped and the template value stands.
                int skillID = source.FromSkill != null ? source.FromSkill.Data.ID : 0;
                if (attacker.mCalDamage.TryGetValue(skillID, out hooks))
                {
                    foreach (KeyValuePair<ICalDamage, GameSkill> h in hooks)
                        damage += h.Key(attacker, this, source, h.Value, ref extra);
                }
                // Attack values set by hooks replace the damage so far, hook additions included.
                // For example, 150 with PhyAtk 80 and MagicAtk 40 becomes 120.
                if (extra.PhyAtk + extra.MagicAtk > 0)
                    damage = extra.PhyAtk + extra.MagicAtk;
                // A positive coefficient scales the damage and is rounded: 120 × 1.5 = 180.
                if (extra.DamageCoefficient > 0)
                    damage = (int)Math.Round(damage * extra.DamageCoefficient);
                // Per mille. For example, an attacker with TotalDamagePer 200 against a target
                // with TotalReduceDamagePer 100 gives 1100, so 180 × 1100 / 1000 = 198, with
                // integer division truncating. A negative sum clamps to 0, which means no damage.
                int per = 1000 + attacker.MirrorProp.getPropValue(ExtraPropList.ExtraPropType.TotalDamagePer)
                    - MirrorProp.getPropValue(ExtraPropList.ExtraPropType.TotalReduceDamagePer);
                damage = damage * Math.Max(0, per) / 1000;
                if (hooks != null)
                    log.Info(string.Format("{0} hits {1} with skill {2}: {3}, computed by its script", attacker.mUnit.Name, mUnit.Name, skillID, damage));
            }
            if (damage < 0)
                damage = 0;
            // For example, with CurrentHP 50 and damage 80, NoDie cuts the damage to 49. At
            // CurrentHP 0, Math.Max makes it 0.
            if (MirrorProp.NoDie && damage >= mUnit.CurrentHP)
                damage = Math.Max(0, mUnit.CurrentHP - 1);
            return damage;
        }

        /// <summary>This unit killed target: it leaves the hate list.</summary>
        public void OnUnitDead(ZaldaraVirtual target)
        {
            if (target != null)
                GetHateSystem().Remove(target.mUnit);
        }

        public void OnUnitRemoved()
        {
            // Empties the hate list and disposes every bound skill script.
            GetHateSystem().Clear();
            OnDispose(mUnit);
        }

        public void OnTriggerStart(InstanceUnit.TriggerState trigger, ZaldaraVirtual target)
        {
        }

        public void OnHandleNetMessage(ObjectAction action)
        {
        }

        public void synGuardStatus(bool guard)
        {
            GuardStatus = guard;
        }

        /// <summary>Rebirth: the cached battle values are read again from PropList.</summary>
        public void Unit_OnRebirth(InstanceUnit unit)
        {
            // Only MirrorProp is refreshed; skills and their hooks stay bound.
            MirrorProp.initData();
        }

        public bool TryLaunchSkill(InstanceUnit.SkillState skill, ref InstanceUnit.LaunchSkillParam param)
        {
            return !mUnit.IsDead;
        }

        public bool TryLaunchSpell(ref SpellTemplate spell)
        {
            return true;
        }

        /// <summary>A scripted buff (UnitBuff) bound to the buff's id may rewrite its template.</summary>
        public bool TrySendBuff(ref BuffTemplate buff, ZaldaraVirtual target)
        {
            // A god-mode target refuses buffs from others but still accepts its own.
            if (target != null && target.MirrorProp.GodMode && target != this)
                return false;
            // This UnitBuff exists only to rewrite the template and is then dropped. The instance
            // kept for the buff's lifetime is created in OnBuffBegin.
            UnitBuff ub = ZaldaraBattleSkill.CreateUnitBuff(buff.ID);
            if (ub != null)
                ub.OverrideTemplate(ref buff);
            return true;
        }

        public void OnBuffBegin(InstanceUnit.BuffState buff, ZaldaraVirtual sender)
        {
            // Attributes apply to every buff, scripted or not.
            ApplyBuffAttributes(buff, 1);
            UnitBuff ub = ZaldaraBattleSkill.CreateUnitBuff(buff.Data.ID);
            if (ub == null)
                return;
            // Stored so that update and end reach the same script instance.
            mUnitBuffs[buff] = ub;
            ub.OnBuffBegin(this, sender, buff);
        }

        public void OnBuffUpdate(InstanceUnit.BuffState buff, int time)
        {
            UnitBuff ub;
            if (mUnitBuffs.TryGetValue(buff, out ub))
                ub.OnBuffUpdate(this);
        }

        /// <summary>
        /// Runs the script's end hook but keeps the entry. The one-argument overload removes the
        /// attributes and the entry, so if that one runs first, this hook finds nothing.
        /// </summary>
        public void OnBuffEnd(InstanceUnit unit, InstanceUnit.BuffState buff, string result)
        {
            UnitBuff ub;
            if (mUnitBuffs.TryGetValue(buff, out ub))
                ub.OnBuffEnd(this, buff);
        }

        public void OnBuffEnd(InstanceUnit.BuffState buff)
        {
            ApplyBuffAttributes(buff, -1);
            mUnitBuffs.Remove(buff);
        }

        // the buff attributes whose battle property has another name
        private static readonly Dictionary<BuffAttr, PropType> BuffProps = new Dictionary<BuffAttr, PropType>
        {
            { BuffAttr.MAXHP, PropType.MaxHP }, { BuffAttr.HealPer, PropType.Heal },
            { BuffAttr.Atk, PropType.Attack }, { BuffAttr.Def, PropType.Defend },
            { BuffAttr.CridamagePer, PropType.CriDamagePer }, { BuffAttr.MAXAnger, PropType.MaxAnger },
            { BuffAttr.AngerRecover, PropType.HitRecoverAnger }, { BuffAttr.AutoAngerRecover, PropType.AutoRecoverAnger },
            { BuffAttr.AngerKillReborn, PropType.KillRecoverAnger }, { BuffAttr.DamMonster, PropType.TargetToMonster },
            { BuffAttr.DamPlayer, PropType.TargetToPlayer }, { BuffAttr.DamageToGloves, PropType.ToGloveDamage },
            { BuffAttr.DamageToScythe, PropType.ToScytheDamage }, { BuffAttr.DamageToStaff, PropType.ToStaffDamage },
            { BuffAttr.DamagePer, PropType.TotalDamagePer }, { BuffAttr.DamageMinusPer, PropType.TotalReduceDamagePer },
            { BuffAttr.MATK, PropType.MAtk }, { BuffAttr.MDEF, PropType.MDef },
            { BuffAttr.AddCurHP, PropType.CurHP }, { BuffAttr.AddCurAnger, PropType.CurAnger },
        };

        /// <summary>
        /// Puts a buff's attribute on the battle properties (sign 1, at its begin) or takes it off
        /// (sign -1, at its end): its absolute value on the property's temporary value, its per
        /// mille on the property's percent; GodMode, NoDie and NoDefDamage hold while it lasts.
        /// </summary>
        private void ApplyBuffAttributes(InstanceUnit.BuffState buff, int sign)
        {
            // A buff without ZaldaraBuffProperties or BuffAttributes changes nothing and logs
            // nothing.
            ZaldaraBuffProperties bp = buff.Data.Properties as ZaldaraBuffProperties;
            ZaldaraBuffAttributes a = bp == null ? null : bp.BuffAttributes;
            if (a == null)
                return;
            PropType type;
            // These flags are set at begin and cleared at end. With two overlapping GodMode buffs,
            // the first to end clears the flag while the other still runs.
            if (a.mAttributeBuffType == BuffAttr.GodMode)
                MirrorProp.GodMode = sign > 0;
            else if (a.mAttributeBuffType == BuffAttr.NoDie)
                MirrorProp.NoDie = sign > 0;
            else if (a.mAttributeBuffType == BuffAttr.NoDefDamage)
                MirrorProp.mNoDefSlotDamage = sign > 0;
            else if (BuffProps.TryGetValue(a.mAttributeBuffType, out type) || Enum.TryParse(a.mAttributeBuffType.ToString(), out type))
            {
                ExtraPropList p = MirrorProp.getPropList(type);
                // For example, BuffAbs 50 and BuffPer 100 add 50 and 100 per mille at begin, and
                // the same amounts are subtracted at end.
                p.TempValue += sign * a.BuffAbs;
                p.Percent += sign * a.BuffPer;
            }
            else
                return;
            log.Info(string.Format("{0}: buff {1} {2} {3} ({4} abs, {5} per mille)", mUnit.Name, buff.Data.ID, a.mAttributeBuffType, sign > 0 ? "on" : "off", a.BuffAbs, a.BuffPer));
        }

        /// <summary>Every registered summon hook must allow the summon; each may replace its unit info.</summary>
        public bool TrySummonUnit(ZaldaraVirtual owner, SummonUnit summon, ref UnitInfo summonUnit)
        {
            // With no hooks, summoning is allowed. The first hook to refuse stops the loop, and
            // changes earlier hooks made to summonUnit remain.
            foreach (KeyValuePair<ISummonUnit, GameSkill> h in mOnSummonUnit)
            {
                if (!h.Key(owner, summon, ref summonUnit, h.Value))
                    return false;
            }
            return true;
        }

        public void OnUpdateTriggerSkill(int intervalMS)
        {
        }

        public void OnPlayerPropertiesChanged(object status)
        {
            ZaldaraUnitProp prop = status as ZaldaraUnitProp;
            if (prop == null)
                return;
            // Both the server copy and the mirror are replaced, so attribute changes buffs had
            // made to the old mirror are not carried over.
            mProp.ServerData.Prop = prop;
            MirrorProp = (ZaldaraUnitProp)prop.Clone();
            MirrorProp.initData();
        }

        public void OnPlayerSkillsChanged(object status)
        {
            ZaldaraUnitSkillInfo skills = status as ZaldaraUnitSkillInfo;
            if (skills == null)
                return;
            mProp.ServerData.Skills = skills;
            // Rebinds every scripted skill against the new skill lists.
            OnInit(mUnit);
        }

        public void OnPlayerBaseInfoChanged(object status)
        {
            ZaldaraUnitBaseInfo info = status as ZaldaraUnitBaseInfo;
            // Base info is replaced only when the status has the right type; anything else is
            // ignored.
            if (info != null)
                mProp.ServerData.BaseInfo = info;
        }

        public void OnPlayerWeaponListChanged(object status)
        {
        }

        public void OnPlayerFoodBuffChanged(object status)
        {
        }
    }
}
