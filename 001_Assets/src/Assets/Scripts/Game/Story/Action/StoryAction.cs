/*
 * Base class for story steps. It has empty lifecycle hooks, a completion flag and one object pool
 * per concrete type, so instances can be reused.
 */
using UnityEngine;

using CommonLang;
using System.Collections.Generic;

namespace Assets.Scripts.Game.Story.Action
{
    public class StoryAction
    {
        #region Function
        /// <summary>
        /// Keyed by the type's full name, so each concrete action class gets its own queue.
        /// </summary>
        static Dictionary<string, ObjectPool<StoryAction>> gActionPools = new Dictionary<string, ObjectPool<StoryAction>>();
        static public T PopStoryAction<T>() where T : StoryAction,new()
        {
            ObjectPool<StoryAction> p;
            if (!gActionPools.TryGetValue(typeof(T).ToString(),out p))
            {
                p = new ObjectPool<StoryAction>();
                gActionPools.Add(typeof(T).ToString(), p);
            }

            // An empty pool gets a fresh instance first, so Pop always returns an action, and
            // Reset clears _isEnded before it is handed out.
            if (p.Count() == 0)
            {
                p.Enqueue(new T() as StoryAction);
            }
            T act = p.Dequeue() as T;
            act.Reset();
            return act;
        }

        /// <summary>
        /// The action is filed under its runtime type, and the ref parameter nulls the caller's
        /// variable.
        /// </summary>
        static public void PushStroyAction(ref StoryAction act)
        {
            ObjectPool<StoryAction> p;
            if (!gActionPools.TryGetValue(act.GetType().ToString(), out p))
            {
                p = new ObjectPool<StoryAction>();
                gActionPools.Add(act.GetType().ToString(), p);
            }
            p.Enqueue(act);

            act = null;
        }

        protected bool _isEnded = false;

        public virtual void OnLoad(StoryPlayer sp) { }
        public virtual void OnUpdate(StoryPlayer sp) { }
        public virtual void OnStart(StoryPlayer sp) { }
        public virtual void OnStop(StoryPlayer sp) { }

        public virtual void SetComplete() { _isEnded = true; }

        public virtual void Reset() { _isEnded = false; }

        public virtual bool IsEnd() { return _isEnded; }
        #endregion

        /// <summary>
        /// Disposing only marks the step as complete.
        /// </summary>
        public virtual void Dispose()
        {
            SetComplete();
        }
    }    
}
