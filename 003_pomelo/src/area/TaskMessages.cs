/*
 * Protocol messages for main-line tasks, task push notifications and dungeon or team-dungeon
 * actions, serialized with protobuf-net. Each class is a plain data holder. Its ProtoMember
 * numbers fix its wire layout, so both sides must use the same numbers, while property names can
 * change freely. Request classes carry client-to-server fields and response classes start with a
 * result code and message. Push classes hold only data sent by the server. Nested lists build the
 * larger payloads: a teamDungeonNewResponse holds dungeonGroupData entries, and each of those
 * holds teamDungeonNewInfo entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using pomelo.task;
using pomelo.item;

namespace pomelo.area
{
	#region 主线任务相关协议
	/// <summary>
	/// Reply carrying a result code, an optional message and a repeated list of item details; an
	/// empty list puts no bytes on the wire for field 3.
	/// </summary>
	[Serializable, ProtoContract(Name = @"GetMainTaskItemResponse")]
	public class GetMainTaskItemResponse : IExtensible
	{
		/// <summary>
		/// Marked required, so the serializer writes it even when it is zero; value 0 goes out as
		/// the tag byte 0x08 followed by 0x00, two bytes in all.
		/// </summary>
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name = @"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code
		{
			get { return _s2c_code; }
			set { _s2c_code = value; }
		}
		/// <summary>
		/// The empty-string initializer matches DefaultValue(""), so an empty message is skipped
		/// when writing and reads back as "" rather than null when absent.
		/// </summary>
		private string _s2c_msg = "";
		[DefaultValue("")]
		[ProtoMember(2, IsRequired = false, Name = @"s2c_msg", DataFormat = DataFormat.Default)]
		public string s2c_msg
		{
			get { return _s2c_msg; }
			set { _s2c_msg = value; }
		}
		/// <summary>
		/// Read-only with no setter: protobuf-net fills the existing list on deserialization, so
		/// the property is never null and callers add items instead of assigning a new list.
		/// </summary>
		private readonly List<ItemDetailInfoNew> _items = new List<ItemDetailInfoNew>();
		[ProtoMember(3, Name = @"items", DataFormat = DataFormat.Default)]
		public List<ItemDetailInfoNew> items
		{
			get { return _items; }
		}
		/// <summary>
		/// Holds fields the contract does not know; GetExtensionObject creates it lazily only when
		/// createIfMissing is true, so unknown fields can survive a read-then-write round trip.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Client request naming a task and the item ids handed in for it; the task id is required, so
	/// it is written even when zero.
	/// </summary>
	[Serializable, ProtoContract(Name = @"SubmitMainTaskItemRequest")]
	public class SubmitMainTaskItemRequest : IExtensible
	{
		private int _c2s_taskId;
		[ProtoMember(1, IsRequired = true, Name = @"c2s_taskId", DataFormat = DataFormat.TwosComplement)]
		public int c2s_taskId
		{
			get { return _c2s_taskId; }
			set { _c2s_taskId = value; }
		}
		/// <summary>
		/// Repeated ints without IsPacked, so each id is written with its own tag; three ids cost
		/// three tag bytes plus their varints.
		/// </summary>
		private readonly List<int> _items = new List<int>();
		[ProtoMember(2, Name = @"items", DataFormat = DataFormat.TwosComplement)]
		public List<int> items
		{
			get { return _items; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Carries only the result code and optional message; no other data comes back with it.
	/// </summary>
	[Serializable, ProtoContract(Name = @"SubmitMainTaskItemResponse")]
	public class SubmitMainTaskItemResponse : IExtensible
	{
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name = @"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code
		{
			get { return _s2c_code; }
			set { _s2c_code = value; }
		}
		private string _s2c_msg = "";
		[DefaultValue("")]
		[ProtoMember(2, IsRequired = false, Name = @"s2c_msg", DataFormat = DataFormat.Default)]
		public string s2c_msg
		{
			get { return _s2c_msg; }
			set { _s2c_msg = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[Serializable, ProtoContract(Name = @"GetMainTaskStateRequest")]
	public class GetMainTaskStateRequest : IExtensible
	{
		/// <summary>
		/// TwosComplement means plain varint encoding: 300 is written as 0x08 0xAC 0x02, while any
		/// negative id takes ten bytes.
		/// </summary>
		private int _c2s_taskId;
		[ProtoMember(1, IsRequired = true, Name = @"c2s_taskId", DataFormat = DataFormat.TwosComplement)]
		public int c2s_taskId
		{
			get { return _c2s_taskId; }
			set { _c2s_taskId = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Besides code and message, it carries a task id and a state, both optional and defaulting to
	/// zero.
	/// </summary>
	[Serializable, ProtoContract(Name = @"GetMainTaskStateResponse")]
	public class GetMainTaskStateResponse : IExtensible
	{
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name = @"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code
		{
			get { return _s2c_code; }
			set { _s2c_code = value; }
		}
		private string _s2c_msg = "";
		[DefaultValue("")]
		[ProtoMember(2, IsRequired = false, Name = @"s2c_msg", DataFormat = DataFormat.Default)]
		public string s2c_msg
		{
			get { return _s2c_msg; }
			set { _s2c_msg = value; }
		}
		/// <summary>
		/// With DefaultValue(0) and not required, a zero task id is omitted on write and comes back
		/// as 0 on read, so zero and absent cannot be told apart.
		/// </summary>
		private int _s2c_taskId = 0;
		[DefaultValue(0)]
		[ProtoMember(3, IsRequired = false, Name = @"s2c_taskId", DataFormat = DataFormat.TwosComplement)]
		public int s2c_taskId
		{
			get { return _s2c_taskId; }
			set { _s2c_taskId = value; }
		}
		/// <summary>
		/// Same rule as the task id: a state of 0 is never sent, and a receiver sees 0 whenever the
		/// field is missing.
		/// </summary>
		private int _taskState = 0;
		[DefaultValue(0)]
		[ProtoMember(4, IsRequired = false, Name = @"taskState", DataFormat = DataFormat.TwosComplement)]
		public int taskState
		{
			get { return _taskState; }
			set { _taskState = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	#endregion

	//---------------------------非交互式通知任务协议--------------------------------
	#region 非交互式通知任务协议
	[Serializable, ProtoContract(Name = @"TaskUpdatePush")]
	public class TaskUpdatePush : IExtensible
	{
		/// <summary>
		/// Batch of task operations in one push; the list can arrive empty, in which case only ext,
		/// if non-zero, is on the wire.
		/// </summary>
		private readonly List<TaskOP> _s2c_data = new List<TaskOP>();
		[ProtoMember(1, Name = @"s2c_data", DataFormat = DataFormat.Default)]
		public List<TaskOP> s2c_data
		{
			get { return _s2c_data; }
		}

		/// <summary>
		/// Optional extra integer shared in form by every push in this region; zero is not
		/// transmitted.
		/// </summary>
		private int _ext = 0;
		[DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, Name = @"ext", DataFormat = DataFormat.TwosComplement)]
		public int ext
		{
			get { return _ext; }
			set { _ext = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	// 列表
	[Serializable, ProtoContract(Name = @"TaskListPush")]
	public class TaskListPush : IExtensible
	{
		/// <summary>
		/// Full task list pushed in one message; entries are appended in wire order to the existing
		/// list on read.
		/// </summary>
		private readonly List<Task> _tasks = new List<Task>();
		[ProtoMember(1, Name = @"tasks", DataFormat = DataFormat.Default)]
		public List<Task> tasks
		{
			get { return _tasks; }
		}
		private int _ext = 0;
		[DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, Name = @"ext", DataFormat = DataFormat.TwosComplement)]
		public int ext
		{
			get { return _ext; }
			set { _ext = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[Serializable, ProtoContract(Name = @"TaskUnitPush")]
	public class TaskUnitPush : IExtensible
	{
		/// <summary>
		/// Repeated strings, each written as its own length-prefixed field 1 entry; an empty string
		/// still produces an entry with length zero.
		/// </summary>
		private readonly List<string> _units = new List<string>();
		[ProtoMember(1, Name = @"units", DataFormat = DataFormat.Default)]
		public List<string> units
		{
			get { return _units; }
		}
		private int _ext = 0;
		[DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, Name = @"ext", DataFormat = DataFormat.TwosComplement)]
		public int ext
		{
			get { return _ext; }
			set { _ext = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[Serializable, ProtoContract(Name = @"EpicTaskListPush")]
	public class EpicTaskListPush : IExtensible
	{
		/// <summary>
		/// List of epic task records, paired in this region with EpicTaskUpdatePush, which carries
		/// one id and a state.
		/// </summary>
		private readonly List<EpicTask> _epic_tasks = new List<EpicTask>();
		[ProtoMember(1, Name = @"epic_tasks", DataFormat = DataFormat.Default)]
		public List<EpicTask> epic_tasks
		{
			get { return _epic_tasks; }
		}
		private int _ext = 0;
		[DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, Name = @"ext", DataFormat = DataFormat.TwosComplement)]
		public int ext
		{
			get { return _ext; }
			set { _ext = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

	[Serializable, ProtoContract(Name = @"EpicTaskUpdatePush")]
	public class EpicTaskUpdatePush : IExtensible
	{
		/// <summary>
		/// Both epicId and state are required, so a push always carries both values even when
		/// either is zero.
		/// </summary>
		private int _epicId;
		[ProtoMember(1, IsRequired = true, Name = @"epicId", DataFormat = DataFormat.TwosComplement)]
		public int epicId
		{
			get { return _epicId; }
			set { _epicId = value; }
		}
		private int _state;
		[ProtoMember(2, IsRequired = true, Name = @"state", DataFormat = DataFormat.TwosComplement)]
		public int state
		{
			get { return _state; }
			set { _state = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	#endregion
}

namespace pomelo.area
{
	//退出当前副本
	[Serializable, ProtoContract(Name = @"LeaveDungeonRequest")]
	public class LeaveDungeonRequest : IExtensible
	{
		/// <summary>
		/// Message with no declared fields; with no extension data it serializes to zero bytes, and
		/// only its type identifies the request.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}		
	
	[Serializable, ProtoContract(Name = @"leaveDungeonResponse")]
	public class leaveDungeonResponse : IExtensible
	{
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name = @"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code
		{
			get { return _s2c_code; }
			set { _s2c_code = value; }
		}
		private string _s2c_msg = "";
		/// <summary>
		/// Here ProtoMember comes before DefaultValue; attribute order has no effect, and the
		/// behavior matches the other s2c_msg fields.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name = @"s2c_msg", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string s2c_msg
		{
			get { return _s2c_msg; }
			set { _s2c_msg = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

namespace pomelo.area
{
	//-----------------------------新的副本组队信息-------------------------
	[Serializable, ProtoContract(Name = @"teamDungeonNewInfo")]
	public class teamDungeonNewInfo : IExtensible
	{
		/// <summary>
		/// Required id, written even when 0; it is the first field of each entry inside
		/// dungeonGroupData.s2c_detalinfo.
		/// </summary>
		private int _id;
		[ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// No initializer, unlike the optional strings, so name stays null on a new object until it
		/// is set or read from the wire.
		/// </summary>
		private string _name;
		[ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		/// <summary>
		/// An int, not a bool, so any value the other side sends comes through unchanged; readers
		/// must compare numbers.
		/// </summary>
		private int _is_enable;
		[ProtoMember(3, IsRequired = true, Name = @"is_enable", DataFormat = DataFormat.TwosComplement)]
		public int is_enable
		{
			get { return _is_enable; }
			set { _is_enable = value; }
		}
		private int _requireLev;
		[ProtoMember(4, IsRequired = true, Name = @"requireLev", DataFormat = DataFormat.TwosComplement)]
		public int requireLev
		{
			get { return _requireLev; }
			set { _requireLev = value; }
		}
		/// <summary>
		/// Reward item list for this dungeon entry; it is read-only and never null, like every list
		/// in this file.
		/// </summary>
		private readonly List<ItemDetailInfoNew> _s2c_get_awardinfo = new List<ItemDetailInfoNew>();
		[ProtoMember(5, Name = @"s2c_get_awardinfo", DataFormat = DataFormat.Default)]
		public List<ItemDetailInfoNew> s2c_get_awardinfo
		{
			get { return _s2c_get_awardinfo; }
		}

		private int _strength;
		[ProtoMember(6, IsRequired = true, Name = @"strength", DataFormat = DataFormat.TwosComplement)]
		public int strength
		{
			get { return _strength; }
			set { _strength = value; }
		}
		/// <summary>
		/// Optional tip string defaulting to ""; it is omitted on write when empty.
		/// </summary>
		private string _disenable_tip = "";
		[DefaultValue("")]
		[ProtoMember(7, IsRequired = false, Name = @"disenable_tip", DataFormat = DataFormat.Default)]
		public string disenable_tip
		{
			get { return _disenable_tip; }
			set { _disenable_tip = value; }
		}
		/// <summary>
		/// Optional, defaulting to 0 and skipped on the wire at that value, as is is_expert_model
		/// below.
		/// </summary>
		private int _diffi_type = 0;
		[DefaultValue(0)]
		[ProtoMember(8, IsRequired = false, Name = @"diffi_type", DataFormat = DataFormat.TwosComplement)]
		public int diffi_type
		{
			get { return _diffi_type; }
			set { _diffi_type = value; }
		}
		private int _is_expert_model = 0;
		[DefaultValue(0)]
		[ProtoMember(9, IsRequired = false, Name = @"is_expert_model", DataFormat = DataFormat.TwosComplement)]
		public int is_expert_model
		{
			get { return _is_expert_model; }
			set { _is_expert_model = value; }
		}
		/// <summary>
		/// Repeated avatar model records at field 10, the highest number in this class; a new field
		/// needs an unused number.
		/// </summary>
		private readonly List<AvatarModelInfo> _s2c_model_info = new List<AvatarModelInfo>();
		[ProtoMember(10, Name = @"s2c_model_info", DataFormat = DataFormat.Default)]
		public List<AvatarModelInfo> s2c_model_info
		{
			get { return _s2c_model_info; }
		}
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"dungeonGroupData")]
	public class dungeonGroupData : IExtensible
	{
		/// <summary>
		/// Wraps one list of teamDungeonNewInfo so that teamDungeonNewResponse can hold a list of
		/// such lists.
		/// </summary>
		private readonly List<teamDungeonNewInfo> _s2c_detalinfo = new List<teamDungeonNewInfo>();
		[ProtoMember(1, Name = @"s2c_detalinfo", DataFormat = DataFormat.Default)]
		public List<teamDungeonNewInfo> s2c_detalinfo
		{
			get { return _s2c_detalinfo; }
		}
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Field-less request like LeaveDungeonRequest; all the data comes back in
	/// teamDungeonNewResponse.
	/// </summary>
	[Serializable, ProtoContract(Name = @"teamDungeonNewRequest")]
	public class teamDungeonNewRequest : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}		
	
	[Serializable, ProtoContract(Name = @"teamDungeonNewResponse")]
	public class teamDungeonNewResponse : IExtensible
	{
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name = @"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code
		{
			get { return _s2c_code; }
			set { _s2c_code = value; }
		}
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name = @"s2c_msg", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string s2c_msg
		{
			get { return _s2c_msg; }
			set { _s2c_msg = value; }
		}
		/// <summary>
		/// Three optional remaining-count fields, each defaulting to 0; a count of zero is not sent
		/// and reads back as 0.
		/// </summary>
		private int _left_times_normal = 0;
		[ProtoMember(3, IsRequired = false, Name = @"left_times_normal", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int left_times_normal
		{
			get { return _left_times_normal; }
			set { _left_times_normal = value; }
		}
		private int _left_times_hero = 0;
		[DefaultValue(0)]
		[ProtoMember(4, IsRequired = false, Name = @"left_times_hero", DataFormat = DataFormat.TwosComplement)]
		public int left_times_hero
		{
			get { return _left_times_hero; }
			set { _left_times_hero = value; }
		}
		private int _left_times_eprc = 0;
		[DefaultValue(0)]
		[ProtoMember(5, IsRequired = false, Name = @"left_times_eprc", DataFormat = DataFormat.TwosComplement)]
		public int left_times_eprc
		{
			get { return _left_times_eprc; }
			set { _left_times_eprc = value; }
		}
		/// <summary>
		/// Two levels of nesting: each dungeonGroupData holds its own list of teamDungeonNewInfo
		/// entries, so a client walks group_data, then s2c_detalinfo.
		/// </summary>
		private readonly List<dungeonGroupData> _group_data = new List<dungeonGroupData>();
		[ProtoMember(6, Name = @"group_data", DataFormat = DataFormat.Default)]
		public List<dungeonGroupData> group_data
		{
			get { return _group_data; }
		}
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
namespace pomelo.area
{
	//-----------------------------副本组队信息-------------------------
	[Serializable, ProtoContract(Name = @"teamDungeonDetailInfo")]
	public class teamDungeonDetailInfo : IExtensible
	{
		/// <summary>
		/// Entry for teamDungeonDataResponse; it shares fields 1 to 4 with teamDungeonNewInfo, but
		/// from field 5 on the numbers differ, so the two cannot be read as each other.
		/// </summary>
		private int _id;
		[ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _name;
		[ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private int _is_enable;
		[ProtoMember(3, IsRequired = true, Name = @"is_enable", DataFormat = DataFormat.TwosComplement)]
		public int is_enable
		{
			get { return _is_enable; }
			set { _is_enable = value; }
		}
		private int _requireLev;
		[ProtoMember(4, IsRequired = true, Name = @"requireLev", DataFormat = DataFormat.TwosComplement)]
		public int requireLev
		{
			get { return _requireLev; }
			set { _requireLev = value; }
		}
		/// <summary>
		/// Required current and maximum counts, both always written; for example left_times 2 and
		/// max_times 3 go out as two separate varints.
		/// </summary>
		private int _left_times;
		[ProtoMember(5, IsRequired = true, Name = @"left_times", DataFormat = DataFormat.TwosComplement)]
		public int left_times
		{
			get { return _left_times; }
			set { _left_times = value; }
		}
		private int _max_times;
		[ProtoMember(6, IsRequired = true, Name = @"max_times", DataFormat = DataFormat.TwosComplement)]
		public int max_times
		{
			get { return _max_times; }
			set { _max_times = value; }
		}
		private readonly List<ItemDetailInfoNew> _s2c_get_awardinfo = new List<ItemDetailInfoNew>();
		[ProtoMember(7, Name = @"s2c_get_awardinfo", DataFormat = DataFormat.Default)]
		public List<ItemDetailInfoNew> s2c_get_awardinfo
		{
			get { return _s2c_get_awardinfo; }
		}

		private int _strength;
		[ProtoMember(8, IsRequired = true, Name = @"strength", DataFormat = DataFormat.TwosComplement)]
		public int strength
		{
			get { return _strength; }
			set { _strength = value; }
		}
		/// <summary>
		/// Required string with no initializer, so it starts as null, unlike disenable_tip, which
		/// starts as "".
		/// </summary>
		private string _des;
		[ProtoMember(9, IsRequired = true, Name = @"des", DataFormat = DataFormat.Default)]
		public string des
		{
			get { return _des; }
			set { _des = value; }
		}
		private string _disenable_tip = "";
		[DefaultValue("")]
		[ProtoMember(10, IsRequired = false, Name = @"disenable_tip", DataFormat = DataFormat.Default)]
		public string disenable_tip
		{
			get { return _disenable_tip; }
			set { _disenable_tip = value; }
		}
		
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Another field-less request; its reply is teamDungeonDataResponse.
	/// </summary>
	[Serializable, ProtoContract(Name = @"teamDungeonDataRequest")]
	public class teamDungeonDataRequest : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}		
	
	[Serializable, ProtoContract(Name = @"teamDungeonDataResponse")]
	public class teamDungeonDataResponse : IExtensible
	{
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name = @"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code
		{
			get { return _s2c_code; }
			set { _s2c_code = value; }
		}
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name = @"s2c_msg", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string s2c_msg
		{
			get { return _s2c_msg; }
			set { _s2c_msg = value; }
		}
		/// <summary>
		/// Same field name as in dungeonGroupData but holds teamDungeonDetailInfo and sits at field
		/// 3, after code and message.
		/// </summary>
		private readonly List<teamDungeonDetailInfo> _s2c_detalinfo = new List<teamDungeonDetailInfo>();
		[ProtoMember(3, Name = @"s2c_detalinfo", DataFormat = DataFormat.Default)]
		public List<teamDungeonDetailInfo> s2c_detalinfo
		{
			get { return _s2c_detalinfo; }
		}
		private int _s2c_type = 0;
		[DefaultValue(0)]
		[ProtoMember(4, IsRequired = false, Name = @"s2c_type", DataFormat = DataFormat.TwosComplement)]
		public int s2c_type
		{
			get { return _s2c_type; }
			set { _s2c_type = value; }
		}
		/// <summary>
		/// Optional chapter id defaulting to 0 and omitted at that value; s2c_type above and
		/// no_pass_id below follow the same rule.
		/// </summary>
		private int _s2c_chapter_id = 0;
		[DefaultValue(0)]
		[ProtoMember(5, IsRequired = false, Name = @"s2c_chapter_id", DataFormat = DataFormat.TwosComplement)]
		public int s2c_chapter_id
		{
			get { return _s2c_chapter_id; }
			set { _s2c_chapter_id = value; }
		}
		private int _no_pass_id = 0;
		[ProtoMember(6, IsRequired = false, Name = @"no_pass_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int no_pass_id
		{
			get { return _no_pass_id; }
			set { _no_pass_id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}		
}
namespace pomelo.area
{
	//开始副本
	[Serializable, ProtoContract(Name = @"startDungeonRequest")]
	public class startDungeonRequest : IExtensible
	{
		/// <summary>
		/// All three fields are required, so id, enter_type and is_expert are always written, even
		/// as zeros; a zero is never left out.
		/// </summary>
		private int _id;
		[ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _enter_type;
		[ProtoMember(2, IsRequired = true, Name = @"enter_type", DataFormat = DataFormat.TwosComplement)]
		public int enter_type
		{
			get { return _enter_type; }
			set { _enter_type = value; }
		}
		private int _is_expert;
		[ProtoMember(3, IsRequired = true, Name = @"is_expert", DataFormat = DataFormat.TwosComplement)]
		public int is_expert
		{
			get { return _is_expert; }
			set { _is_expert = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}	
	
	/// <summary>
	/// Result of starting a dungeon; like leaveDungeonResponse, it carries only the code and
	/// optional message.
	/// </summary>
	[Serializable, ProtoContract(Name = @"startDungeonResponse")]
	public class startDungeonResponse : IExtensible
	{
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name = @"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code
		{
			get { return _s2c_code; }
			set { _s2c_code = value; }
		}
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name = @"s2c_msg", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string s2c_msg
		{
			get { return _s2c_msg; }
			set { _s2c_msg = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}		
}
