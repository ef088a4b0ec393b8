using CommonAI.ZoneClient;
using UnityEngine;

/// <summary>
/// A spell (missile or field) in the scene: follows its zone object and can be hidden with the
/// rest of the scene's spells.
/// </summary>
public class TianyuAISpell : TianyuAICell
{
    public TianyuAISpell(TianyuBattle battle, ZoneSpell spell)
        : base(battle, spell, "Spell" + spell.ObjectID)
    {
    }

    public void ShowSpell(bool show)
    {
        setIsShow(show);
        ShowEffect(show);
    }

    protected override void SyncState()
    {
        SetPosition(BattleScene.ZonePos2NavPos(X, Y, Z));
        SetDirection(Quaternion.Euler(0, 90f - Direction * Mathf.Rad2Deg, 0));
    }
}
