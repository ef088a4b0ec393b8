/*
 * Registers itself on the BattleScene finger layer when constructed and tracks each finger's
 * current and touch-down screen positions. While exactly two fingers are tracked, dragging either
 * one is a pinch and consumes the drag. A finger lifted near its down point outside a pinch
 * raycasts the nav layer and reports a unit or the hit point.
 */
using System.Collections.Generic;
using CommonAIClient.Unity.Utils;
using UnityEngine;

/// <summary>
/// Touches on the battle scene (below the HUD's finger layers): a tap on the ground selects the
/// unit standing there (OnUnitSelected) or else the ground point (OnMapTouch); two fingers
/// pinch (OnPinchMoveEvent with the change of their distance, OnPinchEndEvent when one lifts).
/// </summary>
public class SceneTouchHandler : FingerHandlerInterface
{
    public delegate void UnitSelectedHandler(uint id);
    public delegate void MapTouchHandler(Vector3 pos);
    public delegate void PinchMoveHandler(Vector2 fingerPos1, Vector2 fingerPos2, float delta);
    public delegate void PinchEndHandler(Vector2 fingerPos1, Vector2 fingerPos2);

    public event UnitSelectedHandler OnUnitSelected;
    public event MapTouchHandler OnMapTouch;
    public event PinchMoveHandler OnPinchMoveEvent;
    public event PinchEndHandler OnPinchEndEvent;

    // a finger that moves less than this (pixels) between down and up is a tap
    public const float TapDistance = 10f;

    private readonly Dictionary<int, Vector2> mFingers = new Dictionary<int, Vector2>();
    private readonly Dictionary<int, Vector2> mDownPos = new Dictionary<int, Vector2>();
    private bool mPinching;

    public bool CanTouchUnit = true;

    public SceneTouchHandler()
    {
        GameGlobal.Instance.FGCtrl.AddFingerHandler(this, (int)PublicConst.FingerLayer.BattleScene);
    }

    public bool OnFingerDown(int fingerIndex, Vector2 fingerPos)
    {
        // Returning false lets the controller keep offering this touch to handlers on later
        // layers.
        mFingers[fingerIndex] = fingerPos;
        mDownPos[fingerIndex] = fingerPos;
        return false;
    }

    public bool OnDragMove(int fingerIndex, Vector2 fingerPos, Vector2 delta)
    {
        // A finger whose down was taken by an earlier handler never reached this handler, so it is
        // ignored.
        if (!mFingers.ContainsKey(fingerIndex))
        {
            return false;
        }
        Vector2 old = mFingers[fingerIndex];
        mFingers[fingerIndex] = fingerPos;
        if (mFingers.Count == 2)
        {
            mPinching = true;
            Vector2 other = Vector2.zero;
            foreach (KeyValuePair<int, Vector2> f in mFingers)
            {
                if (f.Key != fingerIndex)
                {
                    other = f.Value;
                }
            }
            // The new pair distance minus the old one: fingers 100 px apart, one moves to 130 px
            // away, change is +30; moving closer gives a negative value.
            float change = Vector2.Distance(fingerPos, other) - Vector2.Distance(old, other);
            if (OnPinchMoveEvent != null)
            {
                OnPinchMoveEvent(fingerPos, other, change);
            }
            return true;
        }
        return false;
    }

    public bool OnFingerUp(int fingerIndex, Vector2 fingerPos, float timeHeldDown)
    {
        Vector2 down;
        bool known = mDownPos.TryGetValue(fingerIndex, out down);
        // Once a pinch has begun, lifting any finger is consumed and never counts as a tap.
        if (mPinching)
        {
            Vector2 other = fingerPos;
            foreach (KeyValuePair<int, Vector2> f in mFingers)
            {
                if (f.Key != fingerIndex)
                {
                    other = f.Value;
                }
            }
            mFingers.Remove(fingerIndex);
            mDownPos.Remove(fingerIndex);
            // The pinch ends, and OnPinchEndEvent fires once, only when fewer than two fingers
            // remain tracked.
            if (mFingers.Count < 2)
            {
                mPinching = false;
                if (OnPinchEndEvent != null)
                {
                    OnPinchEndEvent(fingerPos, other);
                }
            }
            return true;
        }
        mFingers.Remove(fingerIndex);
        mDownPos.Remove(fingerIndex);
        // Down at (200,300) and up at (206,308) are exactly 10 px apart, which still counts as a
        // tap.
        if (known && Vector2.Distance(down, fingerPos) <= TapDistance)
        {
            return Tap(fingerPos);
        }
        return false;
    }

    // the ground point under the finger (nav layer), then the unit whose body covers it
    private bool Tap(Vector2 screenPos)
    {
        if (Camera.main == null || TianyuBattle.Instance == null)
        {
            return false;
        }
        Ray ray = Camera.main.ScreenPointToRay(new Vector3(screenPos.x, screenPos.y, 0));
        RaycastHit hit;
        // The mask holds only the STAGE_NAV layer bit, so only colliders on that layer within 1000
        // units are hit.
        if (!Physics.Raycast(ray, out hit, 1000f, 1 << (int)PublicConst.LayerSetting.STAGE_NAV))
        {
            return false;
        }
        if (CanTouchUnit)
        {
            // The hit point becomes zone coordinates, using the battle's TotalHeight, so it can be
            // compared with unit ZonePos values.
            Vector2 zonePos = Extensions.UnityPos2ZonePos(TianyuBattle.Instance.TotalHeight, hit.point);
            foreach (TianyuAICell cell in TianyuBattle.GetAllUnits().Values)
            {
                TianyuAIUnit unit = cell as TianyuAIUnit;
                // The first qualifying unit in the collection's order wins; other overlapping
                // units are not checked.
                if (unit != null && unit != TianyuBattle.Instance.Actor && !unit.IsDead
                    && Vector2.Distance(zonePos, unit.ZonePos) <= unit.Info.BodySize)
                {
                    if (OnUnitSelected != null)
                    {
                        OnUnitSelected(unit.ObjectID);
                    }
                    return true;
                }
            }
        }
        if (OnMapTouch != null)
        {
            OnMapTouch(hit.point);
        }
        return true;
    }

    public void OnRespondChanged(bool respond)
    {
        // Clearing everything when responding toggles means fingers whose up is not delivered
        // cannot leave a pinch or tap half done.
        mFingers.Clear();
        mDownPos.Clear();
        mPinching = false;
    }
}
