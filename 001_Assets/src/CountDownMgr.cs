using CommonUnity3D.UGUIEditor.UI;
using UnityEngine;

/// <summary>
/// Lazily created singleton that counts a tip message down in whole seconds and hides it once the
/// count reaches zero.
/// </summary>
public class CountDownMgr
{
    private static CountDownMgr mInstance;

    private bool mIsShow;

    private float mTime;

    private int mShowTime;

    private string mTip = string.Empty;

    public static CountDownMgr Instance
    {
        get
        {
            bool flag = CountDownMgr.mInstance == null;
            if (flag)
            {
                CountDownMgr.mInstance = new CountDownMgr();
            }
            return CountDownMgr.mInstance;
        }
    }

    public CountDownMgr.CountDownUI mUI
    {
        get;
        private set;
    }

    public CountDownMgr()
    {
        this.mUI = new CountDownMgr.CountDownUI();
    }

    /// <summary>
    /// deltaTime is in seconds and is only consumed while a countdown is showing.
    /// </summary>
    public void Update(float deltaTime)
    {
        bool flag = this.mIsShow;
        if (flag)
        {
            this.UpdateTip(deltaTime);
        }
    }

    public void Dispose()
    {
        bool flag = this.mUI != null;
        if (flag)
        {
            this.mUI.Dispose();
            this.mUI = null;
        }
    }

    /// <summary>
    /// The label is rewritten only when the floored second changes, not every frame. It hides as
    /// soon as the floor hits 0, so "1" is the last value shown.
    /// </summary>
    private void UpdateTip(float deltaTime)
    {
        this.mTime -= deltaTime;
        int num = Mathf.FloorToInt(this.mTime);
        bool flag = num > 0;
        if (flag)
        {
            bool flag2 = this.mShowTime != num;
            if (flag2)
            {
                this.mShowTime = num;
                bool flag3 = this.mUI != null;
                if (flag3)
                {
                    this.mUI.ShowLabel(string.Format(this.mTip, this.mShowTime));
                }
            }
        }
        else
        {
            this.HideCountDown();
        }
    }

    /// <summary>
    /// s is a format string whose {0} receives the seconds left. Non-positive t, or calls after
    /// Dispose, are ignored.
    /// </summary>
    public void ShowCountDown(string s, int t)
    {
        bool flag = this.mUI != null && t > 0;
        if (flag)
        {
            this.mIsShow = true;
            this.mTip = s;
            this.mTime = (float)t;
            this.mShowTime = t;
            this.mUI.ShowLabel(string.Format(s, t));
            this.mUI.Show(true);
        }
    }

    public void HideCountDown()
    {
        this.mIsShow = false;
        this.mTime = 0f;
        bool flag = this.mUI != null;
        if (flag)
        {
            this.mUI.Show(false);
        }
    }

    /// <summary>
    /// Unhiding restores the panel only if a countdown is still running; hiding always works.
    /// </summary>
    public void HideUI(bool hide)
    {
        bool flag = this.mUI != null;
        if (flag)
        {
            bool flag2 = hide;
            if (flag2)
            {
                this.mUI.Show(!hide);
            }
            else
            {
                bool flag3 = this.mIsShow;
                if (flag3)
                {
                    this.mUI.Show(!hide);
                }
            }
        }
    }

    public class CountDownUI
    {
        public NewUGui mRoot;

        private UELabel mLabel;

        /// <summary>
        /// The panel starts invisible until ShowCountDown runs.
        /// </summary>
        public CountDownUI()
        {
            this.mRoot = NewUGui.CreateCS("fuben_fox/ui_countdown.gui.xml", NewUGui.UILayer.Tip, 1, UITAG.GetTag("GameUiCountDown"), false);
            this.mLabel = (this.mRoot.GetUI("countlabel") as UELabel);
            this.mRoot.Visible = false;
        }

        public void Dispose()
        {
            bool flag = this.mRoot != null;
            if (flag)
            {
                this.mRoot.CloseAndDestroy();
            }
        }

        public void Show(bool s)
        {
            this.mRoot.Visible = s;
        }

        public void ShowLabel(string s)
        {
            this.mLabel.Text = s;
        }
    }
}
