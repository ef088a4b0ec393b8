using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests.Login
{
    public class LoginTests
    {
        // the create screen shows (no role yet): name a role, create it, and the game enters with it
        private static void CreateAndEnter(string name)
        {
            Assert.True(Host.RunUntil(() => Host.Node("ti_name") != null));
            Host.Type("ti_name", name);
            Host.Click("bt_create");
            Assert.True(Host.RunUntil(() => SceneManager.GetActiveScene().name == "BattleRun", 20));
        }

        // SDK sign-in, the server list over HTTP, entry through gate and connector, a new
        // role created, then bound, and "BattleRun" loads.
        [Fact]
        public void SignInListEnterCreateBindLoadsBattleRun()
        {
            Host.Account("30001");
            Host.ToLogin();
            Assert.Equal(30001, AccountData.Instance.Uid);
            Host.Click("bt_login");
            CreateAndEnter("Hero");
            Assert.Equal("Hero", DataMgr.Instance.UserData.Name);
            Assert.Equal(1, PlayerPrefs.GetInt("lastLoginServerId"));
        }

        // A server line of the older list (18 fields, no zone index) is read, with zone index 0.
        [Fact]
        public void ServerLineWithoutZoneIndexIsRead()
        {
            ServerList list = new ServerList(new List<string> { "1,1,2,1,1,0,StandIn,1,127.0.0.1,3000,1,0,0,0,0,1,0,Zone1" });
            ServerInfo server = Assert.Single(list.mServerList);
            Assert.Equal("Zone1", server.ZoneName);
            Assert.Equal(0, server.ZoneIndex);
        }

        // A full server: the gate puts the player in the queue, the queue panel counts down, and at
        // 0 the entry goes through.
        [Fact]
        public void FullServerShowsTheQueueThenEnters()
        {
            Host.Account("30002");
            Host.ToLogin();
            Host.Server.QueueLength = 2;
            Host.Click("bt_login");
            Assert.True(Host.RunUntil(() => Host.Text("rs") == "1"));
            CreateAndEnter("Waiter");
        }

        // A refused entry shows the server's message in a popup; confirming it signs in again and
        // the next try enters.
        [Fact]
        public void RefusedEntryShowsItsMessageThenRetryEnters()
        {
            Host.Account("30003");
            Host.ToLogin();
            Host.Server.RefuseEntry = "server full";
            try
            {
                Host.Click("bt_login");
                Assert.True(Host.RunUntil(() => Host.Popup() != null && Host.Popup().Contains("server full")));
                Assert.Null(Host.Node("ti_name"));
            }
            finally
            {
                Host.Server.RefuseEntry = null;
            }
            // OK as the player taps it: the boot scene's button calls the box's handler
            PopupBox.Instance.mSingleOkBtn.OnPointerClick(null);
            Assert.True(Host.RunUntil(() => Host.Popup() == null));
            Host.Click("bt_login");
            CreateAndEnter("Again");
        }
    }
}
