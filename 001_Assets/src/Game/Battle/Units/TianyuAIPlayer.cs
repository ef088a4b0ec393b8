using System;
using CommonAI.ZoneClient;

/// <summary>
/// Another player in the scene: shown on the team map through showMapTeam while it lives.
/// </summary>
public class TianyuAIPlayer : TianyuAIUnit
{
    private readonly Action<TianyuAIUnit, bool> mShowMapTeam;

    // Wedding couple marks: a player wearing either opens no info panel when clicked.
    public bool isWeddingMainBuff;
    public bool isWeddingWifeBuff;

    public TianyuAIPlayer(TianyuBattle battle, ZoneUnit unit, Action<TianyuAIUnit, bool> showMapTeam)
        : base(battle, unit)
    {
        mShowMapTeam = showMapTeam;
    }

    public override void OnCreate()
    {
        base.OnCreate();
        if (mShowMapTeam != null)
        {
            mShowMapTeam(this, true);
        }
    }

    protected override void OnDispose()
    {
        if (mShowMapTeam != null)
        {
            mShowMapTeam(this, false);
        }
        base.OnDispose();
    }
}
