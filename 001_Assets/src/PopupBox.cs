/*
 * Shows one modal message box at a time and queues any further requests. Each public Show method
 * builds a Popup with its text, button labels and callbacks, enqueues it and calls DoPopupQueue,
 * which dequeues only when no popup is current. The dequeued Popup lays out the shared UI and
 * copies its callbacks into the box's delegate fields. A click handler invokes those callbacks and
 * calls close, which clears the current popup and pulls the next one. While a popup is current,
 * Update forwards each frame to it so an optional countdown can tick down, relabel a button and
 * close the box when it reaches zero.
 */
using ProtoBuf;
using ResourceManager;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PopupBox : MonoBehaviour
{

    public delegate void PopupConfirm();
    public delegate void PopupCancel();
    public delegate void PopupCancelAndCha();
    public delegate void PopupAlert();
    public delegate void PopupUpdateConfirm();
    public delegate void PopupSelect(bool isOn);

    public UnityEngine.GameObject mRoot;
    public UnityEngine.UI.Button mOkBtn;
    public UnityEngine.UI.Button mCancelBtn;
	public UnityEngine.UI.Button mSingleOkBtn;
    public UnityEngine.UI.Button mUpdateOkBtn;
    public UnityEngine.UI.Button mLookInfo;

    public UnityEngine.UI.Button mChaCha;
    public UnityEngine.UI.Toggle mSelectInfo;
    public UnityEngine.UI.Text mSelectText;
    public UnityEngine.UI.Text mText;
    public UnityEngine.UI.Text cancelTex;
    public UnityEngine.UI.Text confirmText;

    public UnityEngine.UI.Image tishi;
    public UnityEngine.UI.Image gengxin;

    /// <summary>
    /// The delegate fields below hold the callbacks of the popup on screen; Popup's Show methods
    /// write them and the click handlers read them. A Show method assigns only the fields its
    /// layout uses, so the others keep the values of earlier popups.
    /// </summary>
    public PopupConfirm mPopupConfirm;
    public PopupCancel mPopupCancel;
    public PopupCancelAndCha mPopupCancelAndCha;
    public PopupAlert mPopupAlert;
    public PopupUpdateConfirm mPopupUpdateConfirm;
    public PopupSelect mPopupSelect;
    public GameObject mDiamond;

    /// <summary>
    /// Requests waiting for the box, in arrival order; a request is added even while another popup
    /// is showing and is drawn only after close.
    /// </summary>
    private Queue<PopupBox.Popup> mPopupQueue = new Queue<PopupBox.Popup>();
    /// <summary>
    /// The popup currently on screen; null means the box is free and DoPopupQueue may dequeue the
    /// next request.
    /// </summary>
    public Popup mCurPopup;
    private float mCountDown = 0;
    private GameObject mFishObj = null;

    public enum CountDownType
    {
        Confirm,
        Cancel,
        Alert,
    }

    public static PopupBox mInstance = null;

    /// <summary>
    /// Sets the static instance as soon as the component object is created, before Start runs.
    /// </summary>
    public PopupBox()
    {
        mInstance = this;
        Init();
    }


    public void AddCountDown(float time,CountDownType countDownType)
    {

    }

    // Use this for initialization
    void Start()
    {
        Visible(false);
        mInstance = this;
    }

    /// <summary>
    /// Drives the countdown of the current popup; nothing ticks while the box is idle or between
    /// popups.
    /// </summary>
    void Update()
    {
        if (mCurPopup!=null)
        {
            mCurPopup.update();
        }
    }

    /// <summary>
    /// Each time the object is enabled, its local z is set to -1000 and its tip depth to 995,
    /// leaving x and y unchanged.
    /// </summary>
    void OnEnable()
    {
        Vector3 position = transform.localPosition;
        position.z = -1000f;
        transform.localPosition = position;
  
        NewUGuiManger.Instance.SetTipDepth(this.gameObject, 995);
    }

    public static PopupBox Instance
    {
        get
        {
            return mInstance;
        }
    }

    void Awake()
    {
     
    }

    void Init()
    {

    }

    /// <summary>
    /// Builds an alert whose single OK button counts down from the given number of seconds; at zero
    /// countEvent runs and the box closes without invoking alert. A request whose content equals
    /// the popup already on screen is dropped.
    /// </summary>
    public void ShowAlertWithCountDown(string content,float time,PopupAlert alert,Popup.CountDownEvent countEvent,TextAnchor alignment = TextAnchor.MiddleCenter, string cancelText = null)
    {
        if (!CompareDequeue(content))
        {
            return;
        }
        Popup pp = new Popup();
        pp.mType = Popup.PopupType.alert;
        pp.pPopupAlert = alert;
        pp.mContent = content;
        pp.mAlignment = alignment;
        pp.mPopupBox = this;
        pp.mCountDown = time;
        pp.mCountDownEvent = countEvent;
        pp.mCountDownType = Popup.CountDownType.alter;
        this.mPopupQueue.Enqueue(pp);
      
        // The OK label comes from the local text config; the cancel label is used only if the
        // caller supplied one, otherwise it falls back to the public config entry.
        pp.confirmText = ConfigMgr.Instance.GameCfg.GetTextByKey(GameConfig.Type.LocalText, "popupbox_confirm");
        if (cancelText != null) pp.cancelTex = cancelText;
        else pp.cancelTex = ConfigMgr.Instance.TxtCfg.GetTextByKey(TextConfig.Type.PUBLICCFG, "quxiao");
        this.DoPopupQueue();
    }

    /// <summary>
    /// Queues a one-button alert with no countdown; alert is invoked when the OK button is clicked.
    /// </summary>
    public void ShowAlert(string content, PopupAlert alert, TextAnchor alignment = TextAnchor.MiddleCenter,string cancelText = null)
    {
        if (!CompareDequeue(content))
        {
            return;
        }
        Popup pp = new Popup();
        pp.mType = Popup.PopupType.alert;
        pp.pPopupAlert = alert;
        pp.mContent = content;
        pp.mAlignment = alignment;
        pp.mPopupBox = this;
        this.mPopupQueue.Enqueue(pp);
        pp.confirmText = ConfigMgr.Instance.GameCfg.GetTextByKey(GameConfig.Type.LocalText, "popupbox_confirm");
        if (cancelText != null) pp.cancelTex = cancelText;
        else pp.cancelTex = ConfigMgr.Instance.TxtCfg.GetTextByKey(TextConfig.Type.PUBLICCFG, "quxiao");
        this.DoPopupQueue();
    }

    /// <summary>
    /// Only writes the content to the error log; no popup is queued or shown.
    /// </summary>
    public void ShowCehuaAlert(string content)
    {
        Debugger.LogError(content);
    }

    /// <summary>
    /// Queues a two-button confirm popup with a countdown. countDownType picks which button shows
    /// the remaining seconds; countDownEvent runs at zero, and then the box closes without calling
    /// ok or cancel.
    /// </summary>
    public void ShowConfirmAlertWithCountDown(string content,float time,Popup.CountDownType countDownType,PopupConfirm ok,
        PopupCancel cancel,Popup.CountDownEvent countDownEvent,TextAnchor alignment = TextAnchor.MiddleCenter,string cancelTex = "")
    {
        if (!CompareDequeue(content))
        {
            return;
        }
        Popup pp = new Popup();
        pp.mType = Popup.PopupType.confirm;
        pp.confirmText = ConfigMgr.Instance.GameCfg.GetTextByKey(GameConfig.Type.LocalText, "popupbox_confirm");
        // A null or empty cancelTex falls back to the configured label.
        pp.cancelTex = string.IsNullOrEmpty(cancelTex) ? ConfigMgr.Instance.TxtCfg.GetTextByKey(TextConfig.Type.PUBLICCFG, "quxiao") : cancelTex;
        pp.pPopupConfirm = ok;
        pp.pPopupCancel = cancel;
        pp.mContent = content;
        pp.mAlignment = alignment;
        pp.mPopupBox = this;
        pp.mCountDown = time;
        pp.mCountDownEvent = countDownEvent;
        pp.mCountDownType = countDownType;
        this.mPopupQueue.Enqueue(pp);
        this.DoPopupQueue();
    }
    

    /// <summary>
    /// Queues a two-button confirm popup; empty or null button texts fall back to the configured
    /// confirm and cancel labels.
    /// </summary>
    public void ShowConfirmAlert(string content,PopupConfirm ok,PopupCancel cancel,TextAnchor alignment = TextAnchor.MiddleCenter,string cancelTex="",string confirmText="")
    {
		if (!CompareDequeue(content))
		{
			return;
		}
        Popup pp = new Popup();
        pp.mType = Popup.PopupType.confirm;
        if (cancelTex == null || cancelTex == String.Empty)
        {
            pp.cancelTex = ConfigMgr.Instance.GameCfg.GetTextByKey(GameConfig.Type.LocalText, "popupbox_cancel");
        }
        else
        {
            pp.cancelTex = cancelTex;
        }
        if (confirmText == null || confirmText == String.Empty)
        {
            pp.confirmText = ConfigMgr.Instance.GameCfg.GetTextByKey(GameConfig.Type.LocalText, "popupbox_confirm");
        }
        else
        {
            pp.confirmText = confirmText;
        }
        pp.pPopupConfirm = ok;
        pp.pPopupCancel = cancel;
        pp.mContent = content;
        pp.mAlignment = alignment;
        pp.mPopupBox = this;
        this.mPopupQueue.Enqueue(pp);
        this.DoPopupQueue();
    }

    /// <summary>
    /// Queues a confirm popup that shows the extra mChaCha button as well as OK and cancel; cha is
    /// invoked by CancelClickAndCha.
    /// </summary>
    public void ShowConfirmAlertAndCha(string content, PopupConfirm ok, PopupCancel cancel, PopupCancelAndCha cha, TextAnchor alignment = TextAnchor.MiddleCenter, string cancelTex = "")
    {
        if (!CompareDequeue(content))
        {
            return;
        }
        Popup pp = new Popup();
        pp.mType = Popup.PopupType.andCha;
        pp.confirmText = ConfigMgr.Instance.GameCfg.GetTextByKey(GameConfig.Type.LocalText, "popupbox_confirm");
        // Stored as given, unlike in the other confirm builders; with the default empty string the
        // cancel label keeps whatever text an earlier popup left on it.
        pp.cancelTex = cancelTex;
        pp.pPopupConfirm = ok;
        pp.pPopupCancel = cancel;
        pp.pPopupCancelAndCha = cha;
        pp.mContent = content;
        pp.mAlignment = alignment;
        pp.mPopupBox = this;
        this.mPopupQueue.Enqueue(pp);
        this.DoPopupQueue();
    }

    /// <summary>
    /// Queues the diamond layout with empty content. It skips the CompareDequeue check, so calling
    /// it again while it is showing adds another copy to the queue.
    /// </summary>
    public void ShowDiamondNotEnough(PopupConfirm ok, PopupCancel cancel)
    {
        Popup pp = new Popup();
        pp.confirmText = ConfigMgr.Instance.GameCfg.GetTextByKey(GameConfig.Type.LocalText, "popupbox_confirm");
        pp.cancelTex = ConfigMgr.Instance.TxtCfg.GetTextByKey(TextConfig.Type.PUBLICCFG, "quxiao");
        pp.mType = Popup.PopupType.diamond;
        pp.pPopupConfirm = ok;
        pp.pPopupCancel = cancel;
        pp.mContent = string.Empty;
        pp.mAlignment = TextAnchor.MiddleCenter;
        pp.mPopupBox = this;
        this.mPopupQueue.Enqueue(pp);
        this.DoPopupQueue();
    }

    /// <summary>
    /// Queues the update layout, which uses mUpdateOkBtn instead of the OK button; clicking it runs
    /// ok through UpdateClick.
    /// </summary>
    public void ShowUpdateConfirm(string content, PopupUpdateConfirm ok, PopupCancel cancel,TextAnchor alignment = TextAnchor.MiddleCenter)
    {
        if (!CompareDequeue(content))
        {
            return;
        }
        Popup pp = new Popup();
        pp.mType = Popup.PopupType.update;
        pp.pPopupUpdateConfirm = ok;
        pp.pPopupCancel = cancel;
        pp.mContent = content;
        pp.mAlignment = alignment;
        pp.mPopupBox = this;
        this.mPopupQueue.Enqueue(pp);
        this.DoPopupQueue();
    }

    /// <summary>
    /// Queues a confirm popup with a toggle labelled by point. The toggle's state is passed to
    /// select after OK, cancel or mChaCha is clicked.
    /// </summary>
    public void ShowSelectAlert(string content, string point, PopupConfirm ok, PopupCancel cancel,PopupSelect select,TextAnchor alignment = TextAnchor.MiddleCenter, string cancelTex = "")
    {
        if (!CompareDequeue(content))
        {
            return;
        }
        Popup pp = new Popup();
        pp.mType = Popup.PopupType.select;
        pp.confirmText = ConfigMgr.Instance.GameCfg.GetTextByKey(GameConfig.Type.LocalText, "popupbox_confirm");
        if (cancelTex == null || cancelTex == String.Empty)
        {
            pp.cancelTex = ConfigMgr.Instance.TxtCfg.GetTextByKey(TextConfig.Type.PUBLICCFG, "quxiao"); 
        }
        else
        {
            pp.cancelTex = cancelTex;
        }
        pp.pPopupConfirm = ok;
        pp.pPopupCancel = cancel;
        pp.pPopupSelect = select;
        pp.mContent = content;
        pp.mAlignment = alignment;
        pp.mPopupBox = this;
        pp.pointTex = point;
        this.mPopupQueue.Enqueue(pp);
        this.DoPopupQueue();
    }







    /// <summary>
    /// Replaces the message text only when both the new text and the Text component are non-null.
    /// </summary>
    public void setText(string content)
    {
        if (content != null && mText != null)
        {
            mText.text = content;
        }
    }

    /// <summary>
    /// Hides the box, then shows the next queued request. mCurPopup must be null before
    /// DoPopupQueue runs, because otherwise DoPopupQueue would not dequeue.
    /// </summary>
    public void close()
    {
        Visible(false);
        this.mCurPopup = null;
        this.DoPopupQueue();
    }

    /// <summary>
    /// Runs the confirm callback, then reports the toggle state to any select callback, then
    /// closes. The select callback is cleared after one call because only select popups assign it,
    /// so a later popup would otherwise report its toggle again.
    /// </summary>
    public void ConfirmClick()
    {
        if (this.mPopupConfirm != null)
        {
            this.mPopupConfirm.Invoke();
        }
        if (this.mPopupSelect != null)
        {
            this.mPopupSelect.Invoke(this.mSelectInfo.isOn);
            this.mPopupSelect = null;
        }
        this.close();
    }

    /// <summary>
    /// Same order as ConfirmClick, but it runs the cancel callback.
    /// </summary>
    public void CancelClick()
    {
        if (this.mPopupCancel != null)
        {
            this.mPopupCancel.Invoke();
        }
        if (this.mPopupSelect != null)
        {
            this.mPopupSelect.Invoke(this.mSelectInfo.isOn);
            this.mPopupSelect = null;
        }
        this.close();
    }

    /// <summary>
    /// Same order as ConfirmClick, but it runs the mChaCha callback.
    /// </summary>
    public void CancelClickAndCha()
    {
        if (this.mPopupCancelAndCha != null)
        {
            this.mPopupCancelAndCha.Invoke();
        }
        if (this.mPopupSelect != null)
        {
            this.mPopupSelect.Invoke(this.mSelectInfo.isOn);
            this.mPopupSelect = null;
        }
        this.close();
    }

    public void AlertClick()
    {
        if (this.mPopupAlert != null)
        {
            this.mPopupAlert.Invoke();
        }
        this.close();
    }

    public void UpdateClick()
    {
        if (this.mPopupUpdateConfirm != null)
        {
            this.mPopupUpdateConfirm.Invoke();
        }
        this.close();
    }

    /// <summary>
    /// Opens the update notice panel; the popup stays open and the queue does not advance.
    /// </summary>
    public void NoticeClick()
    {
        UpdateNotice.Instance.Visible(true);
        Debug.LogWarning("notice click");
    }

    /// <summary>
    /// Returns false when the popup already on screen has the same content, so the caller drops the
    /// request. Only the current popup is compared: if "A" is showing, a second "A" is rejected,
    /// but two queued "B" requests are both kept.
    /// </summary>
    public bool CompareDequeue(string text)
    {
        if (this.mCurPopup != null && string.Equals(this.mCurPopup.mContent ,text))
        {
            return false;
        }
       
        return true;
    }

    /// <summary>
    /// Shows at most one request per call and does nothing while a popup is current or the queue is
    /// empty. After the popup lays out the UI, the fish effect is shown or hidden to match that
    /// popup's HasAnimation flag.
    /// </summary>
    public void DoPopupQueue()
    {
        if (this.mCurPopup == null && this.mPopupQueue.Count > 0)
        {

            PopupBox.Popup pp = this.mPopupQueue.Dequeue();
            this.mCurPopup = pp;
            pp.doPupup();
            if (pp.HasAnimation)
            {
                // The effect is requested on first use and then reused; until the asynchronous
                // load returns, repeated calls may issue more requests.
                if (this.mFishObj == null)
                {
                    ResourceManager.ResourceMgr.Instance.RequestUnitInstance("/res/effect/ui/ef_ui_fish.assetbundles", LoadFishEffect, null);
                }
                else
                {
                    mFishObj.SetActive(true);
                }
            }
            else if(mFishObj != null)
            {
                mFishObj.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Callback for the effect load. The Unity null check returns early if this component was
    /// destroyed before the load finished.
    /// </summary>
    private void LoadFishEffect(string url, GameObject obj, object userdata)
    {
        if (this == null)
        {
            return;
        }

        mFishObj = obj;
        // When the named canvas is not found, the object is still kept in mFishObj but is neither
        // parented nor activated here.
        GameObject canvas = GameObject.Find("PopupCanvas/BG");
        if (null != canvas)
        {
            mFishObj.transform.SetParent(canvas.transform, false);

            mFishObj.transform.localPosition = new Vector3(0, -45, 0);
            NewUGuiManger.Instance.SetTipDepth(mFishObj, 301);
            mFishObj.SetActive(true);
        }
    }

    /// <summary>
    /// Changes the active state only when it differs from the requested one.
    /// </summary>
    public void Visible(bool show)
    {
        if (mRoot.activeSelf != show)
        {
            this.mRoot.SetActive(show);
        }
    }

    public bool IsShow
    {
        get
        {
            return this.mRoot.activeSelf;
        }
    }

    /// <summary>
    /// Hiding always deactivates the root; un-hiding reactivates it only when a popup is current,
    /// so an idle, empty box is never revealed.
    /// </summary>
    public void Hide(bool h)
    {
        if (h)
        {
            this.mRoot.SetActive(false);
        }
        else
        {
            if (mCurPopup != null)
            {
                this.mRoot.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Returns the world position of a button: 1 selects OK, 2 selects cancel, and any other id
    /// selects the single OK button.
    /// </summary>
    public Vector3 BtnPosition(int btnId)
    {
        UnityEngine.UI.Button btn = null;
        if (btnId == 1)
        {
            btn = this.mOkBtn;
        }
        else if(btnId == 2)
        {
            btn = this.mCancelBtn;
        }
        else
        {
            btn = mSingleOkBtn;
        }

        return btn.transform.position;
    }

    /// <summary>
    /// One queued request. It holds everything needed to redraw the shared box, so each popup fully
    /// resets the layout when it is dequeued.
    /// </summary>
    public class Popup
    {
        public PopupConfirm pPopupConfirm;
        public PopupCancel pPopupCancel;
        public PopupSelect pPopupSelect;
        public PopupAlert pPopupAlert;
        public PopupCancelAndCha pPopupCancelAndCha;
        public PopupUpdateConfirm pPopupUpdateConfirm;
        /// <summary>
        /// Back-reference used by the Show methods to reach the box's UI and delegate fields, and
        /// by update to close the box.
        /// </summary>
        public PopupBox mPopupBox;

        public bool HasAnimation = false;
        public string mContent;
        public TextAnchor mAlignment = TextAnchor.MiddleCenter;
        public string cancelTex = string.Empty;
        public string confirmText = string.Empty;
        /// <summary>
        /// Seconds left on the countdown; 0 or less means no countdown.
        /// </summary>
        public float mCountDown = 0;
        public CountDownEvent mCountDownEvent;
        public string pointTex = string.Empty;



        /// <summary>
        /// Whole seconds last written to a button label, so the label is rebuilt only when the
        /// integer part changes.
        /// </summary>
        private int mLastCountDown = 0;

        public enum PopupType
        {
            alert,
            confirm,
            diamond,
            update,
            select,
            andCha
        }
        public enum CountDownType
        {
            none,
            alter,
            confirm,
            cancel
        }

        public PopupType mType = PopupType.alert;
        public CountDownType mCountDownType;
        public delegate void CountDownEvent();
        /// <summary>
        /// Dispatches on mType to the matching layout method; each layout method makes the box
        /// visible and moves it to the last sibling so it draws above its siblings.
        /// </summary>
        public void doPupup()
        {
            switch(this.mType)
            {
                case PopupType.alert:
                    this.ShowAlert();
                    break;
                case PopupType.confirm:
                    this.ShowConfirmAlert();
                    break;
                case PopupType.diamond:
                    this.ShowDiamondNotEnough();
                    break;
                case PopupType.update:
                    this.ShowUpdateConfirm();
                    break;
                case PopupType.select:
                    this.ShowSelectAlert();
                    break;
                case PopupType.andCha:
                    this.ShowConfirmAlertAndCha();
                    break; 
            }
        }

        /// <summary>
        /// Counts down by frame time. For example, starting at 5, one frame of 0.02 s leaves 4.98,
        /// whose integer part 4 differs from the stored 5, so the label becomes "(4)". When the
        /// value reaches 0 or less, the countdown event runs and the box closes, which then
        /// dequeues the next request.
        /// </summary>
        public void update()
        {
            if (mCountDown > 0)
            {
                mCountDown -= Time.deltaTime;

                if (mLastCountDown != (int)mCountDown)
                {
                    mLastCountDown = (int)mCountDown;
                    UpdateButtonText();
                }

                if (mCountDown <= 0)
                {
                    if (mCountDownEvent!= null)
                    {
                        mCountDownEvent.Invoke();
                    }
                    mPopupBox.close();
                }
            }
        }

        /// <summary>
        /// Rewrites only the button chosen by mCountDownType, using the configured confirm or
        /// cancel text, not a custom label; type none changes nothing.
        /// </summary>
        private void UpdateButtonText()
        {
            switch (mCountDownType)
            {
                case CountDownType.alter:
                    mPopupBox.mSingleOkBtn.GetComponentInChildren<Text>().text = ConfigMgr.Instance.GameCfg.GetTextByKey(GameConfig.Type.LocalText, "popupbox_confirm") + "(" + mLastCountDown + ")";
                    break;
                case CountDownType.confirm:
                    mPopupBox.mOkBtn.GetComponentInChildren<Text>().text = ConfigMgr.Instance.GameCfg.GetTextByKey(GameConfig.Type.LocalText, "popupbox_confirm") + "(" + mLastCountDown + ")";
                    break;
                case CountDownType.cancel:
                    mPopupBox.mCancelBtn.GetComponentInChildren<Text>().text = ConfigMgr.Instance.GameCfg.GetTextByKey(GameConfig.Type.LocalText, "popupbox_cancel") + "(" +mLastCountDown+")";
                    break;
            }
        }

        /// <summary>
        /// Single-button layout. The OK label is rebuilt here so that a countdown suffix from an
        /// earlier popup does not remain.
        /// </summary>
        private void ShowAlert()
        {
            mPopupBox.Visible(true);
            mPopupBox.transform.SetAsLastSibling();
            this.ShowSpecial(false);
            mPopupBox.mText.alignment = mAlignment;
            mPopupBox.mText.text = this.mContent;
            mPopupBox.mPopupAlert = this.pPopupAlert;
            if (this.mCountDown > 0)
            {
                mLastCountDown = (int)this.mCountDown;
                mPopupBox.mSingleOkBtn.GetComponentInChildren<Text>().text = ConfigMgr.Instance.GameCfg.GetTextByKey(GameConfig.Type.LocalText, "popupbox_confirm") + "("+ mLastCountDown + ")";
            }
            else
            {
                mPopupBox.mSingleOkBtn.GetComponentInChildren<Text>().text = ConfigMgr.Instance.GameCfg.GetTextByKey(GameConfig.Type.LocalText, "popupbox_confirm");
            }
            mPopupBox.mOkBtn.gameObject.SetActive(false);
            mPopupBox.mCancelBtn.gameObject.SetActive(false);
            mPopupBox.mSingleOkBtn.gameObject.SetActive(true);
            mPopupBox.mUpdateOkBtn.gameObject.SetActive(false);
            mPopupBox.tishi.gameObject.SetActive(true);
            mPopupBox.gengxin.gameObject.SetActive(false);
            mPopupBox.mLookInfo.gameObject.SetActive(false);
            mPopupBox.mSelectInfo.gameObject.SetActive(false);
            mPopupBox.mChaCha.gameObject.SetActive(false);
        }

        private void ShowConfirmAlert()
        {         
            mPopupBox.Visible(true);
            mPopupBox.transform.SetAsLastSibling();
            this.ShowSpecial(false);
            // Custom texts are written first; the countdown suffix and the fallbacks below then
            // rewrite the button labels found in the button children.
            mPopupBox.cancelTex.text = cancelTex;
            mPopupBox.confirmText.text = confirmText;
            mPopupBox.mText.alignment = mAlignment;
            mPopupBox.mText.text = this.mContent;
            mPopupBox.mPopupConfirm = this.pPopupConfirm;
            mPopupBox.mPopupCancel = this.pPopupCancel;
            if (this.mCountDown > 0)
            {
                mLastCountDown = (int)this.mCountDown;
                if (mCountDownType == CountDownType.confirm)
                {
                    mPopupBox.mOkBtn.GetComponentInChildren<Text>().text = ConfigMgr.Instance.GameCfg.GetTextByKey(GameConfig.Type.LocalText, "popupbox_confirm") + "(" + mLastCountDown + ")";
                }
                else if(mCountDownType == CountDownType.cancel)
                {
                    mPopupBox.mCancelBtn.GetComponentInChildren<Text>().text = ConfigMgr.Instance.GameCfg.GetTextByKey(GameConfig.Type.LocalText, "popupbox_cancel") + "(" + mLastCountDown + ")";
                }
            }

            // A null or empty text falls back to the configured label.
            if (this.confirmText == string.Empty || this.confirmText == null)
            {
                mPopupBox.mOkBtn.GetComponentInChildren<Text>().text = ConfigMgr.Instance.GameCfg.GetTextByKey(GameConfig.Type.LocalText, "popupbox_confirm");
            }

            if (this.cancelTex == string.Empty || this.cancelTex == null)
            {
                mPopupBox.mCancelBtn.GetComponentInChildren<Text>().text = ConfigMgr.Instance.GameCfg.GetTextByKey(GameConfig.Type.LocalText, "popupbox_cancel");  
            }

            mPopupBox.mOkBtn.gameObject.SetActive(true);
            mPopupBox.mCancelBtn.gameObject.SetActive(true);
            mPopupBox.mSingleOkBtn.gameObject.SetActive(false);
            mPopupBox.mUpdateOkBtn.gameObject.SetActive(false);
            mPopupBox.tishi.gameObject.SetActive(true);
            mPopupBox.gengxin.gameObject.SetActive(false);
            mPopupBox.mLookInfo.gameObject.SetActive(false);
            mPopupBox.mSelectInfo.gameObject.SetActive(false);
            mPopupBox.mChaCha.gameObject.SetActive(false);
        }

        private void ShowConfirmAlertAndCha()
        {
            mPopupBox.Visible(true);
            mPopupBox.transform.SetAsLastSibling();
            this.ShowSpecial(false);
            // Empty texts leave the labels from an earlier popup in place, because no fallback is
            // applied here.
            if (this.cancelTex != String.Empty)
            {
                mPopupBox.cancelTex.text = this.cancelTex;
            }
            if (this.confirmText != String.Empty)
            {
                mPopupBox.confirmText.text = this.confirmText;
            }
            mPopupBox.mText.alignment = mAlignment;
            mPopupBox.mText.text = this.mContent;
            mPopupBox.mPopupConfirm = this.pPopupConfirm;
            mPopupBox.mPopupCancel = this.pPopupCancel;
            mPopupBox.mPopupCancelAndCha = this.pPopupCancelAndCha;

            mPopupBox.mOkBtn.gameObject.SetActive(true);
            mPopupBox.mCancelBtn.gameObject.SetActive(true);
            mPopupBox.mChaCha.gameObject.SetActive(true);
            mPopupBox.mSingleOkBtn.gameObject.SetActive(false);
            mPopupBox.mUpdateOkBtn.gameObject.SetActive(false);
            mPopupBox.tishi.gameObject.SetActive(true);
            mPopupBox.gengxin.gameObject.SetActive(false);
            mPopupBox.mLookInfo.gameObject.SetActive(false);
            mPopupBox.mSelectInfo.gameObject.SetActive(false);
        }

        private void ShowDiamondNotEnough()
        {
            mPopupBox.Visible(true);
            mPopupBox.transform.SetAsLastSibling();
            // Only this layout passes true, which is what makes the diamond object visible.
            this.ShowSpecial(true);
            mPopupBox.mText.alignment = mAlignment;
            mPopupBox.mText.text = this.mContent;
            if (this.cancelTex != String.Empty)
            {
                mPopupBox.cancelTex.text = this.cancelTex;
            }
            if (this.confirmText != String.Empty)
            {
                mPopupBox.confirmText.text = this.confirmText;
            }
            mPopupBox.mPopupConfirm = this.pPopupConfirm;
            mPopupBox.mPopupCancel = this.pPopupCancel;

            mPopupBox.mOkBtn.gameObject.SetActive(true);
            mPopupBox.mCancelBtn.gameObject.SetActive(true);
            mPopupBox.mSingleOkBtn.gameObject.SetActive(false);
            mPopupBox.mUpdateOkBtn.gameObject.SetActive(false);
            mPopupBox.tishi.gameObject.SetActive(true);
            mPopupBox.gengxin.gameObject.SetActive(false);
            mPopupBox.mLookInfo.gameObject.SetActive(false);
            mPopupBox.mSelectInfo.gameObject.SetActive(false);
            mPopupBox.mChaCha.gameObject.SetActive(false);
        }

        private void ShowUpdateConfirm()
        {
            mPopupBox.Visible(true);
            mPopupBox.transform.SetAsLastSibling();
            this.ShowSpecial(false);
            mPopupBox.mText.alignment = mAlignment;
            mPopupBox.mText.text = this.mContent;
            // The update builder never sets these texts, so they stay empty and the labels are
            // left unchanged.
            if (this.cancelTex != String.Empty)
            {
                mPopupBox.cancelTex.text = this.cancelTex;
            }
            if (this.confirmText != String.Empty)
            {
                mPopupBox.confirmText.text = this.confirmText;
            }
            mPopupBox.mPopupUpdateConfirm = this.pPopupUpdateConfirm;
            mPopupBox.mPopupCancel = this.pPopupCancel;
            mPopupBox.mOkBtn.gameObject.SetActive(false);
            mPopupBox.mCancelBtn.gameObject.SetActive(true);
            mPopupBox.mSingleOkBtn.gameObject.SetActive(false);
            mPopupBox.mUpdateOkBtn.gameObject.SetActive(true);
            mPopupBox.tishi.gameObject.SetActive(false);
            mPopupBox.gengxin.gameObject.SetActive(true);
            // The look-info button appears only when the update notice instance reports that it is
            // not null.
            if(UpdateNotice.Instance.isNull())
                mPopupBox.mLookInfo.gameObject.SetActive(false);
            else
                mPopupBox.mLookInfo.gameObject.SetActive(true);
            mPopupBox.mSelectInfo.gameObject.SetActive(false);
            mPopupBox.mChaCha.gameObject.SetActive(false);
        }

        private void ShowSelectAlert()
        {
            mPopupBox.Visible(true);
            mPopupBox.transform.SetAsLastSibling();
            this.ShowSpecial(false);
            if (this.cancelTex != String.Empty)
            {
                mPopupBox.cancelTex.text = this.cancelTex;
            }
            if (this.confirmText != String.Empty)
            {
                mPopupBox.confirmText.text = this.confirmText;
            }
            mPopupBox.mText.alignment = mAlignment;
            mPopupBox.mText.text = this.mContent;
            mPopupBox.mSelectText.text = pointTex;
            // The toggle starts off on every select popup, so a choice from an earlier popup does
            // not carry over.
            mPopupBox.mSelectInfo.isOn = false ;
            mPopupBox.mPopupConfirm = this.pPopupConfirm;
            mPopupBox.mPopupCancel = this.pPopupCancel;
            mPopupBox.mPopupSelect = this.pPopupSelect; 
            mPopupBox.mOkBtn.gameObject.SetActive(true);
            mPopupBox.mCancelBtn.gameObject.SetActive(true);
            mPopupBox.mSingleOkBtn.gameObject.SetActive(false);
            mPopupBox.mUpdateOkBtn.gameObject.SetActive(false);
            mPopupBox.tishi.gameObject.SetActive(true);
            mPopupBox.gengxin.gameObject.SetActive(false);
            mPopupBox.mLookInfo.gameObject.SetActive(false);
            mPopupBox.mSelectInfo.gameObject.SetActive(true);
            mPopupBox.mChaCha.gameObject.SetActive(false);
        }

        /// <summary>
        /// Passing true shows the diamond object only for the diamond type; passing false always
        /// hides it. Every layout calls this method so that the diamond shown by one popup does not
        /// remain on the next.
        /// </summary>
        private void ShowSpecial(bool show)
        {
            if (show)
            {
                switch (mType)
                {
                    case PopupType.diamond:
                        mPopupBox.mDiamond.gameObject.SetActive(show);
                        break;
                    default:
                        break;
                }
            }
            else
            {
                mPopupBox.mDiamond.gameObject.SetActive(show);
            }
        }
    }
}
