/*
 * Defines the protobuf-net message contracts that the area module sends or receives. The classes
 * cover recent lists, exploring, reward tasks, dice, chat, dungeons, solo rewards, SOS and
 * star-array placement. Every class is a plain data holder: callers fill properties, and
 * protobuf-net turns each property into a wire field keyed by its ProtoMember tag number. Each
 * class also implements IExtensible, so fields the contract does not declare are kept in a
 * per-instance extension object rather than dropped. Most classes end in Request, Response or
 * Push, and most Response types start with the same two fields: a required s2c_code at tag 1 and
 * an optional s2c_msg at tag 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace pomelo.area
{
	/// <summary>
	/// The ProtoContract name, not the C# class name, is the message name protobuf-net uses in
	/// schemas, so renaming the class alone leaves the wire contract unchanged.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RemoveRecentRequest")]
	public class RemoveRecentRequest : IExtensible
	{
		public RemoveRecentRequest() {}
		private int _rid;
		/// <summary>
		/// Optional int with DefaultValue(0), so protobuf-net skips it when rid is 0 and a reader
		/// cannot tell 0 from absent. TwosComplement is a plain varint. For rid = 300 the bytes are
		/// 0x08, the tag for field 1 as a varint, then 0xAC 0x02. A negative rid costs ten bytes.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"rid", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int rid { get { return _rid; } set { _rid = value; } }
		/// <summary>
		/// Backing store for unknown fields. It stays null until protobuf-net or a caller asks for
		/// it with createIfMissing set, so messages with no unknown fields carry no extra object.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// Implemented explicitly, so it is reachable only through an IExtensible reference. The
		/// Extensible helper fills the ref field on first demand, which lets a message read from a
		/// newer peer be re-serialized with its extra fields intact.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Uses the response shape shared by most Response classes in this file, a status code plus an
	/// optional text. Keeping tags 1 and 2 fixed is what lets the same reading code handle all of
	/// them.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RemoveRecentResponse")]
	public class RemoveRecentResponse : IExtensible
	{
		public RemoveRecentResponse() {}
		private int _s2c_code;
		/// <summary>
		/// IsRequired makes protobuf-net always write this field, even when the code is 0. That
		/// differs from the optional ints here, which vanish at their default.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		/// <summary>
		/// The initializer matches DefaultValue(""), so an empty message is left off the wire, and
		/// a reply without field 2 still yields "" rather than null after reading.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Declares no members, so a fresh instance serializes to zero bytes. The message body carries
	/// no data, and only unknown fields, if any were read, are written back.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ResetExploreRequest")]
	public class ResetExploreRequest : IExtensible
	{
		public ResetExploreRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Adds three optional ints after the shared status fields. Each is omitted at 0, so a reply
	/// with reset_count 0 and one with the field missing read the same.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ResetExploreResponse")]
	public class ResetExploreResponse : IExtensible
	{
		public ResetExploreResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private int _reset_count;
		[ProtoMember(3, IsRequired = false, Name=@"reset_count", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int reset_count { get { return _reset_count; } set { _reset_count = value; } }
		private int _money_type;
		/// <summary>
		/// The meaning of money_type values is not defined here. It is carried as a raw int, and
		/// values are passed through unchecked.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name=@"money_type", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int money_type { get { return _money_type; } set { _money_type = value; } }
		private int _money;
		[ProtoMember(5, IsRequired = false, Name=@"money", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int money { get { return _money; } set { _money = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Carries no declared fields. A bare RewardPush serializes to an empty body.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RewardPush")]
	public class RewardPush : IExtensible
	{
		public RewardPush() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Empty request. Any parameters must travel through the extension object, because the class
	/// declares none.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RewardTasksInfoRequest")]
	public class RewardTasksInfoRequest : IExtensible
	{
		public RewardTasksInfoRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Combines a nested cost object, a repeated task list and a progress string behind the
	/// standard status fields at tags 1 and 2.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RewardTasksInfoResponse")]
	public class RewardTasksInfoResponse : IExtensible
	{
		public RewardTasksInfoResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private int _freeTimes;
		[ProtoMember(3, IsRequired = false, Name=@"freeTimes", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int freeTimes { get { return _freeTimes; } set { _freeTimes = value; } }
		private pomelo.item.CostList _refreshCost;
		/// <summary>
		/// A reference-typed optional member with no DefaultValue. It starts null, and protobuf-net
		/// leaves a null member out of the output, so a reply without a refresh cost simply has no
		/// field 4.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name=@"refreshCost", DataFormat = DataFormat.Default)]
		public pomelo.item.CostList refreshCost { get { return _refreshCost; } set { _refreshCost = value; } }
		/// <summary>
		/// Readonly with a getter only: the list always exists, and deserialization adds items to
		/// it rather than replacing it. Reading into an instance that already holds tasks therefore
		/// adds the new ones after the old. An empty list writes nothing.
		/// </summary>
		private readonly List<pomelo.rewardTask.TaskInfo> _taskInfos = new List<pomelo.rewardTask.TaskInfo>();
		[ProtoMember(5, Name=@"taskInfos", DataFormat = DataFormat.Default)]
		public List<pomelo.rewardTask.TaskInfo> taskInfos { get { return _taskInfos; } }
		private string _process = "";
		/// <summary>
		/// Plain string field with an empty default. Its format is not parsed here, so any
		/// structure inside it is left to the caller.
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name=@"process", DataFormat = DataFormat.Default), DefaultValue("")]
		public string process { get { return _process; } set { _process = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Push whose only content is a required string. Unlike the optional strings in this file,
	/// _message has no initializer and starts as null, so set it before serializing.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RoleOnOffPush")]
	public class RoleOnOffPush : IExtensible
	{
		public RoleOnOffPush() {}
		private string _message;
		[ProtoMember(1, IsRequired = true, Name=@"message", DataFormat = DataFormat.Default)]
		public string message { get { return _message; } set { _message = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// No parameters. The roll outcome comes back in RollDiceResponse.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RollDiceRequest")]
	public class RollDiceRequest : IExtensible
	{
		public RollDiceRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"RollDiceResponse")]
	public class RollDiceResponse : IExtensible
	{
		public RollDiceResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private int _number;
		/// <summary>
		/// number and dice_count are both optional with default 0, so a reply whose number is 0 is
		/// indistinguishable on the wire from one that omitted it.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"number", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int number { get { return _number; } set { _number = value; } }
		private int _dice_count;
		[ProtoMember(4, IsRequired = false, Name=@"dice_count", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int dice_count { get { return _dice_count; } set { _dice_count = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Required string id with no initializer, so it is null until assigned.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SaveUnitRequest")]
	public class SaveUnitRequest : IExtensible
	{
		public SaveUnitRequest() {}
		private string _unit_id;
		[ProtoMember(1, IsRequired = true, Name=@"unit_id", DataFormat = DataFormat.Default)]
		public string unit_id { get { return _unit_id; } set { _unit_id = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"SaveUnitResponse")]
	public class SaveUnitResponse : IExtensible
	{
		public SaveUnitResponse() {}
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
	/// Mixes two required ints, always written, with optional name, force, level and three float
	/// fields that drop out when they equal their defaults.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SceneEventPush")]
	public class SceneEventPush : IExtensible
	{
		public SceneEventPush() {}
		private int _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id { get { return _id; } set { _id = value; } }
		private int _templateId;
		[ProtoMember(2, IsRequired = true, Name=@"templateId", DataFormat = DataFormat.TwosComplement)]
		public int templateId { get { return _templateId; } set { _templateId = value; } }
		private string _name = "";
		[ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default), DefaultValue("")]
		public string name { get { return _name; } set { _name = value; } }
		private int _force;
		[ProtoMember(4, IsRequired = false, Name=@"force", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int force { get { return _force; } set { _force = value; } }
		private int _level;
		[ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int level { get { return _level; } set { _level = value; } }
		private float _x;
		/// <summary>
		/// FixedSize makes the float a 4-byte fixed32 field. For tag 6 the key byte is (6 &lt;&lt;
		/// 3) | 5 = 0x35, then the four IEEE bytes. Because the default is 0F, a unit exactly at x
		/// = 0 sends no x field at all.
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name=@"x", DataFormat = DataFormat.FixedSize), DefaultValue(0F)]
		public float x { get { return _x; } set { _x = value; } }
		private float _y;
		[ProtoMember(7, IsRequired = false, Name=@"y", DataFormat = DataFormat.FixedSize), DefaultValue(0F)]
		public float y { get { return _y; } set { _y = value; } }
		private float _direction;
		/// <summary>
		/// Like x and y, a direction of exactly 0 is skipped when writing and comes back as 0 when
		/// reading, since the field initializer is 0.
		/// </summary>
		[ProtoMember(8, IsRequired = false, Name=@"direction", DataFormat = DataFormat.FixedSize), DefaultValue(0F)]
		public float direction { get { return _direction; } set { _direction = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Push with a single required player id, written even when it is 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SeePush")]
	public class SeePush : IExtensible
	{
		public SeePush() {}
		private int _playerId;
		[ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = DataFormat.TwosComplement)]
		public int playerId { get { return _playerId; } set { _playerId = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// The contract name keeps the lowercase first letter. The peer's message name must match it
	/// exactly for schema-based tooling to line the two up.
	/// </summary>
	[Serializable, ProtoContract(Name=@"selectFlopRequest")]
	public class selectFlopRequest : IExtensible
	{
		public selectFlopRequest() {}
		private int _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id { get { return _id; } set { _id = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"selectFlopResponse")]
	public class selectFlopResponse : IExtensible
	{
		public selectFlopResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private int _id;
		/// <summary>
		/// Unlike the optional extras in other responses, id is required here, so it is written
		/// even when it is 0.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id { get { return _id; } set { _id = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Both ids are required, so a request always carries tags 1 and 2 even when either id is 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SelectTaskPetRequest")]
	public class SelectTaskPetRequest : IExtensible
	{
		public SelectTaskPetRequest() {}
		private int _c2s_taskId;
		[ProtoMember(1, IsRequired = true, Name=@"c2s_taskId", DataFormat = DataFormat.TwosComplement)]
		public int c2s_taskId { get { return _c2s_taskId; } set { _c2s_taskId = value; } }
		private int _c2s_petId;
		[ProtoMember(2, IsRequired = true, Name=@"c2s_petId", DataFormat = DataFormat.TwosComplement)]
		public int c2s_petId { get { return _c2s_petId; } set { _c2s_petId = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"SelectTaskPetResponse")]
	public class SelectTaskPetResponse : IExtensible
	{
		public SelectTaskPetResponse() {}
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
	/// Repeated string field. Each list element is written as its own tag-1 entry, and an empty
	/// list produces an empty message body.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SendChatItemRequest")]
	public class SendChatItemRequest : IExtensible
	{
		public SendChatItemRequest() {}
		private readonly List<string> _uid = new List<string>();
		[ProtoMember(1, Name=@"uid", DataFormat = DataFormat.Default)]
		public List<string> uid { get { return _uid; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"SendChatItemResponse")]
	public class SendChatItemResponse : IExtensible
	{
		public SendChatItemResponse() {}
		private int _s2c_code;
		/// <summary>
		/// Here s2c_code is optional with DefaultValue(0), unlike the required status code in most
		/// responses, so a code of 0 is not sent and a reader gets 0 from the initializer.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private readonly List<string> _uidList = new List<string>();
		/// <summary>
		/// Readonly repeated field like uid in the request. Reading appends to the existing list,
		/// so reuse of an instance accumulates entries.
		/// </summary>
		[ProtoMember(3, Name=@"uidList", DataFormat = DataFormat.Default)]
		public List<string> uidList { get { return _uidList; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"SendGMCmdRequest")]
	public class SendGMCmdRequest : IExtensible
	{
		public SendGMCmdRequest() {}
		/// <summary>
		/// Required string that starts null. The text is sent as given, and nothing here parses or
		/// checks it.
		/// </summary>
		private string _c2s_msg;
		[ProtoMember(1, IsRequired = true, Name=@"c2s_msg", DataFormat = DataFormat.Default)]
		public string c2s_msg { get { return _c2s_msg; } set { _c2s_msg = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"SendGMCmdResponse")]
	public class SendGMCmdResponse : IExtensible
	{
		public SendGMCmdResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"SendHornChatRequest")]
	public class SendHornChatRequest : IExtensible
	{
		public SendHornChatRequest() {}
		/// <summary>
		/// Optional content with an empty default, so an empty string produces a zero-byte request
		/// body.
		/// </summary>
		private string _content = "";
		[ProtoMember(1, IsRequired = false, Name=@"content", DataFormat = DataFormat.Default), DefaultValue("")]
		public string content { get { return _content; } set { _content = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"SendHornChatResponse")]
	public class SendHornChatResponse : IExtensible
	{
		public SendHornChatResponse() {}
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
	/// Nested record carried in the repeated s2c_detalinfo list of SingleDungeonDataResponse. Most
	/// scalar fields are required and always written. The tags reach 15, the last tag number whose
	/// key still fits in one byte: (15 &lt;&lt; 3) | 0 = 120. Any field 16 or above would take a
	/// two-byte key.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SingelDungeonDetailInfo")]
	public class SingelDungeonDetailInfo : IExtensible
	{
		public SingelDungeonDetailInfo() {}
		private int _chapter_id;
		[ProtoMember(1, IsRequired = true, Name=@"chapter_id", DataFormat = DataFormat.TwosComplement)]
		public int chapter_id { get { return _chapter_id; } set { _chapter_id = value; } }
		private int _section_id;
		[ProtoMember(2, IsRequired = true, Name=@"section_id", DataFormat = DataFormat.TwosComplement)]
		public int section_id { get { return _section_id; } set { _section_id = value; } }
		private string _name;
		/// <summary>
		/// Required strings name and des have no initializer and start null, whereas disenable_tip
		/// starts as "" and is optional.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
		public string name { get { return _name; } set { _name = value; } }
		private int _starLev;
		[ProtoMember(4, IsRequired = true, Name=@"starLev", DataFormat = DataFormat.TwosComplement)]
		public int starLev { get { return _starLev; } set { _starLev = value; } }
		private int _is_enable;
		[ProtoMember(5, IsRequired = true, Name=@"is_enable", DataFormat = DataFormat.TwosComplement)]
		public int is_enable { get { return _is_enable; } set { _is_enable = value; } }
		private int _requireLev;
		[ProtoMember(6, IsRequired = true, Name=@"requireLev", DataFormat = DataFormat.TwosComplement)]
		public int requireLev { get { return _requireLev; } set { _requireLev = value; } }
		private readonly List<StarDesc> _star_desc_data = new List<StarDesc>();
		/// <summary>
		/// Readonly repeated list of nested StarDesc entries. It is always present, and entries are
		/// appended during deserialization.
		/// </summary>
		[ProtoMember(7, Name=@"star_desc_data", DataFormat = DataFormat.Default)]
		public List<StarDesc> star_desc_data { get { return _star_desc_data; } }
		private int _left_times;
		[ProtoMember(8, IsRequired = true, Name=@"left_times", DataFormat = DataFormat.TwosComplement)]
		public int left_times { get { return _left_times; } set { _left_times = value; } }
		private int _max_times;
		[ProtoMember(9, IsRequired = true, Name=@"max_times", DataFormat = DataFormat.TwosComplement)]
		public int max_times { get { return _max_times; } set { _max_times = value; } }
		private readonly List<pomelo.item.ItemDetailInfoNew> _s2c_get_awardinfo = new List<pomelo.item.ItemDetailInfoNew>();
		/// <summary>
		/// Repeated nested item entries, following the same append-on-read and never-null rules as
		/// star_desc_data.
		/// </summary>
		[ProtoMember(10, Name=@"s2c_get_awardinfo", DataFormat = DataFormat.Default)]
		public List<pomelo.item.ItemDetailInfoNew> s2c_get_awardinfo { get { return _s2c_get_awardinfo; } }
		private int _strength;
		[ProtoMember(11, IsRequired = true, Name=@"strength", DataFormat = DataFormat.TwosComplement)]
		public int strength { get { return _strength; } set { _strength = value; } }
		private int _type;
		[ProtoMember(12, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		public int type { get { return _type; } set { _type = value; } }
		private string _des;
		[ProtoMember(13, IsRequired = true, Name=@"des", DataFormat = DataFormat.Default)]
		public string des { get { return _des; } set { _des = value; } }
		private string _disenable_tip = "";
		/// <summary>
		/// Optional text left out when empty. It sits next to is_enable, which is a required int
		/// rather than a bool, so any nonzero handling belongs to the reader.
		/// </summary>
		[ProtoMember(14, IsRequired = false, Name=@"disenable_tip", DataFormat = DataFormat.Default), DefaultValue("")]
		public string disenable_tip { get { return _disenable_tip; } set { _disenable_tip = value; } }
		private int _map_id;
		[ProtoMember(15, IsRequired = false, Name=@"map_id", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int map_id { get { return _map_id; } set { _map_id = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// All three selectors are required, so they are always written, including zeros.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SingleDungeonDataRequest")]
	public class SingleDungeonDataRequest : IExtensible
	{
		public SingleDungeonDataRequest() {}
		private int _c2s_type;
		[ProtoMember(1, IsRequired = true, Name=@"c2s_type", DataFormat = DataFormat.TwosComplement)]
		public int c2s_type { get { return _c2s_type; } set { _c2s_type = value; } }
		private int _c2s_chapter_id;
		[ProtoMember(2, IsRequired = true, Name=@"c2s_chapter_id", DataFormat = DataFormat.TwosComplement)]
		public int c2s_chapter_id { get { return _c2s_chapter_id; } set { _c2s_chapter_id = value; } }
		private int _c2s_sub_chapter_id;
		[ProtoMember(3, IsRequired = true, Name=@"c2s_sub_chapter_id", DataFormat = DataFormat.TwosComplement)]
		public int c2s_sub_chapter_id { get { return _c2s_sub_chapter_id; } set { _c2s_sub_chapter_id = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Echoes the three request selectors, but at tags 3 to 5 instead of 1 to 3, because tags are
	/// numbered per message and tags 1 and 2 hold the status fields.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SingleDungeonDataResponse")]
	public class SingleDungeonDataResponse : IExtensible
	{
		public SingleDungeonDataResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private int _c2s_type;
		[ProtoMember(3, IsRequired = true, Name=@"c2s_type", DataFormat = DataFormat.TwosComplement)]
		public int c2s_type { get { return _c2s_type; } set { _c2s_type = value; } }
		private int _c2s_chapter_id;
		[ProtoMember(4, IsRequired = true, Name=@"c2s_chapter_id", DataFormat = DataFormat.TwosComplement)]
		public int c2s_chapter_id { get { return _c2s_chapter_id; } set { _c2s_chapter_id = value; } }
		private int _c2s_sub_chapter_id;
		[ProtoMember(5, IsRequired = true, Name=@"c2s_sub_chapter_id", DataFormat = DataFormat.TwosComplement)]
		public int c2s_sub_chapter_id { get { return _c2s_sub_chapter_id; } set { _c2s_sub_chapter_id = value; } }
		/// <summary>
		/// Holds zero or more SingelDungeonDetailInfo records. Deserialization appends, and an
		/// empty list means no field 6 appears.
		/// </summary>
		private readonly List<SingelDungeonDetailInfo> _s2c_detalinfo = new List<SingelDungeonDetailInfo>();
		[ProtoMember(6, Name=@"s2c_detalinfo", DataFormat = DataFormat.Default)]
		public List<SingelDungeonDetailInfo> s2c_detalinfo { get { return _s2c_detalinfo; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Single required id, so the request is never empty on the wire.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SingleDungeonEnterByIDRequest")]
	public class SingleDungeonEnterByIDRequest : IExtensible
	{
		public SingleDungeonEnterByIDRequest() {}
		private int _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id { get { return _id; } set { _id = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Carries c2s_sub_chapter_id at tag 4 as optional with default 0, while
	/// SingleDungeonDataRequest has it required at tag 3. Here a sub-chapter of 0 is omitted.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SingleDungeonEnterRequest")]
	public class SingleDungeonEnterRequest : IExtensible
	{
		public SingleDungeonEnterRequest() {}
		private int _c2s_type;
		[ProtoMember(1, IsRequired = true, Name=@"c2s_type", DataFormat = DataFormat.TwosComplement)]
		public int c2s_type { get { return _c2s_type; } set { _c2s_type = value; } }
		private int _c2s_chapter_id;
		[ProtoMember(2, IsRequired = true, Name=@"c2s_chapter_id", DataFormat = DataFormat.TwosComplement)]
		public int c2s_chapter_id { get { return _c2s_chapter_id; } set { _c2s_chapter_id = value; } }
		private int _section_id;
		[ProtoMember(3, IsRequired = true, Name=@"section_id", DataFormat = DataFormat.TwosComplement)]
		public int section_id { get { return _section_id; } set { _section_id = value; } }
		private int _c2s_sub_chapter_id;
		[ProtoMember(4, IsRequired = false, Name=@"c2s_sub_chapter_id", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int c2s_sub_chapter_id { get { return _c2s_sub_chapter_id; } set { _c2s_sub_chapter_id = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// s2c_enter_id and type are required and always written. The two repeated lists and scene_type
	/// may be absent, in which case they read as empty lists and 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SingleDungeonEnterResponse")]
	public class SingleDungeonEnterResponse : IExtensible
	{
		public SingleDungeonEnterResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private int _s2c_enter_id;
		[ProtoMember(3, IsRequired = true, Name=@"s2c_enter_id", DataFormat = DataFormat.TwosComplement)]
		public int s2c_enter_id { get { return _s2c_enter_id; } set { _s2c_enter_id = value; } }
		private readonly List<EventdungeonAwardStep> _s2c_awardinfo = new List<EventdungeonAwardStep>();
		[ProtoMember(4, Name=@"s2c_awardinfo", DataFormat = DataFormat.Default)]
		public List<EventdungeonAwardStep> s2c_awardinfo { get { return _s2c_awardinfo; } }
		private int _type;
		[ProtoMember(5, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		public int type { get { return _type; } set { _type = value; } }
		private readonly List<EventStarDataDesc> _star1 = new List<EventStarDataDesc>();
		[ProtoMember(6, Name=@"star1", DataFormat = DataFormat.Default)]
		public List<EventStarDataDesc> star1 { get { return _star1; } }
		private int _scene_type;
		[ProtoMember(7, IsRequired = false, Name=@"scene_type", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int scene_type { get { return _scene_type; } set { _scene_type = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Required id only. The matching response returns just the shared status fields.
	/// </summary>
	[Serializable, ProtoContract(Name=@"singleModeMokuStartRequest")]
	public class singleModeMokuStartRequest : IExtensible
	{
		public singleModeMokuStartRequest() {}
		private int _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id { get { return _id; } set { _id = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"singleModeMokuStartResponse")]
	public class singleModeMokuStartResponse : IExtensible
	{
		public singleModeMokuStartResponse() {}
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
	/// Both fields are optional ints with default 0. A record with item_id 0 and add_exp 0
	/// serializes to nothing beyond unknown fields.
	/// </summary>
	[Serializable, ProtoContract(Name=@"skillIteamExp")]
	public class skillIteamExp : IExtensible
	{
		public skillIteamExp() {}
		private int _item_id;
		[ProtoMember(1, IsRequired = false, Name=@"item_id", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int item_id { get { return _item_id; } set { _item_id = value; } }
		private int _add_exp;
		[ProtoMember(2, IsRequired = false, Name=@"add_exp", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int add_exp { get { return _add_exp; } set { _add_exp = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// cur, total and state are plain optional ints. Their relationship, such as cur never passing
	/// total, is not enforced here.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SoloDailyReward")]
	public class SoloDailyReward : IExtensible
	{
		public SoloDailyReward() {}
		private int _cur;
		[ProtoMember(1, IsRequired = false, Name=@"cur", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int cur { get { return _cur; } set { _cur = value; } }
		private int _total;
		[ProtoMember(2, IsRequired = false, Name=@"total", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int total { get { return _total; } set { _total = value; } }
		private int _state;
		[ProtoMember(3, IsRequired = false, Name=@"state", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int state { get { return _state; } set { _state = value; } }
		private pomelo.item.PrizeList _items;
		/// <summary>
		/// Nested prize object that starts null and is omitted while null, like the other nested
		/// reference members in this file.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name=@"items", DataFormat = DataFormat.Default)]
		public pomelo.item.PrizeList items { get { return _items; } set { _items = value; } }
		private string _item_name = "";
		[ProtoMember(5, IsRequired = false, Name=@"item_name", DataFormat = DataFormat.Default), DefaultValue("")]
		public string item_name { get { return _item_name; } set { _item_name = value; } }
		private string _tips = "";
		[ProtoMember(6, IsRequired = false, Name=@"tips", DataFormat = DataFormat.Default), DefaultValue("")]
		public string tips { get { return _tips; } set { _tips = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Empty request. The response carries only the status fields.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SoloJoinRewardRequest")]
	public class SoloJoinRewardRequest : IExtensible
	{
		public SoloJoinRewardRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"SoloJoinRewardResponse")]
	public class SoloJoinRewardResponse : IExtensible
	{
		public SoloJoinRewardResponse() {}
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
	/// Describes one rank band. rank_begin and rank_end are independent ints, and nothing here
	/// checks that begin does not exceed end.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SoloRankRewardInfo")]
	public class SoloRankRewardInfo : IExtensible
	{
		public SoloRankRewardInfo() {}
		private int _id;
		[ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int id { get { return _id; } set { _id = value; } }
		private int _rank_begin;
		[ProtoMember(2, IsRequired = false, Name=@"rank_begin", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int rank_begin { get { return _rank_begin; } set { _rank_begin = value; } }
		private int _rank_end;
		[ProtoMember(3, IsRequired = false, Name=@"rank_end", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int rank_end { get { return _rank_end; } set { _rank_end = value; } }
		private pomelo.item.PrizeList _reward;
		[ProtoMember(4, IsRequired = false, Name=@"reward", DataFormat = DataFormat.Default)]
		public pomelo.item.PrizeList reward { get { return _reward; } set { _reward = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"SoloRankRewardRequest")]
	public class SoloRankRewardRequest : IExtensible
	{
		public SoloRankRewardRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"SoloRankRewardResponse")]
	public class SoloRankRewardResponse : IExtensible
	{
		public SoloRankRewardResponse() {}
		private int _s2c_code;
		/// <summary>
		/// Optional status code with default 0, as in SendChatItemResponse, so a 0 code is not
		/// written.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private readonly List<SoloRankRewardInfo> _reward_list = new List<SoloRankRewardInfo>();
		/// <summary>
		/// The band list is appended to on read and is never null. Bands arrive in wire order, and
		/// nothing here sorts them.
		/// </summary>
		[ProtoMember(3, Name=@"reward_list", DataFormat = DataFormat.Default)]
		public List<SoloRankRewardInfo> reward_list { get { return _reward_list; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Empty push. Receiving it is the whole message.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SOSCancelPush")]
	public class SOSCancelPush : IExtensible
	{
		public SOSCancelPush() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Required player id, so it is sent even when the id is 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SOSPush")]
	public class SOSPush : IExtensible
	{
		public SOSPush() {}
		private int _playerId;
		[ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = DataFormat.TwosComplement)]
		public int playerId { get { return _playerId; } set { _playerId = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Empty request with the standard status-only reply in SosResponse.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SosRequest")]
	public class SosRequest : IExtensible
	{
		public SosRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"SosResponse")]
	public class SosResponse : IExtensible
	{
		public SosResponse() {}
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
	/// Both positions are optional with default 0, so position 0 is never transmitted. A receiver
	/// reading a missing field gets 0 and cannot tell it apart from an explicit 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"StarArrayEmbattleRequest")]
	public class StarArrayEmbattleRequest : IExtensible
	{
		public StarArrayEmbattleRequest() {}
		private int _petPos;
		[ProtoMember(1, IsRequired = false, Name=@"petPos", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int petPos { get { return _petPos; } set { _petPos = value; } }
		private int _arrayPos;
		[ProtoMember(2, IsRequired = false, Name=@"arrayPos", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int arrayPos { get { return _arrayPos; } set { _arrayPos = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Status code is optional here too, so a 0 code is not written.
	/// </summary>
	[Serializable, ProtoContract(Name=@"StarArrayEmbattleResponse")]
	public class StarArrayEmbattleResponse : IExtensible
	{
		public StarArrayEmbattleResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = false, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Empty request. It carries no pet or slot fields, unlike StarArrayEmbattleRequest.
	/// </summary>
	[Serializable, ProtoContract(Name=@"StarArrayOneKeyEmbattleRequest")]
	public class StarArrayOneKeyEmbattleRequest : IExtensible
	{
		public StarArrayOneKeyEmbattleRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"StarArrayOneKeyEmbattleResponse")]
	public class StarArrayOneKeyEmbattleResponse : IExtensible
	{
		public StarArrayOneKeyEmbattleResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = false, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Empty request with no positions, unlike StarArrayOutBattleRequest.
	/// </summary>
	[Serializable, ProtoContract(Name=@"StarArrayOneKeyOutBattleRequest")]
	public class StarArrayOneKeyOutBattleRequest : IExtensible
	{
		public StarArrayOneKeyOutBattleRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Same optional status layout as the other star-array responses.
	/// </summary>
	[Serializable, ProtoContract(Name=@"StarArrayOneKeyOutBattleResponse")]
	public class StarArrayOneKeyOutBattleResponse : IExtensible
	{
		public StarArrayOneKeyOutBattleResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = false, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Carries arrayPos at tag 1, whereas StarArrayEmbattleRequest has it at tag 2 after petPos. A
	/// slot value of 0 is omitted, the same as in that request.
	/// </summary>
	[Serializable, ProtoContract(Name=@"StarArrayOutBattleRequest")]
	public class StarArrayOutBattleRequest : IExtensible
	{
		public StarArrayOutBattleRequest() {}
		private int _arrayPos;
		[ProtoMember(1, IsRequired = false, Name=@"arrayPos", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int arrayPos { get { return _arrayPos; } set { _arrayPos = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
