using System.Collections.Generic;
using Assets.Scripts.Game.Story.Action;
using Assets.Scripts.Game.Battle.BattleStory.Action;
using UnityEngine;

namespace Assets.Scripts.Game.Story
{
    /// <summary>
    /// The action queue a story script fills: the Lua "StoryEvent" function calls these builders,
    /// each taking a pooled action, setting it and appending it to Events; StoryPlayer then plays
    /// Events from the front.
    /// </summary>
    public class StoryEngineBase
    {
        /// <summary>
        /// The story UI panels; each panel's name is its Style name, so StoryManager.ClearLayer
        /// finds them all by these names.
        /// </summary>
        public enum Style
        {
            BlackBorderAnimationUI,
            BlackScreenAnimationUI,
            ScreenTextAnimationUI,
            ScreenTextMoveAnimationUI,
            BlackBorderTalk,
        }

        public List<StoryAction> Events = new List<StoryAction>();

        /// <summary>
        /// The script has queued all its events (its last call): the player starts playing them.
        /// </summary>
        public void StoryEnd()
        {
            StoryPlayer.GetInstance().Start();
        }

        /// <summary>
        /// Drops whatever is still queued back to the pools.
        /// </summary>
        public void Realese()
        {
            for (int i = 0; i < Events.Count; i++)
            {
                StoryAction act = Events[i];
                if (act != null)
                {
                    StoryAction.PushStroyAction(ref act);
                }
            }
            Events.Clear();
        }

        private T Add<T>() where T : StoryAction, new()
        {
            T act = StoryAction.PopStoryAction<T>();
            Events.Add(act);
            return act;
        }

        public void TalkStart() { Add<TalkStart>(); }

        public void TalkEnd() { Add<TalkEnd>(); }

        public void Talk(string name, string content, int type, string templeteId, int fontSize, int delayTime)
        {
            Talk act = Add<Talk>();
            act.name = name;
            act.content = content;
            act.type = type;
            act.templeteId = templeteId;
            act.fontSize = fontSize;
            act.delayTime = delayTime;
        }

        /// <summary>Blocks the queue for ms milliseconds (counted in 30-fps frames).</summary>
        public void Wait(float ms)
        {
            Add<Wait>().init(ms, null, false);
        }

        /// <summary>Blocks the queue until every running action has ended.</summary>
        public void WaitAll()
        {
            Add<Wait>().init(0, null, true);
        }

        public void PlaySound(string name, int type)
        {
            PlaySound act = Add<PlaySound>();
            act.name = name;
            act.type = type;
        }

        public void CameraMove(float x, float y, float moveTime)
        {
            CameraMove act = Add<CameraMove>();
            act.target = new Vector2(x, y);
            act.moveTime = moveTime;
        }

        public void CameraShake(float rate, float time)
        {
            CameraShake act = Add<CameraShake>();
            act.rate = rate;
            act.time = time;
        }

        public void CameraReset() { Add<CameraReset>(); }

        public void ShowBlackBorder() { Add<ShowBlackBorderAnimationAction>(); }

        public void HideBlackBorder() { Add<HideBlackBorderAnimationAction>(); }

        public void AddUnit(int templateId, float x, float y, float direction, uint objectId, bool showOut, bool visible)
        {
            AddUnit act = Add<AddUnit>();
            act._templateId = templateId;
            act._pos = new Vector2(x, y);
            act._direction = direction;
            act._objectId = objectId;
            act.mShowOut = showOut;
            act.mVisible = visible;
        }

        public void RemoveUnit(uint objectId) { Add<RemoveUnit>()._objectId = objectId; }

        public void AddBuff(uint objectId, int buffId)
        {
            AddBuff act = Add<AddBuff>();
            act.ObjectID = objectId;
            act.buffID = buffId;
        }

        public void ShowBattleHUD(bool flag) { Add<ShowBattleHUD>().flag = flag; }
    }

    /// <summary>What a story tells the scene that runs it: the story begins and ends.</summary>
    public interface IStoryManager
    {
        void EnterStory();
        void ExitStory();
    }
}
