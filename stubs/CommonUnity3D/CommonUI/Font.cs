// Stand-in for the UI library's CommonFont: fonts by name, CPJ texture atlases and their registry.
using System.Collections.Generic;
using UnityEngine;

namespace CommonFont
{
    public static class FontManager
    {
        private static readonly Dictionary<string, Font> fonts = new Dictionary<string, Font>();

        public static Font getFontByName(string name)
        {
            Font f;
            if (!fonts.TryGetValue(name, out f)) fonts[name] = f = new Font(name);
            return f;
        }

        public static void clear() { fonts.Clear(); }
    }

    public static class FontUtils
    {
        public enum CPJResourceType { PNG = 0, JPG = 1 }
    }

    public class UITextureAtlas
    {
        public string Path { get; private set; }
        public UITextureAtlas(string path) { Path = path; }
    }

    /// <summary>A texture atlas loaded from a CPJ resource; ClearAtlas releases its images.</summary>
    public class CPJResource : UITextureAtlas
    {
        public bool Loaded { get; private set; } = true;
        public CPJResource(string path) : base(path) { CPJResourceManager.Add(this); }
        public void ClearAtlas() { Loaded = false; }
    }

    public static class CPJResourceManager
    {
        private static readonly List<CPJResource> all = new List<CPJResource>();
        internal static void Add(CPJResource r) { all.Add(r); }
        public static List<CPJResource> getAllCPJResource() { return new List<CPJResource>(all); }
    }
}

namespace CommonFont.FontText
{
    public static class FontTextDisplayManager
    {
        public static CommonFont.UITextureAtlas LoadTextureAtlas(string path, CommonFont.FontUtils.CPJResourceType type)
        {
            return new CommonFont.CPJResource(path);
        }
    }
}
