/*
 * Declares protobuf-net message contracts in the pomelo.area namespace. Each class stores its
 * values in private backing fields, and the ProtoContract and ProtoMember attributes map each
 * property to a numbered protobuf field so the serializer can turn an instance into wire bytes and
 * back. No class has logic beyond get and set. Every class implements IExtensible, which gives it
 * a slot for fields it does not recognise. Every class whose name ends in Response starts with a
 * required int field 1 and an optional string field 2, and several classes nest other contract
 * types such as pomelo.item.PrizeList.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace pomelo.area
{
	/// <summary>
	/// Uses the shared response layout. Field 1 is IsRequired, so protobuf-net writes it on every
	/// serialization even when it is zero. A zero code therefore still costs two bytes on the wire:
	/// tag 0x08, from (1&lt;&lt;3)|0 for field 1 as a varint, followed by value 0x00. Field 2 is
	/// optional and is written only when it differs from its DefaultValue.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CloseExploreResponse")]
	public class CloseExploreResponse : IExtensible
	{
		/// <summary>
		/// protobuf-net calls this public parameterless constructor to create the instance before
		/// it reads any fields. Field initializers therefore run first, and their values remain for
		/// any optional field that is missing from the incoming bytes.
		/// </summary>
		public CloseExploreResponse() {}
		private int _s2c_code;
		/// <summary>
		/// TwosComplement selects plain varint encoding. Small non-negative codes take one byte,
		/// but a negative code such as -1 is sign-extended to 64 bits and takes ten bytes.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		/// <summary>
		/// This initializer must stay equal to the DefaultValue on the next line. protobuf-net
		/// leaves field 2 out whenever the value equals that default, so the reader never receives
		/// it and keeps whatever this initializer set. If the two values differed, a message sent
		/// with the default would arrive holding the initializer's value instead.
		/// </summary>
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		/// <summary>
		/// Holds any fields read from the wire that match no ProtoMember on this class.
		/// protobuf-net keeps them here so that serializing the object again writes them back
		/// rather than dropping them. The field stays null until the serializer first needs it.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// Explicit IExtensible implementation that protobuf-net calls. When createIfMissing is
		/// true, the Extensible helper creates the extension object on first use and stores it into
		/// the field above through the ref. When it is false, the helper returns the current value,
		/// which may still be null.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Both members are IsRequired, but the string rsp has no initializer. A fresh instance
	/// therefore starts with rsp null, unlike the optional strings elsewhere in this file, which
	/// start equal to their declared default.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CloseFriendResultPush")]
	public class CloseFriendResultPush : IExtensible
	{
		public CloseFriendResultPush() {}
		private int _rid;
		[ProtoMember(1, IsRequired = true, Name=@"rid", DataFormat = DataFormat.TwosComplement)]
		public int rid { get { return _rid; } set { _rid = value; } }
		private string _rsp;
		/// <summary>
		/// DataFormat.Default on a string means length-delimited encoding: tag 0x12, from
		/// (2&lt;&lt;3)|2, then the UTF-8 byte count as a varint, then the bytes themselves.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"rsp", DataFormat = DataFormat.Default)]
		public string rsp { get { return _rsp; } set { _rsp = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Wraps one nested message. The property is a reference type with no DefaultValue, so null
	/// means field 1 is not written. An incoming message without field 1 leaves it null, so code
	/// reading s2c_prize_list must check for null first.
	/// </summary>
	[Serializable, ProtoContract(Name=@"commonAwardPush")]
	public class commonAwardPush : IExtensible
	{
		public commonAwardPush() {}
		private pomelo.item.PrizeList _s2c_prize_list;
		/// <summary>
		/// For a nested contract type, DataFormat.Default means the PrizeList is serialized as its
		/// own message and embedded as a length-prefixed block under field 1.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"s2c_prize_list", DataFormat = DataFormat.Default)]
		public pomelo.item.PrizeList s2c_prize_list { get { return _s2c_prize_list; } set { _s2c_prize_list = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Carries a single required int. rewardIndex is written even when it is zero, and nothing in
	/// this class checks its range or sign.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CompleteFindItemTaskRequest")]
	public class CompleteFindItemTaskRequest : IExtensible
	{
		public CompleteFindItemTaskRequest() {}
		private int _rewardIndex;
		[ProtoMember(1, IsRequired = true, Name=@"rewardIndex", DataFormat = DataFormat.TwosComplement)]
		public int rewardIndex { get { return _rewardIndex; } set { _rewardIndex = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Same field numbers, types and defaults as CloseExploreResponse, so the bytes of either class
	/// decode cleanly as the other.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CompleteFindItemTaskResponse")]
	public class CompleteFindItemTaskResponse : IExtensible
	{
		public CompleteFindItemTaskResponse() {}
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
	/// Two required ints, both written on every serialization. Neither value is validated here. A
	/// negative money would use the ten-byte varint form, so a Cost of money_type 1 and money -1
	/// encodes to 2 + 11 = 13 bytes.
	/// </summary>
	[Serializable, ProtoContract(Name=@"Cost")]
	public class Cost : IExtensible
	{
		public Cost() {}
		private int _money_type;
		[ProtoMember(1, IsRequired = true, Name=@"money_type", DataFormat = DataFormat.TwosComplement)]
		public int money_type { get { return _money_type; } set { _money_type = value; } }
		private int _money;
		[ProtoMember(2, IsRequired = true, Name=@"money", DataFormat = DataFormat.TwosComplement)]
		public int money { get { return _money; } set { _money = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// A single required id, written even when it is zero.
	/// </summary>
	[Serializable, ProtoContract(Name=@"createMokuTeamRequest")]
	public class createMokuTeamRequest : IExtensible
	{
		public createMokuTeamRequest() {}
		private int _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id { get { return _id; } set { _id = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Extends the response layout with a required index in field 3 and a repeated field 4. A
	/// payload with code 0, no message, index 0 and no members still produces four bytes, because
	/// fields 1 and 3 are required.
	/// </summary>
	[Serializable, ProtoContract(Name=@"createMokuTeamResponse")]
	public class createMokuTeamResponse : IExtensible
	{
		public createMokuTeamResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private int _index;
		[ProtoMember(3, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
		public int index { get { return _index; } set { _index = value; } }
		/// <summary>
		/// The list is created once by this initializer and exposed without a setter. protobuf-net
		/// fills it by adding decoded elements to the instance it gets from the getter, so
		/// deserializing into an existing object appends to the entries already there. Each element
		/// is written as its own field-4 record, and an empty list writes nothing.
		/// </summary>
		private readonly List<mokuMemInfo> _s2c_teaminfo = new List<mokuMemInfo>();
		[ProtoMember(4, Name=@"s2c_teaminfo", DataFormat = DataFormat.Default)]
		public List<mokuMemInfo> s2c_teaminfo { get { return _s2c_teaminfo; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Holds one required task id, numbered field 1.
	/// </summary>
	[Serializable, ProtoContract(Name=@"DeliveryTaskRequest")]
	public class DeliveryTaskRequest : IExtensible
	{
		public DeliveryTaskRequest() {}
		private int _c2s_taskId;
		[ProtoMember(1, IsRequired = true, Name=@"c2s_taskId", DataFormat = DataFormat.TwosComplement)]
		public int c2s_taskId { get { return _c2s_taskId; } set { _c2s_taskId = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Shares the response layout and has no extra fields.
	/// </summary>
	[Serializable, ProtoContract(Name=@"DeliveryTaskResponse")]
	public class DeliveryTaskResponse : IExtensible
	{
		public DeliveryTaskResponse() {}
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
	/// All three ints are required and written even at zero. is_self is an int rather than a bool,
	/// so the wire and this class accept any value in it, not only 0 and 1.
	/// </summary>
	[Serializable, ProtoContract(Name=@"delMokuTeamMem")]
	public class delMokuTeamMem : IExtensible
	{
		public delMokuTeamMem() {}
		private int _index;
		[ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
		public int index { get { return _index; } set { _index = value; } }
		private int _leader_index;
		[ProtoMember(2, IsRequired = true, Name=@"leader_index", DataFormat = DataFormat.TwosComplement)]
		public int leader_index { get { return _leader_index; } set { _leader_index = value; } }
		private int _is_self;
		[ProtoMember(3, IsRequired = true, Name=@"is_self", DataFormat = DataFormat.TwosComplement)]
		public int is_self { get { return _is_self; } set { _is_self = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Both fields are optional with default 0, so a default instance serializes to zero bytes. For
	/// example, type 1 with index 0 writes only 0x08 0x01, and the receiver rebuilds index 0 from
	/// its initializer.
	/// </summary>
	[Serializable, ProtoContract(Name=@"DelPhotoRequest")]
	public class DelPhotoRequest : IExtensible
	{
		public DelPhotoRequest() {}
		private int _type;
		/// <summary>
		/// Because the default is 0 and zero is not written, the receiver cannot tell an explicit 0
		/// apart from a sender that never set the field.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int type { get { return _type; } set { _type = value; } }
		private int _index;
		[ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int index { get { return _index; } set { _index = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Shares the response layout and has no extra fields.
	/// </summary>
	[Serializable, ProtoContract(Name=@"DelPhotoResponse")]
	public class DelPhotoResponse : IExtensible
	{
		public DelPhotoResponse() {}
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
	/// name and damage are required, while id in field 3 is optional with default 0. name has no
	/// initializer, so it is null on a new instance until it is assigned or read from the wire.
	/// </summary>
	[Serializable, ProtoContract(Name=@"demageData")]
	public class demageData : IExtensible
	{
		public demageData() {}
		private string _name;
		[ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
		public string name { get { return _name; } set { _name = value; } }
		private int _damage;
		[ProtoMember(2, IsRequired = true, Name=@"damage", DataFormat = DataFormat.TwosComplement)]
		public int damage { get { return _damage; } set { _damage = value; } }
		private int _id;
		/// <summary>
		/// Optional, unlike the two fields above it. A message carrying only name and damage
		/// decodes with id 0.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int id { get { return _id; } set { _id = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Three optional ints that all default to 0. A request that sets every position and item to 0
	/// is sent as an empty message, and the receiver rebuilds all three from their initializers.
	/// </summary>
	[Serializable, ProtoContract(Name=@"developPetSkillRequest")]
	public class developPetSkillRequest : IExtensible
	{
		public developPetSkillRequest() {}
		private int _pet_pos;
		[ProtoMember(1, IsRequired = false, Name=@"pet_pos", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int pet_pos { get { return _pet_pos; } set { _pet_pos = value; } }
		private int _skill_pos;
		[ProtoMember(2, IsRequired = false, Name=@"skill_pos", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int skill_pos { get { return _skill_pos; } set { _skill_pos = value; } }
		private int _skill_item;
		[ProtoMember(3, IsRequired = false, Name=@"skill_item", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int skill_item { get { return _skill_item; } set { _skill_item = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Fields 3 to 7 are all optional. A response carrying only the code and message decodes with
	/// zero numbers and empty text in these five, exactly as if the sender had set those defaults.
	/// </summary>
	[Serializable, ProtoContract(Name=@"developPetSkillResponse")]
	public class developPetSkillResponse : IExtensible
	{
		public developPetSkillResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private int _cur_exp;
		[ProtoMember(3, IsRequired = false, Name=@"cur_exp", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int cur_exp { get { return _cur_exp; } set { _cur_exp = value; } }
		private int _max_exp;
		[ProtoMember(4, IsRequired = false, Name=@"max_exp", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int max_exp { get { return _max_exp; } set { _max_exp = value; } }
		private int _cur_level;
		[ProtoMember(5, IsRequired = false, Name=@"cur_level", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int cur_level { get { return _cur_level; } set { _cur_level = value; } }
		private string _next_level_desc = "";
		/// <summary>
		/// Optional strings, like the one in field 2, pair an initializer with a matching
		/// DefaultValue, so a value equal to the default is never written.
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name=@"next_level_desc", DataFormat = DataFormat.Default), DefaultValue("")]
		public string next_level_desc { get { return _next_level_desc; } set { _next_level_desc = value; } }
		private string _skill_name = "";
		[ProtoMember(7, IsRequired = false, Name=@"skill_name", DataFormat = DataFormat.Default), DefaultValue("")]
		public string skill_name { get { return _skill_name; } set { _skill_name = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Two optional ints plus a repeated list in field 3. EventdungeonAwardStep uses the same
	/// numbers, types and defaults, so bytes written from either class decode into the other
	/// without loss.
	/// </summary>
	[Serializable, ProtoContract(Name=@"dungeonAwardStep")]
	public class dungeonAwardStep : IExtensible
	{
		public dungeonAwardStep() {}
		private int _get_money;
		[ProtoMember(1, IsRequired = false, Name=@"get_money", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int get_money { get { return _get_money; } set { _get_money = value; } }
		private int _ap_value;
		[ProtoMember(2, IsRequired = false, Name=@"ap_value", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int ap_value { get { return _ap_value; } set { _ap_value = value; } }
		/// <summary>
		/// A getter-only list, filled during deserialization by appending elements. Reusing one
		/// instance across several decodes accumulates entries rather than replacing them.
		/// </summary>
		private readonly List<pomelo.item.ItemDetailInfoNew> _awardinfo = new List<pomelo.item.ItemDetailInfoNew>();
		[ProtoMember(3, Name=@"awardinfo", DataFormat = DataFormat.Default)]
		public List<pomelo.item.ItemDetailInfoNew> awardinfo { get { return _awardinfo; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Has no members, so it always serializes to zero bytes. Any fields that do arrive are kept in
	/// the extension object and are written back on serialization.
	/// </summary>
	[Serializable, ProtoContract(Name=@"dungeonStart")]
	public class dungeonStart : IExtensible
	{
		public dungeonStart() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Carries no fields and serializes to an empty payload.
	/// </summary>
	[Serializable, ProtoContract(Name=@"EndEventRequest")]
	public class EndEventRequest : IExtensible
	{
		public EndEventRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Extends the response layout with three optional counters in fields 3 to 5. Each counter is
	/// omitted when it is 0 and decodes as 0 when absent.
	/// </summary>
	[Serializable, ProtoContract(Name=@"EndEventResponse")]
	public class EndEventResponse : IExtensible
	{
		public EndEventResponse() {}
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
		private int _reset_count;
		[ProtoMember(5, IsRequired = false, Name=@"reset_count", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int reset_count { get { return _reset_count; } set { _reset_count = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Holds one required task id. Unlike DeliveryTaskRequest, the property is named taskId, but
	/// both write it as field 1 with the same encoding.
	/// </summary>
	[Serializable, ProtoContract(Name=@"EndExploreTaskRequest")]
	public class EndExploreTaskRequest : IExtensible
	{
		public EndExploreTaskRequest() {}
		private int _taskId;
		[ProtoMember(1, IsRequired = true, Name=@"taskId", DataFormat = DataFormat.TwosComplement)]
		public int taskId { get { return _taskId; } set { _taskId = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Adds an optional interrupt value in field 3. It is an int, so the wire allows any value
	/// there, and it decodes as 0 when absent.
	/// </summary>
	[Serializable, ProtoContract(Name=@"EndExploreTaskResponse")]
	public class EndExploreTaskResponse : IExtensible
	{
		public EndExploreTaskResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private int _interrupt;
		[ProtoMember(3, IsRequired = false, Name=@"interrupt", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int interrupt { get { return _interrupt; } set { _interrupt = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Carries no fields and serializes to an empty payload.
	/// </summary>
	[Serializable, ProtoContract(Name=@"EndMoveRequest")]
	public class EndMoveRequest : IExtensible
	{
		public EndMoveRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Shares the response layout and has no extra fields.
	/// </summary>
	[Serializable, ProtoContract(Name=@"EndMoveResponse")]
	public class EndMoveResponse : IExtensible
	{
		public EndMoveResponse() {}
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
	/// Carries no fields and serializes to an empty payload.
	/// </summary>
	[Serializable, ProtoContract(Name=@"EnterBattleSceneRequest")]
	public class EnterBattleSceneRequest : IExtensible
	{
		public EnterBattleSceneRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Shares the response layout and has no extra fields.
	/// </summary>
	[Serializable, ProtoContract(Name=@"EnterBattleSceneResponse")]
	public class EnterBattleSceneResponse : IExtensible
	{
		public EnterBattleSceneResponse() {}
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
	/// Holds one required unitId in field 1. EnterPointsRequest below has the same layout, so its
	/// bytes are indistinguishable from this class on the wire.
	/// </summary>
	[Serializable, ProtoContract(Name=@"EnterFlagRequest")]
	public class EnterFlagRequest : IExtensible
	{
		public EnterFlagRequest() {}
		private int _unitId;
		[ProtoMember(1, IsRequired = true, Name=@"unitId", DataFormat = DataFormat.TwosComplement)]
		public int unitId { get { return _unitId; } set { _unitId = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Shares the response layout and has no extra fields.
	/// </summary>
	[Serializable, ProtoContract(Name=@"EnterFlagResponse")]
	public class EnterFlagResponse : IExtensible
	{
		public EnterFlagResponse() {}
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
	/// Has a wire layout identical to EnterFlagRequest: one required int in field 1, named unitId.
	/// </summary>
	[Serializable, ProtoContract(Name=@"EnterPointsRequest")]
	public class EnterPointsRequest : IExtensible
	{
		public EnterPointsRequest() {}
		private int _unitId;
		[ProtoMember(1, IsRequired = true, Name=@"unitId", DataFormat = DataFormat.TwosComplement)]
		public int unitId { get { return _unitId; } set { _unitId = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Shares the response layout and has no extra fields.
	/// </summary>
	[Serializable, ProtoContract(Name=@"EnterPointsResponse")]
	public class EnterPointsResponse : IExtensible
	{
		public EnterPointsResponse() {}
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
	/// Holds one required rid in field 1, the same number and encoding used for rid in
	/// CloseFriendResultPush.
	/// </summary>
	[Serializable, ProtoContract(Name=@"EnterPvPRequest")]
	public class EnterPvPRequest : IExtensible
	{
		public EnterPvPRequest() {}
		private int _rid;
		[ProtoMember(1, IsRequired = true, Name=@"rid", DataFormat = DataFormat.TwosComplement)]
		public int rid { get { return _rid; } set { _rid = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Shares the response layout and has no extra fields.
	/// </summary>
	[Serializable, ProtoContract(Name=@"EnterPvPResponse")]
	public class EnterPvPResponse : IExtensible
	{
		public EnterPvPResponse() {}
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
	/// Carries no fields and serializes to an empty payload.
	/// </summary>
	[Serializable, ProtoContract(Name=@"epicInitRequest")]
	public class epicInitRequest : IExtensible
	{
		public epicInitRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Adds an optional counter in field 3 and a repeated field 4 of nested messages. When nothing
	/// was sent, the counter decodes as 0 and the list stays empty.
	/// </summary>
	[Serializable, ProtoContract(Name=@"epicInitResponse")]
	public class epicInitResponse : IExtensible
	{
		public epicInitResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private int _left_times_eprc;
		/// <summary>
		/// Optional with default 0. A left_times_eprc of 0 is left off the wire entirely.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"left_times_eprc", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int left_times_eprc { get { return _left_times_eprc; } set { _left_times_eprc = value; } }
		private readonly List<dungeonGroupData> _group_data = new List<dungeonGroupData>();
		/// <summary>
		/// Like the other getter-only lists, decoded elements are appended to the existing list.
		/// Each element is written as its own length-delimited field-4 record.
		/// </summary>
		[ProtoMember(4, Name=@"group_data", DataFormat = DataFormat.Default)]
		public List<dungeonGroupData> group_data { get { return _group_data; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Sixteen optional fields, so a default instance writes nothing. Fields 1 to 15 fit a one-byte
	/// tag, but field 16 needs two: (16&lt;&lt;3)|0 = 128, which as a varint is 0x80 0x01. A fight
	/// value of 5 therefore costs three bytes.
	/// </summary>
	[Serializable, ProtoContract(Name=@"EventBossInfo")]
	public class EventBossInfo : IExtensible
	{
		public EventBossInfo() {}
		private int _id;
		[ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int id { get { return _id; } set { _id = value; } }
		private string _name = "";
		[ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default), DefaultValue("")]
		public string name { get { return _name; } set { _name = value; } }
		private int _level;
		[ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int level { get { return _level; } set { _level = value; } }
		private string _icon = "";
		[ProtoMember(4, IsRequired = false, Name=@"icon", DataFormat = DataFormat.Default), DefaultValue("")]
		public string icon { get { return _icon; } set { _icon = value; } }
		private int _unit;
		[ProtoMember(5, IsRequired = false, Name=@"unit", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int unit { get { return _unit; } set { _unit = value; } }
		private pomelo.item.PrizeList _reward;
		/// <summary>
		/// A nested message with no default. It is written only when it is non-null, and it stays
		/// null after decoding if field 6 was absent.
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name=@"reward", DataFormat = DataFormat.Default)]
		public pomelo.item.PrizeList reward { get { return _reward; } set { _reward = value; } }
		private int _scene;
		[ProtoMember(7, IsRequired = false, Name=@"scene", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int scene { get { return _scene; } set { _scene = value; } }
		private int _x;
		[ProtoMember(8, IsRequired = false, Name=@"x", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int x { get { return _x; } set { _x = value; } }
		private int _y;
		[ProtoMember(9, IsRequired = false, Name=@"y", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int y { get { return _y; } set { _y = value; } }
		private int _timeout;
		[ProtoMember(10, IsRequired = false, Name=@"timeout", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int timeout { get { return _timeout; } set { _timeout = value; } }
		private int _finish_count;
		[ProtoMember(11, IsRequired = false, Name=@"finish_count", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int finish_count { get { return _finish_count; } set { _finish_count = value; } }
		private int _total_count;
		[ProtoMember(12, IsRequired = false, Name=@"total_count", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int total_count { get { return _total_count; } set { _total_count = value; } }
		private int _daily_finish_count;
		[ProtoMember(13, IsRequired = false, Name=@"daily_finish_count", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int daily_finish_count { get { return _daily_finish_count; } set { _daily_finish_count = value; } }
		private int _daily_total_count;
		[ProtoMember(14, IsRequired = false, Name=@"daily_total_count", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int daily_total_count { get { return _daily_total_count; } set { _daily_total_count = value; } }
		private int _type;
		[ProtoMember(15, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int type { get { return _type; } set { _type = value; } }
		private int _fight;
		[ProtoMember(16, IsRequired = false, Name=@"fight", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int fight { get { return _fight; } set { _fight = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Its fields 1 to 3 have the same numbers, types and defaults as the first three of
	/// EventBossInfo. EventBossInfo bytes therefore decode into this class, and the remaining
	/// fields land in the extension object.
	/// </summary>
	[Serializable, ProtoContract(Name=@"EventBossTypeInfo")]
	public class EventBossTypeInfo : IExtensible
	{
		public EventBossTypeInfo() {}
		private int _id;
		[ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int id { get { return _id; } set { _id = value; } }
		private string _name = "";
		[ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default), DefaultValue("")]
		public string name { get { return _name; } set { _name = value; } }
		private int _level;
		[ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int level { get { return _level; } set { _level = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Carries no fields and serializes to an empty payload.
	/// </summary>
	[Serializable, ProtoContract(Name=@"EventCancelMatchRequest")]
	public class EventCancelMatchRequest : IExtensible
	{
		public EventCancelMatchRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Shares the response layout and has no extra fields.
	/// </summary>
	[Serializable, ProtoContract(Name=@"EventCancelMatchResponse")]
	public class EventCancelMatchResponse : IExtensible
	{
		public EventCancelMatchResponse() {}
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
	/// Twelve optional fields mixing ints, strings and two nested messages. Only values that differ
	/// from their defaults, and references that are non-null, are written.
	/// </summary>
	[Serializable, ProtoContract(Name=@"eventCDPopConf")]
	public class eventCDPopConf : IExtensible
	{
		public eventCDPopConf() {}
		private string _title = "";
		[ProtoMember(1, IsRequired = false, Name=@"title", DataFormat = DataFormat.Default), DefaultValue("")]
		public string title { get { return _title; } set { _title = value; } }
		private int _vip_level;
		[ProtoMember(2, IsRequired = false, Name=@"vip_level", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int vip_level { get { return _vip_level; } set { _vip_level = value; } }
		private string _book_power_lv = "";
		/// <summary>
		/// A string field, despite sitting among numeric ones. Its default is the same value the
		/// initializer sets, so that default is never sent.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"book_power_lv", DataFormat = DataFormat.Default), DefaultValue("")]
		public string book_power_lv { get { return _book_power_lv; } set { _book_power_lv = value; } }
		private int _left;
		[ProtoMember(4, IsRequired = false, Name=@"left", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int left { get { return _left; } set { _left = value; } }
		private int _total;
		[ProtoMember(5, IsRequired = false, Name=@"total", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int total { get { return _total; } set { _total = value; } }
		private int _level_min;
		[ProtoMember(6, IsRequired = false, Name=@"level_min", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int level_min { get { return _level_min; } set { _level_min = value; } }
		private int _level_max;
		[ProtoMember(7, IsRequired = false, Name=@"level_max", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int level_max { get { return _level_max; } set { _level_max = value; } }
		private int _fight;
		[ProtoMember(8, IsRequired = false, Name=@"fight", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int fight { get { return _fight; } set { _fight = value; } }
		private pomelo.item.PrizeList _reward;
		[ProtoMember(9, IsRequired = false, Name=@"reward", DataFormat = DataFormat.Default)]
		public pomelo.item.PrizeList reward { get { return _reward; } set { _reward = value; } }
		private pomelo.item.CostList _cost_list;
		/// <summary>
		/// A nested pomelo.item.CostList. It is null unless it was assigned or present on the wire,
		/// so readers must check it before use.
		/// </summary>
		[ProtoMember(10, IsRequired = false, Name=@"cost_list", DataFormat = DataFormat.Default)]
		public pomelo.item.CostList cost_list { get { return _cost_list; } set { _cost_list = value; } }
		private string _icon = "";
		[ProtoMember(11, IsRequired = false, Name=@"icon", DataFormat = DataFormat.Default), DefaultValue("")]
		public string icon { get { return _icon; } set { _icon = value; } }
		private int _need_match;
		[ProtoMember(12, IsRequired = false, Name=@"need_match", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int need_match { get { return _need_match; } set { _need_match = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Has the same layout as dungeonAwardStep: two optional ints in fields 1 and 2 and a
	/// getter-only list in field 3.
	/// </summary>
	[Serializable, ProtoContract(Name=@"EventdungeonAwardStep")]
	public class EventdungeonAwardStep : IExtensible
	{
		public EventdungeonAwardStep() {}
		private int _get_money;
		[ProtoMember(1, IsRequired = false, Name=@"get_money", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int get_money { get { return _get_money; } set { _get_money = value; } }
		private int _ap_value;
		[ProtoMember(2, IsRequired = false, Name=@"ap_value", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int ap_value { get { return _ap_value; } set { _ap_value = value; } }
		private readonly List<pomelo.item.ItemDetailInfoNew> _awardinfo = new List<pomelo.item.ItemDetailInfoNew>();
		[ProtoMember(3, Name=@"awardinfo", DataFormat = DataFormat.Default)]
		public List<pomelo.item.ItemDetailInfoNew> awardinfo { get { return _awardinfo; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Holds one required id in field 1.
	/// </summary>
	[Serializable, ProtoContract(Name=@"eventEnterFightRequest")]
	public class eventEnterFightRequest : IExtensible
	{
		public eventEnterFightRequest() {}
		private int _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id { get { return _id; } set { _id = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Shares the response layout and has no extra fields.
	/// </summary>
	[Serializable, ProtoContract(Name=@"eventEnterFightResponse")]
	public class eventEnterFightResponse : IExtensible
	{
		public eventEnterFightResponse() {}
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
	/// Has the same layout as eventEnterFightRequest: a single required int id in field 1.
	/// </summary>
	[Serializable, ProtoContract(Name=@"eventFightInitRequest")]
	public class eventFightInitRequest : IExtensible
	{
		public eventFightInitRequest() {}
		private int _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id { get { return _id; } set { _id = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Adds an optional int can_enter in field 3. It decodes as 0 when absent, so an omitted value
	/// and an explicit 0 look the same.
	/// </summary>
	[Serializable, ProtoContract(Name=@"eventFightInitResponse")]
	public class eventFightInitResponse : IExtensible
	{
		public eventFightInitResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private int _can_enter;
		[ProtoMember(3, IsRequired = false, Name=@"can_enter", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int can_enter { get { return _can_enter; } set { _can_enter = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Mixes a nested PrizeList, two ints and two floats, all of them optional.
	/// </summary>
	[Serializable, ProtoContract(Name=@"eventFightStepReward")]
	public class eventFightStepReward : IExtensible
	{
		public eventFightStepReward() {}
		private pomelo.item.PrizeList _s2c_awardinfo;
		[ProtoMember(1, IsRequired = false, Name=@"s2c_awardinfo", DataFormat = DataFormat.Default)]
		public pomelo.item.PrizeList s2c_awardinfo { get { return _s2c_awardinfo; } set { _s2c_awardinfo = value; } }
		private int _unitId;
		[ProtoMember(2, IsRequired = false, Name=@"unitId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int unitId { get { return _unitId; } set { _unitId = value; } }
		private float _posX;
		/// <summary>
		/// FixedSize on a float uses wire type 5 with four little-endian bytes, whatever the value.
		/// The tag for field 3 is (3&lt;&lt;3)|5 = 29, or 0x1D, so a non-zero posX costs five
		/// bytes. A value equal to 0F is left out.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"posX", DataFormat = DataFormat.FixedSize), DefaultValue(0F)]
		public float posX { get { return _posX; } set { _posX = value; } }
		private float _posY;
		[ProtoMember(4, IsRequired = false, Name=@"posY", DataFormat = DataFormat.FixedSize), DefaultValue(0F)]
		public float posY { get { return _posY; } set { _posY = value; } }
		private int _ext;
		[ProtoMember(5, IsRequired = false, Name=@"ext", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int ext { get { return _ext; } set { _ext = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// tips and wait_second are required, while is_win is optional. tips has no initializer, so a
	/// fresh instance holds null there until it is assigned or decoded.
	/// </summary>
	[Serializable, ProtoContract(Name=@"eventFinish")]
	public class eventFinish : IExtensible
	{
		public eventFinish() {}
		private string _tips;
		[ProtoMember(1, IsRequired = true, Name=@"tips", DataFormat = DataFormat.Default)]
		public string tips { get { return _tips; } set { _tips = value; } }
		private int _wait_second;
		[ProtoMember(2, IsRequired = true, Name=@"wait_second", DataFormat = DataFormat.TwosComplement)]
		public int wait_second { get { return _wait_second; } set { _wait_second = value; } }
		private int _is_win;
		[ProtoMember(3, IsRequired = false, Name=@"is_win", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int is_win { get { return _is_win; } set { _is_win = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Three optional fields: a string desc in field 1 and two ints, cur and total, in fields 2 and
	/// 3.
	/// </summary>
	[Serializable, ProtoContract(Name=@"EventMatchInitPush")]
	public class EventMatchInitPush : IExtensible
	{
		public EventMatchInitPush() {}
		private string _desc = "";
		[ProtoMember(1, IsRequired = false, Name=@"desc", DataFormat = DataFormat.Default), DefaultValue("")]
		public string desc { get { return _desc; } set { _desc = value; } }
		private int _cur;
		[ProtoMember(2, IsRequired = false, Name=@"cur", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int cur { get { return _cur; } set { _cur = value; } }
		private int _total;
		[ProtoMember(3, IsRequired = false, Name=@"total", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int total { get { return _total; } set { _total = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Two optional fields, result and message. Both decode to their initializer values when
	/// omitted.
	/// </summary>
	[Serializable, ProtoContract(Name=@"EventMatchResultPush")]
	public class EventMatchResultPush : IExtensible
	{
		public EventMatchResultPush() {}
		private int _result;
		[ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int result { get { return _result; } set { _result = value; } }
		private string _message = "";
		[ProtoMember(2, IsRequired = false, Name=@"message", DataFormat = DataFormat.Default), DefaultValue("")]
		public string message { get { return _message; } set { _message = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Its cur sits in field 1, while EventMatchInitPush puts cur in field 2. Bytes from one class
	/// therefore do not map cur onto the other.
	/// </summary>
	[Serializable, ProtoContract(Name=@"EventMatchStatePush")]
	public class EventMatchStatePush : IExtensible
	{
		public EventMatchStatePush() {}
		private int _cur;
		[ProtoMember(1, IsRequired = false, Name=@"cur", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int cur { get { return _cur; } set { _cur = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Holds one required id in field 1, written even when it is zero.
	/// </summary>
	[Serializable, ProtoContract(Name=@"eventPopConfRequest")]
	public class eventPopConfRequest : IExtensible
	{
		public eventPopConfRequest() {}
		private int _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id { get { return _id; } set { _id = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
