/*
 * A unit state that walks a unit toward a leader object and hands control back once it is close
 * enough. onStart sets the moving status and plans a path once. Each onUpdate checks the distance:
 * inside it, the state calls doSomething; outside it, the path is advanced, and the unit is moved
 * to its team leader when MoveAI reports no way.
 */
using System;

using CommonAI.Zone.Helper;
using CommonAI.Zone.Instance;

namespace FendeLix.Plugins.Units
{
    public class StateFollowTeamLeader: InstanceUnit.State
    {
        readonly InstanceZoneObject master;
        MoveAI move;
        int TeamIndex;
        public StateFollowTeamLeader(InstanceUnit unit, InstanceZoneObject target, int _TeamIndex) : base(unit) 
        {
            master = target;
            move = new MoveAI(unit, true);
            TeamIndex = _TeamIndex;
        }

        public override bool onBlock(InstanceUnit.State new_state)
        {
            return true;
        }
        protected override void onStart()
        {
            base.unit.SetActionStatus(UnitActionStatus.MOVING);
            move.FindPath(master);
        }

        protected override void onUpdate()
        {
            // The stop radius is the configured follow minimum or the two body sizes added
            // together, whichever is larger. With a minimum of 2 and bodies of 0.5 each, the
            // radius stays 2.
            float dist = Math.Max((zone.Templates.ExtConfig as ZaldaraConfig).PLAYER_FOLLOW_DISTANCE_MIN, master.BodyBlockSize + this.unit.BodyBlockSize);
            if (CommonLang.CMath.includeRoundPoint(this.unit.X, this.unit.Y, dist, master.X, master.Y))
            {
                base.unit.doSomething();
                return;
            }
            else
            {
                move.Update();
                // Assumes the unit is an ZaldaraInstancePlayer; the cast result is used without a
                // null check.
                if (move.IsNoWay)
                {
                    (this.unit as ZaldaraInstancePlayer).transportToTeamLeader();
                }
            }
        }

        protected override void onStop()
        {
        }
    }
}
