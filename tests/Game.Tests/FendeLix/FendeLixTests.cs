/*
 * Drives the Zaldara plug-in through the shared zone engine to check that it plugs in and plays by
 * its own rules. Each test builds a fresh scene from PluginZone.DataRoot and PluginZone.Scene,
 * adds units with PluginZone.Add or scene.AddUnit, and advances time with scene.Update in
 * milliseconds. It then asserts on HP, unit state and the events gathered by PluginZone.Events.
 * Damage checks use per-mille modifiers against the 1000 HP that PluginZone.Add units start with.
 * The data-loading test swaps ProjectSetting.DataFolder and restores it afterwards.
 */
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Setting;
using CommonAI.Zone;
using CommonAI.Zone.EventTrigger;
using CommonAI.Zone.Formula;
using CommonAI.Zone.Instance;
using CommonAI.Zone.ZoneEditor;
using CommonAI.ZoneClient;
using CommonLang.IO;
using FendeLix.Plugins;
using FendeLix.Plugins.Units;
using FendeLix.Plugins.ZaldaraSkillTemplate;
using FendeLix.XLS.Data;
using Xunit;

namespace Game.Tests.FendeLix
{
    public class FendeLixTests
    {
        [Fact]
        public void Factory_HandsOutFormulaPropertiesUnitsAndScene()
        {
            // Each assert pins one kind of object the factory hands out to its Zaldara class, so a
            // change in the plug-in's wiring fails here.
            EditorTemplates root = PluginZone.DataRoot();
            InstanceZoneFactory f = TemplateManager.Factory;
            Assert.IsType<ZaldaraZoneFactory>(f);
            Assert.IsType<ZaldaraFormula>(f.Formula);
            Assert.IsType<ZaldaraConfig>(root.Templates.ExtConfig);
            EditorScene scene = PluginZone.Scene(root);
            Assert.IsType<ZaldaraEditorScene>(scene);
            InstanceUnit player = PluginZone.Add(scene, UnitInfo.UnitType.Player, 1);
            // Setting the AI to RouBo on the properties makes the factory create the RouBo monster
            // class instead of the plain one.
            InstanceUnit monster = PluginZone.Add(scene, UnitInfo.UnitType.Monster, 2, p => p.AI = ZaldaraUnitProperties.AIType.RouBo);
            Assert.IsType<ZaldaraInstancePlayer>(player);
            Assert.IsType<ZaldaraInstanceMonster_RouBo>(monster);
            Assert.IsType<ZaldaraVirtual>(player.Virtual);
            Assert.IsType<ZaldaraZoneLayer>(f.CreateClientZoneLayer(root, null));
        }

        [Fact]
        public void Message_WritesAndReadsItselfBack()
        {
            ZaldaraGetStatisticResponse rsp = new ZaldaraGetStatisticResponse { MessageID = 7 };
            rsp.Statistics.Put(3, new ZaldaraStatisticData { Name = "a", Score = 12, KillCount = 2 });
            MemoryStream ms = new MemoryStream();
            // The message is written with PutExtAny and read back with GetExtAny into the same
            // class. The last assert checks that reading consumed exactly the bytes written, no
            // more and no less.
            new OutputStream(ms).PutExtAny(rsp);
            ms.Position = 0;
            ZaldaraGetStatisticResponse back = (ZaldaraGetStatisticResponse)new InputStream(ms).GetExtAny();
            Assert.Equal(7, back.MessageID);
            Assert.Equal("a", back.Statistics.Get(3).Name);
            Assert.Equal(12, back.Statistics.Get(3).Score);
            Assert.Equal(ms.Length, ms.Position);
        }

        [Fact]
        public void UnitHit_GoesThroughFormulaAndVirtual()
        {
            EditorScene scene = PluginZone.Scene(PluginZone.DataRoot());
            InstanceUnit attacker = PluginZone.Add(scene, UnitInfo.UnitType.Player, 1,
                p => PluginZone.SetProp(p, ExtraPropList.ExtraPropType.TotalDamagePer, 500));
            InstanceUnit target = PluginZone.Add(scene, UnitInfo.UnitType.Player, 2,
                p => PluginZone.SetProp(p, ExtraPropList.ExtraPropType.TotalReduceDamagePer, 100));
            AttackSource source = new AttackSource(new AttackProp { Attack = 40, Properties = new ZaldaraAttackProperties() });
            Assert.Equal(56, target.doHitAttack(attacker, source)); // 40 * (1000 + 500 - 100) / 1000
            // The target starts at 1000 HP, so the 56 damage leaves 944.
            Assert.Equal(1000 - 56, target.CurrentHP);
        }

        [Fact]
        public void LaunchedSkill_LandsItsHitThroughTheFormulaWhenItsActionEnds()
        {
            EditorTemplates root = PluginZone.DataRoot();
            // Giving skill 5100110 one 100 ms action makes its hit land when that action ends, and
            // the two 50 ms updates below fall on either side of that moment.
            root.Templates.GetSkill(PluginZone.SKILL_5100110).ActionQueue.Add(new SkillTemplate.UnitActionData { TotalTimeMS = 100 });
            PluginZone.Events events = new PluginZone.Events();
            EditorScene scene = PluginZone.Scene(root, events);
            InstanceUnit attacker = PluginZone.Add(scene, UnitInfo.UnitType.Player, 1, p =>
            {
                p.ServerData.Skills.UnitSkills = new List<GameSkill> { new GameSkill { SkillID = PluginZone.SKILL_5100110 } };
                PluginZone.SetProp(p, ExtraPropList.ExtraPropType.Attack, 50);
                PluginZone.SetProp(p, ExtraPropList.ExtraPropType.Strengthen, 3);
            });
            InstanceUnit target = PluginZone.Add(scene, UnitInfo.UnitType.Player, 2);
            Assert.NotNull(attacker.launchSkill(PluginZone.SKILL_5100110, new InstanceUnit.LaunchSkillParam(target.ID)));
            scene.Update(50);
            // Halfway through the action no damage has landed yet.
            Assert.Equal(1000, target.CurrentHP);
            scene.Update(50);
            Assert.Equal(1000 - 180, target.CurrentHP); // Attack 50 * coefficient 3.6 for Strengthen 3
            // After the action ends the attacker falls back to idle. The only event recorded is
            // the hit itself, carrying the same 180 damage.
            Assert.IsType<InstanceUnit.StateIdle>(attacker.CurrentState);
            UnitHitEvent hit = Assert.IsType<UnitHitEvent>(Assert.Single(events));
            Assert.Equal(180, hit.Damage);
        }

        [Fact]
        public void Monster_EngagesWhatItSeesAfterItsPause_AndWalksHomeOnceItIsGone()
        {
            PluginZone.Events events = new PluginZone.Events();
            EditorScene scene = PluginZone.Scene(PluginZone.DataRoot(), events);
            InstanceUnit monster = PluginZone.Add(scene, UnitInfo.UnitType.Monster, 2);
            InstanceUnit player = PluginZone.Add(scene, UnitInfo.UnitType.Player, 1);
            // Five units away is inside the monster's sight, so the next update puts it in the
            // warning state YuDi and sends one script command that shows its AI state.
            player.transport(5, 0);
            scene.Update(100);
            Assert.IsType<ZaldaraInstanceMonster.StateYuDi>(monster.CurrentState);
            Assert.StartsWith(ZaldaraInstanceMonster.AISHOWSTATE, Assert.IsType<ScriptCommandEvent>(Assert.Single(events)).message);
            scene.Update(1000); // the warning sign's time
            // Once that time has passed it is chasing the player.
            Assert.IsType<InstanceUnit.StateFollowAndAttack>(monster.CurrentState);
            scene.Update(100);
            // One 100 ms step moves it 0.5 toward the player, a pace of 5 units per second.
            Assert.Equal(0.5f, monster.X, 3);
            // With its target dead, the next update turns it toward its start point; after walking
            // there it stands at X 0 and idles.
            player.kill(null, false);
            scene.Update(100);
            Assert.IsType<ZaldaraInstanceMonster.ZaldaraStateBackToPosition>(monster.CurrentState);
            scene.Update(1000);
            scene.Update(100);
            Assert.Equal(0f, monster.X);
            Assert.IsType<InstanceUnit.StateIdle>(monster.CurrentState);
        }

        [Fact]
        public void Zone_EndsOnceWhenAForceHasNoLivingUnitLeft_OrItsTimeLimitHasPassed()
        {
            PluginZone.Events events = new PluginZone.Events();
            EditorScene scene = PluginZone.Scene(PluginZone.DataRoot(), events);
            InstanceUnit player = PluginZone.Add(scene, UnitInfo.UnitType.Player, 1);
            InstanceUnit monster = PluginZone.Add(scene, UnitInfo.UnitType.Monster, 2);
            // Each side still has a living unit, so nothing ends on the first update.
            scene.Update(100);
            Assert.DoesNotContain(events, e => e is GameOverEvent);
            // Killing the monster leaves its side with no living unit. Two updates later exactly
            // one GameOverEvent exists, naming the player's side 1 as winner, so the end is raised
            // only once.
            monster.kill(player, false);
            scene.Update(100);
            scene.Update(100);
            Assert.Equal(1, Assert.IsType<GameOverEvent>(Assert.Single(events, e => e is GameOverEvent)).WinForce);

            // A second scene has a 1 s limit and only a player. At 900 ms it is not yet over; at
            // 1000 ms the zone ends with WinForce 0.
            EditorScene timed = PluginZone.Scene(PluginZone.DataRoot(), events = new PluginZone.Events());
            timed.Data.TotalTimeLimitSEC = 1;
            PluginZone.Add(timed, UnitInfo.UnitType.Player, 1);
            timed.Update(900);
            Assert.False(timed.IsGameOver);
            timed.Update(100);
            Assert.Equal(0, Assert.IsType<GameOverEvent>(Assert.Single(events, e => e is GameOverEvent)).WinForce);
        }

        [Fact]
        public void DeadMonster_LeavesTheZoneAfterAMoment_ADeadPlayerStays()
        {
            EditorScene scene = PluginZone.Scene(PluginZone.DataRoot());
            List<InstanceUnit> removed = new List<InstanceUnit>();
            // OnUnitRemoved records each unit taken out of the zone.
            scene.OnUnitRemoved += (zone, unit) => removed.Add(unit);
            InstanceUnit player = PluginZone.Add(scene, UnitInfo.UnitType.Player, 1);
            InstanceUnit monster = PluginZone.Add(scene, UnitInfo.UnitType.Monster, 2);
            monster.kill(player, false);
            player.kill(monster, false);
            // Both die at once. At 100 ms short of DeadBodyKeepTimeMS nothing has been removed,
            // and the last 100 ms removes only the monster.
            scene.Update(InstanceUnit.DeadBodyKeepTimeMS - 100);
            Assert.Empty(removed);
            scene.Update(100);
            Assert.Same(monster, Assert.Single(removed));
            Assert.Null(scene.getUnit(monster.ID));
            // A further full keep time still leaves the dead player in the zone.
            scene.Update(InstanceUnit.DeadBodyKeepTimeMS);
            Assert.Same(player, scene.getUnit(player.ID));
        }

        [Fact]
        public void RouBoDaze_AfterAChase_Ends_AndTheMonsterChasesAgain()
        {
            EditorScene scene = PluginZone.Scene(PluginZone.DataRoot());
            ZaldaraUnitProperties prop = (ZaldaraUnitProperties)TemplateManager.Factory.CreateUnitProperties();
            prop.ServerData.Skills = new ZaldaraUnitSkillInfo();
            prop.AI = ZaldaraUnitProperties.AIType.RouBo;
            // The RouBo monster gets base skill 0 as its bite and an empty skill table.
            InstanceUnit monster = scene.AddUnit(new UnitInfo { ID = 1, UType = UnitInfo.UnitType.Monster, MaxHP = 1000, Properties = prop, BaseSkillID = new LaunchSkill(0) }, "roubo", 2, 1, 0, 0, 0);
            InstanceUnit player = PluginZone.Add(scene, UnitInfo.UnitType.Player, 1);
            player.transport(5, 0);
            // Up to 30 steps of 100 ms are allowed for the pause and the chase to reach a skill
            // state. It must then stand at X 2, close enough to bite the player at 5.
            for (int i = 0; i < 30 && !(monster.CurrentState is InstanceUnit.StateSkill); i++) scene.Update(100);
            Assert.Equal(2f, monster.X, 3); // its pause, then its chase to the bite
            player.transport(4, 0); // steps in close, where each bite's roll may leave it dazed
            // Up to 10 seconds of updates are allowed for one of those rolls to leave it dazed.
            for (int i = 0; i < 100 && !(monster.CurrentState is ZaldaraInstanceMonster.StateFaDai); i++) scene.Update(100);
            Assert.IsType<ZaldaraInstanceMonster.StateFaDai>(monster.CurrentState);
            player.transport(10, 0); // out of its bite's reach: awake, it always chases
            scene.Update(1000); // the daze's time
            // One more step after the daze ends and it is chasing again.
            scene.Update(100);
            Assert.IsType<InstanceUnit.StateFollowAndAttack>(monster.CurrentState);
        }

        // the plug-in's unit properties with an empty skill table
        static ZaldaraUnitProperties Prop()
        {
            ZaldaraUnitProperties prop = (ZaldaraUnitProperties)TemplateManager.Factory.CreateUnitProperties();
            prop.ServerData.Skills = new ZaldaraUnitSkillInfo();
            return prop;
        }

        [Fact]
        public void SharedHealth_AHitOnOneLinkedUnitComesOffThePoolOnce_AndStopsWhenThePoolDies()
        {
            EditorScene scene = PluginZone.Scene(PluginZone.DataRoot());
            ZaldaraUnitProperties boss = Prop();
            // ShareTemplateID 20 ties this unit's health to the units built from template ID 20,
            // the twins a and b added below.
            boss.ServerData.ShareTemplateID = 20;
            InstanceUnit pool = scene.AddUnit(new UnitInfo { ID = 10, UType = UnitInfo.UnitType.Monster, MaxHP = 1000, Properties = boss }, "pool", 2, 1, 0, 0, 0);
            UnitInfo twin = new UnitInfo { ID = 20, UType = UnitInfo.UnitType.Monster, MaxHP = 1000, Properties = Prop() };
            InstanceUnit a = scene.AddUnit(twin, "a", 2, 1, 1, 0, 0);
            scene.AddUnit(twin, "b", 2, 1, 2, 0, 0);
            InstanceUnit player = PluginZone.Add(scene, UnitInfo.UnitType.Player, 1);
            AttackSource source = new AttackSource(new AttackProp { Attack = 40, Properties = new ZaldaraAttackProperties() });
            int full = pool.CurrentHP;
            // Hitting a lowers pool by the damage dealt exactly once, even with two linked twins,
            // and a then shows the pool's HP.
            int dealt = a.doHitAttack(player, source);
            Assert.Equal(full - dealt, pool.CurrentHP);
            Assert.Equal(pool.CurrentHP, a.CurrentHP);
            // With the pool dead, a further hit on a no longer leaves a dead.
            pool.kill(player, false);
            a.doHitAttack(player, source);
            Assert.False(a.IsDead);
        }

        [Fact]
        public void JiNu_RageEndsWhenTheMonsterWalksHome()
        {
            PluginZone.Events events = new PluginZone.Events();
            EditorScene scene = PluginZone.Scene(PluginZone.DataRoot(), events);
            ZaldaraUnitProperties prop = Prop();
            prop.AI = ZaldaraUnitProperties.AIType.JingYing_JiNu;
            ZaldaraInstanceMonster_JingYing_JiNu jinu = (ZaldaraInstanceMonster_JingYing_JiNu)scene.AddUnit(
                new UnitInfo { ID = 1, UType = UnitInfo.UnitType.Monster, MaxHP = 1000, Properties = prop, BaseSkillID = new LaunchSkill(0) }, "jinu", 2, 1, 0, 0, 0);
            jinu.InitAIParameter(new MonsterAIInfo { Parameter2 = 100, Parameter6 = 300 }); // always engages; rage after 300 ms
            InstanceUnit player = PluginZone.Add(scene, UnitInfo.UnitType.Player, 1);
            player.transport(5, 0);
            jinu.followAndAttack(player, AttackReason.NormalAttack);
            // Four 100 ms updates pass the 300 ms rage time, and rage shows as skill 0 no longer
            // auto-launching.
            for (int i = 0; i < 4; i++) scene.Update(100);
            Assert.False(jinu.getSkillState(0).LaunchSkill.AutoLaunch); // enraged
            // Walking home restores auto-launch at once.
            jinu.backToOrgin();
            Assert.True(jinu.getSkillState(0).LaunchSkill.AutoLaunch);
            // After the events are cleared and the monster engages again, a 100 ms update must
            // raise no rage show command. This shows the rage timer starts over instead of
            // carrying the earlier 400 ms.
            events.Clear();
            jinu.followAndAttack(player, AttackReason.NormalAttack);
            scene.Update(100);
            // The rage command is matched by AISHOWSTATE, the FenNu number and a comma, so other
            // show states don't count.
            string rage = ZaldaraInstanceMonster.AISHOWSTATE + (int)AIShowType.FenNu + ",";
            Assert.DoesNotContain(events, e => e is ScriptCommandEvent s && s.message.StartsWith(rage));
        }

        [Fact]
        public void Summon_ChasesWithTheFirstSkillThatMayStrike()
        {
            EditorTemplates root = PluginZone.DataRoot();
            // Skill 901 expects an enemy and 902 any target; the units below list 901 first.
            root.Templates.AddSkill(new SkillTemplate { ID = 901, ExpectTarget = SkillTemplate.CastTarget.ENEMY, Properties = new ZaldaraSkillProperties() });
            root.Templates.AddSkill(new SkillTemplate { ID = 902, ExpectTarget = SkillTemplate.CastTarget.ALL, Properties = new ZaldaraSkillProperties() });
            EditorScene scene = PluginZone.Scene(root);
            InstanceUnit master = PluginZone.Add(scene, UnitInfo.UnitType.Player, 1);
            InstanceUnit enemy = PluginZone.Add(scene, UnitInfo.UnitType.Player, 2);
            enemy.transport(3, 0);
            UnitInfo info = new UnitInfo { ID = 30, UType = UnitInfo.UnitType.Summon, MaxHP = 1000, Properties = Prop(), LifeTimeMS = 60000 };
            info.Skills.Add(new LaunchSkill(901));
            info.Skills.Add(new LaunchSkill(902));
            ZaldaraInstanceSummon summon = (ZaldaraInstanceSummon)scene.AddUnit(info, "summon", 1, 1, 1, 0, 0, master);
            // Summoner and target are set by hand, so after one update the summon chases the given
            // enemy with 901's ENEMY expectation.
            summon.SummonerUnit = master;
            summon.TargetUnit = enemy;
            scene.Update(100);
            InstanceUnit.StateFollowAndAttack chase = Assert.IsType<InstanceUnit.StateFollowAndAttack>(summon.CurrentState);
            Assert.Same(enemy, chase.TargetUnit);
            Assert.Equal(SkillTemplate.CastTarget.ENEMY, chase.ExpectTarget);
        }

        [Fact]
        public void Pet_ChasesItsMastersLockTargetWithTheFirstSkillThatMayStrike()
        {
            EditorTemplates root = PluginZone.DataRoot();
            root.Templates.AddSkill(new SkillTemplate { ID = 901, ExpectTarget = SkillTemplate.CastTarget.ENEMY, Properties = new ZaldaraSkillProperties() });
            root.Templates.AddSkill(new SkillTemplate { ID = 902, ExpectTarget = SkillTemplate.CastTarget.ALL, Properties = new ZaldaraSkillProperties() });
            EditorScene scene = PluginZone.Scene(root);
            ZaldaraInstancePlayer master = (ZaldaraInstancePlayer)PluginZone.Add(scene, UnitInfo.UnitType.Player, 1);
            InstanceUnit enemy = PluginZone.Add(scene, UnitInfo.UnitType.Player, 2);
            enemy.transport(3, 0);
            // The pet has no target of its own; it takes the master's lock target set here.
            master.setLockTarget(enemy);
            UnitInfo info = new UnitInfo { ID = 31, UType = UnitInfo.UnitType.Pet, MaxHP = 1000, Properties = Prop() };
            info.Skills.Add(new LaunchSkill(901));
            info.Skills.Add(new LaunchSkill(902));
            ZaldaraInstancePet pet = (ZaldaraInstancePet)scene.AddUnit(info, "pet", 1, 1, 1, 0, 0, master);
            pet.SummonerUnit = master;
            // One update later it chases that enemy using the first listed skill, whose target is
            // ENEMY.
            scene.Update(100);
            InstanceUnit.StateFollowAndAttack chase = Assert.IsType<InstanceUnit.StateFollowAndAttack>(pet.CurrentState);
            Assert.Same(enemy, chase.TargetUnit);
            Assert.Equal(SkillTemplate.CastTarget.ENEMY, chase.ExpectTarget);
        }

        [Fact]
        public void SkillRegistry_FallsBackToZero_AndSkill5100110SetsItsCoefficient()
        {
            EditorTemplates root = PluginZone.DataRoot();
            // An unknown skill ID still yields a template, one whose GetSkillID is 0.
            Assert.Equal(0, ZaldaraSkillTemplateMgr.Instance.GetSkillTemplate(424242).GetSkillID());
            EditorScene scene = PluginZone.Scene(root);
            InstanceUnit attacker = PluginZone.Add(scene, UnitInfo.UnitType.Player, 1, p =>
            {
                p.ServerData.Skills.UnitSkills = new List<GameSkill> { new GameSkill { SkillID = PluginZone.SKILL_5100110 } };
                PluginZone.SetProp(p, ExtraPropList.ExtraPropType.Attack, 50);
                PluginZone.SetProp(p, ExtraPropList.ExtraPropType.Strengthen, 3);
            });
            InstanceUnit target = PluginZone.Add(scene, UnitInfo.UnitType.Player, 2);
            Assert.Equal(0, (root.Templates.GetSkill(PluginZone.SKILL_5100110).Properties as ZaldaraSkillProperties).SkillOverAngerRecover);
            // The AttackProp carries its own Attack of 1 along with the skill state. The 180
            // result shows the damage comes from the attacker's Attack of 50 and the skill's
            // coefficient, not from that 1.
            AttackSource source = new AttackSource(new AttackProp { Attack = 1, Properties = new ZaldaraAttackProperties() },
                attacker.getSkillState(PluginZone.SKILL_5100110));
            Assert.Equal(180, target.doHitAttack(attacker, source)); // Attack 50 * coefficient 3.6 for Strengthen 3
        }

        [Fact]
        public void BuffAttribute_CountsWhileTheBuffLasts()
        {
            EditorScene scene = PluginZone.Scene(PluginZone.DataRoot());
            InstanceUnit attacker = PluginZone.Add(scene, UnitInfo.UnitType.Player, 1);
            InstanceUnit target = PluginZone.Add(scene, UnitInfo.UnitType.Player, 2);
            // A DamageMinusPer buff with BuffAbs 500 cuts incoming damage by 500 per mille while
            // it is attached.
            BuffTemplate buff = new BuffTemplate { ID = 9, Properties = new ZaldaraBuffProperties
            {
                BuffAttributes = { mAttributeBuffType = ZaldaraBuffAttributes.AttributeBuffType.DamageMinusPer, BuffAbs = 500 }
            } };
            AttackSource source = new AttackSource(new AttackProp { Attack = 40, Properties = new ZaldaraAttackProperties() });
            InstanceUnit.BuffState state = target.AddBuff(buff, attacker);
            Assert.Equal(20, target.doHitAttack(attacker, source)); // 40 * (1000 - 500) / 1000
            // Removing the buff restores the full 40.
            target.RemoveBuff(state, "end");
            Assert.Equal(40, target.doHitAttack(attacker, source));
        }

        [Fact]
        public void DataLoading_TablesUnderTheClientsRoot_SetSkillLevelsAndAMonstersStats()
        {
            string folder = ProjectSetting.DataFolder;
            // DataFolder is pointed at the test's output folder so Init loads tables from there.
            // The finally puts it back even if loading throws, so later tests see the old setting.
            ProjectSetting.DataFolder = System.AppContext.BaseDirectory;
            try
            {
                TianyuBattleManager.Init(BundlePath.PathXML, true, null);
            }
            finally
            {
                ProjectSetting.DataFolder = folder;
            }
            // Skill 1001 has a row at level 2 worth 150; level 9, which has no row, gives 0.
            Assert.Equal(150, ZaldaraSkillDataMgr.Instance.GetZaldaraSkillData(1001, 2));
            Assert.Equal(0, ZaldaraSkillDataMgr.Instance.GetZaldaraSkillData(1001, 9));
            EditorScene scene = PluginZone.Scene(TianyuBattleManager.DataRoot);
            (scene.Data.Properties as ZaldaraSceneProperties).mSceneType = ZaldaraSceneProperties.SceneType.Normal;
            InstanceUnit leader = scene.AddUnit(TianyuBattleManager.Templates.GetUnit(10002), "wolf leader", 2, 2, 0, 0, 0);
            Assert.Equal(1000, leader.MaxHP); // level 2 row 800 + Normal/Elite row 200 (the template says 800)
            Assert.Equal(1000, leader.CurrentHP);
            // Attack is read from the mirrored props and comes to 70 from the loaded tables.
            Assert.Equal(70, (leader.Virtual as ZaldaraVirtual).MirrorProp.getPropValue(ExtraPropList.ExtraPropType.Attack));
        }

        [Fact]
        public void TriggerAction_QueuesItsEventOnTheZone()
        {
            EditorScene scene = PluginZone.Scene(PluginZone.DataRoot());
            InstanceUnit player = PluginZone.Add(scene, UnitInfo.UnitType.Player, 1);
            InstanceUnit other = PluginZone.Add(scene, UnitInfo.UnitType.Player, 1);
            // DoAction through an EventTriggerAdapter queues a PlaySoundEvent on the zone, holding
            // the triggering unit's ID and the file name.
            new PlaySoundAction { MusicfileName = "bgm.mp3" }.DoAction(new EventTriggerAdapter(scene), new EventArguments { TriggingUnit = player });
            PlaySoundEvent evt = Assert.IsType<PlaySoundEvent>(Assert.Single(scene.PeekEvents()));
            Assert.Equal(player.ID, evt.objid);
            Assert.Equal("bgm.mp3", evt.filename);
            Assert.False(scene.TouchObject2(player, other)); // players never block players
        }
    }
}
