/*
 * Counts the battle's monsters per tier (normal, elite, boss), creates one drop slot per monster,
 * and spreads the gold, AP and goods rewards over those slots. CalculProbability is the entry
 * point. It refills the shared three-entry tier count, builds the slot list from it, then calls
 * InitMonsterDrop. InitMonsterDrop builds three probability objects over the same count and ratio
 * arrays and passes every slot to each of them. rewardData must be set before that call.
 * GetDropItem then hands the slots out one at a time by tier and removes each one it returns.
 */
using System.Collections.Generic;
using FendeLix.Plugins;
using UnityEngine;
using Battle;

public class BattleClientLocalDrop
{
    private int monsterTotal;
    private List<MonsterDropData> _monsterDropList;
    private List<BaseDropProbability> probabilityPoolList;
    /// <summary>
    /// Per-tier monster counts: index 0 normal, 1 elite, 2 boss. This array is passed as
    /// MonsterData to every probability object, and FillMonsterData reads it to size the slot list.
    /// </summary>
    private readonly int[] _mMonsterTotal = new int[3];
    /// <summary>
    /// The three distribution arrays each have three entries, matching the length of
    /// _mMonsterTotal, and each sums to 100 (10+10+80, 50+10+40, 33+33+34).
    /// </summary>
    private readonly int[] _goldDropProbability = new int[] { 10, 10, 80 };
    private readonly int[] _apDropProbability = new int[] { 50, 10, 40 };
    private readonly int[] _goodsDropProbability = new int[] { 33, 33, 34 };
    private readonly int[] _rewardRatio = new int[] { 80, 100, 100 };

    /// <summary>
    /// InitMonsterDrop reads Gold, AP and goodsList from this, so it must be assigned before
    /// CalculProbability runs.
    /// </summary>
    public BattleClientData.RewardData rewardData { get; set; }

    /// <summary>
    /// Rebuilds the pool from scratch on each call. Gold, AP and goods are added in that order,
    /// which is the order CalculMasterDropData applies them in. It needs _monsterDropList from
    /// FillMonsterData, because the goods object keeps that list and CalculMasterDropData iterates
    /// it.
    /// </summary>
    public void InitMonsterDrop()
    {
        probabilityPoolList = new List<BaseDropProbability>();

        GoldDropProbability gold = new GoldDropProbability()
        {
            SlayRatio = _rewardRatio,
            MonsterData = _mMonsterTotal,
            RewardName = "Gold",
            RewardValue = rewardData.Gold,
            Distribution = _goldDropProbability
        };
        probabilityPoolList.Add(gold);

        APDropProbability ap = new APDropProbability()
        {
            SlayRatio = _rewardRatio,
            MonsterData = _mMonsterTotal,
            RewardName = "AP",
            RewardValue = rewardData.AP,
            Distribution = _apDropProbability
        };
        probabilityPoolList.Add(ap);

        GoodsDropProbability goods = new GoodsDropProbability()
        {
            SlayRatio = _rewardRatio,
            MonsterData = _mMonsterTotal,
            RewardName = "Goods",
            GoodsList = rewardData.goodsList,
            Distribution = _goodsDropProbability,
            monsterDropList = _monsterDropList
        };
        // Runs before the goods object is added, so it is ready before CalculMasterDropData calls
        // GetReward on it.
        goods.CalculPercent();
        probabilityPoolList.Add(goods);

        CalculMasterDropData();
    }

    public void CalculProbability(IEnumerable<TianyuMonsterData> monsterData)
    {
        int normalCount = 0;
        int eliteCount = 0;
        int bossCount = 0;
        // Clears the counts from any earlier call, so a tier missing from monsterData ends at
        // zero.
        System.Array.Clear(_mMonsterTotal, 0, _mMonsterTotal.Length);
        foreach (TianyuMonsterData data in monsterData)
        {
            switch (data.MonsterType)
            {
                case TianyuUnitProperties.MonsterType.Normal:
                    normalCount += data.UnitTotal;
                    // A tier that does not appear in monsterData keeps the zero count set above.
                    _mMonsterTotal[0] = normalCount;
                    break;
                case TianyuUnitProperties.MonsterType.Elite:
                    eliteCount += data.UnitTotal;
                    _mMonsterTotal[1] = eliteCount;
                    break;
                case TianyuUnitProperties.MonsterType.Boss:
                    bossCount += data.UnitTotal;
                    _mMonsterTotal[2] = bossCount;
                    break;
            }
            // Recomputed on every pass, so after the loop it holds the sum of all three tiers.
            // Monster types other than these three are not counted.
            monsterTotal = normalCount + eliteCount + bossCount;
        }
        // The order matters: the slots need the fresh counts, and InitMonsterDrop needs the slots.
        FillMonsterData();
        InitMonsterDrop();
    }

    /// <summary>
    /// Splits total into heap integer parts that add up to total exactly. The first heap-1 parts
    /// are drawn between 0.8 and 1.2 times the average, truncated and capped at what is left of
    /// total; the last part takes the remainder. For example, total 103 and heap 4 give an
    /// average of 25; draws of 22, 27 and 29 leave 25 for the last. heap must be at least 1.
    /// </summary>
    public int[] GetRandomHeap(int total, int heap)
    {
        int[] heaps = new int[heap];
        int average = total / heap;
        int sum = 0;
        for (int i = 0; i < heap - 1; i++)
        {
            heaps[i] = Mathf.Min((int)Random.Range(average * 0.8f, average * 1.2f), total - sum);
            sum += heaps[i];
        }
        // With heap 1 the loop does not run and the single part is the whole total.
        heaps[heap - 1] = total - sum;
        return heaps;
    }

    public MonsterDropData GetDropItem(TianyuUnitProperties.MonsterType type)
    {
        return GetMonsterDropData(type);
    }

    /// <summary>
    /// Returns the first slot of the requested tier and removes it, so each slot is handed out only
    /// once. Returns null if the list was never built or that tier has no slots left.
    /// </summary>
    private MonsterDropData GetMonsterDropData(TianyuUnitProperties.MonsterType type)
    {
        if (_monsterDropList == null)
        {
            return null;
        }
        MonsterDropData found = null;
        foreach (MonsterDropData item in _monsterDropList)
        {
            if (item.MonsterType == type)
            {
                found = item;
                break;
            }
        }
        if (found != null)
        {
            _monsterDropList.Remove(found);
        }
        return found;
    }

    /// <summary>
    /// Every probability object sees every slot, in pool order (gold, AP, goods), so a slot's
    /// reward is built up across the three objects.
    /// </summary>
    private void CalculMasterDropData()
    {
        foreach (BaseDropProbability probability in probabilityPoolList)
        {
            foreach (MonsterDropData item in _monsterDropList)
            {
                probability.GetReward(item);
            }
        }
    }

    /// <summary>
    /// index must be 0, 1 or 2; any other value throws IndexOutOfRangeException.
    /// </summary>
    public int GetMonsterData(int index)
    {
        return _mMonsterTotal[index];
    }

    /// <summary>
    /// Builds the slots in tier order. For example, counts {3, 1, 0} give four slots: three Normal,
    /// then one Elite. Because of this order, GetMonsterDropData finds the earliest remaining slot
    /// of a tier.
    /// </summary>
    private void FillMonsterData()
    {
        _monsterDropList = new List<MonsterDropData>();
        for (int i = 0; i < _mMonsterTotal.Length; i++)
        {
            for (int j = 0; j < _mMonsterTotal[i]; j++)
            {
                MonsterDropData item = new MonsterDropData();
                _monsterDropList.Add(item);
                switch (i)
                {
                    case 0:
                        item.MonsterType = TianyuUnitProperties.MonsterType.Normal;
                        break;
                    case 1:
                        item.MonsterType = TianyuUnitProperties.MonsterType.Elite;
                        break;
                    case 2:
                        item.MonsterType = TianyuUnitProperties.MonsterType.Boss;
                        break;
                }
            }
        }
    }

    /// <summary>
    /// One per monster. Each instance starts with its own new RewardData, which the GetReward calls
    /// fill in.
    /// </summary>
    public class MonsterDropData
    {
        public BattleClientData.RewardData RewardData = new BattleClientData.RewardData();

        public TianyuUnitProperties.MonsterType MonsterType { get; set; }
    }

    public enum DropItemType
    {
        Money = 0,
        Ap = 1,
        Goods = 2,
        DarkMatter = 3,
    }
}
