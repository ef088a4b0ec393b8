/*
 * Defines the gate query pair. QueryEntryRequest sends one required token. QueryEntryResponse
 * returns a required status code plus an optional message, two host strings and a port. Optional
 * fields equal to their defaults are omitted, so a reply without a host reads back as "" and one
 * without a port as 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace pomelo.gate
{
	[Serializable, ProtoContract(Name=@"QueryEntryRequest")]
	public class QueryEntryRequest : IExtensible
	{
		public QueryEntryRequest() {}
		/// <summary>
		/// The token has no initializer, so it is null until set. Because it is required, it is
		/// always written once assigned.
		/// </summary>
		private string _c2s_token;
		[ProtoMember(1, IsRequired = true, Name=@"c2s_token", DataFormat = DataFormat.Default)]
		public string c2s_token { get { return _c2s_token; } set { _c2s_token = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable, ProtoContract(Name=@"QueryEntryResponse")]
	public class QueryEntryResponse : IExtensible
	{
		public QueryEntryResponse() {}
		private int _s2c_code;
		/// <summary>
		/// Required with no default, so s2c_code is present in every response, including when it is
		/// 0.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		/// <summary>
		/// s2c_pubHost and s2c_host are two distinct optional strings at tags 3 and 4. Either may
		/// be "" when not sent.
		/// </summary>
		private string _s2c_pubHost = "";
		[ProtoMember(3, IsRequired = false, Name=@"s2c_pubHost", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_pubHost { get { return _s2c_pubHost; } set { _s2c_pubHost = value; } }
		private string _s2c_host = "";
		[ProtoMember(4, IsRequired = false, Name=@"s2c_host", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_host { get { return _s2c_host; } set { _s2c_host = value; } }
		private int _s2c_port;
		/// <summary>
		/// Port 0 is not written and reads back as 0, the same as a missing port.
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name=@"s2c_port", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int s2c_port { get { return _s2c_port; } set { _s2c_port = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
