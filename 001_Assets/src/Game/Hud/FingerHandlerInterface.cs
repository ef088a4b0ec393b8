using UnityEngine;

/// <summary>
/// A receiver of finger (touch) input, registered on the finger controller at a layer; a true
/// return takes the finger so handlers of lower layers don't get it.
/// </summary>
public interface FingerHandlerInterface
{
    bool OnFingerDown(int fingerIndex, Vector2 fingerPos);
    bool OnDragMove(int fingerIndex, Vector2 fingerPos, Vector2 delta);
    bool OnFingerUp(int fingerIndex, Vector2 fingerPos, float timeHeldDown);
    void OnRespondChanged(bool respond);
}
