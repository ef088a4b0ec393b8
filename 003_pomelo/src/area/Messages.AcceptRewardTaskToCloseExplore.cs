/*
 * Protobuf-net contracts for area request, response and push bodies, from AcceptRewardTask to
 * CloseExplore. Most responses start with a required s2c_code at tag 1, which is always written,
 * and an optional s2c_msg at tag 2, which is omitted when empty. Integers use TwosComplement,
 * which makes them plain varints, so a negative value costs ten bytes. An optional member equal to
 * its DefaultValue is skipped when writing and reads back as that default. Renaming a property
 * leaves the bytes unchanged, but changing a tag breaks compatibility with the other side.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace pomelo.area
{
	/// <summary>
	/// Single required int at tag 1, so rewardIndex is always written: 2 goes out as 08 02 and 0 as
	/// 08 00, never omitted. Key 08 is tag 1 shifted left three bits with varint wire type 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"AcceptRewardTaskRequest")]
	public class AcceptRewardTaskRequest : IExtensible
	{
		public AcceptRewardTaskRequest() {}
		private int _rewardIndex;
		[ProtoMember(1, IsRequired = true, Name=@"rewardIndex", DataFormat = DataFormat.TwosComplement)]
		public int rewardIndex { get { return _rewardIndex; } set { _rewardIndex = value; } }
		/// <summary>
		/// Holds fields this contract has no member for: protobuf-net stores them here on read and
		/// writes them back on reserialize, so they survive a round trip. GetExtensionObject makes
		/// the buffer only when createIfMissing is true.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// A reply with s2c_code 200 and an empty s2c_msg serializes to 08 C8 01: key 08 for tag 1,
	/// then 200 as the two-byte varint C8 01. The empty string is not written at all.
	/// </summary>
	[Serializable, ProtoContract(Name=@"AcceptRewardTaskResponse")]
	public class AcceptRewardTaskResponse : IExtensible
	{
		public AcceptRewardTaskResponse() {}
		/// <summary>
		/// Required, so even a code of 0 is written, as 08 00.
		/// </summary>
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		/// <summary>
		/// Starts as "", so a reply without tag 2 reads back as an empty string, not null, matching
		/// its DefaultValue.
		/// </summary>
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// All four ints are optional with default 0, so only nonzero ones are written. Going from
	/// level 5 to 6 with both exp fields 0 sends 08 05 10 06, and both exp fields read back as 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"AddLevelExpPush")]
	public class AddLevelExpPush : IExtensible
	{
		public AddLevelExpPush() {}
		private int _s2c_last_level;
		[ProtoMember(1, IsRequired = false, Name=@"s2c_last_level", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int s2c_last_level { get { return _s2c_last_level; } set { _s2c_last_level = value; } }
		private int _s2c_cur_level;
		[ProtoMember(2, IsRequired = false, Name=@"s2c_cur_level", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int s2c_cur_level { get { return _s2c_cur_level; } set { _s2c_cur_level = value; } }
		private int _s2c_cur_exp;
		[ProtoMember(3, IsRequired = false, Name=@"s2c_cur_exp", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int s2c_cur_exp { get { return _s2c_cur_exp; } set { _s2c_cur_exp = value; } }
		private int _s2c_max_exp;
		[ProtoMember(4, IsRequired = false, Name=@"s2c_max_exp", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int s2c_max_exp { get { return _s2c_max_exp; } set { _s2c_max_exp = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"addMokuTeamMem")]
	public class addMokuTeamMem : IExtensible
	{
		public addMokuTeamMem() {}
		/// <summary>
		/// Nested message, null until set. A null member is not written; when present it goes out
		/// length-prefixed under key 0A, so an empty mokuMemInfo costs 0A 00.
		/// </summary>
		private mokuMemInfo _s2c_teaminfo;
		[ProtoMember(1, IsRequired = false, Name=@"s2c_teaminfo", DataFormat = DataFormat.Default)]
		public mokuMemInfo s2c_teaminfo { get { return _s2c_teaminfo; } set { _s2c_teaminfo = value; } }
		private string _tips = "";
		[ProtoMember(2, IsRequired = false, Name=@"tips", DataFormat = DataFormat.Default), DefaultValue("")]
		public string tips { get { return _tips; } set { _tips = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// rid is optional here, so rid 0 is dropped on the wire and the receiver sees the same 0 as
	/// for a missing field; compare ApplyCloseFriendPush, where rid is required.
	/// </summary>
	[Serializable, ProtoContract(Name=@"AddRecentRequest")]
	public class AddRecentRequest : IExtensible
	{
		public AddRecentRequest() {}
		private int _rid;
		[ProtoMember(1, IsRequired = false, Name=@"rid", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int rid { get { return _rid; } set { _rid = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"AddRecentResponse")]
	public class AddRecentResponse : IExtensible
	{
		public AddRecentResponse() {}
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
	/// An empty body: serializing a new instance yields zero bytes. BuyDiceRequest,
	/// BuyResetRequest, CancelAutoMatchRequest, ChangeCityRequest, CheckExploreRequest and
	/// CloseExploreRequest have the same shape.
	/// </summary>
	[Serializable, ProtoContract(Name=@"AddSoloCountRequest")]
	public class AddSoloCountRequest : IExtensible
	{
		public AddSoloCountRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Adds four optional fields after the code and message. The nested buyCost sits at tag 5 under
	/// key 2A and costFailed at tag 6 under key 30; each is left out when null or 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"AddSoloCountResponse")]
	public class AddSoloCountResponse : IExtensible
	{
		public AddSoloCountResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private int _curr;
		[ProtoMember(3, IsRequired = false, Name=@"curr", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int curr { get { return _curr; } set { _curr = value; } }
		private int _leftBuyCount;
		[ProtoMember(4, IsRequired = false, Name=@"leftBuyCount", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int leftBuyCount { get { return _leftBuyCount; } set { _leftBuyCount = value; } }
		private pomelo.item.CostList _buyCost;
		[ProtoMember(5, IsRequired = false, Name=@"buyCost", DataFormat = DataFormat.Default)]
		public pomelo.item.CostList buyCost { get { return _buyCost; } set { _buyCost = value; } }
		private int _costFailed;
		[ProtoMember(6, IsRequired = false, Name=@"costFailed", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int costFailed { get { return _costFailed; } set { _costFailed = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Carries only a nested VipInfo at tag 1. A push with no vip info serializes to nothing, and a
	/// reader then gets s2c_vip_info as null.
	/// </summary>
	[Serializable, ProtoContract(Name=@"AddVipExpPush")]
	public class AddVipExpPush : IExtensible
	{
		public AddVipExpPush() {}
		private VipInfo _s2c_vip_info;
		[ProtoMember(1, IsRequired = false, Name=@"s2c_vip_info", DataFormat = DataFormat.Default)]
		public VipInfo s2c_vip_info { get { return _s2c_vip_info; } set { _s2c_vip_info = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Here rid is required, so it is written even when 0: rid 0 goes out as 08 00, whereas the
	/// optional rid of ApplyCloseFriendRequest would send nothing.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ApplyCloseFriendPush")]
	public class ApplyCloseFriendPush : IExtensible
	{
		public ApplyCloseFriendPush() {}
		private int _rid;
		[ProtoMember(1, IsRequired = true, Name=@"rid", DataFormat = DataFormat.TwosComplement)]
		public int rid { get { return _rid; } set { _rid = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Same single rid at tag 1 as the push above, but optional: rid 7 sends 08 07, and leaving it
	/// 0 sends an empty body.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ApplyCloseFriendRequest")]
	public class ApplyCloseFriendRequest : IExtensible
	{
		public ApplyCloseFriendRequest() {}
		private int _rid;
		[ProtoMember(1, IsRequired = false, Name=@"rid", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int rid { get { return _rid; } set { _rid = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Holds only the shared code and message. A reply with code 500 and text "no" would be 08 F4
	/// 03 12 02 6E 6F: 500 needs two varint bytes, and the string is key 12, length 2, then its
	/// UTF-8 bytes.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ApplyCloseFriendResponse")]
	public class ApplyCloseFriendResponse : IExtensible
	{
		public ApplyCloseFriendResponse() {}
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
	/// Same fields and tags as ApplyCloseFriendPush, so bytes written for one parse as the other;
	/// nothing in the bytes tells them apart.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ApplyFriendPush")]
	public class ApplyFriendPush : IExtensible
	{
		public ApplyFriendPush() {}
		private int _rid;
		[ProtoMember(1, IsRequired = true, Name=@"rid", DataFormat = DataFormat.TwosComplement)]
		public int rid { get { return _rid; } set { _rid = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Both fields are required: id 3 with dungeonType 1 is 08 03 10 01. A negative id such as -1
	/// would take the key plus ten varint bytes, because TwosComplement does not zigzag-encode.
	/// </summary>
	[Serializable, ProtoContract(Name=@"AutoMatchRequest")]
	public class AutoMatchRequest : IExtensible
	{
		public AutoMatchRequest() {}
		private int _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id { get { return _id; } set { _id = value; } }
		private int _dungeonType;
		[ProtoMember(2, IsRequired = true, Name=@"dungeonType", DataFormat = DataFormat.TwosComplement)]
		public int dungeonType { get { return _dungeonType; } set { _dungeonType = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"AutoMatchResponse")]
	public class AutoMatchResponse : IExtensible
	{
		public AutoMatchResponse() {}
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
	/// barrage is optional text at tag 1: "hi" is sent as 0A 02 68 69 (key, length 2, UTF-8 bytes),
	/// while "" sends nothing. BarrageRequest has the identical layout.
	/// </summary>
	[Serializable, ProtoContract(Name=@"BarragePush")]
	public class BarragePush : IExtensible
	{
		public BarragePush() {}
		private string _barrage = "";
		[ProtoMember(1, IsRequired = false, Name=@"barrage", DataFormat = DataFormat.Default), DefaultValue("")]
		public string barrage { get { return _barrage; } set { _barrage = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"BarrageRequest")]
	public class BarrageRequest : IExtensible
	{
		public BarrageRequest() {}
		private string _barrage = "";
		[ProtoMember(1, IsRequired = false, Name=@"barrage", DataFormat = DataFormat.Default), DefaultValue("")]
		public string barrage { get { return _barrage; } set { _barrage = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"BarrageResponse")]
	public class BarrageResponse : IExtensible
	{
		public BarrageResponse() {}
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
	/// rid is optional, as in AddRecentRequest. A large rid such as 70000 takes three varint bytes:
	/// 08 F0 A2 04.
	/// </summary>
	[Serializable, ProtoContract(Name=@"BastWishesRequest")]
	public class BastWishesRequest : IExtensible
	{
		public BastWishesRequest() {}
		private int _rid;
		[ProtoMember(1, IsRequired = false, Name=@"rid", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int rid { get { return _rid; } set { _rid = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Adds a nested Relation at tag 3 (key 1A) and free_wishes at tag 4 (key 20). free_wishes 0 is
	/// omitted and reads back as 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"BastWishesResponse")]
	public class BastWishesResponse : IExtensible
	{
		public BastWishesResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		/// <summary>
		/// Null when the reply carries no friend entry, since a nested message has no default
		/// instance.
		/// </summary>
		private pomelo.relation.Relation _friend;
		[ProtoMember(3, IsRequired = false, Name=@"friend", DataFormat = DataFormat.Default)]
		public pomelo.relation.Relation friend { get { return _friend; } set { _friend = value; } }
		private int _free_wishes;
		[ProtoMember(4, IsRequired = false, Name=@"free_wishes", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int free_wishes { get { return _free_wishes; } set { _free_wishes = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// c2s_data is raw bytes at tag 1, written as key 0A, a length varint, then the bytes
	/// unchanged. DefaultValue(null) means a null array is skipped, and a missing field leaves the
	/// property null.
	/// </summary>
	[Serializable, ProtoContract(Name=@"BattleEventNotify")]
	public class BattleEventNotify : IExtensible
	{
		public BattleEventNotify() {}
		private byte[] _c2s_data;
		[ProtoMember(1, IsRequired = false, Name=@"c2s_data", DataFormat = DataFormat.Default), DefaultValue(null)]
		public byte[] c2s_data { get { return _c2s_data; } set { _c2s_data = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"BattleEventPush")]
	public class BattleEventPush : IExtensible
	{
		public BattleEventPush() {}
		/// <summary>
		/// Required string with no initializer, so it starts null. s2c_data beside it follows the
		/// same null-skipping rule as BattleEventNotify.c2s_data, but at tag 2 (key 12).
		/// </summary>
		private string _s2c_name;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_name", DataFormat = DataFormat.Default)]
		public string s2c_name { get { return _s2c_name; } set { _s2c_name = value; } }
		private byte[] _s2c_data;
		[ProtoMember(2, IsRequired = false, Name=@"s2c_data", DataFormat = DataFormat.Default), DefaultValue(null)]
		public byte[] s2c_data { get { return _s2c_data; } set { _s2c_data = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// ours and others are repeated RankGuild entries: each element is written as its own
	/// length-prefixed record under key 12 or 1A, and an empty list writes nothing.
	/// </summary>
	[Serializable, ProtoContract(Name=@"BattleResultPush")]
	public class BattleResultPush : IExtensible
	{
		public BattleResultPush() {}
		private int _result;
		[ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int result { get { return _result; } set { _result = value; } }
		/// <summary>
		/// Readonly list with a getter only: the reader appends decoded entries to it, so ours is
		/// never null and a new instance starts empty.
		/// </summary>
		private readonly List<RankGuild> _ours = new List<RankGuild>();
		[ProtoMember(2, Name=@"ours", DataFormat = DataFormat.Default)]
		public List<RankGuild> ours { get { return _ours; } }
		private readonly List<RankGuild> _others = new List<RankGuild>();
		[ProtoMember(3, Name=@"others", DataFormat = DataFormat.Default)]
		public List<RankGuild> others { get { return _others; } }
		/// <summary>
		/// winGuild starts as "" and is optional, so an empty winGuild and a missing one read back
		/// the same.
		/// </summary>
		private string _winGuild = "";
		[ProtoMember(4, IsRequired = false, Name=@"winGuild", DataFormat = DataFormat.Default), DefaultValue("")]
		public string winGuild { get { return _winGuild; } set { _winGuild = value; } }
		private int _redScore;
		/// <summary>
		/// redScore 15 with blueScore 0 adds only 28 0F, since a zero score is skipped and reads
		/// back 0.
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name=@"redScore", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int redScore { get { return _redScore; } set { _redScore = value; } }
		private int _blueScore;
		[ProtoMember(6, IsRequired = false, Name=@"blueScore", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int blueScore { get { return _blueScore; } set { _blueScore = value; } }
		private int _winCamp;
		/// <summary>
		/// winCamp at tag 7 is written under key 38 when nonzero.
		/// </summary>
		[ProtoMember(7, IsRequired = false, Name=@"winCamp", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int winCamp { get { return _winCamp; } set { _winCamp = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// petPosArray is repeated and not packed, so each int gets its own key: [0, 2] is written 10
	/// 00 10 02, zeros included, after taskId 7 as 08 07.
	/// </summary>
	[Serializable, ProtoContract(Name=@"BeginExploreTaskRequest")]
	public class BeginExploreTaskRequest : IExtensible
	{
		public BeginExploreTaskRequest() {}
		private int _taskId;
		[ProtoMember(1, IsRequired = true, Name=@"taskId", DataFormat = DataFormat.TwosComplement)]
		public int taskId { get { return _taskId; } set { _taskId = value; } }
		private readonly List<int> _petPosArray = new List<int>();
		[ProtoMember(2, Name=@"petPosArray", DataFormat = DataFormat.TwosComplement)]
		public List<int> petPosArray { get { return _petPosArray; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"BeginExploreTaskResponse")]
	public class BeginExploreTaskResponse : IExtensible
	{
		public BeginExploreTaskResponse() {}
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
	/// name and fighting are required; name starts null because it has no initializer. win and id
	/// are optional and drop out of the bytes when 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"BoardGuild")]
	public class BoardGuild : IExtensible
	{
		public BoardGuild() {}
		private string _name;
		[ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
		public string name { get { return _name; } set { _name = value; } }
		/// <summary>
		/// fighting is a plain varint, so large values grow: 1000000 needs three bytes, C0 84 3D,
		/// after key 10.
		/// </summary>
		private int _fighting;
		[ProtoMember(2, IsRequired = true, Name=@"fighting", DataFormat = DataFormat.TwosComplement)]
		public int fighting { get { return _fighting; } set { _fighting = value; } }
		private int _win;
		[ProtoMember(3, IsRequired = false, Name=@"win", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int win { get { return _win; } set { _win = value; } }
		private int _id;
		[ProtoMember(4, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int id { get { return _id; } set { _id = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Two BoardGuild members at tags 1 and 2 (keys 0A and 12), each null unless present; state 0
	/// is omitted.
	/// </summary>
	[Serializable, ProtoContract(Name=@"BoardRecord")]
	public class BoardRecord : IExtensible
	{
		public BoardRecord() {}
		private BoardGuild _left;
		[ProtoMember(1, IsRequired = false, Name=@"left", DataFormat = DataFormat.Default)]
		public BoardGuild left { get { return _left; } set { _left = value; } }
		private BoardGuild _right;
		[ProtoMember(2, IsRequired = false, Name=@"right", DataFormat = DataFormat.Default)]
		public BoardGuild right { get { return _right; } set { _right = value; } }
		private int _state;
		[ProtoMember(3, IsRequired = false, Name=@"state", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int state { get { return _state; } set { _state = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"BuyDiceRequest")]
	public class BuyDiceRequest : IExtensible
	{
		public BuyDiceRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Three optional ints follow the code pair. money 100 with dice_count 2 adds 20 64 28 02 after
	/// the code bytes, and money_type 0 adds nothing.
	/// </summary>
	[Serializable, ProtoContract(Name=@"BuyDiceResponse")]
	public class BuyDiceResponse : IExtensible
	{
		public BuyDiceResponse() {}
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
		private int _dice_count;
		[ProtoMember(5, IsRequired = false, Name=@"dice_count", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int dice_count { get { return _dice_count; } set { _dice_count = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"BuyResetRequest")]
	public class BuyResetRequest : IExtensible
	{
		public BuyResetRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Uses the same first four tags as BuyDiceResponse, so their leading fields decode alike.
	/// reset_count and remain_buy_reset take tags 5 and 6.
	/// </summary>
	[Serializable, ProtoContract(Name=@"BuyResetResponse")]
	public class BuyResetResponse : IExtensible
	{
		public BuyResetResponse() {}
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
		private int _reset_count;
		[ProtoMember(5, IsRequired = false, Name=@"reset_count", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int reset_count { get { return _reset_count; } set { _reset_count = value; } }
		private int _remain_buy_reset;
		[ProtoMember(6, IsRequired = false, Name=@"remain_buy_reset", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int remain_buy_reset { get { return _remain_buy_reset; } set { _remain_buy_reset = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"CancelAutoMatchRequest")]
	public class CancelAutoMatchRequest : IExtensible
	{
		public CancelAutoMatchRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"CancelAutoMatchResponse")]
	public class CancelAutoMatchResponse : IExtensible
	{
		public CancelAutoMatchResponse() {}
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
	/// playerId is required, so playerId 0 is still sent as 08 00. CancelRelivePush has the same
	/// one-field layout.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CancelHelpReliveRequest")]
	public class CancelHelpReliveRequest : IExtensible
	{
		public CancelHelpReliveRequest() {}
		private int _playerId;
		[ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = DataFormat.TwosComplement)]
		public int playerId { get { return _playerId; } set { _playerId = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"CancelHelpReliveResponse")]
	public class CancelHelpReliveResponse : IExtensible
	{
		public CancelHelpReliveResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"CancelRelivePush")]
	public class CancelRelivePush : IExtensible
	{
		public CancelRelivePush() {}
		private int _playerId;
		[ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = DataFormat.TwosComplement)]
		public int playerId { get { return _playerId; } set { _playerId = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"CancelTaskEventRequest")]
	public class CancelTaskEventRequest : IExtensible
	{
		public CancelTaskEventRequest() {}
		private int _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id { get { return _id; } set { _id = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"CancelTaskEventResponse")]
	public class CancelTaskEventResponse : IExtensible
	{
		public CancelTaskEventResponse() {}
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
	/// Four required ints come first at tags 1 to 4 and are always written, even as 0. The optional
	/// fields after them drop out when 0 or "", so a push is at least eight bytes.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ChangeAreaPush")]
	public class ChangeAreaPush : IExtensible
	{
		public ChangeAreaPush() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private int _s2c_sceneId;
		[ProtoMember(2, IsRequired = true, Name=@"s2c_sceneId", DataFormat = DataFormat.TwosComplement)]
		public int s2c_sceneId { get { return _s2c_sceneId; } set { _s2c_sceneId = value; } }
		private int _s2c_sceneType;
		[ProtoMember(3, IsRequired = true, Name=@"s2c_sceneType", DataFormat = DataFormat.TwosComplement)]
		public int s2c_sceneType { get { return _s2c_sceneType; } set { _s2c_sceneType = value; } }
		private int _s2c_dayOrNight;
		[ProtoMember(4, IsRequired = true, Name=@"s2c_dayOrNight", DataFormat = DataFormat.TwosComplement)]
		public int s2c_dayOrNight { get { return _s2c_dayOrNight; } set { _s2c_dayOrNight = value; } }
		private int _s2c_temp_package;
		[ProtoMember(5, IsRequired = false, Name=@"s2c_temp_package", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int s2c_temp_package { get { return _s2c_temp_package; } set { _s2c_temp_package = value; } }
		private int _s2c_special;
		[ProtoMember(6, IsRequired = false, Name=@"s2c_special", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int s2c_special { get { return _s2c_special; } set { _s2c_special = value; } }
		/// <summary>
		/// Scene and music resource names default to "", so an unset one reads back empty rather
		/// than null.
		/// </summary>
		private string _s2c_scene_res = "";
		[ProtoMember(7, IsRequired = false, Name=@"s2c_scene_res", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_scene_res { get { return _s2c_scene_res; } set { _s2c_scene_res = value; } }
		private string _s2c_music_res = "";
		[ProtoMember(8, IsRequired = false, Name=@"s2c_music_res", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_music_res { get { return _s2c_music_res; } set { _s2c_music_res = value; } }
		/// <summary>
		/// s2c_is_death_camera at tag 9 uses key 48 and is not sent when 0.
		/// </summary>
		private int _s2c_is_death_camera;
		[ProtoMember(9, IsRequired = false, Name=@"s2c_is_death_camera", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int s2c_is_death_camera { get { return _s2c_is_death_camera; } set { _s2c_is_death_camera = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Its single required field is named s2c_sceneId even in this request. Renaming the property
	/// would not change the bytes; changing tag 1 would.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ChangeAreaRequest")]
	public class ChangeAreaRequest : IExtensible
	{
		public ChangeAreaRequest() {}
		private int _s2c_sceneId;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_sceneId", DataFormat = DataFormat.TwosComplement)]
		public int s2c_sceneId { get { return _s2c_sceneId; } set { _s2c_sceneId = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"ChangeAreaResponse")]
	public class ChangeAreaResponse : IExtensible
	{
		public ChangeAreaResponse() {}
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
	/// All four fields are optional. is_open 1 with dungeonType 2 and both strings empty sends 08
	/// 01 20 02.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ChangeAutoMatchDialogPush")]
	public class ChangeAutoMatchDialogPush : IExtensible
	{
		public ChangeAutoMatchDialogPush() {}
		private int _is_open;
		[ProtoMember(1, IsRequired = false, Name=@"is_open", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int is_open { get { return _is_open; } set { _is_open = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private string _title = "";
		[ProtoMember(3, IsRequired = false, Name=@"title", DataFormat = DataFormat.Default), DefaultValue("")]
		public string title { get { return _title; } set { _title = value; } }
		private int _dungeonType;
		[ProtoMember(4, IsRequired = false, Name=@"dungeonType", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int dungeonType { get { return _dungeonType; } set { _dungeonType = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"ChangeCityRequest")]
	public class ChangeCityRequest : IExtensible
	{
		public ChangeCityRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"ChangeCityResponse")]
	public class ChangeCityResponse : IExtensible
	{
		public ChangeCityResponse() {}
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
	/// s2c_fight 300 goes out as 08 AC 02: the varint takes two bytes once the value passes 127.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ChangeFightPush")]
	public class ChangeFightPush : IExtensible
	{
		public ChangeFightPush() {}
		private int _s2c_fight;
		[ProtoMember(1, IsRequired = false, Name=@"s2c_fight", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int s2c_fight { get { return _s2c_fight; } set { _s2c_fight = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// gird is required at tag 1. CheckExploreResponse also carries a gird, but there it is
	/// optional at tag 3 (key 18).
	/// </summary>
	[Serializable, ProtoContract(Name=@"ChangePush")]
	public class ChangePush : IExtensible
	{
		public ChangePush() {}
		private int _gird;
		[ProtoMember(1, IsRequired = true, Name=@"gird", DataFormat = DataFormat.TwosComplement)]
		public int gird { get { return _gird; } set { _gird = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// All three ints are required: unit_id 5, buff_id 9 and enable 0 serialize as 08 05 10 09 18
	/// 00, which keeps enable 0 on the wire.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ChangeUnitBuffPush")]
	public class ChangeUnitBuffPush : IExtensible
	{
		public ChangeUnitBuffPush() {}
		private int _unit_id;
		[ProtoMember(1, IsRequired = true, Name=@"unit_id", DataFormat = DataFormat.TwosComplement)]
		public int unit_id { get { return _unit_id; } set { _unit_id = value; } }
		private int _buff_id;
		[ProtoMember(2, IsRequired = true, Name=@"buff_id", DataFormat = DataFormat.TwosComplement)]
		public int buff_id { get { return _buff_id; } set { _buff_id = value; } }
		private int _enable;
		[ProtoMember(3, IsRequired = true, Name=@"enable", DataFormat = DataFormat.TwosComplement)]
		public int enable { get { return _enable; } set { _enable = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"CheckExploreRequest")]
	public class CheckExploreRequest : IExtensible
	{
		public CheckExploreRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"CheckExploreResponse")]
	public class CheckExploreResponse : IExtensible
	{
		public CheckExploreResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private int _gird;
		[ProtoMember(3, IsRequired = false, Name=@"gird", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int gird { get { return _gird; } set { _gird = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Last empty body in this file; like the others, it holds nothing beyond its extension object.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CloseExploreRequest")]
	public class CloseExploreRequest : IExtensible
	{
		public CloseExploreRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
