using CommonUI_Unity3D.Impl;
using UnityEngine;
using CommonUnity3D.UGUIEditor;
using CommonUnity3D.UGUI;

using CommonUI.Display.Text;
using Assets.Scripts.Setting;
using CommonUI.Sound;

public class MFUISystem : MFMonoBehaviour
{

    private UnityDriver driver;
    public static bool InitFinish = false;
    protected override void MFStart()
    {
        base.MFStart();
    }

    // The UI system object starts the UI as it wakes, before the scene's panels enable: it outlives
    // scene loads, sets the driver's data paths, then makes the UI root and its layers.
    void Awake()
    {
        DontDestroyOnLoad(gameObject);
        InitDriver();
        if (NewUGuiManger.Instance == null)
        {
            new NewUGuiManger(name).initRoot();
        }
    }

    // Advances the UI's per-frame managers: toasts and the busy spinner, the countdown tip, the floating tips.
    void Update()
    {
        GameAlertManager.Instance.Update(Time.deltaTime);
        CountDownMgr.Instance.Update(Time.deltaTime);
        FloatingTipsU.Instance.Update(Time.deltaTime);
    }

    public void InitDriver()
    {
        // Driver setup runs only once. Later calls only set InitFinish again.
        if (driver == null)
        {
            driver = UnityDriver.UnityInstance;
            driver.RedirectImage = ProjectSetting.RedirectImage;
            UnityDriver.SetTestDataPath(ProjectSetting.GetUIResPath());
            CommonUI.Display.Text.RichTextLayer.DefaultImageRoot = ProjectSetting.GetRootPath();
            TianyuSoundManager.Init();
        }
        // InitFinish is static, so it stays true after this component is destroyed.
        InitFinish = true;

    }
}
