using System;

/// <summary>
/// The stage targets a battle is scored by: time used, lowest HP percent, times hurt, best combo
/// and kills. Lua reads the counters (Lua_BattleClientTarget) when the stage ends.
/// </summary>
public class BattleClientTarget
{
    private static BattleClientTarget mInstance;

    public static BattleClientTarget Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new BattleClientTarget();
            }
            return mInstance;
        }
    }

    private int mLastHP = -1;

    public int TimeCount { get; private set; }

    // lowest HP seen, in percent of the max HP
    public int HPCount { get; private set; }

    public int HurtCount { get; private set; }

    public int CombCount { get; private set; }

    public int KillCount { get; private set; }

    public BattleClientTarget()
    {
        Init();
    }

    public void Init()
    {
        mLastHP = -1;
        TimeCount = 0;
        HPCount = 100;
        HurtCount = 0;
        CombCount = 0;
        KillCount = 0;
    }

    public void DoTime(int time)
    {
        TimeCount = time;
    }

    public void DoHP(int hp, int maxHP)
    {
        if (mLastHP >= 0 && hp < mLastHP)
        {
            HurtCount++;
        }
        mLastHP = hp;
        if (maxHP > 0)
        {
            HPCount = Math.Min(HPCount, hp * 100 / maxHP);
        }
    }

    public void DoComb(int combo, int maxCombo)
    {
        CombCount = Math.Max(CombCount, Math.Max(combo, maxCombo));
    }

    public void DoKill(int count)
    {
        KillCount += count;
    }
}
