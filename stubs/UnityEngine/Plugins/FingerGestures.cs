// Stand-in for the FingerGestures plug-in's global gesture events: no touch screen here, so they fire only when the host raises them.
using UnityEngine;

public static class FingerGestures
{
    public delegate void PinchMoveEventHandler(Vector2 fingerPos1, Vector2 fingerPos2, float delta);

    /// <summary>Two fingers moved apart (delta &gt; 0) or together.</summary>
    public static event PinchMoveEventHandler OnPinchMove;

    /// <summary>The host's pinch input.</summary>
    public static void RaisePinchMove(Vector2 fingerPos1, Vector2 fingerPos2, float delta)
    {
        if (OnPinchMove != null) OnPinchMove(fingerPos1, fingerPos2, delta);
    }
}
