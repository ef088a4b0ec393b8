// Stand-in for the maker's battle engine units (CommonAI.Zone.Instance): InstanceUnit with its states, InstanceGuard, InstancePlayer, InstancePet, InstanceBuilding.
using System;
using System.Collections.Generic;
using CommonLang;
using CommonLang.Log;
using CommonLang.Vector;
using CommonAI.Zone.Formula;
using CommonAI.Zone.Helper;
using CommonAI.Zone.Instance.Helper;
using CommonAI.Zone.ZoneEditor;

namespace CommonAI.Zone.Instance
{
    public class InstanceUnit : InstanceZoneObject
    {
        public delegate void OnDeadHandler(InstanceUnit unit, InstanceUnit attacker);

        public readonly UnitInfo Info;
        public readonly IVirtualUnit Virtual;
        public string Name { get; private set; }
        public byte Force { get; set; }
        public int Level { get; private set; }
        public int MaxHP { get; set; }
        public int CurrentHP { get; set; }
        public int Dummy_3 { get; set; }
        public bool IsDead { get { return CurrentHP <= 0; } }
        /// <summary>A dead unit is no longer active.</summary>
        public override bool IsActive { get { return base.IsActive && !IsDead; } }
        public bool IsPaused { get; protected set; }
        public bool IsInvincible { get; protected set; }
        public virtual bool IsPlayer { get { return false; } }
        public virtual bool IsNature { get { return false; } }
        public virtual bool IsAttackable { get { return Info.IsAttackable; } }
        public bool IsNoneSkill { get { return mSkills.Count == 0; } }
        public IUnitProperties Properties { get { return Info.Properties; } }
        public UnitActionStatus ActionStatus { get; private set; }
        public InstanceUnit Summoner { get; private set; }
        public IUnitStatistic Statistic { get; private set; }
        public event OnDeadHandler OnDead;
        public delegate void ActivatedHandler(InstanceUnit unit);
        public delegate void RemovedHandler(InstanceUnit unit);
        public event ActivatedHandler OnActivated;
        public event RemovedHandler OnRemoved;
        public int DeadCount { get; private set; }
        public float MoveSpeedSEC { get; private set; }
        public float FastCastRate { get; private set; }
        public bool IntersectMap { get { return true; } }
        public bool IsVisible { get; set; } = true;
        public bool CanWhiplashDeadBody { get { return false; } }
        public bool IsGuard { get; protected set; }
        public int PassTimeMS { get; private set; }
        public float CurrentHP_Pct { get { return MaxHP <= 0 ? 0 : CurrentHP * 100f / MaxHP; } }
        public UnitActionStatus CurrentActionStatus { get { return ActionStatus; } }
        public SkillTemplate DefaultSkill { get; private set; }
        protected InstanceUnit.StateSkill mWaitingSkill;
        protected InstanceUnit.State mRunningPath;
        protected InstanceUnit.StateFollowAndAttack mFocusTarget;
        protected AttackToInfo mAttackTo;
        public class AttackToInfo { public ZoneWayPoint Path; public bool IsAttack; }

        protected readonly HateSystem mHateSystem;
        protected State mCurrentState;
        protected SyncInfo mSyncInfo = new SyncInfo();
        protected readonly Dictionary<int, SkillState> mSkills = new Dictionary<int, SkillState>();
        protected readonly List<BuffState> mBuffs = new List<BuffState>();

        public class SyncInfo { public float direction; }

        public InstanceUnit(InstanceZone zone, AddUnit add) : base(zone)
        {
            Info = add.info;
            Name = add.name;
            Force = add.force;
            Level = add.level;
            Summoner = add.Summoner;
            setPos(add.x, add.y);
            Direction = add.direction;
            MaxHP = CurrentHP = Info.MaxHP;
            MoveSpeedSEC = Info.MoveSpeedSEC;
            mOrginPosition = new Vector2(add.x, add.y);
            if (Info.BaseSkillID != null)
            {
                DefaultSkill = zone.Templates.GetSkill(Info.BaseSkillID.SkillID);
                if (DefaultSkill != null) mSkills[DefaultSkill.ID] = new SkillState(DefaultSkill, this, Info.BaseSkillID);
            }
            foreach (LaunchSkill ls in Info.Skills)
            {
                SkillTemplate st = zone.Templates.GetSkill(ls.SkillID);
                if (st != null) mSkills[st.ID] = new SkillState(st, this, ls);
            }
            Virtual = TemplateManager.Factory.CreateUnitVirtual(this);
            mHateSystem = TemplateManager.Factory.CreateHateSystem(this);
            Statistic = CreateUnitStatistic();
            mCurrentState = new StateIdle(this);
        }

        public State CurrentState { get { return mCurrentState; } }
        public IEnumerable<SkillState> SkillStatus { get { return mSkills.Values; } }
        public IEnumerable<BuffState> BuffStatus { get { return mBuffs; } }

        protected virtual IUnitStatistic CreateUnitStatistic() { return new UnitStatistic(this); }

        public void faceTo(float x, float y) { faceTo((float)Math.Atan2(y - Y, x - X)); }
        public void faceTo(float direction) { Direction = direction; mSyncInfo.direction = direction; }
        public void setPos(float x, float y, bool sync) { setPos(x, y); }
        public void transport(float x, float y) { setPos(x, y); }
        public void setOrginPosition(float x, float y) { mOrginPosition = new Vector2(x, y); }
        public void SetMoveSpeed(float speed) { MoveSpeedSEC = speed; }
        public void SetFastCastRate(float rate) { FastCastRate = rate; }
        /// <summary>Starts a walk to (x, y): each update steps toward it (StateMove), and on arrival the unit is idle again.</summary>
        public bool startMoveTo(float x, float y)
        {
            return changeState(new StateMove(this, x, y));
        }
        /// <summary>Moves toward (x, y) by this tick's step; true on arrival.</summary>
        internal bool stepTo(float x, float y)
        {
            Vector2 v = new Vector2(X, Y);
            MathVector.moveTo(v, x, y, MoveSpeedSEC * Parent.UpdateIntervalMS / 1000f);
            setPos(v.x, v.y);
            return v.x == x && v.y == y;
        }
        public void moveBlockTo(float x, float y, float loops, int intervalMS) { startMoveTo(x, y); }
        public void startEscape(int timeMS, float distance) { changeState(new StateEscape(this, timeMS, distance)); }
        public void startAdjustLaunchSkill(SkillTemplate skill, InstanceUnit target, Action<InstanceUnit> onEnd) { onEnd?.Invoke(target); }
        public void cleanFocus() { mFocusTarget = null; }
        public void AddHP(int hp) { CurrentHP = Math.Max(0, Math.Min(MaxHP, CurrentHP + hp)); }
        public void kill(InstanceUnit attacker, bool removeSelf)
        {
            if (IsDead) return;
            CurrentHP = 0;
            DeadCount++;
            onDead(attacker);
            Statistic.onDead(attacker);
            dropItem();
            if (attacker != null && attacker != this) Parent.Formula.OnUnitDead(this, attacker);
            OnDead?.Invoke(this, attacker);
            if (removeSelf) Parent.RemoveObject(this);
        }
        public float GetSkillAttackRange(SkillTemplate skill) { return skill.AttackRange + BodyHitSize; }
        public bool IsTargetInSkillRange(SkillTemplate skill, InstanceUnit target)
        {
            return skill != null && target != null && CMath.includeRoundPoint(X, Y, GetSkillAttackRange(skill) + target.BodyHitSize, target.X, target.Y);
        }
        /// <summary>The first skill of the unit cast at this kind of target that is not cooling down.</summary>
        public SkillState getAvailableSkill(SkillTemplate.CastTarget expect)
        {
            foreach (SkillState ss in mSkills.Values) if (ss.Data.ExpectTarget == expect && ss.TryLaunch()) return ss;
            return null;
        }
        public BuffState GetBuffByID(int id) { return mBuffs.Find(b => b.Data.ID == id); }
        public void GetAllBuffStatus(List<BuffState> ret) { ret.AddRange(mBuffs); }
        public BuffState addBuff(BuffTemplate buff, InstanceUnit sender, bool fromSkill = false) { return AddBuff(buff, sender); }
        public BuffState addBuff(int buffID, InstanceUnit sender, bool fromSkill = false) { return AddBuff(buffID, sender); }
        public BuffState AddBuff(int buffID, InstanceUnit sender = null)
        {
            BuffTemplate bt = Templates.getBuff(buffID);
            return bt == null ? null : AddBuff((BuffTemplate)bt.Clone(), sender ?? this);
        }
        public void removeBuff(int buffID, string result)
        {
            foreach (BuffState bs in mBuffs.FindAll(b => b.Data.ID == buffID)) RemoveBuff(bs, result);
        }
        public void SetActionStatus(UnitActionStatus st) { ActionStatus = st; }
        public void ClearInvincible() { IsInvincible = false; }

        public bool changeState(State state, bool force = false)
        {
            if (!force && mCurrentState != null && mCurrentState != state && !mCurrentState.onBlock(state)) return false;
            State old = mCurrentState;
            onNewStateBeginChange(old, ref state);
            if (old != null) old.stop();
            mCurrentState = state;
            if (state != null) state.start();
            onStateChanged(old, state);
            return true;
        }
        public void startIdle() { changeState(new StateIdle(this)); }
        protected virtual void onNewStateBeginChange(State old_state, ref State new_state) { }
        protected virtual void onStateChanged(State old_state, State state) { }

        public SkillState getSkillState(int id) { return mSkills.TryGetValue(id, out SkillState s) ? s : null; }

        public virtual StateSkill launchSkill(int skillID, LaunchSkillParam param)
        {
            SkillState ss = getSkillState(skillID);
            if (ss == null || !ss.TryLaunch()) return null;
            if (!Parent.Formula.TryLaunchSkill(this, ss, ref param)) return null;
            StateSkill st = new StateSkill(this, ss, param);
            if (!changeState(st)) return null;
            return st;
        }

        /// <summary>An attack lands on this unit: the formula decides the HP it takes.</summary>
        public int doHitAttack(InstanceUnit attacker, AttackSource source)
        {
            if (IsDead) return 0;
            int reduce = Parent.Formula.OnHit(attacker, source, this);
            if (reduce == 0) return 0;
            CurrentHP = Math.Max(0, Math.Min(MaxHP, CurrentHP - reduce));
            onDamaged(attacker, source, reduce);
            Statistic.onDamage(attacker, reduce);
            if (attacker != null) { attacker.onAttack(this, reduce); attacker.Statistic.onAttack(this, reduce); }
            Parent.onUnitDamage(this, attacker, reduce, source);
            if (IsDead)
            {
                DeadCount++;
                onDead(attacker);
                Statistic.onDead(attacker);
                dropItem();
                if (attacker != null) { attacker.onKill(this); attacker.Statistic.onKill(this); }
                Parent.Formula.OnUnitDead(this, attacker);
                OnDead?.Invoke(this, attacker);
            }
            return reduce;
        }

        /// <summary>A dying unit drops its template's item (DropItemID of items.txt) where it is.</summary>
        private void dropItem()
        {
            ItemTemplate item = Templates.GetItem(Info.DropItemID);
            if (item == null) return;
            InstanceItem dropped = Parent.AddItem(item, X, Y);
            LoggerFactory.GetLogger("zone").Log("drop: " + Name + "(" + ID + ") -> " + item.Name + "(" + dropped.ID + ") at " + Math.Round(X, 1) + "," + Math.Round(Y, 1));
        }

        /// <summary>Summons a unit beside this one, if the rules let it; they may change its info and name.</summary>
        public InstanceUnit summonUnit(SummonUnit summon)
        {
            UnitInfo info = Templates.GetUnit(summon.UnitTemplateID);
            if (info == null) return null;
            info = (UnitInfo)info.Clone();
            string name = info.Name;
            if (!Parent.Formula.TrySummonUnit(this, summon, ref info, ref name)) return null;
            return Parent.AddUnit(info, name, Force, Level, X, Y, Direction, this);
        }

        /// <summary>Launches a spell from this unit, if the rules let it; they may change its template.</summary>
        public InstanceSpell launchSpell(SpellTemplate spell, InstanceUnit target)
        {
            if (!Parent.Formula.TryLaunchSpell(this, ref spell)) return null;
            return Parent.AddSpell(new AddSpell { info = spell, launcher = this, target = target, x = X, y = Y, direction = Direction });
        }

        /// <summary>A buff starts on this unit, if the sender's rules let it.</summary>
        public BuffState AddBuff(BuffTemplate buff, InstanceUnit sender)
        {
            if (!Parent.Formula.TryAddBuff(this, sender, ref buff, out object tag)) return null;
            BuffState bs = new BuffState(buff, this, sender);
            mBuffs.Add(bs);
            Parent.Formula.OnBuffBegin(this, bs, sender);
            return bs;
        }
        public void RemoveBuff(BuffState bs, string result)
        {
            if (mBuffs.Remove(bs)) Parent.Formula.OnBuffEnd(this, bs, result);
        }

        // ---- AI hooks: the engine's default guard behaviour; units override them ----
        protected InstanceUnit.StateFollowAndAttack mTracingTarget;
        protected InstanceUnit.StateFollowAndGuard mGuardTarget;
        protected InstanceUnit.StateBackToPosition mBackToPosition;
        protected Vector2 mOrginPosition;
        protected ViewTrigger mViewTrigger;
        public InstanceUnit TracingTarget { get { return mTracingTarget == null ? null : mTracingTarget.TargetUnit; } }

        public virtual void doSomething() { }
        public virtual void guard() { doGuard(new UnitGuardAction(ID, true)); }
        /// <summary>Ends the guard (auto-battle off).</summary>
        public virtual void unGuard() { doGuard(new UnitGuardAction(ID, false)); }
        public virtual void attackTo(ZoneWayPoint path) { }
        public virtual void backToOrgin()
        {
            mHateSystem.Clear();
            mTracingTarget = null;
            mBackToPosition = new StateBackToPosition(this, mOrginPosition);
            changeState(mBackToPosition);
            OnBackToOrgin();
        }
        public virtual void guardInPosition(Vector2 pos) { changeState(new StateGuardInPosition(this, pos)); }
        protected virtual void OnBackToOrgin() { }
        public virtual bool followAndAttack(InstanceUnit src, AttackReason reason)
        {
            if (src == null || !Parent.IsAttackable(this, src, SkillTemplate.CastTarget.ENEMY, reason, Info)) return false;
            mTracingTarget = new StateFollowAndAttack(this, src, SkillTemplate.CastTarget.ENEMY);
            return changeState(mTracingTarget);
        }
        protected virtual void onAddEnemy(InstanceUnit target, bool group, AttackReason reason)
        {
            mHateSystem.Add(target);
            followAndAttack(target, reason);
        }
        public virtual InstanceUnit findGuardTarget(SkillTemplate.CastTarget expect = SkillTemplate.CastTarget.ENEMY, AttackReason reason = AttackReason.NORMAL)
        {
            return mHateSystem.GetHated();
        }
        public virtual InstanceUnit.SkillState getRandomLaunchableExpectSkill(SkillTemplate.CastTarget expectTarget)
        {
            return getAvailableSkill(expectTarget);
        }
        public virtual InstanceUnit.SkillState getRandomLaunchableExpectSkill(InstanceUnit target, SkillTemplate.CastTarget expectTarget, AttackReason reason = AttackReason.BeDamaged, bool checkRange = false)
        {
            return getRandomLaunchableExpectSkill(expectTarget);
        }
        public virtual InstanceUnit.StateSkill launchRandomSkill(SkillTemplate.CastTarget expectTarget, InstanceUnit.LaunchSkillParam param)
        {
            SkillState ss = getRandomLaunchableExpectSkill(expectTarget);
            return ss == null ? null : launchSkill(ss.ID, param);
        }
        public virtual bool tryLaunchRandomSkillAndCancelCurrentSkill(InstanceUnit target, bool autoFocusNearTarget = false)
        {
            SkillState ss = getRandomLaunchableExpectSkill(target, SkillTemplate.CastTarget.ENEMY);
            return ss != null && launchSkill(ss.ID, new LaunchSkillParam(target == null ? 0 : target.ID, null, autoFocusNearTarget)) != null;
        }
        public virtual InstanceUnit.StateFollowAndAttack doFocusAttack(InstanceUnit target, SkillTemplate.CastTarget expect_target = SkillTemplate.CastTarget.ENEMY)
        {
            mTracingTarget = new StateFollowAndAttack(this, target, expect_target);
            changeState(mTracingTarget);
            return mTracingTarget;
        }
        protected virtual ViewTrigger CreateViewTrigger(InstanceZone zone) { return null; }
        protected virtual bool onBlockOther(InstanceZoneObject obj) { return IntersectObj; }
        protected virtual void updateTracingTarget() { }
        protected virtual void updateBackToOrgin() { }
        /// <summary>A guarding unit, when idle, attacks the target it finds: its focus again, or a new one.</summary>
        protected virtual void updateGuard()
        {
            if (!IsGuard || !(mCurrentState is StateIdle)) return;
            InstanceUnit target = findGuardTarget();
            if (target == null) return;
            if (mFocusTarget != null && mFocusTarget.TargetUnit == target) changeState(mFocusTarget);
            else doFocusAttack(target);
        }
        protected virtual void updateGuardTarget() { }
        /// <summary>An idle unit with a view trigger takes the nearest enemy it sees as its enemy.</summary>
        protected virtual void updateView()
        {
            if (mViewTrigger == null || !mViewTrigger.Enable || !(mCurrentState is StateIdle)) return;
            InstanceUnit seen = mViewTrigger.Look(this);
            if (seen != null) onAddEnemy(seen, false, AttackReason.NormalAttack);
        }
        protected virtual void updateRunningPath() { }
        protected virtual bool tryGotItem(InstanceItem item, out bool removeItem) { removeItem = true; return true; }
        protected virtual void onAction(ObjectAction act) { Parent.HandleObjectAction(this, act); }
        /// <summary>A request goes to its handler (the statistics request to doGetStatisticRequest); one with none is refused.</summary>
        public virtual bool doRequest(ActorRequest req)
        {
            if (!(req is UnitGetStatisticRequest)) return false;
            doGetStatisticRequest(req as UnitGetStatisticRequest);
            return true;
        }
        protected virtual bool doLaunchSkill(UnitLaunchSkillAction sk) { return launchSkill(sk.SkillID, new LaunchSkillParam()) != null; }
        protected virtual void doGuard(UnitGuardAction act) { IsGuard = act.guard; }
        protected virtual void doGetStatisticRequest(UnitGetStatisticRequest req) { }
        public virtual void OnReconnected(AddUnit add) { }
        public virtual void OnDisconnected() { }

        protected virtual void onDamaged(InstanceUnit attacker, AttackSource attack, int reduceHP) { }
        protected virtual void onDead(InstanceUnit killer) { }
        public virtual void onAttack(InstanceUnit target, int reduceHP) { }
        public virtual void onKill(InstanceUnit target) { }
        public virtual void onDamage(InstanceUnit attacker, int reduceHP) { }

        /// <summary>How long a dead non-player unit stays in the zone.</summary>
        public const int DeadBodyKeepTimeMS = 2000;
        private int mDeadTimeMS;
        protected override void onAdded() { mViewTrigger = CreateViewTrigger(Parent); OnActivated?.Invoke(this); }
        protected override void onUpdate()
        {
            PassTimeMS += Parent.UpdateIntervalMS;
            Parent.Formula.OnUpdateTriggerSkill(this, Parent.UpdateIntervalMS);
            foreach (SkillState ss in mSkills.Values) ss.update(Parent.UpdateIntervalMS);
            foreach (BuffState bs in mBuffs.ToArray())
            {
                bs.PassTimeMS += Parent.UpdateIntervalMS;
                Parent.Formula.OnBuffUpdate(this, bs, bs.PassTimeMS);
                if (bs.PassTimeMS >= bs.Data.LifeTimeMS) RemoveBuff(bs, "timeout");
            }
            if (IsDead)
            {
                // a dead non-player unit's body stays a moment, then the unit leaves the zone
                if (!IsPlayer && (mDeadTimeMS += Parent.UpdateIntervalMS) >= DeadBodyKeepTimeMS)
                {
                    LoggerFactory.GetLogger("zone").Log("removed: " + Name + "(" + ID + ") dead " + mDeadTimeMS + "ms");
                    Parent.RemoveObject(this);
                }
                return;
            }
            if (mCurrentState != null) mCurrentState.update();
            // the unit's AI: what it sees, whom it chases, its guard; an idle unit decides what next
            updateView();
            updateTracingTarget();
            updateGuard();
            if (mCurrentState is StateIdle) doSomething();
            // a player unit picks up the items it touches: the clients see it got each, and a taken one leaves the zone
            if (IsPlayer) Parent.ForEachNearObjects<InstanceItem>(X, Y, BodyBlockSize, delegate (InstanceItem item, ref bool cancel)
            {
                bool remove;
                if (!tryGotItem(item, out remove)) return;
                LoggerFactory.GetLogger("zone").Log("pick up: " + Name + "(" + ID + ") <- " + item.Info.Name + "(" + item.ID + ")");
                queueEvent(new UnitGotInstanceItemEvent(ID, item.ID));
                if (remove) Parent.RemoveObject(item);
            });
        }
        protected override void onRemoved() { Parent.Formula.OnUnitRemoved(this); OnRemoved?.Invoke(this); }

        // ---- states ----

        public abstract class State
        {
            public readonly InstanceUnit unit;
            public InstanceZone zone { get { return unit.Parent; } }
            protected State(InstanceUnit unit) { this.unit = unit; }
            internal void start() { onStart(); }
            internal void stop() { onStop(); }
            internal void update() { onUpdate(); }
            /// <summary>True when new_state may replace this state.</summary>
            public virtual bool onBlock(State new_state) { return true; }
            protected virtual void onStart() { }
            protected virtual void onStop() { }
            protected virtual void onUpdate() { }
            public virtual bool IsActive { get { return unit.mCurrentState == this; } }
            public virtual void Dispose() { }
        }

        public class StateIdle : State
        {
            public StateIdle(InstanceUnit unit) : base(unit) { }
        }
        public class StateMove : State
        {
            public readonly float TargetX, TargetY;
            public StateMove(InstanceUnit unit, float x, float y) : base(unit) { TargetX = x; TargetY = y; }
            protected override void onStart() { unit.SetActionStatus(UnitActionStatus.Move); }
            protected override void onStop() { if (unit.ActionStatus == UnitActionStatus.Move) unit.SetActionStatus(UnitActionStatus.Idle); }
            protected override void onUpdate() { if (unit.stepTo(TargetX, TargetY)) unit.startIdle(); }
        }
        public class StateDead : State
        {
            public StateDead(InstanceUnit unit) : base(unit) { }
        }
        public class StateDamage : State
        {
            public StateDamage(InstanceUnit unit) : base(unit) { }
        }

        public class StateSpawn : State
        {
            public StateSpawn(InstanceUnit unit) : base(unit) { }
        }

        public class StateSkill : State
        {
            public readonly SkillState Skill;
            public readonly LaunchSkillParam Param;
            public bool IsNoneTouch { get; set; }
            public SkillTemplate SkillData { get { return Skill.Data; } }
            public int CurrentActionIndex { get; private set; }
            public bool IsCancelableBySkill { get { return true; } }
            public bool IsChanting { get { return false; } }
            public bool IsControlMoveable { get { return false; } }
            public void setMoveTo(float x, float y) { unit.stepTo(x, y); }
            /// <summary>Where both spellings of the engine meet: a launched skill stands for its skill state.</summary>
            public static implicit operator SkillState(StateSkill s) { return s == null ? null : s.Skill; }
            protected override void onStart() { Skill.launched(); }
            public StateSkill(InstanceUnit unit, SkillState skill, LaunchSkillParam param) : base(unit) { Skill = skill; Param = param; }
            private static readonly Logger log = LoggerFactory.GetLogger("zone");
            private int mPassTimeMS;
            /// <summary>Once the skill's action has run its time, its effect goes to the clients at the launcher, the hit lands on the launch's target (or the nearest enemy in range) through the formula, goes to the clients, puts the action's buff on the target, and the unit is idle.</summary>
            protected override void onUpdate()
            {
                mPassTimeMS += zone.UpdateIntervalMS;
                if (SkillData.ActionQueue.Count > 0 && mPassTimeMS < SkillData.ActionQueue[0].TotalTimeMS) return;
                SkillTemplate.UnitActionData action = SkillData.ActionQueue.Count > 0 ? SkillData.ActionQueue[0] : new SkillTemplate.UnitActionData();
                if (action.ActionEffect != null) zone.queueEvent(new AddEffectEvent() { senderID = unit.ID, x = unit.X, y = unit.Y, direction = unit.Direction, effect = action.ActionEffect });
                InstanceUnit target = zone.getUnit(Param.TargetUnitID);
                if (!CanHit(target)) target = zone.getNearestUnit(unit.X, unit.Y, CanHit);
                if (target != null)
                {
                    int damage = target.doHitAttack(unit, new AttackSource(new AttackProp { Attack = action.Attack, Properties = TemplateManager.Factory.CreateAttackProperties() }, Skill));
                    zone.queueEvent(new UnitHitEvent(target.ID, unit.ID, damage));
                    log.Log("hit: " + unit.Name + "(" + unit.ID + ") skill " + SkillData.ID + " -> " + target.Name + "(" + target.ID + ") damage " + damage + ", HP left " + target.CurrentHP + "/" + target.MaxHP);
                    if (action.Buff != 0 && !target.IsDead) target.AddBuff(action.Buff, unit);
                }
                if (IsActive) unit.startIdle();
            }
            private bool CanHit(InstanceUnit u)
            {
                return unit.IsTargetInSkillRange(SkillData, u) && zone.IsAttackable(unit, u, SkillData.ExpectTarget, AttackReason.Skill, SkillData);
            }
        }

        public class StateFollowAndAttack : State
        {
            public readonly InstanceUnit TargetUnit;
            public readonly SkillTemplate.CastTarget ExpectTarget;
            public SkillState ExpectSkillState { get; set; }
            public SkillTemplate ExpectSkill { get { return ExpectSkillState == null ? unit.DefaultSkill : ExpectSkillState.Data; } }
            /// <summary>Launches the expected skill at the target when it is in range.</summary>
            protected StateSkill TryLaunchSkill()
            {
                SkillTemplate st = ExpectSkill;
                if (st == null || !unit.IsTargetInSkillRange(st, TargetUnit)) return null;
                return unit.launchSkill(st.ID, new LaunchSkillParam(TargetUnit.ID));
            }
            protected virtual void OnEndAdjustKeepRange(InstanceUnit target) { }
            /// <summary>Walks to the target until the expected skill reaches it, then launches it; idle once the target may not be attacked.</summary>
            protected override void onUpdate()
            {
                if (!zone.IsAttackable(unit, TargetUnit, ExpectTarget, AttackReason.NormalAttack, unit.Info)) { unit.startIdle(); return; }
                unit.faceTo(TargetUnit.X, TargetUnit.Y);
                if (unit.IsTargetInSkillRange(ExpectSkill, TargetUnit)) TryLaunchSkill();
                else unit.stepTo(TargetUnit.X, TargetUnit.Y);
            }
            public StateFollowAndAttack(InstanceUnit unit, InstanceUnit target, SkillTemplate.CastTarget expect, bool checkAttackable = true) : base(unit)
            {
                TargetUnit = target; ExpectTarget = expect;
            }
            protected virtual void onUpdateFollowed(IPositionObject target) { }
        }

        public class StateFollowAndGuard : State
        {
            public readonly InstanceUnit TargetUnit;
            public StateFollowAndGuard(InstanceUnit unit, InstanceUnit vip, float min, float max) : base(unit) { TargetUnit = vip; }
        }

        public class StateMoveAway : State
        {
            public readonly InstanceUnit Target;
            public StateMoveAway(InstanceUnit unit, InstanceUnit target) : base(unit) { Target = target; }
        }

        public class StateBackToPosition : State
        {
            public readonly Vector2 TargetPos;
            public StateBackToPosition(InstanceUnit unit, Vector2 pos) : base(unit) { TargetPos = pos; }
        }

        public class StateGuardInPosition : State
        {
            public readonly Vector2 TargetPos;
            public StateGuardInPosition(InstanceUnit unit, Vector2 pos) : base(unit) { TargetPos = pos; }
        }

        public class StateEscape : State
        {
            public readonly int TimeMS;
            public readonly float Distance;
            private int mPassTimeMS;
            private Vector2 mTargetPos;
            public StateEscape(InstanceUnit unit, int timeMS, float distance) : base(unit) { TimeMS = timeMS; Distance = distance; }
            /// <summary>Where the unit runs: Distance away behind its facing.</summary>
            protected virtual Vector2 FindTargetPos() { return new Vector2(unit.X - (float)Math.Cos(unit.Direction) * Distance, unit.Y - (float)Math.Sin(unit.Direction) * Distance); }
            protected override void onStart() { unit.SetActionStatus(UnitActionStatus.Escape); mTargetPos = FindTargetPos(); }
            protected override void onStop() { unit.SetActionStatus(UnitActionStatus.Idle); }
            /// <summary>Runs to its target point (a new one on arrival) until TimeMS has passed, then idles.</summary>
            protected override void onUpdate()
            {
                mPassTimeMS += zone.UpdateIntervalMS;
                if (mPassTimeMS >= TimeMS) unit.startIdle();
                else if (unit.stepTo(mTargetPos.x, mTargetPos.y)) mTargetPos = FindTargetPos();
            }
        }

        public class StateAttackToZoneWayPoint : State
        {
            public StateAttackToZoneWayPoint(InstanceUnit unit, ZoneWayPoint start) : base(unit) { }
            protected virtual bool HasNextPos() { return false; }
            protected virtual IPositionObject PopNextPos() { return null; }
        }

        // ---- skills, buffs, triggers ----

        public class SkillState
        {
            public readonly SkillTemplate Data;
            public readonly InstanceUnit Owner;
            public readonly LaunchSkill LaunchSkill;
            public float FastActionRate { get; private set; }
            public int PassTimeMS { get; private set; }
            public void SetFastActionRate(float rate) { FastActionRate = rate; }
            public bool checkTargetRange(InstanceUnit target) { return Owner.IsTargetInSkillRange(Data, target); }
            public int ID { get { return Data.ID; } }
            public SkillState(SkillTemplate data, InstanceUnit owner, LaunchSkill launch) { Data = data; Owner = owner; LaunchSkill = launch ?? new LaunchSkill(data.ID); PassTimeMS = int.MaxValue / 2; }
            public bool IsCD { get { return PassTimeMS < Data.CoolDownMS; } }
            public bool TryLaunch() { return !IsCD; }
            internal void update(int intervalMS) { PassTimeMS += intervalMS; }
            internal void launched() { PassTimeMS = 0; }
        }

        public class BuffState
        {
            public readonly BuffTemplate Data;
            public readonly InstanceUnit Owner;
            public readonly InstanceUnit Sender;
            public int PassTimeMS;
            public object Tag;
            public int ID { get { return Data.ID; } }
            public BuffState(BuffTemplate data, InstanceUnit owner, InstanceUnit sender) { Data = data; Owner = owner; Sender = sender; }
        }

        public class TriggerState
        {
            public readonly UnitTriggerTemplate Data;
            public TriggerState(UnitTriggerTemplate data) { Data = data; }
        }

        public class LaunchSkillParam
        {
            public uint TargetUnitID;
            public Vector2 SpellTargetPos;
            public bool IsAutoFocusNearTarget;
            public LaunchSkillParam() { }
            public LaunchSkillParam(uint targetID) { TargetUnitID = targetID; }
            public LaunchSkillParam(uint targetID, Vector2 pos, bool autoFocusNearTarget)
            {
                TargetUnitID = targetID; SpellTargetPos = pos; IsAutoFocusNearTarget = autoFocusNearTarget;
            }
        }
    }

    public class InstanceGuard : InstanceUnit
    {
        public InstanceGuard(InstanceZone zone, AddUnit add) : base(zone, add) { }
        /// <summary>What a guard does next: chases the unit it hates most that may be attacked (forgetting those that may not) unless it already chases it or casts, else walks home, else idles.</summary>
        public override void doSomething()
        {
            InstanceUnit target;
            while ((target = mHateSystem.GetHated()) != null && !Parent.IsAttackable(this, target, SkillTemplate.CastTarget.ENEMY, AttackReason.NormalAttack, Info)) mHateSystem.Remove(target);
            if (target != null)
            {
                if (TracingTarget != target || !(CurrentState is StateFollowAndAttack || CurrentState is StateSkill)) followAndAttack(target, AttackReason.NormalAttack);
            }
            else if (X != mOrginPosition.x || Y != mOrginPosition.y) backToOrgin();
            else if (!(CurrentState is StateIdle)) startIdle();
        }
    }

    public class InstancePlayer : InstanceUnit
    {
        public string PlayerUUID { get; protected set; }
        public InstancePlayer(InstanceZone zone, AddUnit add) : base(zone, add) { PlayerUUID = add.editor_name ?? add.name; }
        public override bool IsPlayer { get { return true; } }
    }

    public class InstancePet : InstanceGuard
    {
        public InstanceUnit Master { get { return Summoner; } }
        public InstancePet(InstanceZone zone, AddUnit add) : base(zone, add) { }
    }

    public class InstanceBuilding : InstanceUnit
    {
        public InstanceBuilding(InstanceZone zone, AddUnit add) : base(zone, add) { }
    }
}

namespace CommonAI.Zone.Instance.Helper
{
    public interface IUnitStatistic
    {
        InstanceUnit Owner { get; }
        void onDead(InstanceUnit killer);
        void onKill(InstanceUnit target);
        void onAttack(InstanceUnit target, int reduceHP);
        void onDamage(InstanceUnit attacker, int reduceHP);
        UnitStatisticData ToUnitStatisticData();
    }

    /// <summary>A unit's battle counts: deaths, kills, damage and healing.</summary>
    public class UnitStatistic : IUnitStatistic
    {
        public InstanceUnit Owner { get; private set; }
        public int DeadCount { get; private set; }
        public int KillUnitCount { get; private set; }
        public int KillPlayerCount { get; private set; }
        public long SelfDamage { get; private set; }
        public long TotalDamage { get; private set; }
        public long PlayerDamage { get; private set; }
        public long TotalHealing { get; private set; }
        public long PlayerHealing { get; private set; }
        public UnitStatistic(InstanceUnit owner) { Owner = owner; }
        public virtual void onDead(InstanceUnit killer) { DeadCount++; }
        public virtual void onKill(InstanceUnit target)
        {
            if (target.IsPlayer) KillPlayerCount++; else KillUnitCount++;
        }
        public virtual void onAttack(InstanceUnit target, int reduceHP)
        {
            if (reduceHP >= 0) { TotalDamage += reduceHP; if (target.IsPlayer) PlayerDamage += reduceHP; }
            else { TotalHealing -= reduceHP; if (target.IsPlayer) PlayerHealing -= reduceHP; }
        }
        public virtual void onDamage(InstanceUnit attacker, int reduceHP) { if (reduceHP > 0) SelfDamage += reduceHP; }
        public virtual UnitStatisticData ToUnitStatisticData()
        {
            return new UnitStatisticData
            {
                ObjectID = Owner.ID, DeadCount = DeadCount, KillUnitCount = KillUnitCount, KillPlayerCount = KillPlayerCount,
                SelfDamage = SelfDamage, TotalDamage = TotalDamage, PlayerDamage = PlayerDamage, TotalHealing = TotalHealing, PlayerHealing = PlayerHealing,
            };
        }
    }
}

namespace CommonAI.Zone
{
    using CommonLang.IO;

    public class UnitStatisticData : ISNData
    {
        public uint ObjectID;
        public int DeadCount, KillUnitCount, KillPlayerCount;
        public long SelfDamage, TotalDamage, PlayerDamage, TotalHealing, PlayerHealing;
        public override void WriteExternal(IOutputStream output)
        {
            output.PutU32(ObjectID); output.PutS32(DeadCount); output.PutS32(KillUnitCount); output.PutS32(KillPlayerCount);
            foreach (long v in new long[] { SelfDamage, TotalDamage, PlayerDamage, TotalHealing, PlayerHealing }) { output.PutS32((int)(v >> 32)); output.PutU32((uint)v); }
        }
        public override void ReadExternal(IInputStream input)
        {
            ObjectID = input.GetU32(); DeadCount = input.GetS32(); KillUnitCount = input.GetS32(); KillPlayerCount = input.GetS32();
            long[] v = new long[5];
            for (int i = 0; i < 5; i++) v[i] = ((long)input.GetS32() << 32) | input.GetU32();
            SelfDamage = v[0]; TotalDamage = v[1]; PlayerDamage = v[2]; TotalHealing = v[3]; PlayerHealing = v[4];
        }
    }
}
