/*
 * Plays a named animation on a battle unit. The step polls on every update until a battle exists
 * and the unit's model is ready, then asks the manager to play the animation, and it ends when the
 * manager calls AnimationOK.
 */
using System;

using UnityEngine;
using FendeLix;
using FendeLix.Plugins;

namespace Assets.Scripts.Game.Story.Action
{
    /// <summary>
    /// 播放动画
    /// </summary>
    public class PlayAnimation : StoryAction
    {
        public uint unitId; //行动单位
        public string AnimtionName;
        public float delay = 0;
        public string mode = "1";
        public bool mShowOut = false;

        /// <summary>
        /// Set from PlayAnimation's return value; false means the request is tried again on the
        /// next update. Reset clears it, so pooled instances play again.
        /// </summary>
        private bool isPlayed = false;


        override public void Reset()
        {
            base.Reset();
            isPlayed = false;
        }

        public override void OnUpdate(StoryPlayer sp)
        {
            if (!isPlayed)
            {
                if (TianyuBattle.Instance == null)
                    return;

                CGUnit objUnit = TianyuBattle.Instance.GetCGUnit(unitId);
                if (objUnit!=null)
                {
	                if (objUnit.IsModelInited())
	                {
		                isPlayed =
			                BattleStoryManager.GetInstance().PlayAnimation(unitId, AnimtionName,
				                new BattleStoryManager.PlayAnimationCell.AnimationOK(AnimationOK), delay,
				                (WrapMode) Enum.Parse(typeof (WrapMode), mode));

		                // The layer is set each time a request is made, whether or not
		                // PlayAnimation accepted it.
		                objUnit.SetLayer((int) GoLayer.GAMECAMERA_PEIJING);

		                //播放技能出场特效
		                if (mShowOut &&
		                    objUnit.Info.SpawnEffect != null &&
		                    (objUnit.Info.Properties as ZaldaraUnitProperties).SpecialAnimation_Birth == 0)
		                {
			                // The spawn effect plays only if mShowOut is set, the unit has a spawn
			                // effect and SpecialAnimation_Birth is 0.
			                objUnit.PlayEffect(objUnit.Info.SpawnEffect);
		                }
	                }
                }
            }
        }

        private void AnimationOK()
        {
            SetComplete();
        }
    }
}
