using System.Collections.Generic;
using FendeLix.Plugins;
using UnityEngine;

namespace Battle
{
    /// <summary>
    /// One reward pool of a stage (gold, AP, goods) split over the slain monsters. Distribution
    /// gives each tier (normal, elite, boss) its percent of the reward; tiers without monsters
    /// give theirs to the others. SlayRatio is the percent of a tier's part that its monsters
    /// drop; MonsterData holds the monster counts per tier.
    /// </summary>
    public abstract class BaseDropProbability
    {
        public int[] SlayRatio;
        public int[] MonsterData;
        public string RewardName;
        public int RewardValue;
        public int[] Distribution;

        private List<int>[] mParts;

        public static int Tier(ZaldaraUnitProperties.MonsterType type)
        {
            switch (type)
            {
                case ZaldaraUnitProperties.MonsterType.Normal:
                    return 0;
                case ZaldaraUnitProperties.MonsterType.Elite:
                    return 1;
                case ZaldaraUnitProperties.MonsterType.Boss:
                    return 2;
            }
            return -1;
        }

        // the percent of the reward tier i gets once empty tiers are left out
        protected float TierPercent(int tier)
        {
            int sum = 0;
            for (int i = 0; i < Distribution.Length; i++)
            {
                if (MonsterData[i] > 0)
                {
                    sum += Distribution[i];
                }
            }
            return (sum == 0 || MonsterData[tier] == 0) ? 0f : Distribution[tier] * 100f / sum;
        }

        // one monster's part of its tier: the tier's value split evenly, the first ones take the rest
        protected int TakePart(ZaldaraUnitProperties.MonsterType type)
        {
            int tier = Tier(type);
            if (tier < 0)
            {
                return 0;
            }
            if (mParts == null)
            {
                mParts = new List<int>[MonsterData.Length];
                for (int i = 0; i < MonsterData.Length; i++)
                {
                    mParts[i] = new List<int>();
                    int count = MonsterData[i];
                    if (count == 0)
                    {
                        continue;
                    }
                    int value = (int)(RewardValue * TierPercent(i) / 100f * SlayRatio[i] / 100f);
                    for (int j = 0; j < count; j++)
                    {
                        mParts[i].Add(value / count + (j < value % count ? 1 : 0));
                    }
                }
            }
            if (mParts[tier].Count == 0)
            {
                return 0;
            }
            int part = mParts[tier][0];
            mParts[tier].RemoveAt(0);
            return part;
        }

        public abstract void GetReward(BattleClientLocalDrop.MonsterDropData item);
    }

    public class GoldDropProbability : BaseDropProbability
    {
        public override void GetReward(BattleClientLocalDrop.MonsterDropData item)
        {
            item.RewardData.Gold += TakePart(item.MonsterType);
        }
    }

    public class APDropProbability : BaseDropProbability
    {
        public override void GetReward(BattleClientLocalDrop.MonsterDropData item)
        {
            item.RewardData.AP += TakePart(item.MonsterType);
        }
    }

    /// <summary>
    /// Each goods goes whole to one monster: CalculPercent draws its tier by the tiers' percents
    /// and then a monster of that tier.
    /// </summary>
    public class GoodsDropProbability : BaseDropProbability
    {
        public List<string> GoodsList;
        public List<BattleClientLocalDrop.MonsterDropData> monsterDropList;

        private readonly Dictionary<BattleClientLocalDrop.MonsterDropData, List<string>> mGoods =
            new Dictionary<BattleClientLocalDrop.MonsterDropData, List<string>>();

        public void CalculPercent()
        {
            mGoods.Clear();
            if (GoodsList == null || monsterDropList == null || monsterDropList.Count == 0)
            {
                return;
            }
            foreach (string goods in GoodsList)
            {
                float draw = Random.Range(0f, 100f);
                int tier = -1;
                for (int i = 0; i < Distribution.Length; i++)
                {
                    float percent = TierPercent(i);
                    if (percent <= 0f)
                    {
                        continue;
                    }
                    tier = i;
                    if (draw < percent)
                    {
                        break;
                    }
                    draw -= percent;
                }
                List<BattleClientLocalDrop.MonsterDropData> monsters = monsterDropList.FindAll(m => Tier(m.MonsterType) == tier);
                BattleClientLocalDrop.MonsterDropData owner = monsters[Random.Range(0, monsters.Count)];
                List<string> list;
                if (!mGoods.TryGetValue(owner, out list))
                {
                    list = new List<string>();
                    mGoods.Add(owner, list);
                }
                list.Add(goods);
            }
        }

        public override void GetReward(BattleClientLocalDrop.MonsterDropData item)
        {
            List<string> list;
            if (mGoods.TryGetValue(item, out list))
            {
                item.RewardData.goodsList.AddRange(list);
            }
        }
    }
}
