// Stand-in for the UI library's Unity-backed images (CommonUI_Unity3D.Impl.UnityImage textures, sprite, material; UnityImage3D over a RenderTexture).
using UnityEngine;

namespace CommonUI_Unity3D.Impl
{
    public partial class UnityImage
    {
        private Texture2D mask;
        private Material material;

        /// <summary>A texture of which only width x height is the picture.</summary>
        public UnityImage(Texture2D tex, int width, int height, string name, string resourceStr) : this(tex, name, resourceStr)
        {
            Width = width;
            Height = height;
        }

        /// <summary>A picture from encoded image bytes (png/jpg).</summary>
        public UnityImage(byte[] data, string name, string resourceStr)
        {
            Uri = name;
            ResourceStr = resourceStr;
            ResestTexture2D(data, name);
        }

        /// <summary>The resource the image came from.</summary>
        public string ResourceStr { get; private set; }
        /// <summary>Whether ReleaseTexture may drop the texture.</summary>
        public bool SupportReleaseTexture { get; set; } = true;

        public Texture Texture { get { return texture; } }
        public Texture TextureMask { get { return mask; } }
        public Texture2D Texture2D { get { return texture; } }
        public Texture2D Texture2DMask { get { return mask; } }
        public Material TextureMaterial { get { return GetMaterial(); } }
        public Texture GetTexture() { return texture; }
        public Texture GetTextureMask() { return mask; }

        public override float MaxU { get { return texture == null || texture.width == 0 ? 1f : (float)Width / texture.width; } }
        public override float MaxV { get { return texture == null || texture.height == 0 ? 1f : (float)Height / texture.height; } }

        public void ResestTexture2D(byte[] data, string name)
        {
            Texture2D tex = new Texture2D(2, 2) { name = name };
            tex.LoadImage(data);
            ResestTexture2D(tex, name);
        }

        public void ResestTexture2D(Texture2D tex, string name)
        {
            ResestTexture2D(tex, tex == null ? 0 : tex.width, tex == null ? 0 : tex.height, name);
        }

        public void ResestTexture2D(Texture2D tex, int width, int height, string name)
        {
            texture = tex;
            Uri = name;
            Width = width;
            Height = height;
        }

        /// <summary>A sprite over the picture's part of the texture.</summary>
        public Sprite GetSprite()
        {
            return texture == null ? null : Sprite.Create(texture, new Rect(0, 0, Width, Height), new Vector2(0.5f, 0.5f));
        }

        public Material GetMaterial()
        {
            if (material == null) material = new Material(Shader.Find("UI/Default"));
            return material;
        }

        public override void ReleaseTexture()
        {
            if (!SupportReleaseTexture || texture == null) return;
            Object.Destroy(texture);
            texture = null;
        }
    }

    /// <summary>A picture drawn from a render texture (a 3D view shown in the UI).</summary>
    public class UnityImage3D : CommonUI.Display.Image
    {
        private readonly RenderTexture texture;

        public UnityImage3D(RenderTexture tex, string name)
        {
            texture = tex;
            Uri = name;
            if (tex != null) { Width = tex.width; Height = tex.height; }
        }

        public Texture Texture { get { return texture; } }
        public Texture TextureMask { get { return null; } }
    }
}
