/*
 * At start makes a battle factory only when none exists; each frame advances bundle loads by the
 * frame time, then the factory too unless a BattleRun exists.
 */
using CommonAIClient.Unity.Battle;
using UnityEngine;

public partial class GameGlobal
{
    partial void StartLoads()
    {
        if (BattleFactory.Instance == null)
        {
            new TianyuBattleFactory();
        }
    }

    partial void UpdateLoads()
    {
        AssetBoundleLoader.Update(Time.deltaTime);
        if (BattleRun.Instance == null && BattleFactory.Instance != null)
        {
            BattleFactory.Instance.Update(Time.deltaTime);
        }
    }
}
