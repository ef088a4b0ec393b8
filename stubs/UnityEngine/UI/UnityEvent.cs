// Stand-in for UnityEngine.Events.UnityEvent: a listener list the UI widgets invoke.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public class UnityEventBase
    {
    }

    public class UnityEvent : UnityEventBase
    {
        private List<UnityAction> listeners = new List<UnityAction>();
        public void AddListener(UnityAction call) { listeners.Add(call); }
        public void RemoveListener(UnityAction call) { listeners.Remove(call); }
        public void RemoveAllListeners() { listeners.Clear(); }
        public void Invoke() { foreach (UnityAction a in listeners.ToArray()) a(); }

        /// <summary>The event of an instantiated copy: a listener on an object of the copied hierarchy calls that object's copy.</summary>
        internal UnityEvent CopyFor(Dictionary<Object, Object> copies)
        {
            UnityEvent copy = (UnityEvent)MemberwiseClone();
            // Listeners added by AddListener carry into the copy, retargeted to copied targets;
            // Unity's Instantiate copies only persistent listeners, not these.
            copy.listeners = listeners.ConvertAll(a => a.Target is Object o && copies.TryGetValue(o, out Object to) ? (UnityAction)Delegate.CreateDelegate(typeof(UnityAction), to, a.Method) : a);
            return copy;
        }
    }

    public class UnityEvent<T0> : UnityEventBase
    {
        private readonly List<UnityAction<T0>> listeners = new List<UnityAction<T0>>();
        public void AddListener(UnityAction<T0> call) { listeners.Add(call); }
        public void RemoveListener(UnityAction<T0> call) { listeners.Remove(call); }
        public void RemoveAllListeners() { listeners.Clear(); }
        public void Invoke(T0 arg0) { foreach (UnityAction<T0> a in listeners.ToArray()) a(arg0); }
    }
}
