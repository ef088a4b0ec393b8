// Stand-in for UnityEngine.GUI and GUIStyle (immediate-mode debug GUI): nothing is drawn, no control is ever pressed.
namespace UnityEngine
{
    public class GUIStyleState
    {
        public Color textColor { get; set; } = Color.white;
    }

    public class GUIStyle
    {
        public int fontSize { get; set; }
        public TextAnchor alignment { get; set; }
        public GUIStyleState normal { get; set; } = new GUIStyleState();
        public bool wordWrap { get; set; }
        public bool richText { get; set; }
    }

    public class GUIContent
    {
        public string text { get; set; }
        public Texture image { get; set; }
        public string tooltip { get; set; }
        public GUIContent() { }
        public GUIContent(string text) { this.text = text; }
    }

    public static class GUI
    {
        public static void Label(Rect position, GUIContent content) { }
        public static Color color { get; set; } = Color.white;
        public static void Label(Rect position, string text) { }
        public static void Label(Rect position, string text, GUIStyle style) { }
        public static bool Button(Rect position, string text) { return false; }
        /// <summary>
        /// Always returns the value it was given, so the toggle never flips, unlike Unity, where a
        /// click returns the flipped value.
        /// </summary>
        public static bool Toggle(Rect position, bool value, string text) { return value; }
    }
}
