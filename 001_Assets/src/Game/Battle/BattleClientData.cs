using System.Collections.Generic;

/// <summary>
/// What kind of battle the "BattleRun" scene builds (BattleType, from the scene type in
/// InitBattleType) and the local battle's data: its stage reward and the split of that reward
/// over the monsters (Drop), both dropped by InitLocalData before a scene change.
/// </summary>
public partial class BattleClientData
{
    private static BattleClientData mInstance;

    public static BattleClientData Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new BattleClientData();
            }
            return mInstance;
        }
    }

    public class RewardData
    {
        public int Gold;
        public int AP;
        public List<string> goodsList = new List<string>();
    }

    public BattleClientType BattleType { get; set; }

    public RewardData Reward { get; set; }

    public BattleClientLocalDrop Drop { get; private set; }

    // what the slain monsters dropped so far
    public RewardData Gained { get; private set; }

    // splits Reward over the monsters the scene lists; Drop then hands out one drop per monster
    public BattleClientLocalDrop InitDrop(IEnumerable<TianyuMonsterData> monsters)
    {
        Drop = new BattleClientLocalDrop();
        Drop.rewardData = Reward ?? new RewardData();
        Drop.CalculProbability(monsters);
        Gained = new RewardData();
        return Drop;
    }

    public void AddGained(BattleClientLocalDrop.MonsterDropData drop)
    {
        if (drop == null || Gained == null)
        {
            return;
        }
        Gained.Gold += drop.RewardData.Gold;
        Gained.AP += drop.RewardData.AP;
        Gained.goodsList.AddRange(drop.RewardData.goodsList);
    }

    public void InitLocalData()
    {
        Reward = null;
        Drop = null;
        Gained = null;
    }
}
