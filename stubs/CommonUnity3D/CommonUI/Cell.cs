// Stand-in for the UI library's cell sprites (CommonUI.Cell: CPJ atlases and resources; CommonUI.Cell.Game: sprite sets, collision boxes, CSpriteMeta frame queries) and CommonUI.Display.VertexBuffer.
using System.Collections.Generic;
using CommonUI.Display;
using CommonUI.Gemo;

namespace CommonUI.Display
{
    /// <summary>Quads collected for one batched draw: each a tile of the atlas at a place.</summary>
    public class VertexBuffer
    {
        public readonly List<int> Tiles = new List<int>();
        public readonly List<Rectangle2D> Quads = new List<Rectangle2D>();
        public void addQuad(int tile, float x, float y, float width, float height)
        {
            Tiles.Add(tile);
            Quads.Add(new Rectangle2D(x, y, width, height));
        }
    }
}

namespace CommonUI.Cell
{
    /// <summary>A loaded CPJ resource file, known by name: a texture atlas; ClearAtlas releases its images.</summary>
    public class CPJResource : CommonFont.UITextureAtlas
    {
        public string Name { get; private set; }
        public bool Loaded { get; private set; } = true;
        public CPJResource(string name) : base(name) { Name = name; CPJResourceManager.Add(this); }
        public void ClearAtlas() { Loaded = false; }
    }

    public static class CPJResourceManager
    {
        private static readonly List<CPJResource> all = new List<CPJResource>();
        internal static void Add(CPJResource r) { all.Add(r); }
        public static List<CPJResource> getAllCPJResource() { return new List<CPJResource>(all); }
    }

    /// <summary>An image cut into numbered tiles, some also named by key.</summary>
    public class CPJAtlas
    {
        public Image Image { get; set; }
        public readonly List<Rectangle2D> Tiles = new List<Rectangle2D>();
        public readonly Dictionary<string, int> Keys = new Dictionary<string, int>();

        public int TileCount { get { return Tiles.Count; } }
        public Rectangle2D getTile(int id) { return id >= 0 && id < Tiles.Count ? Tiles[id] : null; }
        public int getTileID(string key) { int id; return key != null && Keys.TryGetValue(key, out id) ? id : -1; }

        public int AddTile(Rectangle2D rect, string key = null)
        {
            Tiles.Add(rect);
            if (key != null) Keys[key] = Tiles.Count - 1;
            return Tiles.Count - 1;
        }
    }
}

namespace CommonUI.Cell.Game
{
    /// <summary>How a tile is flipped or turned in a frame; the R90/R270 forms swap width and height.</summary>
    public enum Trans { NONE = 0, H = 1, V = 2, HV = 3, R90 = 4, R270 = 5, R90H = 6, R270H = 7 }

    /// <summary>A collision box of a frame (type MAP 0, ATK 1, DEF 2, EXT 3).</summary>
    public class CCD
    {
        public byte Type;
        public float X1, Y1, X2, Y2;
        public CCD() { }
        public CCD(byte type, float x1, float y1, float x2, float y2) { Type = type; X1 = x1; Y1 = y1; X2 = x2; Y2 = y2; }
        public float Width { get { return X2 - X1; } }
        public float Height { get { return Y2 - Y1; } }

        /// <summary>The box holding both (a null side gives the other).</summary>
        public static CCD Union(CCD a, CCD b)
        {
            if (a == null) return b;
            if (b == null) return a;
            return new CCD(a.Type, System.Math.Min(a.X1, b.X1), System.Math.Min(a.Y1, b.Y1), System.Math.Max(a.X2, b.X2), System.Math.Max(a.Y2, b.Y2));
        }
    }

    /// <summary>A sprite's animations: each frame places atlas tiles and holds collision boxes.</summary>
    public class SpriteSet
    {
        public class Part
        {
            public int TileID;
            public float X, Y;
            public Trans Transform;
        }

        public class Frame
        {
            public readonly List<Part> Parts = new List<Part>();
            public readonly List<CCD> Collides = new List<CCD>();
        }

        public class Animate
        {
            public string Name;
            public readonly List<Frame> Frames = new List<Frame>();
        }

        public readonly List<Animate> Animates = new List<Animate>();
    }

    public partial class CSpriteMeta
    {
        private SpriteSet mSet;

        public CSpriteMeta(SpriteSet set, CPJAtlas atlas)
        {
            mSet = set;
            Atlas = atlas;
        }

        /// <summary>The sprite set (empty when the meta only names a sprite that is not loaded).</summary>
        public SpriteSet Data { get { return mSet ?? (mSet = new SpriteSet()); } }
        public CPJAtlas Atlas { get; private set; }
        public List<SpriteSet.Animate> Animates { get { return Data.Animates; } }

        public List<CCD> Collides
        {
            get
            {
                List<CCD> all = new List<CCD>();
                foreach (SpriteSet.Animate a in Animates) foreach (SpriteSet.Frame f in a.Frames) all.AddRange(f.Collides);
                return all;
            }
        }

        private SpriteSet.Frame Frame(int anim, int frame) { return Animates[anim].Frames[frame]; }
        private SpriteSet.Part Part(int anim, int frame, int sub) { return Frame(anim, frame).Parts[sub]; }
        private Rectangle2D Tile(int anim, int frame, int sub)
        {
            Rectangle2D t = Atlas == null ? null : Atlas.getTile(Part(anim, frame, sub).TileID);
            return t ?? new Rectangle2D();
        }
        private static bool Turned(Trans t) { return t >= Trans.R90; }

        public int getAnimateCount() { return Animates.Count; }
        public int getFrameCount(int anim) { return Animates[anim].Frames.Count; }
        public string getAnimateName(int anim) { return Animates[anim].Name; }
        public int getAnimateIndex(string name) { return Animates.FindIndex(a => a.Name == name); }

        public int getFrameImageCount(int anim, int frame) { return Frame(anim, frame).Parts.Count; }
        public int getFrameTileID(int anim, int frame, int sub) { return Part(anim, frame, sub).TileID; }
        public float getFrameImageX(int anim, int frame, int sub) { return Part(anim, frame, sub).X; }
        public float getFrameImageY(int anim, int frame, int sub) { return Part(anim, frame, sub).Y; }
        public Trans getFrameImageTransform(int anim, int frame, int sub) { return Part(anim, frame, sub).Transform; }
        public float getFrameImageWidth(int anim, int frame, int sub)
        {
            Rectangle2D t = Tile(anim, frame, sub);
            return Turned(Part(anim, frame, sub).Transform) ? t.height : t.width;
        }
        public float getFrameImageHeight(int anim, int frame, int sub)
        {
            Rectangle2D t = Tile(anim, frame, sub);
            return Turned(Part(anim, frame, sub).Transform) ? t.width : t.height;
        }

        /// <summary>For each animation, the frames holding a collision box of the type.</summary>
        public int[][] getCDAnimates(byte type)
        {
            int[][] result = new int[Animates.Count][];
            for (int a = 0; a < Animates.Count; a++)
            {
                List<int> frames = new List<int>();
                for (int f = 0; f < Animates[a].Frames.Count; f++)
                    if (Animates[a].Frames[f].Collides.Exists(c => c.Type == type)) frames.Add(f);
                result[a] = frames.ToArray();
            }
            return result;
        }

        public int getFrameCDCount(int anim, int frame, byte type) { return Frame(anim, frame).Collides.FindAll(c => c.Type == type).Count; }
        public CCD getFrameCD(int anim, int frame, byte type, int index) { return Frame(anim, frame).Collides.FindAll(c => c.Type == type)[index]; }

        /// <summary>The box the tiles cover: of one frame, of one animation, or of all.</summary>
        public CCD getVisibleBounds(int anim, int frame)
        {
            CCD box = null;
            for (int i = 0; i < getFrameImageCount(anim, frame); i++)
            {
                SpriteSet.Part p = Part(anim, frame, i);
                box = CCD.Union(box, new CCD(0, p.X, p.Y, p.X + getFrameImageWidth(anim, frame, i), p.Y + getFrameImageHeight(anim, frame, i)));
            }
            return box ?? new CCD();
        }
        public CCD getVisibleBounds(int anim)
        {
            CCD box = null;
            for (int f = 0; f < getFrameCount(anim); f++) box = CCD.Union(box, getVisibleBounds(anim, f));
            return box ?? new CCD();
        }
        public CCD getVisibleBounds()
        {
            CCD box = null;
            for (int a = 0; a < Animates.Count; a++) box = CCD.Union(box, getVisibleBounds(a));
            return box ?? new CCD();
        }

        public CCD getCDBounds()
        {
            CCD box = null;
            foreach (CCD c in Collides) box = CCD.Union(box, c);
            return box ?? new CCD();
        }

        /// <summary>The first tile id the atlas holds, or -1.</summary>
        public int getAvaliableTileID()
        {
            if (Atlas == null) return -1;
            for (int i = 0; i < Atlas.TileCount; i++) if (Atlas.getTile(i) != null) return i;
            return -1;
        }

        public void beginImage(Graphics g) { }

        /// <summary>Draws each tile of the frame at (x, y) plus its offset.</summary>
        public void render(Graphics g, int anim, int frame, float x, float y)
        {
            for (int i = 0; i < getFrameImageCount(anim, frame); i++)
            {
                SpriteSet.Part p = Part(anim, frame, i);
                g.drawImage(Atlas == null ? null : Atlas.Image, x + p.X, y + p.Y, getFrameImageWidth(anim, frame, i), getFrameImageHeight(anim, frame, i));
            }
        }

        public void addVertex(VertexBuffer buffer, int anim, int frame, float x, float y)
        {
            for (int i = 0; i < getFrameImageCount(anim, frame); i++)
            {
                SpriteSet.Part p = Part(anim, frame, i);
                buffer.addQuad(p.TileID, x + p.X, y + p.Y, getFrameImageWidth(anim, frame, i), getFrameImageHeight(anim, frame, i));
            }
        }
    }
}
