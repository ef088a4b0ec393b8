/*
 * Story actions that drive the battle story manager or pace the story player. The effect actions
 * make one call to the manager and complete at once inside OnStart. Wait stays running across
 * updates until one of three things happens: a frame count runs out, a given action ends, or the
 * player has no running actions left. During a timed wait it switches off input on the NPC UI
 * node, and it switches that input back on whenever it completes.
 */
using System;
using UnityEngine;

namespace Assets.Scripts.Game.Story.Action
{

    public class PlayEffect : StoryAction
    {

        /// <summary>
        /// Identifier that RemoveEffectByKey later uses to remove this effect.
        /// </summary>
        public int key;
        public Vector2 pos;

        public string name;

        public Vector3 eulerAngle;

        public float time;

        public PlayEffect() { }

        public override void OnStart(StoryPlayer sp)
        {
            BattleStoryManager.GetInstance().PlayEffect(key, pos, eulerAngle, name, time);
            SetComplete();
        }
    }

    public class RemoveEffectByKey : StoryAction
    {
        public int key;

        public RemoveEffectByKey() { }

        public override void OnStart(StoryPlayer sp)
        {
            BattleStoryManager.GetInstance().RemoveEffectByKey(key);
            SetComplete();
        }
    }

    public class RemoveAllEffect : StoryAction
    {

        public RemoveAllEffect() { }

        public override void OnStart(StoryPlayer sp)
        {
            BattleStoryManager.GetInstance().RemoveAllEffect();
            SetComplete();
        }
    }


    public class Wait : StoryAction
    {
        /// <summary>
        /// Mode codes for _type. The modes are tested in this order: Time, then Action, then All.
        /// </summary>
        const int Time = 0;
        const int Action = 1;
        const int All = 2;

        int _type = Time;


        //等待时间
        uint _time;

        //等待action结束
        StoryAction _action;

        public Wait() { }

        /// <summary>
        /// Time is in milliseconds and is turned into 30 FPS frames. For example, 500 ms gives
        /// 500/1000*30 = 15 frames. The cast truncates, so anything under about 34 ms becomes 0
        /// frames and falls through to the Action or All mode. If every input is empty, the mode
        /// stays Time with zero frames, and the wait completes on the first update.
        /// </summary>
        public Wait(float time, StoryAction action, bool all)
        {
            //30 FPS 之下， 每毫秒 0.03 帧
            _time = (uint)(time / 1000f * 30f);
            _action = action;

            if (_time > 0)
                _type = Time;
            else if (_action != null)
                _type = Action;
            else if (all)
                _type = All;
        }

        public void init(float time, StoryAction action, bool all)
        {
            //30 FPS 之下， 每毫秒 0.03 帧
            _time = (uint)(time / 1000f * 30f);
            _action = action;
            // The mode is reset first so that a reused instance does not keep an All or Action
            // mode from an earlier init.
            _type = Time;

            if (_time > 0)
                _type = Time;
            else if (_action != null)
                _type = Action;
            else if (all)
                _type = All;
        }

        public override void OnStart(StoryPlayer sp)
        {
            // Only a timed wait locks the NPC UI. SetComplete unlocks it in every mode.
            if (_type == Time)
            {
                CommonUnity3D.UGUI.DisplayNode node = NewUGuiManger.Instance.GetUIByName("kung_fox/ui_npc.gui.xml");

                if (node != null)
                {
                    node.IsInteractive = false;
                    node.EnableChildren = false;
                }
            }
        }


        public override void OnUpdate(StoryPlayer unit)
        {
            switch (_type)
            {
                case Time:
                    // The frame count is checked before it is decremented. With 15 frames, the
                    // wait completes on the 16th update.
                    if (_time == 0)
                        SetComplete();
                    else
                        _time--;
                    break;
                case Action:
                    // This mode is chosen only when _action is non-null, so the call does not
                    // touch a null reference.
                    if (_action.IsEnd())
                        SetComplete();
                    break;
                case All:
                    if (unit.GetRunningActionCount() == 0)
                        SetComplete();
                    break;
                default:
                    Debugger.Log("invalid type.");
                    break;
            }
        }

        public override void SetComplete()
        {
            // This node is looked up again rather than cached, so an NPC UI opened after the wait
            // started still gets switched back on.
            CommonUnity3D.UGUI.DisplayNode node = NewUGuiManger.Instance.GetUIByName("kung_fox/ui_npc.gui.xml");
           
            if (node != null)
            {
                node.IsInteractive = true;
                node.EnableChildren = true;
            }
            base.SetComplete();
        }

    }

}
