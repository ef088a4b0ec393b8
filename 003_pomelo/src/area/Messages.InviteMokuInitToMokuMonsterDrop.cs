/*
 * Declares the protobuf-net message classes in pomelo.area that carry the invite, kick, dungeon,
 * match-board and match-result data exchanged with the other side. Each class is a passive holder:
 * a private backing field per value, a property tagged with a ProtoMember number and encoding, and
 * nothing else. protobuf-net reads those attributes to turn an instance into bytes and back, so
 * the field numbers and formats, not the property names, decide what matches the peer. Several
 * classes exist only to be nested inside others, as list elements or single members, such as
 * inviteMokuMemData inside inviteMokuInitResponse and MobaFinishPlayerInfo inside
 * MobaFinishCampInfo inside MobaFinishPush. No class keeps logic or shared state, and every one
 * holds an extension object so that fields it does not declare are kept across a read and
 * re-write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace pomelo.area
{
	/// <summary>
	/// Serializable opens the type to the runtime's own serializers as well, while ProtoContract
	/// marks it for protobuf-net; the Name given here is the message name protobuf-net uses for
	/// contract and schema purposes, and in this file it is always the class name spelled exactly
	/// as the class is.
	/// </summary>
	[Serializable, ProtoContract(Name=@"inviteMokuInitResponse")]
	public class inviteMokuInitResponse : IExtensible
	{
		/// <summary>
		/// protobuf-net builds instances through this parameterless constructor while reading, so
		/// the field initializers below run first and become the values of any field the incoming
		/// bytes leave out.
		/// </summary>
		public inviteMokuInitResponse() {}
		/// <summary>
		/// Backing field for s2c_code; because the field is required, the reader and writer both go
		/// through the property, so changing the property body changes what goes on the wire.
		/// </summary>
		private int _s2c_code;
		/// <summary>
		/// IsRequired = true makes protobuf-net write this field even when it is zero, so a code of
		/// 0 still costs two bytes: tag 0x08 (field 1 shifted left three, wire type 0) then 0x00.
		/// TwosComplement is a plain varint, so a negative code such as -1 takes ten bytes.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		/// <summary>
		/// Starts as "" so that a message read without field 2 exposes an empty string rather than
		/// null.
		/// </summary>
		private string _s2c_msg = "";
		/// <summary>
		/// With IsRequired = false and DefaultValue(""), protobuf-net skips the field when it
		/// equals "", so an empty message costs nothing; a message "ok" is written as tag 0x12
		/// (field 2, length-delimited), length 0x02, then the two bytes.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		/// <summary>
		/// The list is readonly and has no setter, so protobuf-net fills it by adding decoded
		/// elements to this same instance; reading into an object that already has members appends
		/// to them instead of replacing them.
		/// </summary>
		private readonly List<inviteMokuMemData> _mem_data = new List<inviteMokuMemData>();
		/// <summary>
		/// No IsRequired here: a repeated field has no default to compare, so each element is
		/// written as its own length-delimited field 3 (tag 0x1A) and an empty list writes nothing
		/// and reads back as empty, never null.
		/// </summary>
		[ProtoMember(3, Name=@"mem_data", DataFormat = DataFormat.Default)]
		public List<inviteMokuMemData> mem_data { get { return _mem_data; } }
		/// <summary>
		/// Holds wire fields whose numbers this class does not declare; it stays null until
		/// protobuf-net first needs somewhere to keep such data.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// Extensible.GetExtensionObject creates the store only when createIfMissing is true and
		/// otherwise may return null; protobuf-net calls it to save unknown fields while reading
		/// and to write them back out, and the explicit interface form keeps it off the public
		/// members.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Carries two required values, both written on every send regardless of content.
	/// </summary>
	[Serializable, ProtoContract(Name=@"inviteMokuJoinPush")]
	public class inviteMokuJoinPush : IExtensible
	{
		public inviteMokuJoinPush() {}
		/// <summary>
		/// Required int, so leader_id 0 is still written as 0x08 0x00 instead of being dropped.
		/// </summary>
		private int _leader_id;
		[ProtoMember(1, IsRequired = true, Name=@"leader_id", DataFormat = DataFormat.TwosComplement)]
		public int leader_id { get { return _leader_id; } set { _leader_id = value; } }
		/// <summary>
		/// Has no initializer, unlike the optional strings in this file, so a freshly constructed
		/// instance reports null here until a value is assigned or read from the wire.
		/// </summary>
		private string _invote_tip;
		/// <summary>
		/// Field 2 as a length-delimited string with tag 0x12; being required, it is meant to
		/// appear on every message of this type.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"invote_tip", DataFormat = DataFormat.Default)]
		public string invote_tip { get { return _invote_tip; } set { _invote_tip = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Sends one required integer and nothing else.
	/// </summary>
	[Serializable, ProtoContract(Name=@"inviteMokuJoinRequest")]
	public class inviteMokuJoinRequest : IExtensible
	{
		public inviteMokuJoinRequest() {}
		private int _id;
		/// <summary>
		/// An id of 150 is written as 0x08 0x96 0x01: the low seven bits 0x16 gain the continuation
		/// bit to make 0x96, and the remaining 1 follows as 0x01.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id { get { return _id; } set { _id = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"inviteMokuJoinResponse")]
	public class inviteMokuJoinResponse : IExtensible
	{
		public inviteMokuJoinResponse() {}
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
	/// Used only as the element type of inviteMokuInitResponse.mem_data, where each element is
	/// framed as its own length-delimited entry.
	/// </summary>
	[Serializable, ProtoContract(Name=@"inviteMokuMemData")]
	public class inviteMokuMemData : IExtensible
	{
		public inviteMokuMemData() {}
		/// <summary>
		/// All five fields of this element are required, so every element carries all of them even
		/// when zero; five zero ints plus their tags make ten bytes per element before framing.
		/// </summary>
		private int _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id { get { return _id; } set { _id = value; } }
		/// <summary>
		/// Like the other required strings here, name starts null, so code building an element must
		/// assign it before expecting text.
		/// </summary>
		private string _name;
		[ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
		public string name { get { return _name; } set { _name = value; } }
		private int _level;
		[ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
		public int level { get { return _level; } set { _level = value; } }
		private int _strength;
		[ProtoMember(4, IsRequired = true, Name=@"strength", DataFormat = DataFormat.TwosComplement)]
		public int strength { get { return _strength; } set { _strength = value; } }
		/// <summary>
		/// state is an int with no further meaning expressed in this class; the class applies no
		/// range check, and any int value, negative ones included, is written as is.
		/// </summary>
		private int _state;
		[ProtoMember(5, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
		public int state { get { return _state; } set { _state = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Carries one required string and nothing else.
	/// </summary>
	[Serializable, ProtoContract(Name=@"inviteMokuResultPush")]
	public class inviteMokuResultPush : IExtensible
	{
		public inviteMokuResultPush() {}
		/// <summary>
		/// Starts null; a read message sets it from field 1.
		/// </summary>
		private string _tip;
		[ProtoMember(1, IsRequired = true, Name=@"tip", DataFormat = DataFormat.Default)]
		public string tip { get { return _tip; } set { _tip = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Both fields are optional with DefaultValue(0), so protobuf-net leaves out any field that is
	/// zero; an instance with rid 0 and is_agree 0 serializes to zero bytes, and the receiver reads
	/// both as 0 whether or not they were sent.
	/// </summary>
	[Serializable, ProtoContract(Name=@"IsAgreeCloseFriendRequest")]
	public class IsAgreeCloseFriendRequest : IExtensible
	{
		public IsAgreeCloseFriendRequest() {}
		/// <summary>
		/// Because zero is never written, a real rid of 0 and a missing rid look identical after a
		/// round trip.
		/// </summary>
		private int _rid;
		[ProtoMember(1, IsRequired = false, Name=@"rid", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int rid { get { return _rid; } set { _rid = value; } }
		private int _is_agree;
		/// <summary>
		/// is_agree 1 is written as 0x10 0x01 (field 2, varint); is_agree 0 is not written at all.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"is_agree", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int is_agree { get { return _is_agree; } set { _is_agree = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"IsAgreeCloseFriendResponse")]
	public class IsAgreeCloseFriendResponse : IExtensible
	{
		public IsAgreeCloseFriendResponse() {}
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
	/// Both fields follow the optional-with-zero-default rule, so a push whose values are both zero
	/// arrives empty and decodes to zeros.
	/// </summary>
	[Serializable, ProtoContract(Name=@"isPassDungeonPush")]
	public class isPassDungeonPush : IExtensible
	{
		public isPassDungeonPush() {}
		private int _is_pass;
		[ProtoMember(1, IsRequired = false, Name=@"is_pass", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int is_pass { get { return _is_pass; } set { _is_pass = value; } }
		private int _auto_battle;
		/// <summary>
		/// auto_battle 2 would be sent as 0x10 0x02; no value is restricted by this class.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"auto_battle", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int auto_battle { get { return _auto_battle; } set { _auto_battle = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Pairs a position with a nested item message from pomelo.item.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ItemChangeInfo")]
	public class ItemChangeInfo : IExtensible
	{
		public ItemChangeInfo() {}
		/// <summary>
		/// bag_pos 0 is left out on write and restored as 0 on read, so position 0 survives a round
		/// trip even though it is never sent.
		/// </summary>
		private int _bag_pos;
		[ProtoMember(1, IsRequired = false, Name=@"bag_pos", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int bag_pos { get { return _bag_pos; } set { _bag_pos = value; } }
		/// <summary>
		/// A nested message with no initializer; protobuf-net writes nothing for a null reference,
		/// so item_info may read back as null and callers must check before use.
		/// </summary>
		private pomelo.item.ItemDetailInfoNew _item_info;
		/// <summary>
		/// When present, the nested ItemDetailInfoNew is framed as field 2, length-delimited, tag
		/// 0x12, with its own fields inside.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"item_info", DataFormat = DataFormat.Default)]
		public pomelo.item.ItemDetailInfoNew item_info { get { return _item_info; } set { _item_info = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// One required id, written on every send.
	/// </summary>
	[Serializable, ProtoContract(Name=@"kickMokuMemRequest")]
	public class kickMokuMemRequest : IExtensible
	{
		public kickMokuMemRequest() {}
		private int _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id { get { return _id; } set { _id = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Same shape as the other code-and-message replies in this file.
	/// </summary>
	[Serializable, ProtoContract(Name=@"kickMokuMemResponse")]
	public class kickMokuMemResponse : IExtensible
	{
		public kickMokuMemResponse() {}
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
	/// Carries one optional flag-like int with default 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"KickPush")]
	public class KickPush : IExtensible
	{
		public KickPush() {}
		private int _s2c_isFromGm;
		/// <summary>
		/// s2c_isFromGm 0 is not written, so a push whose value is 0 has no body at all; 1 is sent
		/// as 0x08 0x01.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"s2c_isFromGm", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int s2c_isFromGm { get { return _s2c_isFromGm; } set { _s2c_isFromGm = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Declares no fields, so an instance serializes to zero bytes unless its extension object
	/// holds unknown fields; the request is identified by the channel or route it travels on, not
	/// by any content.
	/// </summary>
	[Serializable, ProtoContract(Name=@"KofDetailRequest")]
	public class KofDetailRequest : IExtensible
	{
		public KofDetailRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Opens with the usual code and message, then carries counts and two nested messages, all
	/// optional.
	/// </summary>
	[Serializable, ProtoContract(Name=@"KofDetailResponse")]
	public class KofDetailResponse : IExtensible
	{
		public KofDetailResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		/// <summary>
		/// medal, win_medal, fail_medal and used are optional with default 0, so only the non-zero
		/// ones take space on the wire.
		/// </summary>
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
		/// PvP is resolved in this same namespace; a null value is simply not written and reads
		/// back as null.
		/// </summary>
		private PvP _pvp;
		[ProtoMember(6, IsRequired = false, Name=@"pvp", DataFormat = DataFormat.Default)]
		public PvP pvp { get { return _pvp; } set { _pvp = value; } }
		private int _used;
		[ProtoMember(7, IsRequired = false, Name=@"used", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int used { get { return _used; } set { _used = value; } }
		/// <summary>
		/// PrizeList comes from pomelo.item; it is one nested message here, whereas
		/// mokuDungeonFinishResponse holds a list of them.
		/// </summary>
		private pomelo.item.PrizeList _items;
		[ProtoMember(8, IsRequired = false, Name=@"items", DataFormat = DataFormat.Default)]
		public pomelo.item.PrizeList items { get { return _items; } set { _items = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Holds one nested rank entry and a list of model entries, both optional on the wire.
	/// </summary>
	[Serializable, ProtoContract(Name=@"LastChampion")]
	public class LastChampion : IExtensible
	{
		public LastChampion() {}
		/// <summary>
		/// FlowerRank is written as field 1 only when set; a reader must allow for null.
		/// </summary>
		private FlowerRank _rankInfo;
		[ProtoMember(1, IsRequired = false, Name=@"rankInfo", DataFormat = DataFormat.Default)]
		public FlowerRank rankInfo { get { return _rankInfo; } set { _rankInfo = value; } }
		/// <summary>
		/// Readonly repeated field; each AvatarModelInfo is a separate field-2 entry, and the list
		/// reads back empty when none were sent.
		/// </summary>
		private readonly List<pomelo.item.AvatarModelInfo> _s2c_model_list = new List<pomelo.item.AvatarModelInfo>();
		[ProtoMember(2, Name=@"s2c_model_list", DataFormat = DataFormat.Default)]
		public List<pomelo.item.AvatarModelInfo> s2c_model_list { get { return _s2c_model_list; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// No fields; an instance is zero bytes on the wire.
	/// </summary>
	[Serializable, ProtoContract(Name=@"LeaveMokuDungeonRequest")]
	public class LeaveMokuDungeonRequest : IExtensible
	{
		public LeaveMokuDungeonRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// The contract name here starts in lower case, and protobuf-net uses it exactly as written.
	/// </summary>
	[Serializable, ProtoContract(Name=@"leaveMokuDungeonResponse")]
	public class leaveMokuDungeonResponse : IExtensible
	{
		public leaveMokuDungeonResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"leftReliveNumPush")]
	public class leftReliveNumPush : IExtensible
	{
		public leftReliveNumPush() {}
		/// <summary>
		/// left_num 0 is omitted on write and comes back as 0 on read.
		/// </summary>
		private int _left_num;
		[ProtoMember(1, IsRequired = false, Name=@"left_num", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int left_num { get { return _left_num; } set { _left_num = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// rid is optional with default 0, so a request for rid 0 sends an empty body.
	/// </summary>
	[Serializable, ProtoContract(Name=@"LoadCardInfoRequest")]
	public class LoadCardInfoRequest : IExtensible
	{
		public LoadCardInfoRequest() {}
		private int _rid;
		[ProtoMember(1, IsRequired = false, Name=@"rid", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int rid { get { return _rid; } set { _rid = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"LoadCardInfoResponse")]
	public class LoadCardInfoResponse : IExtensible
	{
		public LoadCardInfoResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		/// <summary>
		/// RelationCard lives in pomelo.relation; a reply without field 3 leaves card null.
		/// </summary>
		private pomelo.relation.RelationCard _card;
		[ProtoMember(3, IsRequired = false, Name=@"card", DataFormat = DataFormat.Default)]
		public pomelo.relation.RelationCard card { get { return _card; } set { _card = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"MatchBoardRequest")]
	public class MatchBoardRequest : IExtensible
	{
		public MatchBoardRequest() {}
		/// <summary>
		/// type 0 is not written; any other value, such as 3, is sent as 0x08 0x03.
		/// </summary>
		private int _type;
		[ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int type { get { return _type; } set { _type = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"MatchBoardResponse")]
	public class MatchBoardResponse : IExtensible
	{
		public MatchBoardResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		/// <summary>
		/// records is a readonly repeated field of BoardRecord, filled by appending during a read.
		/// </summary>
		private readonly List<BoardRecord> _records = new List<BoardRecord>();
		[ProtoMember(3, Name=@"records", DataFormat = DataFormat.Default)]
		public List<BoardRecord> records { get { return _records; } }
		/// <summary>
		/// match_time and battle_time are strings, not numbers, and both start as "", so an absent
		/// field reads back as "" and an empty value is not written.
		/// </summary>
		private string _match_time = "";
		[ProtoMember(4, IsRequired = false, Name=@"match_time", DataFormat = DataFormat.Default), DefaultValue("")]
		public string match_time { get { return _match_time; } set { _match_time = value; } }
		private string _battle_time = "";
		[ProtoMember(5, IsRequired = false, Name=@"battle_time", DataFormat = DataFormat.Default), DefaultValue("")]
		public string battle_time { get { return _battle_time; } set { _battle_time = value; } }
		/// <summary>
		/// enter_time is an int, unlike the two time strings above; 0 is left out of the message.
		/// </summary>
		private int _enter_time;
		[ProtoMember(6, IsRequired = false, Name=@"enter_time", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int enter_time { get { return _enter_time; } set { _enter_time = value; } }
		/// <summary>
		/// enable and week_enable follow the same rule: only non-zero values are written.
		/// </summary>
		private int _enable;
		[ProtoMember(7, IsRequired = false, Name=@"enable", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int enable { get { return _enable; } set { _enable = value; } }
		private int _week_enable;
		[ProtoMember(8, IsRequired = false, Name=@"week_enable", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int week_enable { get { return _week_enable; } set { _week_enable = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"MatchingPush")]
	public class MatchingPush : IExtensible
	{
		public MatchingPush() {}
		private int _curNum;
		/// <summary>
		/// curNum 0 is not written, so a push reporting zero arrives with an empty body and decodes
		/// to 0.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"curNum", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int curNum { get { return _curNum; } set { _curNum = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"MedalPush")]
	public class MedalPush : IExtensible
	{
		public MedalPush() {}
		/// <summary>
		/// medal is required, so even a value of 0 is sent as 0x08 0x00.
		/// </summary>
		private int _medal;
		[ProtoMember(1, IsRequired = true, Name=@"medal", DataFormat = DataFormat.TwosComplement)]
		public int medal { get { return _medal; } set { _medal = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Empty message; only its arrival and route carry meaning.
	/// </summary>
	[Serializable, ProtoContract(Name=@"MobaCancelMatchRequest")]
	public class MobaCancelMatchRequest : IExtensible
	{
		public MobaCancelMatchRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"MobaCancelMatchResponse")]
	public class MobaCancelMatchResponse : IExtensible
	{
		public MobaCancelMatchResponse() {}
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
	/// Middle layer of the finish report: MobaFinishPush holds a list of these, and each holds a
	/// list of MobaFinishPlayerInfo, so a push with 2 camps of 5 players each decodes into 10
	/// player objects.
	/// </summary>
	[Serializable, ProtoContract(Name=@"MobaFinishCampInfo")]
	public class MobaFinishCampInfo : IExtensible
	{
		public MobaFinishCampInfo() {}
		private int _id;
		[ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int id { get { return _id; } set { _id = value; } }
		private int _score;
		[ProtoMember(2, IsRequired = false, Name=@"score", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int score { get { return _score; } set { _score = value; } }
		/// <summary>
		/// Readonly repeated field; each player is a nested field-3 entry, and a camp with no
		/// players reads back with an empty list.
		/// </summary>
		private readonly List<MobaFinishPlayerInfo> _players = new List<MobaFinishPlayerInfo>();
		[ProtoMember(3, Name=@"players", DataFormat = DataFormat.Default)]
		public List<MobaFinishPlayerInfo> players { get { return _players; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Every field is optional, so a player whose counts are all zero costs only the bytes of its
	/// non-zero fields.
	/// </summary>
	[Serializable, ProtoContract(Name=@"MobaFinishPlayerInfo")]
	public class MobaFinishPlayerInfo : IExtensible
	{
		public MobaFinishPlayerInfo() {}
		private int _rid;
		[ProtoMember(1, IsRequired = false, Name=@"rid", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int rid { get { return _rid; } set { _rid = value; } }
		/// <summary>
		/// name starts as "", so a player sent without a name reads back with "" rather than null.
		/// </summary>
		private string _name = "";
		[ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default), DefaultValue("")]
		public string name { get { return _name; } set { _name = value; } }
		private int _gender;
		[ProtoMember(3, IsRequired = false, Name=@"gender", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int gender { get { return _gender; } set { _gender = value; } }
		private int _weapon_type;
		[ProtoMember(4, IsRequired = false, Name=@"weapon_type", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int weapon_type { get { return _weapon_type; } set { _weapon_type = value; } }
		private int _head;
		[ProtoMember(5, IsRequired = false, Name=@"head", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int head { get { return _head; } set { _head = value; } }
		/// <summary>
		/// kill_count 12 is sent as 0x30 0x0C: field 6 shifted left three is 48, which is 0x30, and
		/// 12 fits in one varint byte.
		/// </summary>
		private int _kill_count;
		[ProtoMember(6, IsRequired = false, Name=@"kill_count", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int kill_count { get { return _kill_count; } set { _kill_count = value; } }
		private int _assist_count;
		[ProtoMember(7, IsRequired = false, Name=@"assist_count", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int assist_count { get { return _assist_count; } set { _assist_count = value; } }
		/// <summary>
		/// die_count 0 is left out, like every zero-default int in this class.
		/// </summary>
		private int _die_count;
		[ProtoMember(8, IsRequired = false, Name=@"die_count", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int die_count { get { return _die_count; } set { _die_count = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Top of the three-level finish report.
	/// </summary>
	[Serializable, ProtoContract(Name=@"MobaFinishPush")]
	public class MobaFinishPush : IExtensible
	{
		public MobaFinishPush() {}
		/// <summary>
		/// camp and win_camp are plain ints with default 0; this class does not compare them, and
		/// camp 0 and win_camp 0 are both omitted on the wire.
		/// </summary>
		private int _camp;
		[ProtoMember(1, IsRequired = false, Name=@"camp", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int camp { get { return _camp; } set { _camp = value; } }
		private int _win_camp;
		[ProtoMember(2, IsRequired = false, Name=@"win_camp", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int win_camp { get { return _win_camp; } set { _win_camp = value; } }
		/// <summary>
		/// Readonly list of camps; each camp carries its own list of players.
		/// </summary>
		private readonly List<MobaFinishCampInfo> _camps = new List<MobaFinishCampInfo>();
		[ProtoMember(3, Name=@"camps", DataFormat = DataFormat.Default)]
		public List<MobaFinishCampInfo> camps { get { return _camps; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Empty message; zero bytes on the wire.
	/// </summary>
	[Serializable, ProtoContract(Name=@"MobaMatchRequest")]
	public class MobaMatchRequest : IExtensible
	{
		public MobaMatchRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"MobaMatchResponse")]
	public class MobaMatchResponse : IExtensible
	{
		public MobaMatchResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"MobaMatchResultPush")]
	public class MobaMatchResultPush : IExtensible
	{
		public MobaMatchResultPush() {}
		/// <summary>
		/// result 0 and msg "" are both omitted, so a push with those values has an empty body and
		/// decodes back to them.
		/// </summary>
		private int _result;
		[ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int result { get { return _result; } set { _result = value; } }
		private string _msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string msg { get { return _msg; } set { _msg = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"MobaPlayerQuitPush")]
	public class MobaPlayerQuitPush : IExtensible
	{
		public MobaPlayerQuitPush() {}
		/// <summary>
		/// rid 0 is not written, so a quit push for rid 0 cannot be told apart from one with no
		/// rid.
		/// </summary>
		private int _rid;
		[ProtoMember(1, IsRequired = false, Name=@"rid", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int rid { get { return _rid; } set { _rid = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Empty message, sent with no body.
	/// </summary>
	[Serializable, ProtoContract(Name=@"MobaPlayerReadyRequest")]
	public class MobaPlayerReadyRequest : IExtensible
	{
		public MobaPlayerReadyRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"MobaPlayerReadyResponse")]
	public class MobaPlayerReadyResponse : IExtensible
	{
		public MobaPlayerReadyResponse() {}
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
	/// Declares no fields; the push conveys nothing beyond its own arrival.
	/// </summary>
	[Serializable, ProtoContract(Name=@"MobaStartMatchPush")]
	public class MobaStartMatchPush : IExtensible
	{
		public MobaStartMatchPush() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"MobaStopMatchPush")]
	public class MobaStopMatchPush : IExtensible
	{
		public MobaStopMatchPush() {}
		/// <summary>
		/// Both fields are optional, so only a non-zero rid and a non-empty msg reach the wire.
		/// </summary>
		private int _rid;
		[ProtoMember(1, IsRequired = false, Name=@"rid", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int rid { get { return _rid; } set { _rid = value; } }
		private string _msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string msg { get { return _msg; } set { _msg = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Element type of mokuDungeonFinishResponse.demage_data.
	/// </summary>
	[Serializable, ProtoContract(Name=@"mokuDemageData")]
	public class mokuDemageData : IExtensible
	{
		public mokuDemageData() {}
		/// <summary>
		/// name and damage are required and written on every element, while id (field 3) is
		/// optional and dropped when 0.
		/// </summary>
		private string _name;
		[ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
		public string name { get { return _name; } set { _name = value; } }
		private int _damage;
		/// <summary>
		/// damage 1000 is sent as 0x10 0xE8 0x07: 1000 splits into the low seven bits 0x68, which
		/// gain the continuation bit to make 0xE8, and then 7.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"damage", DataFormat = DataFormat.TwosComplement)]
		public int damage { get { return _damage; } set { _damage = value; } }
		private int _id;
		[ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int id { get { return _id; } set { _id = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Sends one required int, written even when 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"mokuDungeonDataRequest")]
	public class mokuDungeonDataRequest : IExtensible
	{
		public mokuDungeonDataRequest() {}
		private int _c2s_type;
		[ProtoMember(1, IsRequired = true, Name=@"c2s_type", DataFormat = DataFormat.TwosComplement)]
		public int c2s_type { get { return _c2s_type; } set { _c2s_type = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"mokuDungeonDataResponse")]
	public class mokuDungeonDataResponse : IExtensible
	{
		public mokuDungeonDataResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		/// <summary>
		/// Readonly list of mokuDungeonDetailInfo, appended to while reading; an empty reply leaves
		/// it empty.
		/// </summary>
		private readonly List<mokuDungeonDetailInfo> _s2c_detalinfo = new List<mokuDungeonDetailInfo>();
		[ProtoMember(3, Name=@"s2c_detalinfo", DataFormat = DataFormat.Default)]
		public List<mokuDungeonDetailInfo> s2c_detalinfo { get { return _s2c_detalinfo; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Element type of mokuDungeonDataResponse.s2c_detalinfo; most of its fields are required, so
	/// each element carries them even at zero.
	/// </summary>
	[Serializable, ProtoContract(Name=@"mokuDungeonDetailInfo")]
	public class mokuDungeonDetailInfo : IExtensible
	{
		public mokuDungeonDetailInfo() {}
		private int _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id { get { return _id; } set { _id = value; } }
		private string _name;
		[ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
		public string name { get { return _name; } set { _name = value; } }
		/// <summary>
		/// is_enable is a plain int, not a bool, and is written even when 0.
		/// </summary>
		private int _is_enable;
		[ProtoMember(3, IsRequired = true, Name=@"is_enable", DataFormat = DataFormat.TwosComplement)]
		public int is_enable { get { return _is_enable; } set { _is_enable = value; } }
		private int _requireLev;
		[ProtoMember(4, IsRequired = true, Name=@"requireLev", DataFormat = DataFormat.TwosComplement)]
		public int requireLev { get { return _requireLev; } set { _requireLev = value; } }
		/// <summary>
		/// left_times and max_times are two separate required ints; this class does not relate or
		/// limit them.
		/// </summary>
		private int _left_times;
		[ProtoMember(5, IsRequired = true, Name=@"left_times", DataFormat = DataFormat.TwosComplement)]
		public int left_times { get { return _left_times; } set { _left_times = value; } }
		private int _max_times;
		[ProtoMember(6, IsRequired = true, Name=@"max_times", DataFormat = DataFormat.TwosComplement)]
		public int max_times { get { return _max_times; } set { _max_times = value; } }
		/// <summary>
		/// Repeated field 7 sits among required scalars; protobuf-net writes fields in number
		/// order, so it falls between max_times and strength on the wire.
		/// </summary>
		private readonly List<pomelo.item.ItemDetailInfoNew> _s2c_get_awardinfo = new List<pomelo.item.ItemDetailInfoNew>();
		[ProtoMember(7, Name=@"s2c_get_awardinfo", DataFormat = DataFormat.Default)]
		public List<pomelo.item.ItemDetailInfoNew> s2c_get_awardinfo { get { return _s2c_get_awardinfo; } }
		private int _strength;
		[ProtoMember(8, IsRequired = true, Name=@"strength", DataFormat = DataFormat.TwosComplement)]
		public int strength { get { return _strength; } set { _strength = value; } }
		/// <summary>
		/// des is required and, like the other required strings, starts null until set.
		/// </summary>
		private string _des;
		[ProtoMember(9, IsRequired = true, Name=@"des", DataFormat = DataFormat.Default)]
		public string des { get { return _des; } set { _des = value; } }
		/// <summary>
		/// disenable_tip is the only optional field here; it starts as "" and is omitted when
		/// empty.
		/// </summary>
		private string _disenable_tip = "";
		[ProtoMember(10, IsRequired = false, Name=@"disenable_tip", DataFormat = DataFormat.Default), DefaultValue("")]
		public string disenable_tip { get { return _disenable_tip; } set { _disenable_tip = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Unlike most replies in this file, it does not open with s2c_code and s2c_msg; field 1 is
	/// win_type.
	/// </summary>
	[Serializable, ProtoContract(Name=@"mokuDungeonFinishResponse")]
	public class mokuDungeonFinishResponse : IExtensible
	{
		public mokuDungeonFinishResponse() {}
		private int _win_type;
		[ProtoMember(1, IsRequired = true, Name=@"win_type", DataFormat = DataFormat.TwosComplement)]
		public int win_type { get { return _win_type; } set { _win_type = value; } }
		/// <summary>
		/// Readonly list of mokuDemageData, one nested field-2 entry per element.
		/// </summary>
		private readonly List<mokuDemageData> _demage_data = new List<mokuDemageData>();
		[ProtoMember(2, Name=@"demage_data", DataFormat = DataFormat.Default)]
		public List<mokuDemageData> demage_data { get { return _demage_data; } }
		/// <summary>
		/// add_ap, add_money and type are required and written even at zero.
		/// </summary>
		private int _add_ap;
		[ProtoMember(3, IsRequired = true, Name=@"add_ap", DataFormat = DataFormat.TwosComplement)]
		public int add_ap { get { return _add_ap; } set { _add_ap = value; } }
		private int _add_money;
		[ProtoMember(4, IsRequired = true, Name=@"add_money", DataFormat = DataFormat.TwosComplement)]
		public int add_money { get { return _add_money; } set { _add_money = value; } }
		private int _type;
		[ProtoMember(5, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		public int type { get { return _type; } set { _type = value; } }
		/// <summary>
		/// Each element is a whole PrizeList, so this is a list of lists; an empty outer list
		/// writes nothing.
		/// </summary>
		private readonly List<pomelo.item.PrizeList> _s2c_awardinfo = new List<pomelo.item.PrizeList>();
		[ProtoMember(6, Name=@"s2c_awardinfo", DataFormat = DataFormat.Default)]
		public List<pomelo.item.PrizeList> s2c_awardinfo { get { return _s2c_awardinfo; } }
		/// <summary>
		/// old_exp through use_time are optional ints with default 0, so a reply only pays for the
		/// non-zero ones.
		/// </summary>
		private int _old_exp;
		[ProtoMember(7, IsRequired = false, Name=@"old_exp", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int old_exp { get { return _old_exp; } set { _old_exp = value; } }
		private int _cur_exp;
		[ProtoMember(8, IsRequired = false, Name=@"cur_exp", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int cur_exp { get { return _cur_exp; } set { _cur_exp = value; } }
		/// <summary>
		/// up_level and cur_level are two separate values; this class keeps no link between them.
		/// </summary>
		private int _up_level;
		[ProtoMember(9, IsRequired = false, Name=@"up_level", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int up_level { get { return _up_level; } set { _up_level = value; } }
		private int _cur_level;
		[ProtoMember(10, IsRequired = false, Name=@"cur_level", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int cur_level { get { return _cur_level; } set { _cur_level = value; } }
		private int _add_exp;
		[ProtoMember(11, IsRequired = false, Name=@"add_exp", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int add_exp { get { return _add_exp; } set { _add_exp = value; } }
		/// <summary>
		/// best_step and best_use_time sit next to step and use_time, and all four are written
		/// independently.
		/// </summary>
		private int _best_step;
		[ProtoMember(12, IsRequired = false, Name=@"best_step", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int best_step { get { return _best_step; } set { _best_step = value; } }
		private int _best_use_time;
		[ProtoMember(13, IsRequired = false, Name=@"best_use_time", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int best_use_time { get { return _best_use_time; } set { _best_use_time = value; } }
		private int _step;
		[ProtoMember(14, IsRequired = false, Name=@"step", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int step { get { return _step; } set { _step = value; } }
		/// <summary>
		/// Field 15 is the last number whose tag fits one byte: (15 shifted left three) plus wire
		/// type 0 is 120, or 0x78, while a field 16 would need a two-byte tag.
		/// </summary>
		private int _use_time;
		[ProtoMember(15, IsRequired = false, Name=@"use_time", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int use_time { get { return _use_time; } set { _use_time = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// No fields; an instance is zero bytes on the wire.
	/// </summary>
	[Serializable, ProtoContract(Name=@"mokuDungeonStart")]
	public class mokuDungeonStart : IExtensible
	{
		public mokuDungeonStart() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"mokuDungeonStartStepPush")]
	public class mokuDungeonStartStepPush : IExtensible
	{
		public mokuDungeonStartStepPush() {}
		/// <summary>
		/// step_num 0 is left out; 4 is sent as 0x08 0x04.
		/// </summary>
		private int _step_num;
		[ProtoMember(1, IsRequired = false, Name=@"step_num", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int step_num { get { return _step_num; } set { _step_num = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"mokuDungeonStepAwardPush")]
	public class mokuDungeonStepAwardPush : IExtensible
	{
		public mokuDungeonStepAwardPush() {}
		/// <summary>
		/// Same single optional field as mokuDungeonStartStepPush, with the same field number and
		/// encoding.
		/// </summary>
		private int _step_num;
		[ProtoMember(1, IsRequired = false, Name=@"step_num", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int step_num { get { return _step_num; } set { _step_num = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"mokuFirstPassAward")]
	public class mokuFirstPassAward : IExtensible
	{
		public mokuFirstPassAward() {}
		private int _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id { get { return _id; } set { _id = value; } }
		/// <summary>
		/// id and state are required, so both are written even when 0.
		/// </summary>
		private int _state;
		[ProtoMember(2, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
		public int state { get { return _state; } set { _state = value; } }
		/// <summary>
		/// items is optional and null when absent, while award_name falls back to "".
		/// </summary>
		private pomelo.item.PrizeList _items;
		[ProtoMember(3, IsRequired = false, Name=@"items", DataFormat = DataFormat.Default)]
		public pomelo.item.PrizeList items { get { return _items; } set { _items = value; } }
		private string _award_name = "";
		[ProtoMember(4, IsRequired = false, Name=@"award_name", DataFormat = DataFormat.Default), DefaultValue("")]
		public string award_name { get { return _award_name; } set { _award_name = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"mokuMemFightInfo")]
	public class mokuMemFightInfo : IExtensible
	{
		public mokuMemFightInfo() {}
		private int _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id { get { return _id; } set { _id = value; } }
		private string _name;
		[ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
		public string name { get { return _name; } set { _name = value; } }
		/// <summary>
		/// head_icon is a required string, not an int, and starts null like the other required
		/// strings.
		/// </summary>
		private string _head_icon;
		[ProtoMember(3, IsRequired = true, Name=@"head_icon", DataFormat = DataFormat.Default)]
		public string head_icon { get { return _head_icon; } set { _head_icon = value; } }
		private int _level;
		[ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
		public int level { get { return _level; } set { _level = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"mokuMemInfo")]
	public class mokuMemInfo : IExtensible
	{
		public mokuMemInfo() {}
		/// <summary>
		/// index comes first among seven required fields, so every member entry carries all seven
		/// even when zero.
		/// </summary>
		private int _index;
		[ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
		public int index { get { return _index; } set { _index = value; } }
		private int _id;
		[ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id { get { return _id; } set { _id = value; } }
		private string _name;
		[ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
		public string name { get { return _name; } set { _name = value; } }
		private int _model_id;
		[ProtoMember(4, IsRequired = true, Name=@"model_id", DataFormat = DataFormat.TwosComplement)]
		public int model_id { get { return _model_id; } set { _model_id = value; } }
		private int _is_ready;
		[ProtoMember(5, IsRequired = true, Name=@"is_ready", DataFormat = DataFormat.TwosComplement)]
		public int is_ready { get { return _is_ready; } set { _is_ready = value; } }
		private int _strength;
		[ProtoMember(6, IsRequired = true, Name=@"strength", DataFormat = DataFormat.TwosComplement)]
		public int strength { get { return _strength; } set { _strength = value; } }
		/// <summary>
		/// isTeamLeader is an int rather than a bool and is written even when 0.
		/// </summary>
		private int _isTeamLeader;
		[ProtoMember(7, IsRequired = true, Name=@"isTeamLeader", DataFormat = DataFormat.TwosComplement)]
		public int isTeamLeader { get { return _isTeamLeader; } set { _isTeamLeader = value; } }
		/// <summary>
		/// gender and weaponId are optional with default 0, so they are omitted when zero.
		/// </summary>
		private int _gender;
		[ProtoMember(8, IsRequired = false, Name=@"gender", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int gender { get { return _gender; } set { _gender = value; } }
		private int _weaponId;
		[ProtoMember(9, IsRequired = false, Name=@"weaponId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int weaponId { get { return _weaponId; } set { _weaponId = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"mokuMonsterDropPush")]
	public class mokuMonsterDropPush : IExtensible
	{
		public mokuMonsterDropPush() {}
		/// <summary>
		/// add_ap is required and always written; the other three fields can be absent.
		/// </summary>
		private int _add_ap;
		[ProtoMember(1, IsRequired = true, Name=@"add_ap", DataFormat = DataFormat.TwosComplement)]
		public int add_ap { get { return _add_ap; } set { _add_ap = value; } }
		/// <summary>
		/// A repeated int with no packing option, so each value gets its own tag: [100, 200] is
		/// written as 0x10 0x64 0x10 0xC8 0x01, and an empty list writes nothing.
		/// </summary>
		private readonly List<int> _add_money = new List<int>();
		[ProtoMember(2, Name=@"add_money", DataFormat = DataFormat.TwosComplement)]
		public List<int> add_money { get { return _add_money; } }
		/// <summary>
		/// Readonly list of ItemDetailInfoNew, each a separate field-3 entry, appended to during a
		/// read.
		/// </summary>
		private readonly List<pomelo.item.ItemDetailInfoNew> _s2c_awardinfo = new List<pomelo.item.ItemDetailInfoNew>();
		[ProtoMember(3, Name=@"s2c_awardinfo", DataFormat = DataFormat.Default)]
		public List<pomelo.item.ItemDetailInfoNew> s2c_awardinfo { get { return _s2c_awardinfo; } }
		/// <summary>
		/// add_exp 0 is omitted on write and comes back as 0.
		/// </summary>
		private int _add_exp;
		[ProtoMember(4, IsRequired = false, Name=@"add_exp", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int add_exp { get { return _add_exp; } set { _add_exp = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
