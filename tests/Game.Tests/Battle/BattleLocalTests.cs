/*
 * Tests BattleLocal, the zone that runs on its own, by driving it as a game loop would: each step
 * is BeginUpdate with the elapsed milliseconds, then Update. The first test builds a battle from
 * empty templates through NewBattle. It follows one actor and one wolf through entering the layer,
 * stick movement, death, game over and disposal, all seen through the layer's events. The second
 * test points ProjectSetting.DataFolder at the shipped data beside the program, launches a skill
 * there and restores the folder afterwards. Unit and NewBattle are also used by BattleReplayTests.
 */
using System.Collections.Generic;
using Battle;
using CommonAI.Zone;
using CommonAI.Zone.ZoneEditor;
using CommonAI.ZoneClient;
using FendeLix.Plugins;
using Xunit;

namespace Game.Tests.Battle
{
    public class BattleLocalTests
    {
        /// <summary>
        /// Every unit gets MaxHP 100 and MoveSpeedSEC 5, so a unit walks 0.5 per 100 ms update; the
        /// movement asserts below rely on that speed.
        /// </summary>
        internal static UnitInfo Unit(int id, UnitInfo.UnitType type, ZaldaraUnitProperties.MonsterType monster = ZaldaraUnitProperties.MonsterType.NONE)
        {
            return new UnitInfo() { ID = id, Name = "u" + id, UType = type, MaxHP = 100, MoveSpeedSEC = 5, Properties = new ZaldaraUnitProperties() { UMonsterType = monster } };
        }

        /// <summary>
        /// Scene 220108 gets empty ZaldaraSceneProperties, and no template is added to the manager,
        /// so the battle holds only what each test adds.
        /// </summary>
        internal static BattleLocal NewBattle()
        {
            TemplateManager templates = new TemplateManager();
            SceneData scene = new SceneData() { ID = 220108, Properties = new ZaldaraSceneProperties() };
            return new BattleLocal(new EditorTemplates("data", templates), scene);
        }

        [Fact]
        public void LocalZoneUnitsEnterTheLayerTheStickMovesTheActorAndGameOverEnds()
        {
            BattleLocal battle = NewBattle();
            List<ZoneObject> entered = new List<ZoneObject>();
            List<ZoneObject> left = new List<ZoneObject>();
            bool? won = null;
            battle.Layer.ObjectEnter += (layer, obj) => entered.Add(obj);
            battle.Layer.ObjectLeave += (layer, obj) => left.Add(obj);
            battle.Layer.GameOver += (layer, win, msg) => won = win;
            battle.AddActor(Unit(92301, UnitInfo.UnitType.Player), "hero", 1, 1, 10, 10, 0);
            // The layer loads during the first update, not at AddActor, so IsLoaded and SceneID
            // can only be checked after BeginUpdate(0) and Update.
            Assert.False(battle.Layer.IsLoaded);
            battle.BeginUpdate(0);
            battle.Update();
            Assert.True(battle.Layer.IsLoaded);
            Assert.Equal(220108, battle.Layer.SceneID);

            ZoneActor actor = battle.Actor;
            List<CommonLang.Protocol.IMessage> messages = new List<CommonLang.Protocol.IMessage>();
            battle.Layer.MessageReceived += (layer, msg) => messages.Add(msg);
            // The wolf is added straight to the zone, after the layer has loaded, so entered holds
            // the actor first and this unit second.
            CommonAI.Zone.Instance.InstanceUnit wolf = battle.Zone.AddUnit(Unit(2, UnitInfo.UnitType.Monster, ZaldaraUnitProperties.MonsterType.Normal), "wolf", 2, 1, 20, 10, 0);
            Assert.NotNull(actor);
            Assert.Same(actor, entered[0]);
            Assert.Equal(2, entered.Count);
            Assert.IsType<ZoneUnit>(entered[1]);

            actor.SendUnitAxis(1, 0, false);
            battle.BeginUpdate(100);
            battle.Update();
            // Axis (1, 0) at speed 5 for a 100 ms update moves the actor from 10 by 5 × 0.1 = 0.5,
            // to 10.5.
            Assert.Equal(10.5f, actor.X, 3);
            actor.SendUnitStopMove();
            battle.BeginUpdate(100);
            battle.Update();
            // After SendUnitStopMove, a further 100 ms update leaves X at 10.5.
            Assert.Equal(10.5f, actor.X, 3);

            wolf.kill(null, false);
            // No update runs between the kill and this find, so the UnitDeadEvent reaches
            // MessageReceived during the kill call itself.
            UnitDeadEvent dead = Assert.IsType<UnitDeadEvent>(messages.Find(m => m is UnitDeadEvent));
            Assert.Equal(entered[1].ObjectID, dead.ObjectID);
            Assert.True((entered[1] as ZoneUnit).IsDead);

            battle.Zone.GameOver(1);
            battle.BeginUpdate(100);
            battle.Update();
            Assert.True(won);

            battle.Dispose();
            Assert.True(battle.IsDisposed);
            // Dispose has run by now, and both entered objects, actor and wolf, are in the leave
            // list.
            Assert.Equal(2, left.Count);
        }

        [Fact]
        public void TheShippedSceneLoadsItsUnitsEnterAndASkillKeyLaunches()
        {
            // the shipped data beside the program, found as the start finds it
            string folder = Assets.Scripts.Setting.ProjectSetting.DataFolder;
            // The data folder is set before InitInstance and Init read it, so they load the
            // shipped files; the finally puts the old value back for the other tests.
            Assets.Scripts.Setting.ProjectSetting.DataFolder = System.AppContext.BaseDirectory;
            try
            {
                TianyuBattleSystem.InitInstance(true);
                TianyuBattleManager.Init(BundlePath.PathXML, true, null);
                SceneData scene = TianyuBattleManager.DataRoot.LoadScene(220108);
                Assert.Equal(300, scene.TotalTimeLimitSEC);
                BattleLocal battle = new BattleLocal(TianyuBattleManager.DataRoot, scene);
                battle.AddActor(TianyuBattleManager.Templates.GetUnit(92301), "hero", 1, 1, 10, 10, 0);
                battle.BeginUpdate(0);
                battle.Update();
                // After the first update the layer holds four objects: the scene's own units
                // together with the hero.
                Assert.Equal(4, new List<ZoneObject>(battle.Layer.Objects).Count);

                ZoneActor actor = battle.Actor;
                Assert.False(actor.GetSkillState(1002).IsCD);
                actor.SendUnitLaunchSkill(new UnitLaunchSkillAction(actor.ObjectID, 1002, false, 0, null));
                battle.BeginUpdate(100);
                battle.Update();
                // One 100 ms update after the launch is enough to put skill 1002 on cooldown;
                // before the launch it was off.
                Assert.True(actor.GetSkillState(1002).IsCD);
                battle.Dispose();
            }
            finally
            {
                Assets.Scripts.Setting.ProjectSetting.DataFolder = folder;
            }
        }
    }
}
