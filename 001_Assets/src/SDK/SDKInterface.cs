/*
 * Declares the set of operations a platform SDK binding must supply: startup and version update,
 * channel and app identifiers, account login, switching and logout, payment, sharing, system
 * popups, screen brightness and recording.
 */
namespace SDK
{
    /// <summary>
    /// Being internal, only code in the same assembly can see or implement this interface.
    /// </summary>
    internal interface SDKInterface
    {
        void UpdateVersion(int updateType, string updateUrl);

        void InitSDK();

        int GetChannelID();

        int GetChildChannelId();

        int GetAppID();

        int GetYhtVersion();

        int GetPlatform();

        int GetDefualtShareUrl();

        void Login();

        void SwitchAccount();

        void Logout();

        void ShowUserCenter();

        void SubmitGameData(SDKExtraGameData data);

        void SDKExit();

        /// <summary>
        /// Capability checks that callers can consult before invoking the exit, logout or
        /// user-center calls declared here.
        /// </summary>
        bool IsSupportExit();

        bool IsSupportBack();

        bool IsSupportLogout();

        bool IsSupportUserCenter();

        string GetSDKParams(string key);

        void ShowSystemPopup(string message, string title, string cancelText, string confirmText);

        void ShareNew(string title, string conten, string url);

        void Pay(SDKPayParams data);

        void SessionOpen();

        void SetBrightness(int value);

        string GetApnsID();

        void StartRecord();

        void StopRecord();
    }
}
