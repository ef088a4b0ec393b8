using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps the show nodes of the overhead bars (info bars, battle numbers, SOS bars) in draw order:
/// a node of a higher order sits after (over) those of lower orders under the same parent.
/// </summary>
public class BarManager
{
    private static BarManager mInstance;
    public static BarManager Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new BarManager();
            }
            return mInstance;
        }
    }

    private readonly List<KeyValuePair<Transform, int>> mNodes = new List<KeyValuePair<Transform, int>>();

    public void AddBarShowNode(Transform node, int order)
    {
        mNodes.RemoveAll(p => p.Key == null || p.Key == node);
        mNodes.Add(new KeyValuePair<Transform, int>(node, order));
        List<KeyValuePair<Transform, int>> sorted = new List<KeyValuePair<Transform, int>>(mNodes);
        sorted.Sort((a, b) => a.Value.CompareTo(b.Value));
        foreach (KeyValuePair<Transform, int> p in sorted)
        {
            p.Key.SetAsLastSibling();
        }
    }
}
