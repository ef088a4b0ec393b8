// Stand-in for the maker's CommonLang core: HashMap, CUtils, CMath, timers, object pools, random helpers.
using System;
using System.Collections.Generic;
using CommonLang.Vector;

namespace CommonLang
{
    /// <summary>A Dictionary whose Get answers default for a missing key and whose Put overwrites.</summary>
    public class HashMap<K, V> : Dictionary<K, V>
    {
        public HashMap() { }
        public HashMap(int capacity) : base(capacity) { }
        public V Get(K key)
        {
            V v;
            return (key != null && TryGetValue(key, out v)) ? v : default(V);
        }
        public void Put(K key, V value) { this[key] = value; }
        /// <summary>Removes the key; returns the value it held (default when none).</summary>
        public V RemoveByKey(K key) { V v; return (key != null && TryGetValue(key, out v) && Remove(key)) ? v : default(V); }
    }

    public static class CUtils
    {
        public static List<T> CloneList<T>(List<T> src)
        {
            if (src == null) return null;
            List<T> ret = new List<T>(src.Count);
            foreach (T t in src) ret.Add(TryClone(t));
            return ret;
        }
        public static T TryClone<T>(T src)
        {
            if (src is ICloneable c) return (T)c.Clone();
            return src;
        }
        public static void RandomList<T>(Random random, IList<T> list)
        {
            for (int i = list.Count - 1; i > 0; i--)
            {
                int j = random.Next(i + 1);
                T t = list[i]; list[i] = list[j]; list[j] = t;
            }
        }
        /// <summary>True with a chance of pct in 100.</summary>
        public static bool RandomPercent(Random random, float pct)
        {
            return random.NextDouble() * 100 < pct;
        }
        public static bool RandomPercent(this Random random, int pct)
        {
            return RandomPercent(random, (float)pct);
        }
            /// <summary>Seconds in fmt: "dd", "hh", "mm", "ss" become two-digit days, hours (all hours when fmt has no "dd"), minutes, seconds.</summary>
        public static string FormatTime(int seconds, string fmt)
        {
            TimeSpan t = TimeSpan.FromSeconds(Math.Max(0, seconds));
            int hours = fmt.Contains("dd") ? t.Hours : (int)t.TotalHours;
            return fmt.Replace("dd", t.Days.ToString("00")).Replace("hh", hours.ToString("00")).Replace("mm", t.Minutes.ToString("00")).Replace("ss", t.Seconds.ToString("00"));
        }
        /// <summary>A byte count in the largest unit that keeps it at 1 or more (B, KB, MB, GB), two decimals.</summary>
        public static string ToBytesSizeString(ulong bytes)
        {
            string[] units = { "B", "KB", "MB", "GB" };
            double v = bytes;
            int u = 0;
            while (v >= 1024 && u < units.Length - 1) { v /= 1024; u++; }
            return v.ToString("0.##") + units[u];
        }
    }

    public static class CMath
    {
        public static bool includeRoundPoint(float x, float y, float r, float px, float py)
        {
            float dx = px - x, dy = py - y;
            return dx * dx + dy * dy <= r * r;
        }
        public static bool intersectRound(float x1, float y1, float r1, float x2, float y2, float r2)
        {
            float dx = x2 - x1, dy = y2 - y1, r = r1 + r2;
            return dx * dx + dy * dy <= r * r;
        }
        /// <summary>A random point inside the round of radius r around (x, y).</summary>
        public static void RandomPosInRound(Random random, float x, float y, float r, out float rx, out float ry)
        {
            double a = random.NextDouble() * Math.PI * 2, d = Math.Sqrt(random.NextDouble()) * r;
            rx = x + (float)(Math.Cos(a) * d);
            ry = y + (float)(Math.Sin(a) * d);
        }
        /// <summary>A random point on the circle of radius r around (x, y).</summary>
        public static void RandomPosInCycle(Random random, float x, float y, float r, out float rx, out float ry)
        {
            double a = random.NextDouble() * Math.PI * 2;
            rx = x + (float)(Math.Cos(a) * r);
            ry = y + (float)(Math.Sin(a) * r);
        }
    }

    /// <summary>Counts down ExpireTimeMS; Update answers true once the time has passed.</summary>
    public class TimeExpire<T>
    {
        private int passed;
        public int ExpireTimeMS { get; private set; }
        public T Tag { get; set; }
        public TimeExpire(int expireTimeMS) { ExpireTimeMS = expireTimeMS; }
        public TimeExpire(T tag, int expireTimeMS) { Tag = tag; ExpireTimeMS = expireTimeMS; }
        public int PassTimeMS { get { return passed; } }
        public int TotalTimeMS { get { return ExpireTimeMS; } }
        public bool IsEnd { get { return passed >= ExpireTimeMS; } }
        public bool Update(int intervalMS)
        {
            passed += intervalMS;
            return passed >= ExpireTimeMS;
        }
        public void Reset() { passed = 0; }
    }

    /// <summary>Answers true each time IntervalTimeMS has passed.</summary>
    public class TimeInterval<T>
    {
        private int passed;
        public int IntervalTimeMS { get; private set; }
        public T Tag { get; set; }
        public TimeInterval(int intervalMS) { IntervalTimeMS = intervalMS; }
        public bool Update(int intervalMS)
        {
            passed += intervalMS;
            if (passed >= IntervalTimeMS)
            {
                passed -= IntervalTimeMS;
                return true;
            }
            return false;
        }
        public void Reset() { passed = 0; }
    }

    public class ListObjectPool<T>
    {
        public class AutoReleaseList : List<T>, IDisposable
        {
            public void Dispose() { Clear(); }
        }
        public static AutoReleaseList AllocAutoRelease() { return new AutoReleaseList(); }
        /// <summary>A pooled copy of items (to change the source while walking the copy).</summary>
        public static AutoReleaseList AllocAutoRelease(IEnumerable<T> items) { AutoReleaseList l = new AutoReleaseList(); l.AddRange(items); return l; }
    }
}

namespace CommonLang
{
    public static class StringExtensions
    {
        /// <summary>"{0}".Format(a) is string.Format("{0}", a).</summary>
        public static string Format(this string format, params object[] args) { return string.Format(format, args); }
    }

    public static class DoAndRemoveCollection
    {
        /// <summary>Removes from list every item the predicate answers true for.</summary>
        public static void UpdateAndRemove<T>(List<T> list, Predicate<T> remove) { list.RemoveAll(remove); }
    }
}
