/*
 * Shows a confirm/cancel dialog gated by configuration. Init reads the ISOPEN key and marks the
 * notice open unless the value is "0". Show activates the panel, sets its text and stores the two
 * callbacks. Each button handler hides the panel before invoking its callback.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class ShitNotice : MonoBehaviour
{
    private static ShitNotice mInstance = null;
    public static ShitNotice Instance
    {
        get { return mInstance; }
    }
    public ShitNoticeConfirm mConfirm;
    public ShitNoticeCancel mCancel;
    private bool isInit = false;
    public delegate void ShitNoticeConfirm();
    public delegate void ShitNoticeCancel();
    private bool mIsOpen = false;
    public bool IsOpen
    {
        get { return mIsOpen; }
        set { mIsOpen = value; }
    }
    public Text mText;
    // Use this for initialization
    void Start()
    {
        mInstance = this.gameObject.GetComponent<ShitNotice>();
        Init();
        gameObject.SetActive(false);
    }
    public void Init()
    {
        string str = ConfigMgr.Instance.GameCfg.GetTextByKey(GameConfig.Type.ShitNotice, "ISOPEN");
        if (!str.Equals("0"))
        {
            IsOpen = true;
        }
    }
    public void Show(string content, ShitNoticeConfirm confirm, ShitNoticeCancel cancel)
    {

        gameObject.SetActive(true);
        this.mText.text = content;
        // Turns literal backslash-n pairs in the content into real line breaks.
        mText.text = mText.text.Replace("\\n", "\n");
        this.mConfirm = confirm;
        this.mCancel = cancel;
    }

    public void ConfirmClick()
    {
        this.gameObject.SetActive(false);
        // Show must run first, otherwise the callback is null.
        mConfirm();
    }

    public void CancelClick()
    {
        this.gameObject.SetActive(false);
        mCancel();
    }

    // Update is called once per frame
    void Update()
    {
        // Pins the text at x 0 every frame while leaving its y position unchanged.
        mText.rectTransform.anchoredPosition = new Vector2(0, mText.rectTransform.anchoredPosition.y);
    }
}
