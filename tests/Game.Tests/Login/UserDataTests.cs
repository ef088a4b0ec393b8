/*
 * Checks the player data in UserDatas end to end: a Watcher observer is attached and records the
 * key of the latest change, attributes are set as a number and as text, a server player record is
 * read in, and the observer is detached before the values are checked.
 */
using Xunit;

namespace Game.Tests.Login
{
    public class UserDataTests
    {
        /// <summary>
        /// An observer that records only the key of the last Notify; -1 means nothing has been
        /// notified yet.
        /// </summary>
        private class Watcher : IObserver<UserDatas>
        {
            public long Last = -1;
            public bool Notify(long key, UserDatas subject) { Last = key; return true; }
            public void BeforeAttach(UserDatas subject) { }
            public void BeforeDetach(UserDatas subject) { }
        }

        // The player's data: a notified change reaches the observers, numbers kept as text
        // read as ints, and the server's player record fills the data.
        [Fact]
        public void ChangesReachObserversAndPlayerRecordIsRead()
        {
            Host.Init();
            UserDatas user = DataMgr.Instance.UserData;
            Watcher watcher = new Watcher();
            user.AttachObserver(watcher);
            // The final true makes this change notify observers, so the watcher's Last becomes the
            // GOLD key.
            user.SetAttribute(UserDatas.NotiFyStatus.GOLD, 120, true);
            Assert.Equal((long)UserDatas.NotiFyStatus.GOLD, watcher.Last);
            // The value is stored as the text "150" and read back as the int 150.
            user.SetAttribute(UserDatas.NotiFyStatus.STR, "150");
            Assert.Equal(150, user.TryToGetIntAttribute(UserDatas.NotiFyStatus.STR));

            pomelo.player.Player record = new pomelo.player.Player();
            record.rid = 7;
            record.name = "Hero";
            record.level = 3;
            record.gold = 99;
            // ReadPlayerInfo copies rid 7 into RoleID as the text "7", level 3 into Level, and
            // gold 99 into the GOLD attribute.
            user.ReadPlayerInfo(record);
            user.DetachObserver(watcher);
            Assert.Equal("7", user.RoleID);
            Assert.Equal(3, user.Level);
            Assert.Equal(99, user.TryToGetIntAttribute(UserDatas.NotiFyStatus.GOLD));
        }
    }
}
