/*
 * Declares the protobuf-net contracts for the area messages: request types, response types
 * carrying s2c_ fields, and push types. Each class is a property bag; ProtoBuf maps properties to
 * wire fields by their ProtoMember numbers, not their C# names, so a number must match the peer's
 * schema while a property can be renamed. Every response puts a required s2c_code at field 1 and
 * an optional s2c_msg at field 2, so the result of any of them is read the same way. Several
 * contracts nest others, such as GetFlowersResponse holding FlowerInfo, GetFlowerRankResponse
 * holding FlowerRank and GetExploreTaskListResponse holding ExploreTask, along with types from
 * pomelo.item and pomelo.relation. Each object keeps unrecognized fields in its extension store,
 * so they survive a read followed by a rewrite.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace pomelo.area
{
	/// <summary>
	/// Serializable lets the .NET runtime serializers handle the type; it has no effect on the
	/// ProtoBuf encoding. Field numbers here run 1 to 4 and then jump to 7 for pop_conf. Numbers 5
	/// and 6 are not declared, so if a peer sends them they land in the extension object instead of
	/// a property.
	/// </summary>
	[Serializable, ProtoContract(Name=@"eventPopConfResponse")]
	public class eventPopConfResponse : IExtensible
	{
		/// <summary>
		/// ProtoBuf builds an instance through this parameterless constructor and then sets the
		/// fields it reads, so the field initializers below are what a reader sees for any field
		/// that is absent.
		/// </summary>
		public eventPopConfResponse() {}
		private int _s2c_code;
		/// <summary>
		/// IsRequired = true makes the serializer write s2c_code even when it is 0, so field 1 is
		/// always present. TwosComplement encodes it as a plain varint with key byte 0x08
		/// ((1&lt;&lt;3)|0). A code of 0 costs two bytes (0x08 0x00), while a negative code takes
		/// ten bytes for the value alone.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		/// <summary>
		/// Initialized to "" to match DefaultValue(""). An optional member equal to its
		/// DefaultValue is skipped on write, and a missing field leaves the initializer in place,
		/// so an empty message and an absent one both read back as "".
		/// </summary>
		private string _s2c_msg = "";
		/// <summary>
		/// Strings use key byte 0x12 ((2&lt;&lt;3)|2, length-delimited), followed by the UTF-8 byte
		/// count and then the bytes.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private int _pop_type;
		/// <summary>
		/// With DefaultValue(0), a pop_type of 0 is never written, so a reader cannot tell an
		/// explicit 0 from an absent field.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"pop_type", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int pop_type { get { return _pop_type; } set { _pop_type = value; } }
		private string _pop_desc = "";
		[ProtoMember(4, IsRequired = false, Name=@"pop_desc", DataFormat = DataFormat.Default), DefaultValue("")]
		public string pop_desc { get { return _pop_desc; } set { _pop_desc = value; } }
		/// <summary>
		/// This nested message has no DefaultValue and no initializer: null means field 7 is not
		/// written, and it stays null after reading a message without it. When set, it goes out
		/// under key 58 ((7&lt;&lt;3)|2) with a length prefix.
		/// </summary>
		private eventCDPopConf _pop_conf;
		[ProtoMember(7, IsRequired = false, Name=@"pop_conf", DataFormat = DataFormat.Default)]
		public eventCDPopConf pop_conf { get { return _pop_conf; } set { _pop_conf = value; } }
		/// <summary>
		/// This field is created lazily and belongs to this instance alone; ProtoBuf stores any
		/// field numbers it does not recognize here.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// Extensible.GetExtensionObject returns the existing store, or creates one into the field
		/// only when createIfMissing is true. Re-serializing the object writes the stored unknown
		/// fields back out, so data from a newer schema is not lost on a round trip.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Both fields are optional with default 0, so a push with type 0 and value 0 serializes to
	/// zero bytes and reads back equal.
	/// </summary>
	[Serializable, ProtoContract(Name=@"EventPush")]
	public class EventPush : IExtensible
	{
		public EventPush() {}
		private int _type;
		[ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int type { get { return _type; } set { _type = value; } }
		private int _value;
		/// <summary>
		/// Inside the setter, value is the setter's implicit parameter, not this property, so the
		/// assignment stores the incoming number rather than reading the property back.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int value { get { return _value; } set { _value = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Every field here is optional. A request with only dungeon_id set to 5 writes just 0x18 0x05
	/// (key (3&lt;&lt;3)|0, value 5), and the reader gets 0 for id and "" for item_id.
	/// </summary>
	[Serializable, ProtoContract(Name=@"EventSingleDungeonEnterRequest")]
	public class EventSingleDungeonEnterRequest : IExtensible
	{
		public EventSingleDungeonEnterRequest() {}
		private int _id;
		[ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int id { get { return _id; } set { _id = value; } }
		private string _item_id = "";
		[ProtoMember(2, IsRequired = false, Name=@"item_id", DataFormat = DataFormat.Default), DefaultValue("")]
		public string item_id { get { return _item_id; } set { _item_id = value; } }
		private int _dungeon_id;
		[ProtoMember(3, IsRequired = false, Name=@"dungeon_id", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int dungeon_id { get { return _dungeon_id; } set { _dungeon_id = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Combines scalar result fields with two repeated lists; a reader has to treat the lists and
	/// s2c_enter_id as independent, because each may be empty or missing on its own.
	/// </summary>
	[Serializable, ProtoContract(Name=@"EventSingleDungeonEnterResponse")]
	public class EventSingleDungeonEnterResponse : IExtensible
	{
		public EventSingleDungeonEnterResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private int _s2c_enter_id;
		[ProtoMember(3, IsRequired = false, Name=@"s2c_enter_id", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int s2c_enter_id { get { return _s2c_enter_id; } set { _s2c_enter_id = value; } }
		/// <summary>
		/// The list is readonly and has only a getter: ProtoBuf adds decoded items to the existing
		/// list instead of replacing it, so merging into an already filled instance appends to what
		/// is there. The list is never null, an empty list writes nothing, and each element goes
		/// out as its own field 4 record.
		/// </summary>
		private readonly List<dungeonAwardStep> _s2c_awardinfo = new List<dungeonAwardStep>();
		[ProtoMember(4, Name=@"s2c_awardinfo", DataFormat = DataFormat.Default)]
		public List<dungeonAwardStep> s2c_awardinfo { get { return _s2c_awardinfo; } }
		private int _type;
		[ProtoMember(5, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int type { get { return _type; } set { _type = value; } }
		/// <summary>
		/// star1 follows the same repeated rules as s2c_awardinfo at field 6: it is empty rather
		/// than null when absent, and every entry is a separate length-prefixed record.
		/// </summary>
		private readonly List<StarDataDesc> _star1 = new List<StarDataDesc>();
		[ProtoMember(6, Name=@"star1", DataFormat = DataFormat.Default)]
		public List<StarDataDesc> star1 { get { return _star1; } }
		private int _scene_type;
		[ProtoMember(7, IsRequired = false, Name=@"scene_type", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int scene_type { get { return _scene_type; } set { _scene_type = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// The three optional star counts sit at fields 1 to 3. With star_1 = 1 and the others 0, only
	/// 0x08 0x01 is written, because the zeros equal their DefaultValue and are skipped.
	/// </summary>
	[Serializable, ProtoContract(Name=@"eventSingleDungeonFinishRequest")]
	public class eventSingleDungeonFinishRequest : IExtensible
	{
		public eventSingleDungeonFinishRequest() {}
		private int _star_1;
		[ProtoMember(1, IsRequired = false, Name=@"star_1", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int star_1 { get { return _star_1; } set { _star_1 = value; } }
		private int _star_2;
		[ProtoMember(2, IsRequired = false, Name=@"star_2", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int star_2 { get { return _star_2; } set { _star_2 = value; } }
		private int _star_3;
		[ProtoMember(3, IsRequired = false, Name=@"star_3", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int star_3 { get { return _star_3; } set { _star_3 = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Adds tips and wait_second after the shared code and message. Both are optional, so a reply
	/// with no tips and a wait of 0 carries only fields 1 and 2, or just field 1 when s2c_msg is
	/// empty.
	/// </summary>
	[Serializable, ProtoContract(Name=@"eventSingleDungeonFinishResponse")]
	public class eventSingleDungeonFinishResponse : IExtensible
	{
		public eventSingleDungeonFinishResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private string _tips = "";
		[ProtoMember(3, IsRequired = false, Name=@"tips", DataFormat = DataFormat.Default), DefaultValue("")]
		public string tips { get { return _tips; } set { _tips = value; } }
		private int _wait_second;
		[ProtoMember(4, IsRequired = false, Name=@"wait_second", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int wait_second { get { return _wait_second; } set { _wait_second = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// All three members are required, so the two ints are written even at 0. star_desc has no
	/// initializer and starts as null, unlike the optional strings elsewhere in these contracts
	/// that start as "".
	/// </summary>
	[Serializable, ProtoContract(Name=@"EventStarDataDesc")]
	public class EventStarDataDesc : IExtensible
	{
		public EventStarDataDesc() {}
		private string _star_desc;
		[ProtoMember(1, IsRequired = true, Name=@"star_desc", DataFormat = DataFormat.Default)]
		public string star_desc { get { return _star_desc; } set { _star_desc = value; } }
		private int _event_type;
		[ProtoMember(2, IsRequired = true, Name=@"event_type", DataFormat = DataFormat.TwosComplement)]
		public int event_type { get { return _event_type; } set { _event_type = value; } }
		private int _event_param;
		[ProtoMember(3, IsRequired = true, Name=@"event_param", DataFormat = DataFormat.TwosComplement)]
		public int event_param { get { return _event_param; } set { _event_param = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Holds one required id, so the message is never empty on the wire; an id of 0 still writes
	/// 0x08 0x00.
	/// </summary>
	[Serializable, ProtoContract(Name=@"eventStartCDRequest")]
	public class eventStartCDRequest : IExtensible
	{
		public eventStartCDRequest() {}
		private int _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id { get { return _id; } set { _id = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// need_item and cost_list are optional and sit at fields 3 and 4 here.
	/// </summary>
	[Serializable, ProtoContract(Name=@"eventStartCDResponse")]
	public class eventStartCDResponse : IExtensible
	{
		public eventStartCDResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private int _need_item;
		[ProtoMember(3, IsRequired = false, Name=@"need_item", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int need_item { get { return _need_item; } set { _need_item = value; } }
		/// <summary>
		/// CostList lives in pomelo.item, which has no using directive, so its namespace is written
		/// out in full; null leaves field 4 out.
		/// </summary>
		private pomelo.item.CostList _cost_list;
		[ProtoMember(4, IsRequired = false, Name=@"cost_list", DataFormat = DataFormat.Default)]
		public pomelo.item.CostList cost_list { get { return _cost_list; } set { _cost_list = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Carries the same single required id shape as eventStartCDRequest, so the two encode to
	/// identical bytes for the same id; only the type used to read them tells them apart.
	/// </summary>
	[Serializable, ProtoContract(Name=@"eventTreasureCDRequest")]
	public class eventTreasureCDRequest : IExtensible
	{
		public eventTreasureCDRequest() {}
		private int _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id { get { return _id; } set { _id = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Eight fields in all. need_item and cost_list are at 6 and 7 here, while eventStartCDResponse
	/// has them at 3 and 4, so values moved between the two must go through the properties, not the
	/// raw field numbers.
	/// </summary>
	[Serializable, ProtoContract(Name=@"eventTreasureCDResponse")]
	public class eventTreasureCDResponse : IExtensible
	{
		public eventTreasureCDResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		/// <summary>
		/// cd_sec and action are optional ints defaulting to 0, so a zero value in either is
		/// omitted.
		/// </summary>
		private int _cd_sec;
		[ProtoMember(3, IsRequired = false, Name=@"cd_sec", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int cd_sec { get { return _cd_sec; } set { _cd_sec = value; } }
		private string _cd_desc = "";
		[ProtoMember(4, IsRequired = false, Name=@"cd_desc", DataFormat = DataFormat.Default), DefaultValue("")]
		public string cd_desc { get { return _cd_desc; } set { _cd_desc = value; } }
		private int _action;
		[ProtoMember(5, IsRequired = false, Name=@"action", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int action { get { return _action; } set { _action = value; } }
		private int _need_item;
		[ProtoMember(6, IsRequired = false, Name=@"need_item", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int need_item { get { return _need_item; } set { _need_item = value; } }
		private pomelo.item.CostList _cost_list;
		[ProtoMember(7, IsRequired = false, Name=@"cost_list", DataFormat = DataFormat.Default)]
		public pomelo.item.CostList cost_list { get { return _cost_list; } set { _cost_list = value; } }
		/// <summary>
		/// need_pop follows the same rule: 0 is not written and reads back as 0 when absent.
		/// </summary>
		private int _need_pop;
		[ProtoMember(8, IsRequired = false, Name=@"need_pop", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int need_pop { get { return _need_pop; } set { _need_pop = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Same single required id shape as the other treasure and CD requests.
	/// </summary>
	[Serializable, ProtoContract(Name=@"eventTreasureGetRequest")]
	public class eventTreasureGetRequest : IExtensible
	{
		public eventTreasureGetRequest() {}
		private int _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id { get { return _id; } set { _id = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Carries only the shared code and message, so an empty s2c_msg and a code of 0 encode as the
	/// two bytes 0x08 0x00.
	/// </summary>
	[Serializable, ProtoContract(Name=@"eventTreasureGetResponse")]
	public class eventTreasureGetResponse : IExtensible
	{
		public eventTreasureGetResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Declares no fields, so its serialized form is zero bytes long; anything a peer sends in it
	/// goes to the extension object.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ExploreChestRequest")]
	public class ExploreChestRequest : IExtensible
	{
		public ExploreChestRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Only the shared code and message fields are declared.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ExploreChestResponse")]
	public class ExploreChestResponse : IExtensible
	{
		public ExploreChestResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// gird is required at field 1 and is always written; the other counters are optional with
	/// default 0 and are omitted when zero.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ExploreDataPush")]
	public class ExploreDataPush : IExtensible
	{
		public ExploreDataPush() {}
		private int _gird;
		[ProtoMember(1, IsRequired = true, Name=@"gird", DataFormat = DataFormat.TwosComplement)]
		public int gird { get { return _gird; } set { _gird = value; } }
		/// <summary>
		/// stage is a repeated list of GirdInfo with the same append-and-never-null rules as the
		/// other getter-only lists.
		/// </summary>
		private readonly List<GirdInfo> _stage = new List<GirdInfo>();
		[ProtoMember(2, Name=@"stage", DataFormat = DataFormat.Default)]
		public List<GirdInfo> stage { get { return _stage; } }
		private int _dice_count;
		[ProtoMember(3, IsRequired = false, Name=@"dice_count", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int dice_count { get { return _dice_count; } set { _dice_count = value; } }
		private int _reset_count;
		[ProtoMember(4, IsRequired = false, Name=@"reset_count", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int reset_count { get { return _reset_count; } set { _reset_count = value; } }
		private int _fix_count;
		[ProtoMember(5, IsRequired = false, Name=@"fix_count", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int fix_count { get { return _fix_count; } set { _fix_count = value; } }
		/// <summary>
		/// dice_cost and reset_cost are nested Cost messages at fields 6 and 7; a null cost is not
		/// written and reads back as null.
		/// </summary>
		private Cost _dice_cost;
		[ProtoMember(6, IsRequired = false, Name=@"dice_cost", DataFormat = DataFormat.Default)]
		public Cost dice_cost { get { return _dice_cost; } set { _dice_cost = value; } }
		private Cost _reset_cost;
		[ProtoMember(7, IsRequired = false, Name=@"reset_cost", DataFormat = DataFormat.Default)]
		public Cost reset_cost { get { return _reset_cost; } set { _reset_cost = value; } }
		/// <summary>
		/// remain_buy_reset at field 8 is optional, so 0 and absent are indistinguishable to the
		/// reader.
		/// </summary>
		private int _remain_buy_reset;
		[ProtoMember(8, IsRequired = false, Name=@"remain_buy_reset", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int remain_buy_reset { get { return _remain_buy_reset; } set { _remain_buy_reset = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Most members are required, so taskId, working, num and costSeconds are written even at 0.
	/// The required strings name, conditionDesc and conditionFomular have no initializer and start
	/// as null; rewards at field 7 and remainSeconds at field 10 are optional.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ExploreTask")]
	public class ExploreTask : IExtensible
	{
		public ExploreTask() {}
		private int _taskId;
		[ProtoMember(1, IsRequired = true, Name=@"taskId", DataFormat = DataFormat.TwosComplement)]
		public int taskId { get { return _taskId; } set { _taskId = value; } }
		private string _name;
		[ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
		public string name { get { return _name; } set { _name = value; } }
		private int _working;
		[ProtoMember(3, IsRequired = true, Name=@"working", DataFormat = DataFormat.TwosComplement)]
		public int working { get { return _working; } set { _working = value; } }
		private int _num;
		[ProtoMember(4, IsRequired = true, Name=@"num", DataFormat = DataFormat.TwosComplement)]
		public int num { get { return _num; } set { _num = value; } }
		private string _conditionDesc;
		[ProtoMember(5, IsRequired = true, Name=@"conditionDesc", DataFormat = DataFormat.Default)]
		public string conditionDesc { get { return _conditionDesc; } set { _conditionDesc = value; } }
		private string _conditionFomular;
		[ProtoMember(6, IsRequired = true, Name=@"conditionFomular", DataFormat = DataFormat.Default)]
		public string conditionFomular { get { return _conditionFomular; } set { _conditionFomular = value; } }
		private pomelo.item.PrizeList _rewards;
		[ProtoMember(7, IsRequired = false, Name=@"rewards", DataFormat = DataFormat.Default)]
		public pomelo.item.PrizeList rewards { get { return _rewards; } set { _rewards = value; } }
		private int _costSeconds;
		[ProtoMember(8, IsRequired = true, Name=@"costSeconds", DataFormat = DataFormat.TwosComplement)]
		public int costSeconds { get { return _costSeconds; } set { _costSeconds = value; } }
		/// <summary>
		/// pets is a repeated int without packing: each entry goes out as key 72 ((9&lt;&lt;3)|0)
		/// followed by its own varint, so three pet values cost three separate keys. The list
		/// starts empty and never becomes null.
		/// </summary>
		private readonly List<int> _pets = new List<int>();
		[ProtoMember(9, Name=@"pets", DataFormat = DataFormat.TwosComplement)]
		public List<int> pets { get { return _pets; } }
		private int _remainSeconds;
		[ProtoMember(10, IsRequired = false, Name=@"remainSeconds", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int remainSeconds { get { return _remainSeconds; } set { _remainSeconds = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// content is required and starts as null rather than "".
	/// </summary>
	[Serializable, ProtoContract(Name=@"FindPlayerRequest")]
	public class FindPlayerRequest : IExtensible
	{
		public FindPlayerRequest() {}
		private string _content;
		[ProtoMember(1, IsRequired = true, Name=@"content", DataFormat = DataFormat.Default)]
		public string content { get { return _content; } set { _content = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// relation comes from pomelo.relation and is optional; when null, field 3 is left out and the
	/// reader sees null.
	/// </summary>
	[Serializable, ProtoContract(Name=@"FindPlayerResponse")]
	public class FindPlayerResponse : IExtensible
	{
		public FindPlayerResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private pomelo.relation.Relation _relation;
		[ProtoMember(3, IsRequired = false, Name=@"relation", DataFormat = DataFormat.Default)]
		public pomelo.relation.Relation relation { get { return _relation; } set { _relation = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// No fields are declared, so the request encodes to zero bytes.
	/// </summary>
	[Serializable, ProtoContract(Name=@"FinishMapRequest")]
	public class FinishMapRequest : IExtensible
	{
		public FinishMapRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Only the shared code and message fields are declared.
	/// </summary>
	[Serializable, ProtoContract(Name=@"FinishMapResponse")]
	public class FinishMapResponse : IExtensible
	{
		public FinishMapResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// The single required c2s_taskId is always written, even when it is 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"FinishTaskRequest")]
	public class FinishTaskRequest : IExtensible
	{
		public FinishTaskRequest() {}
		private int _c2s_taskId;
		[ProtoMember(1, IsRequired = true, Name=@"c2s_taskId", DataFormat = DataFormat.TwosComplement)]
		public int c2s_taskId { get { return _c2s_taskId; } set { _c2s_taskId = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Only the shared code and message fields are declared.
	/// </summary>
	[Serializable, ProtoContract(Name=@"FinishTaskResponse")]
	public class FinishTaskResponse : IExtensible
	{
		public FinishTaskResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// type is required, so the request always carries field 1.
	/// </summary>
	[Serializable, ProtoContract(Name=@"firstPassAwardListRequest")]
	public class firstPassAwardListRequest : IExtensible
	{
		public firstPassAwardListRequest() {}
		private int _type;
		[ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		public int type { get { return _type; } set { _type = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// infos holds mokuFirstPassAward entries at field 3; it is empty rather than null when none
	/// arrive.
	/// </summary>
	[Serializable, ProtoContract(Name=@"firstPassAwardListResponse")]
	public class firstPassAwardListResponse : IExtensible
	{
		public firstPassAwardListResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private readonly List<mokuFirstPassAward> _infos = new List<mokuFirstPassAward>();
		[ProtoMember(3, Name=@"infos", DataFormat = DataFormat.Default)]
		public List<mokuFirstPassAward> infos { get { return _infos; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// The only field is numbered 3, not 1. Its key byte is 0x18 ((3&lt;&lt;3)|0), so number = 6
	/// encodes as 0x18 0x06, and a peer writing the value under field 1 would have it land in the
	/// extension object instead.
	/// </summary>
	[Serializable, ProtoContract(Name=@"FixedPointRequest")]
	public class FixedPointRequest : IExtensible
	{
		public FixedPointRequest() {}
		private int _number;
		[ProtoMember(3, IsRequired = true, Name=@"number", DataFormat = DataFormat.TwosComplement)]
		public int number { get { return _number; } set { _number = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// dice_count and fix_count are at 3 and 4 here, while ExploreDataPush has dice_count at 3 and
	/// fix_count at 5; each message numbers its fields on its own.
	/// </summary>
	[Serializable, ProtoContract(Name=@"FixedPointResponse")]
	public class FixedPointResponse : IExtensible
	{
		public FixedPointResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private int _dice_count;
		[ProtoMember(3, IsRequired = false, Name=@"dice_count", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int dice_count { get { return _dice_count; } set { _dice_count = value; } }
		private int _fix_count;
		[ProtoMember(4, IsRequired = false, Name=@"fix_count", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int fix_count { get { return _fix_count; } set { _fix_count = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// s2c_awardinfo is a repeated list of pomelo.item.ItemDetailInfoNew at field 1; ext is an
	/// optional int that is skipped when 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"flopAwardPush")]
	public class flopAwardPush : IExtensible
	{
		public flopAwardPush() {}
		private readonly List<pomelo.item.ItemDetailInfoNew> _s2c_awardinfo = new List<pomelo.item.ItemDetailInfoNew>();
		[ProtoMember(1, Name=@"s2c_awardinfo", DataFormat = DataFormat.Default)]
		public List<pomelo.item.ItemDetailInfoNew> s2c_awardinfo { get { return _s2c_awardinfo; } }
		private int _ext;
		[ProtoMember(2, IsRequired = false, Name=@"ext", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int ext { get { return _ext; } set { _ext = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// The money fields are at 2 to 4 here, one lower than in FlopResponse, where 1 and 2 are taken
	/// by the code and message. The same name therefore maps to different numbers in the two
	/// contracts.
	/// </summary>
	[Serializable, ProtoContract(Name=@"FlopPush")]
	public class FlopPush : IExtensible
	{
		public FlopPush() {}
		/// <summary>
		/// items is a repeated list of PrizeList, one length-prefixed record per entry, and it is
		/// empty rather than null when nothing arrives.
		/// </summary>
		private readonly List<pomelo.item.PrizeList> _items = new List<pomelo.item.PrizeList>();
		[ProtoMember(1, Name=@"items", DataFormat = DataFormat.Default)]
		public List<pomelo.item.PrizeList> items { get { return _items; } }
		private int _money_type;
		[ProtoMember(2, IsRequired = false, Name=@"money_type", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int money_type { get { return _money_type; } set { _money_type = value; } }
		private int _money;
		[ProtoMember(3, IsRequired = false, Name=@"money", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int money { get { return _money; } set { _money = value; } }
		private int _money_total;
		[ProtoMember(4, IsRequired = false, Name=@"money_total", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int money_total { get { return _money_total; } set { _money_total = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// type is optional with default 0, so a request with type 0 serializes to zero bytes.
	/// </summary>
	[Serializable, ProtoContract(Name=@"FlopRequest")]
	public class FlopRequest : IExtensible
	{
		public FlopRequest() {}
		private int _type;
		[ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int type { get { return _type; } set { _type = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// money_type, money and money_total sit at fields 3 to 5, each optional and omitted when 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"FlopResponse")]
	public class FlopResponse : IExtensible
	{
		public FlopResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private int _money_type;
		[ProtoMember(3, IsRequired = false, Name=@"money_type", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int money_type { get { return _money_type; } set { _money_type = value; } }
		private int _money;
		[ProtoMember(4, IsRequired = false, Name=@"money", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int money { get { return _money; } set { _money = value; } }
		private int _money_total;
		[ProtoMember(5, IsRequired = false, Name=@"money_total", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int money_total { get { return _money_total; } set { _money_total = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// All three ints are optional with default 0, so an entry with every value 0 becomes an empty
	/// nested record inside its parent list.
	/// </summary>
	[Serializable, ProtoContract(Name=@"FlowerInfo")]
	public class FlowerInfo : IExtensible
	{
		public FlowerInfo() {}
		private int _templateId;
		[ProtoMember(1, IsRequired = false, Name=@"templateId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int templateId { get { return _templateId; } set { _templateId = value; } }
		private int _type;
		[ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int type { get { return _type; } set { _type = value; } }
		private int _num;
		[ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int num { get { return _num; } set { _num = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// All nine members are optional. custom_head starts as "", and items is a nested PrizeList
	/// that is left out when null.
	/// </summary>
	[Serializable, ProtoContract(Name=@"FlowerRank")]
	public class FlowerRank : IExtensible
	{
		public FlowerRank() {}
		private int _rid;
		[ProtoMember(1, IsRequired = false, Name=@"rid", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int rid { get { return _rid; } set { _rid = value; } }
		private string _name = "";
		[ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default), DefaultValue("")]
		public string name { get { return _name; } set { _name = value; } }
		private int _rank;
		[ProtoMember(3, IsRequired = false, Name=@"rank", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int rank { get { return _rank; } set { _rank = value; } }
		private int _level;
		[ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int level { get { return _level; } set { _level = value; } }
		private int _num;
		[ProtoMember(5, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int num { get { return _num; } set { _num = value; } }
		private pomelo.item.PrizeList _items;
		[ProtoMember(6, IsRequired = false, Name=@"items", DataFormat = DataFormat.Default)]
		public pomelo.item.PrizeList items { get { return _items; } set { _items = value; } }
		private int _weapon_type;
		[ProtoMember(7, IsRequired = false, Name=@"weapon_type", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int weapon_type { get { return _weapon_type; } set { _weapon_type = value; } }
		private int _head;
		[ProtoMember(8, IsRequired = false, Name=@"head", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int head { get { return _head; } set { _head = value; } }
		private string _custom_head = "";
		[ProtoMember(9, IsRequired = false, Name=@"custom_head", DataFormat = DataFormat.Default), DefaultValue("")]
		public string custom_head { get { return _custom_head; } set { _custom_head = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Same shape as GameSettingRequest, with a single optional GameSetting at field 1, so the same
	/// bytes parse as either type; a null setting gives an empty message.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GameSettingPush")]
	public class GameSettingPush : IExtensible
	{
		public GameSettingPush() {}
		private GameSetting _setting;
		[ProtoMember(1, IsRequired = false, Name=@"setting", DataFormat = DataFormat.Default)]
		public GameSetting setting { get { return _setting; } set { _setting = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// setting is optional, so sending this with no setting produces zero bytes.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GameSettingRequest")]
	public class GameSettingRequest : IExtensible
	{
		public GameSettingRequest() {}
		private GameSetting _setting;
		[ProtoMember(1, IsRequired = false, Name=@"setting", DataFormat = DataFormat.Default)]
		public GameSetting setting { get { return _setting; } set { _setting = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Only the shared code and message fields are declared.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GameSettingResponse")]
	public class GameSettingResponse : IExtensible
	{
		public GameSettingResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// taskId is required and is always written.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetCandidatePetListForExploreRequest")]
	public class GetCandidatePetListForExploreRequest : IExtensible
	{
		public GetCandidatePetListForExploreRequest() {}
		private int _taskId;
		[ProtoMember(1, IsRequired = true, Name=@"taskId", DataFormat = DataFormat.TwosComplement)]
		public int taskId { get { return _taskId; } set { _taskId = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// petPosArray is an unpacked repeated int at field 3: each value is written as key 0x18 plus
	/// its varint, and the list is empty rather than null when none arrive.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetCandidatePetListForExploreResponse")]
	public class GetCandidatePetListForExploreResponse : IExtensible
	{
		public GetCandidatePetListForExploreResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private readonly List<int> _petPosArray = new List<int>();
		[ProtoMember(3, Name=@"petPosArray", DataFormat = DataFormat.TwosComplement)]
		public List<int> petPosArray { get { return _petPosArray; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// No fields are declared, so the request encodes to zero bytes.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetEventBossInfoRequest")]
	public class GetEventBossInfoRequest : IExtensible
	{
		public GetEventBossInfoRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// info and type_info are separate repeated lists at fields 3 and 4. Their lengths are
	/// independent of each other, and either may be empty.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetEventBossInfoResponse")]
	public class GetEventBossInfoResponse : IExtensible
	{
		public GetEventBossInfoResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private readonly List<EventBossInfo> _info = new List<EventBossInfo>();
		[ProtoMember(3, Name=@"info", DataFormat = DataFormat.Default)]
		public List<EventBossInfo> info { get { return _info; } }
		private readonly List<EventBossTypeInfo> _type_info = new List<EventBossTypeInfo>();
		[ProtoMember(4, Name=@"type_info", DataFormat = DataFormat.Default)]
		public List<EventBossTypeInfo> type_info { get { return _type_info; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// No fields are declared, so the request encodes to zero bytes.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetEventGoldLimitRequest")]
	public class GetEventGoldLimitRequest : IExtensible
	{
		public GetEventGoldLimitRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// cur_gold and max_gold are optional with default 0, so a zero limit is omitted and a reader
	/// cannot tell it from a missing one.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetEventGoldLimitResponse")]
	public class GetEventGoldLimitResponse : IExtensible
	{
		public GetEventGoldLimitResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private int _cur_gold;
		[ProtoMember(3, IsRequired = false, Name=@"cur_gold", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int cur_gold { get { return _cur_gold; } set { _cur_gold = value; } }
		private int _max_gold;
		[ProtoMember(4, IsRequired = false, Name=@"max_gold", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int max_gold { get { return _max_gold; } set { _max_gold = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// No fields are declared, so the request encodes to zero bytes.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetExploreTaskListRequest")]
	public class GetExploreTaskListRequest : IExtensible
	{
		public GetExploreTaskListRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// exploreTasks carries full ExploreTask entries, each length-prefixed at field 3. The required
	/// members inside each entry are written even when zero.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetExploreTaskListResponse")]
	public class GetExploreTaskListResponse : IExtensible
	{
		public GetExploreTaskListResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private readonly List<ExploreTask> _exploreTasks = new List<ExploreTask>();
		[ProtoMember(3, Name=@"exploreTasks", DataFormat = DataFormat.Default)]
		public List<ExploreTask> exploreTasks { get { return _exploreTasks; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// id and type are both required, so both always appear on the wire, including when either is
	/// 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"getFirstPassAwardRequest")]
	public class getFirstPassAwardRequest : IExtensible
	{
		public getFirstPassAwardRequest() {}
		private int _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id { get { return _id; } set { _id = value; } }
		private int _type;
		[ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		public int type { get { return _type; } set { _type = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// can_get_award is optional and defaults to 0, so a 0 is not written and reads back as 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"getFirstPassAwardResponse")]
	public class getFirstPassAwardResponse : IExtensible
	{
		public getFirstPassAwardResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private int _can_get_award;
		[ProtoMember(3, IsRequired = false, Name=@"can_get_award", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int can_get_award { get { return _can_get_award; } set { _can_get_award = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// No fields are declared, so the request encodes to zero bytes.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetFlowerRankRequest")]
	public class GetFlowerRankRequest : IExtensible
	{
		public GetFlowerRankRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// ownRank is a single optional FlowerRank and rankInfo a list of the same type. A null ownRank
	/// or lastChampion leaves its field out, and little_time is skipped when 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetFlowerRankResponse")]
	public class GetFlowerRankResponse : IExtensible
	{
		public GetFlowerRankResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private FlowerRank _ownRank;
		[ProtoMember(3, IsRequired = false, Name=@"ownRank", DataFormat = DataFormat.Default)]
		public FlowerRank ownRank { get { return _ownRank; } set { _ownRank = value; } }
		private LastChampion _lastChampion;
		[ProtoMember(4, IsRequired = false, Name=@"lastChampion", DataFormat = DataFormat.Default)]
		public LastChampion lastChampion { get { return _lastChampion; } set { _lastChampion = value; } }
		private readonly List<FlowerRank> _rankInfo = new List<FlowerRank>();
		[ProtoMember(5, Name=@"rankInfo", DataFormat = DataFormat.Default)]
		public List<FlowerRank> rankInfo { get { return _rankInfo; } }
		private int _little_time;
		[ProtoMember(6, IsRequired = false, Name=@"little_time", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int little_time { get { return _little_time; } set { _little_time = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// No fields are declared, so the request encodes to zero bytes.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetFlowersRequest")]
	public class GetFlowersRequest : IExtensible
	{
		public GetFlowersRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// flowers is a repeated FlowerInfo at field 3. It reads back as an empty list, never null,
	/// when the response carries none.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetFlowersResponse")]
	public class GetFlowersResponse : IExtensible
	{
		public GetFlowersResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private readonly List<FlowerInfo> _flowers = new List<FlowerInfo>();
		[ProtoMember(3, Name=@"flowers", DataFormat = DataFormat.Default)]
		public List<FlowerInfo> flowers { get { return _flowers; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
