/*
 * Defines the protobuf-net message contracts for the pomelo.area group. The messages cover PvP
 * matching and head pushes, a player query, the moku team, ready and dungeon flow, epic rewards,
 * recent chat and relation lists, recharge cards and orders, red points, reliving, close-friend
 * removal and event removal. Each class only holds data: the serializer creates it through its
 * parameterless constructor, fills fields by their numbered ProtoMember tags, and keeps tags it
 * does not recognise in the extension object, so they survive being sent on again. An optional
 * scalar equal to its DefaultValue is left off the wire, so a reader sees the same 0 or empty
 * string whether the field was sent that way or missing. Repeated fields are get-only lists
 * created with the instance, and reading appends to them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace pomelo.area
{
	/// <summary>
	/// Carries two team rosters as TeamHead lists under tags 2 and 3, plus optional int fields
	/// timeout, actor0, actor1, type and see. Because every scalar here is optional with a zero
	/// default, a message built with all scalars at 0 and both lists empty writes no field bytes at
	/// all.
	/// </summary>
	[Serializable, ProtoContract(Name=@"PvPHeadPush")]
	public class PvPHeadPush : IExtensible
	{
		/// <summary>
		/// The serializer builds an instance through this public parameterless constructor before
		/// it assigns fields. Each class below uses the same pattern, so removing the constructor
		/// or making it non-public affects deserialization of that type.
		/// </summary>
		public PvPHeadPush() {}
		private int _timeout;
		/// <summary>
		/// With IsRequired false and DefaultValue(0), a timeout of 0 is not written. On read, an
		/// absent tag 6-style scalar keeps the zero the field starts with, so the initial value and
		/// DefaultValue must agree. TwosComplement is the ordinary varint encoding: 30 takes one
		/// byte, but a negative value such as -1 takes ten.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"timeout", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int timeout { get { return _timeout; } set { _timeout = value; } }
		/// <summary>
		/// Readonly and created with the instance, with a getter only. Deserialization adds decoded
		/// TeamHead items into this same list, and senders fill it with Add instead of assigning a
		/// new list. An empty list contributes nothing to the output for tag 2.
		/// </summary>
		private readonly List<TeamHead> _team0 = new List<TeamHead>();
		[ProtoMember(2, Name=@"team0", DataFormat = DataFormat.Default)]
		public List<TeamHead> team0 { get { return _team0; } }
		/// <summary>
		/// Handled exactly like team0 but under tag 3. The message itself places no rule on how the
		/// two list lengths relate to each other.
		/// </summary>
		private readonly List<TeamHead> _team1 = new List<TeamHead>();
		[ProtoMember(3, Name=@"team1", DataFormat = DataFormat.Default)]
		public List<TeamHead> team1 { get { return _team1; } }
		private int _actor0;
		[ProtoMember(4, IsRequired = false, Name=@"actor0", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int actor0 { get { return _actor0; } set { _actor0 = value; } }
		private int _actor1;
		[ProtoMember(5, IsRequired = false, Name=@"actor1", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int actor1 { get { return _actor1; } set { _actor1 = value; } }
		/// <summary>
		/// type (tag 6) and see (tag 7) follow the same omit-when-zero rule as timeout, so a
		/// receiver cannot tell an explicit 0 from a field that was never set.
		/// </summary>
		private int _type;
		[ProtoMember(6, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int type { get { return _type; } set { _type = value; } }
		private int _see;
		[ProtoMember(7, IsRequired = false, Name=@"see", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int see { get { return _see; } set { _see = value; } }
		/// <summary>
		/// Holds fields whose tags this class does not declare. It starts null, and
		/// Extensible.GetExtensionObject creates it only when createIfMissing is true, so plain
		/// messages allocate nothing extra. Because the interface method is implemented explicitly,
		/// it is reachable only through an IExtensible reference. Every class in this file repeats
		/// this pair.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Its single type field is IsRequired, so it is written even when it is 0. Compare
	/// PvPStartMatchPush, whose type is optional and is dropped at 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"PvPMatchRequest")]
	public class PvPMatchRequest : IExtensible
	{
		public PvPMatchRequest() {}
		private int _type;
		[ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		public int type { get { return _type; } set { _type = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Its only field sits at tag 3, not 1. The wire identifies values by tag number, not by
	/// declaration order or property name, so this number has to match the peer's definition. It
	/// matches the rewardId tag 3 used in PvPStarRewardResponse.
	/// </summary>
	[Serializable, ProtoContract(Name=@"PvPStarRewardRequest")]
	public class PvPStarRewardRequest : IExtensible
	{
		public PvPStarRewardRequest() {}
		private int _rewardId;
		[ProtoMember(3, IsRequired = false, Name=@"rewardId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int rewardId { get { return _rewardId; } set { _rewardId = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Uses the layout most responses here share: a required s2c_code in tag 1, an optional s2c_msg
	/// in tag 2, and any payload from tag 3 on.
	/// </summary>
	[Serializable, ProtoContract(Name=@"PvPStarRewardResponse")]
	public class PvPStarRewardResponse : IExtensible
	{
		public PvPStarRewardResponse() {}
		private int _s2c_code;
		/// <summary>
		/// IsRequired = true makes the serializer emit s2c_code even when it is 0, so a zero code
		/// is present on the wire rather than inferred.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		/// <summary>
		/// The field starts as the empty string to agree with DefaultValue(""). An empty s2c_msg is
		/// not sent, and a reader that finds no tag 2 keeps this empty string instead of null.
		/// </summary>
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private int _rewardId;
		[ProtoMember(3, IsRequired = false, Name=@"rewardId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int rewardId { get { return _rewardId; } set { _rewardId = value; } }
		private int _have_star_reward;
		/// <summary>
		/// An int flag, not a bool. Because it is optional with default 0, only nonzero values are
		/// transmitted.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name=@"have_star_reward", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int have_star_reward { get { return _have_star_reward; } set { _have_star_reward = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Its one optional type field is omitted at 0, so an instance with type 0 serializes to an
	/// empty body.
	/// </summary>
	[Serializable, ProtoContract(Name=@"PvPStartMatchPush")]
	public class PvPStartMatchPush : IExtensible
	{
		public PvPStartMatchPush() {}
		private int _type;
		[ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int type { get { return _type; } set { _type = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// result is required and msg is optional. The tag 1 / tag 2 layout matches the s2c_code /
	/// s2c_msg responses, even though the names lack the s2c_ prefix.
	/// </summary>
	[Serializable, ProtoContract(Name=@"PvPStartPush")]
	public class PvPStartPush : IExtensible
	{
		public PvPStartPush() {}
		private int _result;
		[ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
		public int result { get { return _result; } set { _result = value; } }
		private string _msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string msg { get { return _msg; } set { _msg = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Carries only an optional msg in tag 1. When msg is empty, the body holds nothing except
	/// whatever the extension object contains.
	/// </summary>
	[Serializable, ProtoContract(Name=@"PvPStopMatchPush")]
	public class PvPStopMatchPush : IExtensible
	{
		public PvPStopMatchPush() {}
		private string _msg = "";
		[ProtoMember(1, IsRequired = false, Name=@"msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string msg { get { return _msg; } set { _msg = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Bundles a nested pomelo.player.Player with six repeated lists: skills, item details, avatar
	/// models, refine buffs, titles and avatar effects. Each of these types comes from another
	/// pomelo namespace and is encoded as a length-prefixed nested message.
	/// </summary>
	[Serializable, ProtoContract(Name=@"QueryPlayerResponse")]
	public class QueryPlayerResponse : IExtensible
	{
		public QueryPlayerResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		/// <summary>
		/// A reference-typed field with neither an initializer nor a DefaultValue. It stays null
		/// until set or read, and a null value is not written, so code reading s2c_player must
		/// allow for null.
		/// </summary>
		private pomelo.player.Player _s2c_player;
		[ProtoMember(3, IsRequired = false, Name=@"s2c_player", DataFormat = DataFormat.Default)]
		public pomelo.player.Player s2c_player { get { return _s2c_player; } set { _s2c_player = value; } }
		/// <summary>
		/// Repeated fields are decoded in the order they were written. When the same tag appears
		/// again, its items are appended, so decoding into an instance that already holds items
		/// adds to them rather than replacing them.
		/// </summary>
		private readonly List<pomelo.skill.SkillInfo> _s2c_skill_list = new List<pomelo.skill.SkillInfo>();
		[ProtoMember(4, Name=@"s2c_skill_list", DataFormat = DataFormat.Default)]
		public List<pomelo.skill.SkillInfo> s2c_skill_list { get { return _s2c_skill_list; } }
		private readonly List<pomelo.item.ItemDetailInfoNew> _s2c_avatar_list = new List<pomelo.item.ItemDetailInfoNew>();
		[ProtoMember(5, Name=@"s2c_avatar_list", DataFormat = DataFormat.Default)]
		public List<pomelo.item.ItemDetailInfoNew> s2c_avatar_list { get { return _s2c_avatar_list; } }
		private readonly List<pomelo.item.AvatarModelInfo> _s2c_avatar_model_list = new List<pomelo.item.AvatarModelInfo>();
		[ProtoMember(6, Name=@"s2c_avatar_model_list", DataFormat = DataFormat.Default)]
		public List<pomelo.item.AvatarModelInfo> s2c_avatar_model_list { get { return _s2c_avatar_model_list; } }
		private readonly List<pomelo.item.RefineBuffInfo> _s2c_refine_buff_list = new List<pomelo.item.RefineBuffInfo>();
		[ProtoMember(7, Name=@"s2c_refine_buff_list", DataFormat = DataFormat.Default)]
		public List<pomelo.item.RefineBuffInfo> s2c_refine_buff_list { get { return _s2c_refine_buff_list; } }
		private readonly List<pomelo.title.Title> _title_list = new List<pomelo.title.Title>();
		/// <summary>
		/// title_list is the only list here without the s2c_ prefix. The encoding is keyed by tag
		/// 8, so the differing name does not change the bytes.
		/// </summary>
		[ProtoMember(8, Name=@"title_list", DataFormat = DataFormat.Default)]
		public List<pomelo.title.Title> title_list { get { return _title_list; } }
		private readonly List<pomelo.item.AvatarEffectInfo> _s2c_avatar_effect_list = new List<pomelo.item.AvatarEffectInfo>();
		[ProtoMember(9, Name=@"s2c_avatar_effect_list", DataFormat = DataFormat.Default)]
		public List<pomelo.item.AvatarEffectInfo> s2c_avatar_effect_list { get { return _s2c_avatar_effect_list; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// The moku message family uses lowercase class and contract names. The ProtoContract Name
	/// repeats the class name as written, so a class rename leaves the contract name unchanged
	/// unless this attribute is edited too.
	/// </summary>
	[Serializable, ProtoContract(Name=@"quickJoinMokuTeamRequest")]
	public class quickJoinMokuTeamRequest : IExtensible
	{
		public quickJoinMokuTeamRequest() {}
		private int _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id { get { return _id; } set { _id = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"quickJoinMokuTeamResponse")]
	public class quickJoinMokuTeamResponse : IExtensible
	{
		public quickJoinMokuTeamResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private int _index;
		/// <summary>
		/// index in tag 3 is required like s2c_code, so it is sent even at 0. The mokuMemInfo list
		/// in tag 4 may still be empty.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
		public int index { get { return _index; } set { _index = value; } }
		private readonly List<mokuMemInfo> _s2c_teaminfo = new List<mokuMemInfo>();
		[ProtoMember(4, Name=@"s2c_teaminfo", DataFormat = DataFormat.Default)]
		public List<mokuMemInfo> s2c_teaminfo { get { return _s2c_teaminfo; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Declares no fields. Its serialized body is empty apart from any extension data, so the
	/// request carries nothing beyond its message type.
	/// </summary>
	[Serializable, ProtoContract(Name=@"QuitMokuDungeonRequest")]
	public class QuitMokuDungeonRequest : IExtensible
	{
		public QuitMokuDungeonRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Reports only the result code and optional message, with no payload.
	/// </summary>
	[Serializable, ProtoContract(Name=@"quitMokuTeamResponse")]
	public class quitMokuTeamResponse : IExtensible
	{
		public quitMokuTeamResponse() {}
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
	/// Entry holding a name, weapon_type, head and score, all required, plus optional result, kill
	/// and die.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RankGuild")]
	public class RankGuild : IExtensible
	{
		public RankGuild() {}
		/// <summary>
		/// Unlike the optional strings in this file, this required string has no initializer, so a
		/// newly constructed RankGuild has a null name until it is assigned or read.
		/// </summary>
		private string _name;
		[ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
		public string name { get { return _name; } set { _name = value; } }
		private int _weapon_type;
		[ProtoMember(2, IsRequired = true, Name=@"weapon_type", DataFormat = DataFormat.TwosComplement)]
		public int weapon_type { get { return _weapon_type; } set { _weapon_type = value; } }
		private int _head;
		[ProtoMember(3, IsRequired = true, Name=@"head", DataFormat = DataFormat.TwosComplement)]
		public int head { get { return _head; } set { _head = value; } }
		private int _score;
		[ProtoMember(4, IsRequired = true, Name=@"score", DataFormat = DataFormat.TwosComplement)]
		public int score { get { return _score; } set { _score = value; } }
		private string _result = "";
		[ProtoMember(5, IsRequired = false, Name=@"result", DataFormat = DataFormat.Default), DefaultValue("")]
		public string result { get { return _result; } set { _result = value; } }
		private int _kill;
		/// <summary>
		/// kill and die are optional, so zero counts are not written, while score above is required
		/// and is sent even at 0.
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name=@"kill", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int kill { get { return _kill; } set { _kill = value; } }
		private int _die;
		[ProtoMember(7, IsRequired = false, Name=@"die", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int die { get { return _die; } set { _die = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// The only field is an optional order_id string, omitted when empty.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ReadRechargeOrderRequest")]
	public class ReadRechargeOrderRequest : IExtensible
	{
		public ReadRechargeOrderRequest() {}
		private string _order_id = "";
		[ProtoMember(1, IsRequired = false, Name=@"order_id", DataFormat = DataFormat.Default), DefaultValue("")]
		public string order_id { get { return _order_id; } set { _order_id = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Unlike most responses here, s2c_code is optional with DefaultValue(0). A zero code is
	/// therefore left off the wire, and the reader sees 0 whether it was sent or absent.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ReadRechargeOrderResponse")]
	public class ReadRechargeOrderResponse : IExtensible
	{
		public ReadRechargeOrderResponse() {}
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
	/// is_ready is a required int, so a request with is_ready 0 still carries tag 1 explicitly.
	/// </summary>
	[Serializable, ProtoContract(Name=@"readyMokuRequest")]
	public class readyMokuRequest : IExtensible
	{
		public readyMokuRequest() {}
		private int _is_ready;
		[ProtoMember(1, IsRequired = true, Name=@"is_ready", DataFormat = DataFormat.TwosComplement)]
		public int is_ready { get { return _is_ready; } set { _is_ready = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"readyMokuResponse")]
	public class readyMokuResponse : IExtensible
	{
		public readyMokuResponse() {}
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
	/// Pairs a member index with its is_ready value. Both are required, so a change to is_ready 0
	/// for index 0 still sends both fields rather than an empty body.
	/// </summary>
	[Serializable, ProtoContract(Name=@"readyMokuStateChange")]
	public class readyMokuStateChange : IExtensible
	{
		public readyMokuStateChange() {}
		private int _index;
		[ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
		public int index { get { return _index; } set { _index = value; } }
		private int _is_ready;
		[ProtoMember(2, IsRequired = true, Name=@"is_ready", DataFormat = DataFormat.TwosComplement)]
		public int is_ready { get { return _is_ready; } set { _is_ready = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Carries no fields; only its message type distinguishes it.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ReadyRequest")]
	public class ReadyRequest : IExtensible
	{
		public ReadyRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Only the code and message pair, with no payload.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ReadyResponse")]
	public class ReadyResponse : IExtensible
	{
		public ReadyResponse() {}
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
	/// epicId is required and is sent even when 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ReceiveEpicRequest")]
	public class ReceiveEpicRequest : IExtensible
	{
		public ReceiveEpicRequest() {}
		private int _epicId;
		[ProtoMember(1, IsRequired = true, Name=@"epicId", DataFormat = DataFormat.TwosComplement)]
		public int epicId { get { return _epicId; } set { _epicId = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"ReceiveEpicResponse")]
	public class ReceiveEpicResponse : IExtensible
	{
		public ReceiveEpicResponse() {}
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
	/// Declares no fields. The answer arrives as RecentChatResponse.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RecentChatRequest")]
	public class RecentChatRequest : IExtensible
	{
		public RecentChatRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Returns recent entries as pomelo.relation.Relation items in tag 3 and an optional
	/// free_wishes count in tag 4. This is the same shape RelationListResponse uses.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RecentChatResponse")]
	public class RecentChatResponse : IExtensible
	{
		public RecentChatResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private readonly List<pomelo.relation.Relation> _recent = new List<pomelo.relation.Relation>();
		[ProtoMember(3, Name=@"recent", DataFormat = DataFormat.Default)]
		public List<pomelo.relation.Relation> recent { get { return _recent; } }
		private int _free_wishes;
		/// <summary>
		/// Omitted when 0, so a reader gets 0 both for no free wishes and for a response that did
		/// not set the field.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name=@"free_wishes", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int free_wishes { get { return _free_wishes; } set { _free_wishes = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Fifteen optional fields under tags 1 to 15, each dropped when it equals its default. A field
	/// key is (tag &lt;&lt; 3) | wire type, so even tag 15 as a varint gives 120 and fits in one
	/// key byte.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RechargeCardInfo")]
	public class RechargeCardInfo : IExtensible
	{
		public RechargeCardInfo() {}
		private int _id;
		[ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int id { get { return _id; } set { _id = value; } }
		private string _sell_id = "";
		[ProtoMember(2, IsRequired = false, Name=@"sell_id", DataFormat = DataFormat.Default), DefaultValue("")]
		public string sell_id { get { return _sell_id; } set { _sell_id = value; } }
		private int _mark;
		[ProtoMember(3, IsRequired = false, Name=@"mark", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int mark { get { return _mark; } set { _mark = value; } }
		/// <summary>
		/// sell_name and sell_icon are declared int here, while sell_id, sell_desc and sell_price
		/// are strings. Values must be set with those types.
		/// </summary>
		private int _sell_name;
		[ProtoMember(4, IsRequired = false, Name=@"sell_name", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int sell_name { get { return _sell_name; } set { _sell_name = value; } }
		private int _sell_type;
		[ProtoMember(5, IsRequired = false, Name=@"sell_type", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int sell_type { get { return _sell_type; } set { _sell_type = value; } }
		private int _sell_icon;
		[ProtoMember(6, IsRequired = false, Name=@"sell_icon", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int sell_icon { get { return _sell_icon; } set { _sell_icon = value; } }
		private string _sell_desc = "";
		[ProtoMember(7, IsRequired = false, Name=@"sell_desc", DataFormat = DataFormat.Default), DefaultValue("")]
		public string sell_desc { get { return _sell_desc; } set { _sell_desc = value; } }
		private string _sell_price = "";
		/// <summary>
		/// sell_price is a string in tag 8 here, but RechargeOrderPush declares sell_price as an
		/// int in tag 3. The two are separate contracts, so a value moving between them needs a
		/// conversion.
		/// </summary>
		[ProtoMember(8, IsRequired = false, Name=@"sell_price", DataFormat = DataFormat.Default), DefaultValue("")]
		public string sell_price { get { return _sell_price; } set { _sell_price = value; } }
		private int _present_diamond;
		[ProtoMember(9, IsRequired = false, Name=@"present_diamond", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int present_diamond { get { return _present_diamond; } set { _present_diamond = value; } }
		private int _outdate;
		[ProtoMember(10, IsRequired = false, Name=@"outdate", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int outdate { get { return _outdate; } set { _outdate = value; } }
		private int _status;
		[ProtoMember(11, IsRequired = false, Name=@"status", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int status { get { return _status; } set { _status = value; } }
		private int _buy_diamond;
		[ProtoMember(12, IsRequired = false, Name=@"buy_diamond", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int buy_diamond { get { return _buy_diamond; } set { _buy_diamond = value; } }
		private int _daily_diamond;
		[ProtoMember(13, IsRequired = false, Name=@"daily_diamond", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int daily_diamond { get { return _daily_diamond; } set { _daily_diamond = value; } }
		private int _daily_coupon;
		[ProtoMember(14, IsRequired = false, Name=@"daily_coupon", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int daily_coupon { get { return _daily_coupon; } set { _daily_coupon = value; } }
		private int _real_price;
		[ProtoMember(15, IsRequired = false, Name=@"real_price", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int real_price { get { return _real_price; } set { _real_price = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Seven optional fields mixing strings and ints. Any of them left at "" or 0 is not
	/// transmitted.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RechargeOrderPush")]
	public class RechargeOrderPush : IExtensible
	{
		public RechargeOrderPush() {}
		private string _sell_id = "";
		[ProtoMember(1, IsRequired = false, Name=@"sell_id", DataFormat = DataFormat.Default), DefaultValue("")]
		public string sell_id { get { return _sell_id; } set { _sell_id = value; } }
		private string _sell_desc = "";
		[ProtoMember(2, IsRequired = false, Name=@"sell_desc", DataFormat = DataFormat.Default), DefaultValue("")]
		public string sell_desc { get { return _sell_desc; } set { _sell_desc = value; } }
		private int _sell_price;
		[ProtoMember(3, IsRequired = false, Name=@"sell_price", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int sell_price { get { return _sell_price; } set { _sell_price = value; } }
		private string _name = "";
		[ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default), DefaultValue("")]
		public string name { get { return _name; } set { _name = value; } }
		private int _vip_level;
		[ProtoMember(5, IsRequired = false, Name=@"vip_level", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int vip_level { get { return _vip_level; } set { _vip_level = value; } }
		private string _order = "";
		[ProtoMember(6, IsRequired = false, Name=@"order", DataFormat = DataFormat.Default), DefaultValue("")]
		public string order { get { return _order; } set { _order = value; } }
		private int _id;
		[ProtoMember(7, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int id { get { return _id; } set { _id = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// One unread order: optional type, cardType and popType ints, an optional orderId string, and
	/// a nested PrizeList.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RechargeUnreadOrderInfo")]
	public class RechargeUnreadOrderInfo : IExtensible
	{
		public RechargeUnreadOrderInfo() {}
		private int _type;
		[ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int type { get { return _type; } set { _type = value; } }
		private pomelo.item.PrizeList _itemList;
		/// <summary>
		/// A nested message with no initializer. It is null unless assigned or read, and a null
		/// itemList is not written.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"itemList", DataFormat = DataFormat.Default)]
		public pomelo.item.PrizeList itemList { get { return _itemList; } set { _itemList = value; } }
		private int _cardType;
		[ProtoMember(3, IsRequired = false, Name=@"cardType", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int cardType { get { return _cardType; } set { _cardType = value; } }
		private int _popType;
		[ProtoMember(4, IsRequired = false, Name=@"popType", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int popType { get { return _popType; } set { _popType = value; } }
		private string _orderId = "";
		[ProtoMember(5, IsRequired = false, Name=@"orderId", DataFormat = DataFormat.Default), DefaultValue("")]
		public string orderId { get { return _orderId; } set { _orderId = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Its only member is a list of RechargeUnreadOrderInfo under tag 3. Tags 1 and 2 are not
	/// declared here, so if they arrive they go to the extension object.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RechargeUnreadOrderPush")]
	public class RechargeUnreadOrderPush : IExtensible
	{
		public RechargeUnreadOrderPush() {}
		private readonly List<RechargeUnreadOrderInfo> _orderList = new List<RechargeUnreadOrderInfo>();
		/// <summary>
		/// An empty orderList writes nothing, so a push with no unread orders has an empty body.
		/// </summary>
		[ProtoMember(3, Name=@"orderList", DataFormat = DataFormat.Default)]
		public List<RechargeUnreadOrderInfo> orderList { get { return _orderList; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Three optional int fields — chat, mail and friend — each sent only when nonzero.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RedPointPush")]
	public class RedPointPush : IExtensible
	{
		public RedPointPush() {}
		private int _chat;
		[ProtoMember(1, IsRequired = false, Name=@"chat", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int chat { get { return _chat; } set { _chat = value; } }
		private int _mail;
		[ProtoMember(2, IsRequired = false, Name=@"mail", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int mail { get { return _mail; } set { _mail = value; } }
		private int _friend;
		[ProtoMember(3, IsRequired = false, Name=@"friend", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int friend { get { return _friend; } set { _friend = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// pet_pos is required, while count is optional and omitted at 0. A receiver therefore sees
	/// count 0 both when it was explicitly 0 and when it was not set.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RefinePetRequest")]
	public class RefinePetRequest : IExtensible
	{
		public RefinePetRequest() {}
		private int _pet_pos;
		[ProtoMember(1, IsRequired = true, Name=@"pet_pos", DataFormat = DataFormat.TwosComplement)]
		public int pet_pos { get { return _pet_pos; } set { _pet_pos = value; } }
		private int _count;
		[ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int count { get { return _count; } set { _count = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Carries a required rewardIndex in tag 1, sent even at 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RefreshRewardTaskRequest")]
	public class RefreshRewardTaskRequest : IExtensible
	{
		public RefreshRewardTaskRequest() {}
		private int _rewardIndex;
		[ProtoMember(1, IsRequired = true, Name=@"rewardIndex", DataFormat = DataFormat.TwosComplement)]
		public int rewardIndex { get { return _rewardIndex; } set { _rewardIndex = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Only the standard code and message pair.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RefreshRewardTaskResponse")]
	public class RefreshRewardTaskResponse : IExtensible
	{
		public RefreshRewardTaskResponse() {}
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
	/// rid and operType are both required, so each is written even when its value is 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RelationChangeRequest")]
	public class RelationChangeRequest : IExtensible
	{
		public RelationChangeRequest() {}
		private int _rid;
		[ProtoMember(1, IsRequired = true, Name=@"rid", DataFormat = DataFormat.TwosComplement)]
		public int rid { get { return _rid; } set { _rid = value; } }
		private int _operType;
		[ProtoMember(2, IsRequired = true, Name=@"operType", DataFormat = DataFormat.TwosComplement)]
		public int operType { get { return _operType; } set { _operType = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Adds an optional nested Relation in tag 3. It is null unless set or read, and it is not
	/// written when null.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RelationChangeResponse")]
	public class RelationChangeResponse : IExtensible
	{
		public RelationChangeResponse() {}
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
	/// A single count entry with optional type, relationNum and max_num. Zero values are omitted,
	/// so for example a count of 0 against a max of 50 sends only max_num and, if nonzero, type.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RelationCount")]
	public class RelationCount : IExtensible
	{
		public RelationCount() {}
		private int _type;
		[ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int type { get { return _type; } set { _type = value; } }
		private int _relationNum;
		[ProtoMember(2, IsRequired = false, Name=@"relationNum", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int relationNum { get { return _relationNum; } set { _relationNum = value; } }
		private int _max_num;
		[ProtoMember(3, IsRequired = false, Name=@"max_num", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int max_num { get { return _max_num; } set { _max_num = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Its list of RelationCount sits at tag 3, with tags 1 and 2 left undeclared in this class.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RelationCountChangePush")]
	public class RelationCountChangePush : IExtensible
	{
		public RelationCountChangePush() {}
		private readonly List<RelationCount> _relationCountList = new List<RelationCount>();
		[ProtoMember(3, Name=@"relationCountList", DataFormat = DataFormat.Default)]
		public List<RelationCount> relationCountList { get { return _relationCountList; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// rid is required here, whereas RemoveCloseFriendRequest declares rid as optional.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RelationDetailRequest")]
	public class RelationDetailRequest : IExtensible
	{
		public RelationDetailRequest() {}
		private int _rid;
		[ProtoMember(1, IsRequired = true, Name=@"rid", DataFormat = DataFormat.TwosComplement)]
		public int rid { get { return _rid; } set { _rid = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Eighteen fields, tags 1 to 18. s2c_code is required and every other field is optional,
	/// dropped at 0 or "".
	/// </summary>
	[Serializable, ProtoContract(Name=@"RelationDetailResponse")]
	public class RelationDetailResponse : IExtensible
	{
		public RelationDetailResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private int _vip;
		[ProtoMember(3, IsRequired = false, Name=@"vip", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int vip { get { return _vip; } set { _vip = value; } }
		private int _level;
		[ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int level { get { return _level; } set { _level = value; } }
		private int _fighting;
		[ProtoMember(5, IsRequired = false, Name=@"fighting", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int fighting { get { return _fighting; } set { _fighting = value; } }
		private int _friend_team;
		[ProtoMember(6, IsRequired = false, Name=@"friend_team", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int friend_team { get { return _friend_team; } set { _friend_team = value; } }
		private int _self_team;
		[ProtoMember(7, IsRequired = false, Name=@"self_team", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int self_team { get { return _self_team; } set { _self_team = value; } }
		private string _teamName = "";
		[ProtoMember(8, IsRequired = false, Name=@"teamName", DataFormat = DataFormat.Default), DefaultValue("")]
		public string teamName { get { return _teamName; } set { _teamName = value; } }
		private int _friend;
		[ProtoMember(9, IsRequired = false, Name=@"friend", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int friend { get { return _friend; } set { _friend = value; } }
		private int _weapon_type;
		[ProtoMember(10, IsRequired = false, Name=@"weapon_type", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int weapon_type { get { return _weapon_type; } set { _weapon_type = value; } }
		private int _head;
		[ProtoMember(11, IsRequired = false, Name=@"head", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int head { get { return _head; } set { _head = value; } }
		private string _name = "";
		[ProtoMember(12, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default), DefaultValue("")]
		public string name { get { return _name; } set { _name = value; } }
		private int _trying;
		[ProtoMember(13, IsRequired = false, Name=@"trying", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int trying { get { return _trying; } set { _trying = value; } }
		private int _close_friend;
		[ProtoMember(14, IsRequired = false, Name=@"close_friend", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int close_friend { get { return _close_friend; } set { _close_friend = value; } }
		private int _apply_guild;
		[ProtoMember(15, IsRequired = false, Name=@"apply_guild", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int apply_guild { get { return _apply_guild; } set { _apply_guild = value; } }
		private int _apply_4p;
		/// <summary>
		/// At tag 16 the field key no longer fits in one byte: (16 &lt;&lt; 3) | 0 = 128, which
		/// encodes as the two bytes 0x80 0x01. The same two-byte key applies to tags 17 and 18
		/// below.
		/// </summary>
		[ProtoMember(16, IsRequired = false, Name=@"apply_4p", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int apply_4p { get { return _apply_4p; } set { _apply_4p = value; } }
		private string _head_url = "";
		/// <summary>
		/// Optional string, empty by default, and not sent when empty.
		/// </summary>
		[ProtoMember(17, IsRequired = false, Name=@"head_url", DataFormat = DataFormat.Default), DefaultValue("")]
		public string head_url { get { return _head_url; } set { _head_url = value; } }
		private int _build_master;
		[ProtoMember(18, IsRequired = false, Name=@"build_master", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int build_master { get { return _build_master; } set { _build_master = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// relationType is required and travels with a possibly empty list of Relation entries in tag
	/// 2.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RelationListPush")]
	public class RelationListPush : IExtensible
	{
		public RelationListPush() {}
		private int _relationType;
		[ProtoMember(1, IsRequired = true, Name=@"relationType", DataFormat = DataFormat.TwosComplement)]
		public int relationType { get { return _relationType; } set { _relationType = value; } }
		private readonly List<pomelo.relation.Relation> _relations = new List<pomelo.relation.Relation>();
		[ProtoMember(2, Name=@"relations", DataFormat = DataFormat.Default)]
		public List<pomelo.relation.Relation> relations { get { return _relations; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// The single required relationType field picks which list is asked for. The value is sent even
	/// when 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RelationListRequest")]
	public class RelationListRequest : IExtensible
	{
		public RelationListRequest() {}
		private int _relationType;
		[ProtoMember(1, IsRequired = true, Name=@"relationType", DataFormat = DataFormat.TwosComplement)]
		public int relationType { get { return _relationType; } set { _relationType = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Shares RecentChatResponse's layout: Relation list in tag 3 and optional free_wishes in tag
	/// 4.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RelationListResponse")]
	public class RelationListResponse : IExtensible
	{
		public RelationListResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private readonly List<pomelo.relation.Relation> _s2c_relationInfo = new List<pomelo.relation.Relation>();
		[ProtoMember(3, Name=@"s2c_relationInfo", DataFormat = DataFormat.Default)]
		public List<pomelo.relation.Relation> s2c_relationInfo { get { return _s2c_relationInfo; } }
		private int _free_wishes;
		[ProtoMember(4, IsRequired = false, Name=@"free_wishes", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int free_wishes { get { return _free_wishes; } set { _free_wishes = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Its single required type is sent even at 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RelationOneKeyChangeRequest")]
	public class RelationOneKeyChangeRequest : IExtensible
	{
		public RelationOneKeyChangeRequest() {}
		private int _type;
		[ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		public int type { get { return _type; } set { _type = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Only the code and message pair.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RelationOneKeyChangeResponse")]
	public class RelationOneKeyChangeResponse : IExtensible
	{
		public RelationOneKeyChangeResponse() {}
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
	/// Carries a list of pomelo.relation.RelationOP in tag 1 and an optional ext int in tag 2,
	/// which is omitted at 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RelationUpdatePush")]
	public class RelationUpdatePush : IExtensible
	{
		public RelationUpdatePush() {}
		private readonly List<pomelo.relation.RelationOP> _s2c_data = new List<pomelo.relation.RelationOP>();
		[ProtoMember(1, Name=@"s2c_data", DataFormat = DataFormat.Default)]
		public List<pomelo.relation.RelationOP> s2c_data { get { return _s2c_data; } }
		private int _ext;
		[ProtoMember(2, IsRequired = false, Name=@"ext", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int ext { get { return _ext; } set { _ext = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// playerId is required and is written even when 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RelivePush")]
	public class RelivePush : IExtensible
	{
		public RelivePush() {}
		private int _playerId;
		[ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = DataFormat.TwosComplement)]
		public int playerId { get { return _playerId; } set { _playerId = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// type is required, so a relive request with type 0 still carries tag 1.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ReliveRequest")]
	public class ReliveRequest : IExtensible
	{
		public ReliveRequest() {}
		private int _type;
		[ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		public int type { get { return _type; } set { _type = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Only the code and message pair.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ReliveResponse")]
	public class ReliveResponse : IExtensible
	{
		public ReliveResponse() {}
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
	/// rid is optional here, so a rid of 0 is not written and reads back as 0 on the other side.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RemoveCloseFriendRequest")]
	public class RemoveCloseFriendRequest : IExtensible
	{
		public RemoveCloseFriendRequest() {}
		private int _rid;
		[ProtoMember(1, IsRequired = false, Name=@"rid", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int rid { get { return _rid; } set { _rid = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// The optional nested Relation friend in tag 3 stays null unless set or read.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RemoveCloseFriendResponse")]
	public class RemoveCloseFriendResponse : IExtensible
	{
		public RemoveCloseFriendResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private pomelo.relation.Relation _friend;
		[ProtoMember(3, IsRequired = false, Name=@"friend", DataFormat = DataFormat.Default)]
		public pomelo.relation.Relation friend { get { return _friend; } set { _friend = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// A single required int field, gird, in tag 1, sent even when 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RemoveEventPush")]
	public class RemoveEventPush : IExtensible
	{
		public RemoveEventPush() {}
		private int _gird;
		[ProtoMember(1, IsRequired = true, Name=@"gird", DataFormat = DataFormat.TwosComplement)]
		public int gird { get { return _gird; } set { _gird = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
