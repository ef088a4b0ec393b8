// Stand-in for the MiniJSON plug-ins the scripts call (SDKMiniJSON.Json, XUPorterJSON.MiniJSON): JSON text to and from dictionaries and lists.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace SDKMiniJSON
{
    /// <summary>Objects become Dictionary&lt;string, object&gt;, arrays List&lt;object&gt;, numbers long or double.</summary>
    public static class Json
    {
        public static object Deserialize(string json)
        {
            if (json == null) return null;
            return new XUPorterJSON.JsonReader(json, () => new Dictionary<string, object>(), () => new List<object>()).Read();
        }

        public static string Serialize(object obj)
        {
            return XUPorterJSON.JsonReader.Write(obj);
        }
    }
}

namespace XUPorterJSON
{
    /// <summary>Objects become Hashtable, arrays ArrayList, numbers double.</summary>
    public static class MiniJSON
    {
        public static object jsonDecode(string json)
        {
            if (json == null) return null;
            return new JsonReader(json, () => new Hashtable(), () => new ArrayList(), true).Read();
        }

        public static string jsonEncode(object obj)
        {
            return JsonReader.Write(obj);
        }
    }

    internal class JsonReader
    {
        private readonly string s;
        private int i;
        private readonly Func<IDictionary> newObject;
        private readonly Func<IList> newArray;
        private readonly bool allDouble;

        public JsonReader(string s, Func<IDictionary> newObject, Func<IList> newArray, bool allDouble = false)
        {
            this.s = s;
            this.newObject = newObject;
            this.newArray = newArray;
            this.allDouble = allDouble;
        }

        /// <summary>The value, or null when the text is not JSON.</summary>
        public object Read()
        {
            try
            {
                object v = Value();
                Skip();
                return i == s.Length ? v : null;
            }
            catch (FormatException) { return null; }
            catch (IndexOutOfRangeException) { return null; }
            catch (ArgumentOutOfRangeException) { return null; }
        }

        private void Skip() { while (i < s.Length && char.IsWhiteSpace(s[i])) i++; }

        private object Value()
        {
            Skip();
            char c = s[i];
            if (c == '{')
            {
                IDictionary d = newObject();
                i++; Skip();
                if (s[i] == '}') { i++; return d; }
                while (true)
                {
                    Skip();
                    string key = Str();
                    Skip();
                    if (s[i++] != ':') throw new FormatException();
                    d[key] = Value();
                    Skip();
                    char e = s[i++];
                    if (e == '}') return d;
                    if (e != ',') throw new FormatException();
                }
            }
            if (c == '[')
            {
                IList a = newArray();
                i++; Skip();
                if (s[i] == ']') { i++; return a; }
                while (true)
                {
                    a.Add(Value());
                    Skip();
                    char e = s[i++];
                    if (e == ']') return a;
                    if (e != ',') throw new FormatException();
                }
            }
            if (c == '"') return Str();
            if (string.CompareOrdinal(s, i, "true", 0, 4) == 0) { i += 4; return true; }
            if (string.CompareOrdinal(s, i, "false", 0, 5) == 0) { i += 5; return false; }
            if (string.CompareOrdinal(s, i, "null", 0, 4) == 0) { i += 4; return null; }
            int start = i;
            while (i < s.Length && "+-0123456789.eE".IndexOf(s[i]) >= 0) i++;
            string num = s.Substring(start, i - start);
            if (num.Length == 0) throw new FormatException();
            long l;
            if (!allDouble && num.IndexOfAny(new[] { '.', 'e', 'E' }) < 0 && long.TryParse(num, NumberStyles.Integer, CultureInfo.InvariantCulture, out l)) return l;
            return double.Parse(num, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        private string Str()
        {
            if (s[i++] != '"') throw new FormatException();
            StringBuilder b = new StringBuilder();
            while (true)
            {
                char c = s[i++];
                if (c == '"') return b.ToString();
                if (c != '\\') { b.Append(c); continue; }
                char e = s[i++];
                switch (e)
                {
                    case 'b': b.Append('\b'); break;
                    case 'f': b.Append('\f'); break;
                    case 'n': b.Append('\n'); break;
                    case 'r': b.Append('\r'); break;
                    case 't': b.Append('\t'); break;
                    case 'u': b.Append((char)Convert.ToInt32(s.Substring(i, 4), 16)); i += 4; break;
                    default: b.Append(e); break;
                }
            }
        }

        public static string Write(object o)
        {
            StringBuilder b = new StringBuilder();
            Write(b, o);
            return b.ToString();
        }

        private static void Write(StringBuilder b, object o)
        {
            switch (o)
            {
                case null: b.Append("null"); return;
                case string str: Quote(b, str); return;
                case bool v: b.Append(v ? "true" : "false"); return;
                case IDictionary d:
                    b.Append('{');
                    bool first = true;
                    foreach (DictionaryEntry e in d)
                    {
                        if (!first) b.Append(',');
                        first = false;
                        Quote(b, e.Key.ToString());
                        b.Append(':');
                        Write(b, e.Value);
                    }
                    b.Append('}');
                    return;
                case IEnumerable list:
                    b.Append('[');
                    bool f = true;
                    foreach (object x in list)
                    {
                        if (!f) b.Append(',');
                        f = false;
                        Write(b, x);
                    }
                    b.Append(']');
                    return;
                case char ch: Quote(b, ch.ToString()); return;
                case float fl: b.Append(fl.ToString("R", CultureInfo.InvariantCulture)); return;
                case double db: b.Append(db.ToString("R", CultureInfo.InvariantCulture)); return;
                case IConvertible n when o.GetType().IsPrimitive || o is decimal: b.Append(Convert.ToString(n, CultureInfo.InvariantCulture)); return;
                default: Quote(b, o.ToString()); return;
            }
        }

        private static void Quote(StringBuilder b, string str)
        {
            b.Append('"');
            foreach (char c in str)
            {
                switch (c)
                {
                    case '"': b.Append("\\\""); break;
                    case '\\': b.Append("\\\\"); break;
                    case '\n': b.Append("\\n"); break;
                    case '\r': b.Append("\\r"); break;
                    case '\t': b.Append("\\t"); break;
                    default:
                        if (c < ' ') b.Append("\\u").Append(((int)c).ToString("x4"));
                        else b.Append(c);
                        break;
                }
            }
            b.Append('"');
        }
    }
}
