using SDK;
using UnityEngine;

/// <summary>
/// The game's door to the platform SDK (sign-in, ids, role reports, payment): one SDKInterface
/// chosen for the platform the player runs on.
/// </summary>
public partial class SdkController
{
    private static SdkController mInstance;
    private SDKInterface mSdk;

    public static SdkController Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new SdkController();
            }
            return mInstance;
        }
    }

    private SdkController()
    {
        mSdk = new SDKDesktop();
    }

    public void Init()
    {
        // The SDK's answers arrive as messages to this object.
        SDKCallback callback = SDKCallback.Instance;
        mSdk.InitSDK();
    }

    public void Login()
    {
        mSdk.Login();
    }

    public void SwitchAccount()
    {
        mSdk.SwitchAccount();
    }

    public void Logout()
    {
        mSdk.Logout();
    }

    public void ExitGame()
    {
        mSdk.SDKExit();
    }

    public int GetAppID()
    {
        return mSdk.GetAppID();
    }

    public int GetChannleID()
    {
        return mSdk.GetChannelID();
    }

    public int GetChildChannleID()
    {
        return mSdk.GetChildChannelId();
    }

    public int GetYhtVersion()
    {
        return mSdk.GetYhtVersion();
    }

    public int GetPlatform()
    {
        return mSdk.GetPlatform();
    }

    public void pay(SDKPayParams data)
    {
        mSdk.Pay(data);
    }

    public void ShowSystemPopup(string message, string title, string cancelText, string confirmText)
    {
        mSdk.ShowSystemPopup(message, title, cancelText, confirmText);
    }
}
