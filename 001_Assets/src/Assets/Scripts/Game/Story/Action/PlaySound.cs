/*
 * Type 0 plays the name as a voice; any other type plays it as a sound with both flags false. The
 * step completes at once, without waiting for the audio.
 */
using System;
using UnityEngine;
using CommonLang;

namespace Assets.Scripts.Game.Story.Action
{
    /// <summary>
    /// 播放声音
    /// </summary>
    public class PlaySound : StoryAction
    {
        public string name;
        public int type;

        public override void OnStart(StoryPlayer sp)
        {
            if (type == 0)
            {
                TianyuSoundManager.GetTianyuInstance().PlayVoice(name);
            }
            else
            {
                TianyuSoundManager.GetTianyuInstance().PlaySound(name, false, false);
            }

            SetComplete();
        }
    }
}
