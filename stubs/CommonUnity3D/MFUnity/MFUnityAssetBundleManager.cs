// Stand-in for the maker's asset bundle manager (CommonUnity3D.MFUnity.LoadUtil): every bundle answers with blank placeholder assets, delivered on the next frame.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace CommonUnity3D.MFUnity.LoadUtil
{
    /// <summary>
    /// No bundle files ship (the art is missing), so each bundle is a placeholder holding one asset named for the
    /// bundle's file: an AudioClip under res/sound/, otherwise a blank GameObject. Bundles have no dependencies.
    /// </summary>
    public class MFUnityAssetBundleManager
    {
        private static MFUnityAssetBundleManager instance;
        private readonly Dictionary<string, MFUnityAssetBundle> bundles = new Dictionary<string, MFUnityAssetBundle>(StringComparer.OrdinalIgnoreCase);
        private static GameObject holder;

        public static MFUnityAssetBundleManager GetInstance()
        {
            if (instance == null) instance = new MFUnityAssetBundleManager();
            return instance;
        }

        /// <summary>Prototype objects live under an inactive holder so they don't run or show; Instantiate gives live copies.</summary>
        internal static GameObject Holder
        {
            get
            {
                if (holder == null)
                {
                    holder = new GameObject("MFUnityAssetBundleManager");
                    holder.SetActive(false);
                    UnityEngine.Object.DontDestroyOnLoad(holder);
                }
                return holder;
            }
        }

        public int LoadedCount { get { return bundles.Count; } }
        public bool IsLoaded(string name) { return bundles.ContainsKey(name); }

        private MFUnityAssetBundle Open(string name)
        {
            MFUnityAssetBundle ab;
            if (!bundles.TryGetValue(name, out ab)) bundles[name] = ab = new MFUnityAssetBundle(name);
            return ab;
        }

        public AssetBundle GetAssetBundle(string name) { return string.IsNullOrEmpty(name) ? null : Open(name).Bundle; }

        public void GetAssetBundle(string name, Action<MFUnityAssetBundle> callback, bool async)
        {
            MFUnityAssetBundle ab = string.IsNullOrEmpty(name) ? null : Open(name);
            Deliver(async, () => callback(ab));
        }

        public void LoadAsset(string name, bool loadABAsync, bool loadUnityObjAsync, MFUnityAssetBundle.LoadResCallBack callback, object userdata, Type type)
        {
            if (string.IsNullOrEmpty(name)) { Deliver(loadABAsync, () => callback(name, null, userdata, false)); return; }
            Open(name).GetAsset(Path.GetFileNameWithoutExtension(name), loadUnityObjAsync, callback, userdata, type);
        }

        public void LoadDep(string name, bool loadABAsync, bool loadUnityObjAsync, MFUnityAssetBundle.LoadResCallBack callback, object userdata, string parent)
        {
            MFUnityAssetBundle ab = Open(name);
            Deliver(loadABAsync, () => callback(name, ab.Bundle.mainAsset, userdata, true));
        }

        public List<string> GetDepList(string name) { return new List<string>(); }

        public void UnloadAssetBundle(string name, bool unloadAllLoadedObjects, bool immediate) { UnloadAssetBundleImmediate(name, unloadAllLoadedObjects, immediate); }
        public void UnloadAssetBundleImmediate(string name, bool unloadAllLoadedObjects, bool force)
        {
            if (name == null) return;
            MFUnityAssetBundle ab;
            if (bundles.TryGetValue(name, out ab))
            {
                bundles.Remove(name);
                ab.Bundle.Unload(unloadAllLoadedObjects);
            }
        }
        public void UnloadUnusedAssets() { }
        public bool IsUnloadDone() { return true; }

        internal static void Deliver(bool async, Action action)
        {
            if (async) EngineLoop.NextFrame(action); else action();
        }
    }

    public class MFUnityAssetBundle
    {
        public delegate void LoadResCallBack(string name, UnityEngine.Object o, object userdata, bool isLoadOK);
        private static int versions;

        public string Name { get; private set; }
        public int Version { get; private set; }
        public AssetBundle Bundle { get; private set; }

        internal MFUnityAssetBundle(string name)
        {
            Name = name;
            Version = ++versions;
            Bundle = new AssetBundle { name = name };
            string asset = Path.GetFileNameWithoutExtension(name);
            UnityEngine.Object main;
            if (name.Replace('\\', '/').IndexOf("res/sound/", StringComparison.OrdinalIgnoreCase) >= 0)
                main = AudioClip.Create(asset, 1f);
            else
            {
                GameObject go = new GameObject(asset, typeof(RectTransform));
                go.transform.SetParent(MFUnityAssetBundleManager.Holder.transform, false);
                main = go;
            }
            Bundle.Add(asset, main);
        }

        /// <summary>The named asset (of the type asked, if given); a name the bundle lacks fails.</summary>
        public void GetAsset(string name, bool async, LoadResCallBack callback, object userdata, Type type = null)
        {
            UnityEngine.Object o = type != null ? Bundle.LoadAsset(name, type) : Bundle.LoadAsset(name);
            MFUnityAssetBundleManager.Deliver(async, () => { if (callback != null) callback(name, o, userdata, o != null); });
        }
    }

    /// <summary>Loads a scene bundle's main object and hands it to the callback.</summary>
    public class SceneLoader
    {
        public SceneLoader(string filename, MFUnityAssetBundle.LoadResCallBack callback, bool loadABAsync, bool loadUnityObjAsync)
        {
            MFUnityAssetBundleManager.GetInstance().LoadAsset(filename, loadABAsync, loadUnityObjAsync, callback, null, null);
        }
    }

    /// <summary>A fixed-size cache that drops its least recently used entry, handing it to the remove callback.</summary>
    public class LRUCache<K, V>
    {
        private readonly int capacity;
        private readonly Action<V> onRemove;
        private readonly LinkedList<KeyValuePair<K, V>> order = new LinkedList<KeyValuePair<K, V>>();
        private readonly Dictionary<K, LinkedListNode<KeyValuePair<K, V>>> map = new Dictionary<K, LinkedListNode<KeyValuePair<K, V>>>();

        public LRUCache(int capacity, Action<V> onRemove)
        {
            this.capacity = capacity;
            this.onRemove = onRemove;
        }
        public int Count { get { return map.Count; } }
        public bool TryGetValue(K key, out V value)
        {
            LinkedListNode<KeyValuePair<K, V>> node;
            if (map.TryGetValue(key, out node)) { order.Remove(node); order.AddFirst(node); value = node.Value.Value; return true; }
            value = default(V);
            return false;
        }
        public void Add(K key, V value)
        {
            LinkedListNode<KeyValuePair<K, V>> node;
            if (map.TryGetValue(key, out node)) { order.Remove(node); map.Remove(key); }
            map[key] = order.AddFirst(new KeyValuePair<K, V>(key, value));
            while (map.Count > capacity)
            {
                LinkedListNode<KeyValuePair<K, V>> last = order.Last;
                order.RemoveLast();
                map.Remove(last.Value.Key);
                if (onRemove != null) onRemove(last.Value.Value);
            }
        }
        public bool Remove(K key)
        {
            LinkedListNode<KeyValuePair<K, V>> node;
            if (!map.TryGetValue(key, out node)) return false;
            order.Remove(node);
            map.Remove(key);
            return true;
        }
    }
}
