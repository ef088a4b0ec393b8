/*
 * Makes a guard-type NPC that can fight unless its unit type is Vip, with optional patrol
 * behaviour read from its ZaldaraUnitProperties. A patrol NPC records its position on activation.
 * Then, while idle, it counts down a wait timer on each update and walks to a random reachable
 * point around that position. The base guard, view, tracing, path and return-to-origin updates are
 * switched off for it, while non-patrol NPCs keep them. When trapped, the NPC can step away from
 * same-force players, and it can be told to guard a VIP within a distance band.
 */
using CommonAI.Zone;
using CommonAI.Zone.Helper;
using CommonAI.Zone.Instance;
using CommonAI.RTS.Manhattan;
using CommonLang.Vector;
using CommonLang;
using CommonLang.Compatible;

namespace FendeLix.Plugins.Units
{
    /// <summary>
    /// 可战斗的Npc，目前只有阵营战相关的npc需要支持
    /// </summary>
    public class ZaldaraInstanceNPC : InstanceGuard, IZaldaraInstanceUnit
    {
        /// <summary>
        /// False for Vip units, which are then reported as nature, inactive and not attackable.
        /// </summary>
        bool mIsBattleable;

        public override bool IsNature
        {
            get { return !mIsBattleable; }
        }

        public override bool IsActive
        {
            get
            {
                return mIsBattleable;
            }
        }

        public override bool IsAttackable
        {
            get
            {
                return mIsBattleable;
            }
        }

        /// <summary>
        /// 设置阵营
        /// </summary>
        /// <param name="force"></param>
        public void SetForce(byte force)
        {
            Force = force;
        }

        private bool isPatrolNpc = false;
        private int PatrolDistance = 0;
        private int PatrolSpeed = 0;
        CommonLang.TimeExpire<int> mPatrolWaitTime;
        CommonLang.Vector.Vector2 orgPos = new Vector2();
        private int count = 0;

        public ZaldaraInstanceNPC(InstanceZone zone, AddUnit add)
            : base(zone, add)
        {
            mIsBattleable = (add.info.UType != UnitInfo.UnitType.Vip);

            isPatrolNpc = ((Info.Properties as ZaldaraUnitProperties)).isPatrolNpc;

            if (isPatrolNpc)
            {
                PatrolDistance = (Info.Properties as ZaldaraUnitProperties).PatrolDistance;
                mPatrolWaitTime = new TimeExpire<int>((Info.Properties as ZaldaraUnitProperties).PatrolWaitTime);
                PatrolSpeed = (Info.Properties as ZaldaraUnitProperties).PatrolRunSpeed;
                // Integer division: a PatrolRunSpeed of 25 gives a move speed of 2.
                SetMoveSpeed(PatrolSpeed / 10);
            }


            // The handler records the activation position as the patrol centre. Disposing detaches
            // it.
            OnActivated += new InstanceUnit.ActivatedHandler(OnActivatedHandler);
        }


        void OnActivatedHandler(InstanceUnit unit)
        {
            orgPos.x = X;
            orgPos.y = Y;
        }


        protected override void Disposing()
        {
            OnActivated -= OnActivatedHandler;
            base.Disposing();
        }

        public override bool IntersectObj
        {
            get
            {
                ZaldaraUnitProperties p = Info.Properties as ZaldaraUnitProperties;
                if (p != null)
                {
                    // Touch collision applies only when isTouch is set and Dummy_3 is not 1.
                    // Missing properties give false.
                    if (p.isTouch && Dummy_3 != 1)
                    {
                        return p.isTouch;
                    }
                }
                return false;
            }
        }

        public override void doSomething()
        {
            if (!(isPatrolNpc))
            {
                base.doSomething();
            }
            else
            {
                // Patrol NPCs skip the base logic and only move from spawn to idle, after which
                // onUpdate starts their patrols.
                if (CurrentState is InstanceUnit.StateSpawn)
                {
                    startIdle();
                }
            }

        }


        //找到空闲的一个巡逻点
        private Vector2 lookFindPath()
        {
            AstarManhattan.MWayPoint path = null;
            float x = 0;
            float y = 0;
            // Picks a random point up to PatrolDistance from orgPos, then checks that a path to it
            // exists from the current position.
            CMath.RandomPosInCycle(Parent.RandomN, orgPos.x, orgPos.y, Parent.RandomN.Next(0, PatrolDistance), out x, out y);
            path = Parent.findPath(X, Y, x, y);
            if (path == null)
            {
                // count limits the recursion. After the first failure, up to three more points are
                // tried, four in all, before the method returns the current position. count is
                // reset on every exit.
                if (count < 3)
                {
                    count++;
                    return lookFindPath();
                }
                else
                {
                    count = 0;
                    return new Vector2(X, Y);
                }
            }
            else
            {
                count = 0;
                return new Vector2(x, y);
            }
        }

        protected override void onUpdate()
        {
            base.onUpdate();
            if (isPatrolNpc)
            {
                // The patrol timer advances only while idle and moveable, so time spent walking
                // does not count toward the next wait.
                if ((CurrentState is InstanceUnit.StateIdle) && Info.IsMoveable)
                {
                    if (mPatrolWaitTime.Update(Parent.UpdateIntervalMS))
                    {
                        Vector2 pos = lookFindPath();
                        //计算一个巡逻点
                        changeState(new StatePartol(this, pos.x, pos.y), false);
                        // Restarting the timer makes the NPC wait the full PatrolWaitTime again
                        // after it returns to idle.
                        mPatrolWaitTime.Reset();
                    }
                }
                else if (CurrentState == null)
                {
                    //状态被取消的情况 转成发呆状态
                    startIdle();
                }


            }
        }

        protected override void updateBackToOrgin()
        {
            // For patrol NPCs, this override and the four below skip their base updates, so a
            // patrolling NPC neither returns to origin, traces or guards targets, follows running
            // paths nor updates its view.
            if (!(isPatrolNpc))
            {
                base.updateBackToOrgin();
            }

        }

        protected override void updateTracingTarget()
        {
            if (!(isPatrolNpc))
            {
                base.updateTracingTarget();
            }

        }

        protected override void updateRunningPath()
        {
            if (!(isPatrolNpc))
            {
                base.updateRunningPath();
            }
        }

        protected override void updateGuardTarget()
        {
            if (!(isPatrolNpc))
            {
                base.updateGuardTarget();
            }
        }

        protected override void updateView()
        {
            if (!(isPatrolNpc))
            {
                base.updateView();
            }
        }

        protected override bool onBlockOther(InstanceZoneObject obj)
        {
            if (CurrentActionStatus == UnitActionStatus.Stun)
            {  //眩晕时，禁止移动
                return true;
            }
            // When trapped and blocked by a same-force player, a moveable NPC switches to
            // StateMoveAway from that player and returns whether that change succeeded.
            if (CurrentActionStatus == UnitActionStatus.Trapt)
            {  //被困时，移动远离
                if (obj is ZaldaraInstancePlayer)
                {
                    InstanceUnit unit = obj as InstanceUnit;
                    if (unit.Force == Force && Info.IsMoveable)
                    {
                        return changeState(new StateMoveAway(this, unit), false);
                    }

                }
            }
            return false;
        }


        public void guardUnitFar(InstanceUnit vip, float min, float max)
        {//以vip为中心 
            //-当前只有一个跟随点
            if (mGuardTarget == null || !mGuardTarget.IsActive || mGuardTarget.TargetUnit != vip)
            {
                // The minimum distance adds both body sizes to min, so sizes 1 and 2 with a min of
                // 3 give 6.
                mGuardTarget = new InstanceUnit.StateFollowAndGuard(this, vip, BodyBlockSize + vip.BodyBlockSize + min, max);
            }
            changeState(mGuardTarget, false);
        }
    }
}
