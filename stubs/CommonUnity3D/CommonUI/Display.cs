// Stand-in for the UI library's CommonUI.Display: images, colours, rich text (attributed strings decoded from XML markup) and text layers.
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace CommonUI.Display
{
    /// <summary>A loaded picture; nothing is drawn, so it records its source and size.</summary>
    public abstract class Image
    {
        public string Uri { get; protected set; }
        public virtual int Width { get; protected set; }
        public virtual int Height { get; protected set; }
        public virtual bool IsEmpty { get { return Width <= 0 || Height <= 0; } }
        public int getWidth() { return Width; }
        public int getHeight() { return Height; }

        /// <summary>Images made, and images made and not yet disposed.</summary>
        public static int RefCount { get; private set; }
        public static int AliveCount { get; private set; }
        private bool mDisposed;
        protected Image() { RefCount++; AliveCount++; }
        public string name { get { return Uri; } set { Uri = value; } }
        /// <summary>The part of the texture the picture fills (1 = all).</summary>
        public virtual float MaxU { get { return 1f; } }
        public virtual float MaxV { get { return 1f; } }
        /// <summary>No pixels are kept here, so copies and flushes change nothing.</summary>
        public virtual void CopyPixels(Image src, int srcX, int srcY, int width, int height, int dstX, int dstY) { }
        public virtual void Flush() { }
        public virtual void ReleaseTexture() { }
        public void Dispose()
        {
            if (mDisposed) return;
            mDisposed = true;
            AliveCount--;
            ReleaseTexture();
        }
    }

    public class Color
    {
        public float R, G, B, A;
        public Color() { A = 1f; }
        public Color(float r, float g, float b, float a) { R = r; G = g; B = b; A = a; }

        private static uint Pack(int x, int y, int z, int w) { return (uint)((x & 0xff) << 24 | (y & 0xff) << 16 | (z & 0xff) << 8 | (w & 0xff)); }
        private static int Byte(float f) { return (int)System.Math.Round(System.Math.Clamp(f, 0f, 1f) * 255f); }

        /// <summary>0xRRGGBBAA to 0xAARRGGBB; or the parts packed as ARGB.</summary>
        public static uint toARGB(uint rgba) { return rgba >> 8 | rgba << 24; }
        public static uint toARGB(int r, int g, int b, int a) { return Pack(a, r, g, b); }
        public static uint toARGB(float r, float g, float b, float a) { return Pack(Byte(a), Byte(r), Byte(g), Byte(b)); }

        /// <summary>0xAARRGGBB to 0xRRGGBBAA; 0xRRGGBB with an alpha; or the parts packed as RGBA.</summary>
        public static uint toRGBA(uint argb) { return argb << 8 | argb >> 24; }
        public static uint toRGBA(uint rgb, int alpha) { return (rgb & 0xffffff) << 8 | (uint)(alpha & 0xff); }
        public static uint toRGBA(int r, int g, int b, int a) { return Pack(r, g, b, a); }
        public static uint toRGBA(float r, float g, float b, float a) { return Pack(Byte(r), Byte(g), Byte(b), Byte(a)); }

        public static void toRGBAF(uint rgba, out float r, out float g, out float b, out float a)
        {
            r = (rgba >> 24 & 0xff) / 255f; g = (rgba >> 16 & 0xff) / 255f; b = (rgba >> 8 & 0xff) / 255f; a = (rgba & 0xff) / 255f;
        }
        public static void toARGBF(uint argb, out float a, out float r, out float g, out float b)
        {
            a = (argb >> 24 & 0xff) / 255f; r = (argb >> 16 & 0xff) / 255f; g = (argb >> 8 & 0xff) / 255f; b = (argb & 0xff) / 255f;
        }

        /// <summary>The four bytes in the order the name gives.</summary>
        public static byte[] fromRGBA(uint rgba) { return new[] { (byte)(rgba >> 24), (byte)(rgba >> 16), (byte)(rgba >> 8), (byte)rgba }; }
        public static byte[] fromARGB(uint argb) { return new[] { (byte)(argb >> 24), (byte)(argb >> 16), (byte)(argb >> 8), (byte)argb }; }
    }

    /// <summary>Text layers made and still alive (a debug count).</summary>
    public class TextLayer
    {
        public static int AliveCount { get; protected set; }
        public static int RefCount { get; protected set; }
        protected TextLayer() { AliveCount++; RefCount++; }
    }
}

namespace CommonUI.Display.Text
{
    /// <summary>Text with per-run attributes (colour, size) taken from markup.</summary>
    public class AttributedString
    {
        public class Run
        {
            public string Text;
            public Dictionary<string, string> Attributes = new Dictionary<string, string>();
        }

        public readonly List<Run> Runs = new List<Run>();

        public AttributedString() { }
        public AttributedString(string text) { Append(text, null); }

        public void Append(string text, Dictionary<string, string> attributes)
        {
            Run r = new Run { Text = text };
            if (attributes != null) foreach (var kv in attributes) r.Attributes[kv.Key] = kv.Value;
            Runs.Add(r);
        }

        public int Length { get { return ToString().Length; } }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (Run r in Runs) sb.Append(r.Text);
            return sb.ToString();
        }
    }

    public class UIFactory
    {
        private static readonly UIFactory instance = new UIFactory();
        public static UIFactory Instance { get { return instance; } }

        /// <summary>Turns markup such as &lt;font color="ff0000"&gt;text&lt;/font&gt; into runs, each run carrying the attributes of the elements around it.</summary>
        public AttributedString DecodeAttributedString(XmlDocument xml, AttributedString defaultAttributes)
        {
            AttributedString result = new AttributedString();
            Walk(xml.DocumentElement, new Dictionary<string, string>(), result);
            return result;
        }

        private void Walk(XmlNode node, Dictionary<string, string> attrs, AttributedString result)
        {
            if (node == null) return;
            if (node is XmlText || node is XmlCDataSection || node is XmlWhitespace || node is XmlSignificantWhitespace)
            {
                result.Append(node.Value, attrs);
                return;
            }
            Dictionary<string, string> mine = new Dictionary<string, string>(attrs);
            if (node.Attributes != null) foreach (XmlAttribute a in node.Attributes) mine[a.Name] = a.Value;
            if (node.Name == "br") { result.Append("\n", mine); return; }
            foreach (XmlNode c in node.ChildNodes) Walk(c, mine, result);
        }
    }
    public enum RichTextAlignment { taNA = 0, taLEFT = 1, taCENTER = 2, taRIGHT = 3 }

    /// <summary>Lays text out in lines; with no font metrics here, a character is half the font size wide and a line one font size high.</summary>
    public partial class BaseRichTextLayer : TextLayer
    {

        public const float FontSize = 18f;
        private bool mMultiline = true;

        public AttributedString AText { get; set; }
        public CommonUI.Data.TextAnchor Anchor { get; set; }
        public float Width { get; private set; }
        public string Text { get { return AText == null ? "" : AText.ToString(); } }

        public void SetString(AttributedString text) { AText = text; }
        public void SetWidth(float width) { Width = width; }
        public void SetEnableMultiline(bool multiline) { mMultiline = multiline; }
        public Region GetNowRegion() { return new Region(); }
        /// <summary>How many regions the laid-out text has, and the region at an index.</summary>
        public int getRegionLen() { return Regions.Count; }
        public Region GetNowRegion(int index) { return index >= 0 && index < Regions.Count ? Regions[index] : null; }

        private float TextWidth { get { return Text.Length * FontSize * 0.5f; } }
        public float ContentWidth { get { return mMultiline && Width > 0 ? System.Math.Min(TextWidth, Width) : TextWidth; } }
        public float ContentHeight
        {
            get
            {
                int lines = Text.Split('\n').Length;
                if (mMultiline && Width > 0) lines = System.Math.Max(lines, (int)System.Math.Ceiling(TextWidth / Width));
                return lines * FontSize;
            }
        }
    }

    public partial class RichTextLayer : BaseRichTextLayer
    {
        /// <summary>Folder the rich-text images are found under (a start setting).</summary>
        public static string DefaultImageRoot { get; set; }
    }
}

namespace CommonUI.Cell.Game
{
    /// <summary>Names a sprite animation: its kind, folder and name.</summary>
    public partial class CSpriteMeta
    {
        public string Type { get; set; }
        public string Root { get; set; }
        public string Name { get; set; }
        public CSpriteMeta(string type, string root, string name) { Type = type; Root = root; Name = name; }
    }
}
