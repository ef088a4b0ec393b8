/*
 * Declares protobuf-net data contracts in pomelo.area for request, response and push messages.
 * Each class maps its public properties to numbered protobuf fields through ProtoMember
 * attributes, so the tag numbers, not declaration order or property names, decide what a peer can
 * read. Response types share a leading pair of fields, an int s2c_code at tag 1 and a string
 * s2c_msg at tag 2, followed by any payload. Types such as PrizeList, Player, PvP,
 * mokuMemFightInfo, ItemDetailInfoNew and VSHead travel as embedded length-delimited messages.
 * Every class also keeps an IExtension holder, so fields with tags it does not declare survive a
 * read followed by a write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace pomelo.area
{
	/// <summary>
	/// In StarArrayOutBattleResponse, s2c_code is optional with DefaultValue(0), unlike the
	/// required s2c_code in most responses below. A code of 0 is therefore left off the wire, and a
	/// reader that finds no tag 1 falls back to 0, so "sent as 0" and "not sent" look the same.
	/// </summary>
	[Serializable, ProtoContract(Name=@"StarArrayOutBattleResponse")]
	public class StarArrayOutBattleResponse : IExtensible
	{
		/// <summary>
		/// The parameterless constructor lets the serializer create an instance before it fills
		/// fields; field initializers run at that point, so an incoming message without s2c_msg
		/// still reads back as "" rather than null.
		/// </summary>
		public StarArrayOutBattleResponse() {}
		private int _s2c_code;
		/// <summary>
		/// TwosComplement writes the int as a plain varint after the key byte (1 &lt;&lt; 3) | 0 =
		/// 0x08, so a code of 5 takes the two bytes 08 05. A negative code is sign-extended to 64
		/// bits and costs ten bytes after the key.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		/// <summary>
		/// DefaultValue("") combined with the "" initializer means an empty message is skipped on
		/// write and comes back as "" on read; the property only becomes null if a caller assigns
		/// null.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		/// <summary>
		/// Starts null and is only allocated when the serializer or a caller asks for it with
		/// createIfMissing set to true.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// Implemented explicitly, so it is reached only through an IExtensible reference.
		/// Extensible.GetExtensionObject returns the existing holder, or creates one when
		/// createIfMissing is true; the serializer parks fields with unknown tags there and writes
		/// them back out later.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Carries one optional int, arrayPos, at tag 1. Because its default is 0, a request for
	/// position 0 produces an empty payload, and the receiver reads 0 either way.
	/// </summary>
	[Serializable, ProtoContract(Name=@"StarArrayUnlockRequest")]
	public class StarArrayUnlockRequest : IExtensible
	{
		public StarArrayUnlockRequest() {}
		private int _arrayPos;
		[ProtoMember(1, IsRequired = false, Name=@"arrayPos", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int arrayPos { get { return _arrayPos; } set { _arrayPos = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Adds an optional int result at tag 3 after the shared code and message fields. A result of 0
	/// is not serialized, so a reader cannot tell a zero result apart from an absent one.
	/// </summary>
	[Serializable, ProtoContract(Name=@"StarArrayUnlockResponse")]
	public class StarArrayUnlockResponse : IExtensible
	{
		public StarArrayUnlockResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = false, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private int _result;
		[ProtoMember(3, IsRequired = false, Name=@"result", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int result { get { return _result; } set { _result = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// All three fields are IsRequired, so they are written even when event_type or event_param is
	/// 0. star_desc has no initializer and stays null on a new instance until it is set or read.
	/// </summary>
	[Serializable, ProtoContract(Name=@"StarDataDesc")]
	public class StarDataDesc : IExtensible
	{
		public StarDataDesc() {}
		private string _star_desc;
		/// <summary>
		/// Being required, star_desc is emitted on every write and carries no DefaultValue
		/// fallback; callers should assign it before serializing.
		/// </summary>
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
	/// Pairs a required description string with a required int is_finish. The int is written even
	/// when it is 0, so the flag is always present on the wire.
	/// </summary>
	[Serializable, ProtoContract(Name=@"StarDesc")]
	public class StarDesc : IExtensible
	{
		public StarDesc() {}
		private string _star_desc;
		[ProtoMember(1, IsRequired = true, Name=@"star_desc", DataFormat = DataFormat.Default)]
		public string star_desc { get { return _star_desc; } set { _star_desc = value; } }
		private int _is_finish;
		[ProtoMember(2, IsRequired = true, Name=@"is_finish", DataFormat = DataFormat.TwosComplement)]
		public int is_finish { get { return _is_finish; } set { _is_finish = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Only id is required. The optional name, group, qualifying and state fields are dropped when
	/// they hold "" or 0, and items is an embedded PrizeList.
	/// </summary>
	[Serializable, ProtoContract(Name=@"StarReward")]
	public class StarReward : IExtensible
	{
		public StarReward() {}
		private int _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id { get { return _id; } set { _id = value; } }
		private string _name = "";
		[ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default), DefaultValue("")]
		public string name { get { return _name; } set { _name = value; } }
		private int _group;
		[ProtoMember(3, IsRequired = false, Name=@"group", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int group { get { return _group; } set { _group = value; } }
		private int _qualifying;
		[ProtoMember(4, IsRequired = false, Name=@"qualifying", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int qualifying { get { return _qualifying; } set { _qualifying = value; } }
		/// <summary>
		/// Starts null and stays null when tag 5 is absent; a null reference is simply not written,
		/// so code reading items must allow for null.
		/// </summary>
		private pomelo.item.PrizeList _items;
		[ProtoMember(5, IsRequired = false, Name=@"items", DataFormat = DataFormat.Default)]
		public pomelo.item.PrizeList items { get { return _items; } set { _items = value; } }
		private int _state;
		[ProtoMember(6, IsRequired = false, Name=@"state", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int state { get { return _state; } set { _state = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Its only field is declared with tag 3, and tags 1 and 2 are unused. A sender must put time
	/// under key (3 &lt;&lt; 3) | 0 = 0x18; anything arriving under tags 1 or 2 goes into the
	/// extension holder instead of time.
	/// </summary>
	[Serializable, ProtoContract(Name=@"StartGuildBattlePush")]
	public class StartGuildBattlePush : IExtensible
	{
		public StartGuildBattlePush() {}
		private int _time;
		[ProtoMember(3, IsRequired = false, Name=@"time", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int time { get { return _time; } set { _time = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Both id and is_single are required ints, so they are serialized even when 0. is_single is
	/// carried as an int varint, not a bool.
	/// </summary>
	[Serializable, ProtoContract(Name=@"startMokuDungeonRequest")]
	public class startMokuDungeonRequest : IExtensible
	{
		public startMokuDungeonRequest() {}
		private int _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id { get { return _id; } set { _id = value; } }
		private int _is_single;
		[ProtoMember(2, IsRequired = true, Name=@"is_single", DataFormat = DataFormat.TwosComplement)]
		public int is_single { get { return _is_single; } set { _is_single = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Here s2c_code is required, so a code of 0 is still written explicitly, unlike the optional
	/// code in StarArrayOutBattleResponse.
	/// </summary>
	[Serializable, ProtoContract(Name=@"startMokuDungeonResponse")]
	public class startMokuDungeonResponse : IExtensible
	{
		public startMokuDungeonResponse() {}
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
	/// Declares no fields; it serializes to an empty payload, and its only state is the extension
	/// holder.
	/// </summary>
	[Serializable, ProtoContract(Name=@"StartPush")]
	public class StartPush : IExtensible
	{
		public StartPush() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Declares no fields either, so writing it yields zero bytes unless unknown fields were kept
	/// from an earlier read.
	/// </summary>
	[Serializable, ProtoContract(Name=@"StartRequest")]
	public class StartRequest : IExtensible
	{
		public StartRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Holds only the shared pair: a required code at tag 1 and an optional message at tag 2.
	/// </summary>
	[Serializable, ProtoContract(Name=@"StartResponse")]
	public class StartResponse : IExtensible
	{
		public StartResponse() {}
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
	/// uid is an optional string at tag 1 with a "" default; an empty uid is not sent, and the
	/// receiver reads "".
	/// </summary>
	[Serializable, ProtoContract(Name=@"StartUseItemRequest")]
	public class StartUseItemRequest : IExtensible
	{
		public StartUseItemRequest() {}
		private string _uid = "";
		[ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = DataFormat.Default), DefaultValue("")]
		public string uid { get { return _uid; } set { _uid = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Holds only the shared required code and optional message.
	/// </summary>
	[Serializable, ProtoContract(Name=@"StartUseItemResponse")]
	public class StartUseItemResponse : IExtensible
	{
		public StartUseItemResponse() {}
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
	/// type and step are both required ints at tags 1 and 2, written even when 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"stepAwardInfoRequest")]
	public class stepAwardInfoRequest : IExtensible
	{
		public stepAwardInfoRequest() {}
		private int _type;
		[ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		public int type { get { return _type; } set { _type = value; } }
		private int _step;
		[ProtoMember(2, IsRequired = true, Name=@"step", DataFormat = DataFormat.TwosComplement)]
		public int step { get { return _step; } set { _step = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Mixes optional and required fields after the shared pair. boss_icon starts as "" and is
	/// skipped when empty, while boss_desc is required and has no initializer. items is an embedded
	/// PrizeList, and strength is an optional int.
	/// </summary>
	[Serializable, ProtoContract(Name=@"stepAwardInfoResponse")]
	public class stepAwardInfoResponse : IExtensible
	{
		public stepAwardInfoResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private string _boss_icon = "";
		[ProtoMember(3, IsRequired = false, Name=@"boss_icon", DataFormat = DataFormat.Default), DefaultValue("")]
		public string boss_icon { get { return _boss_icon; } set { _boss_icon = value; } }
		/// <summary>
		/// Unlike boss_icon, boss_desc starts null because it has no initializer; it is required,
		/// so it should be set before the response is written.
		/// </summary>
		private string _boss_desc;
		[ProtoMember(4, IsRequired = true, Name=@"boss_desc", DataFormat = DataFormat.Default)]
		public string boss_desc { get { return _boss_desc; } set { _boss_desc = value; } }
		private pomelo.item.PrizeList _items;
		[ProtoMember(5, IsRequired = false, Name=@"items", DataFormat = DataFormat.Default)]
		public pomelo.item.PrizeList items { get { return _items; } set { _items = value; } }
		/// <summary>
		/// An optional strength of 0 is left out, and readers see 0 whether it was sent or not.
		/// </summary>
		private int _strength;
		[ProtoMember(6, IsRequired = false, Name=@"strength", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int strength { get { return _strength; } set { _strength = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Has the same shape as StartUseItemRequest and UseItemRequest: one optional uid string at tag
	/// 1, with "" treated as absent.
	/// </summary>
	[Serializable, ProtoContract(Name=@"StopUseItemRequest")]
	public class StopUseItemRequest : IExtensible
	{
		public StopUseItemRequest() {}
		private string _uid = "";
		[ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = DataFormat.Default), DefaultValue("")]
		public string uid { get { return _uid; } set { _uid = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Holds only the shared required code and optional message.
	/// </summary>
	[Serializable, ProtoContract(Name=@"StopUseItemResponse")]
	public class StopUseItemResponse : IExtensible
	{
		public StopUseItemResponse() {}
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
	/// rewardIndex and item are both required. item is a string with no initializer, so it is null
	/// until assigned.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SubmitTaskItemRequest")]
	public class SubmitTaskItemRequest : IExtensible
	{
		public SubmitTaskItemRequest() {}
		private int _rewardIndex;
		[ProtoMember(1, IsRequired = true, Name=@"rewardIndex", DataFormat = DataFormat.TwosComplement)]
		public int rewardIndex { get { return _rewardIndex; } set { _rewardIndex = value; } }
		private string _item;
		[ProtoMember(2, IsRequired = true, Name=@"item", DataFormat = DataFormat.Default)]
		public string item { get { return _item; } set { _item = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Holds only the shared required code and optional message.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SubmitTaskItemResponse")]
	public class SubmitTaskItemResponse : IExtensible
	{
		public SubmitTaskItemResponse() {}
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
	/// After the shared pair, it carries a repeated field of embedded mokuMemFightInfo messages at
	/// tag 3.
	/// </summary>
	[Serializable, ProtoContract(Name=@"syncMokuMemInfoResponse")]
	public class syncMokuMemInfoResponse : IExtensible
	{
		public syncMokuMemInfoResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		/// <summary>
		/// The list is created with the object and exposed without a setter, so callers add to it
		/// instead of replacing it. Each element is written as its own tag-3 entry with key (3
		/// &lt;&lt; 3) | 2 = 0x1A, and an empty list writes nothing. When data is merged into an
		/// existing instance, the decoded elements are appended after any entries already present.
		/// </summary>
		private readonly List<mokuMemFightInfo> _mems_info = new List<mokuMemFightInfo>();
		[ProtoMember(3, Name=@"mems_info", DataFormat = DataFormat.Default)]
		public List<mokuMemFightInfo> mems_info { get { return _mems_info; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Declares no fields and serializes to an empty payload.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SyncMokuMemRequest")]
	public class SyncMokuMemRequest : IExtensible
	{
		public SyncMokuMemRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Declares no fields; sending it produces zero payload bytes.
	/// </summary>
	[Serializable, ProtoContract(Name=@"TeamDetailRequest")]
	public class TeamDetailRequest : IExtensible
	{
		public TeamDetailRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// After the shared pair, it carries four optional ints (medal, win_medal, fail_medal, used)
	/// that are dropped when 0. It also carries two embedded messages, pvp and items, which stay
	/// null when absent.
	/// </summary>
	[Serializable, ProtoContract(Name=@"TeamDetailResponse")]
	public class TeamDetailResponse : IExtensible
	{
		public TeamDetailResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private int _medal;
		[ProtoMember(3, IsRequired = false, Name=@"medal", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int medal { get { return _medal; } set { _medal = value; } }
		private int _win_medal;
		[ProtoMember(4, IsRequired = false, Name=@"win_medal", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int win_medal { get { return _win_medal; } set { _win_medal = value; } }
		private int _fail_medal;
		[ProtoMember(5, IsRequired = false, Name=@"fail_medal", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int fail_medal { get { return _fail_medal; } set { _fail_medal = value; } }
		/// <summary>
		/// PvP is written as an embedded message at tag 6 with key (6 &lt;&lt; 3) | 2 = 0x32; when
		/// it is null, nothing is written, and on read it stays null if tag 6 never arrives.
		/// </summary>
		private PvP _pvp;
		[ProtoMember(6, IsRequired = false, Name=@"pvp", DataFormat = DataFormat.Default)]
		public PvP pvp { get { return _pvp; } set { _pvp = value; } }
		private int _used;
		[ProtoMember(7, IsRequired = false, Name=@"used", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int used { get { return _used; } set { _used = value; } }
		private pomelo.item.PrizeList _items;
		[ProtoMember(8, IsRequired = false, Name=@"items", DataFormat = DataFormat.Default)]
		public pomelo.item.PrizeList items { get { return _items; } set { _items = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// add_ap and add_money are required ints at tags 1 and 2, the repeated s2c_awardinfo list sits
	/// at tag 3, and the optional add_exp is at tag 4. Only add_exp falls back to 0 when missing.
	/// </summary>
	[Serializable, ProtoContract(Name=@"teamDungeonStepAwardPush")]
	public class teamDungeonStepAwardPush : IExtensible
	{
		public teamDungeonStepAwardPush() {}
		private int _add_ap;
		[ProtoMember(1, IsRequired = true, Name=@"add_ap", DataFormat = DataFormat.TwosComplement)]
		public int add_ap { get { return _add_ap; } set { _add_ap = value; } }
		private int _add_money;
		[ProtoMember(2, IsRequired = true, Name=@"add_money", DataFormat = DataFormat.TwosComplement)]
		public int add_money { get { return _add_money; } set { _add_money = value; } }
		/// <summary>
		/// Readonly and getter-only, like the other repeated fields here. Each ItemDetailInfoNew is
		/// serialized as its own tag-3 element, and merging appends rather than clearing.
		/// </summary>
		private readonly List<pomelo.item.ItemDetailInfoNew> _s2c_awardinfo = new List<pomelo.item.ItemDetailInfoNew>();
		[ProtoMember(3, Name=@"s2c_awardinfo", DataFormat = DataFormat.Default)]
		public List<pomelo.item.ItemDetailInfoNew> s2c_awardinfo { get { return _s2c_awardinfo; } }
		private int _add_exp;
		[ProtoMember(4, IsRequired = false, Name=@"add_exp", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int add_exp { get { return _add_exp; } set { _add_exp = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// weapon_type and head are required and always written. live and rid are optional ints, and
	/// name is an optional string with a "" default, so all three are dropped when they hold their
	/// defaults.
	/// </summary>
	[Serializable, ProtoContract(Name=@"TeamHead")]
	public class TeamHead : IExtensible
	{
		public TeamHead() {}
		private int _weapon_type;
		[ProtoMember(1, IsRequired = true, Name=@"weapon_type", DataFormat = DataFormat.TwosComplement)]
		public int weapon_type { get { return _weapon_type; } set { _weapon_type = value; } }
		private int _head;
		[ProtoMember(2, IsRequired = true, Name=@"head", DataFormat = DataFormat.TwosComplement)]
		public int head { get { return _head; } set { _head = value; } }
		private int _live;
		[ProtoMember(3, IsRequired = false, Name=@"live", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int live { get { return _live; } set { _live = value; } }
		private int _rid;
		[ProtoMember(4, IsRequired = false, Name=@"rid", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int rid { get { return _rid; } set { _rid = value; } }
		private string _name = "";
		[ProtoMember(5, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default), DefaultValue("")]
		public string name { get { return _name; } set { _name = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Adds an embedded PrizeList at tag 3, which is null when absent, and an optional int reward
	/// at tag 4, which is skipped when 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"tempPackageDataResponse")]
	public class tempPackageDataResponse : IExtensible
	{
		public tempPackageDataResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private pomelo.item.PrizeList _s2c_get_awardinfo;
		[ProtoMember(3, IsRequired = false, Name=@"s2c_get_awardinfo", DataFormat = DataFormat.Default)]
		public pomelo.item.PrizeList s2c_get_awardinfo { get { return _s2c_get_awardinfo; } set { _s2c_get_awardinfo = value; } }
		private int _reward;
		[ProtoMember(4, IsRequired = false, Name=@"reward", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int reward { get { return _reward; } set { _reward = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// sceneId is required, so a scene id of 0 is still sent.
	/// </summary>
	[Serializable, ProtoContract(Name=@"TransmitRequest")]
	public class TransmitRequest : IExtensible
	{
		public TransmitRequest() {}
		private int _sceneId;
		[ProtoMember(1, IsRequired = true, Name=@"sceneId", DataFormat = DataFormat.TwosComplement)]
		public int sceneId { get { return _sceneId; } set { _sceneId = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Here sceneId is optional, unlike in TransmitRequest, so a 0 scene id in the response is
	/// omitted and reads back as 0. transmit is likewise omitted when 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"TransmitResponse")]
	public class TransmitResponse : IExtensible
	{
		public TransmitResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private int _sceneId;
		[ProtoMember(3, IsRequired = false, Name=@"sceneId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int sceneId { get { return _sceneId; } set { _sceneId = value; } }
		private int _transmit;
		[ProtoMember(4, IsRequired = false, Name=@"transmit", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int transmit { get { return _transmit; } set { _transmit = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// playerId and try_type are both required ints, written even when 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"TryRequest")]
	public class TryRequest : IExtensible
	{
		public TryRequest() {}
		private int _playerId;
		[ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = DataFormat.TwosComplement)]
		public int playerId { get { return _playerId; } set { _playerId = value; } }
		private int _try_type;
		[ProtoMember(2, IsRequired = true, Name=@"try_type", DataFormat = DataFormat.TwosComplement)]
		public int try_type { get { return _try_type; } set { _try_type = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Holds only the shared required code and optional message.
	/// </summary>
	[Serializable, ProtoContract(Name=@"TryResponse")]
	public class TryResponse : IExtensible
	{
		public TryResponse() {}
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
	/// weixin, city and mood are optional strings, each defaulting to "". Sending an empty value
	/// for any of them is indistinguishable on the wire from leaving it out, and a reader sees ""
	/// in both cases.
	/// </summary>
	[Serializable, ProtoContract(Name=@"UpdateCardInfoRequest")]
	public class UpdateCardInfoRequest : IExtensible
	{
		public UpdateCardInfoRequest() {}
		private string _weixin = "";
		[ProtoMember(1, IsRequired = false, Name=@"weixin", DataFormat = DataFormat.Default), DefaultValue("")]
		public string weixin { get { return _weixin; } set { _weixin = value; } }
		private string _city = "";
		[ProtoMember(2, IsRequired = false, Name=@"city", DataFormat = DataFormat.Default), DefaultValue("")]
		public string city { get { return _city; } set { _city = value; } }
		private string _mood = "";
		[ProtoMember(3, IsRequired = false, Name=@"mood", DataFormat = DataFormat.Default), DefaultValue("")]
		public string mood { get { return _mood; } set { _mood = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Holds only the shared required code and optional message.
	/// </summary>
	[Serializable, ProtoContract(Name=@"UpdateCardInfoResponse")]
	public class UpdateCardInfoResponse : IExtensible
	{
		public UpdateCardInfoResponse() {}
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
	/// s2c_player is an embedded Player at tag 1 that stays null when not sent. update is an
	/// optional int at tag 2 that is skipped when 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"UpdatePropertiesPush")]
	public class UpdatePropertiesPush : IExtensible
	{
		public UpdatePropertiesPush() {}
		private pomelo.player.Player _s2c_player;
		[ProtoMember(1, IsRequired = false, Name=@"s2c_player", DataFormat = DataFormat.Default)]
		public pomelo.player.Player s2c_player { get { return _s2c_player; } set { _s2c_player = value; } }
		private int _update;
		[ProtoMember(2, IsRequired = false, Name=@"update", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int update { get { return _update; } set { _update = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// All three fields are optional: type and index are ints and url is a string. Sending type 0,
	/// index 0 and an empty url produces an empty payload.
	/// </summary>
	[Serializable, ProtoContract(Name=@"UploadPhotoRequest")]
	public class UploadPhotoRequest : IExtensible
	{
		public UploadPhotoRequest() {}
		private int _type;
		[ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int type { get { return _type; } set { _type = value; } }
		private int _index;
		[ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int index { get { return _index; } set { _index = value; } }
		private string _url = "";
		[ProtoMember(3, IsRequired = false, Name=@"url", DataFormat = DataFormat.Default), DefaultValue("")]
		public string url { get { return _url; } set { _url = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Holds only the shared required code and optional message.
	/// </summary>
	[Serializable, ProtoContract(Name=@"UploadPhotoResponse")]
	public class UploadPhotoResponse : IExtensible
	{
		public UploadPhotoResponse() {}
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
	/// Carries one optional uid string at tag 1, which is omitted when empty.
	/// </summary>
	[Serializable, ProtoContract(Name=@"UseItemRequest")]
	public class UseItemRequest : IExtensible
	{
		public UseItemRequest() {}
		private string _uid = "";
		[ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = DataFormat.Default), DefaultValue("")]
		public string uid { get { return _uid; } set { _uid = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Adds an optional int is_fight at tag 3, which is dropped when 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"UseItemResponse")]
	public class UseItemResponse : IExtensible
	{
		public UseItemResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private int _is_fight;
		[ProtoMember(3, IsRequired = false, Name=@"is_fight", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int is_fight { get { return _is_fight; } set { _is_fight = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// pet_pos and count are both optional ints with default 0. A count of 0 sends nothing for tag
	/// 2, so the receiver cannot tell it apart from an omitted count.
	/// </summary>
	[Serializable, ProtoContract(Name=@"UsePetAptitudeItemRequest")]
	public class UsePetAptitudeItemRequest : IExtensible
	{
		public UsePetAptitudeItemRequest() {}
		private int _pet_pos;
		[ProtoMember(1, IsRequired = false, Name=@"pet_pos", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int pet_pos { get { return _pet_pos; } set { _pet_pos = value; } }
		private int _count;
		[ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int count { get { return _count; } set { _count = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Holds only the shared required code and optional message.
	/// </summary>
	[Serializable, ProtoContract(Name=@"UsePetAptitudeItemResponse")]
	public class UsePetAptitudeItemResponse : IExtensible
	{
		public UsePetAptitudeItemResponse() {}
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
	/// Same field layout as UsePetAptitudeItemRequest: an optional pet_pos at tag 1 and an optional
	/// count at tag 2, both dropped when 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"UsePetGrowthItemRequest")]
	public class UsePetGrowthItemRequest : IExtensible
	{
		public UsePetGrowthItemRequest() {}
		private int _pet_pos;
		[ProtoMember(1, IsRequired = false, Name=@"pet_pos", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int pet_pos { get { return _pet_pos; } set { _pet_pos = value; } }
		private int _count;
		[ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int count { get { return _count; } set { _count = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Holds only the shared required code and optional message.
	/// </summary>
	[Serializable, ProtoContract(Name=@"UsePetGrowthItemResponse")]
	public class UsePetGrowthItemResponse : IExtensible
	{
		public UsePetGrowthItemResponse() {}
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
	/// Its single optional int, s2c_state, is left off when 0, so a push carrying state 0
	/// serializes to an empty payload.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ValuePackagePush")]
	public class ValuePackagePush : IExtensible
	{
		public ValuePackagePush() {}
		private int _s2c_state;
		[ProtoMember(1, IsRequired = false, Name=@"s2c_state", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int s2c_state { get { return _s2c_state; } set { _s2c_state = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// playerId is required at tag 1, so it is written even when 0, using key 0x08 followed by the
	/// varint.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ViewRequest")]
	public class ViewRequest : IExtensible
	{
		public ViewRequest() {}
		private int _playerId;
		[ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = DataFormat.TwosComplement)]
		public int playerId { get { return _playerId; } set { _playerId = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Unlike TeamHead, all three fields are required, including name. name has no initializer and
	/// is null on a fresh instance until set.
	/// </summary>
	[Serializable, ProtoContract(Name=@"VSHead")]
	public class VSHead : IExtensible
	{
		public VSHead() {}
		private int _weapon_type;
		[ProtoMember(1, IsRequired = true, Name=@"weapon_type", DataFormat = DataFormat.TwosComplement)]
		public int weapon_type { get { return _weapon_type; } set { _weapon_type = value; } }
		private int _head;
		[ProtoMember(2, IsRequired = true, Name=@"head", DataFormat = DataFormat.TwosComplement)]
		public int head { get { return _head; } set { _head = value; } }
		private string _name;
		[ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
		public string name { get { return _name; } set { _name = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// red and blue are repeated VSHead lists at tags 2 and 3, and ext is an optional int at tag 4.
	/// Tag 1 is not declared, so anything received under it is kept in the extension holder.
	/// </summary>
	[Serializable, ProtoContract(Name=@"VSPush")]
	public class VSPush : IExtensible
	{
		public VSPush() {}
		/// <summary>
		/// Both lists are readonly and getter-only. Each VSHead goes out as a separate tag-2 or
		/// tag-3 element, empty lists write nothing, and merging appends to what the lists already
		/// hold.
		/// </summary>
		private readonly List<VSHead> _red = new List<VSHead>();
		[ProtoMember(2, Name=@"red", DataFormat = DataFormat.Default)]
		public List<VSHead> red { get { return _red; } }
		private readonly List<VSHead> _blue = new List<VSHead>();
		[ProtoMember(3, Name=@"blue", DataFormat = DataFormat.Default)]
		public List<VSHead> blue { get { return _blue; } }
		/// <summary>
		/// ext is skipped when 0, and a reader that sees no tag 4 leaves it at 0.
		/// </summary>
		private int _ext;
		[ProtoMember(4, IsRequired = false, Name=@"ext", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int ext { get { return _ext; } set { _ext = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
