/*
 * A per-key click throttle held in a lazily created singleton. Each key records the time it was
 * first accepted and its delay in milliseconds. While that window is open, putKey returns the
 * milliseconds left; once it lapses, the entry is purged and the next call opens a new window.
 * dispose clears the map and drops the instance.
 */
using System;
using System.Collections.Generic;
#region delegate

public class MFClickDelay
{
    static MFClickDelay instance;
    private class ClickDelayData
    {
        public int delayTime;
        public double lastTime;
    }
    private Dictionary<string, ClickDelayData> casheMap;
    public MFClickDelay()
    {
        casheMap = new Dictionary<string, ClickDelayData>();
    }

    static public double TotalMilliseconds
    {
        get
        {
            // Milliseconds from 1970-1-1 to the current local time, used both for stored times and
            // for comparisons.
            TimeSpan span = DateTime.Now.Subtract(DateTime.Parse("1970-1-1"));
            return span.TotalMilliseconds;
        }
    }

    private bool checkKeyExist(string keyStr)
    {
        // Expired entries are purged on every lookup; the pooled copy lets the loop remove items
        // from casheMap while it walks the entries.
        using (var entries = CommonLang.ListObjectPool<KeyValuePair<string, ClickDelayData>>.AllocAutoRelease(casheMap))
        {
            foreach (KeyValuePair<string, ClickDelayData> kv in entries)
            {
                ClickDelayData cache = kv.Value;
                if (cache.lastTime + cache.delayTime < TotalMilliseconds)
                {
                    casheMap.Remove(kv.Key);
                }
            }
        }
        if (casheMap.ContainsKey(keyStr))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// True means the key is still inside its window. With a delay of 100, a first call at 0 ms
    /// returns false and opens the window, a call at 40 ms sees 60 ms left and returns true, and a
    /// call at 150 ms finds the entry purged and returns false again.
    /// </summary>
    public bool CheckClickable(string keyStr, int delayTime = 100)
    {
        if (putKey(keyStr, delayTime) > 0)
        {
            return true;
        }

        return false;
    }

    public double putKey(string keyStr, int delayTime = 100)
    {
        ClickDelayData cache = null;
        if (checkKeyExist(keyStr))
        {
            cache = casheMap[keyStr];

            // A repeat call inside the window does not extend it, and its delay argument is
            // ignored.
            return cache.lastTime + cache.delayTime - TotalMilliseconds;
        }
        cache = new ClickDelayData();
        cache.delayTime = delayTime;
        TimeSpan span = DateTime.Now.Subtract(DateTime.Parse("1970-1-1"));
        cache.lastTime = span.TotalMilliseconds;
        casheMap.Add(keyStr, cache);

        return 0;
    }
    public void clear()
    {
        casheMap.Clear();
    }

    public static MFClickDelay Instance
    {
        get
        {
            if (instance == null)
                instance = new MFClickDelay();
            return instance;
        }
    }

    public static void dispose()
    {
        if (instance != null)
        {
            instance.clear();
            instance = null;
        }
    }
}
#endregion
