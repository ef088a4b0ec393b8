// Stand-in for UnityEngine.SceneManagement: loading a scene unloads the last one's objects and asks the host to create the new one's roots.
using System;
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single = 0, Additive = 1 }

    public struct Scene
    {
        public string name { get; internal set; }
        public int buildIndex { get; internal set; }
        public bool isLoaded { get { return name != null; } }
        public bool IsValid() { return name != null; }
    }

    public static class SceneManager
    {
        private static Scene active;
        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;
        public static event UnityAction<Scene> sceneUnloaded;

        public static Scene GetActiveScene() { return active; }
        public static int sceneCount { get { return active.isLoaded ? 1 : 0; } }

        public static void LoadScene(string sceneName) { LoadScene(sceneName, LoadSceneMode.Single); }
        /// <summary>
        /// Loads at once, inside this call, and fires both events before returning, unlike Unity,
        /// where a scene loaded with LoadScene is only ready on the next frame.
        /// </summary>
        public static void LoadScene(string sceneName, LoadSceneMode mode)
        {
            if (mode == LoadSceneMode.Single)
            {
                Scene old = active;
                GameObject.UnloadScene();
                if (old.isLoaded) sceneUnloaded?.Invoke(old);
            }
            // Even an additive load makes the new scene the active one here, unlike Unity, where
            // LoadSceneMode.Additive leaves the active scene as it was.
            active = new Scene { name = sceneName };
            EngineLoop.SceneBuilder?.Invoke(sceneName);
            Time.LevelLoaded();
            sceneLoaded?.Invoke(active, mode);
        }

        /// <summary>Loads on the next frame, or once allowSceneActivation is set.</summary>
        public static AsyncOperation LoadSceneAsync(string sceneName) { return LoadSceneAsync(sceneName, LoadSceneMode.Single); }
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
        {
            SceneLoad op = new SceneLoad();
            Action step = null;
            step = () =>
            {
                op.Progress(0.9f);
                if (!op.allowSceneActivation) { EngineLoop.NextFrame(step); return; }
                LoadScene(sceneName, mode);
                op.Done();
            };
            EngineLoop.NextFrame(step);
            return op;
        }

        private class SceneLoad : AsyncOperation
        {
            public void Progress(float p) { progress = p; }
            public void Done() { Finish(); }
        }
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);
    public delegate void UnityAction<T0, T1, T2>(T0 arg0, T1 arg1, T2 arg2);
}
