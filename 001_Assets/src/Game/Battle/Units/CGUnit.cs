/*
 * Shows a templated unit that has no zone object behind it. The constructor fixes its zone
 * position, facing and force. OnCreate loads the model, adds a name and force bar, then places the
 * unit through CorrectPosition, which can be called again later to place it once more. It answers
 * the IUnit calls the battle makes on talkable units, such as the first-approach notice and bubble
 * talk. Its bar, bubble and circle are made as needed, and OnDispose removes the bar and bubble.
 */
using System;
using CommonAI.Zone;
using UnityEngine;

/// <summary>
/// A story stand-in: a unit the story places by template without a zone object (ids from
/// 50000). It has a model, a bar and a bubble like a zone unit, can be talked to like an NPC,
/// and is placed again once the map has loaded (CorrectPosition).
/// </summary>
public class CGUnit : AssetCellUnit, IUnit
{
    private readonly UnitInfo mInfo;
    private readonly string mName;
    private readonly bool mIsActor;
    private BattleInfoBarU mInfoBar;
    private BubbleTalkInfo mBubble;
    private GameObject mSelectCircle;

    /// <summary>
    /// X, Y and Direction have private setters and are set only here, so every CorrectPosition call
    /// places the unit from these same values.
    /// </summary>
    public CGUnit(TianyuBattle battle, uint oid, UnitInfo info, string name, float x, float y, float direction, byte force, bool isActor)
        : base(battle, name)
    {
        ObjectID = oid;
        mInfo = info;
        mName = name;
        X = x;
        Y = y;
        Direction = direction;
        Force = force;
        mIsActor = isActor;
    }

    public UnitInfo Info { get { return mInfo; } }
    public float X { get; private set; }
    public float Y { get; private set; }
    public float Direction { get; private set; }
    public byte Force { get; private set; }
    public bool NoticeNear { get; set; }
    public Action<Vector3> OnPositonChange { get; set; }

    public override void OnCreate()
    {
        base.OnCreate();
        LoadModel(mInfo.FileName, System.IO.Path.GetFileNameWithoutExtension(mInfo.FileName));
        mInfoBar = BattleInfoBarU.AddInfoBar(ObjectRoot.transform, new Vector3(0, mInfo.BodyHeight, 0));
        mInfoBar.SetName(mName);
        mInfoBar.SetForce(Force, mInfo.UType, mIsActor, false);
        CorrectPosition();
    }

    // zone position to the loaded map's ground
    public void CorrectPosition()
    {
        Vector3 pos = BattleScene.ZonePos2NavPos(X, Y);
        SetPosition(pos);
        // Converts zone radians to a Unity yaw: Direction 0 gives 90 degrees, and Direction π/2
        // (about 1.571) gives 0 degrees.
        SetDirection(Quaternion.Euler(0, 90f - Direction * Mathf.Rad2Deg, 0));
        if (OnPositonChange != null)
        {
            OnPositonChange(pos);
        }
    }

    public void ShowBar(bool show)
    {
        if (mInfoBar != null)
        {
            mInfoBar.Visible = show;
        }
    }

    public void ShowUnit(bool show)
    {
        setIsShow(show);
        EnableRender(show);
        ShowBar(show);
    }

    public void ShowSelectCircle(bool show)
    {
        // The circle object is made only on the first show; hiding it before that creates nothing.
        if (mSelectCircle == null && show)
        {
            mSelectCircle = new GameObject("SelectCircle");
            mSelectCircle.transform.SetParent(ObjectRoot.transform, false);
        }
        if (mSelectCircle != null)
        {
            mSelectCircle.SetActive(show);
        }
    }

    public void SetNpcNear()
    {
        // Only the first notice plays the greeting and tells Lua. NoticeNear then stays true, so
        // later calls do nothing until something clears it through its public setter.
        if (!NoticeNear)
        {
            PlayAnim("n_show", true, WrapMode.Once);
            luaFunction.Instance.doLuaFunction("AddNearNpc", mName, mInfo.TemplateID, ObjectID);
        }
        NoticeNear = true;
    }

    public void AddBubbleTalkInfo(string content, string actionType, int delayTimeMS, int keepTimeMS, bool isPet)
    {
        // The unit has one bubble, made on first use and reused for every later line.
        if (mBubble == null)
        {
            mBubble = BubbleTalkInfo.AddInfoBar(ObjectRoot.transform, new Vector3(0, mInfo.BodyHeight, 0));
        }
        mBubble.SetInfo(content, actionType, delayTimeMS, keepTimeMS, isPet);
    }

    public int PlayEffect(LaunchEffect effect)
    {
        return PlayEffect(effect, ObjectID);
    }

    protected override void OnDispose()
    {
        if (mBubble != null)
        {
            mBubble.Remove();
            mBubble = null;
        }
        if (mInfoBar != null)
        {
            mInfoBar.Remove();
            mInfoBar = null;
        }
        // The position callback is dropped so listeners are no longer called for this disposed
        // unit.
        OnPositonChange = null;
        base.OnDispose();
    }
}
