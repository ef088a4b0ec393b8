/*
 * Declares protobuf-net contracts for reward tasks: RewardTask describes one task with a required
 * type, quality and state, optional text, item lists from pomelo.item and scheduling fields, and
 * TaskInfo wraps an isOpen flag with an optional RewardTask and a tips string. Nested messages are
 * written length-delimited inside their parent, and a null reference is simply omitted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace pomelo.rewardTask
{
	/// <summary>
	/// The first three members are required and always serialized; members 4 to 13 are optional, so
	/// zeros and empty strings cost no bytes on the wire.
	/// </summary>
	[Serializable, ProtoContract(Name=@"RewardTask")]
	public class RewardTask : IExtensible
	{
		/// <summary>
		/// protobuf-net calls this constructor when it reads a RewardTask, then sets each field
		/// found in the stream; fields not found keep their initial 0, "" or null.
		/// </summary>
		public RewardTask() {}
		private int _type;
		[ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		public int type { get { return _type; } set { _type = value; } }
		private int _quality;
		[ProtoMember(2, IsRequired = true, Name=@"quality", DataFormat = DataFormat.TwosComplement)]
		public int quality { get { return _quality; } set { _quality = value; } }
		private int _state;
		[ProtoMember(3, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
		public int state { get { return _state; } set { _state = value; } }
		private string _name = "";
		[ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default), DefaultValue("")]
		public string name { get { return _name; } set { _name = value; } }
		private string _des_show = "";
		[ProtoMember(5, IsRequired = false, Name=@"des_show", DataFormat = DataFormat.Default), DefaultValue("")]
		public string des_show { get { return _des_show; } set { _des_show = value; } }
		private string _process = "";
		[ProtoMember(6, IsRequired = false, Name=@"process", DataFormat = DataFormat.Default), DefaultValue("")]
		public string process { get { return _process; } set { _process = value; } }
		private pomelo.item.CostList _needItems;
		/// <summary>
		/// needItems and rewardItems start null and have no DefaultValue; when set, they are
		/// embedded as nested messages under tags 7 and 8, and when null, nothing is written for
		/// them.
		/// </summary>
		[ProtoMember(7, IsRequired = false, Name=@"needItems", DataFormat = DataFormat.Default)]
		public pomelo.item.CostList needItems { get { return _needItems; } set { _needItems = value; } }
		private pomelo.item.PrizeList _rewardItems;
		[ProtoMember(8, IsRequired = false, Name=@"rewardItems", DataFormat = DataFormat.Default)]
		public pomelo.item.PrizeList rewardItems { get { return _rewardItems; } set { _rewardItems = value; } }
		private int _timeval;
		[ProtoMember(9, IsRequired = false, Name=@"timeval", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int timeval { get { return _timeval; } set { _timeval = value; } }
		private int _push_scene;
		[ProtoMember(10, IsRequired = false, Name=@"push_scene", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int push_scene { get { return _push_scene; } set { _push_scene = value; } }
		private string _push_point = "";
		[ProtoMember(11, IsRequired = false, Name=@"push_point", DataFormat = DataFormat.Default), DefaultValue("")]
		public string push_point { get { return _push_point; } set { _push_point = value; } }
		private string _popId = "";
		[ProtoMember(12, IsRequired = false, Name=@"popId", DataFormat = DataFormat.Default), DefaultValue("")]
		public string popId { get { return _popId; } set { _popId = value; } }
		private int _need_submit;
		[ProtoMember(13, IsRequired = false, Name=@"need_submit", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int need_submit { get { return _need_submit; } set { _need_submit = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// isOpen is required and thus always present; rewardTask and unopenedTips are optional, so a
	/// receiver has to check rewardTask for null.
	/// </summary>
	[Serializable, ProtoContract(Name=@"TaskInfo")]
	public class TaskInfo : IExtensible
	{
		public TaskInfo() {}
		private int _isOpen;
		[ProtoMember(1, IsRequired = true, Name=@"isOpen", DataFormat = DataFormat.TwosComplement)]
		public int isOpen { get { return _isOpen; } set { _isOpen = value; } }
		private RewardTask _rewardTask;
		[ProtoMember(2, IsRequired = false, Name=@"rewardTask", DataFormat = DataFormat.Default)]
		public RewardTask rewardTask { get { return _rewardTask; } set { _rewardTask = value; } }
		private string _unopenedTips = "";
		[ProtoMember(3, IsRequired = false, Name=@"unopenedTips", DataFormat = DataFormat.Default), DefaultValue("")]
		public string unopenedTips { get { return _unopenedTips; } set { _unopenedTips = value; } }
		/// <summary>
		/// Keeps fields this contract does not declare, so they are written back unchanged when the
		/// message is serialized again.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
