// the battle's own enums, named and spelled as their callers use them

// auto-seek speed-up: NONE, BEGIN (seek started, not yet far enough), UP (speed-up sent)
public enum SpeedUpType
{
    NONE,
    BEGIN,
    UP,
}

public enum ACTIONMODE
{
    NORMALMODE,
    ATTACKMODE,
    SEEKMODE,
}

public enum ATKMODESTATE
{
    IDLE,
    MOVE,
    ATTACK,
}

public enum UnitHitEventState
{
    Normal,
    Crit,
    Dodge,
    Parry,
    Cure,
    DefEnergy,
    ShieldDmg,
}

public enum BattleNumberType
{
    SELF_NORMAL_DAMAGE,
    SELF_CRT_DAMAGE,
    SELF_MISS,
    SELF_PARRY,
    SELF_HP,
    SELF_MP,
    ENEMY_NORMAL_DAMAGE,
    ENEMY_CRT_DAMAGE,
    ENEMY_MISS,
    ENEMY_PARRY,
    ENEMY_HP,
    ENEMY_MP,
    PET_DAMAGE,
    PET_CRT_DAMAGE,
    DEFENERGY,
    SHIELDDMG,
}

public enum GoLayer
{
    // the layer of the story stand-ins the "peijing" camera shows
    GAMECAMERA_PEIJING = 15,
}

// the team mark over a unit's bar: none, the leader's, a member's
public enum TeamStateType
{
    TeamNone,
    TeamLeader,
    TeamMember,
}
