/*
 * Shared protobuf-net message contracts for the pomelo protocol: small property records and an
 * empty Void body. Each ProtoMember tag number, not the C# name or the Name text, identifies a
 * field on the wire, so tags must stay fixed for both sides to agree. Through IExtensible, each
 * class keeps fields it has no member for in its extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace pomelo
{
	[Serializable, ProtoContract(Name=@"EffectPropertyStruct")]
	public class EffectPropertyStruct : IExtensible
	{
		public EffectPropertyStruct() {}
		/// <summary>
		/// Required, and it starts null rather than "" because it has no initializer, unlike
		/// maxValue and name below.
		/// </summary>
		private string _describ;
		[ProtoMember(1, IsRequired = true, Name=@"describ", DataFormat = DataFormat.Default)]
		public string describ { get { return _describ; } set { _describ = value; } }
		private int _value;
		/// <summary>
		/// Optional with DefaultValue(0), so a value of 0 is left out when writing and a reader
		/// cannot tell 0 from absent; value 12 goes out as 10 0C (key 10 for tag 2, then the
		/// varint).
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int value { get { return _value; } set { _value = value; } }
		private string _maxValue = "";
		[ProtoMember(3, IsRequired = false, Name=@"maxValue", DataFormat = DataFormat.Default), DefaultValue("")]
		public string maxValue { get { return _maxValue; } set { _maxValue = value; } }
		private string _name = "";
		[ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default), DefaultValue("")]
		public string name { get { return _name; } set { _name = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"ObjectProperty")]
	public class ObjectProperty : IExtensible
	{
		public ObjectProperty() {}
		private int _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id { get { return _id; } set { _id = value; } }
		/// <summary>
		/// Readonly with only a getter: protobuf-net adds each decoded PropertyStruct to this list,
		/// so a fresh instance always has a list, empty when no props were sent.
		/// </summary>
		private readonly List<PropertyStruct> _props = new List<PropertyStruct>();
		[ProtoMember(2, Name=@"props", DataFormat = DataFormat.Default)]
		public List<PropertyStruct> props { get { return _props; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"PropertyStruct")]
	public class PropertyStruct : IExtensible
	{
		public PropertyStruct() {}
		private string _key;
		[ProtoMember(1, IsRequired = true, Name=@"key", DataFormat = DataFormat.Default)]
		public string key { get { return _key; } set { _key = value; } }
		private string _value;
		[ProtoMember(2, IsRequired = true, Name=@"value", DataFormat = DataFormat.Default)]
		public string value { get { return _value; } set { _value = value; } }
		private int _type;
		[ProtoMember(3, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		public int type { get { return _type; } set { _type = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Has no fields, so a new instance serializes to zero bytes, and any bytes read into it go to
	/// its extension object.
	/// </summary>
	[Serializable, ProtoContract(Name=@"Void")]
	public class Void : IExtensible
	{
		public Void() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
