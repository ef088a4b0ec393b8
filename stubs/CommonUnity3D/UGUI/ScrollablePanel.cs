// Stand-in for the UI library's scroll panels (CommonUnity3D.UGUI.ScrollablePanel, PagedScrollablePanel, PagedScrollableSnap): a content node moved by drags, in pages that snap.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

namespace CommonUnity3D.UGUI
{
    /// <summary>A node whose content node holds the scrolled children.</summary>
    public class ScrollablePanel : DisplayNode
    {
        public ScrollablePanel(string name) : base(name)
        {
            Container = new DisplayNode("container");
            AddChild(Container);
        }

        public DisplayNode Container { get; private set; }
        public Vector2 ContentSize { get { return Container.Size2D; } }
    }

    /// <summary>Pages side by side in the content; the snap docks the content on one page.</summary>
    public class PagedScrollablePanel : ScrollablePanel
    {
        public delegate void CreatePageItemHandler(int index, DisplayNode page);

        private readonly List<DisplayNode> mPages = new List<DisplayNode>();

        public PagedScrollablePanel(string name) : base(name)
        {
            ScrollSnap = UnityObject.AddComponent<PagedScrollableSnap>();
            ScrollSnap.Panel = this;
        }

        public PagedScrollableSnap ScrollSnap { get; private set; }
        public Vector2 PageSize { get; private set; }
        public int PageCount { get { return mPages.Count; } }
        public int CurrentPage { get { return ScrollSnap.CurrentScreen(); } }

        public void Initialize(DisplayNode[] pages, Vector2 pageSize)
        {
            Clear(pageSize);
            foreach (DisplayNode p in pages) AddPage(p);
            ScrollSnap.Reset();
        }

        /// <summary>Makes count empty pages and lets the handler fill each.</summary>
        public void Initialize(int count, Vector2 pageSize, CreatePageItemHandler create)
        {
            Clear(pageSize);
            for (int i = 0; i < count; i++)
            {
                DisplayNode p = new DisplayNode("page" + i);
                AddPage(p);
                if (create != null) create(i, p);
            }
            ScrollSnap.Reset();
        }

        public DisplayNode GetPage(int index) { return index >= 0 && index < mPages.Count ? mPages[index] : null; }
        public void GotoPage(int index) { ScrollSnap.SetPage(index); }

        private void Clear(Vector2 pageSize)
        {
            foreach (DisplayNode p in mPages) p.RemoveFromParent(true);
            mPages.Clear();
            PageSize = pageSize;
            Container.Size2D = Vector2.zero;
        }

        private void AddPage(DisplayNode page)
        {
            page.Size2D = PageSize;
            page.Position2D = new Vector2(mPages.Count * PageSize.x, 0);
            Container.AddChild(page);
            mPages.Add(page);
            Container.Size2D = new Vector2(mPages.Count * PageSize.x, PageSize.y);
        }
    }

    /// <summary>Drags move the content; on release it moves to the next or previous page when dragged past the threshold (a part of the page width), else back; each frame it eases toward the page and docks when near.</summary>
    public class PagedScrollableSnap : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
    {
        public float LerpSpeed = 10f;
        public float DockDistance = 1f;
        public float nextPageThreshold = 0.2f;

        internal PagedScrollablePanel Panel;
        private int mPage;
        private bool mDragging;
        private float mDragStartX;

        private float PageWidth { get { return Panel == null ? 0f : Panel.PageSize.x; } }
        private int Count { get { return Panel == null ? 0 : Panel.PageCount; } }
        private float ContentX
        {
            get { return Panel.Container.X; }
            set { Panel.Container.X = value; }
        }

        public int CurrentScreen() { return mPage; }

        public void Reset()
        {
            mPage = 0;
            if (Panel != null) ContentX = 0;
        }

        public void SetPage(int page)
        {
            mPage = Mathf.Clamp(page, 0, Mathf.Max(0, Count - 1));
        }

        public void NextScreen() { SetPage(mPage + 1); }
        public void PreviousScreen() { SetPage(mPage - 1); }

        public void OnBeginDrag(PointerEventData e)
        {
            mDragging = true;
            mDragStartX = ContentX;
        }

        public void OnDrag(PointerEventData e)
        {
            if (mDragging) ContentX += e.delta.x;
        }

        public void OnEndDrag(PointerEventData e)
        {
            mDragging = false;
            float moved = ContentX - mDragStartX;
            if (moved < -nextPageThreshold * PageWidth) NextScreen();
            else if (moved > nextPageThreshold * PageWidth) PreviousScreen();
        }

        private void Update()
        {
            if (Panel == null || mDragging) return;
            float target = -mPage * PageWidth;
            float x = ContentX;
            if (Mathf.Abs(target - x) <= DockDistance) ContentX = target;
            else ContentX = Mathf.Lerp(x, target, Mathf.Clamp01(LerpSpeed * Time.deltaTime));
        }
    }
}
