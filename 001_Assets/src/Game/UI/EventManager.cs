using System.Collections.Generic;

/// <summary>
/// Named events between the game's parts: Fire hands the event's name (data[0]) and argument
/// (data[1]) to every callback subscribed under that name, in subscription order.
/// </summary>
public class EventManager
{
    public class ResponseData
    {
        public object[] data;
    }

    public delegate void EvtCallback(ResponseData res);

    /// <summary>The argument of an event that carries none.</summary>
    public static readonly object defaultParam = new object();

    private static readonly Dictionary<string, List<EvtCallback>> mEvents = new Dictionary<string, List<EvtCallback>>();

    /// <summary>With distinct, a callback already subscribed under the name is not added again.</summary>
    public static void Subscribe(string name, EvtCallback callback, bool distinct)
    {
        List<EvtCallback> list;
        if (!mEvents.TryGetValue(name, out list))
        {
            list = new List<EvtCallback>();
            mEvents.Add(name, list);
        }
        if (distinct && list.Contains(callback))
        {
            return;
        }
        list.Add(callback);
    }

    public static void Unsubscribe(string name, EvtCallback callback)
    {
        List<EvtCallback> list;
        if (mEvents.TryGetValue(name, out list))
        {
            list.Remove(callback);
        }
    }

    public static void Fire(string name)
    {
        Fire(name, defaultParam);
    }

    public static void Fire(string name, object param)
    {
        List<EvtCallback> list;
        if (!mEvents.TryGetValue(name, out list))
        {
            return;
        }
        ResponseData res = new ResponseData();
        res.data = new object[] { name, param };
        foreach (EvtCallback cb in list.ToArray())
        {
            cb(res);
        }
    }
}
