/*
 * Defines the message contracts for the connector: client device and channel info, role-creation
 * configuration, a wait push, and the ping and reconnect request/response pairs. Role
 * configuration forms a tree. CreateRoleModelInfo holds PositionModelConfigInfo entries, each of
 * those holds ModelConfigInfo entries, and each ModelConfigInfo may carry one ColorConfigInfo.
 * Both responses share the same shape: a required s2c_code and an optional s2c_msg. Optional
 * fields equal to their declared default are not written, so a reader sees the default whether the
 * sender set it or not.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace pomelo.connector
{
	/// <summary>
	/// Tag numbers here are 1, 2, 4, 5 and 7 to 11; 3 and 6 are not assigned in this class. The
	/// numbers must stay fixed because the peer matches fields by number, not by name.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ClientInfoR")]
	public class ClientInfoR : IExtensible
	{
		public ClientInfoR() {}
		/// <summary>
		/// Each string starts as "" and carries DefaultValue(""), so an empty string is not
		/// written. An absent field reads back as "", not null.
		/// </summary>
		private string _userSource1 = "";
		[ProtoMember(1, IsRequired = false, Name=@"userSource1", DataFormat = DataFormat.Default), DefaultValue("")]
		public string userSource1 { get { return _userSource1; } set { _userSource1 = value; } }
		private string _userSource2 = "";
		[ProtoMember(2, IsRequired = false, Name=@"userSource2", DataFormat = DataFormat.Default), DefaultValue("")]
		public string userSource2 { get { return _userSource2; } set { _userSource2 = value; } }
		private string _deviceId = "";
		[ProtoMember(4, IsRequired = false, Name=@"deviceId", DataFormat = DataFormat.Default), DefaultValue("")]
		public string deviceId { get { return _deviceId; } set { _deviceId = value; } }
		private string _deviceType = "";
		[ProtoMember(5, IsRequired = false, Name=@"deviceType", DataFormat = DataFormat.Default), DefaultValue("")]
		public string deviceType { get { return _deviceType; } set { _deviceType = value; } }
		private string _clientRegion = "";
		[ProtoMember(7, IsRequired = false, Name=@"clientRegion", DataFormat = DataFormat.Default), DefaultValue("")]
		public string clientRegion { get { return _clientRegion; } set { _clientRegion = value; } }
		private string _clientChannel = "";
		[ProtoMember(8, IsRequired = false, Name=@"clientChannel", DataFormat = DataFormat.Default), DefaultValue("")]
		public string clientChannel { get { return _clientChannel; } set { _clientChannel = value; } }
		private string _clientVersion = "";
		[ProtoMember(9, IsRequired = false, Name=@"clientVersion", DataFormat = DataFormat.Default), DefaultValue("")]
		public string clientVersion { get { return _clientVersion; } set { _clientVersion = value; } }
		private string _deviceModel = "";
		[ProtoMember(10, IsRequired = false, Name=@"deviceModel", DataFormat = DataFormat.Default), DefaultValue("")]
		public string deviceModel { get { return _deviceModel; } set { _deviceModel = value; } }
		private string _clientChildChannel = "";
		[ProtoMember(11, IsRequired = false, Name=@"clientChildChannel", DataFormat = DataFormat.Default), DefaultValue("")]
		public string clientChildChannel { get { return _clientChildChannel; } set { _clientChildChannel = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// ColorConfigInfo is used two ways: as the element type of CreateRoleModelInfo.head_color_list
	/// and as the single nested color_info of a ModelConfigInfo.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ColorConfigInfo")]
	public class ColorConfigInfo : IExtensible
	{
		public ColorConfigInfo() {}
		private int _color_id;
		[ProtoMember(1, IsRequired = false, Name=@"color_id", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int color_id { get { return _color_id; } set { _color_id = value; } }
		private string _color_rgb = "";
		[ProtoMember(2, IsRequired = false, Name=@"color_rgb", DataFormat = DataFormat.Default), DefaultValue("")]
		public string color_rgb { get { return _color_rgb; } set { _color_rgb = value; } }
		private string _color_icon_id = "";
		[ProtoMember(3, IsRequired = false, Name=@"color_icon_id", DataFormat = DataFormat.Default), DefaultValue("")]
		public string color_icon_id { get { return _color_icon_id; } set { _color_icon_id = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// CreateRoleModelInfo is the root of the role-creation tree. Its four ints and name are scalar
	/// options. model_list carries the per-position model choices and head_color_list the color
	/// choices.
	/// </summary>
	[Serializable, ProtoContract(Name=@"CreateRoleModelInfo")]
	public class CreateRoleModelInfo : IExtensible
	{
		public CreateRoleModelInfo() {}
		private int _id;
		[ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int id { get { return _id; } set { _id = value; } }
		private int _sex;
		[ProtoMember(2, IsRequired = false, Name=@"sex", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int sex { get { return _sex; } set { _sex = value; } }
		private int _weapon_type;
		[ProtoMember(3, IsRequired = false, Name=@"weapon_type", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int weapon_type { get { return _weapon_type; } set { _weapon_type = value; } }
		private int _weapon_id;
		[ProtoMember(4, IsRequired = false, Name=@"weapon_id", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int weapon_id { get { return _weapon_id; } set { _weapon_id = value; } }
		private string _name = "";
		[ProtoMember(5, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default), DefaultValue("")]
		public string name { get { return _name; } set { _name = value; } }
		/// <summary>
		/// Nested repeated messages are appended to this readonly list on deserialize. Each element
		/// is a whole PositionModelConfigInfo with its own model_config list.
		/// </summary>
		private readonly List<PositionModelConfigInfo> _model_list = new List<PositionModelConfigInfo>();
		[ProtoMember(6, Name=@"model_list", DataFormat = DataFormat.Default)]
		public List<PositionModelConfigInfo> model_list { get { return _model_list; } }
		private readonly List<ColorConfigInfo> _head_color_list = new List<ColorConfigInfo>();
		[ProtoMember(7, Name=@"head_color_list", DataFormat = DataFormat.Default)]
		public List<ColorConfigInfo> head_color_list { get { return _head_color_list; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// EnterWaitPush has two optional ints, both omitted when 0. A push that decodes to 0 and 0 may
	/// have been sent with no fields at all.
	/// </summary>
	[Serializable, ProtoContract(Name=@"EnterWaitPush")]
	public class EnterWaitPush : IExtensible
	{
		public EnterWaitPush() {}
		private int _wait_count;
		[ProtoMember(1, IsRequired = false, Name=@"wait_count", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int wait_count { get { return _wait_count; } set { _wait_count = value; } }
		private int _wait_time;
		[ProtoMember(2, IsRequired = false, Name=@"wait_time", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int wait_time { get { return _wait_time; } set { _wait_time = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"ModelConfigInfo")]
	public class ModelConfigInfo : IExtensible
	{
		public ModelConfigInfo() {}
		private int _model_id;
		[ProtoMember(1, IsRequired = false, Name=@"model_id", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int model_id { get { return _model_id; } set { _model_id = value; } }
		private string _icon_id = "";
		[ProtoMember(2, IsRequired = false, Name=@"icon_id", DataFormat = DataFormat.Default), DefaultValue("")]
		public string icon_id { get { return _icon_id; } set { _icon_id = value; } }
		private string _model_route = "";
		[ProtoMember(3, IsRequired = false, Name=@"model_route", DataFormat = DataFormat.Default), DefaultValue("")]
		public string model_route { get { return _model_route; } set { _model_route = value; } }
		/// <summary>
		/// The nested message has no initializer or default, so it is null until assigned. A null
		/// value is not written, and an absent field leaves it null, so code reading color_info
		/// must allow for null.
		/// </summary>
		private ColorConfigInfo _color_info;
		[ProtoMember(4, IsRequired = false, Name=@"color_info", DataFormat = DataFormat.Default)]
		public ColorConfigInfo color_info { get { return _color_info; } set { _color_info = value; } }
		private int _xml_icon_id;
		/// <summary>
		/// xml_icon_id is an int, while icon_id at tag 2 is a string; the two fields are separate
		/// on the wire.
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name=@"xml_icon_id", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int xml_icon_id { get { return _xml_icon_id; } set { _xml_icon_id = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// The class has no fields, so it serializes to an empty body apart from any extension data.
	/// Only the message type itself carries meaning.
	/// </summary>
	[Serializable, ProtoContract(Name=@"OnGetCreatePlayerConfigRequest")]
	public class OnGetCreatePlayerConfigRequest : IExtensible
	{
		public OnGetCreatePlayerConfigRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Like the config request above, PingRequest has no fields and encodes as an empty message.
	/// </summary>
	[Serializable, ProtoContract(Name=@"PingRequest")]
	public class PingRequest : IExtensible
	{
		public PingRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"PingResponse")]
	public class PingResponse : IExtensible
	{
		public PingResponse() {}
		private int _s2c_code;
		/// <summary>
		/// IsRequired = true with no DefaultValue, so s2c_code is written even when it is 0. A zero
		/// code stays distinguishable from an absent one on the wire.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// PositionModelConfigInfo pairs one pos value with the list of models offered at it. It is one
	/// level of the tree under CreateRoleModelInfo.model_list.
	/// </summary>
	[Serializable, ProtoContract(Name=@"PositionModelConfigInfo")]
	public class PositionModelConfigInfo : IExtensible
	{
		public PositionModelConfigInfo() {}
		private int _pos;
		[ProtoMember(1, IsRequired = false, Name=@"pos", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int pos { get { return _pos; } set { _pos = value; } }
		/// <summary>
		/// Elements are appended on deserialize. An empty list writes nothing and reads back empty,
		/// never null.
		/// </summary>
		private readonly List<ModelConfigInfo> _model_config = new List<ModelConfigInfo>();
		[ProtoMember(2, Name=@"model_config", DataFormat = DataFormat.Default)]
		public List<ModelConfigInfo> model_config { get { return _model_config; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"ReconnectRequest")]
	public class ReconnectRequest : IExtensible
	{
		public ReconnectRequest() {}
		/// <summary>
		/// The required strings have no initializer, unlike the optional strings elsewhere, so they
		/// are null until assigned. Set them before serializing.
		/// </summary>
		private string _c2s_uid;
		[ProtoMember(1, IsRequired = true, Name=@"c2s_uid", DataFormat = DataFormat.Default)]
		public string c2s_uid { get { return _c2s_uid; } set { _c2s_uid = value; } }
		private string _c2s_token;
		[ProtoMember(2, IsRequired = true, Name=@"c2s_token", DataFormat = DataFormat.Default)]
		public string c2s_token { get { return _c2s_token; } set { _c2s_token = value; } }
		private int _c2s_logicServerId;
		/// <summary>
		/// Required int: it is written even when 0, so server id 0 is sent explicitly rather than
		/// dropped.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name=@"c2s_logicServerId", DataFormat = DataFormat.TwosComplement)]
		public int c2s_logicServerId { get { return _c2s_logicServerId; } set { _c2s_logicServerId = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// ReconnectResponse has the same two fields and tags as PingResponse: a required code and an
	/// optional message defaulting to "".
	/// </summary>
	[Serializable, ProtoContract(Name=@"ReconnectResponse")]
	public class ReconnectResponse : IExtensible
	{
		public ReconnectResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
