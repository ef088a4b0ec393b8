using System;
using System.Collections.Generic;
using CommonAI.Zone;
using CommonAI.ZoneClient;
using CommonLang;

/// <summary>
/// The selected target's panel: head, name, level, HP and anger bars and its buffs. It works as
/// the hero panel does: the unit's change events add up in targetHP/targetAnger, the battle's
/// update moves mNewHP/mNewAnger toward them a step a frame and redraws through SetTargetHP and
/// SetTargetAnger; the trailing damage bar (HpEff) then follows the HP bar down.
/// </summary>
public class TargetInfoHud
{
    const float HP_EFF_SPEED = 50.0f;

    public int targetHP = 0;
    public int mNewHP = 0;
    public int mMaxHP = 0;
    public int targetAnger = 0;
    public int mNewAnger = 0;
    public int mMaxAnger = 0;
    public bool isDead = false;
    public string ViewPlayerUUID;

    private readonly List<BuffTemplate> buffList = new List<BuffTemplate>();
    private readonly Dictionary<int, float> buffCD = new Dictionary<int, float>();
    private bool mHasTarget;
    private bool mVisible = true;
    private bool mHide;

    public string HeadIcon { get; private set; }
    public string TargetName { get; private set; }
    public int Level { get; private set; }
    public UnitInfo.UnitType TargetType { get; private set; }
    /// <summary>The bars, 0 to 100.</summary>
    public float HPValue { get; private set; }
    public float HPEffValue { get; private set; }
    public float AngerValue { get; private set; }
    public string HPText { get; private set; }
    public string AngerText { get; private set; }
    public List<BuffTemplate> Buffs { get { return buffList; } }
    /// <summary>Shown: there is a target, the panel is on and the HUD is not hidden.</summary>
    public bool Visible { get { return mHasTarget && mVisible && !mHide && !isDead; } }

    public void initBattle()
    {
        RemoveTarget();
        isDead = false;
    }

    public void ChangeTarget(string headIcon, string name, int level, int hp, int maxHP, int mp, int maxMP, UnitInfo.UnitType type, bool show)
    {
        HeadIcon = headIcon;
        TargetName = name;
        Level = level;
        TargetType = type;
        isDead = false;
        mHasTarget = show;
        buffList.Clear();
        buffCD.Clear();
        targetHP = 0;
        mNewHP = hp;
        mMaxHP = maxHP;
        targetAnger = 0;
        mNewAnger = mp;
        mMaxAnger = maxMP;
        SetTargetHP(hp, maxHP);
        HPEffValue = HPValue;
        SetTargetAnger(mp, maxMP);
    }

    public void RemoveTarget()
    {
        mHasTarget = false;
        ViewPlayerUUID = null;
        targetHP = 0;
        targetAnger = 0;
        buffList.Clear();
        buffCD.Clear();
    }

    /// <summary>The unit's HP change; the bar catches up in the battle's update.</summary>
    public void SetHP(int oldHP, int newHP, int maxHP)
    {
        if (newHP < 0 || maxHP == 0)
        {
            return;
        }
        mMaxHP = maxHP;
        targetHP += newHP - oldHP;
    }

    public void SetAnger(int oldAnger, int newAnger, int maxAnger)
    {
        if (newAnger < 0 || maxAnger == 0)
        {
            return;
        }
        mMaxAnger = maxAnger;
        targetAnger += newAnger - oldAnger;
    }

    public void SetTargetHP(int newHP, int maxHP)
    {
        HPValue = Percent(newHP, maxHP);
        HPText = newHP + "/" + maxHP;
        if (HPValue > HPEffValue)
        {
            HPEffValue = HPValue;
        }
    }

    public void SetTargetAnger(int newAnger, int maxAnger)
    {
        AngerValue = Percent(newAnger, maxAnger);
        AngerText = newAnger + "/" + maxAnger;
    }

    static float Percent(int value, int max)
    {
        float v = max == 0 ? 0.0f : (float)value / max;
        return Math.Max(Math.Min(1.0f, v), 0.0f) * 100.0f;
    }

    /// <summary>The trailing bar drops toward the HP bar, HP_EFF_SPEED points a second.</summary>
    public void UpdateHpEff(int delta)
    {
        if (HPEffValue > HPValue)
        {
            HPEffValue = Math.Max(HPValue, HPEffValue - HP_EFF_SPEED * delta / 1000.0f);
        }
    }

    /// <summary>As on the hero panel: an overlay buff comes back last, a repeated one is ignored.</summary>
    public void BuffAdd(BuffTemplate buff)
    {
        if (string.IsNullOrEmpty(buff.IconName))
        {
            return;
        }
        for (int i = buffList.Count - 1; i >= 0; i--)
        {
            if (buffList[i].TemplateID == buff.TemplateID)
            {
                if (!buff.IsOverlay)
                {
                    return;
                }
                buffList.RemoveAt(i);
            }
        }
        buffList.Add(buff);
    }

    public void BuffRemove(BuffTemplate buff)
    {
        buffList.RemoveAll(b => b.TemplateID == buff.TemplateID);
        buffCD.Remove(buff.TemplateID);
    }

    /// <summary>Each listed buff's cooldown cover from the unit's live buff state.</summary>
    public void BuffUpdate(TianyuAIUnit unit)
    {
        if (buffList.Count == 0 || unit == null)
        {
            return;
        }
        using (var list = ListObjectPool<ZoneUnit.BuffState>.AllocAutoRelease())
        {
            unit.GetBuffStatus(list);
            foreach (ZoneUnit.BuffState state in list)
            {
                if (buffList.Exists(b => b.TemplateID == state.Data.TemplateID))
                {
                    buffCD[state.Data.TemplateID] = state.CDPercent;
                }
            }
        }
    }

    public float GetBuffCD(int templateId)
    {
        float cd;
        return buffCD.TryGetValue(templateId, out cd) ? cd : 0f;
    }

    public void SetVisible(bool visible)
    {
        mVisible = visible;
    }

    public void Hide(bool hide)
    {
        mHide = hide;
    }

    public void Release()
    {
        RemoveTarget();
    }
}
