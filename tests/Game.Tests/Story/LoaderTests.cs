using CommonAI.ZoneClient;
using CommonAIClient.Client;
using CommonAIClient.Unity.Battle;
using CommonAIClient.Unity.Utils;
using UnityEngine;
using Xunit;

namespace Game.Tests.Story
{
    public class LoaderTests
    {
        // the factory the battle scene would make; only its object loading is used here
        class Factory : BattleFactory
        {
            readonly GameObjectAdapter adapter = new GameObjectAdapter(80, 3);
            public override BattleScene CreateBattleScene(AbstractBattle battle) { return null; }
            public override ComAICell CreateComAICell(BattleScene battleScene, ZoneObject obj) { return null; }
            public override GameObjectAdapter GameObjectAdapter { get { return adapter; } }
            public override SoundAdapter SoundAdapter { get { return null; } }
            public override TerrainAdapter TerrainAdapter { get { return null; } }
            public override int StageNavLay { get { return 14; } }
            public override void OnError(string msg) { }
            public override void MakeDamplingJoint(GameObject body, GameObject from, GameObject to) { }
        }

        // Resource loading: a unit model is requested through ResourceMgr, loads on a later frame
        // as a placeholder named for its asset, and once collected the next request gets it back from the cache.
        [Fact]
        public void UnitModelLoadsAsPlaceholderAndComesBackFromTheCache()
        {
            Factory factory = new Factory();
            GameObject got = null;
            object data = null;
            ResourceManager.ResourceMgr.Instance.RequestUnitInstance("/res/unit/orc.assetbundles", (url, go, userdata) => { got = go; data = userdata; }, 7);
            Assert.Null(got);
            factory.Update(0.03f);
            EngineLoop.Step(0.03f);
            Assert.NotNull(got);
            Assert.Equal("orc", got.name);
            Assert.Equal(7, data);
            Assert.True(got.activeInHierarchy);

            ResourceManager.ResourceMgr.Instance.CollectUnitInstance(got);
            Assert.False(got.activeInHierarchy);
            GameObject again = null;
            ResourceManager.ResourceMgr.Instance.RequestUnitInstance("/res/unit/orc.assetbundles", (url, go, userdata) => again = go);
            factory.Update(0.03f);
            Assert.Same(got, again);
            Assert.True(again.activeInHierarchy);
        }

        // Map loading: a newer map request ends the one still loading with a failure; the newer
        // gets the map placeholder.
        [Fact]
        public void NewerMapRequestCancelsTheStaleOne()
        {
            bool? first = null, second = null;
            Object map = null;
            BattleResLoader.Instance.Load("/res/scene/forest.assetbundles", (ok, o) => first = ok);
            BattleResLoader.Instance.Load("/res/scene/desert.assetbundles", (ok, o) => { second = ok; map = o; });
            Assert.False(first);
            EngineLoop.Run(3, 0.03f);
            Assert.True(second);
            Assert.Equal("desert", map.name);
        }
    }
}
