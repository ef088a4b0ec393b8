/*
 * Shows one short alert message in a popup on the tip layer, fading it in, holding it, then fading
 * it out. Callers queue text with AddAlert. Each Update either starts showing the queued text when
 * the popup is idle or advances the current fade step. Only the newest pending message is kept,
 * and it waits until the running cycle has faded out. Fade speed is fixed per Update call, while
 * the hold phase uses the elapsed time.
 */
using System.Collections.Generic;
using CommonUnity3D.UGUIEditor;
using CommonUnity3D.UGUIEditor.UI;
using UnityEngine;
using CommonUnity3D.UGUI;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class AlertUI : IUpdate
{
  
    /* 静态提示的三个步骤：渐入、保持、渐出 */
    private enum ShowStatus
    {
        WaitToShow, // 等待显示中
        FadeIn, // 渐入
        KeepShow, // 显示保持
        FadeOut, // 渐出
    }
    //配置路径 
    private const string FILE_PATH = "kung_fox/ui_alert.gui.xml";

    // 默认显示时间
    private const int ShowTime = 2;
    private NewUGui mRoot;

    private UETextBox mContent;
    private UECanvas cvsMain;

    // 显示时间
    private float mShowStaticTipsTime;
    // 静态提示所处的步骤
    private ShowStatus mShowStaticTipsStep; // 步骤
    private bool mEnd;

    private Queue<string> mMsgQueue = new Queue<string>();

    public AlertUI() {
        Init();
    }

    void Init()
    {
        // The root is centred on its parent and starts disabled and hidden. The child lookups in
        // InitCompmont depend on the layout loaded from FILE_PATH.
        mRoot = NewUGui.CreateCS(FILE_PATH, NewUGui.UILayer.Tip, 1, UITAG.GetTag("GameUiAlertUI"), false);
        mRoot.Transform.anchorMax = new Vector2(0.5f, 0.5f);
        mRoot.Transform.anchorMin = new Vector2(0.5f, 0.5f);
        mRoot.Transform.pivot = new Vector2(0.5f, 0.5f);
        NewUGuiManger.Instance.GetTipLayer().AddChild(mRoot);
        mRoot.Enable = false;
        InitCompmont();
    }

    void InitCompmont()
    {
        mRoot.Visible = false;
        // If "content" is not a UETextBox, the as-cast leaves mContent null and ShowAlert then
        // does nothing, so no alert appears.
        mContent = mRoot.FindChildByEditName<UIComponent>("content",true) as UETextBox;
        cvsMain = (UECanvas)mRoot.FindChildByEditName<UIComponent>("frame", true);
    }

    public void AddAlert(string alert) {
        // Clearing before enqueueing keeps at most one pending message, so the latest call wins.
        mMsgQueue.Clear();
        mMsgQueue.Enqueue(alert);
    }


    private void ShowAlert(string alert)
    {
        if (mContent != null)
        {
            TianyuSoundManager.GetTianyuInstance().PlaySound("/res/sound/static/uisound/tishityinxiao.assetBundles", false, false);
            mContent.FontSize = 18;
            mContent.FontColor = Color.red;
            mContent.XmlText = "<font>" + alert + "</font>";
            (mContent.TextComponent as RichTextBox).RichTextLayer.Anchor = CommonUI.Data.TextAnchor.MiddleCenter;
            if (mShowStaticTipsStep == ShowStatus.WaitToShow)
            {
                // Starting from alpha 0 with a reset timer begins a fresh fade-in cycle.
                mRoot.Alpha = 0f;
                mShowStaticTipsTime = 0;
                mShowStaticTipsStep = ShowStatus.FadeIn;
            }

            else if (mShowStaticTipsStep == ShowStatus.FadeIn)
            {

            }
            else if (mShowStaticTipsStep == ShowStatus.KeepShow)
            {
                 // Resetting the timer restarts the hold, so the message stays for a full ShowTime
                 // again.
                 mShowStaticTipsTime = 0;
            }
            else if (mShowStaticTipsStep == ShowStatus.FadeOut)
            {
                mRoot.Alpha = 1f;
                mShowStaticTipsTime = 0;
                mShowStaticTipsStep = ShowStatus.KeepShow;
            }
            mRoot.Visible = true;
        }
    }

    public void HideAlert()
    {
        if (mRoot != null)
        {
            mRoot.Visible = false;
        }
    }

    public void Update(float delatTime)
    {
       
        // While a cycle is running, queued text waits. The queue is cleared after Peek so the same
        // text is not shown twice.
        if (mMsgQueue.Count > 0 && mShowStaticTipsStep == ShowStatus.WaitToShow)
        {
            this.ShowAlert(mMsgQueue.Peek());
            mMsgQueue.Clear();
        }
        else
        {
            switch (this.mShowStaticTipsStep)
            {
                case ShowStatus.FadeIn:
                    this.TipsFadeIn(delatTime);
                    break;
                case ShowStatus.KeepShow:
                    this.TipsShow(delatTime);
                    break;
                case ShowStatus.FadeOut:
                    this.TipsFadeOut(delatTime);
                    break;
            }
        }
    }

    public bool End
    {
        get { 
            return this.mEnd;
        }
        set {
            this.mEnd = value;
        }
    }

    private void TipsShow(float delatTime)
    {
        this.mShowStaticTipsTime += delatTime;
        // The hold ends once the summed delatTime exceeds ShowTime (2).
        if (this.mShowStaticTipsTime > (float)ShowTime)
        {
            this.mShowStaticTipsStep = ShowStatus.FadeOut;
        }
    }

    /* 提示渐入 */
    private void TipsFadeIn(float delatTime) {
        // 快速显示
        mRoot.Alpha += 0.05f;
        // Alpha rises by 0.05 on each call regardless of delatTime, so it reaches 1 after about 20
        // updates, and the speed depends on frame rate.
        if (mRoot.Alpha >= 1f)
        {
            this.mShowStaticTipsStep = ShowStatus.KeepShow;
        }
    }

    // 渐出
    private void TipsFadeOut(float delatTime) {
        // 快速消失
        mRoot.Alpha -= 0.03f;

        // At 0.03 per call, alpha falls from 1 to 0 in about 34 updates. Returning to WaitToShow
        // lets Update show the next queued message.
        if (mRoot.Alpha <= 0)
        {
            HideAlert();
            this.mShowStaticTipsStep = ShowStatus.WaitToShow;
        }
    }

    public void Dispose()
    {
        if (mMsgQueue != null)
        {
            mMsgQueue.Clear();
        }
        HideAlert();
        this.mContent = null;
        cvsMain = null;
        mRoot = null;
        // End becomes true here, which marks the instance as finished to any code reading End.
        mEnd = true;
    }
}
