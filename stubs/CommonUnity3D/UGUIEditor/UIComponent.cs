// Stand-in for the UI library's CommonUnity3D.UGUIEditor.UIComponent and UILayout: an editor-made node with an edit name, a layout (fill/image) and clone.
using System;
using System.Collections.Generic;
using CommonUI.Data;
using CommonUI.Gemo;
using CommonUnity3D.UGUI;
using UnityEngine;

namespace CommonUnity3D.UGUIEditor
{
    public static class MFUIConst
    {
        public const string Sheet = "UESheet";
    }

    /// <summary>How a node's background is drawn: a fill colour or an image with a style.</summary>
    public class UILayout
    {
        public enum AnchorH { Left = 1, Center = 2, Right = 3 }

        public UILayoutStyle Style { get; private set; }
        public CommonUI.Display.Image Image { get; private set; }
        public int ClipSize { get; private set; }
        public Rectangle2D Clip { get; private set; }
        public Color FillColor { get; private set; }
        public Color BorderColor { get; private set; }
        /// <summary>The node tree a parsed layout file holds.</summary>
        public UIComponent UI { get; set; }

        public static UILayout CreateUILayoutImage(UILayoutStyle style, CommonUI.Display.Image image, int clipsize = 0, Rectangle2D clip = null)
        {
            return new UILayout { Style = style, Image = image, ClipSize = clipsize, Clip = clip };
        }

        internal void SetImage(UILayoutStyle style, CommonUI.Display.Image image)
        {
            Style = style;
            Image = image;
        }

        public static UILayout CreateUILayoutColor(Color fill, Color border)
        {
            return new UILayout { Style = UILayoutStyle.COLOR, FillColor = fill, BorderColor = border };
        }
    }

    public class UIComponent : DisplayNode
    {
        public UIComponent() : this("UIComponent") { }
        public UIComponent(string name) : base(name)
        {
            EditName = name;
        }

        /// <summary>The name the layout editor gave the node; screens look nodes up by it.</summary>
        public string EditName { get; set; }
        public virtual UILayout Layout { get; set; }
        public string EditType { get { return GetType().Name; } }
        /// <summary>The component drawing the node's layout.</summary>
        public UILayoutGraphics Graphics { get { return UnityObject.GetComponent<UILayoutGraphics>() ?? UnityObject.AddComponent<UILayoutGraphics>(); } }
        public string getType() { return GetType().Name; }

        public T FindChildByEditName<T>(string name, bool recursive) where T : UIComponent
        {
            Queue<DisplayNode> open = new Queue<DisplayNode>(GetChilden());
            while (open.Count > 0)
            {
                DisplayNode n = open.Dequeue();
                UIComponent c = n as UIComponent;
                if (c != null && c.EditName == name && c is T t) return t;
                if (recursive) foreach (DisplayNode k in n.GetChilden()) open.Enqueue(k);
            }
            return null;
        }

        public UIComponent FindChildByEditName(string name, bool recursive)
        {
            return FindChildByEditName<UIComponent>(name, recursive);
        }

        /// <summary>A deep copy: same type, edit name, size, place, visibility, layout and widget state, with copies of the children.</summary>
        public virtual UIComponent Clone()
        {
            UIComponent copy = (UIComponent)Activator.CreateInstance(GetType(), true);
            copy.EditName = EditName;
            copy.Name = Name;
            copy.Size2D = Size2D;
            copy.Position2D = Position2D;
            copy.Visible = Visible;
            copy.Enable = Enable;
            copy.EnableChildren = EnableChildren;
            copy.Layout = Layout;
            copy.CopyState(this);
            foreach (DisplayNode child in GetChilden())
            {
                UIComponent uc = child as UIComponent;
                if (uc != null) copy.AddChild(uc.Clone());
            }
            return copy;
        }

        /// <summary>Widgets copy their own state (text, check) here.</summary>
        protected virtual void CopyState(UIComponent source) { }

        /// <summary>Loads the images the layout names and fits the node to them (sizes come from the layout file here).</summary>
        public void LoadImageAndResize()
        {
            foreach (DisplayNode child in GetChilden())
            {
                UIComponent uc = child as UIComponent;
                if (uc != null) uc.LoadImageAndResize();
            }
        }

        public void setLocalPaddingToChildren() { }
        public void setInParentHierarchy() { }

        /// <summary>Makes this node a layout root: centred on its parent, at its own size.</summary>
        public void initRootDisplayNodeUGUI()
        {
            Transform.anchorMin = new Vector2(0.5f, 0.5f);
            Transform.anchorMax = new Vector2(0.5f, 0.5f);
            Transform.pivot = new Vector2(0.5f, 0.5f);
        }
    }
}

namespace CommonUnity3D.UGUIEditor
{
    /// <summary>The component that draws a node's layout (fill colour or image); nothing draws here.</summary>
    public class UILayoutGraphics : UnityEngine.UI.Image
    {
        public UILayout Layout { get; set; }
        /// <summary>Whether the layout (fill or image) shows; off leaves only the image settings (fill amount …).</summary>
        public bool IsShowUILayout { get; set; } = true;
    }
}
