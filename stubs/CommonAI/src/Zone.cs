// Stand-in for the maker's battle engine CommonAI.Zone: unit and template data, launch records, property interfaces, events and actions.
using System;
using System.Collections.Generic;
using CommonLang;
using CommonLang.IO;
using CommonLang.IO.Attribute;

namespace CommonAI.Zone
{
    /// <summary>Serialisable data with overridable Write/ReadExternal.</summary>
    public abstract class ISNData : IExternalizable
    {
        public virtual void WriteExternal(IOutputStream output) { }
        public virtual void ReadExternal(IInputStream input) { }
    }

    public interface ICommonConfig : ICloneable, IExternalizable { }
    public interface ITemplateData { int TemplateID { get; } }
    public interface IUnitProperties : ICloneable, IExternalizable { }
    public interface IAttackProperties : ICloneable, IExternalizable { }
    public interface IBuffProperties : ICloneable, IExternalizable { }
    public interface IItemProperties : ICloneable, IExternalizable { }
    public interface ISkillProperties : ICloneable, IExternalizable { }
    public interface ISpellProperties : ICloneable, IExternalizable { }
    public interface IUnitTriggerProperties : ICloneable, IExternalizable { }
    public interface ISceneProperties : ICloneable, IExternalizable { }

    /// <summary>The engine's own settings (ExtConfig holds the plug-in's).</summary>
    public class ZoneConfig
    {
        public int AI_FOLLOW_AND_ATTACK_ADJUST_ESCAPE_PCT = 30;
        public int AI_FOLLOW_AND_ATTACK_HOLD_TIME_MS = 1000;
        public int AI_NPC_ATTACK_IDLE_SCATTER_PCT = 30;
    }

    /// <summary>Why a unit attacks. The plug-in's files use two spellings; both stand here.</summary>
    public enum AttackReason : byte
    {
        None = 0,
        NormalAttack,
        BeDamaged,
        Revenge,
        librate,
        Skill,
        NORMAL,
        SPECIAL,
        RELEASE_SKILL,
        STATUS_SKILL_1,
        AR_ACTIVE_ATTACK,
        Monster,
    }

    public enum ChatMessageType : byte { SYSTEM, PLAYER, TEAM, WORLD, WHISPER, Camp }

    public partial class UnitInfo : ICloneable, ITemplateData
    {
        public enum UnitType : byte
        {
            NPC, SitPointNPC, Player, Pet, Summon, Building, Monster, Illusion, Trap, GLASS, Vip, Trigger, Witch, Dragon,
        }
        public int ID;
        public string Name = "";
        public UnitType UType = UnitType.Monster;
        public IUnitProperties Properties;
        public List<LaunchSkill> Skills = new List<LaunchSkill>();
        public LaunchSkill BaseSkillID;
        public int MaxHP = 100;
        public int MaxMP = 0;
        public float MoveSpeedSEC = 5;
        public float TurnSpeedSEC = 0;
        public float BodySize = 0.5f;
        public float BodyHitSize = 0.5f;
        public float GuardRange = 10;
        public float GuardRangeGroup = 5;
        public float LaunchSpellRadius = 0;
        public int RebirthTimeMS = 0;
        public int LifeTimeMS = 0;
        public bool IsMoveable = true;
        public bool IsAttackable = true;
        /// <summary>The item (ItemTemplate ID) the unit drops where it dies (0: none).</summary>
        public int DropItemID;
        public int TemplateID { get { return ID; } }
        public object Clone()
        {
            UnitInfo ret = (UnitInfo)MemberwiseClone();
            ret.Properties = Properties == null ? null : (IUnitProperties)Properties.Clone();
            ret.Skills = CUtils.CloneList(Skills);
            return ret;
        }
    }

    public partial class SkillTemplate : ICloneable, ITemplateData
    {
        /// <summary>Whom a skill is cast at. The plug-in's files use two spellings; both stand here.</summary>
        public enum CastTarget : byte
        {
            ENEMY, SELF, TEAMER, TEAMERANDSELF, HOMESLAVE, MAP, ENEMY_EXTEND, SELF_EXTEND, OTHER, ALL, PET,
            SELF_OTHER, SELF_OTHER_TEAMER, SELF_OTHER_AND_PET, SELF_OTHERPLAYER, SEFL,
            Other, Self, Hero, Friends, ExcludeSelf,
            ONLYSELF, ALLY, NONE, ENEMYCHECKBUILDING, ALLYCHECKBUILDING, ENEMYINNERHALL, ALLYINNERHALL,
        }
        public int ID;
        public string Name = "";
        public ISkillProperties Properties;
        public CastTarget ExpectTarget = CastTarget.ENEMY;
        public float AttackRange = 2;
        public float AttackKeepRange = 0;
        public float AttackAngle = (float)Math.PI;
        public bool IsSingleAction = true;
        public partial class UnitActionData { public float MoveToTargetSpeedSEC; public int TotalTimeMS; public int Attack; public int Buff; public LaunchEffect ActionEffect; }
        public List<UnitActionData> ActionQueue = new List<UnitActionData>();
        public int CoolDownMS = 0;
        public int TemplateID { get { return ID; } }
        public object Clone()
        {
            SkillTemplate ret = (SkillTemplate)MemberwiseClone();
            ret.Properties = Properties == null ? null : (ISkillProperties)Properties.Clone();
            return ret;
        }
    }

    public class SpellTemplate : ICloneable, ITemplateData
    {
        public enum MotionType : byte
        {
            FindDirectionTarget, FindDirectionOwner, FreeDirectionByUnitBody, FindTargetPosition, FreeDirection,
            FreeDirectionPassiveBurst, FreeDirectionPassiveBurstBombParabola, BroadCast, NoMove, Custom,
            FindTargetTaic, FreeDirectionSeekingTaic, FreeDirectionSeekingFirst, ReceiptBurst,
        }
        public enum SeekingExpect : byte { RandomFind, NearestFind, FarthestFind, RandomFindChainTarget, NearestFindChainTarget, FarthestFindChainTarget }
        public int ID;
        public ISpellProperties Properties;
        public MotionType MType;
        public SkillTemplate.CastTarget ExpectTarget = SkillTemplate.CastTarget.ENEMY;
        public int SeekingCooldownMS;
        public float SeekingRange;
        public int TemplateID { get { return ID; } }
        public object Clone() { return MemberwiseClone(); }
    }

    public class BuffTemplate : ICloneable, ITemplateData
    {
        public int ID;
        public string Name = "";
        public IBuffProperties Properties;
        public int LifeTimeMS = 1000;
        /// <summary>The buff's HUD icon (none: not shown); an overlay buff stacks, so it is listed anew each time.</summary>
        public string IconName = "";
        public bool IsOverlay;
        public int TemplateID { get { return ID; } }
        public object Clone()
        {
            BuffTemplate ret = (BuffTemplate)MemberwiseClone();
            ret.Properties = Properties == null ? null : (IBuffProperties)Properties.Clone();
            return ret;
        }

        /// <summary>The effect shown on the unit while the buff lasts.</summary>
        public LaunchEffect BindingEffect;
    }

    public class UnitTriggerTemplate : ITemplateData
    {
        public int ID;
        public IUnitTriggerProperties Properties;
        public int TemplateID { get { return ID; } }
    }

    public class UnitTriggers
    {
        public abstract class BaseTriggerEvent { }
    }

    [MessageType(0x1001)]
    public class LaunchBuff : ICloneable, IExternalizable
    {
        public int BuffID;
        public LaunchBuff() { }
        public LaunchBuff(int id) { BuffID = id; }
        public object Clone() { return MemberwiseClone(); }
        public void WriteExternal(IOutputStream output) { output.PutS32(BuffID); }
        public void ReadExternal(IInputStream input) { BuffID = input.GetS32(); }
    }

    [MessageType(0x1002)]
    public class LaunchSkill : ICloneable, IExternalizable
    {
        public int SkillID;
        public bool AutoLaunch = true;
        public LaunchSkill() { }
        public LaunchSkill(int id) { SkillID = id; }
        public object Clone() { return MemberwiseClone(); }
        public void WriteExternal(IOutputStream output) { output.PutS32(SkillID); output.PutBool(AutoLaunch); }
        public void ReadExternal(IInputStream input) { SkillID = input.GetS32(); AutoLaunch = input.GetBool(); }
    }

    [MessageType(0x1003)]
    public class LaunchSpell : ICloneable, IExternalizable
    {
        public int SpellID;
        public bool IsAutoSeekingTarget;
        public float SeekingTargetRange;
        public SpellTemplate.SeekingExpect SeekingTargetExpect;
        public float LaunchSpellRadius;
        public bool FromUnitBody;
        public object Clone() { return MemberwiseClone(); }
        public void WriteExternal(IOutputStream output) { output.PutS32(SpellID); }
        public void ReadExternal(IInputStream input) { SpellID = input.GetS32(); }
    }

    public class SummonUnit
    {
        public int UnitTemplateID;
        public int Count = 1;
    }

    public class ZoneWayPoint : CommonAI.Zone.Helper.IPositionObject
    {
        public string Name;
        public float X { get; set; }
        public float Y { get; set; }
        public CommonLang.Vector.Vector2 Pos { get { return new CommonLang.Vector.Vector2(X, Y); } }
        public List<ZoneWayPoint> Nexts = new List<ZoneWayPoint>();
        public ZoneWayPoint GetRandomNext()
        {
            return Nexts.Count == 0 ? null : Nexts[new Random().Next(Nexts.Count)];
        }
    }

    public enum QuestState : byte
    {
        QUEST_STATE_BLANK = 0,
        QUEST_STATE_ACCEPTED,
        QUEST_STATE_COMPLETED,
        QUEST_STATE_COMMITTED,
    }

    [MessageType(0x1005)]
    public class RegionAbilityData : IExternalizable
    {
        public string Name;
        public virtual void WriteExternal(IOutputStream output) { output.PutUTF(Name); }
        public virtual void ReadExternal(IInputStream input) { Name = input.GetUTF(); }
    }

    // ---- events and actions ----

    /// <summary>What a zone sends its clients: a zone event, or an object event for one object.</summary>
    public abstract class Event : ISNData, CommonLang.Protocol.IMessage { }
    public abstract class ZoneEvent : Event { }
    public abstract class ClientEvent : ZoneEvent { }

    public abstract class ObjectEvent : Event
    {
        public uint ObjectID;
        public uint object_id { get { return ObjectID; } }
        public ObjectEvent() { }
        public ObjectEvent(uint id) { ObjectID = id; }
        public override void WriteExternal(IOutputStream output) { output.PutU32(ObjectID); }
        public override void ReadExternal(IInputStream input) { ObjectID = input.GetU32(); }
    }

    public abstract class PlayerEvent : ObjectEvent
    {
        public PlayerEvent() { }
        public PlayerEvent(uint id) : base(id) { }
    }

    public abstract class ObjectAction : ISNData
    {
        public uint ObjectID;
        public ObjectAction() { }
        public ObjectAction(uint id) { ObjectID = id; }
        public override void WriteExternal(IOutputStream output) { output.PutU32(ObjectID); }
        public override void ReadExternal(IInputStream input) { ObjectID = input.GetU32(); }
    }

    public abstract class ActorRequest : ObjectAction
    {
        public int MessageID;
        public override void WriteExternal(IOutputStream output) { base.WriteExternal(output); output.PutS32(MessageID); }
        public override void ReadExternal(IInputStream input) { base.ReadExternal(input); MessageID = input.GetS32(); }
    }

    public abstract class ActorResponse : ZoneEvent
    {
        public int MessageID;
        public override void WriteExternal(IOutputStream output) { output.PutS32(MessageID); }
        public override void ReadExternal(IInputStream input) { MessageID = input.GetS32(); }
    }

    [MessageType(0x1101)]
    public class UnitGuardAction : ObjectAction
    {
        public bool guard;
        public UnitGuardAction() { }
        public UnitGuardAction(uint id, bool guard) : base(id) { this.guard = guard; }
        public override void WriteExternal(IOutputStream output) { base.WriteExternal(output); output.PutBool(guard); }
        public override void ReadExternal(IInputStream input) { base.ReadExternal(input); guard = input.GetBool(); }
    }
    [MessageType(0x1102)]
    public partial class UnitLaunchSkillAction : ObjectAction { public int SkillID; }
    [MessageType(0x1103)]
    public class UnitGetStatisticRequest : ActorRequest { }

    [MessageType(0x1104)]
    public class GameOverEvent : ZoneEvent { public int WinForce; }

    [MessageType(0x1105)]
    public class ChatEvent : ZoneEvent
    {
        public ChatMessageType Type;
        public string Message;
        public string ToPlayerUUID;
        public ChatEvent() { }
        public ChatEvent(ChatMessageType type) { Type = type; }
        public override void WriteExternal(IOutputStream output) { output.PutEnum8(Type); output.PutUTF(Message); output.PutUTF(ToPlayerUUID); }
        public override void ReadExternal(IInputStream input) { Type = input.GetEnum8<ChatMessageType>(); Message = input.GetUTF(); ToPlayerUUID = input.GetUTF(); }
    }

    [MessageType(0x1106)]
    public class PlayerFocuseTargetEvent : PlayerEvent
    {
        public uint TargetObjID;
        public SkillTemplate.CastTarget ExpectTarget;
        public PlayerFocuseTargetEvent() { }
        public PlayerFocuseTargetEvent(uint id, uint target, SkillTemplate.CastTarget expect) : base(id) { TargetObjID = target; ExpectTarget = expect; }
        public override void WriteExternal(IOutputStream output) { base.WriteExternal(output); output.PutU32(TargetObjID); output.PutEnum8(ExpectTarget); }
        public override void ReadExternal(IInputStream input) { base.ReadExternal(input); TargetObjID = input.GetU32(); ExpectTarget = input.GetEnum8<SkillTemplate.CastTarget>(); }
    }

    [MessageType(0x1107)]
    public class BubbleTalkEvent : ZoneEvent
    {
        public bool PauseBattle;
        public List<TalkInfo> TalkInfos = new List<TalkInfo>();

        [MessageType(0x1108)]
        public class TalkInfo : IExternalizable
        {
            public uint TalkUnit;
            public string TalkContent;
            public string TalkActionType;
            public int TalkDelayTimeMS;
            public int TalkKeepTimeMS;
            public TalkInfo() { }
            public TalkInfo(uint talkUnit, string content, string actionType, int delayTimeMS, int keepTimeMS)
            {
                TalkUnit = talkUnit; TalkContent = content; TalkActionType = actionType; TalkDelayTimeMS = delayTimeMS; TalkKeepTimeMS = keepTimeMS;
            }
            public void WriteExternal(IOutputStream output)
            {
                output.PutU32(TalkUnit); output.PutUTF(TalkContent); output.PutUTF(TalkActionType); output.PutS32(TalkDelayTimeMS); output.PutS32(TalkKeepTimeMS);
            }
            public void ReadExternal(IInputStream input)
            {
                TalkUnit = input.GetU32(); TalkContent = input.GetUTF(); TalkActionType = input.GetUTF(); TalkDelayTimeMS = input.GetS32(); TalkKeepTimeMS = input.GetS32();
            }
        }
        public override void WriteExternal(IOutputStream output) { output.PutBool(PauseBattle); output.PutExtListNoHead(TalkInfos); }
        public override void ReadExternal(IInputStream input) { PauseBattle = input.GetBool(); TalkInfos = input.GetExtListNoHead<TalkInfo>(); }
    }

    [MessageType(0x1109)]
    public class SyncUnitInfo : IExternalizable
    {
        public uint ObjectID;
        public int TemplateID;
        public byte Force;
        public int Level;
        public string Name;
        public float x, y, direction;
        public string PlayerUUID;
        public CommonAI.ZoneClient.IUnitVisibleData VisibleInfo;
        public void WriteExternal(IOutputStream output)
        {
            output.PutU32(ObjectID); output.PutUTF(Name);
            output.PutS32(TemplateID); output.PutU8(Force); output.PutS32(Level); output.PutF32(x); output.PutF32(y); output.PutF32(direction);
            output.PutUTF(PlayerUUID); output.PutExtAny(VisibleInfo);
        }
        public void ReadExternal(IInputStream input)
        {
            ObjectID = input.GetU32(); Name = input.GetUTF();
            TemplateID = input.GetS32(); Force = input.GetU8(); Level = input.GetS32(); x = input.GetF32(); y = input.GetF32(); direction = input.GetF32();
            PlayerUUID = input.GetUTF(); VisibleInfo = input.GetExtAny() as CommonAI.ZoneClient.IUnitVisibleData;
        }
    }

    [MessageType(0x110A)]
    public class AddUnitEvent : ObjectEvent
    {
        public SyncUnitInfo Sync;
        public override void WriteExternal(IOutputStream output) { base.WriteExternal(output); output.PutExt(Sync); }
        public override void ReadExternal(IInputStream input) { base.ReadExternal(input); Sync = input.GetExt<SyncUnitInfo>(); }
    }


}

namespace CommonAI.Zone.Attributes
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class TemplateIDAttribute : Attribute
    {
        public readonly Type TemplateType;
        public TemplateIDAttribute(Type type) { TemplateType = type; }
    }
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class ResourceIDAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Class)]
    public class ExpandableAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class ListAttribute : Attribute
    {
        public readonly Type ElementType;
        public ListAttribute(Type type) { ElementType = type; }
    }
}
