// Stand-in for Unity's player loop: calls Awake/OnEnable/Start/FixedUpdate (once a frame)/Update/LateUpdate/OnDisable/OnDestroy, steps coroutines and timers, loads scenes.
// The host (start/, tests) drives it with Step; SceneBuilder creates a loaded scene's root objects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public static class EngineLoop
    {
        private class State { public bool awoken, enabledCalled, started; }
        private class Timer { public float at; public Action action; public object owner; public string name; }

        private static readonly List<Behaviour> behaviours = new List<Behaviour>();
        private static readonly Dictionary<Behaviour, State> states = new Dictionary<Behaviour, State>();
        private static readonly List<Coroutine> coroutines = new List<Coroutine>();
        private static readonly List<Timer> timers = new List<Timer>();
        private static readonly List<Action> nextFrame = new List<Action>();
        private static readonly List<Object> destroying = new List<Object>();

        /// <summary>Creates the root objects of a scene the code loads (the scene files themselves are not part of the source).</summary>
        public static Action<string> SceneBuilder;

        /// <summary>Unity's main-thread context: work posted from other threads (socket callbacks) runs at the start of a frame.</summary>
        private class MainThreadContext : SynchronizationContext
        {
            public readonly List<Action> posted = new List<Action>();
            public override void Post(SendOrPostCallback d, object state) { lock (posted) posted.Add(() => d(state)); }
            /// <summary>
            /// Send runs the callback at once on whichever thread calls it; Unity's main-thread
            /// context, when called from another thread, queues the callback for the main thread
            /// and blocks until it has run.
            /// </summary>
            public override void Send(SendOrPostCallback d, object state) { d(state); }
        }
        private static readonly MainThreadContext context = new MainThreadContext();

        /// <summary>Makes the calling thread the main thread, as the player's own thread is.</summary>
        public static void Begin() { SynchronizationContext.SetSynchronizationContext(context); }

        public static void Step(float deltaTime)
        {
            Begin();
            Time.Advance(deltaTime);
            Action[] posted;
            lock (context.posted) { posted = context.posted.ToArray(); context.posted.Clear(); }
            foreach (Action a in posted) a();
            Action[] pending = nextFrame.ToArray();
            nextFrame.Clear();
            foreach (Action a in pending) a();
            foreach (Timer t in timers.ToArray())
                if (t.at <= Time.time && timers.Remove(t)) t.action();
            foreach (Behaviour b in behaviours.ToArray())
                if (Live(b) && !states[b].started) { states[b].started = true; Invoke(b, "Start", null); }
            // FixedUpdate runs exactly once each Step, whatever deltaTime is; Unity runs it zero
            // or more times a frame, once for each fixed timestep (Time.fixedDeltaTime) that has
            // passed.
            foreach (Behaviour b in behaviours.ToArray()) if (Live(b) && states[b].started) Invoke(b, "FixedUpdate", null);
            foreach (Behaviour b in behaviours.ToArray()) if (Live(b) && states[b].started) Invoke(b, "Update", null);
            StepCoroutines(false);
            foreach (Behaviour b in behaviours.ToArray()) if (Live(b) && states[b].started) Invoke(b, "LateUpdate", null);
            while (destroying.Count > 0) { Object o = destroying[0]; destroying.RemoveAt(0); Object.DestroyImmediate(o); }
            StepCoroutines(true);
        }

        public static void Run(int frames, float deltaTime)
        {
            for (int i = 0; i < frames; i++) Step(deltaTime);
        }

        /// <summary>Runs an action at the start of the next frame.</summary>
        public static void NextFrame(Action action) { nextFrame.Add(action); }

        /// <summary>Destroys an object after this frame's LateUpdate, as Unity's Destroy does.</summary>
        internal static void DestroyAtFrameEnd(Object obj) { destroying.Add(obj); }

        /// <summary>Ends the player as Unity does on quit: OnApplicationQuit (where Application.Quit hasn't sent it), then the scene's objects destroyed, then those kept on load.</summary>
        public static void End()
        {
            if (!Application.isQuitting) Application.Quit();
            GameObject.UnloadScene();
            GameObject.UnloadScene(true);
        }

        /// <summary>Sends OnApplicationQuit to every live component.</summary>
        public static void Quit()
        {
            foreach (Behaviour b in behaviours.ToArray()) if (!b.destroyed) Invoke(b, "OnApplicationQuit", null);
        }

        private static bool Live(Behaviour b) { return !b.destroyed && b.enabled && b.gameObject.activeInHierarchy; }

        internal static void Added(Component c)
        {
            if (!(c is Behaviour b)) return;
            behaviours.Add(b);
            states[b] = new State();
            if (b.gameObject.activeInHierarchy) Wake(b);
        }
        private static void Wake(Behaviour b)
        {
            State s = states[b];
            if (!s.awoken) { s.awoken = true; Invoke(b, "Awake", null); }
            if (!b.destroyed && b.enabled && !s.enabledCalled) { s.enabledCalled = true; Invoke(b, "OnEnable", null); }
        }
        internal static void Removed(Component c)
        {
            if (!(c is Behaviour b) || !states.ContainsKey(b)) return;
            State s = states[b];
            if (s.enabledCalled) Invoke(b, "OnDisable", null);
            if (s.awoken) Invoke(b, "OnDestroy", null);
            behaviours.Remove(b);
            states.Remove(b);
            coroutines.RemoveAll(co => co.owner == b);
            timers.RemoveAll(t => t.owner == b);
        }
        internal static void EnabledChanged(Behaviour b, bool value)
        {
            if (!states.TryGetValue(b, out State s) || !b.gameObject.activeInHierarchy) return;
            if (value) Wake(b);
            else if (s.enabledCalled) { s.enabledCalled = false; Invoke(b, "OnDisable", null); }
        }
        internal static void ActiveChanged(GameObject go, bool active)
        {
            foreach (GameObject g in go.SelfAndChildren())
                foreach (Component c in g.components.ToArray())
                {
                    if (!(c is Behaviour b) || !states.TryGetValue(b, out State s)) continue;
                    if (active && g.activeInHierarchy) Wake(b);
                    else if (!active && s.enabledCalled)
                    {
                        s.enabledCalled = false;
                        coroutines.RemoveAll(co => co.owner == b);
                        Invoke(b, "OnDisable", null);
                    }
                }
        }

        /// <summary>Calls a method by name on a component, as Unity's messages do; a missing method is no error.</summary>
        public static object Invoke(object target, string method, object arg)
        {
            for (Type t = target.GetType(); t != null && t != typeof(object); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name != method) continue;
                    ParameterInfo[] ps = m.GetParameters();
                    if (ps.Length > 1 || (ps.Length == 0 && arg != null)) continue;
                    try
                    {
                        return m.Invoke(target, ps.Length == 0 ? null : new[] { arg });
                    }
                    catch (TargetInvocationException e)
                    {
                        Debug.LogException(e.InnerException);
                        return null;
                    }
                }
            }
            return null;
        }

        internal static void Later(float delay, Action action, object owner = null, string name = null)
        {
            timers.Add(new Timer { at = Time.time + delay, action = action, owner = owner, name = name });
        }
        internal static void CancelLater(object owner, string name)
        {
            timers.RemoveAll(t => t.owner == owner && (name == null || t.name == name));
        }
        internal static bool IsLater(object owner, string name)
        {
            return timers.Exists(t => t.owner == owner && t.name == name);
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine == null) return null;
            Coroutine co = new Coroutine { owner = owner, routine = routine };
            co.stack.Push(routine);
            coroutines.Add(co);
            Advance(co);
            return co;
        }
        internal static void StopCoroutine(MonoBehaviour owner, object which)
        {
            foreach (Coroutine co in coroutines.ToArray())
            {
                if (co.owner != owner) continue;
                if (which == null || which == co || which == co.routine || (which is string s && co.routine.GetType().Name.Contains("<" + s + ">")))
                {
                    co.done = true;
                    coroutines.Remove(co);
                }
            }
        }

        private static void StepCoroutines(bool endOfFrame)
        {
            foreach (Coroutine co in coroutines.ToArray())
            {
                if (co.done || co.owner.destroyed) { coroutines.Remove(co); co.done = true; continue; }
                if ((co.waiting is WaitForEndOfFrame) != endOfFrame) continue;
                if (co.startedFrame == Time.frameCount && !(co.waiting is WaitForEndOfFrame)) continue;
                if (!Ready(co.waiting)) continue;
                Advance(co);
            }
        }
        private static bool Ready(object w)
        {
            switch (w)
            {
                case null: return true;
                case WaitForSeconds s: return Time.time >= s.until;
                case WaitForSecondsRealtime r: return Time.realtimeSinceStartup >= r.until;
                case CustomYieldInstruction c: return !c.keepWaiting;
                case AsyncOperation op: return op.isDone;
                case Coroutine inner: return inner.done;
                // WaitForFixedUpdate falls here, so a coroutine that yields it in one frame
                // resumes after the next frame's Update, as yield return null would; Unity resumes
                // it after the next FixedUpdate.
                default: return true;
            }
        }
        private static void Advance(Coroutine co)
        {
            co.startedFrame = Time.frameCount;
            while (co.stack.Count > 0)
            {
                IEnumerator top = co.stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); more = false; co.stack.Clear(); break; }
                if (!more) { co.stack.Pop(); continue; }
                object y = top.Current;
                if (y is IEnumerator nested) { co.stack.Push(nested); continue; }
                if (y is WaitForSeconds s) s.until = Time.time + s.seconds;
                if (y is WaitForSecondsRealtime r) r.until = Time.realtimeSinceStartup + r.seconds;
                co.waiting = y;
                return;
            }
            co.done = true;
            coroutines.Remove(co);
        }
    }

    public class YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal object waiting;
        internal bool done;
        internal int startedFrame;
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        internal float until;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class WaitForSecondsRealtime : CustomYieldInstruction
    {
        internal readonly float seconds;
        internal float until;
        public WaitForSecondsRealtime(float time) { seconds = time; }
        public override bool keepWaiting { get { return Time.realtimeSinceStartup < until; } }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }
    public sealed class WaitForFixedUpdate : YieldInstruction { }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public void Reset() { }
    }

    public sealed class WaitUntil : CustomYieldInstruction
    {
        private readonly Func<bool> predicate;
        public WaitUntil(Func<bool> predicate) { this.predicate = predicate; }
        public override bool keepWaiting { get { return !predicate(); } }
    }

    public sealed class WaitWhile : CustomYieldInstruction
    {
        private readonly Func<bool> predicate;
        public WaitWhile(Func<bool> predicate) { this.predicate = predicate; }
        public override bool keepWaiting { get { return predicate(); } }
    }

    public class AsyncOperation : YieldInstruction
    {
        private bool doneValue;
        public bool isDone { get { return doneValue; } }
        public float progress { get; protected internal set; }
        public bool allowSceneActivation { get; set; } = true;
        public int priority { get; set; }
        public event Action<AsyncOperation> completed;
        protected internal void Finish()
        {
            progress = 1f;
            doneValue = true;
            completed?.Invoke(this);
        }
    }
}
