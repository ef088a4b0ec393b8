using System.Collections.Generic;
using CommonAI.Zone;
using CommonAI.Zone.ZoneEditor;
using CommonAI.ZoneClient;

/// <summary>
/// The scene's regions as the actor meets them: each frame (Update) it checks which enabled
/// region the actor stands in; stepping into a scene transport region asks for that scene.
/// ReSend forgets the region the actor is in, so standing in it counts again; decorations
/// switch the regions of their name on and off (OnRegionChanged).
/// </summary>
public class RegionManager
{
    public delegate void OnRegionChangedHandler(RegionData region);

    public event OnRegionChangedHandler OnRegionChanged;

    private readonly List<RegionData> mRegions = new List<RegionData>();
    private ZoneObject mActor;
    private RegionData mInside;

    public void Init(SceneData data)
    {
        mRegions.Clear();
        mInside = null;
        if (data != null && data.Regions != null)
        {
            mRegions.AddRange(data.Regions);
        }
    }

    public void BindActor(ZoneObject actor)
    {
        mActor = actor;
        mInside = null;
    }

    public List<RegionData> AllRegions()
    {
        return mRegions;
    }

    public void Update()
    {
        JudgeDis(false);
    }

    /// <summary>The region the actor stands in; entering one (or, forced, standing in one) runs its abilities.</summary>
    public void JudgeDis(bool force)
    {
        if (mActor == null || mActor.IsDisposed)
        {
            return;
        }
        RegionData inside = null;
        foreach (RegionData r in mRegions)
        {
            float dx = mActor.X - r.X, dy = mActor.Y - r.Y;
            if (r.Enable && dx * dx + dy * dy <= r.Radius * r.Radius)
            {
                inside = r;
                break;
            }
        }
        if (inside != null && (inside != mInside || force))
        {
            Enter(inside);
        }
        mInside = inside;
    }

    private void Enter(RegionData region)
    {
        foreach (RegionAbilityData ability in region.Abilities)
        {
            SceneTransportAbilityData transport = ability as SceneTransportAbilityData;
            if (transport != null && GameSceneMgr.Instance.isLoadingComplate)
            {
                GameSceneMgr.Instance.ChangeSceneByTransport(transport.NextSceneID + "");
                return;
            }
        }
    }

    public void ReSend()
    {
        mInside = null;
    }

    public void OnDecorationChanged(ZoneEditorDecoration ed)
    {
        foreach (RegionData r in mRegions)
        {
            if (r.Name == ed.Name && r.Enable != ed.Enable)
            {
                r.Enable = ed.Enable;
                if (OnRegionChanged != null)
                {
                    OnRegionChanged(r);
                }
            }
        }
    }

    public void Dispose()
    {
        mRegions.Clear();
        mActor = null;
        mInside = null;
        OnRegionChanged = null;
    }
}
