using System.Collections.Generic;
using CommonUI_Unity3D.Impl;
using UnityEngine;

/// <summary>
/// Downloaded images by URL, counted while in use. Over the byte budget, the least recently used
/// image nobody holds is dropped; Purge drops those nobody has held for a while.
/// </summary>
public class LRUImageCache
{
    private class Entry
    {
        public UnityImage image;
        public int refCount;
        public float lastUsed;
        public long bytes;
    }

    private readonly long mMaxBytes;
    private long mBytes;
    private readonly Dictionary<string, Entry> mEntries = new Dictionary<string, Entry>();

    public LRUImageCache(long maxBytes)
    {
        mMaxBytes = maxBytes;
    }

    /// <summary>A hit counts as one more holder of the image.</summary>
    public bool TryGetValue(string url, out UnityImage image)
    {
        Entry e;
        if (mEntries.TryGetValue(url, out e))
        {
            e.refCount++;
            e.lastUsed = Time.realtimeSinceStartup;
            image = e.image;
            return true;
        }
        image = null;
        return false;
    }

    /// <summary>Keeps image (held once) and makes room under the budget.</summary>
    public void Add(string url, UnityImage image)
    {
        Remove(url);
        Entry e = new Entry { image = image, refCount = 1, lastUsed = Time.realtimeSinceStartup, bytes = 4L * image.Width * image.Height };
        mEntries[url] = e;
        mBytes += e.bytes;
        while (mBytes > mMaxBytes)
        {
            string oldest = null;
            float oldestTime = float.MaxValue;
            foreach (KeyValuePair<string, Entry> kv in mEntries)
            {
                if (kv.Value.refCount == 0 && kv.Value.lastUsed < oldestTime)
                {
                    oldest = kv.Key;
                    oldestTime = kv.Value.lastUsed;
                }
            }
            if (oldest == null)
            {
                break;
            }
            Remove(oldest);
        }
    }

    /// <summary>One holder lets the image go.</summary>
    public void Release(string url)
    {
        Entry e;
        if (mEntries.TryGetValue(url, out e) && e.refCount > 0)
        {
            e.refCount--;
            e.lastUsed = Time.realtimeSinceStartup;
        }
    }

    /// <summary>Drops the images nobody has held for more than maxAge seconds.</summary>
    public void Purge(float maxAge)
    {
        float now = Time.realtimeSinceStartup;
        List<string> old = new List<string>();
        foreach (KeyValuePair<string, Entry> kv in mEntries)
        {
            if (kv.Value.refCount == 0 && now - kv.Value.lastUsed > maxAge)
            {
                old.Add(kv.Key);
            }
        }
        foreach (string url in old)
        {
            Remove(url);
        }
    }

    private void Remove(string url)
    {
        Entry e;
        if (mEntries.TryGetValue(url, out e))
        {
            mEntries.Remove(url);
            mBytes -= e.bytes;
            e.image.clear();
        }
    }
}
