/*
 * Writes a recording by hand into a byte stream and replays it through BattleReplay, with a scene
 * read from a temporary folder. It checks that each update passes the layer only the events whose
 * time has been reached. The first 200 ms update brings in the unit event timed at 100 but not the
 * script command. Only after two more updates does the command arrive and the replay report that
 * it is over.
 */
using System.Collections.Generic;
using System.IO;
using Battle;
using CommonAI.Zone;
using CommonAI.Zone.ZoneEditor;
using CommonAI.ZoneClient;
using CommonLang.IO;
using Xunit;

namespace Game.Tests.Battle
{
    public class BattleReplayTests
    {
        [Fact]
        public void EachUpdateHandsTheLayerTheEventsWhoseTimeHasCome()
        {
            TemplateManager templates = new TemplateManager();
            templates.AddUnit(BattleLocalTests.Unit(10001, UnitInfo.UnitType.Monster));
            MemoryStream stream = new MemoryStream();
            OutputStream output = new OutputStream(stream);
            // The recording is read back as the scene id, the number of events (here 2), then each
            // event as a time in milliseconds followed by the event itself.
            output.PutS32(220108);
            output.PutS32(2);
            output.PutS32(100);
            output.PutExtAny(new AddUnitEvent() { ObjectID = 7, Sync = new SyncUnitInfo() { ObjectID = 7, TemplateID = 10001, Force = 2, Name = "wolf", x = 3, y = 4 } });
            output.PutS32(500);
            output.PutExtAny(new ScriptCommandEvent() { message = "ReplayOver" });

            string dir = Path.Combine(Path.GetTempPath(), "replay" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "scenes"));
            // A tab-separated header row and one scene row; the layer's Data.Name later reads
            // "replayed", so the replay takes its scene from this file under dir.
            File.WriteAllText(Path.Combine(dir, "scenes", "220108.txt"), "Kind\tName\nscene\treplayed\n");
            BattleReplay replay = new BattleReplay(new EditorTemplates(dir + "/", templates), stream.ToArray());
            List<ZoneObject> entered = new List<ZoneObject>();
            List<string> commands = new List<string>();
            replay.Layer.ObjectEnter += (layer, obj) => entered.Add(obj);
            replay.Layer.MessageReceived += (layer, msg) => { if (msg is ScriptCommandEvent) commands.Add((msg as ScriptCommandEvent).message); };

            // 200 ms covers the event timed at 100 but not the one at 500, so only the wolf has
            // entered, at x 3, and no command has come yet.
            replay.BeginUpdate(200);
            replay.Update();
            Assert.Equal("replayed", replay.Layer.Data.Name);
            ZoneUnit wolf = Assert.IsType<ZoneUnit>(Assert.Single(entered));
            Assert.Equal(7u, wolf.ObjectID);
            Assert.Equal(3f, wolf.X);
            Assert.Empty(commands);
            Assert.False(replay.IsOver);

            replay.BeginUpdate(200);
            replay.Update();
            replay.BeginUpdate(200);
            replay.Update();
            // Three 200 ms updates (600 ms in all) are enough for the second event, and delivering
            // it leaves the replay over.
            Assert.Equal(new[] { "ReplayOver" }, commands);
            Assert.True(replay.IsOver);
            Directory.Delete(dir, true);
        }
    }
}
