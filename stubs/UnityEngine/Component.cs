// Stand-in for UnityEngine.Component, Behaviour and MonoBehaviour: components, coroutines and Invoke on the frame loop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public override string name { get { return gameObject != null ? gameObject.name : base.name; } set { if (gameObject != null) gameObject.name = value; else base.name = value; } }
        public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
        public bool CompareTag(string t) { return gameObject.CompareTag(t); }

        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
        public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
        public Component GetComponent(string type) { return gameObject.GetComponent(type); }
        public T[] GetComponents<T>() { return gameObject.GetComponents<T>(); }
        public T GetComponentInChildren<T>() { return gameObject.GetComponentInChildren<T>(); }
        public T GetComponentInChildren<T>(bool includeInactive) { return gameObject.GetComponentInChildren<T>(includeInactive); }
        public T GetComponentInParent<T>() { return gameObject.GetComponentInParent<T>(); }
        public T[] GetComponentsInChildren<T>() { return gameObject.GetComponentsInChildren<T>(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return gameObject.GetComponentsInChildren<T>(includeInactive); }
        public void SendMessage(string methodName) { gameObject.SendMessage(methodName); }
        public void SendMessage(string methodName, object value) { gameObject.SendMessage(methodName, value); }

        internal virtual Component CloneFor(GameObject owner)
        {
            // Unlike Unity's Instantiate, which copies only serialized fields, this copy starts
            // with every field of the original copied shallowly; only fields holding a List<> get
            // lists of their own, so arrays and other objects held in fields start out shared with
            // the original.
            Component copy = (Component)MemberwiseClone();
            copy.destroyed = false;
            // as Unity's Instantiate gives each copy its own values: the copy's lists are its own (holding the original's items)
            for (Type t = GetType(); t != typeof(Component); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (f.GetValue(this) is IList list && list.GetType().IsGenericType && list.GetType().GetGenericTypeDefinition() == typeof(List<>)) f.SetValue(copy, Activator.CreateInstance(list.GetType(), list));
            owner.Attach(copy);
            return copy;
        }
        internal override void OnDestroyObject()
        {
            EngineLoop.Removed(this);
            gameObject?.components.Remove(this);
            base.OnDestroyObject();
        }
            public Component GetComponentInParent(Type type) { return gameObject.GetComponentInParent(type); }
            public Component[] GetComponentsInChildren(Type type) { return gameObject.GetComponentsInChildren(type); }
        public Component[] GetComponentsInChildren(Type type, bool includeInactive) { return gameObject.GetComponentsInChildren(type, includeInactive); }
    }

    public class Behaviour : Component
    {
        private bool enabledValue = true;
        public bool enabled
        {
            get { return enabledValue; }
            set { if (enabledValue == value) return; enabledValue = value; EngineLoop.EnabledChanged(this, value); }
        }
        public bool isActiveAndEnabled { get { return enabledValue && gameObject.activeInHierarchy; } }
    }

    public class MonoBehaviour : Behaviour
    {
        public static void print(object message) { Debug.Log(message); }

        public Coroutine StartCoroutine(IEnumerator routine) { return EngineLoop.StartCoroutine(this, routine); }
        public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }
        public Coroutine StartCoroutine(string methodName, object value)
        {
            return StartCoroutine((IEnumerator)EngineLoop.Invoke(this, methodName, value));
        }
        public void StopCoroutine(Coroutine routine) { EngineLoop.StopCoroutine(this, routine); }
        public void StopCoroutine(IEnumerator routine) { EngineLoop.StopCoroutine(this, routine); }
        public void StopCoroutine(string methodName) { EngineLoop.StopCoroutine(this, methodName); }
        public void StopAllCoroutines() { EngineLoop.StopCoroutine(this, (object)null); }

        public void Invoke(string methodName, float time) { EngineLoop.Later(time, () => EngineLoop.Invoke(this, methodName, null), this, methodName); }
        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            EngineLoop.Later(time, () => { EngineLoop.Invoke(this, methodName, null); InvokeRepeating(methodName, repeatRate, repeatRate); }, this, methodName);
        }
        public void CancelInvoke() { EngineLoop.CancelLater(this, null); }
        public void CancelInvoke(string methodName) { EngineLoop.CancelLater(this, methodName); }
        public bool IsInvoking(string methodName) { return EngineLoop.IsLater(this, methodName); }
    }
}
