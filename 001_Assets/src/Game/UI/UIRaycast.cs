using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// A UI layer over the scene background (the treasure and question screens): it hands the
/// touches on it to Lua as pointer events with the point in its own (UI camera) coordinates.
/// AddHandler chooses the two ways in: as the top finger handler (FingerLayer.UIRaycast, down,
/// move and up), and as a UI raycast target (clicks); ClearEvent drops the handlers and leaves.
/// </summary>
public class UIRaycast : MonoBehaviour, ICanvasRaycastFilter, IPointerClickHandler, FingerHandlerInterface
{
    public delegate void PointerEventHandler(Vector2 pos);

    public PointerEventHandler event_PointerClick;
    public PointerEventHandler event_PointerDownClick;
    public PointerEventHandler event_PointerMoveClick;
    public PointerEventHandler event_PointerOutClick;

    public Camera mUiCamera;

    private bool mFingerHandler;
    private bool mRaycastTarget;
    private bool mRespond = true;

    /// <summary>finger: take touches as a finger handler; raycast: take UI clicks.</summary>
    public void AddHandler(bool finger, bool raycast)
    {
        mRaycastTarget = raycast;
        if (finger && !mFingerHandler)
        {
            GameGlobal.Instance.FGCtrl.AddFingerHandler(this, (int)PublicConst.FingerLayer.UIRaycast);
        }
        else if (!finger && mFingerHandler)
        {
            GameGlobal.Instance.FGCtrl.RemoveFingerHandler(this);
        }
        mFingerHandler = finger;
    }

    public void ClearEvent()
    {
        event_PointerClick = null;
        event_PointerDownClick = null;
        event_PointerMoveClick = null;
        event_PointerOutClick = null;
        AddHandler(false, false);
    }

    public bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera)
    {
        return mRaycastTarget;
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        Fire(event_PointerClick, eventData.position);
    }

    public bool OnFingerDown(int fingerIndex, Vector2 fingerPos)
    {
        return Fire(event_PointerDownClick, fingerPos);
    }

    public bool OnDragMove(int fingerIndex, Vector2 fingerPos, Vector2 delta)
    {
        return Fire(event_PointerMoveClick, fingerPos);
    }

    public bool OnFingerUp(int fingerIndex, Vector2 fingerPos, float timeHeldDown)
    {
        return Fire(event_PointerOutClick, fingerPos);
    }

    public void OnRespondChanged(bool respond)
    {
        mRespond = respond;
    }

    /// <summary>Tells the handler the point in this element's coordinates; true (the touch is taken) when one listens.</summary>
    private bool Fire(PointerEventHandler handler, Vector2 screenPos)
    {
        if (handler == null || !mRespond || !isActiveAndEnabled)
        {
            return false;
        }
        Vector2 local = screenPos;
        RectTransform rect = transform as RectTransform;
        if (rect != null)
        {
            RectTransformUtility.ScreenPointToLocalPointInRectangle(rect, screenPos, mUiCamera, out local);
        }
        handler(local);
        return true;
    }

    void OnDestroy()
    {
        ClearEvent();
    }
}
