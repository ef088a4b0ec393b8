/*
 * Passes the begin-drag, drag and end-drag events for this UI object on to whatever callbacks
 * other code assigns, so a listener can follow drags without implementing the handler interfaces
 * itself.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class EventDelegates : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler {
    public delegate void OnPointEvent(PointerEventData eventData);
    public OnPointEvent OnDragCallback;
    public OnPointEvent OnEndDragCallback;
    public OnPointEvent OnBeginDragCallback;
    // Use this for initialization
    void Start()
    {
	
    }
	
    // Update is called once per frame
    void Update()
    {
	
    }

    public void OnDrag(PointerEventData eventData)
    {
        // If no callback is assigned the event is dropped; otherwise the same event data is passed
        // on unchanged.
        if (null != OnDragCallback)
        {
            OnDragCallback(eventData);
        }
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        if (null != OnEndDragCallback)
        {
            OnEndDragCallback(eventData);
        }
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        if (null != OnBeginDragCallback)
        {
            OnBeginDragCallback(eventData);
        }
    }
}
