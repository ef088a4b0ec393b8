/*
 * Keeps one lazily created shared instance. PlayEffect and StopEffect raise and lower a running
 * count, which never drops below zero. AddFilterEffect queues callbacks in priority order, and
 * Update releases them from the front.
 */
using System.Collections.Generic;

/// <summary>
/// Counts the effects playing. Once MaxEffect play at once DoLimit is true and new effects wait
/// in a queue (lowest EffectPriority value first); Update hands them on as effects stop.
/// </summary>
public class EffectMgr
{
    private static EffectMgr mInstance;

    public static EffectMgr Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new EffectMgr();
            }
            return mInstance;
        }
    }

    private class FilterItem
    {
        public ComAIEffectPlayer.EffectBackInfo Info;
        public ComAIEffectPlayer.FilterEffectCallBack CallBack;
        public EffectPriority Priority;
    }

    public int MaxEffect = 30;

    private int mPlaying;

    private readonly List<FilterItem> mWaiting = new List<FilterItem>();

    public bool DoLimit { get { return mPlaying >= MaxEffect; } }

    public void PlayEffect()
    {
        mPlaying++;
    }

    public void StopEffect()
    {
        if (mPlaying > 0)
        {
            mPlaying--;
        }
    }

    public void AddFilterEffect(ComAIEffectPlayer.EffectBackInfo info, ComAIEffectPlayer.FilterEffectCallBack cb, EffectPriority priority)
    {
        FilterItem item = new FilterItem() { Info = info, CallBack = cb, Priority = priority };
        // Inserting before the first entry with a strictly greater priority keeps equal priorities
        // in arrival order: with waiting priorities 1, 2, 2, 3, a new 2 gets index 3, after both
        // 2s; if none is greater, index is -1 and the item is appended.
        int index = mWaiting.FindIndex(e => e.Priority > priority);
        mWaiting.Insert(index < 0 ? mWaiting.Count : index, item);
    }

    public void Update()
    {
        // DoLimit is re-read each pass, but the count rises only if a callback calls PlayEffect;
        // otherwise every queued callback runs in this one call.
        while (!DoLimit && mWaiting.Count > 0)
        {
            FilterItem item = mWaiting[0];
            mWaiting.RemoveAt(0);
            item.CallBack(item.Info);
        }
    }

    public void ClearEffect()
    {
        mWaiting.Clear();
        mPlaying = 0;
    }
}
