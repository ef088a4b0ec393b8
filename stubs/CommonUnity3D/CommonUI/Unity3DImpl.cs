// Stand-in for the UI library's CommonUI_Unity3D.Impl: the Unity driver (data paths), Unity-backed images and the image registry FW.UI.
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace CommonUI_Unity3D.Impl
{
    /// <summary>The UI library's Unity driver: where layouts and images are read from. Partial: the MPQ updater factory lives with the MPQ stand-in.</summary>
    public partial class UnityDriver
    {
        private static UnityDriver instance;
        public static UnityDriver UnityInstance { get { return instance ?? (instance = new UnityDriver()); } }

        /// <summary>Folder the *.gui.xml layouts and UI images are read from.</summary>
        public static string DataPath { get; private set; } = "";
        public static void SetTestDataPath(string path) { DataPath = path ?? ""; }

        /// <summary>Whether image paths are redirected to the update folder (a start setting).</summary>
        public bool RedirectImage { get; set; }

        /// <summary>A path under the data folder (leading '/' ignored).</summary>
        public static string FullPath(string file)
        {
            return Path.Combine(DataPath, (file ?? "").TrimStart('/'));
        }
    }

    public partial class UnityImage : CommonUI.Display.Image
    {
        private Texture2D texture;

        public UnityImage(Texture2D tex, string name) : this(tex, name, null) { }
        public UnityImage(Texture2D tex, string name, object userData)
        {
            texture = tex;
            Uri = name;
            ResourceStr = userData as string;
            if (tex != null) { Width = tex.width; Height = tex.height; }
        }
        public UnityImage(string uri, int width, int height)
        {
            Uri = uri;
            Width = width;
            Height = height;
            texture = width > 0 && height > 0 ? new Texture2D(width, height) { name = uri } : null;
        }

        public string Name { get { return Uri; } }
        public Texture2D getTextrue() { return texture; }
        public override bool IsEmpty { get { return texture == null; } }

        /// <summary>Drops the texture; the image stays registered but empty.</summary>
        public void clear()
        {
            if (texture != null) Object.Destroy(texture);
            texture = null;
            FW.UI.Remove(Uri);
        }
    }

    public class Unity_ImageSprite : CommonUnity3D.UGUI.ImageSprite
    {
        public Sprite Sprite { get; private set; }
        public Unity_ImageSprite(string name, Sprite sprite) : base(name) { Sprite = sprite; }
    }

    /// <summary>The registry of loaded images, by uri.</summary>
    public class FW
    {
        public static readonly FW UI = new FW();
        private readonly Dictionary<string, CommonUI.Display.Image> images = new Dictionary<string, CommonUI.Display.Image>();

        public CommonUI.Display.Image getImageFromUri(string uri)
        {
            CommonUI.Display.Image img;
            return uri != null && images.TryGetValue(uri, out img) ? img : null;
        }

        /// <summary>Loads the image at a data-folder path; a missing file gives a blank placeholder of the asked size.</summary>
        public CommonUI.Display.Image appendImage(string uri, int width, int height)
        {
            if (string.IsNullOrEmpty(uri)) return null;
            UnityImage img = new UnityImage(uri, width, height);
            images[uri] = img;
            return img;
        }

        internal void Remove(string uri) { if (uri != null) images.Remove(uri); }
    }
}
