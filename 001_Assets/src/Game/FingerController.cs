using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Hands touch input to the handlers by layer (the highest first; one that takes the finger stops
/// it going lower) and the movement and other keys to whoever listens.
/// </summary>
public class FingerController
{
    public delegate void MoveKeyHandler(float dx, float dy);
    public delegate void KeyHandler(KeyCode key);
    public delegate void RespondHandler(bool respond);

    public event RespondHandler OnRespondChange;
    public event MoveKeyHandler OnMoveKeyDown;
    public event MoveKeyHandler OnMoveKeyUp;
    public event KeyHandler OnKeyDown;

    private readonly List<KeyValuePair<int, FingerHandlerInterface>> mHandlers = new List<KeyValuePair<int, FingerHandlerInterface>>();
    private bool mRespond = true;

    public void AddFingerHandler(FingerHandlerInterface handler, int layer)
    {
        RemoveFingerHandler(handler);
        int i = mHandlers.FindIndex(h => h.Key < layer);
        mHandlers.Insert(i < 0 ? mHandlers.Count : i, new KeyValuePair<int, FingerHandlerInterface>(layer, handler));
    }

    public void RemoveFingerHandler(FingerHandlerInterface handler)
    {
        mHandlers.RemoveAll(h => h.Value == handler);
    }

    /// <summary>Whether touches are taken at all (off while the screen is given to a cut-scene).</summary>
    public bool Respond
    {
        get { return mRespond; }
        set
        {
            if (mRespond == value)
            {
                return;
            }
            mRespond = value;
            if (OnRespondChange != null)
            {
                OnRespondChange(value);
            }
        }
    }

    public void FingerDown(int finger, Vector2 pos)
    {
        foreach (KeyValuePair<int, FingerHandlerInterface> h in mHandlers.ToArray())
        {
            if (mRespond && h.Value.OnFingerDown(finger, pos)) return;
        }
    }

    public void FingerMove(int finger, Vector2 pos, Vector2 delta)
    {
        foreach (KeyValuePair<int, FingerHandlerInterface> h in mHandlers.ToArray())
        {
            if (mRespond && h.Value.OnDragMove(finger, pos, delta)) return;
        }
    }

    public void FingerUp(int finger, Vector2 pos, float timeHeldDown)
    {
        foreach (KeyValuePair<int, FingerHandlerInterface> h in mHandlers.ToArray())
        {
            if (mRespond && h.Value.OnFingerUp(finger, pos, timeHeldDown)) return;
        }
    }

    public void MoveKeyDown(float dx, float dy)
    {
        if (OnMoveKeyDown != null) OnMoveKeyDown(dx, dy);
    }

    public void MoveKeyUp(float dx, float dy)
    {
        if (OnMoveKeyUp != null) OnMoveKeyUp(dx, dy);
    }

    public void KeyDown(KeyCode key)
    {
        if (OnKeyDown != null) OnKeyDown(key);
    }
}
