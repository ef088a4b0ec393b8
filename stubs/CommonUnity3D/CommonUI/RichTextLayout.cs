// Stand-in for the UI library's rich text layout (CommonUI.Display.Text lines, regions, drawables, click info) and the drawing surface CommonUI.Display.Graphics.
using System.Collections.Generic;
using CommonUI.Gemo;

namespace CommonUI.Display
{
    /// <summary>A drawing surface; nothing is drawn here, so it keeps what was drawn where.</summary>
    public class Graphics
    {
        public class DrawItem
        {
            public string Text;
            public Image Image;
            public uint Color;
            public float X, Y, Width, Height;
        }

        public readonly List<DrawItem> Items = new List<DrawItem>();

        public void drawString(string text, float x, float y) { Items.Add(new DrawItem { Text = text, X = x, Y = y }); }
        public void drawImage(Image image, float x, float y, float width, float height) { Items.Add(new DrawItem { Image = image, X = x, Y = y, Width = width, Height = height }); }
        public void fillRect(uint color, float x, float y, float width, float height) { Items.Add(new DrawItem { Color = color, X = x, Y = y, Width = width, Height = height }); }
    }
}

namespace CommonUI.Display.Text
{
    /// <summary>What a tap on rich text hit: the region and its line.</summary>
    public class RichTextClickInfo
    {
        public BaseRichTextLayer.Region Region;
        public BaseRichTextLayer.Line Line;
    }

    public partial class BaseRichTextLayer
    {
        /// <summary>A piece of one run of text on one line.</summary>
        public class Region
        {
            public int Index { get; internal set; }
            public string Text { get; internal set; } = "";
            public int CharStartIndex { get; internal set; }
            public int CharCount { get { return Text.Length; } }
            public int CharEndIndex { get { return CharStartIndex + CharCount; } }
            /// <summary>True when a line break ends the region.</summary>
            public bool IsBreak { get; internal set; }
            public Rectangle2D Bounds { get; internal set; } = new Rectangle2D();
            public Dictionary<string, string> Attribute { get; internal set; } = new Dictionary<string, string>();
            public bool Hidden { get; private set; }

            public void Render(Graphics g, float x, float y)
            {
                Hidden = false;
                g.drawString(Text, x + Bounds.x, y + Bounds.y);
            }

            public void Hide(float x, float y) { Hidden = true; }
        }

        public class Line
        {
            public int Index { get; internal set; }
            public Rectangle2D Bounds { get; internal set; } = new Rectangle2D();
            public CommonUI.Data.TextAnchor Anchor { get; internal set; }
            public readonly List<Region> Regions = new List<Region>();
            public int RegionCount { get { return Regions.Count; } }
            public int CharStartIndex { get { return Regions.Count == 0 ? 0 : Regions[0].CharStartIndex; } }
            public int CharEndIndex { get { return Regions.Count == 0 ? 0 : Regions[Regions.Count - 1].CharEndIndex; } }

            public void RenderLine(Graphics g, float x, float y) { foreach (Region r in Regions) r.Render(g, x, y); }
            public void HideLine(float x, float y) { foreach (Region r in Regions) r.Hide(x, y); }
        }

        /// <summary>Something a region shows besides its text (an image or animation).</summary>
        public class Drawable
        {
            public Region Region { get; private set; }
            public object Data { get; private set; }
            public Drawable(Region region, object data) { Region = region; Data = data; }
        }

        /// <summary>The text cut into lines (at line breaks and, when multiline with a width, where the width is full) and each line into one region a run.</summary>
        public List<Line> Lines
        {
            get
            {
                float cw = FontSize * 0.5f;
                int perLine = mMultiline && Width > 0 ? System.Math.Max(1, (int)(Width / cw)) : int.MaxValue;
                List<Line> lines = new List<Line>();
                Line line = new Line { Anchor = Anchor };
                lines.Add(line);
                int col = 0, index = 0;
                if (AText == null) return lines;
                foreach (AttributedString.Run run in AText.Runs)
                {
                    Region reg = null;
                    foreach (char c in run.Text ?? "")
                    {
                        if (c != '\n' && col >= perLine) line = NewLine(lines, ref col);
                        if (reg == null || !line.Regions.Contains(reg))
                        {
                            reg = new Region { Index = line.Regions.Count, CharStartIndex = index, Attribute = run.Attributes };
                            reg.Bounds = new Rectangle2D(col * cw, line.Index * FontSize, 0, FontSize);
                            line.Regions.Add(reg);
                        }
                        index++;
                        if (c == '\n')
                        {
                            reg.IsBreak = true;
                            reg.Text += c;
                            line = NewLine(lines, ref col);
                            continue;
                        }
                        reg.Text += c;
                        reg.Bounds.width += cw;
                        line.Bounds.width += cw;
                        col++;
                    }
                }
                return lines;
            }
        }

        private Line NewLine(List<Line> lines, ref int col)
        {
            Line l = new Line { Index = lines.Count, Anchor = Anchor };
            l.Bounds = new Rectangle2D(0, l.Index * FontSize, 0, FontSize);
            lines.Add(l);
            col = 0;
            return l;
        }

        public List<Region> Regions
        {
            get
            {
                List<Region> all = new List<Region>();
                foreach (Line l in Lines) all.AddRange(l.Regions);
                return all;
            }
        }

        /// <summary>The region under a point (layer coordinates), or false.</summary>
        public bool TestClick(float x, float y, out RichTextClickInfo info)
        {
            info = null;
            foreach (Line l in Lines)
                foreach (Region r in l.Regions)
                    if (x >= r.Bounds.x && x < r.Bounds.x + r.Bounds.width && y >= r.Bounds.y && y < r.Bounds.y + r.Bounds.height)
                    {
                        info = new RichTextClickInfo { Region = r, Line = l };
                        return true;
                    }
            return false;
        }
    }

    public partial class RichTextLayer : BaseRichTextLayer
    {
        public static bool TestDraw { get; set; }
        public static uint TestFillContentSize { get; set; } = 0x00ff0040;
        public static uint TestDrawRegionSize { get; set; } = 0xff000040;

        private readonly Dictionary<string, Image> mImages = new Dictionary<string, Image>();
        private readonly Dictionary<string, CommonUI.Cell.CPJResource> mResources = new Dictionary<string, CommonUI.Cell.CPJResource>();
        private string mImageRoot;

        public RichTextLayer() { }
        public RichTextLayer(float width, RichTextAlignment alignment)
        {
            SetWidth(width);
            Anchor = alignment == RichTextAlignment.taCENTER ? CommonUI.Data.TextAnchor.C_T : alignment == RichTextAlignment.taRIGHT ? CommonUI.Data.TextAnchor.R_T : CommonUI.Data.TextAnchor.L_T;
        }

        /// <summary>Folder this layer's images are found under; the default root unless set.</summary>
        public string ImageRoot { get { return mImageRoot ?? DefaultImageRoot; } set { mImageRoot = value; } }

        public void AddImage(string key, Image image) { mImages[key] = image; }
        public void AddResource(string key, CommonUI.Cell.CPJResource resource) { mResources[key] = resource; }
        public Image GetImage(string key) { Image i; return key != null && mImages.TryGetValue(key, out i) ? i : null; }

        public Drawable CreateDrawable(Region region, object data) { return new Drawable(region, data); }

        /// <summary>Draws the lines inside the clip rectangle at (x, y); with TestDraw the content and region sizes are filled too.</summary>
        public void Render(Graphics g, float x, float y, float clipX, float clipY, float clipW, float clipH)
        {
            if (TestDraw) g.fillRect(TestFillContentSize, x, y, ContentWidth, ContentHeight);
            foreach (Line l in Lines)
            {
                bool inside = l.Bounds.y + l.Bounds.height > clipY && l.Bounds.y < clipY + clipH;
                if (!inside) { l.HideLine(x, y); continue; }
                if (TestDraw) foreach (Region r in l.Regions) g.fillRect(TestDrawRegionSize, x + r.Bounds.x, y + r.Bounds.y, r.Bounds.width, r.Bounds.height);
                l.RenderLine(g, x, y);
            }
        }

        public void Dispose()
        {
            mImages.Clear();
            mResources.Clear();
            AText = null;
        }
    }
}
