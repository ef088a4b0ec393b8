using System.Collections.Generic;
using CommonUnity3D.UGUI;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>One node on a CircleScrollPan: the display node and its place (index, angle in degrees) on the circle.</summary>
public class CircleNode
{
    public DisplayNode Node;
    public int Index;
    public float Angle;
}

/// <summary>
/// A scroll pan that lays its nodes on a circle (CircleRadius), Gap degrees apart in CircleDir
/// (1 or -1). Drags turn the circle; the node at the top (angle 0) is the current one, told to
/// NowIconIndex when it changes. After a drag it eases (LerpSpeed) to the nearest node when
/// AutoAddjust, and docks within DockDistance degrees. The turn stops StartOffset degrees before
/// the first node and EndOffset after the last. Nodes are kept as records, at most CacheRecordNum
/// (0: no limit), the oldest dropped first; IsAutoScroll turns to each new node.
/// </summary>
public class CircleScrollPan : ScrollablePanel
{
    public delegate void NowIconIndexDelegate(int index);

    public NowIconIndexDelegate NowIconIndex;
    public float LerpSpeed = 10f;
    public float DockDistance = 0.5f;
    public int CircleDir = 1;
    public bool AutoAddjust = true;
    public bool IsCountUnVisibleNode = false;
    public bool IsChildCanBeReUsed = false;
    public bool IsAutoScroll = false;
    public int CacheRecordNum = 0;
    public float Gap = 30f;
    public float CircleRadius = 200f;
    public float StartOffset = 0f;
    public float EndOffset = 0f;

    private readonly DisplayNode mDefaultNodePrefab;
    private readonly List<CircleNode> mRecords = new List<CircleNode>();
    private float mAngle;
    private float mTargetAngle;
    private bool mDragging;
    private int mNowIndex = -1;

    public CircleScrollPan(string name, DisplayNode defaultNodePrefab) : base(name)
    {
        mDefaultNodePrefab = defaultNodePrefab;
        CircleContainer = new DisplayNode("circle");
        Container.AddChild(CircleContainer);
        event_PointerDown = (sender, e) => mDragging = true;
        event_PointerMove = OnDrag;
        event_PointerUp = OnEndDrag;
        UnityObject.AddComponent<Mover>().Pan = this;
    }

    public DisplayNode CircleContainer { get; private set; }

    public new void AddChild(DisplayNode child)
    {
        CircleNode record = new CircleNode();
        record.Node = child;
        if (child.Size2D == Vector2.zero && mDefaultNodePrefab != null)
        {
            child.Size2D = mDefaultNodePrefab.Size2D;
        }
        CircleContainer.AddChild(child);
        mRecords.Add(record);
        if (CacheRecordNum > 0 && mRecords.Count > CacheRecordNum)
        {
            RemoveScrollPanChild(mRecords[0].Node, !IsChildCanBeReUsed);
        }
        Layout();
        if (IsAutoScroll)
        {
            LookIndex(record.Index);
        }
    }

    /// <summary>The record of a node on this pan; null when it isn't on it.</summary>
    public CircleNode getChatDisplayNode(DisplayNode activeChild)
    {
        return mRecords.Find(r => r.Node == activeChild);
    }

    /// <summary>Takes the node off the circle (disposed when dispose); false when it wasn't on it.</summary>
    public bool RemoveScrollPanChild(DisplayNode child, bool dispose)
    {
        CircleNode record = getChatDisplayNode(child);
        if (record == null)
        {
            return false;
        }
        mRecords.Remove(record);
        child.RemoveFromParent(dispose);
        Layout();
        return true;
    }

    public void ClearRecord()
    {
        foreach (CircleNode record in mRecords)
        {
            record.Node.RemoveFromParent(!IsChildCanBeReUsed);
        }
        mRecords.Clear();
        mAngle = mTargetAngle = 0;
        mNowIndex = -1;
    }

    public List<CircleNode> GetRecordList()
    {
        return mRecords;
    }

    /// <summary>Turns to the previous node.</summary>
    public void MoveContainerL()
    {
        LookIndex(NearestIndex() - 1);
    }

    /// <summary>Turns to the next node.</summary>
    public void MoveContainerV()
    {
        LookIndex(NearestIndex() + 1);
    }

    /// <summary>Turns (eased) until the node of that index is at the top.</summary>
    public void LookIndex(int index)
    {
        int count = SlotCount();
        if (count == 0)
        {
            return;
        }
        mTargetAngle = -Mathf.Clamp(index, 0, count - 1) * Gap;
    }

    public void OnEndDrag(DisplayNode displayNode, PointerEventData eventData)
    {
        mDragging = false;
        mTargetAngle = AutoAddjust ? -NearestIndex() * Gap : mAngle;
    }

    private void OnDrag(DisplayNode sender, PointerEventData e)
    {
        mDragging = true;
        float degrees = CircleRadius > 0 ? e.delta.x / CircleRadius * Mathf.Rad2Deg : 0;
        mAngle = ClampAngle(mAngle + degrees * CircleDir);
        mTargetAngle = mAngle;
        Layout();
    }

    private int SlotCount()
    {
        int count = 0;
        foreach (CircleNode r in mRecords)
        {
            if (IsCountUnVisibleNode || r.Node.Visible) count++;
        }
        return count;
    }

    private int NearestIndex()
    {
        int count = SlotCount();
        return Gap == 0 || count == 0 ? 0 : Mathf.Clamp(Mathf.RoundToInt(-mAngle / Gap), 0, count - 1);
    }

    private float ClampAngle(float angle)
    {
        float last = Mathf.Max(0, SlotCount() - 1) * Gap;
        return Mathf.Clamp(angle, -last - EndOffset, StartOffset);
    }

    /// <summary>Places each counted node at its angle; a hidden node that isn't counted keeps no slot.</summary>
    private void Layout()
    {
        int slot = 0;
        foreach (CircleNode r in mRecords)
        {
            if (!IsCountUnVisibleNode && !r.Node.Visible)
            {
                continue;
            }
            r.Index = slot;
            r.Angle = mAngle + slot * Gap;
            float rad = r.Angle * CircleDir * Mathf.Deg2Rad;
            r.Node.Position2D = new Vector2(CircleRadius * Mathf.Sin(rad), CircleRadius * Mathf.Cos(rad));
            slot++;
        }
        int now = slot == 0 ? -1 : NearestIndex();
        if (now != mNowIndex)
        {
            mNowIndex = now;
            if (now >= 0 && NowIconIndex != null)
            {
                NowIconIndex(now);
            }
        }
    }

    private void Step(float deltaTime)
    {
        if (mDragging || mAngle == mTargetAngle)
        {
            return;
        }
        if (Mathf.Abs(mTargetAngle - mAngle) <= DockDistance)
        {
            mAngle = mTargetAngle;
        }
        else
        {
            mAngle = Mathf.Lerp(mAngle, mTargetAngle, Mathf.Clamp01(LerpSpeed * deltaTime));
        }
        Layout();
    }

    /// <summary>Eases the pan each frame.</summary>
    private class Mover : MonoBehaviour
    {
        internal CircleScrollPan Pan;

        void Update()
        {
            if (Pan != null && !Pan.IsDispose)
            {
                Pan.Step(Time.deltaTime);
            }
        }
    }
}
