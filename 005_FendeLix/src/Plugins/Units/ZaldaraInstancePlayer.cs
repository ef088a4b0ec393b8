/*
 * Runs the player-controlled unit inside an instance zone. It adds a timed lock that blocks
 * actions and skill launches, and a target search that favours the nearest reachable enemy in a
 * radius that can grow. When no target is found, a small state value walks the player through the
 * scene's flags whose names contain "pr". Team members find their leader when players join the
 * zone, then follow or teleport to that leader each tick. Disconnect and reconnect save and
 * restore guard mode and replay buffs in mirror state. The constructor subscribes to zone events
 * for unit added, unit removed and game over, and Disposing unsubscribes them.
 */
using System;
using CommonAI.Zone;
using CommonAI.Zone.ZoneEditor;
using CommonAI.Zone.Instance;
using CommonAI.Zone.Instance.Helper;
using CommonAI.Zone.Planning.Helper;
using CommonAI.Zone.Overlap.Helper;
using CommonAI.Zone.AI;

using CommonAI.RTS.SpaceDivision;
using CommonLang;
using CommonLang.Vector;
using CommonAI.Zone.Helper;
using System.Collections.Generic;
using CommonAI.Zone.Planning;

namespace FendeLix.Plugins.Units
{
    // 玩家.
    public class ZaldaraInstancePlayer : InstancePlayer, IZaldaraInstanceUnit
    {
        /// <summary>
        /// Only Mirror has an effect in the MirrorState setter; None and Disconnect both take buff
        /// 10036 off the unit.
        /// </summary>
        public enum MirrorStateType
        {
            None,           // 无
            Mirror,         // 镜像
            Disconnect      // 断线
        }

        /// <summary>
        /// The parent zone cast to EditorScene. The constructor and the TeamIndex setter both read
        /// its scene properties, so those paths expect it to be non-null.
        /// </summary>
        private EditorScene mSceneData;
        /// <summary>
        /// Holds the zone flags whose point names contain "pr", in scene point order. Index 0 is
        /// the current auto-move waypoint. The list stays null when no point matches, and entries
        /// are removed from the front only while more than one remains, so the last waypoint is
        /// never dropped.
        /// </summary>
        private List<InstanceFlag> mPointDataList;
        /// <summary>
        /// Null means the player is not locked. A non-null timer counts down in upateLock and is
        /// set back to null when it expires.
        /// </summary>
        private TimeExpire<int> mLockTime;
        /// <summary>
        /// Kept so that Disposing can detach the same handlers the constructor attached to this
        /// zone.
        /// </summary>
        private InstanceZone mZone;
        private MirrorStateType mMirrorState = MirrorStateType.None;

        /// <summary>
        /// Set to false in the constructor. When true, tryLaunchRandomSkillAndCancelCurrentSkill
        /// hands non-building targets to the base implementation.
        /// </summary>
        public bool IsMorph
        {
            get;
            set;
        }

        /// <summary>
        /// Set to true on game over. It stops getTarget from starting a new auto-move and makes
        /// onUpdate cancel a running StatePlayerAtkSearch.
        /// </summary>
        public bool StopFindPathRoad
        {
            get;
            set;
        }

        public bool PlayerReady
        {
            get;
            set;
        }

        /// <summary>
        /// Setting Mirror adds buff 10036 only when it is absent, so repeated sets do not stack it.
        /// Every other value removes it; the constructor's assignment of None therefore removes the
        /// buff at spawn.
        /// </summary>
        public MirrorStateType MirrorState
        {
            get { return mMirrorState; }
            set
            {
                mMirrorState = value;
                if (mMirrorState == MirrorStateType.Mirror)
                {
                    if (GetBuffByID(10036) == null)
                    {
                        addBuff(10036, this, true);
                    }
                }
                else
                {
                    removeBuff(10036, "code");
                }
            }
        }

        /// <summary>
        /// This list is only cleared in the code shown here.
        /// </summary>
        List<int> haslaunchSkillist = new List<int>();
        private int weaponSkillNum = 0; // 主将技能中武器技能的数量
        /// <summary>
        /// Returns early, leaving weaponSkillNum as it was, if any link from Properties down to
        /// WeaponSkills is null. Otherwise it records how many weapon skills there are and empties
        /// the launched-skill list.
        /// </summary>
        public void clearHasLaunchSkillList()
        {
            ZaldaraUnitProperties prop = Properties as ZaldaraUnitProperties;
            if (prop == null || prop.ServerData == null || prop.ServerData.Skills == null || prop.ServerData.Skills.WeaponSkills == null)
            {
                return;
            }
            List<GameSkill> weaponSkills = prop.ServerData.Skills.WeaponSkills;
            weaponSkillNum = weaponSkills.Count;
            if (haslaunchSkillist.Count > 0)
            {
                haslaunchSkillist.Clear();
            }
        }


        /// <summary>
        /// Drops only the reference to the focus-follow state; the unit's current state is not
        /// changed here.
        /// </summary>
        public void ClearTarget()
        {
            if (mFocusTarget != null)
            {
                mFocusTarget = null;
            }
        }

        /// <summary>
        /// Auto-move phase. 0 means idle, 1 means waiting on mAutoMoveTime, and 2 means walking to
        /// mPointDataList[0]. getTarget moves it from 0 to 1 when nothing is found and back to 0 on
        /// a hit. onUpdate moves it from 1 to 2 after the timer, and from 2 back to 0 or 1 based on
        /// the move result.
        /// </summary>
        private short isAutoMove = 0;
        /// <summary>
        /// A 500 ms delay between finding no target and starting to walk. It is reset on each
        /// change from phase 1 to phase 2.
        /// </summary>
        private TimeExpire<int> mAutoMoveTime = new TimeExpire<int>(500);

        /// <summary>
        /// All three flags are set once in the constructor from the scene type. isPvP also decides
        /// whether the search radius grows on failed moves.
        /// </summary>
        private bool isPvP = false;
        private bool canAutoBattle = true;
        private bool canAutoFollow = false;

        #region 锁定目标
        public bool IsLock
        {
            get
            {
                return mLockTime != null;
            }
        }

        /// <summary>
        /// startIdle runs before the duration check, so even a shorter, rejected lock still
        /// interrupts whatever the player was doing. For example, with a running timer whose
        /// ExpireTimeMS is 3000, Lock(2000) only idles the player and keeps the old timer.
        /// </summary>
        public void Lock(int timeMS)
        {
            // Skip if the lock time is less than the running lock time.
            startIdle();
            if (mLockTime != null && mLockTime.ExpireTimeMS >= timeMS)
                return;

            mLockTime = new TimeExpire<int>(timeMS);
        }

        /// <summary>
        /// Advances the timer by one zone update interval. onUpdate calls this before anything
        /// else, so a lock that expires this tick no longer blocks this tick's actions.
        /// </summary>
        private void upateLock()
        {
            if (mLockTime != null && mLockTime.Update(Parent.UpdateIntervalMS))
            {
                mLockTime = null;
            }
        }

        public void SetForce(byte force)
        {
            Force = force;
        }

        #endregion

        /// <summary>
        /// A manually chosen target set through setLockTarget. getTarget uses it as its first
        /// candidate, and UnitRemoved clears it when that unit leaves the zone.
        /// </summary>
        CommonAI.Zone.Instance.InstanceUnit targetlockUnit = null;

        /// <summary>
        /// Clears and returns null for a lock target that is dead, inactive, invisible, paused or
        /// invincible, or whose ZaldaraVirtual MirrorProp has GodMode set. The cast means a lock
        /// target's Virtual is expected to be a ZaldaraVirtual.
        /// </summary>
        public CommonAI.Zone.Instance.InstanceUnit getLockTarget()
        {
            if (targetlockUnit != null && (
                !(!targetlockUnit.IsDead && targetlockUnit.IsActive && targetlockUnit.IsVisible &&
                !targetlockUnit.IsPaused && !targetlockUnit.IsInvincible) || (targetlockUnit.Virtual as ZaldaraVirtual).MirrorProp.GodMode))
            {
                targetlockUnit = null;
            }

            return targetlockUnit;
        }

        public void ClearLockTarget()
        {
            targetlockUnit = null;
        }

        public void setLockTarget(CommonAI.Zone.Instance.InstanceUnit unit)
        {
            targetlockUnit = unit;
        }

        /// <summary>
        /// 玩家统计
        /// </summary>
        protected override CommonAI.Zone.Instance.Helper.IUnitStatistic CreateUnitStatistic()
        {
            // Each player gets its own ZaldaraUnitStatistic bound to this unit.
            return new ZaldaraUnitStatistic(this);
        }

        /// <summary>
        /// The zone-wide statistics come from the scene's StatisticMgr. When the parent is not a
        /// ZaldaraEditorScene, no response is sent from here.
        /// </summary>
        protected override void doGetStatisticRequest(UnitGetStatisticRequest req)
        {
            if (Parent is ZaldaraEditorScene)
            {
                ZaldaraGetStatisticResponse rsp = (Parent as ZaldaraEditorScene).StatisticMgr.GetStatistic();
                Parent.sendActorResponse(this, req, rsp);
            }
        }

        public override bool doRequest(ActorRequest req)
        {
            return base.doRequest(req);
        }

        /// <summary>
        /// A locked player drops every incoming action before the base class sees it.
        /// </summary>
        protected override void onAction(ObjectAction act)
        {
            // 如果玩家被锁定，就应该禁用所有的行动。
            if (IsLock) return;

            base.onAction(act);
        }

        /// <summary>
        /// Remembers whether guard mode was on at disconnect, so that OnReconnected can turn it
        /// back on once and then reset this flag.
        /// </summary>
        bool DisconnectAutoGuard = false;

        /// <summary>
        /// Setup runs in this order: collect waypoints, reset the move helpers, subscribe zone
        /// events, then derive the scene flags. Points whose names lack "pr" are skipped, as are
        /// names with no matching zone flag. For example, "pr1" is kept when Parent.getFlag finds
        /// it, and "spawn" is ignored.
        /// </summary>
        public ZaldaraInstancePlayer(InstanceZone zone, AddUnit add) : base(zone, add)
        {
            mSceneData = Parent as EditorScene;
            if (mSceneData != null)
            {
                List<PointData> points = mSceneData.Data.Points;
                foreach (PointData p in points)
                {
                    if (p.Name.IndexOf("pr") == -1)
                    {
                        continue;
                    }

                    if (mPointDataList == null)
                    {
                        mPointDataList = new List<InstanceFlag>();
                    }

                    CommonAI.Zone.Instance.InstanceFlag ins = Parent.getFlag(p.Name);
                    if (ins != null)
                    {
                        mPointDataList.Add(ins);
                    }
                }
            }

            // The extra search radius starts at zero and is added to the guard and skill ranges in
            // getTarget.
            range = 0;
            IsMorph = false;

            mMoveAI = new MoveAI(this, true, -1);

            mZone = zone;
            // These handlers keep the lock target, team leader and auto battle in sync with zone
            // events. Disposing removes them.
            mZone.OnUnitAdded += new InstanceZone.UnitAddedHandler(UnitAdded);
            mZone.OnUnitRemoved += new InstanceZone.UnitRemovedHandler(UnitRemoved);
            mZone.OnGameOver += new InstanceZone.GameOverHandler(OnGameOver);

            StopFindPathRoad = false;

            MirrorState = MirrorStateType.None;

            // The scene properties are read without a null check, so this constructor expects an
            // EditorScene with ZaldaraSceneProperties.
            ZaldaraSceneProperties mSceneProp = mSceneData.Data.Properties as ZaldaraSceneProperties;
            // PVP and Arena count as PvP. The move-failure paths in onUpdate then do not widen the
            // search radius.
            if (mSceneProp.mSceneType == ZaldaraSceneProperties.SceneType.PVP || mSceneProp.mSceneType == ZaldaraSceneProperties.SceneType.Arena)
            {
                isPvP = true;
            }

            // Auto battle is off for GuardBattle, Guard, City and PvP scenes. updateGuard still
            // runs for PvP because it checks canAutoBattle or isPvP.
            if (mSceneProp.mSceneType == ZaldaraSceneProperties.SceneType.GuardBattle || mSceneProp.mSceneType == ZaldaraSceneProperties.SceneType.Guard || mSceneProp.mSceneType == ZaldaraSceneProperties.SceneType.City || isPvP)
            {
                canAutoBattle = false;
            }
            else
            {
                canAutoBattle = true;
            }

            // Only GuardBattle and City scenes let followTeamLeader enter the follow state.
            if (mSceneProp.mSceneType == ZaldaraSceneProperties.SceneType.GuardBattle || mSceneProp.mSceneType == ZaldaraSceneProperties.SceneType.City)
            {
                canAutoFollow = true;
            }
            else
            {
                canAutoFollow = false;
            }

            // 推塔默认快速重生
            if (mSceneProp.mSceneType == ZaldaraSceneProperties.SceneType.Moba)
            {
                // Moba scenes override the rebirth time to 1000 ms.
                Info.RebirthTimeMS = 1000;
            }
        }

        /// <summary>
        /// A living, active player is forced idle and loses auto battle. StopFindPathRoad is set
        /// even for dead or inactive players, so auto-move stays off for all of them.
        /// </summary>
        public void OnGameOver(InstanceZone zone, GameOverEvent evt)
        {
            if (!IsDead && IsActive)
            {
                changeState(new InstanceUnit.StateIdle(this), false);
                canAutoBattle = false;
            }
            
            StopFindPathRoad = true;
        }
        
        public void UnitRemoved(InstanceZone zone, InstanceUnit obj)
        {
            // Keeps the lock target from pointing at a unit that has left the zone.
            if (obj == targetlockUnit)
            {
                targetlockUnit = null;
            }
        }

        /// <summary>
        /// Two independent checks run here. A new monster pulls a player whose focus target is a
        /// pet onto that monster. A new player may turn out to be this player's team leader. The
        /// pet check reads mFocusTarget.TargetUnit directly, so a focus state is expected to carry
        /// a target.
        /// </summary>
        public void UnitAdded(InstanceZone zone, InstanceUnit obj)
        {
            if (obj is ZaldaraInstanceMonster)
            {
                if (mFocusTarget != null)
                {
                    if (mFocusTarget.TargetUnit.Info.UType == UnitInfo.UnitType.Pet)
                    {
                        changeState(new StatePlayerChangeEnemy(this, obj, SkillTemplate.CastTarget.ENEMY, true), false);
                        mFocusTarget = null;
                    }
                }
            }
            
            if (obj is ZaldaraInstancePlayer)
            {
                // Team links are only resolved while this player is a Teamer without a leader. A
                // TeamState of None clears any leader.
                ZaldaraVirtual.TeamStateType mTeam = (Virtual as ZaldaraVirtual).TeamState;
                if (mTeam == ZaldaraVirtual.TeamStateType.Teamer && TeamLeader == null)
                {
                    ZaldaraUnitProperties prop = Properties as ZaldaraUnitProperties;
                    List<ZaldaraTeamList> teamlist = prop.ServerData.Teamlist;
                    // 找到队长
                    ZaldaraInstancePlayer ind = obj as ZaldaraInstancePlayer;

                    // 找到自己队列.
                    foreach (ZaldaraTeamList tl in teamlist)
                    {
                        // Looks up this player's own entry in the server team list by PlayerUUID
                        // to get its position in the team.
                        if (tl.TeamUUId == PlayerUUID)
                        {
                            mTeamIndex = tl.TeamIndex;
                            break;
                        }
                    }

                    // 跟随.
                    if (mTeamIndex > 0)
                    {
                        // The leader is the entry one position ahead whose UUID belongs to the
                        // player just added. For example, with own index 2, the newcomer must be
                        // listed at index 1. Index 0 never searches for a leader.
                        foreach (ZaldaraTeamList tl in teamlist)
                        {
                            if ((TeamIndex - 1) == tl.TeamIndex && tl.TeamUUId == ind.PlayerUUID)
                            {
                                TeamLeader = ind;
                                break;
                            }
                        }
                    }
                    // TeamIndex is assigned after TeamLeader because its setter only builds the
                    // follow state when a leader is already set.
                    TeamIndex = mTeamIndex;
                }
                else if (mTeam == ZaldaraVirtual.TeamStateType.None)
                {
                    // Clearing the leader through the property also idles the player if it is in
                    // the follow-leader state.
                    TeamLeader = null;
                }
            }
        }

        /// <summary>
        /// Removing a newly built delegate works because C# delegate removal matches by target and
        /// method, so this detaches the handlers the constructor added.
        /// </summary>
        protected override void Disposing()
        {
            if (mZone != null)
            {
                mZone.OnUnitAdded -= new InstanceZone.UnitAddedHandler(UnitAdded);
                mZone.OnUnitRemoved -= new InstanceZone.UnitRemovedHandler(UnitRemoved);
                mZone.OnGameOver -= new InstanceZone.GameOverHandler(OnGameOver);
            }

            ClearLockTarget();
            ClearTarget();

            // Targets are cleared before base.Disposing so that no references to other units
            // remain.
            base.Disposing();
        }

        protected override void doGuard(UnitGuardAction act)
        {
            // Base guard handling runs first. Then the guard flag is mirrored to the
            // ZaldaraVirtual.
            base.doGuard(act);
            (Virtual as ZaldaraVirtual).synGuardStatus(act.guard);
        }

        /// <summary>
        /// Checks run in this order: area-of-interest visibility, then target state, then the cast
        /// relation. Units that allow whipping a dead body only need to be attackable and visible.
        /// Others must be active, visible and not invincible. Any cast type not listed in the
        /// switch returns false.
        /// </summary>
        public bool canAttack(InstanceUnit src, InstanceUnit target, SkillTemplate.CastTarget expectTarget, AttackReason reason, ITemplateData weapon)
        {
            // 视野外不攻击
            if (!Parent.IsVisibleAOI(src, target)) return false;

            if (target.CanWhiplashDeadBody)
            {
                if (!target.IsAttackable) return false;
                if (!target.IsVisible) return false;
            }
            else
            {
                // [ Normal case ]
                if (!target.IsActive) return false;
                if (!target.IsVisible) return false;
                if (target.IsInvincible)
                {
                    return false;
                }
            }

            switch (expectTarget)
            {
                case SkillTemplate.CastTarget.ENEMY:
                    // Enemy means a different force; for example, forces 1 and 2 pass, while 1 and
                    // 1 fail.
                    return (src.Force != target.Force);
                case SkillTemplate.CastTarget.HOMESLAVE:
                    // Home-slave targeting only succeeds for a pet source aimed at its own master.
                    if (src is InstancePet)
                    {
                        return ((src as InstancePet).Master == target);
                    }

                    return false;
                case SkillTemplate.CastTarget.TEAMER:
                    // Teamer excludes the source itself, while TEAMERANDSELF just below allows it.
                    return (src != target && src.Force == target.Force);
                case SkillTemplate.CastTarget.TEAMERANDSELF:
                    return (src.Force == target.Force);
                case SkillTemplate.CastTarget.SELF:
                    return (src == target);
                case SkillTemplate.CastTarget.MAP:
                    return true;
                case SkillTemplate.CastTarget.ENEMY_EXTEND:
                    return src != target;
                case SkillTemplate.CastTarget.SELF_EXTEND:
                    return (src == target);
            }

            return false;
        }

        public override InstanceUnit findGuardTarget(SkillTemplate.CastTarget expect = SkillTemplate.CastTarget.ENEMY, AttackReason reason = AttackReason.NORMAL)
        {
            // Guard mode uses the same search as getTarget, including its auto-move and range side
            // effects.
            return getTarget(expect);
        }

        /// <summary>
        /// Extra search radius. It grows by 10 in non-PvP scenes when a waypoint move fails or the
        /// player idles with no waypoints; the second path caps it at 999. Any successful target
        /// hit resets it to 0.
        /// </summary>
        int range;

        /// <summary>
        /// The lock target is only the starting value. min_len starts at float.MaxValue, so any
        /// candidate that passes the filters and has a path replaces it. Without a launchable skill
        /// for this cast type, the search is skipped and only the lock target can be returned.
        /// </summary>
        public InstanceUnit getTarget(SkillTemplate.CastTarget expect = SkillTemplate.CastTarget.ENEMY, AttackReason reason = AttackReason.NORMAL)
        {
            CommonAI.Zone.Instance.InstanceUnit min = getLockTarget();
            float min_len = float.MaxValue;

            // 获得可用的技能
            SkillState ss = getAvailableSkill(expect);
            if (ss != null)
            {
                // The search radius is guard range plus skill attack range plus the extra range;
                // for example, 8 + 2 + 10 = 20.
                Parent.ForEachNearObjects<InstanceUnit>(X, Y, Info.GuardRange + ss.Data.AttackRange + range,
                    delegate (InstanceUnit u, ref bool cancel)
                    {
                        // 指定类型不能指向地方防御建筑
                        ZaldaraSkillProperties skillprop = ss.Data.Properties as ZaldaraSkillProperties;

                        // 粗暴限制,不能指向地方防御建筑
                        if (skillprop != null && !skillprop.CanSelectToBuilding && u is ZaldaraInstanceBuilding)
                            return;

                        // 限制技能是否可以作用到指向目标
                        if (!(u.Properties as ZaldaraUnitProperties).CanSelectTarget || u is ZaldaraInstancePet || u.IsPaused)
                        {
                            // Units that cannot be selected as targets, pets and paused units are
                            // skipped.
                            return;
                        }

                        // 如果可以攻击，而且比上次的短，而且可达
                        if (u.IsInvincible)
                        {
                            return;
                        }

                        // 忽略列表
                        if (skillprop.Ignorelist.Count > 0)
                        {
                            // Skips any unit whose unit type matches an entry in the skill's
                            // ignore list.
                            foreach (IgnoreList ig in skillprop.Ignorelist)
                            {
                                if (u.Info.UType == ig.ExtraType)
                                {
                                    return;
                                }
                            }
                        }

                        if (canAttack(this, u, expect, reason, Info))
                        {
                            // Squared distance is enough for comparing which unit is nearer, and
                            // it avoids a square root.
                            float len = MathVector.getDistanceSquare(u.X, u.Y, X, Y);
                            // A path is only searched for a candidate nearer than the best so far,
                            // so farther units never cost a pathfinding call.
                            if (min_len > len && Parent.findPath(X, Y, u.X, u.Y) != null)
                            {
                                // Finding a target while walking waypoints moves to the next
                                // waypoint; for example, [A, B, C] becomes [B, C], while a single
                                // [C] is kept.
                                if (isAutoMove == 2)
                                {
                                    if (mPointDataList != null && mPointDataList.Count > 0)
                                    {
                                        if (mPointDataList.Count > 1)
                                        {
                                            mPointDataList.RemoveAt(0);
                                        }
                                    }
                                }
                                range = 0;
                                // A hit resets both the extra radius and the auto-move phase,
                                // which ends any waypoint walk.
                                isAutoMove = 0;

                                min_len = len;
                                min = u;
                            }
                        }
                    }
                );
            }

            if (min == null)
            {
                // With nothing found, the player enters the waiting phase of auto-move. This only
                // happens from phase 0 and not after game over.
                if (isAutoMove == 0 && !StopFindPathRoad)
                {
                    isAutoMove = 1;
                }
            }
            else
            {
                // Acts as a last filter, for example on a lock target that was returned without
                // running through the search.
                if (min.IsInvincible)
                {
                    min = null;
                }
            }

            return min;
        }

        /// <summary>
        /// 获得可自动释放的技能，攻击建筑时优先普攻.
        /// </summary>
        public override InstanceUnit.SkillState getRandomLaunchableExpectSkill(SkillTemplate.CastTarget expectTarget)
        {
            // Returns null when there is no focus target. With a focus, it picks the base skill
            // against a building in range first, then the first weapon skill in list order that
            // fits, and finally the base skill. Non-enemy weapon skills may be cast directly on
            // another target, in which case null is returned.
            ZaldaraUnitProperties prop = Properties as ZaldaraUnitProperties;
            List<GameSkill> weaponSkills = prop.ServerData.Skills.WeaponSkills;
            ZaldaraUnitData.WeaponType uweaponType = prop.ServerData.Prop.UWeaponType;
            if (mFocusTarget != null)
            {
                InstanceUnit.StateFollowAndAttack mf = mFocusTarget;

                // 攻击建筑时用普攻
                if (mf.TargetUnit is InstanceBuilding && Info.BaseSkillID != null)
                {
                    // Buildings are attacked with the base skill when its cast type matches and
                    // the building is in range.
                    SkillTemplate baseSkill = Templates.getSkill(Info.BaseSkillID.SkillID);
                    if (baseSkill.ExpectTarget == expectTarget && IsTargetInSkillRange(baseSkill, mf.TargetUnit))
                    {
                        InstanceUnit.SkillState baseState = getSkillState(Info.BaseSkillID.SkillID);
                        if (baseState != null)
                        {
                            return baseState;
                        }
                    }
                }

                // Weapon skills are checked in server list order, and the first one that qualifies
                // wins.
                foreach (GameSkill gs in weaponSkills)
                {
                    SkillTemplate template = Templates.getSkill(gs.SkillID);
                    // Normal attacks are left to the base-skill fallback after the loop.
                    if (gs.SkillType == GameSkill.ZaldaraSkillType.normalAtk)
                    {
                        continue;
                    }

                    InstanceUnit.SkillState skillState = getSkillState(gs.SkillID);
                    // A skill is skipped unless it exists, is marked for auto launch and TryLaunch
                    // reports it ready.
                    if (skillState == null || !skillState.LaunchSkill.AutoLaunch || !skillState.TryLaunch())
                    {
                        continue;
                    }

                    if (skillState.Data.ExpectTarget != SkillTemplate.CastTarget.ENEMY)
                    {
                        // 焦点是敌人时，为非敌方技能另找目标直接释放
                        if (mFocusTarget != null && mFocusTarget.TargetUnit.Force != Force)
                        {
                            // Searches for a separate target of the skill's own cast type, such as
                            // an ally for a heal, while the focus stays on the enemy.
                            InstanceUnit other = getTarget(skillState.Data.ExpectTarget);
                            if (other != null)
                            {
                                bool attackable = Parent.IsAttackable(this, other, skillState.Data.ExpectTarget, AttackReason.SPECIAL, skillState.Data);
                                float direction = Direction;
                                // When the units share a position, Atan2(0, 0) gives no useful
                                // bearing, so the current facing is kept.
                                if (other.X != X || other.Y != Y)
                                {
                                    // For example, a target 3 units right and 3 units up gives
                                    // Atan2(3, 3) = π/4.
                                    direction = (float)Math.Atan2(other.Y - Y, other.X - X);
                                }

                                if (attackable && IsPreTargetInSkillRange(skillState.Data, other, direction))
                                {
                                    faceTo(other.X, other.Y);
                                    launchSkill(skillState.Data.TemplateID, new InstanceUnit.LaunchSkillParam(other.ID, new Vector2(other.X, other.Y), false));
                                    // The skill has already been launched here, so null tells the
                                    // caller not to launch anything further.
                                    return null;
                                }
                            }
                        }
                    }
                    else if (hasFollowTarget(mf) && IsTargetInSkillRange(template, mf.TargetUnit))
                    {
                        // Enemy weapon skills are returned only while the focus target is still
                        // followable and in skill range.
                        return skillState;
                    }
                }

                // Falls back to the base skill when no weapon skill qualified, subject to matching
                // cast type, attackability and range.
                if (Info.BaseSkillID != null && hasFollowTarget(mf))
                {
                    SkillTemplate normalSkill = Templates.getSkill(Info.BaseSkillID.SkillID);
                    bool attackable = Parent.IsAttackable(this, mf.TargetUnit, normalSkill.ExpectTarget, AttackReason.SPECIAL, normalSkill);
                    if (normalSkill.ExpectTarget == expectTarget & attackable && IsTargetInSkillRange(normalSkill, mf.TargetUnit))
                    {
                        return getSkillState(Info.BaseSkillID.SkillID);
                    }
                }
            }

            return null;
        }

        private bool hasFollowTarget(InstanceUnit.StateFollowAndAttack sfa)
        {
            // A follow target counts only while it exists, is active and is not paused.
            return sfa != null && sfa.TargetUnit != null && sfa.TargetUnit.IsActive && !sfa.TargetUnit.IsPaused;
        }

        /// <summary>
        /// 按预计朝向判断目标是否在技能扇形范围内.
        /// </summary>
        public bool IsPreTargetInSkillRange(SkillTemplate skill, InstanceUnit unit, float preDirection)
        {
            // Uses the skill's attack range as computed by the unit, not the raw template value.
            float attackRange = GetSkillAttackRange(skill);
            float halfAngle = skill.AttackAngle / 2f;
            // The fan is centred on the predicted facing; for example, an AttackAngle of π/2 with
            // preDirection 0 spans -π/4 to π/4.
            return Collider.Object_HitBody_TouchFan(unit, X, Y, attackRange, preDirection - halfAngle, preDirection + halfAngle);
        }

        public bool IsSameExcept(SkillTemplate.CastTarget expectTarget1, SkillTemplate.CastTarget expectTarget2)
        {
            // TEAMER and TEAMERANDSELF count as the same in either order. Every other pair must
            // match exactly.
            if (expectTarget1 == expectTarget2)
            {
                return true;
            }

            if (expectTarget1 == SkillTemplate.CastTarget.TEAMERANDSELF || expectTarget1 == SkillTemplate.CastTarget.TEAMER)
            {
                return expectTarget2 == SkillTemplate.CastTarget.TEAMER || expectTarget2 == SkillTemplate.CastTarget.TEAMERANDSELF;
            }

            return false;
        }

        //movement
        CommonAI.Zone.Helper.MoveAI mMoveAI;

        /// <summary>
        /// Created once and then re-aimed with SetTargetRoad for each new waypoint.
        /// </summary>
        StatePlayerAtkSearch mStatePlayerAtk;

        /// <summary>
        /// A locked player cannot launch skills. The waiting skill is cleared after every launch
        /// attempt, whether or not it succeeded.
        /// </summary>
        protected override bool doLaunchSkill(UnitLaunchSkillAction sk)
        {
            if (IsLock)
            {
                return false;
            }

            bool ready = base.doLaunchSkill(sk);
            mWaitingSkill = null;

            return ready;
        }

        protected override void updateGuard()
        {
            // Guard updates run only when auto battle is allowed or the scene is PvP.
            if (canAutoBattle || isPvP)
            {
                base.updateGuard();
            }
        }

        protected override bool tryGotItem(InstanceItem item, out bool removeItem)
        {
            // An inactive player picks up nothing, and removeItem false leaves the item in the
            // zone.
            if (IsActive)
            {
                return base.tryGotItem(item, out removeItem);
            }
            else
            {
                removeItem = false;
                return false;
            }
        }

        /// <summary>
        /// Each tick runs in this order: the lock timer, the base update, then guard-only logic.
        /// That logic covers auto-move, team following and scattering while casting.
        /// </summary>
        protected override void onUpdate()
        {
            upateLock();

            base.onUpdate();

            if (IsGuard)
            {
                // After game over, an auto-move still running is stopped and the player idles.
                if (isAutoMove != 0 && StopFindPathRoad && this.CurrentState is StatePlayerAtkSearch)
                {
                    changeState(new InstanceUnit.StateIdle(this), false);
                    isAutoMove = 0;
                }

                if (isAutoMove == 1)
                {
                    // In phase 1 the 500 ms timer runs down, then walking starts.
                    if (mAutoMoveTime.Update(Parent.UpdateIntervalMS))
                    {
                        isAutoMove = 2;
                        mAutoMoveTime.Reset();
                    }
                }
                else if (isAutoMove == 2)
                {
                    if (mPointDataList != null && mPointDataList.Count > 0)
                    {
                        // A new waypoint walk is only started from idle. While another state is
                        // running, its last move result is examined instead.
                        if (CurrentState is InstanceUnit.StateIdle)
                        {
                            if (mPointDataList.Count > 0)
                            {
                                // The player walks only to an enabled waypoint it is not already
                                // standing on. Otherwise auto-move returns to phase 0 so that the
                                // next getTarget can restart it.
                                if (mPointDataList[0].Enable && (mPointDataList[0].X != X || mPointDataList[0].Y != Y))
                                {
                                    if (mStatePlayerAtk == null)
                                    {
                                        mStatePlayerAtk = new StatePlayerAtkSearch(this, mPointDataList[0].X, mPointDataList[0].Y);
                                    }
                                    else
                                    {
                                        mStatePlayerAtk.SetTargetRoad(mPointDataList[0].X, mPointDataList[0].Y);
                                    }

                                    changeState(mStatePlayerAtk, false);
                                }
                                else
                                {
                                    // 哎，还是换个方法搞一搞吧。
                                    isAutoMove = 0;
                                }
                            }
                        }
                        else
                        {
                            if (mStatePlayerAtk != null)
                            {
                                // 找到最终目标！
                                bool lastpoint = false;
                                // A FREE result means the waypoint was reached. The player
                                // advances to the next waypoint, keeping the last one, and waits
                                // another 500 ms.
                                if ((mStatePlayerAtk.LastMoveResult.result & (__Result_Mask)__Result_Mask.FREE) != 0)
                                {
                                    if (mPointDataList.Count > 1)
                                    {
                                        mPointDataList.RemoveAt(0);
                                    }

                                    lastpoint = true;

                                    isAutoMove = 1;
                                }
                                else if ((mStatePlayerAtk.LastMoveResult.result & (__Result_Mask)__Result_Mask.TRY_BETTER_PATH) != 0 ||
                                                    (mStatePlayerAtk.LastMoveResult.result & (__Result_Mask)__Result_Mask.UNREACHABLE) != 0 ||
                                                    (mStatePlayerAtk.LastMoveResult.result & (__Result_Mask)__Result_Mask.TIME_EXPIRE) != 0)
                                {
                                    // 如果是竞技，就重新搜索，否，范围增加，继续搜索
                                    if (!isPvP)
                                    {
                                        // In non-PvP scenes a failed, unreachable or expired path
                                        // widens the next target search by 10.
                                        range = range + 10;
                                    }
                                    isAutoMove = 0;
                                    lastpoint = true;
                                }

                                if (lastpoint)
                                {
                                    // When the player stands on the final remaining waypoint, it
                                    // stops there.
                                    if (mPointDataList.Count == 1 && (mPointDataList[0].X == X && mPointDataList[0].Y == Y))
                                    {
                                        startIdle();
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        if (CurrentState is InstanceUnit.StateIdle)
                        {
                            if (!isPvP)
                            {
                                // With no waypoints, an idle non-PvP player widens the search by
                                // 10 each tick up to 999; for example, 995 becomes 999.
                                range = range + 10;
                                range = Math.Min(999, range);
                            }
                        }
                    }
                }

                // Team following is skipped in mirror state and while the leader is dead or
                // disabled.
                if (TeamLeader != null && MirrorState != MirrorStateType.Mirror)
                {
                    if (!TeamLeader.IsDead && TeamLeader.Enable)
                    {
                        // 有瞬移技能，不考虑跟随
                        if (GetBuffByID(30135) != null)
                        {
                            // With buff 30135, the player snaps straight to the leader's position.
                            setPos(TeamLeader.X, TeamLeader.Y, false);
                        }
                        // 瞬移一下！
                        else if (!CMath.includeRoundPoint(X, Y, (Templates.ExtConfig as ZaldaraConfig).PLAYER_FOLLOW_DISTANCE_LIMIT, TeamLeader.X, TeamLeader.Y))
                        {
                            // Beyond PLAYER_FOLLOW_DISTANCE_LIMIT, the player teleports near the
                            // leader.
                            transportToTeamLeader();
                        }
                        // 让队伍某些范围跟随队长
                        else if (!CMath.includeRoundPoint(X, Y, (Templates.ExtConfig as ZaldaraConfig).PLAYER_FOLLOW_DISTANCE_MAX, TeamLeader.X, TeamLeader.Y))
                        {
                            // Beyond PLAYER_FOLLOW_DISTANCE_MAX, the player walks in the follow
                            // state.
                            followTeamLeader();
                        }
                    }
                }

                // While casting at a focus target, a random chance may step the player away from
                // an overlapping player.
                if(CurrentState is InstanceUnit.StateSkill){
                    if(mFocusTarget != null) {
                        InstanceUnit.StateFollowAndAttack mf = mFocusTarget as InstanceUnit.StateFollowAndAttack;
                        if(mf != null){
                            if(mf.TargetUnit != null){
                                    if(tryMoveScatterTarget(mf.TargetUnit)){
                                        return;
                                    }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A new focus state is only built when mAttackTo is null or attacking and the target
        /// differs from the current focus. Re-focusing the same unit keeps the existing state. The
        /// focus event is queued only if changeState accepts the state; otherwise the focus is
        /// cleared.
        /// </summary>
        public override InstanceUnit.StateFollowAndAttack doFocusAttack(InstanceUnit target, SkillTemplate.CastTarget expect_target = SkillTemplate.CastTarget.ENEMY)
        {
            if (mAttackTo == null || mAttackTo.IsAttack)
            {
                if (mFocusTarget != null)
                {
                    if (mFocusTarget.TargetUnit != target)
                    {
                        mFocusTarget = new InstanceUnit.StateFollowAndAttack(this, target, expect_target, true);

                        if (changeState(mFocusTarget, false))
                        {
                            queueEvent(new PlayerFocuseTargetEvent(ID, target.ID, expect_target));
                        }
                    }
                }
                else
                {
                    mFocusTarget = new InstanceUnit.StateFollowAndAttack(this, target, expect_target, true);

                    if (changeState(mFocusTarget, false))
                    {
                        queueEvent(new PlayerFocuseTargetEvent(ID, target.ID, expect_target));
                    }
                }
            }
            else
            {
                mFocusTarget = null;
            }

            return mFocusTarget;
        }

        /// <summary>
        /// 玩家断线事件
        /// </summary>
        public override void OnDisconnected()
        {
			base.OnDisconnected();

            // The guard flag is saved before guard mode is turned off, so that reconnecting can
            // restore it.
            DisconnectAutoGuard = IsGuard;
            if (IsGuard)
            {
                doGuard(new UnitGuardAction(ID, false));
            }
            startIdle();
        }

        /// <summary>
        /// 重新连接
        /// </summary>
        public override void OnReconnected(AddUnit add)
        {
            // A position of (0, 0) is treated as no position, so the player stays where it was.
            if (add.pos != null && (add.pos.x != 0 || add.pos.y != 0))
            {
                transport(add.pos.x, add.pos.y);
            }

            ZaldaraVirtual mVir = (Virtual as ZaldaraVirtual);
            if (mVir != null)
            {
                mVir.OnInit(this);

                // In mirror state the virtual's data, rebirth, team and targets are rebuilt. Each
                // current buff is then replayed through OnBuffBegin, and buffs flagged
                // ReConnectRemoveBuff are removed.
                if (MirrorState == MirrorStateType.Mirror)
                {
                    mVir.initData(add.info, add.info.Properties as ZaldaraUnitProperties);
                    mVir.Unit_OnRebirth(this);
                    mVir.initTeam();
                    cleanFocus();
                    ClearTarget();
                    ClearLockTarget();
                    List<InstanceUnit.BuffState> buffs = new List<InstanceUnit.BuffState>();
                    // The buffs are copied into a local list first, so removing them from the unit
                    // inside the loop does not change what is being iterated.
                    GetAllBuffStatus(buffs);
                    for (int i = 0; i < buffs.Count; ++i)
                    {
                        InstanceUnit.BuffState buff = buffs[i];
                        ZaldaraBuffProperties prop = buff.Data.Properties as ZaldaraBuffProperties;
                        mVir.OnBuffBegin(buff, buff.Sender != null ? buff.Sender.Virtual as ZaldaraVirtual : null);
                        if (prop.ReConnectRemoveBuff)
                        {
                            onRemoved();
                            removeBuff(buff.ID, "code");
                        }
                    }
                }
            }

            // Reset after the mirror branch. Assigning None also removes buff 10036.
            MirrorState = MirrorStateType.None;

            // Restores the guard mode that was saved at disconnect, only once.
            if (DisconnectAutoGuard)
            {
                doGuard(new UnitGuardAction(ID, DisconnectAutoGuard));
                DisconnectAutoGuard = false;
            }

            (Parent as ZaldaraEditorScene).playerReconnected(this);
        }

        /// <summary>
        /// Two units touch when their centres are within the sum of their body sizes. For example,
        /// sizes 1 and 1.5 give a limit of 2.5, and an offset of (2, 1.5) gives 6.25 &lt;= 6.25,
        /// which counts as touching.
        /// </summary>
        public virtual bool TouchObject(InstanceZoneObject s, InstanceZoneObject d)
        {
            if (s == d)
                return false;
            float dx = s.X - d.X;
            float dy = s.Y - d.Y;
            float max_pos = s.BodyBlockSize + d.BodyBlockSize;
            if (dx * dx + dy * dy <= max_pos * max_pos)
            {
                return true;
            }
            return false;
        }

        protected InstanceUnit mTeamleader;
        /// <summary>
        /// Setting the leader to null also ends a running follow-leader state.
        /// </summary>
        public InstanceUnit TeamLeader
        {
            get { return mTeamleader; }
            set
            {
                mTeamleader = value;
                if (mTeamleader == null)
                {
                    if (mFollowTeamleader != null && CurrentState is StateFollowTeamLeader)
                    {
                        changeState(new InstanceUnit.StateIdle(this), false);
                    }
                }
            }
        }
        /// <summary>
        /// Position in the team list; 0 means no follow state is built.
        /// </summary>
        protected int mTeamIndex;

        public int TeamIndex
        {
            get { return mTeamIndex; }
            set
            {
                // The follow state is only rebuilt in City or GuardBattle scenes with a leader and
                // a non-zero index. Otherwise the previous follow state is kept.
                mTeamIndex = value;
                ZaldaraSceneProperties mSceneProp = mSceneData.Data.Properties as ZaldaraSceneProperties;
                if ((mSceneProp.mSceneType == ZaldaraSceneProperties.SceneType.City || mSceneProp.mSceneType == ZaldaraSceneProperties.SceneType.GuardBattle) && mTeamleader != null && mTeamIndex != 0)
                {
                    mFollowTeamleader = new StateFollowTeamLeader(this, mTeamleader, mTeamIndex);
                }
            }
        }

        /// <summary>
        /// To the random team leader pos.
        /// </summary>
        public void transportToTeamLeader()
        {
            // 镜像状态下不转移.
            if (mTeamleader != null && MirrorState == MirrorStateType.None)
            {
                float newX, newY;
                // Picks a random point within PLAYER_FOLLOW_DISTANCE_MAX of the leader.
                CMath.RandomPosInRound(Parent.RandomN, mTeamleader.X, mTeamleader.Y, (Templates.ExtConfig as ZaldaraConfig).PLAYER_FOLLOW_DISTANCE_MAX, out newX, out newY);

                // If that point would hit the map for a map-colliding unit, the leader's own
                // position is used instead.
                if (IntersectMap && Parent.TryTouchMap(this, newX, newY))
                {
                    newX = TeamLeader.X;
                    newY = TeamLeader.Y;
                }

                transport(newX, newY);

                // After teleporting, the player tries to enter the follow state; this needs
                // canAutoFollow.
                followTeamLeader();
            }
        }

        protected StateFollowTeamLeader mFollowTeamleader;

        protected void followTeamLeader()
        {
            // The follow state only exists if TeamIndex built it, and it only runs in scenes that
            // allow auto-follow.
            if (mFollowTeamleader != null && canAutoFollow)
                changeState(mFollowTeamleader, false);
        }

        // 人物克隆模式(随从去掉).
        public void MirrorMode(bool isMirror)
        {
            // Only entering mirror mode does anything: it invokes the removal callbacks.
            if (isMirror)
            {
                if (mRemoveSummon != null)
                {
                    mRemoveSummon(this);
                }
            }
        }

        public delegate void RemoveSummon(InstanceUnit unit);
        /// <summary>
        /// The event's add and remove both forward to this public field, so subscribers can be
        /// added either way.
        /// </summary>
        public RemoveSummon mRemoveSummon;
        public event RemoveSummon OnRemovedSummon
        {
            add { mRemoveSummon += value; }
            remove { mRemoveSummon -= value; }
        }

        public override InstanceUnit.StateSkill launchRandomSkill(SkillTemplate.CastTarget expectTarget, InstanceUnit.LaunchSkillParam param)
        {
            // When the focus target is a building, the base skill is tried first and the first
            // state it returns is used.
            if (mFocusTarget != null) {
                InstanceUnit.StateFollowAndAttack mf = mFocusTarget;
                if(mf != null){
                    if(mf.TargetUnit is InstanceBuilding){
                        InstanceBuilding bu = mf.TargetUnit as InstanceBuilding;
                        if(bu != null){
                            ZaldaraUnitProperties prop = Properties as ZaldaraUnitProperties;
                            List<GameSkill> weaponSkills = prop.ServerData.Skills.WeaponSkills;
                            ZaldaraUnitData.WeaponType uweaponType = prop.ServerData.Prop.UWeaponType;
                            if(weaponSkills != null){
                                foreach(GameSkill sk in weaponSkills){
                                    InstanceUnit.SkillState mSkillState = getSkillState(Info.BaseSkillID.SkillID);
                                    if (mSkillState != null && mSkillState.LaunchSkill.AutoLaunch)
                                    {
                                        InstanceUnit.StateSkill state = launchSkill(mSkillState.LaunchSkill.SkillID, param);
                                        if (state != null)
                                        {
                                            return state;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            InstanceUnit.StateSkill curState = CurrentState as InstanceUnit.StateSkill;
            // A running skill that other skills cannot cancel blocks any new launch.
            if (null != curState && !curState.IsCancelableBySkill)
                return null; // Can not transit skill state at changing situation.

            // Otherwise the skill comes from the same selection as auto-casting.
            InstanceUnit.SkillState ss = getRandomLaunchableExpectSkill(expectTarget);
            if (null != ss && ss.LaunchSkill.AutoLaunch)
            {
                InstanceUnit.StateSkill state = launchSkill(ss.LaunchSkill.SkillID, param);
                if (null != state)
                {
                    return state;
                }
            }

            return null;
        }

        /// <summary>
        /// 尝试释放一个技能，打断当前技能.
        /// </summary>
        /// <param name="target"></param>
        /// <param name="autoFocusNearTarget"></param>
        public override bool tryLaunchRandomSkillAndCancelCurrentSkill(InstanceUnit target, bool autoFocusNearTarget = false)
        {
            // Dead, inactive or missing targets are rejected before anything else.
            if (target == null || !target.IsActive || target.IsDead)
            {
                return false;
            }

            // 如果是主基地的情况.
            if(target != null && target is InstanceBuilding){
                InstanceBuilding bu = target as InstanceBuilding;
                if(bu != null){
                    ZaldaraUnitProperties prop = Properties as ZaldaraUnitProperties;
                    List<GameSkill> weaponSkills = prop.ServerData.Skills.WeaponSkills;
                    ZaldaraUnitData.WeaponType uweaponType = prop.ServerData.Prop.UWeaponType;
                    // Against a building within base-skill range, the base skill is launched and
                    // targeted at that building.
                    if(weaponSkills != null && Info.BaseSkillID != null){
                        SkillTemplate baseSkill = Templates.getSkill(Info.BaseSkillID.SkillID);
                        if(baseSkill != null && IsTargetInSkillRange(baseSkill, target)){
                            InstanceUnit.SkillState mSkillState = getSkillState(Info.BaseSkillID.SkillID);
                            if(mSkillState != null && mSkillState.LaunchSkill.AutoLaunch){
                                // 武器技能... 命中
                                InstanceUnit.LaunchSkillParam skParam = new InstanceUnit.LaunchSkillParam(target.ID, null, autoFocusNearTarget);
                                InstanceUnit.StateSkill state = launchSkill(mSkillState.LaunchSkill.SkillID, skParam);
                                if (state != null)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }

            if (IsMorph)
            {
                return base.tryLaunchRandomSkillAndCancelCurrentSkill(target, autoFocusNearTarget);
            }
            else
            {
                var curState = CurrentState as InstanceUnit.StateSkill;
                // Outside the morph path, this only works while a cancelable skill that is not
                // chanting is running. An idle player returns false here.
                if (null == curState || curState.IsChanting || !curState.IsCancelableBySkill)
                    //Can not transit skill state at changing situation.
                    return false;

                InstanceUnit.LaunchSkillParam param = new InstanceUnit.LaunchSkillParam(target.ID, null, autoFocusNearTarget);
                // An auto-launch enemy skill must also reach the given target before it is
                // launched.
                InstanceUnit.SkillState ll = getRandomLaunchableExpectSkill(SkillTemplate.CastTarget.ENEMY);
                if (ll != null && ll.LaunchSkill.AutoLaunch && IsTargetInSkillRange(ll.Data, target))
                {
                    InstanceUnit.StateSkill state = launchSkill(ll.LaunchSkill.SkillID, param);

                    if (state != null)
                    {
                        return true;
                    }
                }

                ZaldaraSkillProperties mprop = curState.SkillData.Properties as ZaldaraSkillProperties;

                // As a fallback, a single-action skill that is running is cast again if the target
                // is in its range.
                if (curState.SkillData.IsSingleAction)
                {
                    if (IsTargetInSkillRange(curState.SkillData, target))
                    {
                        InstanceUnit.StateSkill state = launchSkill(curState.SkillData.ID, param);
                        if (state != null)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        protected virtual bool tryMoveScatterTarget(InstanceUnit target)
        {
            // Scattering is tried with the configured percentage chance on each call.
            if (CommonLang.CUtils.RandomPercent(Parent.RandomN, Templates.CFG.AI_NPC_ATTACK_IDLE_SCATTER_PCT))
            {
                // Scatter dispersion and try move to another idle position.
                InstanceUnit block = null;
                // Finds one other player whose body overlaps this one; setting cancel ends the
                // scan at the first match.
                Parent.ForEachNearObjects<InstanceZoneObject>(X, Y,
                    delegate (InstanceZoneObject o, ref bool cancel)
                    {
                        if (o != this && o is ZaldaraInstancePlayer && TouchObject(this,o))
                        {
                            block = o as InstanceUnit;
                            cancel = true;
                        }
                    }
                );

                // Skip if there is no blocked unit.
                if (null != block)
                {
                    // The two candidate points lie max_pos away from the current position, in the
                    // directions blockAngle plus π/2 and blockAngle minus π/2, as passed to
                    // movePolar.
                    float blockAngle = MathVector.getDegree(this.X, this.Y, target.X, target.Y);

                    // 计算由限定离散弧度，上下的极限角
                    float max_pos = BodyBlockSize + block.BodyBlockSize;  // 两个人物的实际范围.
                    Vector2 clkP = new Vector2(this.X, this.Y);
                    Vector2 clP = new Vector2(this.X, this.Y);
                    MathVector.movePolar(clkP, blockAngle + (float)(Math.PI / 2), max_pos);  // 移动到极限顺时针超过一半的位置.
                    MathVector.movePolar(clP, blockAngle - (float)(Math.PI / 2), max_pos);

                    // 计算逆时针始终触碰判定
                    float rclk = CommonLang.Vector.MathVector.getDistanceSquare(clkP.x, clkP.y, target.X, target.Y);
                    float rcl = CommonLang.Vector.MathVector.getDistanceSquare(clP.x, clP.y, target.X, target.Y);

                    // Move to the position which is closer to critical point of attack range.
                    if (rclk < rcl)
                    {
                        startMoveTo(clkP.x, clkP.y);
                    }
                    else
                    {
                        startMoveTo(clP.x, clP.y);
                    }

                    // Returning true makes onUpdate stop for this tick once the move has started.
                    return true;
                }
            }

            return false;
        }
    }
}
