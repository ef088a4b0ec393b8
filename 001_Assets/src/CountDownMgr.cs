/*
 * Runs a one-line countdown tip in a lazily created singleton. ShowCountDown stores a format
 * string and a number of seconds, and the caller must call Update each frame to tick it down. The
 * label is redrawn only when the whole-second value changes, and the tip hides itself once fewer
 * than one second remains. The nested CountDownUI loads the layout and holds the label.
 */
using CommonUnity3D.UGUIEditor.UI;
using UnityEngine;

public class CountDownMgr
{
    private static CountDownMgr mInstance;

    private bool mIsShow;

    private float mTime;

    private int mShowTime;

    /// <summary>
    /// Format string given to string.Format with the whole seconds left as {0}.
    /// </summary>
    private string mTip = string.Empty;

    public static CountDownMgr Instance
    {
        get
        {
            if (CountDownMgr.mInstance == null)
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

    /// <summary>
    /// The layout is loaded here, so the first use of Instance creates the UI.
    /// </summary>
    public CountDownMgr()
    {
        this.mUI = new CountDownMgr.CountDownUI();
    }

    public void Update(float deltaTime)
    {
        if (this.mIsShow)
        {
            this.UpdateTip(deltaTime);
        }
    }

    /// <summary>
    /// After Dispose, the null checks make every UI call a no-op, but Update still counts the timer
    /// down.
    /// </summary>
    public void Dispose()
    {
        if (this.mUI != null)
        {
            this.mUI.Dispose();
            this.mUI = null;
        }
    }

    private void UpdateTip(float deltaTime)
    {
        this.mTime -= deltaTime;
        // Flooring keeps the label on whole seconds: with mTime at 2.5 it shows 2, and below 1 it
        // hides.
        int seconds = Mathf.FloorToInt(this.mTime);
        if (seconds > 0)
        {
            if (this.mShowTime != seconds)
            {
                this.mShowTime = seconds;
                if (this.mUI != null)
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

    public void ShowCountDown(string s, int t)
    {
        // A count of zero or less, or a disposed UI, is ignored and leaves any running countdown
        // as it was.
        if (this.mUI != null && t > 0)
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
        if (this.mUI != null)
        {
            this.mUI.Show(false);
        }
    }

    /// <summary>
    /// Hiding always works, but showing again only happens while a countdown is running, so a
    /// finished tip stays hidden.
    /// </summary>
    public void HideUI(bool hide)
    {
        if (this.mUI != null)
        {
            if (hide)
            {
                this.mUI.Show(!hide);
            }
            else
            {
                if (this.mIsShow)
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

        public CountDownUI()
        {
            // The layout starts invisible until Show(true) is called.
            this.mRoot = NewUGui.CreateCS("fuben_fox/ui_countdown.gui.xml", NewUGui.UILayer.Tip, 1, UITAG.GetTag("GameUiCountDown"), false);
            this.mLabel = (this.mRoot.GetUI("countlabel") as UELabel);
            this.mRoot.Visible = false;
        }

        public void Dispose()
        {
            if (this.mRoot != null)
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
