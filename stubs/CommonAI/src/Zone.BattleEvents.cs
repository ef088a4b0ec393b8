// Stand-in for the maker's battle engine CommonAI.Zone, the events the client's battle handles (effects, scripts, camera, time scale, hits, deaths, items dropped and picked up, cooldowns) and the effect record they carry.
using CommonLang.IO;
using CommonLang.IO.Attribute;

namespace CommonAI.Zone
{
    /// <summary>A visual effect: the file, where it binds, how long and how big, its sound, camera shake and camera animation.</summary>
    public class LaunchEffect : ISNData
    {
        public string Name = "";
        public bool BindBody;
        public string BindPartName = "";
        public float ScaleToBodySize;
        public int EffectTimeMS;
        public string SoundName = "";
        public string CameraAnimation = "";
        public float EarthQuakeXYZ;
        public int EarthQuakeMS;
        public override void WriteExternal(IOutputStream output)
        {
            output.PutUTF(Name); output.PutBool(BindBody); output.PutUTF(BindPartName); output.PutF32(ScaleToBodySize); output.PutS32(EffectTimeMS);
            output.PutUTF(SoundName); output.PutUTF(CameraAnimation); output.PutF32(EarthQuakeXYZ); output.PutS32(EarthQuakeMS);
        }
        public override void ReadExternal(IInputStream input)
        {
            Name = input.GetUTF(); BindBody = input.GetBool(); BindPartName = input.GetUTF(); ScaleToBodySize = input.GetF32(); EffectTimeMS = input.GetS32();
            SoundName = input.GetUTF(); CameraAnimation = input.GetUTF(); EarthQuakeXYZ = input.GetF32(); EarthQuakeMS = input.GetS32();
        }
    }

    [MessageType(0x1130)]
    public class AddEffectEvent : ZoneEvent
    {
        public uint senderID;
        public float x, y, direction;
        public LaunchEffect effect;
        public override void WriteExternal(IOutputStream output) { output.PutU32(senderID); output.PutF32(x); output.PutF32(y); output.PutF32(direction); output.PutExt(effect); }
        public override void ReadExternal(IInputStream input) { senderID = input.GetU32(); x = input.GetF32(); y = input.GetF32(); direction = input.GetF32(); effect = input.GetExt<LaunchEffect>(); }
    }

    /// <summary>Start the scene script (story) of the file name.</summary>
    [MessageType(0x1131)]
    public class DoScriptEvent : ZoneEvent
    {
        public string ScriptFileName;
        public override void WriteExternal(IOutputStream output) { output.PutUTF(ScriptFileName); }
        public override void ReadExternal(IInputStream input) { ScriptFileName = input.GetUTF(); }
    }

    /// <summary>A command line for the client ("camera3000:2", "showtip@text" …).</summary>
    [MessageType(0x1132)]
    public class ScriptCommandEvent : ZoneEvent
    {
        public string message;
        public override void WriteExternal(IOutputStream output) { output.PutUTF(message); }
        public override void ReadExternal(IInputStream input) { message = input.GetUTF(); }
    }

    [MessageType(0x1133)]
    public class ChangeTimeScaleEvent : ZoneEvent
    {
        public float TimeScalePct;
        public override void WriteExternal(IOutputStream output) { output.PutF32(TimeScalePct); }
        public override void ReadExternal(IInputStream input) { TimeScalePct = input.GetF32(); }
    }

    [MessageType(0x1134)]
    public class CameraMoveToEvent : ZoneEvent
    {
        public float x, y, MoveSpeedSec;
        public override void WriteExternal(IOutputStream output) { output.PutF32(x); output.PutF32(y); output.PutF32(MoveSpeedSec); }
        public override void ReadExternal(IInputStream input) { x = input.GetF32(); y = input.GetF32(); MoveSpeedSec = input.GetF32(); }
    }

    [MessageType(0x1135)]
    public class CameraZoomToEvent : ZoneEvent
    {
        public float ZoomDistance, ZoomSpeedSec;
        public override void WriteExternal(IOutputStream output) { output.PutF32(ZoomDistance); output.PutF32(ZoomSpeedSec); }
        public override void ReadExternal(IInputStream input) { ZoomDistance = input.GetF32(); ZoomSpeedSec = input.GetF32(); }
    }

    [MessageType(0x1136)]
    public class CameraRotateToEvent : ZoneEvent
    {
        public float RotateAngle, RotateSpeedSec;
        public override void WriteExternal(IOutputStream output) { output.PutF32(RotateAngle); output.PutF32(RotateSpeedSec); }
        public override void ReadExternal(IInputStream input) { RotateAngle = input.GetF32(); RotateSpeedSec = input.GetF32(); }
    }

    [MessageType(0x1137)]
    public class CameraFocusUnitEvent : ZoneEvent
    {
        public uint ObjectID;
        public override void WriteExternal(IOutputStream output) { output.PutU32(ObjectID); }
        public override void ReadExternal(IInputStream input) { ObjectID = input.GetU32(); }
    }

    [MessageType(0x1138)]
    public class CameraResetEvent : ZoneEvent { }

    [MessageType(0x1139)]
    public class CameraHoldEvent : ZoneEvent
    {
        public float x, y;
        public int TimeMS;
        public override void WriteExternal(IOutputStream output) { output.PutF32(x); output.PutF32(y); output.PutS32(TimeMS); }
        public override void ReadExternal(IInputStream input) { x = input.GetF32(); y = input.GetF32(); TimeMS = input.GetS32(); }
    }

    [MessageType(0x113A)]
    public class UnitDeadEvent : ObjectEvent
    {
        public uint AttackerID;
        public UnitDeadEvent() { }
        public UnitDeadEvent(uint id, uint attacker) : base(id) { AttackerID = attacker; }
        public override void WriteExternal(IOutputStream output) { base.WriteExternal(output); output.PutU32(AttackerID); }
        public override void ReadExternal(IInputStream input) { base.ReadExternal(input); AttackerID = input.GetU32(); }
    }

    /// <summary>A hit landed on the unit (ObjectID): the attacker and the HP it took.</summary>
    [MessageType(0x113D)]
    public class UnitHitEvent : ObjectEvent
    {
        public uint AttackerID;
        public int Damage;
        public UnitHitEvent() { }
        public UnitHitEvent(uint id, uint attacker, int damage) : base(id) { AttackerID = attacker; Damage = damage; }
        public override void WriteExternal(IOutputStream output) { base.WriteExternal(output); output.PutU32(AttackerID); output.PutS32(Damage); }
        public override void ReadExternal(IInputStream input) { base.ReadExternal(input); AttackerID = input.GetU32(); Damage = input.GetS32(); }
    }

    /// <summary>An item (ObjectID, of the template TemplateID) dropped at (x, y) enters the zone.</summary>
    [MessageType(0x113E)]
    public class AddItemEvent : ObjectEvent
    {
        public int TemplateID;
        public float x, y;
        public AddItemEvent() { }
        public AddItemEvent(uint id, int template, float x, float y) : base(id) { TemplateID = template; this.x = x; this.y = y; }
        public override void WriteExternal(IOutputStream output) { base.WriteExternal(output); output.PutS32(TemplateID); output.PutF32(x); output.PutF32(y); }
        public override void ReadExternal(IInputStream input) { base.ReadExternal(input); TemplateID = input.GetS32(); x = input.GetF32(); y = input.GetF32(); }
    }

    /// <summary>The unit (ObjectID) picked up the item object ItemObjectID.</summary>
    [MessageType(0x113B)]
    public class UnitGotInstanceItemEvent : ObjectEvent
    {
        public uint ItemObjectID;
        public UnitGotInstanceItemEvent() { }
        public UnitGotInstanceItemEvent(uint id, uint item) : base(id) { ItemObjectID = item; }
        public override void WriteExternal(IOutputStream output) { base.WriteExternal(output); output.PutU32(ItemObjectID); }
        public override void ReadExternal(IInputStream input) { base.ReadExternal(input); ItemObjectID = input.GetU32(); }
    }

    /// <summary>The player's skill cooldowns restart: one skill, or all (is_all).</summary>
    [MessageType(0x113C)]
    public class PlayerCDEvent : PlayerEvent
    {
        public bool is_all;
        public int skill_template_id;
        public override void WriteExternal(IOutputStream output) { base.WriteExternal(output); output.PutBool(is_all); output.PutS32(skill_template_id); }
        public override void ReadExternal(IInputStream input) { base.ReadExternal(input); is_all = input.GetBool(); skill_template_id = input.GetS32(); }
    }
}
