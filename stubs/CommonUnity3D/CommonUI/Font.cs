// Stand-in for the UI library's CommonFont: fonts by name and texture atlases (the CPJ ones are CommonUI.Cell.CPJResource).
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
}

namespace CommonFont.FontText
{
    public static class FontTextDisplayManager
    {
        public static CommonFont.UITextureAtlas LoadTextureAtlas(string path, CommonFont.FontUtils.CPJResourceType type)
        {
            return new CommonUI.Cell.CPJResource(path);
        }
    }
}
