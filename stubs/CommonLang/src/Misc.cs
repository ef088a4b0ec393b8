// Stand-in for the maker's CommonLang logging, reflection attributes, vectors and CSV parser.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace CommonLang.Log
{
    public class Logger
    {
        public readonly string Name;
        public Logger(string name) { Name = name; }
        public virtual void Log(object msg) { Console.WriteLine("[" + Name + "] " + msg); }
        public virtual void Info(object msg) { Log(msg); }
        public virtual void Debug(object msg) { Log(msg); }
        public virtual void Warn(object msg) { Console.WriteLine("[" + Name + "] WARN " + msg); }
        public virtual void Error(object msg) { Console.Error.WriteLine("[" + Name + "] ERROR " + msg); }
        public virtual void Error(object msg, Exception e) { Error(msg + " " + e); }
    }
    public static class LoggerFactory
    {
        private static readonly Dictionary<string, Logger> loggers = new Dictionary<string, Logger>();
        public static Logger GetLogger(string name)
        {
            lock (loggers)
            {
                if (!loggers.TryGetValue(name, out Logger l)) loggers[name] = l = new Logger(name);
                return l;
            }
        }
    }
}

namespace CommonLang.Reflection
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class DescAttribute : Attribute
    {
        public readonly string Desc;
        public readonly string Category;
        public readonly bool Editable;
        public DescAttribute(string desc) : this(desc, "", true) { }
        public DescAttribute(string desc, string category) : this(desc, category, true) { }
        public DescAttribute(string desc, string category, bool editable) { Desc = desc; Category = category; Editable = editable; }
    }
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class DependOnPropertyAttribute : Attribute
    {
        public readonly string PropertyName;
        public readonly object Value;
        public DependOnPropertyAttribute(string name) : this(name, true) { }
        public DependOnPropertyAttribute(string name, object value) { PropertyName = name; Value = value; }
    }
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class LocalizationTextAttribute : Attribute { }
    public static class PropertyUtil
    {
        public static T GetAttribute<T>(Type type) where T : Attribute
        {
            return type.GetCustomAttribute<T>(true);
        }
    }
}

namespace CommonLang.Vector
{
    public class Vector2
    {
        public float x, y;
        public Vector2() { }
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public float X { get { return x; } set { x = value; } }
        public float Y { get { return y; } set { y = value; } }
        public void SetX(float v) { x = v; }
        public void SetY(float v) { y = v; }
        public override string ToString() { return "(" + x + ", " + y + ")"; }
    }
    public static class MathVector
    {
        public static void movePolar(Vector2 v, float degree, float distance)
        {
            v.x += (float)Math.Cos(degree) * distance;
            v.y += (float)Math.Sin(degree) * distance;
        }
        /// <summary>The angle (radians) from (x1, y1) to (x2, y2).</summary>
        public static float getDegree(float x1, float y1, float x2, float y2)
        {
            return (float)Math.Atan2(y2 - y1, x2 - x1);
        }
        public static float getDistanceSquare(float x1, float y1, float x2, float y2)
        {
            float dx = x2 - x1, dy = y2 - y1;
            return dx * dx + dy * dy;
        }
        public static float getDistance(float x1, float y1, float x2, float y2)
        {
            return (float)Math.Sqrt(getDistanceSquare(x1, y1, x2, y2));
        }
        /// <summary>Moves v toward (x, y) by at most distance.</summary>
        public static void moveTo(Vector2 v, float x, float y, float distance)
        {
            float d = getDistance(v.x, v.y, x, y);
            if (d <= distance || d == 0) { v.x = x; v.y = y; return; }
            v.x += (x - v.x) * distance / d;
            v.y += (y - v.y) * distance / d;
        }
    }
}

namespace CommonLang.XCSV
{
    /// <summary>CSV with a header row and double-quoted fields; fills public string/number fields by header name.</summary>
    public static class CsvParser
    {
        public static List<string[]> ParseRows(string text)
        {
            List<string[]> rows = new List<string[]>();
            List<string> row = new List<string>();
            System.Text.StringBuilder cell = new System.Text.StringBuilder();
            bool quoted = false;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (quoted)
                {
                    if (c == '"' && i + 1 < text.Length && text[i + 1] == '"') { cell.Append('"'); i++; }
                    else if (c == '"') quoted = false;
                    else cell.Append(c);
                }
                else if (c == '"') quoted = true;
                else if (c == ',') { row.Add(cell.ToString()); cell.Clear(); }
                else if (c == '\n' || c == '\r')
                {
                    if (c == '\r' && i + 1 < text.Length && text[i + 1] == '\n') i++;
                    row.Add(cell.ToString()); cell.Clear();
                    if (row.Count > 1 || row[0].Length > 0) rows.Add(row.ToArray());
                    row = new List<string>();
                }
                else cell.Append(c);
            }
            row.Add(cell.ToString());
            if (row.Count > 1 || row[0].Length > 0) rows.Add(row.ToArray());
            return rows;
        }

        public static List<T> LoadCSVObjectList<T>(string text) where T : new()
        {
            List<T> ret = new List<T>();
            if (text == null) return ret;
            List<string[]> rows = ParseRows(text.TrimStart('\uFEFF'));
            if (rows.Count == 0) return ret;
            string[] head = rows[0];
            for (int r = 1; r < rows.Count; r++)
            {
                T obj = new T();
                for (int c = 0; c < head.Length && c < rows[r].Length; c++)
                {
                    FieldInfo f = typeof(T).GetField(head[c].Trim(), BindingFlags.Public | BindingFlags.Instance);
                    if (f == null) continue;
                    string v = rows[r][c];
                    f.SetValue(obj, f.FieldType == typeof(string) ? v : Convert.ChangeType(v, f.FieldType));
                }
                ret.Add(obj);
            }
            return ret;
        }
    }
}

namespace CommonLang.Geo { internal class Placeholder { } }
namespace CommonLang.Xml { internal class Placeholder { } }
namespace CommonLang.LitJson { internal class Placeholder { } }
namespace CommonLang.Config { internal class Placeholder { } }
namespace CommonLang.Const { internal class Placeholder { } }
namespace CommonLang.Compatible { internal class Placeholder { } }
namespace CommonLang.Randomer { internal class Placeholder { } }
