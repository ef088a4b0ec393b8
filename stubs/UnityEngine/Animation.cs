// Stand-in for UnityEngine.Animator, Animation, AnimationClip/AnimationState and WrapMode: clip and state bookkeeping timed on the frame loop, nothing moves.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum WrapMode { Once = 1, Loop = 2, PingPong = 4, Default = 0, ClampForever = 8, Clamp = 1 }
    public enum PlayMode { StopSameLayer = 0, StopAll = 4 }
    public enum QueueMode { CompleteOthers = 0, PlayNow = 2 }
    public enum AnimationCullingType { AlwaysAnimate = 0, BasedOnRenderers = 1 }

    public class AnimationClip : Object
    {
        public float length { get; set; } = 1f;
        public float frameRate { get; set; } = 30f;
        public WrapMode wrapMode { get; set; }
        public bool legacy { get; set; } = true;
    }

    public class AnimationState
    {
        public AnimationClip clip { get; internal set; }
        public string name { get; set; }
        public bool enabled { get; set; }
        public float time { get; set; }
        public float speed { get; set; } = 1f;
        public float weight { get; set; }
        public float length { get { return clip != null ? clip.length : 0f; } }
        public float normalizedTime { get { return length > 0f ? time / length : 0f; } set { time = value * length; } }
        public WrapMode wrapMode { get; set; }
        public int layer { get; set; }
    }

    /// <summary>The legacy animation player: a named clip plays, its time advances each frame, a Once clip stops at its end.</summary>
    public class Animation : Behaviour, IEnumerable
    {
        private readonly List<AnimationState> states = new List<AnimationState>();
        public AnimationClip clip { get; set; }
        public bool playAutomatically { get; set; } = true;
        public WrapMode wrapMode { get; set; }
        public AnimationCullingType cullingType { get; set; }

        public AnimationState this[string name] { get { return states.Find(s => s.name == name); } }
        public int GetClipCount() { return states.Count; }
        public AnimationClip GetClip(string name) { AnimationState s = this[name]; return s != null ? s.clip : null; }
        public void AddClip(AnimationClip c, string newName)
        {
            RemoveClip(newName);
            states.Add(new AnimationState { clip = c, name = newName, wrapMode = c.wrapMode });
        }
        public void RemoveClip(string name) { states.RemoveAll(s => s.name == name); }
        public bool isPlaying { get { return states.Exists(s => s.enabled); } }
        public bool IsPlaying(string name) { AnimationState s = this[name]; return s != null && s.enabled; }

        public bool Play() { return clip != null ? Play(clip.name) : states.Count > 0 && Play(states[0].name); }
        public bool Play(string name) { return Play(name, PlayMode.StopSameLayer); }
        /// <summary>
        /// PlayMode is ignored here: every other state is disabled whatever its layer, whereas
        /// Unity's StopSameLayer stops only states on the same layer as the one played.
        /// </summary>
        public bool Play(string name, PlayMode mode)
        {
            AnimationState s = this[name];
            if (s == null) return false;
            foreach (AnimationState o in states) if (o != s) o.enabled = false;
            s.enabled = true; s.time = 0f; s.weight = 1f;
            return true;
        }
        public bool Play(PlayMode mode) { return Play(); }
        /// <summary>
        /// No fade happens in this stub: the clip starts at once at full weight, unlike Unity,
        /// which blends it in over fadeLength.
        /// </summary>
        public void CrossFade(string name) { Play(name); }
        public void CrossFade(string name, float fadeLength) { Play(name); }
        public void CrossFade(string name, float fadeLength, PlayMode mode) { Play(name); }
        /// <summary>
        /// The clip starts at once and the clip's own state is returned, whereas Unity queues the
        /// clip to start only after the others finish.
        /// </summary>
        public AnimationState PlayQueued(string name) { Play(name); return this[name]; }
        public AnimationState PlayQueued(string name, QueueMode queue) { Play(name); return this[name]; }
        public void Stop() { foreach (AnimationState s in states) { s.enabled = false; s.time = 0f; } }
        public void Stop(string name) { AnimationState s = this[name]; if (s != null) { s.enabled = false; s.time = 0f; } }
        public void Rewind() { foreach (AnimationState s in states) s.time = 0f; }
        public void Rewind(string name) { AnimationState s = this[name]; if (s != null) s.time = 0f; }
        public void Sample() { }
        public IEnumerator GetEnumerator() { return states.ToArray().GetEnumerator(); }

        private void Update()
        {
            foreach (AnimationState s in states)
            {
                if (!s.enabled) continue;
                s.time += Time.deltaTime * s.speed;
                WrapMode m = s.wrapMode != WrapMode.Default ? s.wrapMode : wrapMode;
                if (s.time >= s.length && (m == WrapMode.Once || m == WrapMode.Default)) { s.enabled = false; s.time = 0f; }
            }
        }
    }

    public class RuntimeAnimatorController : Object
    {
        public AnimationClip[] animationClips { get; set; } = new AnimationClip[0];
    }

    public struct AnimatorStateInfo
    {
        internal int hash;
        internal float time, len;
        public int fullPathHash { get { return hash; } }
        /// <summary>
        /// All three hashes hold the one hash Play was given, whereas in Unity the full path hash
        /// includes the layer name, so IsName with a "Layer.State" path fails here.
        /// </summary>
        public int shortNameHash { get { return hash; } }
        public int nameHash { get { return hash; } }
        public float normalizedTime { get { return len > 0f ? time / len : 1f; } }
        public float length { get { return len; } }
        public bool IsName(string name) { return Animator.StringToHash(name) == hash; }
    }

    /// <summary>The state machine player: the named state plays from its start; parameters are kept by name.</summary>
    public class Animator : Behaviour
    {
        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>();
        private AnimatorStateInfo current;
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public float speed { get; set; } = 1f;
        public bool applyRootMotion { get; set; }
        public AnimatorCullingMode cullingMode { get; set; }

        /// <summary>
        /// Built on string.GetHashCode, so these numbers differ from the hashes Unity gives for the
        /// same names.
        /// </summary>
        public static int StringToHash(string name) { return name == null ? 0 : name.GetHashCode(); }
        public void Play(string stateName) { Play(stateName, -1, 0f); }
        public void Play(string stateName, int layer) { Play(stateName, layer, 0f); }
        public void Play(string stateName, int layer, float normalizedTime) { Play(StringToHash(stateName), layer, normalizedTime); }
        public void Play(int stateNameHash, int layer, float normalizedTime)
        {
            // The layer is ignored and the length is fixed at one second, so normalizedTime counts
            // seconds played times speed; Unity takes the length from the state's clip.
            current = new AnimatorStateInfo { hash = stateNameHash, len = 1f, time = normalizedTime };
        }
        public void CrossFade(string stateName, float transitionDuration) { Play(stateName); }
        public void CrossFade(string stateName, float transitionDuration, int layer) { Play(stateName, layer); }
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) { return current; }
        public void SetBool(string name, bool value) { parameters[name] = value; }
        public bool GetBool(string name) { object v; return parameters.TryGetValue(name, out v) && v is bool b && b; }
        public void SetInteger(string name, int value) { parameters[name] = value; }
        public int GetInteger(string name) { object v; return parameters.TryGetValue(name, out v) && v is int i ? i : 0; }
        public void SetFloat(string name, float value) { parameters[name] = value; }
        public float GetFloat(string name) { object v; return parameters.TryGetValue(name, out v) && v is float f ? f : 0f; }
        public void SetTrigger(string name) { parameters[name] = true; }
        public void ResetTrigger(string name) { parameters.Remove(name); }
        public void Rebind() { current = new AnimatorStateInfo(); }

        private void Update() { current.time += Time.deltaTime * speed; }
    
        public AnimatorTransitionInfo GetAnimatorTransitionInfo(int layerIndex) { return new AnimatorTransitionInfo(); }
    }

    /// <summary>A state-to-state blend; the stand-in never blends, so there is none in progress.</summary>
    public struct AnimatorTransitionInfo
    {
        public float normalizedTime { get { return 0f; } }
        public int nameHash { get { return 0; } }
    }

    public enum AnimatorCullingMode { AlwaysAnimate = 0, CullUpdateTransforms = 1, CullCompletely = 2 }

    /// <summary>A clip an animator plays and its weight (what an animation callback reports).</summary>
    public struct AnimationInfo
    {
        public AnimationClip clip { get; set; }
        public float weight { get; set; }
    }
}
