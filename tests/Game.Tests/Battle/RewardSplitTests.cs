/*
 * Checks how a battle's gold, AP and goods are split among the monsters it names. Each test fills
 * a BattleClientData reward and calls InitDrop with a count per monster type. It then pulls
 * entries with GetDropItem, which hands out one entry per call for a type and null once that
 * type's count is spent.
 */
using System.Collections.Generic;
using FendeLix.Plugins;
using Xunit;

namespace Game.Tests.Battle
{
    public class RewardSplitTests
    {
        private static ZaldaraMonsterData Monsters(ZaldaraUnitProperties.MonsterType type, int count)
        {
            return new ZaldaraMonsterData() { MonsterType = type, UnitTotal = count };
        }

        /// <summary>
        /// Three goods are listed so the first test can check that each one lands on exactly one
        /// monster.
        /// </summary>
        private static BattleClientLocalDrop Split(int gold, int ap, params ZaldaraMonsterData[] monsters)
        {
            BattleClientData data = new BattleClientData();
            data.Reward = new BattleClientData.RewardData() { Gold = gold, AP = ap, goodsList = new List<string>() { "a", "b", "c" } };
            return data.InitDrop(monsters);
        }

        [Fact]
        public void EachMonsterGetsItsTierPartOnceAndEveryGoodsGoesToOneMonster()
        {
            BattleClientLocalDrop drop = Split(1000, 100,
                Monsters(ZaldaraUnitProperties.MonsterType.Normal, 2),
                Monsters(ZaldaraUnitProperties.MonsterType.Elite, 1),
                Monsters(ZaldaraUnitProperties.MonsterType.Boss, 1));

            List<string> goods = new List<string>();
            BattleClientLocalDrop.MonsterDropData n1 = drop.GetDropItem(ZaldaraUnitProperties.MonsterType.Normal);
            BattleClientLocalDrop.MonsterDropData n2 = drop.GetDropItem(ZaldaraUnitProperties.MonsterType.Normal);
            BattleClientLocalDrop.MonsterDropData elite = drop.GetDropItem(ZaldaraUnitProperties.MonsterType.Elite);
            BattleClientLocalDrop.MonsterDropData boss = drop.GetDropItem(ZaldaraUnitProperties.MonsterType.Boss);
            // A third Normal request returns null because the two Normal monsters have used up
            // their entries.
            Assert.Null(drop.GetDropItem(ZaldaraUnitProperties.MonsterType.Normal));
            Assert.NotSame(n1, n2);
            // gold 10/10/80 percent, normal monsters drop 80 percent of theirs
            Assert.Equal(new[] { 40, 40, 100, 800 }, new[] { n1.RewardData.Gold, n2.RewardData.Gold, elite.RewardData.Gold, boss.RewardData.Gold });
            Assert.Equal(new[] { 20, 20, 10, 40 }, new[] { n1.RewardData.AP, n2.RewardData.AP, elite.RewardData.AP, boss.RewardData.AP });
            foreach (BattleClientLocalDrop.MonsterDropData d in new[] { n1, n2, elite, boss })
            {
                goods.AddRange(d.RewardData.goodsList);
            }
            // The list is sorted because which monster carries which goods is not fixed; only the
            // combined set is checked.
            goods.Sort();
            Assert.Equal(new[] { "a", "b", "c" }, goods);
        }

        [Fact]
        public void AMissingTierLeavesItsShareToTheOthers()
        {
            BattleClientLocalDrop drop = Split(1000, 0,
                Monsters(ZaldaraUnitProperties.MonsterType.Normal, 2),
                Monsters(ZaldaraUnitProperties.MonsterType.Elite, 1));

            // With no Boss, the asserted 200 fits half the gold going to Normal, split over two
            // and cut to 80 percent: 1000 / 2 / 2 * 0.8 = 200. Elite keeps the other half, 500.
            Assert.Equal(200, drop.GetDropItem(ZaldaraUnitProperties.MonsterType.Normal).RewardData.Gold);
            Assert.Equal(500, drop.GetDropItem(ZaldaraUnitProperties.MonsterType.Elite).RewardData.Gold);
            Assert.Null(drop.GetDropItem(ZaldaraUnitProperties.MonsterType.Boss));
        }
    }
}
