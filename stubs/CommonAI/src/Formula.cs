// Stand-in for the maker's battle engine plug-in surface (CommonAI.Zone.Formula, InstanceZoneFactory): the hooks a game-rules plug-in overrides.
using System;
using CommonLang.Log;
using CommonLang.IO;
using CommonAI.Zone.Instance;
using CommonAI.Zone.Helper;
using CommonAI.Zone.ZoneEditor;
using CommonAI.ZoneClient;

namespace CommonAI.Zone.Formula
{
    /// <summary>One landing of an attack: who launched it and with what.</summary>
    public class AttackSource
    {
        public readonly AttackProp Attack;
        public readonly InstanceUnit.SkillState FromSkill;
        public readonly InstanceUnit.BuffState FromBuff;
        public readonly InstanceSpell FromSpell;
        public AttackSource(AttackProp attack, InstanceUnit.SkillState fromSkill = null, InstanceSpell fromSpell = null, InstanceUnit.BuffState fromBuff = null)
        {
            Attack = attack; FromSkill = fromSkill; FromSpell = fromSpell; FromBuff = fromBuff;
        }
    }

    /// <summary>The attack's data: its base amount and the plug-in's attack properties.</summary>
    public class AttackProp
    {
        public int Attack;
        public IAttackProperties Properties;
        public AttackReason Reason = AttackReason.Skill;
    }

    /// <summary>The per-unit rules object the plug-in hangs on each unit.</summary>
    public interface IVirtualUnit
    {
        void OnInit(InstanceUnit owner);
        void OnDispose(InstanceUnit owner);
    }

    /// <summary>The combat rules: the engine asks these hooks at each hit, death, buff, skill and summon.</summary>
    public abstract class IFormula
    {
        public virtual void BindLogger(Logger log) { }
        public virtual void InitPluginsData(EditorTemplates data_root) { }
        public virtual int OnHit(InstanceUnit attacker, AttackSource source, InstanceUnit targget) { return source.Attack.Attack; }
        public virtual void OnUnitDead(InstanceUnit targget, InstanceUnit killer) { }
        public virtual void OnUnitRemoved(InstanceUnit unit) { }
        public virtual void OnTriggerStart(InstanceUnit unit, InstanceUnit.TriggerState trigger, InstanceUnit target) { }
        public virtual void OnUnitHandleNetMessage(InstanceUnit unit, ObjectAction action) { }
        public virtual void OnBuffBegin(InstanceUnit unit, InstanceUnit.BuffState buff, InstanceUnit sender) { }
        public virtual void OnBuffUpdate(InstanceUnit unit, InstanceUnit.BuffState buff, int time) { }
        public virtual void OnBuffEnd(InstanceUnit unit, InstanceUnit.BuffState buff, string result) { }
        public virtual bool TryLaunchSkill(InstanceUnit unit, InstanceUnit.SkillState skill, ref InstanceUnit.LaunchSkillParam param) { return true; }
        public virtual bool TryLaunchSpell(InstanceUnit launcher, ref SpellTemplate spell) { return true; }
        public virtual bool TryAddBuff(InstanceUnit unit, InstanceUnit sender, ref BuffTemplate buff, out object tag) { tag = null; return true; }
        public virtual bool TrySummonUnit(InstanceUnit owner, SummonUnit summon, ref UnitInfo summonUnit, ref string name) { return true; }
        public virtual void OnUpdateTriggerSkill(InstanceUnit unit, int intervalMS) { }
        public virtual bool TryLaunchTrigger(InstanceUnit owner, UnitTriggerTemplate trigger, UnitTriggers.BaseTriggerEvent evt, AttackSource source) { return true; }
    }
}

namespace CommonAI.Zone
{
    using CommonAI.Zone.Formula;

    /// <summary>What a game-rules plug-in gives the engine: its formula, property prototypes, units and scenes.</summary>
    public abstract class InstanceZoneFactory
    {
        public static InstanceZoneFactory Instance { get; private set; }
        public InstanceZoneFactory() { Instance = this; }

        public abstract IFormula Formula { get; }
        public virtual MessageFactoryGenerator MessageCodec { get { return MessageFactoryGenerator.Default; } }

        public virtual InstanceUnit CreateUnit(InstanceZone zone, AddUnit add)
        {
            switch (add.info.UType)
            {
                case UnitInfo.UnitType.Player: return new InstancePlayer(zone, add);
                case UnitInfo.UnitType.Pet: return new InstancePet(zone, add);
                case UnitInfo.UnitType.Building: return new InstanceBuilding(zone, add);
                default: return new InstanceGuard(zone, add);
            }
        }
        public virtual InstanceSpell CreateSpell(InstanceZone zone, AddSpell add) { return new InstanceSpell(zone, add); }
        public virtual HateSystem CreateHateSystem(InstanceUnit owner) { return new HateSystem(owner); }
        public abstract IVirtualUnit CreateUnitVirtual(InstanceUnit owner);
        public abstract IUnitProperties CreateUnitProperties();
        public abstract IAttackProperties CreateAttackProperties();
        public abstract IBuffProperties CreateBuffProperties();
        public abstract IItemProperties CreateItemProperties();
        public abstract ISkillProperties CreateSkillProperties();
        public abstract ISpellProperties CreateSpellProperties();
        public abstract IUnitTriggerProperties CreateTriggerProperties();
        public abstract ISceneProperties CreateSceneProperties();
        public abstract ICommonConfig CreateCommonCFG();
        public virtual EditorScene CreateEditorScene(TemplateManager templates, InstanceZoneListener listener, SceneData data)
        {
            return new EditorScene(templates, listener, data, 0, Environment.TickCount);
        }
        public virtual IQuestAdapter CreateQuestAdapter(InstanceZone zone) { return null; }

        public virtual ZoneLayer CreateClientZoneLayer(EditorTemplates templates, ILayerClient listener) { return new ZoneLayer(templates, listener); }
        public abstract IVirtualClientUnit CreateClientUnitVirtual(ZoneUnit owner);
        public virtual ZoneUnit CreateClientUnit(ZoneLayer parent, UnitInfo info, SyncUnitInfo syn, AddUnitEvent add = null) { return new ZoneUnit(info, syn, parent, add); }
        public virtual ZoneActor CreateClientActor(ZoneLayer parent, UnitInfo info, LockActorEvent add) { return new ZoneActor(info, add, parent); }
        public virtual string ToClientDisplayName(UnitInfo info, SyncUnitInfo syncInfo) { return info.Name; }
    }
}
