/*
 * Runs a story script as a per-frame queue of actions. EnterStory calls the named Lua function
 * through luaFunction and passes it the engine, which the script fills with StoryAction events, so
 * the Engine setter must supply that engine first. Once Start sets _isRunning, Update pulls events
 * in order: a Wait blocks the queue until it ends, other actions run side by side in _running, and
 * a TalkEnd ends the pull for that frame. When no blocker, running action or event is left, Stop
 * tears the state down. Awake stores the instance that GetInstance returns, so the last one
 * awakened wins.
 */
using System;
using System.Collections.Generic;
using Assets.Scripts.Game.Story.Action;
using Assets.Scripts.Setting;
using CommonLang;
using UnityEngine;

namespace Assets.Scripts.Game.Story
{
    public class StoryPlayer : MonoBehaviour
    {
        /// <summary>
        /// Prefix for every log line written by this class.
        /// </summary>
        private string _classTag = "StoryPlayer | ";

        private StoryEngineBase _engine;

        /// <summary>
        /// Gates Update: Start sets it and Stop clears it.
        /// </summary>
        public bool _isRunning;

        /// <summary>
        /// Inverse of the script-running flag: SetScriptState(true) clears it, GetStoryIsRunnting
        /// reports its negation, and Stop resets it to true.
        /// </summary>
        private bool _scriptEnd = true;

        /// <summary>
        /// Non-blocking actions started by NextInstruction; each gets OnUpdate every frame until
        /// its IsEnd returns true.
        /// </summary>
        private readonly List<StoryAction> _running = new List<StoryAction>();

        /// <summary>
        /// Current blocking Wait; while it is set, no further events are pulled.
        /// </summary>
        private Wait _instruction;

        private string _luaFunc = string.Empty;

        private TemplateBase _template;

        /// <summary>
        /// Set by EnterStory. Release calls its ExitStory, and Stop clears it.
        /// </summary>
        internal IStoryManager StoryHandler;

        private static StoryPlayer _instance;

        public bool isDebug;

        private void Awake()
        {
            _instance = this;
        }

        public static StoryPlayer GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Stores the script name, template and handler before checking them, so even an empty name
        /// overwrites the previous values. An empty name is logged and nothing runs.
        /// </summary>
        public void EnterStory(string luaFunc, TemplateBase template, IStoryManager storyManager)
        {
            _luaFunc = luaFunc;
            _template = template;
            StoryHandler = storyManager;
            if (string.IsNullOrEmpty(_luaFunc))
            {
                Debugger.LogError(_classTag + "story script init failure!");
                return;
            }
            StoryEngine();
        }

        private void StoryEngine()
        {
            // Any exception from the Lua call is logged and ends the engine's story instead of
            // propagating.
            try
            {
                if (!string.IsNullOrEmpty(_luaFunc))
                {
                    // The template is passed to Lua as an extra argument only when one is given.
                    if (_template != null)
                    {
                        luaFunction.Instance.doLuaFunction("StoryEvent", _luaFunc, _engine, _template);
                    }
                    else
                    {
                        luaFunction.Instance.doLuaFunction("StoryEvent", _luaFunc, _engine);
                    }
                }
            }
            catch (Exception ex)
            {
                Debugger.LogError(_classTag + "StoryEngineThread error " + ex.Message);
                if (_engine != null)
                {
                    _engine.StoryEnd();
                }
            }
            // If the script queued no events, the engine's story is ended at once and the player
            // is started.
            if (_engine != null && _engine.Events.Count == 0)
            {
                _engine.StoryEnd();
                Start();
            }
        }

        public void Start()
        {
            // A second call while already running changes nothing.
            if (_isRunning)
            {
                return;
            }
            _isRunning = true;
        }

        /// <summary>
        /// Acts only while running; otherwise fields such as _engine are left as they are.
        /// </summary>
        private void Stop()
        {
            if (!_isRunning)
            {
                return;
            }
            _isRunning = false;
            if (_running != null)
            {
                // Drains the list front to back: each action gets OnStop, then Dispose, is
                // removed, and is then handed to PushStroyAction.
                while (_running.Count > 0)
                {
                    StoryAction storyAction = _running[0];
                    storyAction.OnStop(this);
                    storyAction.Dispose();
                    _running.RemoveAt(0);
                    StoryAction.PushStroyAction(ref storyAction);
                }
            }
            _instruction = null;
            // With the handler cleared, a later Release does not call ExitStory again.
            StoryHandler = null;
            _scriptEnd = true;
            _engine = null;
            _template = null;
        }

        /// <summary>
        /// Consumes events from the front of the engine's list until it reaches a blocking one.
        /// Nulls are skipped. A Wait is started and returned as the new blocker. A TalkEnd is
        /// started, passed to PushStroyAction, and ends the scan with null. Any other action is
        /// added to _running and started. Example: events [A, B, Wait, C] start A and B side by
        /// side, return the Wait and leave C queued. Exceptions are logged and give null, and later
        /// events stay queued.
        /// </summary>
        private Wait NextInstruction()
        {
            try
            {
                while (_engine.Events.Count > 0)
                {
                    StoryAction action = _engine.Events[0];
                    _engine.Events.RemoveAt(0);
                    if (action == null)
                    {
                        continue;
                    }
                    if (action is Wait)
                    {
                        action.OnStart(this);
                        return action as Wait;
                    }
                    if (action is TalkEnd)
                    {
                        action.OnStart(this);
                        StoryAction.PushStroyAction(ref action);
                        break;
                    }
                    _running.Add(action);
                    action.OnStart(this);
                }
            }
            catch (Exception e)
            {
                Debugger.Log(_classTag + "nextInstruction = null " + e.Message);
            }
            return null;
        }

        public void Update()
        {
            if (!_isRunning)
            {
                return;
            }
            // With no engine there is nothing to pull, so playback stops.
            if (_engine == null)
            {
                Stop();
                return;
            }
            if (_instruction != null)
            {
                _instruction.OnUpdate(this);
                // When the blocker ends, it is stopped and passed to PushStroyAction. The next
                // blocker replaces it in the same frame, and the actions queued before that
                // blocker start too.
                if (_instruction.IsEnd())
                {
                    _instruction.OnStop(this);
                    StoryAction instruction = _instruction;
                    StoryAction.PushStroyAction(ref instruction);
                    _instruction = NextInstruction();
                }
            }
            else
            {
                _instruction = NextInstruction();
                // Stops only when nothing blocks, nothing runs side by side and no events remain.
                // After a TalkEnd break that leaves events queued, playback continues.
                if (_instruction == null && _running.Count == 0 && (_engine == null || _engine.Events.Count == 0))
                {
                    Stop();
                }
            }
            if (_running == null || _running.Count == 0)
            {
                return;
            }
            // Iterates backwards so that RemoveAt(i) does not shift entries still to be visited.
            for (int i = _running.Count - 1; i >= 0; i--)
            {
                StoryAction storyAction = _running[i];
                storyAction.OnUpdate(this);
                if (!storyAction.IsEnd())
                {
                    continue;
                }
                storyAction.OnStop(this);
                _running.RemoveAt(i);
                StoryAction.PushStroyAction(ref storyAction);
            }
        }

        /// <summary>
        /// Write-only. It must be set before EnterStory, because StoryEngine passes _engine to Lua
        /// and Update stops at once while it is null.
        /// </summary>
        public StoryEngineBase Engine
        {
            set
            {
                _engine = value;
            }
        }

        /// <summary>
        /// Passing true marks the script as running, so GetStoryIsRunnting then returns true.
        /// </summary>
        public void SetScriptState(bool flag)
        {
            _scriptEnd = !flag;
        }

        public void Dispose()
        {
            Stop();
        }

        /// <summary>
        /// When a handler is attached, this marks the script ended, lets the handler exit the story
        /// and resets Time.timeScale to 1. Passing false for cleanState keeps the script name, so
        /// GetScript and isDoingStory still see it.
        /// </summary>
        public void Release(bool cleanState = true)
        {
            if (StoryHandler != null)
            {
                SetScriptState(false);
                StoryHandler.ExitStory();
                Time.timeScale = 1f;
            }
            if (cleanState)
            {
                _luaFunc = string.Empty;
            }
        }

        public string GetScript()
        {
            return _luaFunc;
        }

        /// <summary>
        /// Compares only the part after the first '/'. For example, "city/test" becomes "test".
        /// With no '/', IndexOf gives -1 and the whole name is compared.
        /// </summary>
        public bool isDoingStory(string luaName)
        {
            if (_luaFunc != null)
            {
                string text = _luaFunc.Substring(_luaFunc.IndexOf('/') + 1);
                if (text.Equals(luaName))
                {
                    return true;
                }
            }
            return false;
        }

        public int GetRunningActionCount()
        {
            return _running.Count;
        }

        /// <summary>
        /// Debug-only buttons at fixed screen positions that launch test scripts. The third button
        /// does nothing while ProjectSetting.IsStartWithBattleRun is set.
        /// </summary>
        private void OnGUI()
        {
            if (!isDebug)
            {
                return;
            }
            if (GUI.Button(new Rect(0f, 500f, 70f, 20f), "CityLua"))
            {
                TaskLuaStory taskLuaStory = new TaskLuaStory("test");
                taskLuaStory.StartStory(null);
            }
            if (GUI.Button(new Rect(0f, 540f, 70f, 20f), "BattleLua"))
            {
                _luaFunc = string.Empty;
                TianyuBattle.Instance.DoScriptEvent("test");
            }
            if (GUI.Button(new Rect(0f, 580f, 70f, 20f), "Newbee") && !ProjectSetting.IsStartWithBattleRun)
            {
                luaFunction.Instance.doLuaFunction("TestNoviceGuide");
            }
        }

        private void OnDestroy()
        {
            Dispose();
        }

        /// <summary>
        /// Reports the script flag set through SetScriptState, which can differ from the playback
        /// flag returned by GetStoryIsRunnting1.
        /// </summary>
        public bool GetStoryIsRunnting()
        {
            return !_scriptEnd;
        }

        /// <summary>
        /// Playback flag, true between Start and Stop. StoryManager.StartStory checks it before
        /// starting a story.
        /// </summary>
        public bool GetStoryIsRunnting1()
        {
            return _isRunning;
        }
    }
}
