using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Assets.Scripts.Setting;
using CommonAI.Zone;
using CommonAI.ZoneClient;
using CommonLang.IO;
using FendeLix.PlayerVisibleData;
using FendeLix.Plugins;
using UnityEngine;
using Xunit;

namespace Game.Tests.Battle
{
    [Collection("client")]
    public class ClientBattleTests
    {
        // the "BattleRun" scene as a battle-run start enters it (or, net, as a login enters the bound
        // role's scene): shipped data and Lua, the test scene and actor, the battle of type
        static BattleRun Enter(BattleClientType type, bool net = false, int scene = 220108)
        {
            ProjectSetting.DataFolder = AppContext.BaseDirectory;
            ProjectSetting.IsStartWithBattleRun = !net;
            luaFunction.Init(ProjectSetting.GetLUAResPath());
            TianyuNetManage.Instance.IsNet = net;
            UserDatas.SceneID = DataMgr.Instance.UserData.SceneId = scene;
            UserDatas.ActorTemplateID = 92301;
            BattleClientData.Instance.BattleType = type;
            // the UI the boot scene holds, then the battle scene as the start builds it
            if (GameObject.Find("UICamera") == null)
            {
                GameConfig.Init(ProjectSetting.GetRootPath() + GameConfig.FILE_NAME);
                GameObject camera = new GameObject("UICamera");
                camera.transform.SetParent(new GameObject("MFClientRoot").transform, false);
                camera.AddComponent<Camera>();
                camera.AddComponent<MFUISystem>();
                camera.AddComponent<UGUIMgr>().UICamera = camera.GetComponent<Camera>();
            }
            Start.Program.Build("BattleRun");
            EngineLoop.Run(3, 0.1f);
            return BattleRun.Instance;
        }

        // the scene unloads: its root objects go
        static void Leave()
        {
            foreach (string name in new[] { "BattleRun", "CameraNode", "ComboInfo" })
            {
                UnityEngine.Object.DestroyImmediate(GameObject.Find(name));
            }
            TianyuNetManage.Instance.IsNet = false;
        }

        // After login the battle type picks the battle: a local type runs the plug-in's zone here, a network one the game server's.
        [Fact]
        public void TheBattleTypePicksALocalOrANetworkBattle()
        {
            Assert.IsType<BattleClientLocal>(Enter(BattleClientType.Local, true).Client);
            Leave();
            Assert.IsType<TianyuBattle>(Enter(BattleClientType.Net, true).Client);
            Leave();
        }

        // An enemy skill's key aims at the nearest enemy in reach, a wolf.
        [Fact]
        public void TheSkillKeyTargetsTheNearestEnemy()
        {
            TianyuAIActor actor = Enter(BattleClientType.Local).Client.Actor;
            GameGlobal.Instance.FGCtrl.MoveKeyDown(1, 0);
            for (int i = 0; i < 50 && actor.X < 15; i++)
            {
                EngineLoop.Step(0.1f);
            }
            GameGlobal.Instance.FGCtrl.MoveKeyUp(0, 0);
            GameGlobal.Instance.FGCtrl.KeyDown(KeyCode.J);
            TianyuAIUnit target = Assert.IsType<TianyuAIMonster>(actor.Target.TargetUnit);
            Assert.NotEqual(actor.Force, target.Force);
            Leave();
        }

        // A wolf the hero kills drops its item (units.txt DropItemID, items.txt), shown with its name; the hero
        // walking over it picks it up: it flies to the hero and goes.
        [Fact]
        public void AWolfsDroppedItemFliesToTheHeroWhoWalksOverIt()
        {
            TianyuAIActor actor = Enter(BattleClientType.Local).Client.Actor;
            TianyuAIItem item = null;
            for (int i = 0; i < 300 && item == null; i++)
            {
                if (i % 10 == 0)
                {
                    GameGlobal.Instance.FGCtrl.KeyDown(KeyCode.J);
                }
                EngineLoop.Step(0.1f);
                item = TianyuBattle.GetAllUnits().Values.FirstOrDefault(u => u is TianyuAIItem) as TianyuAIItem;
            }
            Assert.NotNull(item);
            uint id = item.ObjectID;
            Transform bars = GameObject.Find("InfoBarShowNode").transform;
            BattleInfoBarU bar = Enumerable.Range(0, bars.childCount).Select(i => bars.GetChild(i).GetComponent<BattleInfoBarU>())
                .First(b => b.parent == GameObject.Find("Item" + id).transform);
            Assert.Equal("wolf fang", bar.mName.text);
            Vector2 to = item.ZonePos - actor.ZonePos;
            GameGlobal.Instance.FGCtrl.MoveKeyDown(to.x, -to.y); // the stick's up is the zone's -y
            for (int i = 0; i < 50 && TianyuBattle.GetAllUnits().ContainsKey(id); i++)
            {
                EngineLoop.Step(0.1f);
            }
            GameGlobal.Instance.FGCtrl.MoveKeyUp(0, 0);
            Assert.False(TianyuBattle.GetAllUnits().ContainsKey(id));
            Leave();
        }

        // A picked-up item that reaches its target plays its pickup effect there.
        [Fact]
        public void APickedUpItemPlaysItsPickupEffectAtItsTarget()
        {
            Enter(BattleClientType.Local);
            GameObject target = new GameObject("PickupTarget");
            target.transform.position = new Vector3(4.5f, 1, 6.5f);
            GameObject item = new GameObject("PickupItem");
            item.transform.position = new Vector3(4.7f, 1, 6.5f);
            item.AddComponent<ComAIItemEffect>().AddTarget(target, "/res/effect/skill/ef_skill_1002.assetbundles", "/res/effect/buff/ef_buff_reload.assetbundles");
            EngineLoop.Run(10, 0.1f);
            Assert.Contains(UnityEngine.Object.FindObjectsOfType<UnitEffectMono>(), e => e.transform.position == target.transform.position);
            UnityEngine.Object.DestroyImmediate(target);
            Leave();
        }

        // The battle plays each zone effect at its sender, more than EffectMgr.MaxEffect of them, as each that
        // ends by itself makes room for the next.
        [Fact]
        public void EffectsThatEndByThemselvesMakeRoomForMore()
        {
            TianyuBattle battle = Enter(BattleClientType.Local).Client;
            LaunchEffect effect = new LaunchEffect() { Name = "/res/effect/skill/ef_skill_1002.assetbundles" };
            for (int i = 1; i <= EffectMgr.Instance.MaxEffect + 10; i++)
            {
                battle.PlayEffectByDirection(effect, EffectPriority.Scene_Effect, new Vector2(i, 10), 0);
                EngineLoop.Step(0.1f);
                Assert.Contains(UnityEngine.Object.FindObjectsOfType<UnitEffectMono>(), e => e.transform.position.x == i);
            }
            Leave();
        }

        // A buff effect stopped while it loads does not block its file: the next request for it loads and shows.
        [Fact]
        public void AnEffectStoppedWhileLoadingLoadsAgainLater()
        {
            Enter(BattleClientType.Local);
            ComAIEffectPlayer player = new ComAIEffectPlayer();
            LaunchEffect effect = new LaunchEffect() { Name = "/res/effect/buff/ef_buff_reload.assetbundles" };
            int first = player.PlayEffect(effect, EffectPriority.Self_Buff, null, new Vector3(3, 0, 10), false, true);
            player.StopBuffEffect(first);
            EngineLoop.Step(0.1f);
            player.PlayEffect(effect, EffectPriority.Self_Buff, null, new Vector3(3, 0, 10), false, true);
            EngineLoop.Step(0.1f);
            Assert.Contains(UnityEngine.Object.FindObjectsOfType<UnitEffectMono>(), e => e.transform.position.x == 3);
            player.Dispose();
            Leave();
        }

        // A model's hit flash lasts its half second; of two tints shown in turn, BianBai takes the red one off.
        [Fact]
        public void AHitFlashLastsItsTimeAndBianBaiTakesTheRedTintOff()
        {
            Enter(BattleClientType.Local);
            UIUnit unit = null;
            UIUnitMgr.Instance.LoadActor("/res/unit/orc.assetbundles", (root, u) => unit = (UIUnit)u);
            EngineLoop.Run(2, 0.1f);
            FresnelControlManager fresnel = unit.RUnit.Model.GetComponent<FresnelControlManager>();
            unit.RUnit.hurtEffect();
            EngineLoop.Run(4, 0.1f);
            Assert.Single(fresnel.mfresnelList);
            EngineLoop.Run(2, 0.1f);
            unit.RUnit.BreakDefNoEffect(2);
            unit.RUnit.BianHong(5);
            EngineLoop.Run(11, 0.1f);
            unit.RUnit.BianBai();
            EngineLoop.Run(15, 0.1f);
            Assert.Empty(fresnel.mfresnelList);
            UIUnitMgr.Instance.ClearAvatar("/res/unit/orc.assetbundles");
            Leave();
        }

        // After a login (the hero fights by itself) a skill key after its earlier target has died and left the zone picks anew.
        [Fact]
        public void ASkillKeyAfterTheTargetHasLeftPicksAnew()
        {
            TianyuAIActor actor = Enter(BattleClientType.Local, true).Client.Actor;
            GameGlobal.Instance.FGCtrl.MoveKeyDown(1, 0);
            for (int i = 0; i < 50 && actor.X < 15; i++)
            {
                EngineLoop.Step(0.1f);
            }
            GameGlobal.Instance.FGCtrl.MoveKeyUp(0, 0);
            GameGlobal.Instance.FGCtrl.KeyDown(KeyCode.J);
            TianyuAIUnit target = actor.Target.TargetUnit;
            for (int i = 0; i < 600 && !target.IsDisposed; i++)
            {
                EngineLoop.Step(0.1f);
            }
            Assert.True(target.IsDisposed);
            GameGlobal.Instance.FGCtrl.KeyDown(KeyCode.J);
            Assert.NotSame(target, actor.Target.TargetUnit);
            Leave();
        }

        // The driver builds the local battle, the zone's units come in wrapped, frames run, the scene's end disposes it.
        [Fact]
        public void BattleRunBuildsTheLocalBattleWrapsItsUnitsAndDisposesWithTheScene()
        {
            BattleRun run = Enter(BattleClientType.Local);
            TianyuBattle client = run.Client;
            Assert.IsType<BattleClientLocal>(client);
            Assert.True(client.IsReady());
            Assert.IsType<TianyuAIActor>(client.Actor);
            Assert.Equal(4, TianyuBattle.GetAllUnits().Count);
            Assert.Contains(TianyuBattle.GetAllUnits().Values, u => u is TianyuAIMonster);

            Leave();
            Assert.True(client.IsDisposed);
        }

        // The battle's frames poll the scene's map file in (scenes/220108.txt FileName); the loader is then done.
        [Fact]
        public void TheBattlePollsTheScenesMapIn()
        {
            BattleLoader.initCurrentScene();
            BattleRun run = Enter(BattleClientType.Local);
            EngineLoop.Step(0.1f);
            Assert.NotNull(GameObject.Find("MapNode"));
            Assert.True(run.Client.BattleLoader.loadFinish);
            BattleLoader loader = new BattleLoader(220108); // given only the scene id, it finds the same map
            loader.updateInitMap();
            Assert.True(loader.loadFinish);
            loader.Dispose();
            Leave();
        }

        // A Lua line starts a recorded battle through LuaFuncBind; "BattleRun" plays it, and its end hands Lua the file.
        // The replay watches the recording's force-0 player and shows the other force's player in the target panel.
        [Fact]
        public void LuaStartsARecordedBattleThroughLuaFuncBind()
        {
            Enter(BattleClientType.Local, true);
            EngineLoop.SceneBuilder = Start.Program.Build;
            MemoryStream record = new MemoryStream();
            OutputStream output = new OutputStream(record);
            output.PutS32(220108);
            output.PutS32(3);
            output.PutS32(100);
            output.PutExtAny(new AddUnitEvent() { ObjectID = 70, Sync = new SyncUnitInfo() { ObjectID = 70, TemplateID = 10001, Force = 2, Name = "wolf", x = 3, y = 4 } });
            foreach (byte force in new byte[] { 0, 1 })
            {
                PlayerVisibleDataB2C visible = new PlayerVisibleDataB2C() { BaseInfo = new ZaldaraUnitBaseInfo() { name = "player" + force, HeadIcon = "head" + force } };
                output.PutS32(100);
                output.PutExtAny(new AddUnitEvent() { ObjectID = 71u + force, Sync = new SyncUnitInfo() { ObjectID = 71u + force, TemplateID = 92301, Force = force, Name = "player" + force, PlayerUUID = "uuid" + force, VisibleInfo = visible } });
            }
            string file = Path.Combine(Path.GetTempPath(), "replay" + Guid.NewGuid().ToString("N") + ".rec");
            File.WriteAllBytes(file, record.ToArray());
            string url = new Uri(file).AbsoluteUri;
            SLua.LuaState.main.doString("LuaFuncBind.StartBattleReplay('" + url + "', function(u) replayed = u end)");
            for (int i = 0; i < 100 && (BattleRun.Instance == null || !HudManager.Instance.TargetInfo.Visible); i++)
            {
                EngineLoop.Step(0.1f);
                System.Threading.Thread.Sleep(10);
            }
            Assert.IsType<BattleClientLocal_Replay>(BattleRun.Instance.Client);
            Assert.IsType<TianyuAIMonster>(TianyuBattle.GetAllUnits()[70]);
            Assert.Equal("uuid0", BattleRun.Instance.Client.ObServerPlayerID);
            Assert.Equal("uuid1", HudManager.Instance.TargetInfo.ViewPlayerUUID);
            Assert.Equal("player1", HudManager.Instance.TargetInfo.TargetName);
            Assert.Equal("head1", HudManager.Instance.TargetInfo.HeadIcon);
            Assert.Equal("1000/1000", HudManager.Instance.TargetInfo.HPText);
            Leave();
            Assert.Equal(url, SLua.LuaState.main.doString("return replayed"));
            File.Delete(file);
        }

        // The move keys walk the actor through the finger controller, the J key launches slot 0's skill.
        [Fact]
        public void TheMoveKeysWalkTheActorAndTheSkillKeyLaunches()
        {
            BattleRun run = Enter(BattleClientType.Local);
            TianyuAIActor actor = run.Client.Actor;
            Vector2 start = actor.ZonePos;
            GameGlobal.Instance.FGCtrl.MoveKeyDown(1, 0);
            EngineLoop.Run(2, 0.1f);
            GameGlobal.Instance.FGCtrl.MoveKeyUp(0, 0);
            EngineLoop.Run(1, 0.1f);
            Vector2 stopped = actor.ZonePos;
            Assert.True(Vector2.Distance(start, stopped) > 0.1f);
            EngineLoop.Run(2, 0.1f);
            Assert.Equal(0f, Vector2.Distance(stopped, actor.ZonePos), 3);

            GameGlobal.Instance.FGCtrl.KeyDown(KeyCode.J);
            EngineLoop.Run(1, 0.1f);
            List<ZoneUnit.SkillState> skills = new List<ZoneUnit.SkillState>();
            actor.GetSkillStatus(skills);
            Assert.Contains(skills, s => s.IsCD);
            Leave();
        }

        // The battle type picks the mode; Fam walks its queue calling each arrival, Moba puts the actor's side first.
        [Fact]
        public void TheBattleTypePicksTheLocalModeAndItsRuleRuns()
        {
            BattleRun run = Enter(BattleClientType.Local_Fam);
            BattleClientLocal_Fam fam = Assert.IsType<BattleClientLocal_Fam>(run.Client);
            float x = fam.Actor.X, y = fam.Actor.Y;
            List<int> arrived = new List<int>();
            fam.AddActorMoveList(1, new Vector2(x + 1, y), () => arrived.Add(1));
            fam.AddActorMoveList(2, new Vector2(x + 2, y), () => arrived.Add(2));
            for (int i = 0; i < 100 && arrived.Count < 2; i++)
            {
                EngineLoop.Step(0.1f);
            }
            Assert.Equal(new[] { 1, 2 }, arrived);
            Assert.Equal(x + 2, fam.Actor.X, 2);
            Leave();

            run = Enter(BattleClientType.Local_Moba);
            BattleClientLocal_Moba moba = Assert.IsType<BattleClientLocal_Moba>(run.Client);
            SLua.LuaState.main.doString("function Moba_UpdateScore(s) lastMobaScore = s end");
            moba.DoScriptCommandEvent("mobascore@1,10,3,5");
            BattleClientLocal_Moba.MobaScore score = (BattleClientLocal_Moba.MobaScore)SLua.LuaState.main.doString("return lastMobaScore");
            Assert.Equal(1, moba.Actor.Force);
            Assert.Equal(5, score.Score_0);
            Assert.Equal(3, score.Score_1);
            Leave();
        }

        // In the Moba scene the score list's request reaches the plug-in's player, whose statistics come back to the list.
        [Fact]
        public void TheMobaScoreRequestIsAnsweredByThePlugIn()
        {
            BattleClientLocal_Moba moba = Assert.IsType<BattleClientLocal_Moba>(Enter(BattleClientType.Local_Moba, false, 230013).Client);
            SLua.LuaState.main.doString("function Moba_ShowList(l) lastMobaList = l end");
            moba.RequestScore(false, false);
            EngineLoop.Run(1, 0.1f);
            BattleClientLocal_Moba.MobaScoreList list = (BattleClientLocal_Moba.MobaScoreList)SLua.LuaState.main.doString("return lastMobaList");
            Assert.True(Assert.Single(list.Data1).Actor);
            Leave();
        }
    }
}
