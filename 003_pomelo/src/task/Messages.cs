/*
 * Declares protobuf-net contracts for tasks: EpicTask groups SubEpicTask children under one id,
 * Task carries a single task's text, location, progress and item data, and TaskOP pairs a required
 * op code with an optional Task. Items come from pomelo.item types embedded as nested messages.
 * Each instance is created through its empty constructor and filled from the ProtoMember tags, and
 * unknown tags are kept in the extension object for round trips. Required members are always
 * written, while optional members equal to their default are skipped, so 0 and absent read the
 * same.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace pomelo.task
{
	/// <summary>
	/// Only id is required; name, iconPath and namePath default to "" and final_item to null, so a
	/// reader must treat a null final_item as having no item.
	/// </summary>
	[Serializable, ProtoContract(Name=@"EpicTask")]
	public class EpicTask : IExtensible
	{
		public EpicTask() {}
		private int _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id { get { return _id; } set { _id = value; } }
		private string _name = "";
		[ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default), DefaultValue("")]
		public string name { get { return _name; } set { _name = value; } }
		/// <summary>
		/// children is a repeated nested message: each SubEpicTask is written as a separate tag-3
		/// entry in list order, deserialization appends to this existing list, and the list itself
		/// is never null.
		/// </summary>
		private readonly List<SubEpicTask> _children = new List<SubEpicTask>();
		[ProtoMember(3, Name=@"children", DataFormat = DataFormat.Default)]
		public List<SubEpicTask> children { get { return _children; } }
		private string _iconPath = "";
		[ProtoMember(4, IsRequired = false, Name=@"iconPath", DataFormat = DataFormat.Default), DefaultValue("")]
		public string iconPath { get { return _iconPath; } set { _iconPath = value; } }
		private string _namePath = "";
		[ProtoMember(5, IsRequired = false, Name=@"namePath", DataFormat = DataFormat.Default), DefaultValue("")]
		public string namePath { get { return _namePath; } set { _namePath = value; } }
		private pomelo.item.ItemDetailInfoNew _final_item;
		[ProtoMember(6, IsRequired = false, Name=@"final_item", DataFormat = DataFormat.Default)]
		public pomelo.item.ItemDetailInfoNew final_item { get { return _final_item; } set { _final_item = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// epicId and missionId are both required; nothing in this class checks that epicId matches the
	/// id of the EpicTask whose children list holds it.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SubEpicTask")]
	public class SubEpicTask : IExtensible
	{
		public SubEpicTask() {}
		private int _epicId;
		[ProtoMember(1, IsRequired = true, Name=@"epicId", DataFormat = DataFormat.TwosComplement)]
		public int epicId { get { return _epicId; } set { _epicId = value; } }
		private int _missionId;
		[ProtoMember(2, IsRequired = true, Name=@"missionId", DataFormat = DataFormat.TwosComplement)]
		public int missionId { get { return _missionId; } set { _missionId = value; } }
		private string _name = "";
		[ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default), DefaultValue("")]
		public string name { get { return _name; } set { _name = value; } }
		private string _expound = "";
		[ProtoMember(4, IsRequired = false, Name=@"expound", DataFormat = DataFormat.Default), DefaultValue("")]
		public string expound { get { return _expound; } set { _expound = value; } }
		private string _desShow = "";
		[ProtoMember(5, IsRequired = false, Name=@"desShow", DataFormat = DataFormat.Default), DefaultValue("")]
		public string desShow { get { return _desShow; } set { _desShow = value; } }
		private pomelo.item.PrizeList _items;
		[ProtoMember(6, IsRequired = false, Name=@"items", DataFormat = DataFormat.Default)]
		public pomelo.item.PrizeList items { get { return _items; } set { _items = value; } }
		private int _taskState;
		[ProtoMember(7, IsRequired = false, Name=@"taskState", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int taskState { get { return _taskState; } set { _taskState = value; } }
		/// <summary>
		/// taskState and epicState are separate optional ints; a value of 0 is not transmitted, so
		/// 0 is also what a receiver sees when the sender omitted them.
		/// </summary>
		private int _epicState;
		[ProtoMember(8, IsRequired = false, Name=@"epicState", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int epicState { get { return _epicState; } set { _epicState = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// type and id are the only required members; the other 27 fields, tags 3 to 29, are optional.
	/// </summary>
	[Serializable, ProtoContract(Name=@"Task")]
	public class Task : IExtensible
	{
		/// <summary>
		/// Used by protobuf-net before it fills the fields; the string initializers give "" for
		/// every absent text field, while the three pomelo.item members stay null.
		/// </summary>
		public Task() {}
		private int _type;
		[ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		public int type { get { return _type; } set { _type = value; } }
		private int _id;
		[ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id { get { return _id; } set { _id = value; } }
		private string _name = "";
		[ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default), DefaultValue("")]
		public string name { get { return _name; } set { _name = value; } }
		private string _des_show = "";
		[ProtoMember(4, IsRequired = false, Name=@"des_show", DataFormat = DataFormat.Default), DefaultValue("")]
		public string des_show { get { return _des_show; } set { _des_show = value; } }
		private string _process = "";
		[ProtoMember(5, IsRequired = false, Name=@"process", DataFormat = DataFormat.Default), DefaultValue("")]
		public string process { get { return _process; } set { _process = value; } }
		private int _state;
		[ProtoMember(6, IsRequired = false, Name=@"state", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int state { get { return _state; } set { _state = value; } }
		/// <summary>
		/// items is a PrizeList embedded under tag 7 as a length-delimited message; when it is null
		/// the tag is absent, and a reader gets null, not an empty list.
		/// </summary>
		private pomelo.item.PrizeList _items;
		[ProtoMember(7, IsRequired = false, Name=@"items", DataFormat = DataFormat.Default)]
		public pomelo.item.PrizeList items { get { return _items; } set { _items = value; } }
		private string _npc = "";
		[ProtoMember(8, IsRequired = false, Name=@"npc", DataFormat = DataFormat.Default), DefaultValue("")]
		public string npc { get { return _npc; } set { _npc = value; } }
		private string _dialog = "";
		[ProtoMember(9, IsRequired = false, Name=@"dialog", DataFormat = DataFormat.Default), DefaultValue("")]
		public string dialog { get { return _dialog; } set { _dialog = value; } }
		private int _scene;
		[ProtoMember(10, IsRequired = false, Name=@"scene", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int scene { get { return _scene; } set { _scene = value; } }
		private string _point = "";
		[ProtoMember(11, IsRequired = false, Name=@"point", DataFormat = DataFormat.Default), DefaultValue("")]
		public string point { get { return _point; } set { _point = value; } }
		private int _dungeon;
		[ProtoMember(12, IsRequired = false, Name=@"dungeon", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int dungeon { get { return _dungeon; } set { _dungeon = value; } }
		private float _x;
		/// <summary>
		/// FixedSize stores the float as four little-endian bytes under wire type 5, so x costs one
		/// key byte, (13 &lt;&lt; 3) | 5 = 109, plus 4 bytes whatever its value, and 0F is not
		/// written at all.
		/// </summary>
		[ProtoMember(13, IsRequired = false, Name=@"x", DataFormat = DataFormat.FixedSize), DefaultValue(0F)]
		public float x { get { return _x; } set { _x = value; } }
		private float _y;
		[ProtoMember(14, IsRequired = false, Name=@"y", DataFormat = DataFormat.FixedSize), DefaultValue(0F)]
		public float y { get { return _y; } set { _y = value; } }
		private int _target;
		[ProtoMember(15, IsRequired = false, Name=@"target", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int target { get { return _target; } set { _target = value; } }
		private int _taskPoints;
		/// <summary>
		/// From tag 16 on, each key takes two varint bytes: for taskPoints, (16 &lt;&lt; 3) | 0 =
		/// 128; for path_item at tag 29 with wire type 2, (29 &lt;&lt; 3) | 2 = 234.
		/// </summary>
		[ProtoMember(16, IsRequired = false, Name=@"taskPoints", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int taskPoints { get { return _taskPoints; } set { _taskPoints = value; } }
		private int _labelType;
		[ProtoMember(17, IsRequired = false, Name=@"labelType", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int labelType { get { return _labelType; } set { _labelType = value; } }
		private int _iconId;
		[ProtoMember(18, IsRequired = false, Name=@"iconId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int iconId { get { return _iconId; } set { _iconId = value; } }
		private string _popId = "";
		[ProtoMember(19, IsRequired = false, Name=@"popId", DataFormat = DataFormat.Default), DefaultValue("")]
		public string popId { get { return _popId; } set { _popId = value; } }
		private int _skipDungeon;
		/// <summary>
		/// skipDungeon, battle and auto are plain ints with default 0; callers set whatever values
		/// they take, and 0 is never written.
		/// </summary>
		[ProtoMember(20, IsRequired = false, Name=@"skipDungeon", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int skipDungeon { get { return _skipDungeon; } set { _skipDungeon = value; } }
		private int _battle;
		[ProtoMember(21, IsRequired = false, Name=@"battle", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int battle { get { return _battle; } set { _battle = value; } }
		private int _auto;
		[ProtoMember(22, IsRequired = false, Name=@"auto", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int auto { get { return _auto; } set { _auto = value; } }
		private int _curProcess;
		/// <summary>
		/// The class does not relate curProcess to maxProcess; any bound between them has to be
		/// kept by the code that sets them.
		/// </summary>
		[ProtoMember(23, IsRequired = false, Name=@"curProcess", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int curProcess { get { return _curProcess; } set { _curProcess = value; } }
		private int _maxProcess;
		[ProtoMember(24, IsRequired = false, Name=@"maxProcess", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int maxProcess { get { return _maxProcess; } set { _maxProcess = value; } }
		private pomelo.item.ItemDetailInfoNew _task_item;
		/// <summary>
		/// task_item and path_item use the same ItemDetailInfoNew type under different tags, 25 and
		/// 29, so each is embedded separately and either may be null.
		/// </summary>
		[ProtoMember(25, IsRequired = false, Name=@"task_item", DataFormat = DataFormat.Default)]
		public pomelo.item.ItemDetailInfoNew task_item { get { return _task_item; } set { _task_item = value; } }
		private int _conditionType;
		[ProtoMember(26, IsRequired = false, Name=@"conditionType", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int conditionType { get { return _conditionType; } set { _conditionType = value; } }
		private string _conditionArgs = "";
		/// <summary>
		/// conditionArgs is sent as one length-delimited UTF-8 string; this class does not parse
		/// its layout.
		/// </summary>
		[ProtoMember(27, IsRequired = false, Name=@"conditionArgs", DataFormat = DataFormat.Default), DefaultValue("")]
		public string conditionArgs { get { return _conditionArgs; } set { _conditionArgs = value; } }
		private int _need_pop_path;
		[ProtoMember(28, IsRequired = false, Name=@"need_pop_path", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int need_pop_path { get { return _need_pop_path; } set { _need_pop_path = value; } }
		private pomelo.item.ItemDetailInfoNew _path_item;
		[ProtoMember(29, IsRequired = false, Name=@"path_item", DataFormat = DataFormat.Default)]
		public pomelo.item.ItemDetailInfoNew path_item { get { return _path_item; } set { _path_item = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// op is required and always written; task is optional, so a TaskOP with a null task carries
	/// only the op code on the wire.
	/// </summary>
	[Serializable, ProtoContract(Name=@"TaskOP")]
	public class TaskOP : IExtensible
	{
		public TaskOP() {}
		private int _op;
		[ProtoMember(1, IsRequired = true, Name=@"op", DataFormat = DataFormat.TwosComplement)]
		public int op { get { return _op; } set { _op = value; } }
		private Task _task;
		[ProtoMember(2, IsRequired = false, Name=@"task", DataFormat = DataFormat.Default)]
		public Task task { get { return _task; } set { _task = value; } }
		private IExtension extensionObject;
		/// <summary>
		/// Returns the lazily created store for unread tags, so fields added by a newer schema
		/// survive when this TaskOP is read and written again.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
