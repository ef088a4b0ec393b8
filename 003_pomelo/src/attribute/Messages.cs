/*
 * Defines the protocol buffer message contracts for attributes. AttrInfo carries one id, value and
 * level triple. AttrSystem groups AttrInfo entries into two repeated lists plus a count, and
 * FinalAttr holds one list plus an int. protobuf-net serializes these from the ProtoContract and
 * ProtoMember attributes, so the tag number identifies each property on the wire, not its name or
 * position. Unknown fields read from a stream are kept in the extension object and written back
 * out with the message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace pomelo.attribute
{
	[Serializable, ProtoContract(Name=@"AttrInfo")]
	public class AttrInfo : IExtensible
	{
		public AttrInfo() {}
		private int _id;
		/// <summary>
		/// The field is optional with DefaultValue(0), so protobuf-net omits it when it is 0, and a
		/// reader that finds it absent leaves 0. Zero and "not sent" therefore look the same.
		/// TwosComplement writes a plain varint, so a negative value such as -1 costs ten bytes.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int id { get { return _id; } set { _id = value; } }
		private int _value;
		[ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int value { get { return _value; } set { _value = value; } }
		private int _level;
		[ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int level { get { return _level; } set { _level = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"AttrSystem")]
	public class AttrSystem : IExtensible
	{
		public AttrSystem() {}
		/// <summary>
		/// The list is readonly and get-only, so deserializing appends each repeated element to
		/// this existing list instead of replacing it. An empty list writes nothing.
		/// </summary>
		private readonly List<AttrInfo> _valueArray = new List<AttrInfo>();
		[ProtoMember(1, Name=@"valueArray", DataFormat = DataFormat.Default)]
		public List<AttrInfo> valueArray { get { return _valueArray; } }
		private readonly List<AttrInfo> _percentArray = new List<AttrInfo>();
		[ProtoMember(2, Name=@"percentArray", DataFormat = DataFormat.Default)]
		public List<AttrInfo> percentArray { get { return _percentArray; } }
		private int _attrNum;
		[ProtoMember(3, IsRequired = false, Name=@"attrNum", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int attrNum { get { return _attrNum; } set { _attrNum = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"FinalAttr")]
	public class FinalAttr : IExtensible
	{
		public FinalAttr() {}
		private readonly List<AttrInfo> _finalValArray = new List<AttrInfo>();
		[ProtoMember(1, Name=@"finalValArray", DataFormat = DataFormat.Default)]
		public List<AttrInfo> finalValArray { get { return _finalValArray; } }
		private int _ext;
		[ProtoMember(2, IsRequired = false, Name=@"ext", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int ext { get { return _ext; } set { _ext = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
