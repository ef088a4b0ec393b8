using UnityEngine;

namespace Game.Tests
{
    /// <summary>
    /// Starts a test from a fresh engine as far as one process allows (the boot's kept objects stay for the login
    /// tests): no objects of earlier scenes or tests, one UI system, not started into a battle run, no busy spinner, no BGM playing or loading, normal speed.
    /// </summary>
    internal static class Fresh
    {
        public static void Engine()
        {
            MFUISystem ui = Object.FindObjectOfType<MFUISystem>();
            foreach (MFUISystem other in Object.FindObjectsOfType<MFUISystem>()) if (other != ui) Object.DestroyImmediate(other);
            foreach (GameObject go in Object.FindObjectsOfType<GameObject>())
                if (go && go.transform.parent == null && (go.scene.name != "DontDestroyOnLoad" || go.name == "BGM_Source")) Object.DestroyImmediate(go);
            Assets.Scripts.Setting.ProjectSetting.IsStartWithBattleRun = false;
            if (NewUGuiManger.Instance != null) GameAlertManager.Instance.Dispose();
            TianyuSoundManager.GetTianyuInstance().CleanResourceMap(true, true);
            Time.timeScale = 1f;
        }
    }
}
