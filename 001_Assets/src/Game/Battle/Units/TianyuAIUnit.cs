/*
 * Mirrors a zone unit in the scene. Each SyncState compares the zone unit with the last values it
 * saw and handles each change in turn: HP, MP, guard, buffs added or removed by template id, then
 * position and facing. For each one it updates the info bar where there is one and fires the C#
 * and Lua events. OnCreate builds the info and number bars and hooks buff events to buff text. The
 * nested UnitTarget keeps the chosen target and finds the nearest fitting unit among the battle's
 * units. The bubble, circles and SOS state are made on demand, and OnDispose removes the bars and
 * drops every event subscriber.
 */
using System;
using System.Collections.Generic;
using CommonAI.Zone;
using CommonAI.ZoneClient;
using FendeLix.PlayerVisibleData;
using UnityEngine;

/// <summary>
/// The scene side of a zone unit: mirrors its position, HP, MP and buffs each frame (SyncState),
/// tells the HUD through its events, carries its info bar, bubble talk and target, and shows or
/// hides its parts.
/// </summary>
public class TianyuAIUnit : TianyuAICell, IUnit
{
    /// <summary>
    /// The C# handlers receive the old, new and maximum values; the Lua variants below also take
    /// the object id as an int.
    /// </summary>
    public delegate void OnHPChangeHandle(int oldValue, int newValue, int maxValue);
    public delegate void OnMPChangeHandle(int oldValue, int newValue, int maxValue);
    public delegate void OnBuffAddHandle(BuffTemplate buff);
    public delegate void OnBuffRemoveHandle(BuffTemplate buff);

    public event OnHPChangeHandle OnHPChange;
    public event OnMPChangeHandle OnMPChange;
    public event OnBuffAddHandle OnBuffAdd;
    public event OnBuffRemoveHandle OnBuffRemove;

    public delegate void OnHPChangeHandletoLua(int rid, int oldHP, int newHP, int maxHP);
    public delegate void OnMPChangeHandleLua(int rid, int oldMP, int newMP, int maxMP);
    public delegate void GuardStatusChangeHandleLua(int rid, bool isGuard);

    public event OnHPChangeHandletoLua OnHPChangetoLua;
    public event OnMPChangeHandleLua OnMPChangeLua;
    public event GuardStatusChangeHandleLua GuardStatusChangeLua;

    /// <summary>
    /// This is called with the new scene position whenever SyncState moves the unit.
    /// </summary>
    public Action<Vector3> OnPositonChange { get; set; }

    /// <summary>
    /// The unit this one aims at. SearchTarget picks the nearest fitting unit; SetTarget fires
    /// OnRemoveTarget for the old one and OnAddTarget for the new one.
    /// </summary>
    public class UnitTarget
    {
        public event Action<TianyuAIUnit> OnAddTarget;
        public event Action<TianyuAIUnit> OnRemoveTarget;

        public uint TargetId { get; private set; }
        public TianyuAIUnit TargetUnit { get; private set; }

        public bool HasTarget()
        {
            // A disposed or dead unit counts as no target, even though TargetUnit still holds it.
            return TargetUnit != null && !TargetUnit.IsDisposed && !TargetUnit.IsDead;
        }

        public void SetTarget(uint id, TianyuAIUnit unit)
        {
            // Setting the same unit again fires neither event; only the id is updated.
            if (TargetUnit != null && TargetUnit != unit && OnRemoveTarget != null)
            {
                OnRemoveTarget(TargetUnit);
            }
            // For example, with target A, SetTarget(id, B) fires OnRemoveTarget(A) and then
            // OnAddTarget(B), while SetTarget(0, null) fires only OnRemoveTarget(A).
            bool changed = TargetUnit != unit;
            TargetId = id;
            TargetUnit = unit;
            if (unit != null && changed && OnAddTarget != null)
            {
                OnAddTarget(unit);
            }
        }

        // The nearest living unit within range (edge to edge) that fits: enemies, or friends for a
        // forced selection (force) by a skill (of properties tsp) cast at an ally; of type unless
        // ignoreType; shown units only when visibleOnly; no buildings when ignoreBuilding; the
        // owner itself only when toActor. 0 when none.
        public uint SearchTarget(TianyuAIUnit owner, float range, UnitInfo.UnitType type, bool force, out TianyuAIUnit unit,
            bool ignoreType, bool visibleOnly, bool toActor, bool ignoreBuilding, TianyuSkillProperties tsp)
        {
            unit = null;
            float best = float.MaxValue;
            List<ZoneUnit.SkillState> skills = new List<ZoneUnit.SkillState>();
            owner.GetSkillStatus(skills);
            // Allies are searched only when force is set and the owner has a skill with properties
            // tsp that expects an ally target; otherwise the search looks for enemies.
            bool sameForce = force && skills.Exists(s => s.Data.Properties == tsp && s.Data.ExpectTarget == SkillTemplate.CastTarget.ALLY);
            foreach (TianyuAICell cell in TianyuBattle.GetAllUnits().Values)
            {
                TianyuAIUnit u = cell as TianyuAIUnit;
                if (u == null || u.IsDisposed || u.IsDead || (u == owner && !toActor))
                {
                    continue;
                }
                // A unit is kept when its same-force match equals sameForce, which means enemies
                // when sameForce is false and allies when it is true. The owner itself skips this
                // test.
                if ((u.Force == owner.Force) != sameForce && u != owner)
                {
                    continue;
                }
                if ((!ignoreType && u.Info.UType != type) || (ignoreBuilding && u.Info.UType == UnitInfo.UnitType.Building))
                {
                    continue;
                }
                if (visibleOnly && !u.m_IsShow)
                {
                    continue;
                }
                // Distance is measured edge to edge. An owner at (0,0) with BodySize 0.5 and a
                // unit at (3,0) with BodySize 1 give 1.5, which is inside a range of 2. The
                // owner's own distance is minus twice its size, so with toActor set it wins
                // whenever it passes the other filters.
                float distance = Vector2.Distance(owner.ZonePos, u.ZonePos) - owner.Info.BodySize - u.Info.BodySize;
                // Strict less-than keeps the first of several equally near units.
                if (distance <= range && distance < best)
                {
                    best = distance;
                    unit = u;
                }
            }
            return unit == null ? 0 : unit.ObjectID;
        }
    }

    /// <summary>
    /// mBuffs is the previous sync's buff snapshot, and mShowBuffs holds the ids added through
    /// AddShowBuff.
    /// </summary>
    private readonly UnitTarget mTarget = new UnitTarget();
    private readonly List<ZoneUnit.BuffState> mBuffs = new List<ZoneUnit.BuffState>();
    private readonly List<ZoneUnit.BuffState> mBuffsNow = new List<ZoneUnit.BuffState>();
    private readonly List<int> mShowBuffs = new List<int>();
    private int mLastHP;
    private int mLastMP;
    private bool mLastGuard;
    private Vector2 mLastPos;
    private BubbleTalkInfo mBubble;
    private GameObject mCampCircle;
    private GameObject mSelectCircle;

    public bool isShowSOS;
    public bool isSyncDirection = true;

    public TianyuAIUnit(TianyuBattle battle, ZoneUnit unit)
        : base(battle, unit, unit.Info.Name)
    {
        // HP, MP and position start from the zone unit, so the first SyncState reports no change
        // for them. Guard starts false and mBuffs starts empty, so a guarding unit and the buffs
        // it already has are reported on the first sync.
        mLastHP = unit.HP;
        mLastMP = unit.MP;
        mLastPos = new Vector2(unit.X, unit.Y);
    }

    public ZoneUnit ZUnit { get { return ZObj as ZoneUnit; } }
    public UnitInfo Info { get { return ZUnit.Info; } }
    public TianyuUnitProperties Properties { get { return Info.Properties as TianyuUnitProperties; } }
    public PlayerVisibleDataB2C VisibleInfo { get { return ZUnit.SyncInfo == null ? null : ZUnit.SyncInfo.VisibleInfo as PlayerVisibleDataB2C; } }
    public string PlayerUUID { get { return ZUnit.PlayerUUID; } }
    public byte Force { get { return ZUnit.Force; } }
    public int HP { get { return ZUnit.HP; } }
    public int MaxHP { get { return ZUnit.MaxHP; } }
    public int MP { get { return ZUnit.MP; } }
    public int MaxMP { get { return ZUnit.MaxMP; } }
    public string ObjectName { get { return ZUnit.Name; } }
    /// <summary>
    /// This is also true when the zone object is not a ZoneUnit, so a missing unit counts as dead.
    /// </summary>
    public bool IsDead { get { return ZUnit == null || ZUnit.IsDead; } }
    public int TemplateID { get { return Info.TemplateID; } }
    public UnitTarget Target { get { return mTarget; } }
    public BattleInfoBarU InfoBar { get; private set; }
    /// <summary>The hit numbers and buff text over the unit.</summary>
    public BattleNumberBarU NumberBar { get; private set; }
    public bool NoticeNear { get; set; }
    public bool IsLoadAvatar { get; protected set; }

    public override void OnCreate()
    {
        base.OnCreate();
        InfoBar = BattleInfoBarU.AddInfoBar(ObjectRoot.transform, new Vector3(0, Info.BodyHeight, 0));
        InfoBar.SetName(ObjectName);
        InfoBar.SetHP(HP, MaxHP);
        InfoBar.SetForce(Force, Info.UType, this is TianyuAIActor, IsDead);
        NumberBar = BattleNumberBarU.AddNumberBar(ObjectRoot.transform, new Vector3(0, Info.BodyHeight, 0));
        // Buff events drive the number bar's buff text; OnDispose clears these handlers along with
        // the rest.
        OnBuffAdd += b => NumberBar.ShowBuffText(b.ID);
        OnBuffRemove += b => NumberBar.ShowEndBuffText(b.ID);
        SetPosition(BattleScene.ZonePos2NavPos(X, Y, Z));
    }

    // each hit taken shows its number: damage, or a heal when the HP lost is negative
    protected override void RegistAllObjectEvent()
    {
        base.RegistAllObjectEvent();
        RegistObjectEvent<UnitHitEvent>(e =>
        {
            Debug.Log(ObjectName + " " + ObjectID + " hit: " + e.Damage);
            if (NumberBar != null)
            {
                // Negative damage is shown as a heal: a Damage of -50 displays as Cure, and 50
                // displays as Normal.
                NumberBar.SetBattleNumber(e.Damage, e.Damage < 0 ? UnitHitEventState.Cure : UnitHitEventState.Normal, this is TianyuAIActor, this is TianyuAIPet);
            }
        });
    }

    protected override void SyncState()
    {
        ZoneUnit unit = ZUnit;
        if (unit.HP != mLastHP)
        {
            // The old value is taken before the update: HP going from 100 to 80 fires
            // OnHPChange(100, 80, MaxHP).
            int old = mLastHP;
            mLastHP = unit.HP;
            if (InfoBar != null)
            {
                InfoBar.SetHP(unit.HP, unit.MaxHP);
            }
            if (OnHPChange != null)
            {
                OnHPChange(old, unit.HP, unit.MaxHP);
            }
            if (OnHPChangetoLua != null)
            {
                OnHPChangetoLua((int)ObjectID, old, unit.HP, unit.MaxHP);
            }
        }
        // MP changes reach only the events; the info bar shows HP alone.
        if (unit.MP != mLastMP)
        {
            int old = mLastMP;
            mLastMP = unit.MP;
            if (OnMPChange != null)
            {
                OnMPChange(old, unit.MP, unit.MaxMP);
            }
            if (OnMPChangeLua != null)
            {
                OnMPChangeLua((int)ObjectID, old, unit.MP, unit.MaxMP);
            }
        }
        if (unit.IsGuard != mLastGuard)
        {
            mLastGuard = unit.IsGuard;
            if (GuardStatusChangeLua != null)
            {
                GuardStatusChangeLua((int)ObjectID, mLastGuard);
            }
        }
        SyncBuffs();
        Vector2 pos = new Vector2(unit.X, unit.Y);
        // Only a change of zone X or Y moves the unit; a change of Z alone does not.
        if (pos != mLastPos)
        {
            mLastPos = pos;
            Vector3 navPos = BattleScene.ZonePos2NavPos(unit.X, unit.Y, unit.Z);
            SetPosition(navPos);
            if (OnPositonChange != null)
            {
                OnPositonChange(navPos);
            }
        }
        // A caller that sets isSyncDirection to false keeps its own facing; otherwise the zone's
        // direction replaces it on every sync.
        if (isSyncDirection)
        {
            SetDirection(Quaternion.Euler(0, 90f - unit.Direction * Mathf.Rad2Deg, 0));
        }
    }

    // buffs that came or went since the last frame, by template id
    private void SyncBuffs()
    {
        // mBuffsNow is reused on each call rather than allocated again.
        mBuffsNow.Clear();
        ZUnit.GetBuffStatus(mBuffsNow);
        // Removals fire before additions. Buffs match by template id, so a buff replaced by
        // another with the same id between two syncs fires nothing.
        foreach (ZoneUnit.BuffState b in mBuffs)
        {
            if (!mBuffsNow.Exists(n => n.Data.ID == b.Data.ID) && OnBuffRemove != null)
            {
                OnBuffRemove(b.Data);
            }
        }
        foreach (ZoneUnit.BuffState b in mBuffsNow)
        {
            if (!mBuffs.Exists(n => n.Data.ID == b.Data.ID) && OnBuffAdd != null)
            {
                OnBuffAdd(b.Data);
            }
        }
        // The states are copied into mBuffs, so the snapshot survives when mBuffsNow is cleared on
        // the next call.
        mBuffs.Clear();
        mBuffs.AddRange(mBuffsNow);
    }

    public void GetBuffStatus(List<ZoneUnit.BuffState> list)
    {
        ZUnit.GetBuffStatus(list);
    }

    public void GetSkillStatus(List<ZoneUnit.SkillState> list)
    {
        ZUnit.GetSkillStatus(list);
    }

    public virtual void ShowUnit(bool isShow)
    {
        setIsShow(isShow);
        EnableRender(isShow);
        ShowBar(isShow);
    }

    public void ShowBar(bool isShow)
    {
        if (InfoBar != null)
        {
            InfoBar.Visible = isShow;
        }
    }

    public void ShowName(bool isShow)
    {
        if (InfoBar != null)
        {
            InfoBar.ShowName(isShow);
        }
    }

    public void ShowTitle(bool isShow)
    {
        if (InfoBar != null)
        {
            InfoBar.setTitleActive(isShow);
        }
    }

    public void ShowFindActor(bool show)
    {
        if (InfoBar != null)
        {
            InfoBar.ShowFindActor(show);
        }
    }

    public void updateInfoBarPos()
    {
        if (InfoBar != null)
        {
            InfoBar.UpdatePosition(ObjectRoot);
        }
        if (NumberBar != null)
        {
            NumberBar.UpdatePosition();
        }
    }

    // a click on a fallen teammate's SOS button starts the actor's revive channel on it
    public void SOSButtonClickDown()
    {
        // This acts only when the button is shown and the unit is not the player's own actor.
        if (isShowSOS && TianyuBattle.Instance != null && TianyuBattle.Instance.Actor != this)
        {
            TianyuBattle.Instance.DoReliveTeamer(this);
        }
    }

    public void ShowSOSButton(bool isShow)
    {
        isShowSOS = isShow;
        luaFunction.Instance.doLuaFunction("ShowSOSButton", ObjectID, isShow);
    }

    // the ring under a unit: force colour for the chosen target, white for a clicked NPC
    private GameObject ShowCircle(GameObject circle, string name, bool show)
    {
        // The circle is made only on a first show. The caller stores the returned object, so
        // hiding before any show leaves it null.
        if (circle == null && show)
        {
            circle = new GameObject(name);
            circle.transform.SetParent(ObjectRoot.transform, false);
        }
        if (circle != null)
        {
            circle.SetActive(show);
        }
        return circle;
    }

    public void ShowCampCircle(bool show)
    {
        mCampCircle = ShowCircle(mCampCircle, "CampCircle", show);
    }

    public void ShowSelectCircle(bool show)
    {
        mSelectCircle = ShowCircle(mSelectCircle, "SelectCircle", show);
    }

    public virtual void SetNpcNear()
    {
        // The base only marks the notice; a subclass such as the NPC adds its greeting before
        // calling it.
        NoticeNear = true;
    }

    public void DoZhuZhuang()
    {
        PlayAnim("n_show", true, WrapMode.Once);
    }

    public BubbleTalkInfo GetBubbleTalkInfo()
    {
        return mBubble;
    }

    public virtual void AddBubbleTalkInfo(string content, string actionType, int delayTimeMS, int keepTimeMS, bool isPet)
    {
        // The unit has one bubble, made on first use and reused. After RemoveBubbleTalkInfo, the
        // next call makes a fresh one.
        if (mBubble == null)
        {
            mBubble = BubbleTalkInfo.AddInfoBar(ObjectRoot.transform, new Vector3(0, Info.BodyHeight, 0));
        }
        mBubble.SetInfo(content, actionType, delayTimeMS, keepTimeMS, isPet);
    }

    public virtual void RemoveBubbleTalkInfo()
    {
        if (mBubble != null)
        {
            mBubble.Remove();
            mBubble = null;
        }
    }

    public void AddShowBuff(int buffId, bool show = true, bool isSelf = false, int time = 0)
    {
        // Each buff id is kept only once.
        if (!mShowBuffs.Contains(buffId))
        {
            mShowBuffs.Add(buffId);
        }
    }

    public void RemoveShowBuff(int buffId)
    {
        mShowBuffs.Remove(buffId);
    }

    public void PlayCustomEffect(LaunchEffect effect)
    {
        PlayEffect(effect, ObjectID);
    }

    public int PlayCustomEffectReturnId(LaunchEffect effect)
    {
        return PlayEffect(effect, ObjectID);
    }

    public void DoWinState()
    {
        PlayAnim("n_win", true, WrapMode.Once);
    }

    public void ClearEf()
    {
        ClearEffect();
    }

    public void ClearCustormEf()
    {
        clearRepeatEffect();
    }

    // direction in radians as the zone gives it (0 along +x, counter-clockwise); sync also turns the zone unit
    public void SetDirection(float direction, bool sync)
    {
        // This uses the same radian-to-yaw conversion as SyncState: π/2 gives a yaw of 0, and 0
        // gives 90.
        SetDirection(Quaternion.Euler(0, 90f - direction * Mathf.Rad2Deg, 0));
        // Only a ZoneActor sends its facing to the zone. For other units the turn is local, and
        // SyncState turns them back on the next sync while isSyncDirection is set.
        if (sync && ZObj is ZoneActor)
        {
            (ZObj as ZoneActor).SendUnitFaceTo(direction);
        }
    }

    public void StopEffectById(int id)
    {
        StopEffect(id);
    }

    public virtual void OnPlayAvatarSet()
    {
        IsLoadAvatar = true;
    }

    protected override void OnDispose()
    {
        RemoveBubbleTalkInfo();
        if (InfoBar != null)
        {
            InfoBar.Remove();
            InfoBar = null;
        }
        if (NumberBar != null)
        {
            NumberBar.Remove();
            NumberBar = null;
        }
        // Every subscriber is dropped so HUD and Lua handlers stop receiving this unit's changes.
        OnHPChange = null;
        OnMPChange = null;
        OnBuffAdd = null;
        OnBuffRemove = null;
        OnPositonChange = null;
        OnHPChangetoLua = null;
        OnMPChangeLua = null;
        GuardStatusChangeLua = null;
        base.OnDispose();
    }
}
