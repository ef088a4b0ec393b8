/// <summary>
/// Values follow declaration order, Self_Active 0 through Indifferent 16, so adding or moving a
/// member shifts later numbers.
/// </summary>
public enum EffectPriority
{
    Self_Active,
    Teammate_Active,
    Enemy_Active,
    Monster_Active,
    Self_Buff,
    Teammate_Buff,
    Enemy_Buff,
    Monster_Buff,
    Self_Passive,
    Teammate_Passive,
    Enemy_Passive,
    Monster_Passive,
    Decoration_Effect,
    Item_Effect,
    Spell_Effect,
    Scene_Effect,
    Indifferent
}
