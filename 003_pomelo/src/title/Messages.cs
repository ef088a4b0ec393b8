/*
 * Defines two protobuf-net contracts: Title, one title record with a required id and optional
 * text, attribute, expiry, colour and flag fields, and TitleGroup, an identified, named list of
 * Title records. Each property wraps a private field whose initial value matches its DefaultValue
 * attribute, so protobuf-net leaves out a field that still holds its default when writing. Both
 * types implement IExtensible and keep unknown wire fields in an extension object, so those fields
 * are carried through a read and a later write. TitleGroup.titles has no setter: the list is
 * created once and filled in place when a message is read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace pomelo.title
{
	[Serializable, ProtoContract(Name=@"Title")]
	public class Title : IExtensible
	{
		public Title() {}
		private int _id;
		/// <summary>
		/// id is the only member marked required. TwosComplement is the plain varint encoding, so a
		/// negative id still encodes and decodes correctly.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id { get { return _id; } set { _id = value; } }
		/// <summary>
		/// Starts as "" so a message without field 2 reads back as an empty string, and an empty
		/// name matches DefaultValue("") and is not written.
		/// </summary>
		private string _name = "";
		[ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default), DefaultValue("")]
		public string name { get { return _name; } set { _name = value; } }
		private string _desc = "";
		[ProtoMember(3, IsRequired = false, Name=@"desc", DataFormat = DataFormat.Default), DefaultValue("")]
		public string desc { get { return _desc; } set { _desc = value; } }
		/// <summary>
		/// Has no default, so added_attr stays null when field 4 is absent and readers must check
		/// for null.
		/// </summary>
		private pomelo.attribute.AttrSystem _added_attr;
		[ProtoMember(4, IsRequired = false, Name=@"added_attr", DataFormat = DataFormat.Default)]
		public pomelo.attribute.AttrSystem added_attr { get { return _added_attr; } set { _added_attr = value; } }
		private string _resource = "";
		[ProtoMember(5, IsRequired = false, Name=@"resource", DataFormat = DataFormat.Default), DefaultValue("")]
		public string resource { get { return _resource; } set { _resource = value; } }
		/// <summary>
		/// Both outdate fields default to 0, and a 0 is not written.
		/// </summary>
		private int _outdate_type;
		[ProtoMember(6, IsRequired = false, Name=@"outdate_type", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int outdate_type { get { return _outdate_type; } set { _outdate_type = value; } }
		private int _outdate;
		[ProtoMember(7, IsRequired = false, Name=@"outdate", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int outdate { get { return _outdate; } set { _outdate = value; } }
		/// <summary>
		/// A false value is left out of the encoded message.
		/// </summary>
		private bool _achieved;
		[ProtoMember(8, IsRequired = false, Name=@"achieved", DataFormat = DataFormat.Default), DefaultValue(false)]
		public bool achieved { get { return _achieved; } set { _achieved = value; } }
		private int _last_time;
		[ProtoMember(9, IsRequired = false, Name=@"last_time", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int last_time { get { return _last_time; } set { _last_time = value; } }
		private int _other_type;
		[ProtoMember(10, IsRequired = false, Name=@"other_type", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int other_type { get { return _other_type; } set { _other_type = value; } }
		private string _text_color = "";
		[ProtoMember(11, IsRequired = false, Name=@"text_color", DataFormat = DataFormat.Default), DefaultValue("")]
		public string text_color { get { return _text_color; } set { _text_color = value; } }
		private string _textborder_color = "";
		[ProtoMember(12, IsRequired = false, Name=@"textborder_color", DataFormat = DataFormat.Default), DefaultValue("")]
		public string textborder_color { get { return _textborder_color; } set { _textborder_color = value; } }
		/// <summary>
		/// needPush is an int rather than a bool, so any nonzero value is written and read back as
		/// it is.
		/// </summary>
		private int _needPush;
		[ProtoMember(13, IsRequired = false, Name=@"needPush", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int needPush { get { return _needPush; } set { _needPush = value; } }
		/// <summary>
		/// Holds fields this contract does not declare. Extensible.GetExtensionObject creates it
		/// only when createIfMissing is true.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"TitleGroup")]
	public class TitleGroup : IExtensible
	{
		public TitleGroup() {}
		private int _id;
		/// <summary>
		/// Unlike Title.id, the group id is optional with default 0.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int id { get { return _id; } set { _id = value; } }
		private string _name = "";
		[ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default), DefaultValue("")]
		public string name { get { return _name; } set { _name = value; } }
		/// <summary>
		/// Readonly with no setter, so protobuf-net appends decoded Title entries to this existing
		/// list. Reading into a reused instance adds to the entries already there.
		/// </summary>
		private readonly List<Title> _titles = new List<Title>();
		/// <summary>
		/// A repeated field: each Title is written as its own field-3 message, and an empty list
		/// writes nothing.
		/// </summary>
		[ProtoMember(3, Name=@"titles", DataFormat = DataFormat.Default)]
		public List<Title> titles { get { return _titles; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
