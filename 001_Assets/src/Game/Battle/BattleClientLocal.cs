using CommonAI.Zone;
using CommonAI.ZoneClient;
using CommonAIClient.Client;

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
