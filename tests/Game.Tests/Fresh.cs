using UnityEngine;

namespace Game.Tests
{
    /// <summary>Starts a test from a fresh engine, as a new player would: one UI system, no other objects, normal speed.</summary>
    internal static class Fresh
    {
        public static void Engine()
        {
            MFUISystem ui = Object.FindObjectOfType<MFUISystem>();
            GameObject keep = NewUGuiManger.Instance == null || ui == null ? null : ui.transform.root.gameObject;
            GameObject uiRoot = keep == null ? null : NewUGuiManger.Instance.NewRoot.getGameObj().transform.root.gameObject;
            foreach (GameObject go in Object.FindObjectsOfType<GameObject>())
                if (go && go.transform.parent == null && go != keep && go != uiRoot) Object.DestroyImmediate(go);
            Time.timeScale = 1f;
            Login.Host.Reboot();
        }
    }
}

namespace Game.Tests.Login
{
    internal static partial class Host
    {
        /// <summary>The next ToLogin boots again: its objects are gone.</summary>
        public static void Reboot()
        {
            booted = false;
            lock (Log) Log.Clear();
        }
    }
}
