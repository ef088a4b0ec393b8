/*
 * A unit state that moves a unit to a fixed point and records the result of each movement step.
 * The path is planned only in onStart, so SetTargetRoad changes the stored point without
 * replanning until the state starts again. onStop pauses the MoveAI.
 */
using CommonAI.Zone.Helper;
using CommonAI.Zone.Instance;

namespace FendeLix.Plugins.Units 
{
    public class StatePlayerAtkSearch : InstanceUnit.State
    {
        readonly MoveAI mMoveAI;
		MoveBlockResult mLastResult;
        float mTargetX;
        float mTargetY;

        /// <summary>
        /// Holds the result of the latest onUpdate. Before the first update it is the type's
        /// default value.
        /// </summary>
        public MoveBlockResult LastMoveResult
        { 
            get
            {
                return mLastResult;
            }
        }

        public StatePlayerAtkSearch(InstanceUnit unit, float targetx, float targety) : base(unit) 
        {
            mTargetX = targetx;
            mTargetY = targety;
            mMoveAI = new MoveAI(unit, true);
        }

        public void SetTargetRoad(float targetx, float targety) 
		{
            mTargetX = targetx;
			mTargetY = targety;
		}

		public override bool onBlock(InstanceUnit.State new_state) 
		{
			return true;
		}

		protected override void onStart() 
		{
            mMoveAI.FindPath(mTargetX, mTargetY);
            unit.SetActionStatus(UnitActionStatus.MOVING);
		}

        protected override void onUpdate()
        {
            mLastResult = mMoveAI.Update();
        }

        protected override void onStop()
        {
            mMoveAI.Pause();
        }
	}
}
