/*
 * Declares the protobuf-net contracts for the relation area: Photo entries, the Relation record,
 * the RelationCard profile with its keyword and photo lists, and RelationOP, which pairs an
 * integer op code with an optional Relation. The types only carry data; protobuf-net reads the
 * ProtoMember tags to turn each instance into wire bytes and back, creating objects through the
 * empty constructors and then filling the properties. Wire compatibility rests on the tag numbers
 * and formats, not on the C# names, so peers using the same schema must share the same numbers.
 * Fields not declared here survive a read-write round trip through each type's extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace pomelo.relation
{
	[Serializable, ProtoContract(Name=@"Photo")]
	public class Photo : IExtensible
	{
		/// <summary>
		/// Parameterless constructor that protobuf-net uses to create an instance before setting
		/// the fields it reads from the wire; field initializers such as the empty url run first.
		/// </summary>
		public Photo() {}
		private int _index;
		/// <summary>
		/// Required, so index is always written, even when 0; for optional fields with
		/// DefaultValue(0), a 0 is left off the wire and cannot be told apart from an absent field.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
		public int index { get { return _index; } set { _index = value; } }
		/// <summary>
		/// Starts as an empty string rather than null, matching DefaultValue(""), so an absent url
		/// reads back as "" and an empty one is not written.
		/// </summary>
		private string _url = "";
		[ProtoMember(2, IsRequired = false, Name=@"url", DataFormat = DataFormat.Default), DefaultValue("")]
		public string url { get { return _url; } set { _url = value; } }
		private int _state;
		[ProtoMember(3, IsRequired = false, Name=@"state", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int state { get { return _state; } set { _state = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Only rid is required; every other member is optional with a zero or empty default, so a
	/// sender can transmit just the fields it sets and the receiver sees 0 or "" for the rest.
	/// </summary>
	[Serializable, ProtoContract(Name=@"Relation")]
	public class Relation : IExtensible
	{
		public Relation() {}
		private int _rid;
		/// <summary>
		/// TwosComplement writes a plain varint: a rid of 300 takes two bytes, while any negative
		/// value is sign-extended to 64 bits and takes ten.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"rid", DataFormat = DataFormat.TwosComplement)]
		public int rid { get { return _rid; } set { _rid = value; } }
		private string _name = "";
		[ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default), DefaultValue("")]
		public string name { get { return _name; } set { _name = value; } }
		private int _vip;
		[ProtoMember(3, IsRequired = false, Name=@"vip", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int vip { get { return _vip; } set { _vip = value; } }
		private int _offline;
		[ProtoMember(4, IsRequired = false, Name=@"offline", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int offline { get { return _offline; } set { _offline = value; } }
		private int _favourite;
		[ProtoMember(5, IsRequired = false, Name=@"favourite", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int favourite { get { return _favourite; } set { _favourite = value; } }
		private int _guild_id;
		[ProtoMember(6, IsRequired = false, Name=@"guild_id", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int guild_id { get { return _guild_id; } set { _guild_id = value; } }
		private string _status = "";
		[ProtoMember(7, IsRequired = false, Name=@"status", DataFormat = DataFormat.Default), DefaultValue("")]
		public string status { get { return _status; } set { _status = value; } }
		private int _level;
		[ProtoMember(8, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int level { get { return _level; } set { _level = value; } }
		private int _fighting;
		[ProtoMember(9, IsRequired = false, Name=@"fighting", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int fighting { get { return _fighting; } set { _fighting = value; } }
		private int _weapon_type;
		[ProtoMember(10, IsRequired = false, Name=@"weapon_type", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int weapon_type { get { return _weapon_type; } set { _weapon_type = value; } }
		private int _head;
		[ProtoMember(11, IsRequired = false, Name=@"head", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int head { get { return _head; } set { _head = value; } }
		private int _relation;
		[ProtoMember(12, IsRequired = false, Name=@"relation", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int relation { get { return _relation; } set { _relation = value; } }
		private int _unread;
		[ProtoMember(13, IsRequired = false, Name=@"unread", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int unread { get { return _unread; } set { _unread = value; } }
		private int _favourite_lv;
		[ProtoMember(14, IsRequired = false, Name=@"favourite_lv", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int favourite_lv { get { return _favourite_lv; } set { _favourite_lv = value; } }
		private int _favourite_up;
		/// <summary>
		/// Tag 16 is the first whose key needs two bytes: key = (16 &lt;&lt; 3) | 0 = 128, above
		/// the one-byte varint limit of 127, whereas tag 15 gives 120 and fits in one.
		/// </summary>
		[ProtoMember(15, IsRequired = false, Name=@"favourite_up", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int favourite_up { get { return _favourite_up; } set { _favourite_up = value; } }
		private int _flower_num;
		[ProtoMember(16, IsRequired = false, Name=@"flower_num", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int flower_num { get { return _flower_num; } set { _flower_num = value; } }
		private int _can_wishes;
		[ProtoMember(17, IsRequired = false, Name=@"can_wishes", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int can_wishes { get { return _can_wishes; } set { _can_wishes = value; } }
		private int _close_friend;
		[ProtoMember(18, IsRequired = false, Name=@"close_friend", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int close_friend { get { return _close_friend; } set { _close_friend = value; } }
		private int _isReward;
		[ProtoMember(19, IsRequired = false, Name=@"isReward", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int isReward { get { return _isReward; } set { _isReward = value; } }
		private string _head_url = "";
		[ProtoMember(20, IsRequired = false, Name=@"head_url", DataFormat = DataFormat.Default), DefaultValue("")]
		public string head_url { get { return _head_url; } set { _head_url = value; } }
		private int _gender;
		[ProtoMember(21, IsRequired = false, Name=@"gender", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int gender { get { return _gender; } set { _gender = value; } }
		private int _master_state;
		[ProtoMember(22, IsRequired = false, Name=@"master_state", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int master_state { get { return _master_state; } set { _master_state = value; } }
		private int _marry_state;
		/// <summary>
		/// Tag numbers here run from 1 to 23 with no gaps; a new field needs an unused number, and
		/// reusing or renumbering one would make peers on the other schema misread the data.
		/// </summary>
		[ProtoMember(23, IsRequired = false, Name=@"marry_state", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int marry_state { get { return _marry_state; } set { _marry_state = value; } }
		/// <summary>
		/// Holds fields with tags this class does not declare; Extensible.GetExtensionObject
		/// creates the store on the first request made with createIfMissing true.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Unlike Relation, most scalars here are required (weapon_type, head, gender, name, lv,
	/// fighting), so they are written on every serialization; the remaining strings and ints are
	/// optional.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RelationCard")]
	public class RelationCard : IExtensible
	{
		public RelationCard() {}
		private int _weapon_type;
		[ProtoMember(1, IsRequired = true, Name=@"weapon_type", DataFormat = DataFormat.TwosComplement)]
		public int weapon_type { get { return _weapon_type; } set { _weapon_type = value; } }
		private int _head;
		[ProtoMember(2, IsRequired = true, Name=@"head", DataFormat = DataFormat.TwosComplement)]
		public int head { get { return _head; } set { _head = value; } }
		private string _head_url = "";
		[ProtoMember(3, IsRequired = false, Name=@"head_url", DataFormat = DataFormat.Default), DefaultValue("")]
		public string head_url { get { return _head_url; } set { _head_url = value; } }
		private int _gender;
		[ProtoMember(4, IsRequired = true, Name=@"gender", DataFormat = DataFormat.TwosComplement)]
		public int gender { get { return _gender; } set { _gender = value; } }
		/// <summary>
		/// The only string field here with no initializer: a RelationCard built in memory has name
		/// null, not "", so code reading name on such a card must handle null.
		/// </summary>
		private string _name;
		[ProtoMember(5, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
		public string name { get { return _name; } set { _name = value; } }
		private int _lv;
		[ProtoMember(6, IsRequired = true, Name=@"lv", DataFormat = DataFormat.TwosComplement)]
		public int lv { get { return _lv; } set { _lv = value; } }
		private int _fighting;
		[ProtoMember(7, IsRequired = true, Name=@"fighting", DataFormat = DataFormat.TwosComplement)]
		public int fighting { get { return _fighting; } set { _fighting = value; } }
		private string _weixin = "";
		[ProtoMember(8, IsRequired = false, Name=@"weixin", DataFormat = DataFormat.Default), DefaultValue("")]
		public string weixin { get { return _weixin; } set { _weixin = value; } }
		private string _city = "";
		[ProtoMember(9, IsRequired = false, Name=@"city", DataFormat = DataFormat.Default), DefaultValue("")]
		public string city { get { return _city; } set { _city = value; } }
		private string _mood = "";
		[ProtoMember(10, IsRequired = false, Name=@"mood", DataFormat = DataFormat.Default), DefaultValue("")]
		public string mood { get { return _mood; } set { _mood = value; } }
		private readonly List<string> _keyword = new List<string>();
		/// <summary>
		/// Repeated field with no IsRequired or DefaultValue: each string goes out as its own
		/// tag-11 entry, an empty list writes nothing, and on reading protobuf-net appends to this
		/// list.
		/// </summary>
		[ProtoMember(11, Name=@"keyword", DataFormat = DataFormat.Default)]
		public List<string> keyword { get { return _keyword; } }
		/// <summary>
		/// The field is read-only, so the list instance is never replaced; callers add or clear
		/// Photo items through the getter.
		/// </summary>
		private readonly List<Photo> _photo = new List<Photo>();
		/// <summary>
		/// Each Photo is written as a nested length-delimited message under tag 12, in list order,
		/// and the receiver rebuilds them in that order.
		/// </summary>
		[ProtoMember(12, Name=@"photo", DataFormat = DataFormat.Default)]
		public List<Photo> photo { get { return _photo; } }
		private int _head_index;
		[ProtoMember(13, IsRequired = false, Name=@"head_index", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int head_index { get { return _head_index; } set { _head_index = value; } }
		private int _friend;
		[ProtoMember(14, IsRequired = false, Name=@"friend", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int friend { get { return _friend; } set { _friend = value; } }
		private int _head_state;
		[ProtoMember(15, IsRequired = false, Name=@"head_state", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int head_state { get { return _head_state; } set { _head_state = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Wraps an operation: op is required, while relation may be null, in which case protobuf-net
	/// leaves tag 2 off the wire and the reader gets null.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RelationOP")]
	public class RelationOP : IExtensible
	{
		public RelationOP() {}
		private int _op;
		[ProtoMember(1, IsRequired = true, Name=@"op", DataFormat = DataFormat.TwosComplement)]
		public int op { get { return _op; } set { _op = value; } }
		private Relation _relation;
		[ProtoMember(2, IsRequired = false, Name=@"relation", DataFormat = DataFormat.Default)]
		public Relation relation { get { return _relation; } set { _relation = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
