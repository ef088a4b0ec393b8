// Stand-in for the UI library's text nodes (CommonUnity3D.UGUI.DisplayText, TextSprite): a node holding a UnityEngine.UI.Text with font, colour, anchor, style, border and shadow.
using UnityEngine;
using UnityEngine.UI;

namespace CommonUnity3D.UGUI
{
    public class DisplayText : DisplayNode
    {
        private readonly Text mText;

        public DisplayText(string name) : base(name)
        {
            mText = UnityObject.AddComponent<Text>();
            mText.fontSize = 18;
        }

        /// <summary>The text component the node shows its text with.</summary>
        public Text Binding { get { return mText; } }
        public virtual string Text { get { return mText.text; } set { mText.text = value ?? ""; } }
        public int FontSize { get { return mText.fontSize; } set { mText.fontSize = value; } }
        public UnityEngine.Color FontColor { get { return mText.color; } set { mText.color = value; } }
        public Vector2 TextOffset { get; set; }
        public CommonUI.Data.TextAnchor Anchor { get; set; } = CommonUI.Data.TextAnchor.L_T;
        public CommonUI.Data.FontStyle Style { get; set; }
        public bool IsUnderline { get; set; }

        /// <summary>The size the text needs: each character half the font size wide, one font size per line.</summary>
        public virtual Vector2 PreferredSize
        {
            get
            {
                string[] lines = (Text ?? "").Split('\n');
                int longest = 0;
                foreach (string s in lines) longest = Mathf.Max(longest, s.Length);
                return new Vector2(longest * FontSize * 0.5f, lines.Length * FontSize);
            }
        }

        /// <summary>Where the caret stands after the last character (x right, y down).</summary>
        public object LastCaretPosition
        {
            get
            {
                string[] lines = (Text ?? "").Split('\n');
                return new Vector2(lines[lines.Length - 1].Length * FontSize * 0.5f, (lines.Length - 1) * FontSize);
            }
        }

        public void SetFont(Font font) { mText.font = font; }

        public void SetBorder(UnityEngine.Color color, Vector2 distance)
        {
            Outline o = UnityObject.GetComponent<Outline>() ?? UnityObject.AddComponent<Outline>();
            o.effectColor = color;
            o.effectDistance = distance;
        }

        public void SetShadow(UnityEngine.Color color, Vector2 distance)
        {
            Shadow s = null;
            foreach (Shadow c in UnityObject.GetComponents<Shadow>()) if (!(c is Outline)) s = c;
            if (s == null) s = UnityObject.AddComponent<Shadow>();
            s.effectColor = color;
            s.effectDistance = distance;
        }
    }

    public class TextSprite : DisplayText
    {
        public TextSprite() : this("TextSprite") { }
        public TextSprite(string name) : base(name) { }

        public Text Graphics { get { return Binding; } }

        /// <summary>Adds one more border (each call adds an outline).</summary>
        public Outline AddBorder(UnityEngine.Color color, Vector2 distance)
        {
            Outline o = UnityObject.AddComponent<Outline>();
            o.effectColor = color;
            o.effectDistance = distance;
            return o;
        }

        public Shadow AddShadow(UnityEngine.Color color, Vector2 distance)
        {
            Shadow s = UnityObject.AddComponent<Shadow>();
            s.effectColor = color;
            s.effectDistance = distance;
            return s;
        }

        public void SetTextFont(Font font, int size, FontStyle style)
        {
            Binding.font = font;
            Binding.fontSize = size;
            Binding.fontStyle = style;
        }
    }
}
