using System.Collections;
using System.Collections.Generic;
using CommonAI.RTS.Manhattan;
using UnityEngine;

/// <summary>
/// Walks the actor along a path found in the scene: StartSeek finds the way points from the
/// actor to the goal, then each frame steers the actor's stick toward the next one; at the goal
/// it calls the end action with the goal's position. StopSeek stops the walk.
/// </summary>
public class MoveAgent
{
    public delegate void UpdateAction(float x, float y);

    // a way point counts as reached within this distance (zone units)
    public const float ArriveDistance = 0.3f;

    private readonly int mSceneID;
    private readonly UpdateAction mOnEnd;
    private List<Vector2> mPath;
    private int mIndex;
    private Coroutine mWalk;

    public bool isClickPos;

    public bool IsActive { get { return mPath != null; } }

    public MoveAgent(int sceneID, UpdateAction onEnd)
    {
        mSceneID = sceneID;
        mOnEnd = onEnd;
    }

    /// <summary>The way points from (sx, sy) to (dx, dy), start included; null when there is no way.</summary>
    public List<Vector2> StartSeek(float sx, float sy, float dx, float dy, float speed)
    {
        StopSeek(false);
        if (TianyuBattle.Instance == null)
        {
            return null;
        }
        AstarManhattan.MWayPoint point = TianyuBattle.Instance.FindPath(sx, sy, dx, dy);
        if (point == null)
        {
            return null;
        }
        List<Vector2> path = new List<Vector2>();
        for (; point != null; point = point.Next)
        {
            path.Add(new Vector2(point.PosX, point.PosY));
        }
        mPath = path;
        mIndex = 1;
        mWalk = GameGlobal.Instance.StartCoroutine(Walk());
        return path;
    }

    private IEnumerator Walk()
    {
        while (mPath != null)
        {
            TianyuBattle battle = TianyuBattle.Instance;
            if (battle == null || battle.Actor == null)
            {
                StopSeek(false);
                yield break;
            }
            Vector2 pos = new Vector2(battle.Actor.X, battle.Actor.Y);
            while (mIndex < mPath.Count && Vector2.Distance(pos, mPath[mIndex]) <= ArriveDistance)
            {
                mIndex++;
            }
            if (mIndex >= mPath.Count)
            {
                Vector2 end = mPath[mPath.Count - 1];
                mPath = null;
                mWalk = null;
                battle.Actor.SendUnitStopMove();
                if (mOnEnd != null)
                {
                    mOnEnd(end.x, end.y);
                }
                yield break;
            }
            Vector2 dir = (mPath[mIndex] - pos).normalized;
            battle.Actor.SendUnitAxis(dir.x, dir.y, false);
            yield return null;
        }
    }

    public void StopSeek(bool stopAutoSeek)
    {
        if (mWalk != null)
        {
            GameGlobal.Instance.StopCoroutine(mWalk);
            mWalk = null;
        }
        if (mPath != null)
        {
            mPath = null;
            if (TianyuBattle.Instance != null && TianyuBattle.Instance.Actor != null)
            {
                TianyuBattle.Instance.Actor.SendUnitStopMove();
            }
        }
        if (stopAutoSeek)
        {
            isClickPos = false;
        }
    }

    public void dispose()
    {
        StopSeek(true);
    }
}
