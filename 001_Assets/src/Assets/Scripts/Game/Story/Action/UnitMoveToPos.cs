/*
 * Moves a unit to a target position at the given speed and runs the named act through the battle
 * story manager. The step completes only when the manager calls MoveCallback.
 */
using UnityEngine;
using FendeLix;

namespace Assets.Scripts.Game.Story.Action
{
    /// <summary>
    /// 单位移动到某处，并完成特定的动作
    /// </summary>
    public class UnitMoveToPos : StoryAction
    {
        public uint unitId; //行动单位
        public Vector3 target;
        public string act;
        public float speed = 0;

        public override void OnStart(StoryPlayer sp)
        {
            BattleStoryManager.GetInstance().MoveUnitToPos(unitId, target, act, speed, MoveCallback);
        }

        void MoveCallback()
        {
            SetComplete();
        }
    }
}
