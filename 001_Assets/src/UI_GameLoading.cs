/*
 * Controls a full-screen loading overlay placed on the tip layer at depth 1000. Show(true) calls
 * are counted, block input on the UI layer and start a timeout, and the overlay appears at once or
 * after 1.5 seconds. Show(false) hides it when the count reaches zero. Visibility changes are sent
 * as "GameLoading" events that this object handles itself. Update must be called every frame to
 * run the delay and the timeout.
 */
using System;
using CommonUI.Data;
using CommonUI.Gemo;
using CommonUI_Unity3D.Impl;
using CommonUnity3D.UGUI;
using CommonUnity3D.UGUIEditor;
using CommonUnity3D.UGUIEditor.UI;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class UI_GameLoading
{
    public delegate void LoadingTimesUp();

    private const string FILE_PATH = "kung_fox/gameloading.gui.xml";
    private const float ANIMATETIME = 1.5f;

    private UERoot mRoot;
    private bool mIsFinish;
    private float mAnimateWaitTime;
    private bool mAnimateShow;
    public LoadingTimesUp TimesUpCallBack;
    private int mShowCount;

    public UI_GameLoading()
    {
        Init();
    }

    public void Dispose()
    {
        // The handler is unsubscribed before the root is disposed, so later events cannot reach
        // the destroyed root.
        EventManager.Unsubscribe("GameLoading", SetGameLoading);

        mRoot.RemoveFromParent(false);
        mRoot.Dispose();

        TimesUpCallBack = null;
    }

    private void Init()
    {
        var meta = NewUGuiManger.Instance.GetUIMeta(FILE_PATH);
        mRoot = (UERoot) NewUGuiManger.Instance.CreateFromMeta(meta, null);
        mRoot.Name = "UI_GameLoading";

        mRoot.RemoveFromParent(false);
        NewUGuiManger.Instance.GetTipLayer().AddChild(mRoot);
        NewUGuiManger.Instance.SetTipDepth(((DisplayNode)mRoot).Transform.gameObject, 1000);

        EventManager.Subscribe("GameLoading", SetGameLoading, true);
    }

    private void SetGameLoading(EventManager.ResponseData res)
    {
        ((DisplayNode) mRoot).Visible = (bool) res.data[1];
    }

    private bool IsFinsish()
    {
        return mIsFinish;
    }

    /// <summary>
    /// Because mIsFinish starts false and this value starts at -1, an Update before any Show runs
    /// TimesUp and StopShow, which re-enables the UI layer.
    /// </summary>
    private float mCoolDown = -1;

    /// <summary>
    /// Only the latest waitTime and callback are kept. After two Show(true) calls and one
    /// Show(false), the count is 1 and the overlay stays up.
    /// </summary>
    public void Show(bool flag, bool showImmediately = false, float waitTime = 10, LoadingTimesUp callBack = null)
    {
        if (flag)
        {
            mShowCount++;

            mIsFinish = false;
            mCoolDown = waitTime;
            ((DisplayNode) NewUGuiManger.Instance.GetUILayer()).EnableChildren = false;
            if (showImmediately)
            {
                ShowAnimate(true);
            }
            else
            {
                mAnimateWaitTime = ANIMATETIME;
            }
            TimesUpCallBack = callBack;
        }
        else
        {
            mShowCount--;
            if (mShowCount <= 0)
            {
                StopShow();
            }
        }
    }

    private void StopShow()
    {
        ShowAnimate(false);

        mShowCount = 0;
        mIsFinish = true;
        ((DisplayNode) NewUGuiManger.Instance.GetUILayer()).EnableChildren = true;
        mCoolDown = 0;
        mAnimateWaitTime = ANIMATETIME;
        mAnimateShow = false;
        TimesUpCallBack = null;
    }

    public void Update(float delattime)
    {
        if (mIsFinish)
        {
            // 已经结束
            return;
        }
        UpdateTime(delattime);
    }

    private void UpdateTime(float delattime)
    {
        mCoolDown -= delattime;
        if (!mAnimateShow)
        {
            mAnimateWaitTime -= delattime;
            if (mAnimateWaitTime <= 0)
            {
                ShowAnimate(true);
            }
        }
        if (mCoolDown <= 0)
        {
            TimesUp();
            StopShow();
        }
    }

    private void ShowAnimate(bool flag)
    {
        EventManager.Fire("GameLoading", flag);
    }

    private void TimesUp()
    {
        // The callback is copied first because Show(false) can call StopShow, which sets
        // TimesUpCallBack to null.
        var callBack = TimesUpCallBack;
        Show(false, false, 10f, null);

        if (callBack != null)
        {
            callBack();
        }
        TimesUpCallBack = null;
    }
}
