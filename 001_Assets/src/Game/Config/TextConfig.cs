/// <summary>
/// The public texts by kind and key: the Lua config table textConfig/&lt;Type&gt; (e.g.
/// textConfig/PUBLICCFG), read through luaFunction.
/// </summary>
public class TextConfig
{
    public enum Type
    {
        TEST = 0,
        SCENEEVENT = 1,
        LOGIN = 2,
        PUBLICCFG = 3,
    }

    /// <summary>The text under key; the key itself when the table has none.</summary>
    public string GetTextByKey(Type type, string key)
    {
        string v = luaFunction.Instance.getLuaString("textConfig/" + type, key);
        return v ?? key;
    }

    /// <summary>The value under key as a number; 0 when missing or not a number.</summary>
    public int GetIntByKey(Type type, string key)
    {
        int v;
        return int.TryParse(GetTextByKey(type, key), out v) ? v : 0;
    }

    /// <summary>A JSON text stored under key (the value as written).</summary>
    public string GetJsonTxtByKey(Type type, string key)
    {
        return GetTextByKey(type, key);
    }
}
