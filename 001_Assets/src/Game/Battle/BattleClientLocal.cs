using System.Collections.Generic;
using Battle;
using CommonAI.Zone;
using CommonAI.ZoneClient;
using CommonAIClient.Client;
using FendeLix.Plugins;

/// <summary>
/// A battle run on this machine: the wrapper steps the local zone itself each frame, and the
/// stage reward (BattleClientData.Reward) is split over the scene's monsters once the layer is
/// in and handed out one drop per monster as it dies.
/// </summary>
public class BattleClientLocal : TianyuBattle
{
    public BattleClientLocal(AbstractBattle client)
        : base(client)
    {
    }

    protected override void OnLayerInit(ZoneLayer layer)
    {
        base.OnLayerInit(layer);
        TianyuSceneProperties properties = layer.Data.Properties as TianyuSceneProperties;
        if (properties != null && properties.MonsterList != null)
        {
            BattleClientData.Instance.InitDrop(properties.MonsterList);
        }
    }

    // No game server sends the actor's skill data here: its template's skills stand for it (the base skill on
    // key 0, the others on 1, 2 …), and the skill bar is set from them as from the server's.
    protected override void Layer_ActorAdded(ZoneLayer layer, ZoneActor actor)
    {
        base.Layer_ActorAdded(layer, actor);
        TianyuUnitProperties properties = Actor.Properties;
        if (properties.ServerData.Skills == null)
        {
            ZaldaraUnitSkillInfo skills = new ZaldaraUnitSkillInfo();
            skills.UnitSkills = new List<GameSkill>();
            skills.WeaponSkills = new List<GameSkill>();
            if (Actor.BaseSkillId != 0)
            {
                skills.UnitSkills.Add(new GameSkill() { SkillID = Actor.BaseSkillId, SkillIndex = 0 });
            }
            foreach (LaunchSkill s in Actor.Info.Skills)
            {
                skills.UnitSkills.Add(new GameSkill() { SkillID = s.SkillID, SkillIndex = skills.UnitSkills.Count });
            }
            properties.ServerData.Skills = skills;
            // the zone's unit binds the scripted ones on the plug-in's skills-changed hook, as a game server would
            BattleLocal local = Battle as BattleLocal;
            if (local != null)
            {
                (local.Zone.getUnit(actor.ObjectID).Virtual as ZaldaraVirtual).OnPlayerSkillsChanged(skills);
            }
        }
        InitSkillBar(properties);
    }

    protected override void OnUnitDead(UnitDeadEvent e)
    {
        base.OnUnitDead(e);
        ZoneUnit unit = Battle == null ? null : Battle.Layer.GetObject(e.ObjectID) as ZoneUnit;
        BattleClientLocalDrop drop = BattleClientData.Instance.Drop;
        if (drop != null && unit != null && unit.Info.UType == UnitInfo.UnitType.Monster)
        {
            TianyuUnitProperties properties = unit.Info.Properties as TianyuUnitProperties;
            if (properties != null)
            {
                BattleClientData.Instance.AddGained(drop.GetDropItem(properties.UMonsterType));
            }
        }
    }

    protected override void OnUpdate(int delta)
    {
        base.OnUpdate(delta);
        if (Battle != null)
        {
            Battle.BeginUpdate(delta);
            Battle.Update();
        }
    }

    protected override void OnDispose()
    {
        AbstractBattle battle = Battle;
        base.OnDispose();
        if (battle != null)
        {
            battle.Dispose();
        }
    }
}
