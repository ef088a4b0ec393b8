using System.Collections.Generic;

/// <summary>
/// Scene alerts (SceneAlertEvent, system chat). While disabled they wait; enabling shows the
/// waiting ones in order. Dispose drops them.
/// </summary>
public class BattleAlertManager
{
    private static BattleAlertManager mInstance;

    public static BattleAlertManager Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new BattleAlertManager();
            }
            return mInstance;
        }
    }

    private bool mEnable;

    private readonly List<string> mWaiting = new List<string>();

    public bool Enable
    {
        get { return mEnable; }
        set
        {
            mEnable = value;
            if (mEnable)
            {
                foreach (string text in mWaiting)
                {
                    FloatingTipsU.Instance.ShowFloatingTips(text);
                }
                mWaiting.Clear();
            }
        }
    }

    // index is the alert's place in the scene's localized tips; the text comes with it
    public void Show(string message, int index)
    {
        if (string.IsNullOrEmpty(message))
        {
            return;
        }
        if (mEnable)
        {
            FloatingTipsU.Instance.ShowFloatingTips(message);
        }
        else
        {
            mWaiting.Add(message);
        }
    }

    public void Dispose()
    {
        mWaiting.Clear();
        mEnable = false;
    }
}
