using System.Collections.Generic;

/// <summary>
/// The red-point counts of the menus: per main tag, the count under each child tag (child 0 is the
/// menu itself). A menu shows its red point while any of its counts is above zero.
/// </summary>
public class UIRedPointManager
{
    private readonly Dictionary<int, Dictionary<int, int>> mPoints = new Dictionary<int, Dictionary<int, int>>();

    public void UpdateUITag(int mainTag, int childTag, int num)
    {
        Dictionary<int, int> children;
        if (!mPoints.TryGetValue(mainTag, out children))
        {
            children = new Dictionary<int, int>();
            mPoints.Add(mainTag, children);
        }
        children[childTag] = num;
    }

    /// <summary>The sum of a menu's counts, 0 when it has none.</summary>
    public int GetOnlyRedPoint(int mainTag)
    {
        Dictionary<int, int> children;
        int sum = 0;
        if (mPoints.TryGetValue(mainTag, out children))
        {
            foreach (int n in children.Values)
            {
                sum += n;
            }
        }
        return sum;
    }

    public void CleanRedPoint(int mainTag, int childTag)
    {
        Dictionary<int, int> children;
        if (mPoints.TryGetValue(mainTag, out children))
        {
            children.Remove(childTag);
        }
    }

    public void Clear()
    {
        mPoints.Clear();
    }
}
