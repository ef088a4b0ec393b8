/*
 * Reads and writes the protobuf wire form of the Task, TaskOP, Title, TitleGroup and Void message
 * types, and maps types to model keys, inside a custom protobuf-net TypeModel. Each Read method
 * merges into the object it is given: it loops over field headers, creates and registers a fresh
 * instance the first time one is needed, overwrites scalars, merges nested messages through the
 * matching Read method, and stores unrecognised fields as extension data. Each Write method first
 * rejects derived types, then emits fields in ascending number order and appends the stored
 * extension data last, so unknown fields read earlier are written back out. Nested messages on
 * both sides are bracketed by StartSubItem/EndSubItem with the token that call returned.
 */
using pomelo.task;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Fills obj from the reader, or builds a new Task if obj is null, mapping field numbers 1 to
	/// 29 onto Task members; for example, a stream holding only field 2 with value 7 and a null obj
	/// creates one Task, sets id to 7, and returns it.
	/// </summary>
	private static Task ReadTask(Task obj, ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns 0 or less at the end of the message or the current sub-item,
		// which ends the loop.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				// Each branch creates the Task lazily, so an instance exists before any member is
				// assigned, and it is registered with the reader only once because obj is non-null
				// afterwards.
				if (obj == null)
				{
					Task task = new Task();
					ProtoReader.NoteObject(task, reader);
					obj = task;
				}
				// If a field number repeats in the stream, the later value overwrites the earlier
				// one.
				obj.type = reader.ReadInt32();
			}
			else if (num == 2)
			{
				if (obj == null)
				{
					Task task2 = new Task();
					ProtoReader.NoteObject(task2, reader);
					obj = task2;
				}
				obj.id = reader.ReadInt32();
			}
			else if (num == 3)
			{
				if (obj == null)
				{
					Task task3 = new Task();
					ProtoReader.NoteObject(task3, reader);
					obj = task3;
				}
				string text = reader.ReadString();
				// Skipping a null result keeps whatever name obj already held instead of clearing
				// it.
				if (text != null)
				{
					obj.name = text;
				}
			}
			else if (num == 4)
			{
				if (obj == null)
				{
					Task task4 = new Task();
					ProtoReader.NoteObject(task4, reader);
					obj = task4;
				}
				string text2 = reader.ReadString();
				if (text2 != null)
				{
					obj.des_show = text2;
				}
			}
			else if (num == 5)
			{
				if (obj == null)
				{
					Task task5 = new Task();
					ProtoReader.NoteObject(task5, reader);
					obj = task5;
				}
				string text3 = reader.ReadString();
				if (text3 != null)
				{
					obj.process = text3;
				}
			}
			else if (num == 6)
			{
				if (obj == null)
				{
					Task task6 = new Task();
					ProtoReader.NoteObject(task6, reader);
					obj = task6;
				}
				obj.state = reader.ReadInt32();
			}
			else if (num == 7)
			{
				if (obj == null)
				{
					Task task7 = new Task();
					ProtoReader.NoteObject(task7, reader);
					obj = task7;
				}
				// The token from StartSubItem must be passed to EndSubItem so the reader returns
				// to the enclosing Task once the nested PrizeList has been consumed.
				SubItemToken token = ProtoReader.StartSubItem(reader);
				// Passing the current items lets a repeated field 7 merge into the existing
				// PrizeList rather than replace it.
				pomelo.item.PrizeList prizeList = ReadPrizeList(obj.items, reader);
				ProtoReader.EndSubItem(token, reader);
				pomelo.item.PrizeList prizeList2 = prizeList;
				if (prizeList2 != null)
				{
					obj.items = prizeList2;
				}
			}
			else if (num == 8)
			{
				if (obj == null)
				{
					Task task8 = new Task();
					ProtoReader.NoteObject(task8, reader);
					obj = task8;
				}
				string text4 = reader.ReadString();
				if (text4 != null)
				{
					obj.npc = text4;
				}
			}
			else if (num == 9)
			{
				if (obj == null)
				{
					Task task9 = new Task();
					ProtoReader.NoteObject(task9, reader);
					obj = task9;
				}
				string text5 = reader.ReadString();
				if (text5 != null)
				{
					obj.dialog = text5;
				}
			}
			else if (num == 10)
			{
				if (obj == null)
				{
					Task task10 = new Task();
					ProtoReader.NoteObject(task10, reader);
					obj = task10;
				}
				obj.scene = reader.ReadInt32();
			}
			else if (num == 11)
			{
				if (obj == null)
				{
					Task task11 = new Task();
					ProtoReader.NoteObject(task11, reader);
					obj = task11;
				}
				string text6 = reader.ReadString();
				if (text6 != null)
				{
					obj.point = text6;
				}
			}
			else if (num == 12)
			{
				if (obj == null)
				{
					Task task12 = new Task();
					ProtoReader.NoteObject(task12, reader);
					obj = task12;
				}
				obj.dungeon = reader.ReadInt32();
			}
			else if (num == 13)
			{
				if (obj == null)
				{
					Task task13 = new Task();
					ProtoReader.NoteObject(task13, reader);
					obj = task13;
				}
				// x and y are read as 32-bit floats, unlike the other numeric members, which are
				// read as Int32.
				obj.x = reader.ReadSingle();
			}
			else if (num == 14)
			{
				if (obj == null)
				{
					Task task14 = new Task();
					ProtoReader.NoteObject(task14, reader);
					obj = task14;
				}
				obj.y = reader.ReadSingle();
			}
			else if (num == 15)
			{
				if (obj == null)
				{
					Task task15 = new Task();
					ProtoReader.NoteObject(task15, reader);
					obj = task15;
				}
				obj.target = reader.ReadInt32();
			}
			else if (num == 16)
			{
				if (obj == null)
				{
					Task task16 = new Task();
					ProtoReader.NoteObject(task16, reader);
					obj = task16;
				}
				obj.taskPoints = reader.ReadInt32();
			}
			else if (num == 17)
			{
				if (obj == null)
				{
					Task task17 = new Task();
					ProtoReader.NoteObject(task17, reader);
					obj = task17;
				}
				obj.labelType = reader.ReadInt32();
			}
			else if (num == 18)
			{
				if (obj == null)
				{
					Task task18 = new Task();
					ProtoReader.NoteObject(task18, reader);
					obj = task18;
				}
				obj.iconId = reader.ReadInt32();
			}
			else if (num == 19)
			{
				if (obj == null)
				{
					Task task19 = new Task();
					ProtoReader.NoteObject(task19, reader);
					obj = task19;
				}
				string text7 = reader.ReadString();
				if (text7 != null)
				{
					obj.popId = text7;
				}
			}
			else if (num == 20)
			{
				if (obj == null)
				{
					Task task20 = new Task();
					ProtoReader.NoteObject(task20, reader);
					obj = task20;
				}
				obj.skipDungeon = reader.ReadInt32();
			}
			else if (num == 21)
			{
				if (obj == null)
				{
					Task task21 = new Task();
					ProtoReader.NoteObject(task21, reader);
					obj = task21;
				}
				obj.battle = reader.ReadInt32();
			}
			else if (num == 22)
			{
				if (obj == null)
				{
					Task task22 = new Task();
					ProtoReader.NoteObject(task22, reader);
					obj = task22;
				}
				obj.auto = reader.ReadInt32();
			}
			else if (num == 23)
			{
				if (obj == null)
				{
					Task task23 = new Task();
					ProtoReader.NoteObject(task23, reader);
					obj = task23;
				}
				obj.curProcess = reader.ReadInt32();
			}
			else if (num == 24)
			{
				if (obj == null)
				{
					Task task24 = new Task();
					ProtoReader.NoteObject(task24, reader);
					obj = task24;
				}
				obj.maxProcess = reader.ReadInt32();
			}
			else if (num == 25)
			{
				if (obj == null)
				{
					Task task25 = new Task();
					ProtoReader.NoteObject(task25, reader);
					obj = task25;
				}
				SubItemToken token2 = ProtoReader.StartSubItem(reader);
				// The same merge-into-existing pattern as field 7, here applied to task_item and
				// its ItemDetailInfoNew reader.
				pomelo.item.ItemDetailInfoNew itemDetailInfoNew = ReadItemDetailInfoNew(obj.task_item, reader);
				ProtoReader.EndSubItem(token2, reader);
				pomelo.item.ItemDetailInfoNew itemDetailInfoNew2 = itemDetailInfoNew;
				if (itemDetailInfoNew2 != null)
				{
					obj.task_item = itemDetailInfoNew2;
				}
			}
			else if (num == 26)
			{
				if (obj == null)
				{
					Task task26 = new Task();
					ProtoReader.NoteObject(task26, reader);
					obj = task26;
				}
				obj.conditionType = reader.ReadInt32();
			}
			else if (num == 27)
			{
				if (obj == null)
				{
					Task task27 = new Task();
					ProtoReader.NoteObject(task27, reader);
					obj = task27;
				}
				string text8 = reader.ReadString();
				if (text8 != null)
				{
					obj.conditionArgs = text8;
				}
			}
			else if (num == 28)
			{
				if (obj == null)
				{
					Task task28 = new Task();
					ProtoReader.NoteObject(task28, reader);
					obj = task28;
				}
				obj.need_pop_path = reader.ReadInt32();
			}
			else if (num == 29)
			{
				if (obj == null)
				{
					Task task29 = new Task();
					ProtoReader.NoteObject(task29, reader);
					obj = task29;
				}
				SubItemToken token3 = ProtoReader.StartSubItem(reader);
				// path_item follows the same sub-item pattern as task_item.
				pomelo.item.ItemDetailInfoNew itemDetailInfoNew3 = ReadItemDetailInfoNew(obj.path_item, reader);
				ProtoReader.EndSubItem(token3, reader);
				pomelo.item.ItemDetailInfoNew itemDetailInfoNew4 = itemDetailInfoNew3;
				if (itemDetailInfoNew4 != null)
				{
					obj.path_item = itemDetailInfoNew4;
				}
			}
			else
			{
				if (obj == null)
				{
					Task task30 = new Task();
					ProtoReader.NoteObject(task30, reader);
					obj = task30;
				}
				// Unrecognised field numbers are kept on obj as extension data rather than
				// dropped, so a writer that appends extension data can re-emit them.
				reader.AppendExtensionData(obj);
			}
		}
		// A message with no fields still yields a new, registered Task rather than null.
		if (obj == null)
		{
			Task task31 = new Task();
			ProtoReader.NoteObject(task31, reader);
			obj = task31;
		}
		return obj;
	}

	/// <summary>
	/// Writes a TaskOP as field 1 (op) and, when present, field 2 (the nested Task).
	/// </summary>
	private static void WriteTaskOP(TaskOP obj, ProtoWriter writer)
	{
		// A derived type is rejected because this writer emits only the fields TaskOP itself
		// declares.
		if (obj.GetType() != typeof(TaskOP))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(TaskOP), obj.GetType());
		}
		int num = obj.op;
		// op is written even when it is 0, so it is always present on the wire, whereas the Title
		// writer omits its zero-valued numeric fields.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
		Task task = obj.task;
		if (task != null)
		{
			// Nested messages use the length-delimited wire type, which protobuf-net labels
			// WireType.String.
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(task, writer);
			WriteTask(task, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		// Extension data goes after the known fields, so any unknown fields captured by ReadTaskOP
		// are round-tripped.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Merges fields into obj or a new TaskOP, following the same lazy-creation and extension-data
	/// rules as ReadTask.
	/// </summary>
	private static TaskOP ReadTaskOP(TaskOP obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					TaskOP taskOP = new TaskOP();
					ProtoReader.NoteObject(taskOP, reader);
					obj = taskOP;
				}
				int num2 = reader.ReadInt32();
				obj.op = num2;
			}
			else if (num == 2)
			{
				if (obj == null)
				{
					TaskOP taskOP2 = new TaskOP();
					ProtoReader.NoteObject(taskOP2, reader);
					obj = taskOP2;
				}
				SubItemToken token = ProtoReader.StartSubItem(reader);
				// The existing task is passed in, so several field 2 entries merge into one Task
				// instead of each replacing the last.
				Task task = ReadTask(obj.task, reader);
				ProtoReader.EndSubItem(token, reader);
				Task task2 = task;
				if (task2 != null)
				{
					obj.task = task2;
				}
			}
			else
			{
				if (obj == null)
				{
					TaskOP taskOP3 = new TaskOP();
					ProtoReader.NoteObject(taskOP3, reader);
					obj = taskOP3;
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			TaskOP taskOP4 = new TaskOP();
			ProtoReader.NoteObject(taskOP4, reader);
			obj = taskOP4;
		}
		return obj;
	}

	/// <summary>
	/// Writes a Title field by field; id is written unconditionally, and each other field is
	/// written only when it differs from its empty or zero form.
	/// </summary>
	private static void WriteTitle(pomelo.title.Title obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(pomelo.title.Title))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.title.Title), obj.GetType());
		}
		int id = obj.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(id, writer);
		string name = obj.name;
		// Null and empty strings are both skipped, so a reader cannot tell an empty name from an
		// absent one; Title{id=0, name=""} produces only field 1 with value 0.
		if (name != null && !(name == ""))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(name, writer);
		}
		string desc = obj.desc;
		if (desc != null && !(desc == ""))
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(desc, writer);
		}
		pomelo.attribute.AttrSystem added_attr = obj.added_attr;
		if (added_attr != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			// added_attr is written as a length-delimited sub-message through WriteAttrSystem.
			SubItemToken token = ProtoWriter.StartSubItem(added_attr, writer);
			WriteAttrSystem(added_attr, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		string resource = obj.resource;
		if (resource != null && !(resource == ""))
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			ProtoWriter.WriteString(resource, writer);
		}
		int outdate_type = obj.outdate_type;
		// Zero-valued integers are omitted, so after a round trip they keep whatever value a new
		// Title starts with.
		if (outdate_type != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(outdate_type, writer);
		}
		int outdate = obj.outdate;
		if (outdate != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(outdate, writer);
		}
		bool achieved = obj.achieved;
		// achieved is written only when true; false is represented by leaving field 8 out.
		if (achieved)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(achieved, writer);
		}
		int last_time = obj.last_time;
		if (last_time != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteInt32(last_time, writer);
		}
		int other_type = obj.other_type;
		if (other_type != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteInt32(other_type, writer);
		}
		string text_color = obj.text_color;
		if (text_color != null && !(text_color == ""))
		{
			ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
			ProtoWriter.WriteString(text_color, writer);
		}
		string textborder_color = obj.textborder_color;
		if (textborder_color != null && !(textborder_color == ""))
		{
			ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
			ProtoWriter.WriteString(textborder_color, writer);
		}
		int needPush = obj.needPush;
		if (needPush != 0)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
			ProtoWriter.WriteInt32(needPush, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads a Title with the same merge rules as ReadTask: scalars overwrite, null strings are
	/// ignored, and unknown fields are stored as extension data.
	/// </summary>
	private static pomelo.title.Title ReadTitle(pomelo.title.Title obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					pomelo.title.Title title = new pomelo.title.Title();
					ProtoReader.NoteObject(title, reader);
					obj = title;
				}
				obj.id = reader.ReadInt32();
			}
			else if (num == 2)
			{
				if (obj == null)
				{
					pomelo.title.Title title2 = new pomelo.title.Title();
					ProtoReader.NoteObject(title2, reader);
					obj = title2;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.name = text;
				}
			}
			else if (num == 3)
			{
				if (obj == null)
				{
					pomelo.title.Title title3 = new pomelo.title.Title();
					ProtoReader.NoteObject(title3, reader);
					obj = title3;
				}
				string text2 = reader.ReadString();
				if (text2 != null)
				{
					obj.desc = text2;
				}
			}
			else if (num == 4)
			{
				if (obj == null)
				{
					pomelo.title.Title title4 = new pomelo.title.Title();
					ProtoReader.NoteObject(title4, reader);
					obj = title4;
				}
				SubItemToken token = ProtoReader.StartSubItem(reader);
				// Passing the current added_attr lets repeated field 4 entries merge into one
				// AttrSystem.
				pomelo.attribute.AttrSystem attrSystem = ReadAttrSystem(obj.added_attr, reader);
				ProtoReader.EndSubItem(token, reader);
				pomelo.attribute.AttrSystem attrSystem2 = attrSystem;
				if (attrSystem2 != null)
				{
					obj.added_attr = attrSystem2;
				}
			}
			else if (num == 5)
			{
				if (obj == null)
				{
					pomelo.title.Title title5 = new pomelo.title.Title();
					ProtoReader.NoteObject(title5, reader);
					obj = title5;
				}
				string text3 = reader.ReadString();
				if (text3 != null)
				{
					obj.resource = text3;
				}
			}
			else if (num == 6)
			{
				if (obj == null)
				{
					pomelo.title.Title title6 = new pomelo.title.Title();
					ProtoReader.NoteObject(title6, reader);
					obj = title6;
				}
				obj.outdate_type = reader.ReadInt32();
			}
			else if (num == 7)
			{
				if (obj == null)
				{
					pomelo.title.Title title7 = new pomelo.title.Title();
					ProtoReader.NoteObject(title7, reader);
					obj = title7;
				}
				obj.outdate = reader.ReadInt32();
			}
			else if (num == 8)
			{
				if (obj == null)
				{
					pomelo.title.Title title8 = new pomelo.title.Title();
					ProtoReader.NoteObject(title8, reader);
					obj = title8;
				}
				// Field 8 is decoded as a boolean, matching how WriteTitle emits achieved.
				bool flag = reader.ReadBoolean();
				obj.achieved = flag;
			}
			else if (num == 9)
			{
				if (obj == null)
				{
					pomelo.title.Title title9 = new pomelo.title.Title();
					ProtoReader.NoteObject(title9, reader);
					obj = title9;
				}
				obj.last_time = reader.ReadInt32();
			}
			else if (num == 10)
			{
				if (obj == null)
				{
					pomelo.title.Title title10 = new pomelo.title.Title();
					ProtoReader.NoteObject(title10, reader);
					obj = title10;
				}
				obj.other_type = reader.ReadInt32();
			}
			else if (num == 11)
			{
				if (obj == null)
				{
					pomelo.title.Title title11 = new pomelo.title.Title();
					ProtoReader.NoteObject(title11, reader);
					obj = title11;
				}
				string text4 = reader.ReadString();
				if (text4 != null)
				{
					obj.text_color = text4;
				}
			}
			else if (num == 12)
			{
				if (obj == null)
				{
					pomelo.title.Title title12 = new pomelo.title.Title();
					ProtoReader.NoteObject(title12, reader);
					obj = title12;
				}
				string text5 = reader.ReadString();
				if (text5 != null)
				{
					obj.textborder_color = text5;
				}
			}
			else if (num == 13)
			{
				if (obj == null)
				{
					pomelo.title.Title title13 = new pomelo.title.Title();
					ProtoReader.NoteObject(title13, reader);
					obj = title13;
				}
				obj.needPush = reader.ReadInt32();
			}
			else
			{
				if (obj == null)
				{
					pomelo.title.Title title14 = new pomelo.title.Title();
					ProtoReader.NoteObject(title14, reader);
					obj = title14;
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			pomelo.title.Title title15 = new pomelo.title.Title();
			ProtoReader.NoteObject(title15, reader);
			obj = title15;
		}
		return obj;
	}

	/// <summary>
	/// Writes a TitleGroup; unlike WriteTitle, id is skipped when it is 0, and each title becomes
	/// its own field 3 entry.
	/// </summary>
	private static void WriteTitleGroup(pomelo.title.TitleGroup obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(pomelo.title.TitleGroup))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.title.TitleGroup), obj.GetType());
		}
		int id = obj.id;
		if (id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(id, writer);
		}
		string name = obj.name;
		if (name != null && !(name == ""))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(name, writer);
		}
		List<pomelo.title.Title> titles = obj.titles;
		if (titles != null)
		{
			List<pomelo.title.Title> list = titles;
			// Each element gets its own field 3 header and sub-item, which is the unpacked form of
			// a repeated message field, and list order is kept.
			foreach (pomelo.title.Title title in list)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(title, writer);
				WriteTitle(title, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads a TitleGroup, gathering consecutive field 3 entries into a list of titles.
	/// </summary>
	private static pomelo.title.TitleGroup ReadTitleGroup(pomelo.title.TitleGroup obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					pomelo.title.TitleGroup titleGroup = new pomelo.title.TitleGroup();
					ProtoReader.NoteObject(titleGroup, reader);
					obj = titleGroup;
				}
				obj.id = reader.ReadInt32();
			}
			else if (num == 2)
			{
				if (obj == null)
				{
					pomelo.title.TitleGroup titleGroup2 = new pomelo.title.TitleGroup();
					ProtoReader.NoteObject(titleGroup2, reader);
					obj = titleGroup2;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.name = text;
				}
			}
			else if (num == 3)
			{
				if (obj == null)
				{
					pomelo.title.TitleGroup titleGroup3 = new pomelo.title.TitleGroup();
					ProtoReader.NoteObject(titleGroup3, reader);
					obj = titleGroup3;
				}
				// Takes the group's existing titles list, or a new empty list when that is null.
				List<pomelo.title.Title> list = obj.titles;
				if (list == null)
				{
					list = new List<pomelo.title.Title>();
				}
				// The current field number is captured so that TryReadFieldHeader can keep
				// consuming further field 3 entries that follow immediately.
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<pomelo.title.Title> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Each element is read with a null target, so every entry produces a separate
					// new Title.
					pomelo.title.Title title = ReadTitle(null, reader);
					ProtoReader.EndSubItem(token, reader);
					list2.Add(title);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
			else
			{
				if (obj == null)
				{
					pomelo.title.TitleGroup titleGroup4 = new pomelo.title.TitleGroup();
					ProtoReader.NoteObject(titleGroup4, reader);
					obj = titleGroup4;
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			pomelo.title.TitleGroup titleGroup5 = new pomelo.title.TitleGroup();
			ProtoReader.NoteObject(titleGroup5, reader);
			obj = titleGroup5;
		}
		return obj;
	}

	/// <summary>
	/// A Void has no declared fields, so only stored extension data is written.
	/// </summary>
	private static void WriteVoid(global::pomelo.Void obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::pomelo.Void))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.Void), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Every field of a Void goes to extension data; when the message is empty, a fresh registered
	/// instance is still returned.
	/// </summary>
	private static global::pomelo.Void ReadVoid(global::pomelo.Void obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				global::pomelo.Void @void = new global::pomelo.Void();
				ProtoReader.NoteObject(@void, reader);
				obj = @void;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			global::pomelo.Void void2 = new global::pomelo.Void();
			ProtoReader.NoteObject(void2, reader);
			obj = void2;
		}
		return obj;
	}

	/// <summary>
	/// Looks the type up in the knownTypes map and returns its key, or -1 when the type is not
	/// registered with this model.
	/// </summary>
	protected override int GetKeyImpl(Type type)
	{
		int result;
		if (knownTypes.TryGetValue(type, out result))
		{
			return result;
		}
		return -1;
	}

	/// <summary>
	/// Returning false tells protobuf-net not to write DateTimeKind information for DateTime values
	/// serialized by this model.
	/// </summary>
	protected override bool SerializeDateTimeKind()
	{
		return false;
	}
}
