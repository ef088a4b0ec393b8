/*
 * Story step that has the battle story manager play the named animation on the actor, with the
 * wrap mode parsed from text, then finishes at once.
 */
using System;
using UnityEngine;
using CommonLang;
using FendeLix;

namespace Assets.Scripts.Game.Story.Action
{
    public class ActorPlayAnimation:StoryAction
    {
        public string animName;
        public string mode = "1";

        public override void OnStart(StoryPlayer sp)
        {
            BattleStoryManager.GetInstance().ActorPlayAnimation(animName, (WrapMode)Enum.Parse(typeof(WrapMode), mode));
            SetComplete();
        }
    }
}
