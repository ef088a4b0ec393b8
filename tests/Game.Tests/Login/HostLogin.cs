using UnityEngine;
using Xunit;

namespace Game.Tests.Login
{
    /// <summary>The host's login steps: to the login screen, and the player's taps on named nodes.</summary>
    internal static partial class Host
    {
        private static bool reachedLogin;

        /// <summary>
        /// To the login screen with the server list shown: the boot the first time, later the game's
        /// way back (change account).
        /// </summary>
        public static void ToLogin()
        {
            if (!reachedLogin)
            {
                reachedLogin = true;
                Boot();
                Assert.True(RunUntil(() => LoginController.Instance != null));
            }
            else
            {
                LoginController old = LoginController.Instance;
                LuaFuncBind.ChangeAccount();
                Assert.True(RunUntil(() => LoginController.Instance != null && LoginController.Instance != old));
            }
            Assert.True(RunUntil(() => Text("lb_severname") == "StandIn"));
        }

        /// <summary>The shown node of that name, or null.</summary>
        public static CommonUnity3D.UGUI.DisplayNode Node(string name)
        {
            return CommonUnity3D.UGUI.DisplayNode.AsDisplayNode(GameObject.Find(name));
        }

        public static string Text(string name)
        {
            CommonUnity3D.UGUIEditor.UI.UETextComponent t = Node(name) as CommonUnity3D.UGUIEditor.UI.UETextComponent;
            return t == null ? null : t.Text;
        }

        public static void Click(string name)
        {
            Node(name).Click();
        }

        public static void Type(string name, string text)
        {
            ((CommonUnity3D.UGUIEditor.UI.UETextComponent)Node(name)).Text = text;
        }

        /// <summary>The popup box's message while it shows, else null.</summary>
        public static string Popup()
        {
            PopupBox box = PopupBox.Instance;
            return box != null && box.mRoot.activeInHierarchy ? box.mText.text : null;
        }
    }
}
