/*
 * Runs a virtual joystick (rocker) for touch movement. OnFingerDown decides whether a touch may
 * claim the rocker by checking battle state, a lower-left screen zone and UI hits. If it may, the
 * HUD moves under the finger and that finger's index is recorded. OnDragMove stores the latest
 * finger position, and each frame Update turns it into OnRockerMove events through TryToMove.
 * OnFingerUp or Reset releases the rocker, returns the HUD to its start point and raises
 * OnRockerStop. Start sets the static Instance, which lets IsCovered test whether other UI lies
 * over the rocker.
 */
using UnityEngine;
using Assets.Scripts.Game.Story;
using UnityEngine.EventSystems;
using System.Collections.Generic;

public partial class RockerHud : MonoBehaviour ,FingerHandlerInterface {

    public delegate void OnRockerMoveEvent(float dx, float dy);
    public event OnRockerMoveEvent OnRockerMove;

    public delegate void OnRockerStopEvent(float dx, float dy);
    public event OnRockerStopEvent OnRockerStop;

    public Camera uiCamera;

    public GameObject rocker;
    public GameObject rocker1;
    public GameObject backGround;
    public GameObject rubber;

    /// <summary>
    /// Divisors for the touch zone in OnFingerDown. A touch can claim the rocker only when x &lt;
    /// Screen.width / 4 and y &lt; Screen.height / 2.5. On 1920x1080 that means x below 480 and y
    /// below 432, the lower-left corner in Unity screen coordinates.
    /// </summary>
    private Vector2 mRockerRange = new Vector2(4f,2.5f);

    /// <summary>
    /// Static, so every instance shares it. While it is false, any drag by the owning finger resets
    /// the rocker, and Clear sets it back to true.
    /// </summary>
    public static bool mCanTouchRocker = true;
    private Vector3 mDefaultPos = Vector3.zero;
    private Vector3 mCurrentPos = Vector3.zero;

    private float mScreenW;
    private float mScreenH;
    private float mRockerW;
    public float rockerRange = 70f;
    public float rubberLen = 1.3f;
    private float mBgW;
    private bool mInitFinish = false;

    /// <summary>
    /// Index of the finger that owns the rocker, or -1 when none does. While it is set, a second
    /// finger pressing down is consumed but ignored.
    /// </summary>
    private int mRockerFingerIndex = -1;

    public bool mRockerShow  = false;
    /// <summary>
    /// Latest position of the owning finger, written by OnDragMove and read each frame by Update.
    /// </summary>
    private Vector2 mFingerPos;

    #region  开发屏蔽组件父类判断
    /// <summary>
    /// Set true on finger down or drag and false on any finger up. Update only moves the rocker
    /// while it is true.
    /// </summary>
    private bool mCanRespond = false;
    bool mVisible = true;

    public static RockerHud Instance
    {
        get; private set;
    }
    #endregion

    private int taskNum = 0;

    #region 替换isHit
    private PointerEventData mPointerEvent;
    private RectTransform mRectTrans;

    private List<RaycastResult> mResults;

    #endregion

    private enum Type
    {
        Begin = 0,
        Move = 1,
        End = 2,
        GameCtrl = 3,
    }

    /// <summary>
    /// Returns true when the rocker HUD is missing or inactive. It also returns true when the
    /// raycast at the stored pointer position hits any object that is not under one of the listed
    /// bar, bubble or follow-target components. It returns false when there are no hits or when
    /// every hit is under those components. The pointer position is the RectTransform's anchored
    /// position captured in Start.
    /// </summary>
    public static bool IsCovered()
    {
        if (Instance == null || !Instance.gameObject.activeSelf)
        {
            return true;
        }
        Instance.mResults.Clear();
        EventSystem.current.RaycastAll(Instance.mPointerEvent, Instance.mResults);
        foreach (RaycastResult result in Instance.mResults)
        {
            if (result.gameObject.GetComponentInParent(typeof(BattleInfoBarU)) != null)
            {
                continue;
            }
            if (result.gameObject.GetComponentInParent(typeof(BattleNumberBarU)) != null)
            {
                continue;
            }
            if (result.gameObject.GetComponentInParent(typeof(SOSInteractBarU)) != null)
            {
                continue;
            }
            if (result.gameObject.GetComponentInParent(typeof(NpcInteractBarU)) != null)
            {
                continue;
            }
            if (result.gameObject.GetComponentInParent(typeof(TreasureBar)) != null)
            {
                continue;
            }
            if (result.gameObject.GetComponentInParent(typeof(BubbleTalkInfo)) != null)
            {
                continue;
            }
            if (result.gameObject.GetComponentInParent(typeof(BattleHongPing)) != null)
            {
                continue;
            }
            if (result.gameObject.GetComponentInParent(typeof(UIFollowTarget)) != null)
            {
                continue;
            }
            return true;
        }
        return false;
    }
    public void SetTaskNum(int num)
    {
    }

    void Start () 
    {
        // Falls back to the UI camera from UGUIMgr when none is assigned in the inspector.
        if(uiCamera == null)
        {
            uiCamera = UGUIMgr.Instance.UICamera;
        }

        if(gameObject!=null)
        {
            // The transform position is converted as if it were a screen point. Reset moves the
            // HUD back to this world point whenever the rocker is released.
            mDefaultPos = uiCamera.ScreenToWorldPoint(gameObject.transform.position);
        }

        if(uiCamera != null)
        {
            mScreenW = Screen.width;
            mScreenH = Screen.height;
            mBgW = backGround.transform.localScale.x;
            mRockerW = rocker.transform.localScale.x;
            // mInitFinish becomes true only when a camera is available, together with the screen
            // size and the background and rocker scales.
            mInitFinish = true;    
        }
        mRectTrans = GetComponent<RectTransform>();
        mResults = new List<RaycastResult>();

        // IsCovered raycasts with this pointer event, so mRectTrans must be fetched before its
        // position is set.
        mPointerEvent = new PointerEventData(EventSystem.current);
        mPointerEvent.position = mRectTrans.anchoredPosition;
        mPointerEvent.pressPosition = mRectTrans.anchoredPosition;
        // Until this line runs, IsCovered treats the rocker as covered because Instance is still
        // null.
        Instance = this;
        Reset();
    }

    bool isHitUI()
    {
        return EventSystem.current.IsPointerOverGameObject();

    }

    void Update()
    {
        // Fires every frame while the rocker is held, even if the finger has not moved, so
        // listeners get a steady stream of TryToMove results.
        if(mRockerShow == true && mCanRespond == true && mRockerFingerIndex != -1)
        {
            Vector2 posVec = Vector2.zero;
            if (TryToMove(mFingerPos, Type.Move, out posVec))
            {
                if (OnRockerMove != null)
                {
                    OnRockerMove(posVec.x, posVec.y);
                }
            }
        }
    }

    /// <summary>
    /// 重置摇杆回到默认位置
    /// </summary>
    public void Reset(bool startAutoBattle = true)
    {
        // Clearing ownership first stops Update from making further Move calls. The End call then
        // yields the vector that is passed to OnRockerStop.
        mRockerFingerIndex = -1;
        mFingerPos = Vector2.zero;
        Vector2 posVec = Vector2.zero;
        TryToMove(Vector2.zero, Type.End, out posVec);
        rocker.transform.localPosition = Vector3.zero;
        gameObject.transform.position = mDefaultPos;
        mRockerShow = false;
        if (OnRockerStop != null)
        {
            OnRockerStop(posVec.x, posVec.y);
        }
        // By default a release resumes auto battle when TianyuBattle allows it. Pass false to keep
        // it off.
        if (TianyuBattle.Instance != null && startAutoBattle)
        {
            if (TianyuBattle.Instance.canAutoBattle())
            {
               TianyuBattle.Instance.AutoBattle(true);
            }
        }
    }

    public bool Visible
    {
        get
        {
            return mVisible;
        }
        set
        {
            // Toggles the GameObject only when the value actually changes. The state is cached in
            // mVisible rather than read from activeSelf.
            if (mVisible != value)
            {
                mVisible = value;
                gameObject.SetActive(value);
            }
        }
    }

    public void Clear()
    {
        mCanTouchRocker = true;
        Reset();
    }

  
    /// <summary>
    /// Returns true when the rocker consumes the touch and false when there is no battle instance.
    /// If the HUD is hidden, the player cannot operate, the rocker is delayed or another finger
    /// owns it, it returns true. In those cases the touch is swallowed without showing the rocker.
    /// </summary>
    public bool OnFingerDown(int fingerIndex, Vector2 fingerPos)
    {
        
        if (TianyuBattle.Instance == null)
        {
            return false;
        }
        OnRespondChanged(true);
        
        if (!Visible || TianyuBattle.Instance == null || !TianyuBattle.Instance.GetCanOperate())
        {
            return true;
        }
        if (TianyuBattle.Instance.IsRockerDelay())
        {
            return true;
        }
        if (mRockerFingerIndex != -1)
        {
            return true;
        }
        // Only touches inside the zone set by mRockerRange can show the rocker. Touches elsewhere
        // go straight to the TryToMove check with mRockerShow unchanged.
        if (fingerPos.x < Screen.width / mRockerRange.x && fingerPos.y < Screen.height / mRockerRange.y)
        {
            // A touch not over any UI, with no story running, pauses auto battle unless the
            // actor's team state is Follow.
            if(JudgeClick() == true)
            {
                if(TianyuBattle.Instance!=null&&
               TianyuBattle.Instance.Actor!=null&&
                TianyuBattle.Instance.canAutoBattle()&& TianyuBattle.Instance.Actor.TeamState!= FendeLix.Plugins.ZaldaraVirtual.TeamStateType.Follow)
                TianyuBattle.Instance.AutoBattle(false);
            }
            
            // In the city the rocker shows only for a touch not over UI and when isFollow is
            // false. Outside the city it shows without the UI test.
            if(TianyuBattle.IsCity)
            {
                if(JudgeClick() == true)
                {
                    if (ImportLuaFunction.GetInstance().isFollow() && TianyuBattle.IsCity == true)
                    {
                        return true;
                    }
                    mRockerShow = true;
                }
            }
            else
            {
                if (ImportLuaFunction.GetInstance().isFollow() && TianyuBattle.IsCity == true)
                {
                    return true;
                }
                mRockerShow = true;
            }
        }

        Vector2 posVec = Vector2.zero;
        if (mRockerShow == true && TryToMove(fingerPos, Type.Begin, out posVec))
        {
            // On success the HUD jumps to the touch point, so the rocker is centred where the
            // finger landed, and this finger becomes the owner.
            gameObject.transform.position = uiCamera.ScreenToWorldPoint(fingerPos);
            mRockerFingerIndex = fingerIndex;
            return true;
        }
        return false;
    }

    public bool OnDragMove(int fingerIndex, Vector2 fingerPos, Vector2 delta)
    {
        OnRespondChanged(true);
        if (mRockerFingerIndex != -1)
        {
            if (mRockerFingerIndex == fingerIndex)
            {
                if (TianyuBattle.Instance != null)
                {
                    TianyuBattle.Instance.CancelRecusing();

                    if (TianyuBattle.Instance.Actor != null)
                    {
                        TianyuAIActor actor = TianyuBattle.Instance.Actor;
                        if (actor != null)
                        {
                            if (TianyuBattle.Instance.mCanChangeTarget == false)
                            {
                                TianyuBattle.Instance.mCanChangeTarget = true;
                            }
                        }
                    }
                }
                // Dragging off screen, or while mCanTouchRocker is false, releases the rocker. The
                // position stored below is then unused, because Update needs an owning finger.
                if (!FingerControlBase.IsInScreen(fingerPos) || mCanTouchRocker == false)
                {
                    Reset();
                }

                mFingerPos = fingerPos;
                return true;
            }
        }
        return false;
    }

    public bool OnFingerUp(int fingerIndex, Vector2 fingerPos, float timeHeldDown)
    {
        // Any finger lifting stops Update from responding, even one that does not own the rocker.
        OnRespondChanged(false);
        if (mRockerShow && mRockerFingerIndex != -1)
       {
            if (mRockerFingerIndex == fingerIndex)
            {
                mRockerShow = false;
                Reset();
                return true;
            }
        }
        return false;
    }

    public void OnRespondChanged(bool respond)
    {
        mCanRespond = respond;
    }

    /// <summary>
    /// Returns false while a story is playing. Otherwise it raycasts all UI at the mouse position,
    /// not at a finger position, and returns true only when nothing is hit.
    /// </summary>
    public bool JudgeClick()
    {
        if (StoryPlayer.GetInstance().GetStoryIsRunnting())
        {
            return false;
        }
        
        PointerEventData eventData =new PointerEventData(EventSystem.current);
        eventData.position = Input.mousePosition;
        List<RaycastResult> results = new List<RaycastResult>();
        EventSystem.current.RaycastAll(eventData, results);
        
        if (results.Count == 0)
        {
            return true;
        }
        return false;
    }
}
