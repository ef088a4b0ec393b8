// Stand-in for UnityEngine.Resources and TextAsset: the player's built-in assets; none ship, so a typed load gives a blank one.
using System;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        public TextAsset() { }
        public TextAsset(string text) { this.text = text; }
        public string text { get; private set; } = string.Empty;
        public byte[] bytes { get { return System.Text.Encoding.UTF8.GetBytes(text); } }
    }

    public static class Resources
    {
        /// <summary>No built-in assets here: null.</summary>
        public static Object Load(string path) { return null; }

        /// <summary>A blank asset of type T named path (missing art is a blank placeholder).</summary>
        public static T Load<T>(string path) where T : Object
        {
            T asset = (T)Activator.CreateInstance(typeof(T), true);
            asset.name = path;
            return asset;
        }
    }
}
