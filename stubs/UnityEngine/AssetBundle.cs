// Stand-in for UnityEngine.AssetBundle and StaticBatchingUtility: a bundle holds named objects; batching changes nothing.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        private readonly Dictionary<string, Object> assets = new Dictionary<string, Object>(StringComparer.OrdinalIgnoreCase);
        public Object mainAsset { get; set; }

        /// <summary>Puts an object in the bundle under its name (the loader building a bundle).</summary>
        public void Add(string assetName, Object asset) { assets[assetName] = asset; if (mainAsset == null) mainAsset = asset; }
        public bool Contains(string assetName) { return assets.ContainsKey(assetName); }
        public string[] GetAllAssetNames() { return new List<string>(assets.Keys).ToArray(); }

        public Object LoadAsset(string assetName) { Object o; return assets.TryGetValue(assetName, out o) ? o : null; }
        public Object LoadAsset(string assetName, Type type) { Object o = LoadAsset(assetName); return o != null && type.IsInstanceOfType(o) ? o : null; }
        public T LoadAsset<T>(string assetName) where T : Object { return LoadAsset(assetName) as T; }
        public Object Load(string assetName) { return LoadAsset(assetName); }
        public Object[] LoadAllAssets() { return new List<Object>(assets.Values).ToArray(); }
        public void Unload(bool unloadAllLoadedObjects)
        {
            // With true, every object the bundle holds is destroyed, loaded or not; Unity destroys
            // only the objects that were loaded from the bundle.
            if (unloadAllLoadedObjects) foreach (Object o in assets.Values) Object.DestroyImmediate(o);
            assets.Clear();
            mainAsset = null;
        }
    }

    public static class StaticBatchingUtility
    {
        public static void Combine(GameObject staticBatchRoot) { }
        public static void Combine(GameObject[] gos, GameObject staticBatchRoot) { }
    }
}
