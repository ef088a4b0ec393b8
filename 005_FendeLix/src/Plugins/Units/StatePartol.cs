/*
 * Walks a unit toward a fixed point (x, y) as a patrol state, using a MoveAI built for that unit.
 * The constructor turns the unit to face the point and arms a timer from PatrolRunTime. onStart
 * sets the move status and plans the path, and each onUpdate advances the move. The unit goes back
 * to idle once the move reports an intersect or out-of-range result, or once the timer runs out.
 * onBlock returns true for every incoming state.
 */
using CommonLang;
using CommonLang.Vector;
using CommonLang.Log;
using CommonAI.Zone;
using CommonAI.Zone.Helper;
using CommonAI.Zone.Formation;
using CommonAI.Zone.Instance;
using CommonAI.Zone.Instance.Helper;
using CommonAI.Zone.Instance.Event;
using CommonAI.Zone.Instance.BuffStatus;

namespace FendeLix.Plugins.Units
{
    /// <summary>
    /// 巡逻
    /// </summary>
    public class StatePartol : InstanceUnit.State
    {
        MoveAI move;
        private float x;
        private float y;
        /// <summary>
        /// 巡逻运行时间不宜过长，否则巡逻过程如果有地图碰撞阻碍,怪物恒永远无法返回位置
        /// </summary>
        private TimeExpire<int> mRunTime;

        MoveBlockResult result;

        public StatePartol(InstanceUnit unit, float _x, float _y)
            : base(unit)
        {
            move = new MoveAI(unit, true, -1);

            x = _x;
            y = _y;

            unit.faceTo(x, y);
            // PatrolRunTime caps how long the patrol runs, so a unit stuck against map collision
            // still gives up. This assumes the unit's properties are ZaldaraUnitProperties.
            mRunTime = new TimeExpire<int>((unit.Info.Properties as ZaldaraUnitProperties).PatrolRunTime);
        }

        /// <summary>
        /// 当来一个新的状态时,如果这个怪物行动中，就不响应
        /// </summary>
        public override bool onBlock(InstanceUnit.State new_state)
        {
            return true;
        }

        protected override void onStart()
        {
            unit.SetActionStatus(UnitActionStatus.Move);
            move.FindPath(x, y);
        }

        #region Update
        protected override void onUpdate()
        {
            result = move.Update();

            // MOVE_RESULT is tested bit by bit, so either flag set in result ends the patrol at
            // once, whatever other bits are set.
            if ((result.result & MOVE_RESULT.FIND_INTERSECT) != 0 || (result.result & MOVE_RESULT.FIND_OUT_RANGE) != 0)
            {// 已经到达目的地，没有达成路线规划，直接idle回去。下一次loop重新规划
                unit.startIdle();
            }
            else
            {
                if (mRunTime != null)
                {
                    // The timer advances by the zone's update interval on each tick; for example,
                    // a PatrolRunTime of 3000 with 100 ms ticks expires on the 30th tick. It is
                    // reset before going idle so that it starts from the full time again.
                    if (mRunTime.Update(unit.Parent.UpdateIntervalMS))
                    {
                        mRunTime.Reset();
                        unit.startIdle();
                    }
                }
            }
        }
        #endregion

        protected override void onStop()
        {
        }
    }
}
