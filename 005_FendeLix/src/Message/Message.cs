/*
 * Declares the network messages for units and players. Each class has a MessageType id and a
 * WriteExternal/ReadExternal pair. Both methods call the base class first, then handle the class's
 * own fields in one fixed order with matching widths. Each class also has a parameterless
 * constructor that leaves fields at their initializers for ReadExternal to overwrite. Several
 * classes share a byte layout, so the type id alone decides how a payload is parsed. Any field
 * added to a class has to be written and read at the same position in both methods.
 */
using System.Collections.Generic;
using CommonAI.Zone;
using CommonLang.IO.Attribute;
using CommonLang.IO;
using FendeLix.Plugins;

namespace FendeLix.Message
{
    #region [完成本地剧情]
    /// <summary>
    /// Adds no fields to ObjectAction. The payload is only the base portion, so the message type id
    /// itself carries the meaning.
    /// </summary>
    [MessageType(0x0FFF1110)]
    public class FinishStoryC2B : ObjectAction
    {
        /// <summary>
        /// Leaves the base fields at their defaults so ReadExternal can fill them.
        /// </summary>
        public FinishStoryC2B() { }
        /// <summary>
        /// Hands unit_id to the ObjectAction constructor and sets nothing else.
        /// </summary>
        public FinishStoryC2B(uint unit_id)
            : base(unit_id)
        {

        }

        /// <summary>
        /// Only delegates to the base. A new field must be written after this call and read back at
        /// the same point in ReadExternal.
        /// </summary>
        public override void WriteExternal(IOutputStream output)
        {
            base.WriteExternal(output);
        }

        public override void ReadExternal(IInputStream input)
        {
            base.ReadExternal(input);
        }
    }
    #endregion

    #region [时间buff发生改变事件]
    /// <summary>
    /// Same payload layout as ZaldaraTimeBuffEvent below. Only the message type id tells the two
    /// apart, so the ids must stay distinct.
    /// </summary>
    [MessageType(0x0FFF1080)]
    public class ZaldaraTimeBuffChangeEvent : ObjectEvent
    {
        /// <summary>
        /// The initializer gives an empty list. The list constructor swaps in the caller's
        /// reference, which may be null, and ReadExternal replaces it with a freshly read list.
        /// </summary>
        public List<ZaldaraTimeBuffTemplate> TimeBuffList = new List<ZaldaraTimeBuffTemplate>();

        /// <summary>
        /// Chains implicitly to the parameterless base constructor, so unlike the uint overload it
        /// sets no object id here.
        /// </summary>
        public ZaldaraTimeBuffChangeEvent(List<ZaldaraTimeBuffTemplate> _TimeBuffList)
        {
            TimeBuffList = _TimeBuffList;
        }

        public ZaldaraTimeBuffChangeEvent() { }
        /// <summary>
        /// Sets only the base id; TimeBuffList keeps its empty initializer list.
        /// </summary>
        public ZaldaraTimeBuffChangeEvent(uint id)
            : base(id)
        {

        }

        public override void WriteExternal(IOutputStream output)
        {
            base.WriteExternal(output);
            // Each element goes through PutExt, so the element bytes are defined by
            // ZaldaraTimeBuffTemplate's own externalization.
            output.PutList<ZaldaraTimeBuffTemplate>(TimeBuffList, output.PutExt);
        }

        public override void ReadExternal(IInputStream input)
        {
            base.ReadExternal(input);
            // GetExt<ZaldaraTimeBuffTemplate> is the per-element reader, mirroring the PutExt
            // writer above.
            TimeBuffList = input.GetList<ZaldaraTimeBuffTemplate>(input.GetExt<ZaldaraTimeBuffTemplate>);
        }
    }
    #endregion

    #region [时间buff发生改变事件]
    /// <summary>
    /// Shares the region title and byte layout of ZaldaraTimeBuffChangeEvent. Receivers can tell
    /// them apart only by type id.
    /// </summary>
    [MessageType(0x0FFF1060)]
    public class ZaldaraTimeBuffEvent : ObjectEvent
    {
        public List<ZaldaraTimeBuffTemplate> TimeBuffList = new List<ZaldaraTimeBuffTemplate>();

        /// <summary>
        /// Stores the caller's list by reference, so later changes to that list before writing show
        /// up in the payload.
        /// </summary>
        public ZaldaraTimeBuffEvent(List<ZaldaraTimeBuffTemplate> _TimeBuffList)
        {
            TimeBuffList = _TimeBuffList;
        }

        public ZaldaraTimeBuffEvent() { }
        /// <summary>
        /// Sets only the base id; the buff list stays empty unless filled afterwards.
        /// </summary>
        public ZaldaraTimeBuffEvent(uint id)
            : base(id)
        {

        }

        public override void WriteExternal(IOutputStream output)
        {
            base.WriteExternal(output);
            // Written after the base fields, exactly as in the change event.
            output.PutList<ZaldaraTimeBuffTemplate>(TimeBuffList, output.PutExt);
        }

        public override void ReadExternal(IInputStream input)
        {
            base.ReadExternal(input);
            // Reads back in the same order as WriteExternal.
            TimeBuffList = input.GetList<ZaldaraTimeBuffTemplate>(input.GetExt<ZaldaraTimeBuffTemplate>);
        }
    }
    #endregion

    #region [移动消息]
    [MessageType(0x0FFF1020)]
    public class MovePlayerEvent : ObjectEvent
    {
        /// <summary>
        /// Together with the next three floats, this is written in declaration order: x, y, random
        /// range, then direction.
        /// </summary>
        public float m_Posx;

        public float m_Posy;

        public float m_Randomrange;

        /// <summary>
        /// Defaults to 0, as the other float fields do by language rules, so a parameterless
        /// instance describes a zero direction.
        /// </summary>
        public float m_Dir = 0;        

        public MovePlayerEvent()
        {  }

        /// <summary>
        /// Does not pass an id to the base, so only the four movement values are set here.
        /// </summary>
        public MovePlayerEvent(float x, float y, float r, float dir)
        {
            m_Posx = x;
            m_Posy = y;
            m_Randomrange = r;
            m_Dir = dir;
        }

        public override void WriteExternal(IOutputStream output)
        {
            base.WriteExternal(output);
            // Reordering these four PutF32 calls without matching ReadExternal would make readers
            // assign, for example, y into m_Posx.
            output.PutF32(m_Posx);
            output.PutF32(m_Posy);
            output.PutF32(m_Randomrange);
            output.PutF32(m_Dir);
        }

        public override void ReadExternal(IInputStream input)
        {
            base.ReadExternal(input);
            // Reads the four floats in the same order they were written.
            m_Posx = input.GetF32();
            m_Posy = input.GetF32();
            m_Randomrange = input.GetF32();
            m_Dir = input.GetF32();
        }
    }
    #endregion

    #region [自动移动加速]
    [MessageType(0x0F000026)]
    public class AutoMoveSpeedUp : ObjectAction
    {
        /// <summary>
        /// Byte-backed so PutEnum8 can carry it. Add is 0 and Remove is 1 by declaration order, so
        /// reordering the members changes the values on the wire.
        /// </summary>
        public enum MoveSpeedState : byte
        {
            Add,
            Remove
        }

        /// <summary>
        /// Stays Add (0) when the parameterless constructor is used and ReadExternal has not run.
        /// </summary>
        public MoveSpeedState MoveState;

        public AutoMoveSpeedUp() { }

        public AutoMoveSpeedUp(uint unit_id, MoveSpeedState _movestate)
            : base(unit_id)
        {
            MoveState = _movestate;
        }

        public override void WriteExternal(IOutputStream output)
        {
            base.WriteExternal(output);
            // A single enum byte follows the base fields.
            output.PutEnum8<MoveSpeedState>(MoveState);
        }

        public override void ReadExternal(IInputStream input)
        {
            base.ReadExternal(input);
            // GetEnum8 must use the same enum type the writer used, or the byte maps to a
            // different member.
            MoveState = input.GetEnum8<MoveSpeedState>();
        }
    }
    #endregion

    #region [强制打断当前行为]
    [MessageType(0x0F000019)]
    public class BreakActionC2B : ObjectAction
    {
        /// <summary>
        /// Like the story message, it carries nothing beyond the ObjectAction base, so the type id
        /// is the whole signal.
        /// </summary>
        public BreakActionC2B() { }
        public BreakActionC2B(uint unit_id)
            : base(unit_id)
        {

        }

        public override void WriteExternal(IOutputStream output)
        {
            // No extra payload; anything added must mirror ReadExternal.
            base.WriteExternal(output);
        }

        public override void ReadExternal(IInputStream input)
        {
            base.ReadExternal(input);
        }
    }
    #endregion

    #region [物品掉落B2C事件]
    [MessageType(0x0F000005)]
    public class ItemDropEventB2C : PlayerEvent
    {
        /// <summary>
        /// X and Y are written as two F32 values before the item list.
        /// </summary>
        public float X;
        public float Y;
        /// <summary>
        /// Has no initializer, so it stays null until a constructor or ReadExternal sets it.
        /// Writing an instance whose Items was never set passes null to PutList.
        /// </summary>
        public List<DropItem> Items;

        public ItemDropEventB2C()
        { }

        /// <summary>
        /// Sets the position and items without a unit id; the overload below also forwards unit_id
        /// to PlayerEvent.
        /// </summary>
        public ItemDropEventB2C(float x, float y, List<DropItem> items)
        {
            X = x;
            Y = y;
            Items = items;
        }

        public ItemDropEventB2C(uint unit_id, float x, float y, List<DropItem> items)
            : base(unit_id)
        {
            X = x;
            Y = y;
            Items = items;
        }

        public override void WriteExternal(IOutputStream output)
        {
            base.WriteExternal(output);
            output.PutF32(X);
            output.PutF32(Y);
            // Each DropItem is written through PutExt, so its own externalization defines the
            // element bytes.
            output.PutList<DropItem>(Items, output.PutExt);
        }

        public override void ReadExternal(IInputStream input)
        {
            base.ReadExternal(input);
            X = input.GetF32();
            Y = input.GetF32();
            // Reads X, Y, then the list, matching the write order.
            Items = input.GetList<DropItem>(input.GetExt<DropItem>);
        }
    }
    #endregion

    #region [宠物聊天信息事件]
    [MessageType(0x0FFF0007)]
    public class ZaldaraPetTalkEventB2C : PlayerEvent
    {
        /// <summary>
        /// Null until a constructor or ReadExternal assigns it.
        /// </summary>
        public string Content;
        public int TalkType;

        public ZaldaraPetTalkEventB2C()
        {
        }

        public ZaldaraPetTalkEventB2C(string content, int talktype)
        {
            Content = content;
            TalkType = talktype;
        }

        public override void WriteExternal(IOutputStream output)
        {
            base.WriteExternal(output);
            // The UTF string comes first and the 32-bit talk type second; ReadExternal reads them
            // in that order.
            output.PutUTF(Content);
            output.PutS32(TalkType);
        }

        public override void ReadExternal(IInputStream input)
        {
            base.ReadExternal(input);
            Content = input.GetUTF();
            TalkType = input.GetS32();
        }
    }
    #endregion

    #region [舞伴状态事件]
    [MessageType(0x0F000001)]
    public class PlayAvatarEventB2C : ObjectEvent
    {
        /// <summary>
        /// Starts null, unlike most list fields here, so a parameterless instance holds no list
        /// until ReadExternal or a constructor sets one.
        /// </summary>
        public List<ZaldaraAvatarInfo> AvatarList = null;

        public PlayAvatarEventB2C()
        {

        }

        public PlayAvatarEventB2C(List<ZaldaraAvatarInfo> avatar)
        {
            AvatarList = avatar;
        }

        /// <summary>
        /// The only overload here that also forwards a unit id to ObjectEvent.
        /// </summary>
        public PlayAvatarEventB2C(uint unit_id, List<ZaldaraAvatarInfo> avatar)
            : base(unit_id)
        {
            AvatarList = avatar;
        }

        public override void WriteExternal(IOutputStream output)
        {
            base.WriteExternal(output);
            // Avatar entries are written one by one through PutExt after the base fields.
            output.PutList<ZaldaraAvatarInfo>(AvatarList, output.PutExt);
        }

        public override void ReadExternal(IInputStream input)
        {
            base.ReadExternal(input);
            // Replaces AvatarList with the list read from the stream.
            AvatarList = input.GetList<ZaldaraAvatarInfo>(input.GetExt<ZaldaraAvatarInfo>);
        }

    }
    #endregion

    #region [宠物名字改变事件]
    [MessageType(0x0FFF1090)]
    public class ZaldaraUnitPetNameChangeEventB2C : ObjectEvent
    {
        public ZaldaraUnitPetNameChangeEventB2C() { }
        /// <summary>
        /// Field initializers run before any constructor body, so this value replaces the ""
        /// default even though the field is declared below.
        /// </summary>
        public ZaldaraUnitPetNameChangeEventB2C(string _PlayerName) { PlayerName = _PlayerName; }
        public string PlayerName = "";

        public override void WriteExternal(IOutputStream output)
        {
            base.WriteExternal(output);
            // The name is the only payload after the base fields.
            output.PutUTF(PlayerName);
        }

        public override void ReadExternal(IInputStream input)
        {
            base.ReadExternal(input);
            PlayerName = input.GetUTF();
        }
    }
    #endregion

    #region [守护状态改变事件]
    [MessageType(0x0FFF1111)]
    public class ZaldaraUnitGuardStatusChangeEventB2C : ObjectEvent
    {
        public ZaldaraUnitGuardStatusChangeEventB2C() { }
        /// <summary>
        /// IsGuard's false initializer runs first, then this constructor overwrites it with the
        /// argument.
        /// </summary>
        public ZaldaraUnitGuardStatusChangeEventB2C(bool isGuard) { IsGuard = isGuard; }
        public bool IsGuard = false;

        public override void WriteExternal(IOutputStream output)
        {
            base.WriteExternal(output);
            // One bool follows the base fields; ReadExternal reads it back with GetBool.
            output.PutBool(IsGuard);
        }

        public override void ReadExternal(IInputStream input)
        {
            base.ReadExternal(input);
            IsGuard = input.GetBool();
        }
    }
    #endregion

    #region [任务改变事件]
    [MessageType(0x0F00001B)]
    public class ZaldaraUnitTaskChangeEventB2C : PlayerEvent
    {
        public ZaldaraUnitTaskChangeEventB2C() { }
        /// <summary>
        /// Keeps the caller's list reference in place of the empty initializer list.
        /// </summary>
        public ZaldaraUnitTaskChangeEventB2C(List<ZaldaraQuestData> _tasklist) { tasklist = _tasklist; }
        public List<ZaldaraQuestData> tasklist = new List<ZaldaraQuestData>();

        public override void WriteExternal(IOutputStream output)
        {
            base.WriteExternal(output);
            // Each quest entry is written through PutExt after the PlayerEvent base fields.
            output.PutList<ZaldaraQuestData>(tasklist, output.PutExt);
        }

        public override void ReadExternal(IInputStream input)
        {
            base.ReadExternal(input);
            // Reads the list back in the same position.
            tasklist = input.GetList<ZaldaraQuestData>(input.GetExt<ZaldaraQuestData>);
        }
    }
    #endregion

    #region [转单机需要 阵营改变时]
    [MessageType(0x0F00001D)]
    public class ZaldaraUnitChangeForceEvent : ObjectEvent
    {
        /// <summary>
        /// A single byte, so only values 0 to 255 can be carried.
        /// </summary>
        public byte Force;

        public ZaldaraUnitChangeForceEvent(byte _force)
        {
            Force = _force;
        }

        public ZaldaraUnitChangeForceEvent() { }
        public ZaldaraUnitChangeForceEvent(uint id)
            : base(id)
        {

        }

        public override void WriteExternal(IOutputStream output)
        {
            base.WriteExternal(output);
            // Written as one unsigned byte after the base fields and read back with GetU8.
            output.PutU8(Force);
        }

        public override void ReadExternal(IInputStream input)
        {
            base.ReadExternal(input);
            Force = input.GetU8();
        }
    }
    #endregion

    #region [黑魔晶Buff变更]
    /// <summary>
    /// Same list layout as ZaldaraUnitSuitBuffEvent. Only the type id tells gem buffs from suit
    /// buffs.
    /// </summary>
    [MessageType(0x0F000021)]
    public class ZaldaraUnitGemBuffEvent : ObjectEvent
    {
        /// <summary>
        /// Empty by default. ReadExternal swaps in the list decoded from the stream.
        /// </summary>
        public List<ZaldaraBuffTemplateList> GemBuffList = new List<ZaldaraBuffTemplateList>();

        public ZaldaraUnitGemBuffEvent(List<ZaldaraBuffTemplateList> _GemBuffList)
        {
            GemBuffList = _GemBuffList;
        }

        /// <summary>
        /// Leaves GemBuffList as an empty list.
        /// </summary>
        public ZaldaraUnitGemBuffEvent() { }
        public ZaldaraUnitGemBuffEvent(uint id)
            : base(id)
        {

        }

        public override void WriteExternal(IOutputStream output)
        {
            base.WriteExternal(output);
            // Each ZaldaraBuffTemplateList is written through PutExt.
            output.PutList<ZaldaraBuffTemplateList>(GemBuffList, output.PutExt);
        }

        public override void ReadExternal(IInputStream input)
        {
            base.ReadExternal(input);
            // Reads back the same element type that was written.
            GemBuffList = input.GetList<ZaldaraBuffTemplateList>(input.GetExt<ZaldaraBuffTemplateList>);
        }
    }
    #endregion

    #region [幻魔变更事件]
    [MessageType(0x0FFF1030)]
    public class ZaldaraUnitGodChangeEventB2C : ObjectEvent
    {
        /// <summary>
        /// A single nested object rather than a list, null until set by the constructor or
        /// ReadExternal.
        /// </summary>
        public FendeLix.Plugins.ZaldaraGodSummonData godData = null;
        public ZaldaraUnitGodChangeEventB2C() { }
        public ZaldaraUnitGodChangeEventB2C(FendeLix.Plugins.ZaldaraGodSummonData _godData)
        {
            godData=_godData;
        }

        public override void WriteExternal(IOutputStream output)
        {
            base.WriteExternal(output);
            // PutExt writes the whole god summon data right after the base fields.
            output.PutExt(godData);
        }

        public override void ReadExternal(IInputStream input)
        {
            base.ReadExternal(input);
            // GetExt rebuilds the nested object; its own ReadExternal defines the bytes it
            // consumes.
            godData = input.GetExt<FendeLix.Plugins.ZaldaraGodSummonData>();
        }
        
    }
    #endregion

    #region [坐骑数据通知事件]
    [MessageType(0x0FFF1031)]
    public class ZaldaraUnitMountsChangeEventB2C : ObjectEvent
    {
        /// <summary>
        /// Null until a constructor or ReadExternal assigns it.
        /// </summary>
        public FendeLix.Plugins.ZaldaraMountsData MountsData = null;
        public ZaldaraUnitMountsChangeEventB2C() { }
        public ZaldaraUnitMountsChangeEventB2C(FendeLix.Plugins.ZaldaraMountsData data)
        {
            MountsData = data;
        }

        public override void WriteExternal(IOutputStream output)
        {
            base.WriteExternal(output);
            // Written as one nested externalizable object after the base fields.
            output.PutExt(MountsData);
        }

        public override void ReadExternal(IInputStream input)
        {
            base.ReadExternal(input);
            MountsData = input.GetExt<FendeLix.Plugins.ZaldaraMountsData>();
        }
        
    }
    #endregion

    #region [小队信息 包括血条]
    [MessageType(0x0F000024)]
    public class ZaldaraUnitTeamInfoChangeEvent : ObjectEvent
    {
        /// <summary>
        /// Defaults to None when the parameterless constructor is used.
        /// </summary>
        public ZaldaraVirtual.TeamStateType TeamState = ZaldaraVirtual.TeamStateType.None;
        public List<ZaldaraTeamList> TeamList = new List<ZaldaraTeamList>();        
        public bool isFollow = false;

        /// <summary>
        /// Sets only the state and follow flag; TeamList stays the empty initializer list unless
        /// filled before writing.
        /// </summary>
        public ZaldaraUnitTeamInfoChangeEvent(ZaldaraVirtual.TeamStateType _TeamState, bool _isFollow)
        {
            TeamState = _TeamState;
            isFollow = _isFollow;
        }

        public ZaldaraUnitTeamInfoChangeEvent() { }
        public ZaldaraUnitTeamInfoChangeEvent(uint id)
            : base(id)
        {

        }

        public override void WriteExternal(IOutputStream output)
        {
            base.WriteExternal(output);
            // Layout is a state byte, then the team list, then the follow flag. ReadExternal must
            // keep this order.
            output.PutEnum8<ZaldaraVirtual.TeamStateType>(TeamState);
            output.PutList<ZaldaraTeamList>(TeamList, output.PutExt);
            output.PutBool(isFollow);
        }

        public override void ReadExternal(IInputStream input)
        {
            base.ReadExternal(input);
            // Reads the enum byte first, before the list, matching the writer.
            TeamState = input.GetEnum8<ZaldaraVirtual.TeamStateType>();
            TeamList = input.GetList<ZaldaraTeamList>(input.GetExt<ZaldaraTeamList>);
            isFollow = input.GetBool();
        }
    }
    #endregion

    #region [小队信息]
    /// <summary>
    /// Same list-then-bool layout as ZaldaraUnitTeamInfoChangeEvent but without the leading state
    /// byte. The distinct type id keeps readers from parsing one as the other.
    /// </summary>
    [MessageType(0x0F000023)]
    public class ZaldaraUnitTeamEvent : ObjectEvent
    {
        public List<ZaldaraTeamList> TeamList = new List<ZaldaraTeamList>();        
        public bool isFollow = false;

        /// <summary>
        /// Takes the caller's list by reference along with the follow flag.
        /// </summary>
        public ZaldaraUnitTeamEvent(List<ZaldaraTeamList> _TeamList, bool _isFollow)
        {         
            TeamList = _TeamList;
            isFollow = _isFollow;
        }

        public ZaldaraUnitTeamEvent() { }
        public ZaldaraUnitTeamEvent(uint id)
            : base(id)
        {

        }

        public override void WriteExternal(IOutputStream output)
        {
            base.WriteExternal(output);
            // A team list followed by one bool, with no state byte ahead of it.
            output.PutList<ZaldaraTeamList>(TeamList, output.PutExt);
            output.PutBool(isFollow);
        }

        public override void ReadExternal(IInputStream input)
        {
            base.ReadExternal(input);
            // List first, then the bool, as written.
            TeamList = input.GetList<ZaldaraTeamList>(input.GetExt<ZaldaraTeamList>);
            isFollow = input.GetBool();
        }
    }
    #endregion

    #region [套装Buff变更]
    /// <summary>
    /// Suit buffs use the same ZaldaraBuffTemplateList layout as the gem buff event.
    /// </summary>
    [MessageType(0x0F000020)]
    public class ZaldaraUnitSuitBuffEvent : ObjectEvent
    {
        /// <summary>
        /// Empty by default; ReadExternal replaces it with the decoded list.
        /// </summary>
        public List<ZaldaraBuffTemplateList> SuitBuffList = new List<ZaldaraBuffTemplateList>();

        public ZaldaraUnitSuitBuffEvent(List<ZaldaraBuffTemplateList> _SuitBuffList)
        {
            SuitBuffList = _SuitBuffList;
        }

        public ZaldaraUnitSuitBuffEvent() { }
        public ZaldaraUnitSuitBuffEvent(uint id)
            : base(id)
        {

        }

        public override void WriteExternal(IOutputStream output)
        {
            base.WriteExternal(output);
            // Each element is written through PutExt after the base fields.
            output.PutList<ZaldaraBuffTemplateList>(SuitBuffList, output.PutExt);
        }

        public override void ReadExternal(IInputStream input)
        {
            base.ReadExternal(input);
            // Reads the list at the same position it was written.
            SuitBuffList = input.GetList<ZaldaraBuffTemplateList>(input.GetExt<ZaldaraBuffTemplateList>);
        }
    }
    #endregion

    #region [宠物变更事件]
    [MessageType(0x0F000018)]
    public class ZaldaraUnitPetChangeEventB2C : ObjectEvent
    {
        /// <summary>
        /// Null until a constructor or ReadExternal sets it.
        /// </summary>
        public ZaldaraPetData petData = null;
        public ZaldaraUnitPetChangeEventB2C() { }
        public ZaldaraUnitPetChangeEventB2C(ZaldaraPetData _petData)
        {

            petData = _petData;
        }

        public override void WriteExternal(IOutputStream output)
        {
            base.WriteExternal(output);
            // The whole pet record is one nested externalizable object.
            output.PutExt(petData);
        }

        public override void ReadExternal(IInputStream input)
        {
            base.ReadExternal(input);
            petData = input.GetExt<ZaldaraPetData>();
        }
    }
    #endregion

    #region [角色名字改变事件 ]
    [MessageType(0x0F000025)]
    public class ZaldaraUnitNameChangeEventB2C : ObjectEvent
    {
        public ZaldaraUnitNameChangeEventB2C() { }
        public ZaldaraUnitNameChangeEventB2C(string _PlayerName) { PlayerName = _PlayerName; }
        /// <summary>
        /// The string constructor's value replaces this "" default because initializers run before
        /// constructor bodies.
        /// </summary>
        public string PlayerName = "";

        public override void WriteExternal(IOutputStream output)
        {
            base.WriteExternal(output);
            // The name is the only payload after the base fields.
            output.PutUTF(PlayerName);
        }

        public override void ReadExternal(IInputStream input)
        {
            base.ReadExternal(input);
            PlayerName = input.GetUTF();
        }
    }
    #endregion

    #region [称号改变事件]
    [MessageType(0x0F000017)]
    public class ZaldaraUnitTitleChangeEventB2C : ObjectEvent
    {
        public ZaldaraUnitTitleChangeEventB2C() { }
        /// <summary>
        /// Assigns after the "" initializer has run, so the argument wins.
        /// </summary>
        public ZaldaraUnitTitleChangeEventB2C(string titleName) { Title = titleName; }
        public string Title = "";

        public override void WriteExternal(IOutputStream output)
        {
            base.WriteExternal(output);
            // One UTF string follows the base fields.
            output.PutUTF(Title);
        }

        public override void ReadExternal(IInputStream input)
        {
            base.ReadExternal(input);
            Title = input.GetUTF();
        }
    }
    #endregion

    #region [食物Buff变更]
    [MessageType(0x0F000014)]
    public class ZaldaraUnitFoodBuffEvent : ObjectEvent
    {
        /// <summary>
        /// Byte-backed with Add = 0 and Remove = 1 by declaration order. These values are what
        /// PutEnum8 writes.
        /// </summary>
        public enum BuffType : byte
        {
            Add,
            Remove
        }

        /// <summary>
        /// The int is narrowed to byte before becoming a BuffType. In the default unchecked
        /// context, type 1 gives Remove, 257 truncates to 1 and also gives Remove, and 2 gives an
        /// unnamed enum value 2.
        /// </summary>
        public ZaldaraUnitFoodBuffEvent(int bufid, int type)
        {
            buffid = bufid;
            buftype = (BuffType)(byte)type;
        }
        public ZaldaraUnitFoodBuffEvent()
        {

        }
        public ZaldaraUnitFoodBuffEvent(uint id)
            : base(id)
        {

        }
        /// <summary>
        /// Declared after the constructors, but the assignment in the two-argument constructor
        /// still applies because initializers run first.
        /// </summary>
        public int buffid;
        /// <summary>
        /// Defaults to Add when no type is given.
        /// </summary>
        public BuffType buftype = BuffType.Add;

        public override void WriteExternal(IOutputStream output)
        {
            base.WriteExternal(output);

            // Layout after the base fields is a 32-bit buff id, then one enum byte.
            output.PutS32(buffid);
            output.PutEnum8<BuffType>(buftype);
        }

        public override void ReadExternal(IInputStream input)
        {
            base.ReadExternal(input);
            // Reads the id before the type, matching the write order.
            buffid = input.GetS32();
            buftype = input.GetEnum8<BuffType>();
        }
    }
    #endregion

    #region [ unitbaseinfo ]
    [MessageType(0x0F000002)]
    public class ZaldaraUnitBaseInfoEventB2C : ObjectEvent
    {
        public ZaldaraUnitBaseInfoEventB2C() { }
        /// <summary>
        /// Sets only Props; the overload below also forwards unit_id to ObjectEvent.
        /// </summary>
        public ZaldaraUnitBaseInfoEventB2C(ZaldaraUnitBaseInfo props)
        {
            Props = props;
        }

        public ZaldaraUnitBaseInfoEventB2C(uint unit_id, ZaldaraUnitBaseInfo props)
            : base(unit_id)
        {
            Props = props;
        }

        /// <summary>
        /// Null until a constructor or ReadExternal sets it.
        /// </summary>
        public ZaldaraUnitBaseInfo Props = null;

        public override void WriteExternal(IOutputStream output)
        {
            base.WriteExternal(output);
            // The whole base info is one nested externalizable object after the base fields.
            output.PutExt(Props);
        }

        public override void ReadExternal(IInputStream input)
        {
            base.ReadExternal(input);
            Props = input.GetExt<ZaldaraUnitBaseInfo>();
        }
    } 
    #endregion

    #region [ unitprop ]
    [MessageType(0x0F000003)]
    public class ZaldaraUnitPropEventB2C : PlayerEvent
    {
        public ZaldaraUnitPropEventB2C() { }
        /// <summary>
        /// Sets only Props and leaves the PlayerEvent base at its parameterless defaults.
        /// </summary>
        public ZaldaraUnitPropEventB2C(ZaldaraUnitProp props)
        {
            Props = props;
        }

        public ZaldaraUnitPropEventB2C(uint unit_id, ZaldaraUnitProp props)
            : base(unit_id)
        {
            Props = props;
        }

        /// <summary>
        /// Null until a constructor or ReadExternal assigns it.
        /// </summary>
        public ZaldaraUnitProp Props = null;

        public override void WriteExternal(IOutputStream output)
        {
            base.WriteExternal(output);
            // Written as one nested object after the PlayerEvent base fields.
            output.PutExt(Props);
        }

        public override void ReadExternal(IInputStream input)
        {
            base.ReadExternal(input);
            Props = input.GetExt<ZaldaraUnitProp>();
        }
    }    
    #endregion
}
