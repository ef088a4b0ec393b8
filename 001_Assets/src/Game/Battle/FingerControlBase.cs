using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// The finger controller (GameGlobal.FGCtrl): hands each finger's down, drag and up to the
/// registered handlers from the lowest layer number up until one takes it (returns true); the
/// move keys and other keys go out as events, and SetRespond tells the handlers whether touches
/// are taken at all.
/// </summary>
public class FingerControlBase
{
    public delegate void RespondChangeHandler(bool respond);
    public delegate void MoveKeyHandler(float dx, float dy);
    public delegate void KeyHandler(KeyCode key);

    public event RespondChangeHandler OnRespondChange;
    public event MoveKeyHandler OnMoveKeyDown;
    public event MoveKeyHandler OnMoveKeyUp;
    public event KeyHandler OnKeyDown;

    private class Entry
    {
        public FingerHandlerInterface Handler;
        public int Layer;
    }

    private readonly List<Entry> mHandlers = new List<Entry>();
    private bool mRespond = true;

    public static bool IsInScreen(Vector2 pos)
    {
        return pos.x >= 0 && pos.y >= 0 && pos.x <= Screen.width && pos.y <= Screen.height;
    }

    public void AddFingerHandler(FingerHandlerInterface handler, int layer)
    {
        RemoveFingerHandler(handler);
        int i = mHandlers.FindIndex(e => e.Layer > layer);
        mHandlers.Insert(i < 0 ? mHandlers.Count : i, new Entry() { Handler = handler, Layer = layer });
    }

    public void RemoveFingerHandler(FingerHandlerInterface handler)
    {
        mHandlers.RemoveAll(e => e.Handler == handler);
    }

    public void SetRespond(bool respond)
    {
        mRespond = respond;
        if (OnRespondChange != null)
        {
            OnRespondChange(respond);
        }
    }

    public bool FingerDown(int fingerIndex, Vector2 pos)
    {
        return mRespond && mHandlers.ToArray().Any(e => e.Handler.OnFingerDown(fingerIndex, pos));
    }

    public bool DragMove(int fingerIndex, Vector2 pos, Vector2 delta)
    {
        return mRespond && mHandlers.ToArray().Any(e => e.Handler.OnDragMove(fingerIndex, pos, delta));
    }

    public bool FingerUp(int fingerIndex, Vector2 pos, float timeHeldDown)
    {
        return mRespond && mHandlers.ToArray().Any(e => e.Handler.OnFingerUp(fingerIndex, pos, timeHeldDown));
    }

    public void MoveKeyDown(float dx, float dy)
    {
        if (mRespond && OnMoveKeyDown != null)
        {
            OnMoveKeyDown(dx, dy);
        }
    }

    public void MoveKeyUp(float dx, float dy)
    {
        if (OnMoveKeyUp != null)
        {
            OnMoveKeyUp(dx, dy);
        }
    }

    public void KeyDown(KeyCode key)
    {
        if (mRespond && OnKeyDown != null)
        {
            OnKeyDown(key);
        }
    }
}
