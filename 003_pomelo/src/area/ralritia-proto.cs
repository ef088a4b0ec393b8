/*
 * Declares the protobuf-net message contracts for two namespaces: server pushes about areas and
 * battles, and item records for money, equipment suits and check-up costs. Each class is a plain
 * property bag. A ProtoMember tag number fixes where each property sits on the wire, and the
 * ProtoBuf serializer reads and writes the private fields through those properties. Every class
 * keeps an extension object so unknown fields read from the wire can be held instead of lost. No
 * class has logic of its own, so compatibility rests entirely on the tag numbers, data formats and
 * default values in the attributes.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

#pragma warning disable CS1591
#pragma warning disable CS0612

namespace pomelo.area
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BattleDataPush")]
    public partial class BattleDataPush : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// All ten counters start at 0, which matches their DefaultValue attributes, so
        /// protobuf-net omits any of them that is still 0 when serializing. A receiver therefore
        /// cannot tell an unsent field from a real zero, and a decoded instance keeps 0 for
        /// anything absent.
        /// </summary>
        private int _actionPoint = default(int);
        private int _remainReadyTime = default(int);
        private int _redScore = default(int);
        private int _blueScore = default(int);
        private int _myScore = default(int);
        private int _myRank = default(int);
        private int _redFlags = default(int);
        private int _blueFlags = default(int);
        private int _redState = default(int);
        private int _blueState = default(int);
        /// <summary>
        /// Holds fields whose tags this contract does not declare, so they can be carried along. It
        /// stays null until GetExtensionObject is asked to create it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// TwosComplement writes the int as a plain varint. Small positive numbers take one or two
        /// bytes, but any negative value is sign-extended to 64 bits and costs ten bytes. ZigZag
        /// would avoid that, but changing the format breaks wire compatibility with existing peers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"actionPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int actionPoint
        {
            get { return _actionPoint; }
            set { _actionPoint = value; }
        }

        /// <summary>
        /// Only the tag number identifies a field on the wire. Renaming a property is safe for
        /// peers, but renumbering or reusing a tag makes older data decode into the wrong property.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"remainReadyTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int remainReadyTime
        {
            get { return _remainReadyTime; }
            set { _remainReadyTime = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"redScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int redScore
        {
            get { return _redScore; }
            set { _redScore = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"blueScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int blueScore
        {
            get { return _blueScore; }
            set { _blueScore = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"myScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int myScore
        {
            get { return _myScore; }
            set { _myScore = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"myRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int myRank
        {
            get { return _myRank; }
            set { _myRank = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"redFlags", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int redFlags
        {
            get { return _redFlags; }
            set { _redFlags = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"blueFlags", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int blueFlags
        {
            get { return _blueFlags; }
            set { _blueFlags = value; }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"redState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int redState
        {
            get { return _redState; }
            set { _redState = value; }
        }

        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"blueState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int blueState
        {
            get { return _blueState; }
            set { _blueState = value; }
        }

        /// <summary>
        /// Explicit interface implementation, so the method is reachable only through IExtensible
        /// and stays out of the public property list. Extensible.GetExtensionObject allocates the
        /// store into the ref field only when createIfMissing is true; otherwise it hands back
        /// whatever is already there, which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PvPResultPush")]
    public partial class PvPResultPush : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Both values default to 0 and are skipped on the wire while they remain 0.
        /// </summary>
        private int _v = default(int);
        private int _point = default(int);
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// The property name is used as declared; tag 1 is what peers depend on.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"v", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int v
        {
            get { return _v; }
            set { _v = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int point
        {
            get { return _point; }
            set { _point = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RemainTimePush")]
    public partial class RemainTimePush : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Two optional varints, type at tag 1 and remainTime at tag 2. Each is omitted when zero.
        /// </summary>
        private int _type = default(int);
        private int _remainTime = default(int);
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"remainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int remainTime
        {
            get { return _remainTime; }
            set { _remainTime = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CallbackPush")]
    public partial class CallbackPush : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// The contract declares no members, so a fresh instance serializes to an empty payload.
        /// Only unknown fields captured by an earlier decode would be written back out.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuildNamePush")]
    public partial class GuildNamePush : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Both names start as the empty string, matching DefaultValue(""), so empty names are not
        /// written and an absent field decodes as "" rather than null.
        /// </summary>
        private string _redName = "";
        private string _blueName = "";
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// DataFormat.Default for a string means a length-prefixed UTF-8 field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"redName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string redName
        {
            get { return _redName; }
            set { _redName = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"blueName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string blueName
        {
            get { return _blueName; }
            set { _blueName = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ShowGuildBattleIconPush")]
    public partial class ShowGuildBattleIconPush : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same shape as RemainTimePush but with its own tag layout: type at 1 and remain at 2,
        /// both optional varints omitted at 0.
        /// </summary>
        private int _type = default(int);
        private int _remain = default(int);
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"remain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int remain
        {
            get { return _remain; }
            set { _remain = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BattleTipPush")]
    public partial class BattleTipPush : global::ProtoBuf.IExtensible
    {
        private int _type = default(int);
        /// <summary>
        /// Has no initializer, so it starts at the int default of 0. Because the member is marked
        /// required, that 0 is still written out.
        /// </summary>
        private int _weapon_type;

        /// <summary>
        /// Only this member of BattleTipPush is optional. The other three are required and carry no
        /// DefaultValue.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Backs the head property at tag 3. Where field declarations appear between the properties
        /// has no effect on the wire order, which follows tag numbers.
        /// </summary>
        private int _head;

        /// <summary>
        /// IsRequired = true makes protobuf-net write this field on every serialization, even when
        /// the value is 0. Removing the flag without adding a DefaultValue would change when it
        /// appears on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"weapon_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int weapon_type
        {
            get { return _weapon_type; }
            set { _weapon_type = value; }
        }

        /// <summary>
        /// Unlike the string fields elsewhere, which start as "", this one starts as null. It stays
        /// null until it is set in code or read from the wire.
        /// </summary>
        private string _tip;

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"head", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int head
        {
            get { return _head; }
            set { _head = value; }
        }

        /// <summary>
        /// Required length-prefixed UTF-8 string at tag 4, the last field in this message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"tip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string tip
        {
            get { return _tip; }
            set { _tip = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PopMapPush")]
    public partial class PopMapPush : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Declares no members. Like CallbackPush, an instance round-trips only the unknown fields
        /// kept in its extension object.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}




namespace pomelo.item
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ItemMoneyInfo")]
    public partial class ItemMoneyInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A single type and amount pair. Both are optional varints that are left off the wire
        /// while they are 0.
        /// </summary>
        private int _moneyType = default(int);
        private int _moneyNum = default(int);
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"moneyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int moneyType
        {
            get { return _moneyType; }
            set { _moneyType = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"moneyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int moneyNum
        {
            get { return _moneyNum; }
            set { _moneyNum = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ItemMoneyList")]
    public partial class ItemMoneyList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly and created once per instance. protobuf-net fills it through the getter by
        /// adding decoded entries, so deserializing into an existing instance appends to the list
        /// instead of replacing it. Each entry travels as its own length-delimited ItemMoneyInfo
        /// record at tag 1, and their order is preserved.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ItemMoneyInfo> _moneyList = new global::System.Collections.Generic.List<ItemMoneyInfo>();
        private int _ext = default(int);
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// A repeated member has no required or default setting. An empty list writes nothing, and
        /// decoding a message without tag 1 leaves the list empty, never null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"moneyList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ItemMoneyInfo> moneyList
        {
            get { return _moneyList; }
        }

        /// <summary>
        /// Optional trailing integer at tag 2, omitted when 0. It is independent of the list
        /// contents.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ext", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ext
        {
            get { return _ext; }
            set { _ext = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SuitEquipInfo")]
    public partial class SuitEquipInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// suitId, templateId and dressType default to 0 and name defaults to "", each matching its
        /// DefaultValue. Any of them left at that default is dropped from the output.
        /// </summary>
        private int _suitId = default(int);
        private int _templateId = default(int);
        private string _name = "";
        private int _dressType = default(int);

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"suitId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int suitId
        {
            get { return _suitId; }
            set { _suitId = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"templateId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int templateId
        {
            get { return _templateId; }
            set { _templateId = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"dressType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dressType
        {
            get { return _dressType; }
            set { _dressType = value; }
        }

        /// <summary>
        /// Declared after the properties here, unlike earlier classes. Declaration order has no
        /// effect on behavior.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SuitEffectInfo")]
    public partial class SuitEffectInfo : global::ProtoBuf.IExtensible
    {
        private int _suitNum = default(int);
        private int _effectType = default(int);
        /// <summary>
        /// Nested message at tag 3 that starts as null, matching DefaultValue(null). It is written
        /// only when assigned and stays null after decoding if the sender left it out.
        /// </summary>
        private pomelo.attribute.AttrSystem _attrList = null;
        /// <summary>
        /// Readonly list that decoding appends to. It starts empty and is never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _buffIdList = new global::System.Collections.Generic.List<int>();

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"suitNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int suitNum
        {
            get { return _suitNum; }
            set { _suitNum = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"effectType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int effectType
        {
            get { return _effectType; }
            set { _effectType = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"attrList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public pomelo.attribute.AttrSystem attrList
        {
            get { return _attrList; }
            set { _attrList = value; }
        }

        /// <summary>
        /// No IsPacked flag, so each buff id is written as its own tag-4 key followed by a varint.
        /// Three ids produce three separate tag-plus-value pairs rather than one length-prefixed
        /// block.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"buffIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> buffIdList
        {
            get { return _buffIdList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SuitInfo")]
    public partial class SuitInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Two independent repeated nested messages, equipment at tag 1 and effects at tag 2. The
        /// wire format does not tie an equipment entry to an effect entry by position.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SuitEquipInfo> _equipList = new global::System.Collections.Generic.List<SuitEquipInfo>();
        private readonly global::System.Collections.Generic.List<SuitEffectInfo> _effectList = new global::System.Collections.Generic.List<SuitEffectInfo>();
        /// <summary>
        /// Optional integer at tag 3, omitted when 0.
        /// </summary>
        private int _ext = default(int);

        [global::ProtoBuf.ProtoMember(1, Name = @"equipList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SuitEquipInfo> equipList
        {
            get { return _equipList; }
        }

        [global::ProtoBuf.ProtoMember(2, Name = @"effectList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SuitEffectInfo> effectList
        {
            get { return _effectList; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"ext", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ext
        {
            get { return _ext; }
            set { _ext = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CheckUpCostInfo")]
    public partial class CheckUpCostInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The item name and two counts all start at their defaults, "" and 0, and are omitted
        /// while unchanged. Nothing here checks that itemCurNum stays within itemMaxNum.
        /// </summary>
        private string _itemName = "";
        private int _itemCurNum = default(int);
        private int _itemMaxNum = default(int);
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"itemName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string itemName
        {
            get { return _itemName; }
            set { _itemName = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"itemCurNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemCurNum
        {
            get { return _itemCurNum; }
            set { _itemCurNum = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"itemMaxNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemMaxNum
        {
            get { return _itemMaxNum; }
            set { _itemMaxNum = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
