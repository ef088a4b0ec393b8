// Stand-in for UnityEngine.GameObject: a named node holding components, found by name or path.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        private static readonly List<GameObject> roots = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        internal bool keepOnLoad;
        private bool activeSelfValue = true;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, new Type[0]) { }
        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            transform = components != null && Array.IndexOf(components, typeof(RectTransform)) >= 0 ? new RectTransform() : new Transform();
            Attach(transform);
            roots.Add(this);
            foreach (Type t in components) if (!typeof(Transform).IsAssignableFrom(t)) AddComponent(t);
        }

        public Transform transform { get; private set; }
        public GameObject gameObject { get { return this; } }
        /// <summary>
        /// Any int is kept here; Unity accepts only layers 0 to 31 and logs an error otherwise.
        /// </summary>
        public int layer { get; set; }
        public string tag { get; set; } = "Untagged";
        public bool isStatic { get; set; }
        /// <summary>Objects kept on load are in the "DontDestroyOnLoad" scene, as in Unity; the rest in the active one.</summary>
        public SceneManagement.Scene scene { get { return transform.root.gameObject.keepOnLoad ? new SceneManagement.Scene { name = "DontDestroyOnLoad", buildIndex = -1 } : SceneManagement.SceneManager.GetActiveScene(); } }
        public bool activeSelf { get { return activeSelfValue; } }
        public bool activeInHierarchy
        {
            get { return activeSelfValue && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }
        public bool CompareTag(string t) { return tag == t; }

        public void SetActive(bool value)
        {
            if (activeSelfValue == value) return;
            bool was = activeInHierarchy;
            activeSelfValue = value;
            if (was != activeInHierarchy) EngineLoop.ActiveChanged(this, !was);
        }

        internal void Attach(Component c)
        {
            c.gameObject = this;
            components.Add(c);
        }

        internal static IEnumerable<GameObject> All()
        {
            foreach (GameObject root in roots.ToArray())
                foreach (GameObject go in root.SelfAndChildren()) yield return go;
        }
        internal IEnumerable<GameObject> SelfAndChildren()
        {
            yield return this;
            foreach (Transform child in transform.children.ToArray())
                foreach (GameObject go in child.gameObject.SelfAndChildren()) yield return go;
        }
        internal static void RootChanged(GameObject go, bool isRoot)
        {
            roots.Remove(go);
            if (isRoot) roots.Add(go);
        }
        internal static void UnloadScene(bool all = false)
        {
            foreach (GameObject root in roots.ToArray()) if (all || !root.keepOnLoad) DestroyImmediate(root);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(Type componentType)
        {
            if (componentType == typeof(RectTransform)) return ToRectTransform();
            Component c = (Component)Activator.CreateInstance(componentType, true);
            Attach(c);
            EngineLoop.Added(c);
            return c;
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public Component GetComponent(Type type)
        {
            foreach (Component c in components) if (type.IsInstanceOfType(c) && !c.destroyed) return c;
            return null;
        }
        public Component GetComponent(string type)
        {
            foreach (Component c in components) if (c.GetType().Name == type && !c.destroyed) return c;
            return null;
        }
        public T[] GetComponents<T>() { return GetComponentsInChildren<T>(true, false); }
        public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }
        public T GetComponentInChildren<T>(bool includeInactive)
        {
            T[] all = GetComponentsInChildren<T>(includeInactive);
            return all.Length > 0 ? all[0] : default(T);
        }
        public Component GetComponentInChildren(Type type)
        {
            foreach (GameObject go in SelfAndChildren())
                if (go.activeInHierarchy) { Component c = go.GetComponent(type); if (c != null) return c; }
            return null;
        }
        public T GetComponentInParent<T>()
        {
            for (Transform t = transform; t != null; t = t.parent)
            {
                T c = t.gameObject.GetComponent<T>();
                if (c != null) return c;
            }
            return default(T);
        }
        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return GetComponentsInChildren<T>(includeInactive, true); }
        private T[] GetComponentsInChildren<T>(bool includeInactive, bool children)
        {
            List<T> found = new List<T>();
            foreach (GameObject go in children ? SelfAndChildren() : new[] { this })
            {
                if (!includeInactive && !go.activeInHierarchy && go != this) continue;
                foreach (Component c in go.components) if (c is T t && !c.destroyed) found.Add(t);
            }
            return found.ToArray();
        }

        public void SendMessage(string methodName) { SendMessage(methodName, null); }
        /// <summary>
        /// A method that no component has is silently skipped here; Unity's SendMessage, which
        /// requires a receiver by default, logs an error when nothing handles the message.
        /// </summary>
        public void SendMessage(string methodName, object value)
        {
            foreach (Component c in components.ToArray()) EngineLoop.Invoke(c, methodName, value);
        }
        public void BroadcastMessage(string methodName, object value)
        {
            foreach (GameObject go in SelfAndChildren()) go.SendMessage(methodName, value);
        }

        /// <summary>Finds an active object by name, or by a path such as "/MFClientRoot/UICamera".</summary>
        public static GameObject Find(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            string[] parts = name.Trim('/').Split('/');
            foreach (GameObject root in roots.ToArray())
            {
                if (name.StartsWith("/") || parts.Length > 1)
                {
                    if (root.name != parts[0] || !root.activeInHierarchy) continue;
                    Transform t = parts.Length == 1 ? root.transform : root.transform.Find(string.Join("/", parts, 1, parts.Length - 1));
                    if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
                    continue;
                }
                foreach (GameObject go in root.SelfAndChildren()) if (go.name == name && go.activeInHierarchy) return go;
            }
            return null;
        }
        public static GameObject FindWithTag(string tag)
        {
            // Any string works as a tag here, and an unknown one simply finds nothing; Unity
            // reports an error for a tag not defined in the project, and its FindWithTag throws.
            foreach (GameObject go in All()) if (go.tag == tag && go.activeInHierarchy) return go;
            return null;
        }
        public static GameObject FindGameObjectWithTag(string tag) { return FindWithTag(tag); }

        internal GameObject Clone()
        {
            // As in Unity: the copy's components are woken only after every reference into the copied
            // hierarchy (fields naming its objects or components) points at the copy's counterpart.
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            List<Component> added = new List<Component>();
            GameObject copy = NewLike(this);
            copy.name = name + "(Clone)";
            CopyInto(copy, map, added);
            foreach (Component c in added) Remap(c, map);
            foreach (Component c in added) EngineLoop.Added(c);
            return copy;
        }
        private static GameObject NewLike(GameObject go)
        {
            GameObject copy = go.transform is RectTransform ? new GameObject(go.name, typeof(RectTransform)) : new GameObject(go.name);
            copy.layer = go.layer; copy.tag = go.tag; copy.activeSelfValue = go.activeSelfValue;
            if (go.transform is RectTransform r && copy.transform is RectTransform cr)
            {
                cr.sizeDelta = r.sizeDelta; cr.anchorMin = r.anchorMin; cr.anchorMax = r.anchorMax; cr.pivot = r.pivot;
            }
            return copy;
        }
        private void CopyInto(GameObject copy, Dictionary<Object, Object> map, List<Component> added)
        {
            map[this] = copy;
            map[transform] = copy.transform;
            copy.transform.localPosition = transform.localPosition;
            copy.transform.localRotation = transform.localRotation;
            copy.transform.localScale = transform.localScale;
            foreach (Component c in components)
            {
                if (c is Transform) continue;
                Component cc = c.CloneFor(copy);
                map[c] = cc;
                added.Add(cc);
            }
            foreach (Transform child in transform.children)
            {
                GameObject cg = NewLike(child.gameObject);
                cg.transform.SetParent(copy.transform, false);
                child.gameObject.CopyInto(cg, map, added);
            }
        }
        private static void Remap(Component c, Dictionary<Object, Object> map)
        {
            // Only a field that directly holds a copied object or component, a UnityEvent, or an
            // Object array is redirected; Unity's Instantiate also redirects such references
            // inside lists and nested serializable classes, which here keep pointing at the
            // original hierarchy.
            for (Type t = c.GetType(); t != null && t != typeof(MonoBehaviour) && t != typeof(Component); t = t.BaseType)
            {
                foreach (System.Reflection.FieldInfo f in t.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
                {
                    object v = f.GetValue(c);
                    Object mapped;
                    if (v is Object o && !ReferenceEquals(o, null) && map.TryGetValue(o, out mapped)) f.SetValue(c, mapped);
                    else if (v is Events.UnityEvent e) f.SetValue(c, e.CopyFor(map));
                    else if (v is Object[] arr)
                    {
                        Object[] copyArr = (Object[])arr.Clone();
                        bool changed = false;
                        for (int i = 0; i < copyArr.Length; i++)
                            if (!ReferenceEquals(copyArr[i], null) && map.TryGetValue(copyArr[i], out mapped)) { copyArr[i] = mapped; changed = true; }
                        if (changed) f.SetValue(c, copyArr);
                    }
                }
            }
        }

        internal override void OnDestroyObject()
        {
            foreach (Transform child in transform.children.ToArray()) child.gameObject.OnDestroyObject();
            foreach (Component c in components.ToArray()) if (!c.destroyed) c.OnDestroyObject();
            if (transform.parent != null) transform.parent.children.Remove(transform);
            roots.Remove(this);
            base.OnDestroyObject();
        }

        /// <summary>Adding a RectTransform replaces the plain Transform, keeping place, children and parent, as in Unity.</summary>
        private RectTransform ToRectTransform()
        {
            if (transform is RectTransform rt) return rt;
            Transform old = transform;
            RectTransform r = new RectTransform { localPosition = old.localPosition, localRotation = old.localRotation, localScale = old.localScale };
            components[components.IndexOf(old)] = r;
            r.gameObject = this;
            transform = r;
            Transform p = old.parent;
            foreach (Transform c in old.children.ToArray()) c.SetParent(r, false);
            if (p != null) { int i = old.GetSiblingIndex(); old.SetParent(null, false); r.SetParent(p, false); r.SetSiblingIndex(i); }
            return r;
        }
    
        public Component GetComponentInParent(Type type)
        {
            for (Transform t = transform; t != null; t = t.parent)
            {
                Component c = t.gameObject.GetComponent(type);
                if (c != null) return c;
            }
            return null;
        }
        public Component[] GetComponentsInChildren(Type type) { return GetComponentsInChildren(type, false); }
        public Component[] GetComponentsInChildren(Type type, bool includeInactive)
        {
            return Array.FindAll(GetComponentsInChildren<Component>(includeInactive), c => type.IsInstanceOfType(c));
        }
}
}
