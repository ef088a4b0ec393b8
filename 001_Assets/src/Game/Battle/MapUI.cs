using System.Collections.Generic;
using CommonAI.Zone.ZoneEditor;
using UnityEngine;

/// <summary>
/// The city's full map: the scene and its regions (InitMap), the units marked on it (the actor
/// with SetWorldActor), and the line of a seek walk, whose passed points drop off as the actor
/// walks (Update). Show opens and closes it.
/// </summary>
public class MapUI
{
    private static MapUI mInstance;

    public static MapUI GetInstance()
    {
        if (mInstance == null)
        {
            mInstance = new MapUI();
        }
        return mInstance;
    }

    // a seek point closer than this to the actor counts as passed
    public const float PassDistance = 1f;

    private SceneData mScene;
    private RegionManager mRegions;
    private readonly Dictionary<uint, TianyuAIUnit> mUnits = new Dictionary<uint, TianyuAIUnit>();
    private readonly List<Vector2> mSeekLine = new List<Vector2>();
    private TianyuAIUnit mWorldActor;

    public bool IsShow { get; private set; }

    public void Init()
    {
        IsShow = false;
    }

    public void Release()
    {
        IsShow = false;
        mUnits.Clear();
        mSeekLine.Clear();
        mWorldActor = null;
        mScene = null;
        mRegions = null;
    }

    public void Show(bool isShow)
    {
        IsShow = isShow && mScene != null;
    }

    public void InitMap(SceneData scene, RegionManager regions)
    {
        mScene = scene;
        mRegions = regions;
        mUnits.Clear();
        mSeekLine.Clear();
    }

    public void AddUnit(TianyuAIUnit unit)
    {
        if (unit != null)
        {
            mUnits[unit.ObjectID] = unit;
        }
    }

    public void RemoveUnit(uint objectID)
    {
        mUnits.Remove(objectID);
        if (mWorldActor != null && mWorldActor.ObjectID == objectID)
        {
            mWorldActor = null;
            mSeekLine.Clear();
        }
    }

    // the actor is the unit of the battle's actor among the marked ones
    public void SetWorldActor()
    {
        TianyuAIUnit actor = TianyuBattle.Instance == null ? null : TianyuBattle.Instance.Actor;
        mWorldActor = actor != null && mUnits.ContainsKey(actor.ObjectID) ? actor : null;
    }

    public void DrawSeekLine(List<Vector2> points)
    {
        mSeekLine.Clear();
        if (points != null)
        {
            mSeekLine.AddRange(points);
        }
    }

    public void Update(float deltaTime)
    {
        if (mWorldActor == null || mWorldActor.IsDisposed)
        {
            return;
        }
        Vector2 at = new Vector2(mWorldActor.X, mWorldActor.Y);
        while (mSeekLine.Count > 0 && Vector2.Distance(mSeekLine[0], at) < PassDistance)
        {
            mSeekLine.RemoveAt(0);
        }
    }
}
