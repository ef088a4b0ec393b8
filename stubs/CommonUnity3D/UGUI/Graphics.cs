// Stand-in for the UI library's graphics and sprite nodes (CommonUnity3D.UGUI: ImageGraphics, InteractiveDummyGraphics, CPJSprite, BatchQuadsSprite/BatchQuadsGraphics): state only, nothing draws.
using System.Collections.Generic;
using CommonUI.Cell;
using CommonUI.Cell.Game;
using CommonUI.Data;
using CommonUI.Gemo;
using CommonUI_Unity3D.Impl;
using UnityEngine;

namespace CommonUnity3D.UGUI
{
    /// <summary>The image component of an image node: shows a part of a UnityImage.</summary>
    public class ImageGraphics : UnityEngine.UI.Image
    {
        public static Material DefaultImageMaterial { get; } = new Material(Shader.Find("UI/Default"));

        public UnityImage Image { get; private set; }
        public Rect ImageRect { get; private set; }
        public Vector2 ImageOffset { get; private set; }

        /// <summary>The node the component belongs to.</summary>
        public DisplayNode Binding { get { return gameObject == null ? null : DisplayNode.AsDisplayNode(gameObject); } }

        /// <summary>Taps reach the node while the component is on, takes taps and the node takes input.</summary>
        public bool Raycast(Vector2 screenPoint, Camera eventCamera)
        {
            if (gameObject == null || !isActiveAndEnabled || !raycastTarget) return false;
            DisplayNode n = Binding;
            return n == null || n.IsInteractive;
        }

        public void SetImage(UnityImage image)
        {
            SetImage(image, new Rect(0, 0, image == null ? 0 : image.Width, image == null ? 0 : image.Height), Vector2.zero);
        }

        public void SetImage(UnityImage image, Rectangle2D clip, Vector2 offset)
        {
            SetImage(image, new Rect(clip.x, clip.y, clip.width, clip.height), offset);
        }

        public void SetImage(UnityImage image, Rect clip, Vector2 offset)
        {
            Image = image;
            ImageRect = clip;
            ImageOffset = offset;
            Texture2D tex = image == null ? null : image.Texture2D;
            sprite = tex == null ? null : Sprite.Create(tex, clip, new Vector2(0.5f, 0.5f));
        }
    }

    /// <summary>An invisible component that only takes taps for its node.</summary>
    public class InteractiveDummyGraphics : UnityEngine.UI.Image
    {
        public DisplayNode Binding { get { return gameObject == null ? null : DisplayNode.AsDisplayNode(gameObject); } }

        public bool Raycast(Vector2 screenPoint, Camera eventCamera)
        {
            if (gameObject == null || !isActiveAndEnabled || !raycastTarget) return false;
            DisplayNode n = Binding;
            return n == null || n.IsInteractive;
        }
    }

    /// <summary>Plays a cell sprite; the controller keeps the animation and frame.</summary>
    public class CPJSprite : DisplayNode
    {
        public class SpriteController
        {
            public int Animate { get; set; }
            public int Frame { get; set; }
            public bool IsPlaying { get; set; } = true;
        }

        private readonly ImageGraphics mGraphics;

        public CPJSprite(string name) : base(name)
        {
            mGraphics = UnityObject.AddComponent<ImageGraphics>();
            Controller = new SpriteController();
        }

        public CPJSprite(CSpriteMeta meta) : this(meta == null ? "CPJSprite" : meta.Name)
        {
            SpriteMeta = meta;
        }

        public CSpriteMeta SpriteMeta { get; set; }
        public ImageGraphics Graphics { get { return mGraphics; } }
        public SpriteController Controller { get; private set; }

        /// <summary>The box the current animation's tiles cover.</summary>
        public CCD VisibleBounds
        {
            get { return SpriteMeta == null || Controller.Animate >= SpriteMeta.getAnimateCount() ? new CCD() : SpriteMeta.getVisibleBounds(Controller.Animate); }
        }

        /// <summary>Sizes the node to the visible bounds.</summary>
        public void SetPreferredBounds()
        {
            CCD b = VisibleBounds;
            Size2D = new Vector2(b.Width, b.Height);
        }
    }

    public class BatchQuadsGraphics : UnityEngine.UI.Image
    {
        /// <summary>One atlas tile placed in the batch: anchored at a position, with a size and scale, turned by an angle.</summary>
        public struct BatchImageQuad
        {
            public int TileID;
            public ImageAnchor Anchor;
            public Vector2 Position;
            public Vector2 Size;
            public Vector2 Scale;
            public float Rotate;
            public bool Visible;
        }

        public readonly List<BatchImageQuad> Quads = new List<BatchImageQuad>();
    }

    /// <summary>Many tiles of one atlas drawn as one batch (image fonts, icons).</summary>
    public class BatchQuadsSprite : DisplayNode
    {
        private readonly BatchQuadsGraphics mGraphics;

        public BatchQuadsSprite(string name) : base(name)
        {
            mGraphics = UnityObject.AddComponent<BatchQuadsGraphics>();
        }

        public BatchQuadsGraphics Graphics { get { return mGraphics; } }
        public CPJAtlas Atlas { get; set; }
        public List<BatchQuadsGraphics.BatchImageQuad> Quads { get { return mGraphics.Quads; } }
        public int QuadsCount { get { return mGraphics.Quads.Count; } }

        public BatchQuadsGraphics.BatchImageQuad GetQuad(int index) { return Quads[index]; }
        public void SetQuad(int index, BatchQuadsGraphics.BatchImageQuad quad) { Quads[index] = quad; }

        public void SetQuadVisible(int index, bool visible)
        {
            BatchQuadsGraphics.BatchImageQuad q = Quads[index];
            q.Visible = visible;
            Quads[index] = q;
        }

        public int AddQuad(BatchQuadsGraphics.BatchImageQuad quad)
        {
            Quads.Add(quad);
            return Quads.Count - 1;
        }

        /// <summary>The tile at its own size, at the origin.</summary>
        public int AddQuad(int tileId)
        {
            return AddQuad(tileId, ImageAnchor.L_T, Vector2.zero, TileSize(tileId), Vector2.one, 0f);
        }

        public int AddQuad(int tileId, ImageAnchor anchor, Vector2 position, Vector2 size, Vector2 scale, float rotate)
        {
            return AddQuad(new BatchQuadsGraphics.BatchImageQuad { TileID = tileId, Anchor = anchor, Position = position, Size = size, Scale = scale, Rotate = rotate, Visible = true });
        }

        /// <summary>The tile the atlas names by key (-1 tile when none).</summary>
        public int AddQuadByKey(string key, ImageAnchor anchor, Vector2 position, Vector2 size, Vector2 scale, float rotate)
        {
            return AddQuad(Atlas == null ? -1 : Atlas.getTileID(key), anchor, position, size, scale, rotate);
        }

        /// <summary>One quad a character, each the tile keyed by the character, left to right; gives the first quad's index.</summary>
        public int AddQuadImageFont(string text)
        {
            return AddQuadImageFont(text, ImageAnchor.L_T, Vector2.zero, Vector2.zero, Vector2.one, 0f);
        }

        public int AddQuadImageFont(string text, ImageAnchor anchor, Vector2 position, Vector2 size, Vector2 scale, float rotate)
        {
            int first = Quads.Count;
            float x = position.x;
            foreach (char c in text ?? "")
            {
                int tile = Atlas == null ? -1 : Atlas.getTileID(c.ToString());
                Vector2 s = size == Vector2.zero ? TileSize(tile) : size;
                AddQuad(tile, anchor, new Vector2(x, position.y), s, scale, rotate);
                x += s.x * scale.x;
            }
            return first;
        }

        public void ClearQuads() { Quads.Clear(); }

        private Vector2 TileSize(int tileId)
        {
            Rectangle2D t = Atlas == null ? null : Atlas.getTile(tileId);
            return t == null ? Vector2.zero : new Vector2(t.width, t.height);
        }
    }
}
