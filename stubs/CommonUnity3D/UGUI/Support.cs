// Stand-in for the UI library's CommonUnity3D support types: MFMonoBehaviour, layer setting, resource paths, atlas tiles, touch handler, image sprites.
using System.Collections.Generic;
using CommonUI.Gemo;
using UnityEngine;

namespace CommonUnity3D
{
    public enum resourceType { PNG = 0, JPG = 1, XML = 2 }

    public static class UnityUIExpand
    {
        /// <summary>Moves an object and everything below it to a Unity layer.</summary>
        public static void SetLayer(GameObject go, int layer, object materialLoader)
        {
            go.layer = layer;
            foreach (Transform t in go.transform) SetLayer(t.gameObject, layer, materialLoader);
        }
    }

    public static class CommonResourceUtils
    {
        public static object materialLoader;

        /// <summary>Normalises a resource path: forward slashes, one leading '/', and the type's extension.</summary>
        public static string GetNormalUrlFromResource(string file, resourceType type)
        {
            if (string.IsNullOrEmpty(file)) return file;
            string f = file.Replace('\\', '/');
            if (!f.StartsWith("/")) f = "/" + f;
            string ext = "." + type.ToString().ToLower();
            if (type != resourceType.XML && !f.EndsWith(ext) && System.IO.Path.GetExtension(f) == "") f += ext;
            return f;
        }

        public static Sprite GetSpriteFromTpsheetRes(string file, string prefix, string localPath, object scope, Vector2 maxSize)
        {
            Rectangle2D tile = AtlasTile.Instance.getTile(file) ?? AtlasTile.Instance.getTile(prefix);
            if (tile == null) return null;
            Texture2D tex = new Texture2D((int)tile.width, (int)tile.height) { name = localPath };
            return Sprite.Create(tex, new Rect(0, 0, tile.width, tile.height), new Vector2(0.5f, 0.5f));
        }
    }

    /// <summary>Atlas tiles by path; an atlas is an image cut into named tiles.</summary>
    public class AtlasTile
    {
        public static readonly AtlasTile Instance = new AtlasTile();
        private readonly Dictionary<string, Rectangle2D> tiles = new Dictionary<string, Rectangle2D>();
        private readonly Dictionary<string, CommonUI.Display.Image> atlases = new Dictionary<string, CommonUI.Display.Image>();

        public void AddTile(string path, Rectangle2D rect) { tiles[path] = rect; }
        public void AddAtlas(string path, CommonUI.Display.Image atlas) { atlases[path] = atlas; }
        /// <summary>The tile at path; the atlas art is not shipped, so a tile not added is a blank placeholder tile.</summary>
        public Rectangle2D getTile(string path)
        {
            Rectangle2D r;
            if (path == null) return null;
            if (!tiles.TryGetValue(path, out r)) tiles[path] = r = new Rectangle2D(0, 0, BlankSize, BlankSize);
            return r;
        }
        /// <summary>The atlas at path; one not added is a blank placeholder image.</summary>
        public CommonUI.Display.Image getAtlas(string path)
        {
            CommonUI.Display.Image a;
            if (path == null) return null;
            if (!atlases.TryGetValue(path, out a)) atlases[path] = a = CommonUI_Unity3D.Impl.FW.UI.appendImage(path, BlankSize, BlankSize);
            return a;
        }
        private const int BlankSize = 32;
    }

    /// <summary>Which image paths a layout imports; AddImg gives the local path of an image.</summary>
    public class ImportATScope
    {
        private readonly HashSet<string> images = new HashSet<string>();
        public string AddImg(string path)
        {
            images.Add(path);
            return path;
        }
    }
}

namespace CommonUnity3D.UGUI
{
    /// <summary>An image node: shows a UnityImage through its ImageGraphics.</summary>
    public class ImageSprite : DisplayNode
    {
        private readonly ImageGraphics mGraphics;
        public ImageSprite(string name) : base(name) { mGraphics = UnityObject.AddComponent<ImageGraphics>(); }
        public ImageGraphics Graphics { get { return mGraphics; } }
        public void SetImage(CommonUI_Unity3D.Impl.UnityImage image) { mGraphics.SetImage(image); }
        public void SetImage(CommonUI_Unity3D.Impl.UnityImage image, Rect clip, Vector2 offset) { mGraphics.SetImage(image, clip, offset); }
    }

    /// <summary>Pinch gestures on the UI root.</summary>
    public class MFUITouchHandler : MonoBehaviour
    {
        public delegate void OnPinchMoveHandler(float delta);
        public OnPinchMoveHandler mPinchMoveHandler;
    }
}

/// <summary>The library's MonoBehaviour base (global namespace): Start hands on to MFStart.</summary>
public class MFMonoBehaviour : MonoBehaviour
{
    protected virtual void MFStart() { }
    protected virtual void Start() { MFStart(); }
}


// The packed-layout namespace the client imports without naming a type from it.
namespace CommonUnity3D.XMLPAK { internal class Placeholder { } }

namespace CommonUnity3D.UGUI
{
    public static class UIUtils
    {
        /// <summary>A sprite over a tile of an image's texture (a blank texture of that size when the image has none).</summary>
        public static Sprite CreateSprite(CommonUI.Display.Image image, CommonUI.Gemo.Rectangle2D tile, Vector2 pivot)
        {
            CommonUI_Unity3D.Impl.UnityImage ui = image as CommonUI_Unity3D.Impl.UnityImage;
            Texture2D tex = ui != null && ui.getTextrue() != null ? ui.getTextrue() : new Texture2D((int)tile.width, (int)tile.height);
            return Sprite.Create(tex, new Rect(tile.x, tile.y, tile.width, tile.height), pivot);
        }
    }
}
