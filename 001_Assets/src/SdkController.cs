/*
 * A lazily created singleton that forwards most calls to one SDKInterface, made in the private
 * constructor. A few calls are answered by PlatformMgr, AccountData or Application instead. Init
 * should run before Login, because the desktop SDK delivers its sign-in answer to the object named
 * "SDKCallback" and drops it when none exists.
 */
using System.Collections.Generic;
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
        // The only SDK this constructor creates is the desktop one, which answers from the
        // streaming config.
        mSdk = new SDKDesktop();
    }

    /// <summary>The purchase being made (the Lua shop fills it).</summary>
    public SDKPayParams PayParams;

    public void Init()
    {
        // The SDK's answers arrive as messages to this object.
        SDKCallback callback = SDKCallback.Instance;
        // Init reaches the SDK only after the callback object has been found or created.
        mSdk.InitSDK();
        getDevice();
    }

    /// <summary>The device facts, reported as the native side reports them: to "IOSToUnity".</summary>
    public void getDevice()
    {
        Dictionary<string, object> device = new Dictionary<string, object>();
        device["model"] = SystemInfo.deviceModel;
        device["os"] = SystemInfo.operatingSystem;
        // The device id is the first non-loopback adapter's address, else the machine name.
        device["uuid"] = GetMac();
        // Without an "IOSToUnity" object, the device facts are built but never sent.
        GameObject go = GameObject.Find("IOSToUnity");
        if (go != null)
        {
            go.SendMessage("DeviceInfo", SDKMiniJSON.Json.Serialize(device));
        }
    }

    public string GetMac()
    {
        return PlatformMgr.PluginGetUUID();
    }

    public string GetAccount()
    {
        return AccountData.Instance.Account;
    }

    public void UpdateVersion(int updateType, string updateUrl)
    {
        mSdk.UpdateVersion(updateType, updateUrl);
    }

    public int GetDefualtShareUrl()
    {
        return mSdk.GetDefualtShareUrl();
    }

    public void PlatformSharing(int type, string title, string content, string url, string image)
    {
        // The type and image arguments are not passed on; only the title, content and url reach
        // the SDK.
        mSdk.ShareNew(title, content, url);
    }

    public void CallURL(string url, string param)
    {
        // The two parts are joined with no separator; for example, "a?id=" plus "7" opens
        // "a?id=7".
        Application.OpenURL(url + param);
    }

    public void SessionOpen()
    {
        mSdk.SessionOpen();
    }

    public void SetBrightness(int value)
    {
        mSdk.SetBrightness(value);
    }

    public string GetApnsID()
    {
        return mSdk.GetApnsID();
    }

    public void Login()
    {
        // On desktop the answer arrives a frame later, through OnLoginSuc.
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
        // The desktop SDK logs the purchase and refuses it.
        mSdk.Pay(data);
    }

    public void ShowSystemPopup(string message, string title, string cancelText, string confirmText)
    {
        mSdk.ShowSystemPopup(message, title, cancelText, confirmText);
    }
}
