using UnityEngine;

namespace SDK
{
    /// <summary>
    /// Receives the platform SDK's answers (on a device they arrive as messages to the object
    /// "SDKCallback", with JSON text) and hands them to the game.
    /// </summary>
    public partial class SDKCallback : MonoBehaviour
    {
        private static SDKCallback mInstance;

        public static SDKCallback Instance
        {
            get
            {
                if (mInstance == null)
                {
                    GameObject go = GameObject.Find("SDKCallback");
                    if (go == null)
                    {
                        go = new GameObject("SDKCallback");
                        DontDestroyOnLoad(go);
                    }
                    mInstance = go.GetComponent<SDKCallback>() ?? go.AddComponent<SDKCallback>();
                }
                return mInstance;
            }
        }

        /// <summary>Sign in again after an automatic account switch.</summary>
        public void SDKReLogin()
        {
            SdkController.Instance.Login();
        }
    }
}
