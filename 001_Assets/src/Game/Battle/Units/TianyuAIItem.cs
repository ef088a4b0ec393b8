using System;
using CommonAI.ZoneClient;
using UnityEngine;

/// <summary>
/// An item lying in the scene. When it is picked up it flies to its picker and then calls
/// finish with its id, which takes it out of the battle.
/// </summary>
public class TianyuAIItem : TianyuAICell
{
    public const float FlyTime = 0.5f;

    private readonly Action<uint> mFinish;
    private BattleInfoBarU mInfoBar;
    private Transform mFlyTo;
    private float mFlyTime = -1f;

    public TianyuAIItem(TianyuBattle battle, ZoneItem item, Action<uint> finish)
        : base(battle, item, "Item" + item.ObjectID)
    {
        mFinish = finish;
    }

    public override void OnCreate()
    {
        base.OnCreate();
        SetPosition(BattleScene.ZonePos2NavPos(X, Y, Z));
        mInfoBar = BattleInfoBarU.AddInfoBar(ObjectRoot.transform, new Vector3(0, 0.5f, 0));
        mInfoBar.SetName((ZObj as ZoneItem).Info.Name);
    }

    public void DoFly(TianyuAIUnit to)
    {
        mFlyTo = to.DummyRoot.transform;
        mFlyTime = 0f;
    }

    public void updateInfoBarPos()
    {
        if (mInfoBar != null)
        {
            mInfoBar.UpdatePosition(ObjectRoot);
        }
    }

    protected override void SyncState()
    {
        if (mFlyTime < 0f || mFlyTo == null)
        {
            return;
        }
        mFlyTime += Time.deltaTime;
        SetPosition(Vector3.Lerp(Position, mFlyTo.position, Mathf.Clamp01(mFlyTime / FlyTime)));
        if (mFlyTime >= FlyTime)
        {
            mFlyTime = -1f;
            // finished inside this update: the battle disposes the item after it, not in it
            DisposeDelayMS = 1;
            if (mFinish != null)
            {
                mFinish(ObjectID);
            }
        }
    }

    protected override void OnDispose()
    {
        if (mInfoBar != null)
        {
            mInfoBar.Remove();
            mInfoBar = null;
        }
        base.OnDispose();
    }
}
