/// <summary>
/// The progress bar of a timed action (gathering, opening): it fills over the given time, then
/// calls back done; Clear(true) cancels it and calls back cancel. Lua starts it with ShowFromLua.
/// </summary>
public class JinDuTiao
{
    public class JinDuInfo
    {
        public delegate void JinDuCancelBack();
        public delegate void JinDuOkBack();
        public delegate void JinDuProgressBack(float percent);

        public int time;
        public string text;
        public int type;
        public JinDuCancelBack cancelBack;
        public JinDuOkBack okBack;
        public JinDuProgressBack progressBack;
    }

    public NewUGui mRoot;
    private JinDuInfo mInfo;
    private int mPassTime;

    public bool IsShowing { get { return mInfo != null; } }
    public string Text { get { return mInfo != null ? mInfo.text : string.Empty; } }
    public float Percent { get { return mInfo == null || mInfo.time <= 0 ? 1f : System.Math.Min(1f, (float)mPassTime / mInfo.time); } }

    public void ShowFromLua(int time, string text, int type, JinDuInfo.JinDuCancelBack cancelBack, JinDuInfo.JinDuOkBack okBack, JinDuInfo.JinDuProgressBack progressBack)
    {
        Show(new JinDuInfo { time = time, text = text, type = type, cancelBack = cancelBack, okBack = okBack, progressBack = progressBack });
    }

    public void Show(JinDuInfo info)
    {
        Clear(true);
        mInfo = info;
        mPassTime = 0;
    }

    /// <summary>Advances by delta ms; a full bar closes and calls back done.</summary>
    public void Update(int delta)
    {
        if (mInfo == null)
        {
            return;
        }
        mPassTime += delta;
        JinDuInfo info = mInfo;
        if (info.progressBack != null)
        {
            info.progressBack(Percent);
        }
        if (mPassTime >= info.time)
        {
            mInfo = null;
            if (info.okBack != null)
            {
                info.okBack();
            }
        }
    }

    public void Clear(bool cancel)
    {
        JinDuInfo info = mInfo;
        mInfo = null;
        if (cancel && info != null && info.cancelBack != null)
        {
            info.cancelBack();
        }
    }
}
