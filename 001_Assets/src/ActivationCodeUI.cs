/*
 * Builds an activation-code dialog from a GUI layout, wires up its close, confirm and link
 * controls, and tears it down when closed. The constructor loads the layout, then looks up each
 * widget by name, and attaches each handler only when its widget was found. Closing destroys the
 * root and shows the login screen's logo again if that screen exists. Clicking the link label
 * opens its text as a URL, adding an http prefix when no scheme is present.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using CommonUnity3D.UGUI;
using CommonUnity3D.UGUIEditor.UI;
using CommonUnity3D.XMLPAK;
using SDK;

public class ActivationCodeUI
{
    private const string HTTP = "http://";
    private const string HTTPS = "https://";

    public NewUGui mRoot;

    ///输入框
    UETextInput mTextInput;
    ///关闭
    UETextButton mBtnClose;
    ///确定
    UETextButton mBtnConfirm;
    UELabel mLabURL;

    LoginMessage mLoginMessage;
    SDKLoginResult mSDKLoginResult;
    
    public ActivationCodeUI()
    {
        Init();
    }

    private void Init()
    {
        // The root must be created before InitCompment runs, because every widget lookup reads
        // from mRoot.
        mRoot = NewUGui.CreateCS("denglu_fox/ui_.jihuo.gui.xml", eUIID.Mask, UITAG.GetTag("GameUiActivationCodeUI"));
        InitCompment();
    }

    private object LoginObject
    {
        set
        {
            if (value is LoginMessage)
            {
                mLoginMessage = value as LoginMessage;
            }
            else if (value is SDKLoginResult)
            {
                mSDKLoginResult = value as SDKLoginResult;
            }
        }
    }

    void InitCompment()
    {
        // A missing name or a different widget type gives null through `as`, which is why each
        // widget is checked below.
        mTextInput = mRoot.GetUI("sj") as UETextInput;
        mBtnClose = mRoot.GetUI("bt_return") as UETextButton;
        mBtnConfirm = mRoot.GetUI("gb") as UETextButton;
        mLabURL = mRoot.GetUI("cxz2") as UELabel;

        if (mBtnClose != null)
        {
            mBtnClose.event_PointerClick = this.OnClose_Click;
        }

        if (mBtnConfirm != null)
        {
            mBtnConfirm.event_PointerClick = this.OnConfirm_Click;
        }

        if (mTextInput != null)
        {
            mTextInput.Input.contentType = UnityEngine.UI.InputField.ContentType.Alphanumeric;
        }

        if (mLabURL != null)
        {
            // The label is made enabled and interactive so that it receives pointer clicks.
            mLabURL.Enable = true;
            mLabURL.IsInteractive = true;
            mLabURL.event_PointerClick = new DisplayNode.PointerEventHandler(OnURL_Click);
        }
    }

    public void ShowUI(object msg)
    {

    }

    private void CloseUI()
    {
        Dispose();
    }

    void RequestActivationCode(string cdkey)
    {

    }

    void OnClose_Click(DisplayNode sender, PointerEventData e)
    {
        CloseUI();
        if (LoginController.Instance.enterGame != null)
        {
            LoginController.Instance.enterGame.SetLogo(true);
        }
    }

    void OnURL_Click(DisplayNode sender, PointerEventData e)
    {
        // This handler is attached only when mLabURL was found, so it is not null here.
        if (!string.IsNullOrEmpty(mLabURL.Text))
        {
            Debugger.Log("OpenURL " + mLabURL.Text);
            string url = mLabURL.Text;
            if (!url.Contains(HTTP) && !url.Contains(HTTPS))
            {
                url = HTTP + url;
            }
            UnityEngine.Application.OpenURL(url);
        }
        else
        {
            Debugger.LogWarning("website is null.");
        }
    }

    void OnConfirm_Click(DisplayNode sender, PointerEventData e)
    {
        // Empty input is ignored, so no request is made.
        if (!string.IsNullOrEmpty(mTextInput.Input.Text))
        {
            RequestActivationCode(mTextInput.Input.Text);
        }
    }

    public void Dispose()
    {
        if (mRoot != null)
        {
            mRoot.CloseAndDestroy();
            // Clearing mRoot means a second call to Dispose does nothing.
            mRoot = null;
        }
    }
}
