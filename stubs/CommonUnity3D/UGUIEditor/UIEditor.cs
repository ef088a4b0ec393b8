// Stand-in for the UI library's layout editor runtime (CommonUnity3D.UGUIEditor.UIEditor, UILayoutBuilderMultiThread, UIAtlasBuilder): reads *.gui.xml layouts and builds their node trees.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using CommonUI_Unity3D.Impl;
using CommonUnity3D.UGUI;
using UnityEngine;

namespace CommonUnity3D.UGUIEditor
{
    /// <summary>
    /// A parsed layout file. The layout format: each element names a widget class of
    /// CommonUnity3D.UGUIEditor.UI (UERoot, UECanvas, UELabel …); attribute name is its edit name,
    /// x/y/w/h its place and size, text its text, visible="false" hides it, checked="true" checks it.
    /// </summary>
    public class UIComponentMeta
    {
        public string Path { get; private set; }
        public XElement Root { get; private set; }
        public UIComponentMeta(string path, XElement root) { Path = path; Root = root; }
    }

    public class UIEditor
    {
        /// <summary>Makes the component for a layout element type; null falls back to the standard widget.</summary>
        public delegate UIComponent UIComponentCreater(string typeName);

        private static readonly Dictionary<string, UIComponentMeta> metas = new Dictionary<string, UIComponentMeta>();
        private static MonoBehaviour runner;

        protected ImportATScope importATScope = new ImportATScope();

        /// <summary>Reads (once) the layout file at a path under the UI data folder.</summary>
        public UIComponentMeta GetUIMeta(string path)
        {
            UIComponentMeta meta;
            if (metas.TryGetValue(path, out meta)) return meta;
            string full = UnityDriver.FullPath(path);
            if (!File.Exists(full)) throw new FileNotFoundException("layout not found: " + path, full);
            meta = new UIComponentMeta(path, XDocument.Load(full).Root);
            metas[path] = meta;
            return meta;
        }

        public UIComponent CreateFromMeta(UIComponentMeta meta, UIComponentCreater createFunc)
        {
            return Build(meta.Root, createFunc);
        }

        internal static UIComponent Build(XElement e, UIComponentCreater createFunc)
        {
            string type = e.Name.LocalName;
            UIComponent c = createFunc != null ? createFunc(type) : null;
            if (c == null)
            {
                Type t = typeof(UIEditor).Assembly.GetType("CommonUnity3D.UGUIEditor.UI." + type);
                if (t == null || !typeof(UIComponent).IsAssignableFrom(t)) throw new InvalidDataException("unknown layout widget " + type);
                c = (UIComponent)Activator.CreateInstance(t);
            }
            string name = (string)e.Attribute("name") ?? type;
            c.EditName = name;
            c.Name = name;
            c.Size2D = new Vector2(Num(e, "w", c.Size2D.x), Num(e, "h", c.Size2D.y));
            c.Position2D = new Vector2(Num(e, "x", 0), Num(e, "y", 0));
            if ((string)e.Attribute("visible") == "false") c.Visible = false;
            UI.UETextComponent text = c as UI.UETextComponent;
            if (text != null && e.Attribute("text") != null) text.Text = (string)e.Attribute("text");
            UI.UEButton button = c as UI.UEButton;
            if (button != null && (string)e.Attribute("checked") == "true") button.IsChecked = true;
            foreach (XElement child in e.Elements()) c.AddChild(Build(child, createFunc));
            return c;
        }

        private static float Num(XElement e, string attr, float dflt)
        {
            string v = (string)e.Attribute(attr);
            return v == null ? dflt : float.Parse(v, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>Runs a coroutine on the editor's runner object.</summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (runner == null)
            {
                GameObject go = new GameObject("UIEditorRunner");
                UnityEngine.Object.DontDestroyOnLoad(go);
                runner = go.AddComponent<MonoBehaviour>();
            }
            return runner.StartCoroutine(routine);
        }
    }

    public class UILayoutBuilderMultiThread
    {
        /// <summary>Parses a layout file into a layout whose UI is the built node tree.</summary>
        public UILayout LoadXmlContent(string file, UIEditor.UIComponentCreater createFunc)
        {
            UIEditor editor = new UIEditor();
            UILayout layout = new UILayout();
            layout.UI = editor.CreateFromMeta(editor.GetUIMeta(file), createFunc);
            return layout;
        }
    }

    public static class UIAtlasBuilder
    {
        /// <summary>Images come in whole (no atlas packing here), so nothing needs refreshing.</summary>
        public static void RefreshImage(UILayout layout) { }

        /// <summary>Fetches an image by url (a UI data path here), fills the layout with it and hands the layout on, one frame later.</summary>
        public static IEnumerator downLoadImgToUILayout(string url, UILayout childLayout, Action<UILayout> callback)
        {
            yield return null;
            CommonUI.Display.Image img = FW.UI.getImageFromUri(url) ?? FW.UI.appendImage(url, 1, 1);
            childLayout.SetImage(CommonUI.Data.UILayoutStyle.IMAGE, img);
            if (callback != null) callback(childLayout);
        }
    }
}
