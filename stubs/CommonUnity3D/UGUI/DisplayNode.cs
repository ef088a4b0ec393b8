// Stand-in for CommonUnity3D.UGUI.DisplayNode: the UI library's node, one GameObject with a RectTransform, wrapped with visibility, input, alpha and a click event.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

namespace CommonUnity3D.UGUI
{
    /// <summary>Links a GameObject back to the DisplayNode that wraps it.</summary>
    public class DisplayNodeBehaviour : MonoBehaviour, IPointerClickHandler, IPointerDownHandler, IPointerUpHandler, IDragHandler
    {
        public DisplayNode Node;
        /// <summary>Input switches live on the object, so every wrapper of it sees the same.</summary>
        public bool Enable = true;
        public bool EnableChildren = true;
        public void OnPointerClick(PointerEventData e) { if (Node != null) Node.DoPointerClick(e); }
        public void OnPointerDown(PointerEventData e) { if (Node != null && Node.event_PointerDown != null && Node.IsInteractive) Node.event_PointerDown(Node, e); }
        public void OnPointerUp(PointerEventData e) { if (Node != null && Node.event_PointerUp != null && Node.IsInteractive) Node.event_PointerUp(Node, e); }
        public void OnDrag(PointerEventData e) { if (Node != null && Node.event_PointerMove != null && Node.IsInteractive) Node.event_PointerMove(Node, e); }
    }

    public class DisplayNode : IDisposable
    {
        public delegate void PointerEventHandler(DisplayNode sender, PointerEventData e);

        public static int AliveCount { get; private set; }
        public static int RefCount { get; private set; }

        private readonly GameObject mGameObject;
        private readonly RectTransform mTransform;
        private readonly DisplayNodeBehaviour mBehaviour;
        private bool mDisposed;

        public PointerEventHandler event_PointerClick;
        public PointerEventHandler event_PointerDown;
        public PointerEventHandler event_PointerUp;
        public PointerEventHandler event_PointerMove;

        public object UserData { get; set; }
        public int UserTag { get; set; }
        public DisplayNode mFather;

        public DisplayNode(string name = "DisplayNode")
            : this(new GameObject(name).AddComponent<RectTransform>(), name)
        {
        }

        /// <summary>Wraps an existing object; the first wrapper made for an object is the one GetChilden returns.</summary>
        public DisplayNode(RectTransform transform, string name)
        {
            mTransform = transform;
            mGameObject = transform.gameObject;
            mGameObject.name = name;
            DisplayNodeBehaviour b = mGameObject.GetComponent<DisplayNodeBehaviour>();
            if (b == null) b = mGameObject.AddComponent<DisplayNodeBehaviour>();
            if (b.Node == null) b.Node = this;
            mBehaviour = b;
            AliveCount++;
            RefCount++;
        }

        /// <summary>The node that wraps an object, or null.</summary>
        public static DisplayNode AsDisplayNode(GameObject go)
        {
            if (go == null) return null;
            DisplayNodeBehaviour b = go.GetComponent<DisplayNodeBehaviour>();
            return b == null ? null : b.Node;
        }

        public GameObject UnityObject { get { return mGameObject; } }
        public GameObject gameObject { get { return mGameObject; } }
        public RectTransform Transform { get { return mTransform; } }
        public GameObject getGameObj() { return mGameObject; }
        public bool IsDispose { get { return mDisposed; } }

        public string Name { get { return mGameObject.name; } set { mGameObject.name = value; } }
        public string mDisplayName { get { return mGameObject.name; } }
        public string name { get { return Name; } set { Name = value; } }

        public virtual bool Visible
        {
            get { return mGameObject.activeSelf; }
            set { mGameObject.SetActive(value); }
        }
        public void setVisible(bool visible) { Visible = visible; }

        /// <summary>Whether this node itself takes pointer input.</summary>
        public bool Enable { get { return mBehaviour.Enable; } set { mBehaviour.Enable = value; } }
        /// <summary>Whether the nodes below this one take pointer input.</summary>
        public bool EnableChildren { get { return mBehaviour.EnableChildren; } set { mBehaviour.EnableChildren = value; } }
        /// <summary>True when the node and every node above it let input through and all are shown.</summary>
        public bool IsInteractive
        {
            get
            {
                if (!Enable || !mGameObject.activeInHierarchy) return false;
                for (DisplayNode p = Parent; p != null; p = p.Parent) if (!p.EnableChildren) return false;
                return true;
            }
            set { Enable = value; }
        }

        public float Alpha
        {
            get { CanvasGroup g = mGameObject.GetComponent<CanvasGroup>(); return g == null ? 1f : g.alpha; }
            set
            {
                CanvasGroup g = mGameObject.GetComponent<CanvasGroup>() ?? mGameObject.AddComponent<CanvasGroup>();
                g.alpha = Mathf.Clamp01(value);
            }
        }

        public Vector2 Size2D { get { return mTransform.sizeDelta; } set { mTransform.sizeDelta = value; } }
        public float Width { get { return Size2D.x; } set { Size2D = new Vector2(value, Size2D.y); } }
        public float Height { get { return Size2D.y; } set { Size2D = new Vector2(Size2D.x, value); } }

        /// <summary>Editor coordinates: x right, y down from the parent's origin.</summary>
        public Vector2 Position2D
        {
            get { Vector2 p = mTransform.anchoredPosition; return new Vector2(p.x, -p.y); }
            set { mTransform.anchoredPosition = new Vector2(value.x, -value.y); }
        }
        public float X { get { return Position2D.x; } set { Position2D = new Vector2(value, Position2D.y); } }
        public float Y { get { return Position2D.y; } set { Position2D = new Vector2(Position2D.x, value); } }

        public float width { get { return Size2D.x; } }
        public float height { get { return Size2D.y; } }

        public T AddComponent<T>() where T : Component { return mGameObject.AddComponent<T>(); }

        public Vector2 Scale
        {
            get { return new Vector2(mTransform.localScale.x, mTransform.localScale.y); }
            set { mTransform.localScale = new Vector3(value.x, value.y, 1f); }
        }

        public DisplayNode Parent
        {
            get { return mTransform.parent == null ? null : AsDisplayNode(mTransform.parent.gameObject); }
        }

        public virtual void AddChild(DisplayNode child)
        {
            child.mTransform.SetParent(mTransform, false);
        }

        public void AddChildAt(DisplayNode child, int index)
        {
            AddChild(child);
            child.mTransform.SetSiblingIndex(index);
        }

        public void RemoveChild(DisplayNode child, bool dispose)
        {
            if (child.mTransform.parent == mTransform) child.RemoveFromParent(dispose);
        }

        /// <summary>Detaches the node; with dispose its object is destroyed too.</summary>
        public void RemoveFromParent(bool dispose = false)
        {
            mTransform.SetParent(null, false);
            if (dispose) Dispose();
        }

        public int NumChildren { get { return GetChilden().Count; } }
        public DisplayNode GetChildAt(int index) { return GetChilden()[index]; }
        public void RemoveChildAt(int index, bool dispose = true) { GetChildAt(index).RemoveFromParent(dispose); }
        public void RemoveAllChildren(bool dispose = true) { foreach (DisplayNode c in GetChilden()) c.RemoveFromParent(dispose); }

        /// <summary>The direct child nodes, in sibling order.</summary>
        public List<DisplayNode> GetChilden()
        {
            List<DisplayNode> list = new List<DisplayNode>();
            foreach (Transform t in mTransform)
            {
                DisplayNode n = AsDisplayNode(t.gameObject);
                if (n != null) list.Add(n);
            }
            return list;
        }

        /// <summary>Finds a child node by object name; recursive searches the whole subtree breadth-first.</summary>
        public T FindChildByName<T>(string name, bool recursive) where T : DisplayNode
        {
            Queue<DisplayNode> open = new Queue<DisplayNode>(GetChilden());
            while (open.Count > 0)
            {
                DisplayNode n = open.Dequeue();
                if (n.Name == name && n is T t) return t;
                if (recursive) foreach (DisplayNode c in n.GetChilden()) open.Enqueue(c);
            }
            return null;
        }

        /// <summary>Makes the node fill the given father node.</summary>
        public void setFullFather(DisplayNode father)
        {
            mFather = father;
            father.AddChild(this);
            mTransform.anchorMin = Vector2.zero;
            mTransform.anchorMax = Vector2.one;
            mTransform.offsetMin = Vector2.zero;
            mTransform.offsetMax = Vector2.zero;
        }

        /// <summary>Destroys every node below this one.</summary>
        public void DestoryAll()
        {
            foreach (DisplayNode c in GetChilden()) c.Dispose();
            foreach (Transform t in mTransform) UnityEngine.Object.Destroy(t.gameObject);
        }

        internal void DoPointerClick(PointerEventData e)
        {
            if (event_PointerClick != null && IsInteractive) event_PointerClick(this, e);
        }

        /// <summary>A tap on the node, as the event system sends it: the click event runs when the node takes input.</summary>
        public void Click()
        {
            DoPointerClick(new PointerEventData(EventSystem.current));
        }

        public virtual void Dispose()
        {
            if (mDisposed) return;
            mDisposed = true;
            AliveCount--;
            OnDispose();
            event_PointerClick = null;
            event_PointerDown = null;
            event_PointerUp = null;
            event_PointerMove = null;
            UnityEngine.Object.Destroy(mGameObject);
        }

        protected virtual void OnDispose() { }
    
        // actions (CommonUnity3D.UGUIAction) and the per-frame hook, run by a DisplayNodeUpdater on the node's object
        private readonly List<CommonUnity3D.UGUIAction.IActionCompment> mActions = new List<CommonUnity3D.UGUIAction.IActionCompment>();
        public void AddAction(CommonUnity3D.UGUIAction.IActionCompment action)
        {
            if (mGameObject.GetComponent<CommonUnity3D.UGUIAction.DisplayNodeUpdater>() == null)
                mGameObject.AddComponent<CommonUnity3D.UGUIAction.DisplayNodeUpdater>().Node = this;
            mActions.Add(action);
            action.onStart(this);
        }
        public void RemoveAllAction(bool callback)
        {
            foreach (CommonUnity3D.UGUIAction.IActionCompment a in mActions.ToArray()) a.onStop(this, callback);
            mActions.Clear();
        }
        public int ActionCount { get { return mActions.Count; } }
        protected virtual void OnUpdate() { }
        internal void DoUpdate(float deltaTime)
        {
            foreach (CommonUnity3D.UGUIAction.IActionCompment a in mActions.ToArray())
            {
                a.onUpdate(this, deltaTime);
                if (a.IsEnd) { mActions.Remove(a); a.onStop(this, true); }
            }
            OnUpdate();
        }
            /// <summary>Place and size as one rectangle (x, y, width, height).</summary>
        public Rect Bounds2D
        {
            get { return new Rect(X, Y, Width, Height); }
            set { Position2D = new Vector2(value.x, value.y); Size2D = new Vector2(value.width, value.height); }
        }
    }
}
