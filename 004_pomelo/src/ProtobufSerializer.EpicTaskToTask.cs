/*
 * Serializes and deserializes four task messages (EpicTask, ItemShow, SubEpicTask, Task) with
 * protobuf-net's low-level writer and reader, without reflection. Each Write method rejects
 * subtypes, emits fields in ascending field-number order, and skips most default values. It nests
 * child messages between StartSubItem and EndSubItem and hands them to the matching sibling Write
 * method. It finishes by appending any stored extension data. Each Read method loops over field
 * headers, creates its target lazily and registers it with NoteObject, reads nested messages by
 * calling the matching Read method inside a sub-item token, and keeps unknown fields as extension
 * data.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtobufSerializer : TypeModel {
	/// <summary>
	/// Writes fields 1 to 6 in order. Only id is written unconditionally, so an id of 0 still
	/// produces a field-1 record. Strings are skipped when null or empty, children becomes one
	/// field-3 record per element, and final_item is written only when non-null.
	/// </summary>
	private static void WriteEpicTask(pomelo.task.EpicTask a, ProtoBuf.ProtoWriter b) {
		// The exact-type check makes an instance of a derived class throw rather than serialize as
		// the base with its extra members lost. a must be non-null, because GetType on null throws
		// NullReferenceException.
		if(((object)a).GetType() != typeof(pomelo.task.EpicTask)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (pomelo.task.EpicTask) , (((object)a).GetType()));
		int f;
		{
			f = a.id;
			// Wire type 0 is varint. It must agree with the ReadInt32 call in ReadEpicTask, or the
			// reader would misparse the bytes.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)0, b);
			ProtoBuf.ProtoWriter.WriteInt32(f, b);
		}
		{
			string g;
			g = a.name;
			if(g != null) {{
				// An empty string is treated like null and nothing is emitted. On reading, the
				// name property then keeps whatever value the object was constructed with.
				if(g == "") {} else {
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, (ProtoBuf.WireType)2, b);
					ProtoBuf.ProtoWriter.WriteString(g, b);
				}
			}
			}
		}
		{
			System.Collections.Generic.List<pomelo.task.SubEpicTask> h;
			h = a.children;
			if(h != null) {{
				System.Collections.Generic.List<pomelo.task.SubEpicTask> c;
				c = h;
				// Repeated field, not packed: each child gets its own header. A list of three
				// children produces three consecutive field-3 records.
				foreach(pomelo.task.SubEpicTask i in c) {{
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, (ProtoBuf.WireType)2, b);
					ProtoBuf.SubItemToken e;
					// StartSubItem writes a length-prefixed frame around the nested message. The
					// returned token must go back to EndSubItem after WriteSubEpicTask, in
					// matching nesting order, so the length is filled in correctly.
					e = ProtoBuf.ProtoWriter.StartSubItem((object)i, b);
					WriteSubEpicTask(i, b);
					ProtoBuf.ProtoWriter.EndSubItem(e, b);
				}
				}
			}
			}
		}
		{
			string j;
			j = a.iconPath;
			if(j != null) {{
				if(j == "") {} else {
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, (ProtoBuf.WireType)2, b);
					ProtoBuf.ProtoWriter.WriteString(j, b);
				}
			}
			}
		}
		{
			string k;
			k = a.namePath;
			if(k != null) {{
				if(k == "") {} else {
					ProtoBuf.ProtoWriter.WriteFieldHeader(5, (ProtoBuf.WireType)2, b);
					ProtoBuf.ProtoWriter.WriteString(k, b);
				}
			}
			}
		}
		{
			pomelo.item.ItemDetailInfoNew l;
			l = a.final_item;
			if(l != null) {{
				// Field 6 is a nested message whose content comes from WriteItemDetailInfoNew. A
				// null final_item leaves the field out entirely.
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, (ProtoBuf.WireType)2, b);
				ProtoBuf.SubItemToken e;
				e = ProtoBuf.ProtoWriter.StartSubItem((object)l, b);
				WriteItemDetailInfoNew(l, b);
				ProtoBuf.ProtoWriter.EndSubItem(e, b);
			}
			}
		}
		{
			// Re-emits fields captured by AppendExtensionData during a read, so field numbers this
			// model does not know survive a round trip. The cast requires the type to implement
			// IExtensible.
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
		}
	}
	/// <summary>
	/// Reads fields until ReadFieldHeader returns 0, which marks the end of the message or of the
	/// current sub-item. a may be passed in null or as an existing object to merge into. If a field
	/// repeats, the later value wins for scalars.
	/// </summary>
	private static pomelo.task.EpicTask ReadEpicTask(pomelo.task.EpicTask a, ProtoBuf.ProtoReader b) {
		int num = default;
		while((num = b.ReadFieldHeader()) > 0) {{
			if(num == 1){{
				// Creation is repeated in every branch because any field number can arrive first.
				// The instance is registered with the reader as soon as it exists, before its
				// fields are filled.
				if(a is null){
					pomelo.task.EpicTask result = default;
					a = result = new pomelo.task.EpicTask();
					ProtoBuf.ProtoReader.NoteObject((object)result, b);
				}
				int value = default;
				a.id = value = b.ReadInt32();
			}}
			else if(num == 2){{
				if(a is null){
					pomelo.task.EpicTask result2 = default;
					a = result2 = new pomelo.task.EpicTask();
					ProtoBuf.ProtoReader.NoteObject((object)result2, b);
				}
				string string2 = default;
				{
					string value2 = default;
					string2 = value2 = b.ReadString();
					// A null result leaves the existing name untouched instead of overwriting it.
					if(value2 != null)
						a.name = value2;
				}
			}}
			else if(num == 3){{
				if(a is null){
					pomelo.task.EpicTask result3 = default;
					a = result3 = new pomelo.task.EpicTask();
					ProtoBuf.ProtoReader.NoteObject((object)result3, b);
				}
				List<pomelo.task.SubEpicTask> list = default;
				// When the object already holds a children list, new items are appended to it
				// rather than replacing it. Merging three children into an object that has two
				// gives five.
				list = a.children;
				{
					if(list == null)
						list = new List<pomelo.task.SubEpicTask>();
					int fieldNumber = default;
					// Remembering the field number lets the do/while loop consume consecutive
					// field-3 records in one pass. For example, with headers 3, 3, 4, two children
					// are added, and TryReadFieldHeader then declines the 4, leaving it for the
					// outer loop.
					fieldNumber = b.FieldNumber;
					do{
						List<pomelo.task.SubEpicTask> list2 = list;
						ProtoBuf.SubItemToken val = default;
						val = ProtoBuf.ProtoReader.StartSubItem(b);
						pomelo.task.SubEpicTask item = default;
						// Passing null makes ReadSubEpicTask create a fresh child for every
						// element. Because the call runs inside the sub-item, its ReadFieldHeader
						// returns 0 at the child's end instead of running into the parent's
						// fields.
						list2.Add(item = ReadSubEpicTask(null, b));
						ProtoBuf.ProtoReader.EndSubItem(val, b);
					}
					while(b.TryReadFieldHeader(fieldNumber));
				}
			}}
			else if(num == 4){{
				if(a is null){
					pomelo.task.EpicTask result4 = default;
					a = result4 = new pomelo.task.EpicTask();
					ProtoBuf.ProtoReader.NoteObject((object)result4, b);
				}
				string string3 = default;
				{
					string value3 = default;
					string3 = value3 = b.ReadString();
					if(value3 != null)
						a.iconPath = value3;
				}
			}}
			else if(num == 5){{
				if(a is null){
					pomelo.task.EpicTask result5 = default;
					a = result5 = new pomelo.task.EpicTask();
					ProtoBuf.ProtoReader.NoteObject((object)result5, b);
				}
				string string4 = default;
				{
					string value4 = default;
					string4 = value4 = b.ReadString();
					if(value4 != null)
						a.namePath = value4;
				}
			}}
			else if(num == 6){{
				if(a is null){
					pomelo.task.EpicTask result6 = default;
					a = result6 = new pomelo.task.EpicTask();
					ProtoBuf.ProtoReader.NoteObject((object)result6, b);
				}
				pomelo.item.ItemDetailInfoNew val2 = default;
				val2 = a.final_item;
				ProtoBuf.SubItemToken val3 = default;
				val3 = ProtoBuf.ProtoReader.StartSubItem(b);
				pomelo.item.ItemDetailInfoNew val4 = default;
				// The current final_item is passed in, so a second field-6 record merges into the
				// same object instead of replacing it. The result is assigned back only when
				// non-null.
				val4 = ReadItemDetailInfoNew(val2, b);
				ProtoBuf.ProtoReader.EndSubItem(val3, b);
				pomelo.item.ItemDetailInfoNew val5 = default;
				val5 = val4;
				if(val5 != null)
					a.final_item = val5;
			}}
			else{{
				if(a is null){
					pomelo.task.EpicTask result7 = default;
					a = result7 = new pomelo.task.EpicTask();
					ProtoBuf.ProtoReader.NoteObject((object)result7, b);
				}
				// Any field number not listed above, such as 7, is kept as extension data on the
				// object so WriteEpicTask can emit it again.
				b.AppendExtensionData((ProtoBuf.IExtensible)a);
			}}
		}}
		// An empty message, or one with no recognised fields, still yields a new registered
		// instance, so this method never returns null.
		if(a is null){{
			pomelo.task.EpicTask result8 = default;
			a = result8 = new pomelo.task.EpicTask();
			ProtoBuf.ProtoReader.NoteObject((object)result8, b);
		}}
		return a;
	}
	/// <summary>
	/// Writes six fields. id is written unconditionally, while quality, picId, num and isNew are
	/// written only when non-zero and name only when non-empty. An item with quality 0 therefore
	/// carries no field 2, and ReadItemShow leaves quality at its constructed value.
	/// </summary>
	private static void WriteItemShow(pomelo.task.ItemShow a, ProtoBuf.ProtoWriter b) {
		if(((object)a).GetType() != typeof(pomelo.task.ItemShow)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (pomelo.task.ItemShow) , (((object)a).GetType()));
		int f;
		{
			f = a.id;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)0, b);
			ProtoBuf.ProtoWriter.WriteInt32(f, b);
		}
		{
			int g;
			g = a.quality;
			// The zero check keeps default integers off the wire. A negative value still passes
			// and is written as a varint.
			if(g != (int)0) {{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, (ProtoBuf.WireType)0, b);
				ProtoBuf.ProtoWriter.WriteInt32(g, b);
			}
			}
		}
		{
			int h;
			h = a.picId;
			if(h != (int)0) {{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, (ProtoBuf.WireType)0, b);
				ProtoBuf.ProtoWriter.WriteInt32(h, b);
			}
			}
		}
		{
			int i;
			i = a.num;
			if(i != (int)0) {{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, (ProtoBuf.WireType)0, b);
				ProtoBuf.ProtoWriter.WriteInt32(i, b);
			}
			}
		}
		{
			int j;
			j = a.isNew;
			if(j != (int)0) {{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, (ProtoBuf.WireType)0, b);
				ProtoBuf.ProtoWriter.WriteInt32(j, b);
			}
			}
		}
		{
			string k;
			k = a.name;
			if(k != null) {{
				if(k == "") {} else {
					ProtoBuf.ProtoWriter.WriteFieldHeader(6, (ProtoBuf.WireType)2, b);
					ProtoBuf.ProtoWriter.WriteString(k, b);
				}
			}
			}
		}
		{
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
		}
	}
	/// <summary>
	/// Mirrors WriteItemShow field by field. Integer fields take whatever value is read, string
	/// field 6 ignores a null result, and unknown fields go to extension data.
	/// </summary>
	private static pomelo.task.ItemShow ReadItemShow(pomelo.task.ItemShow a, ProtoBuf.ProtoReader b) {
		int num = default;
		while((num = b.ReadFieldHeader()) > 0) {{
			if(num == 1){{
				if(a is null){
					pomelo.task.ItemShow result = default;
					a = result = new pomelo.task.ItemShow();
					ProtoBuf.ProtoReader.NoteObject((object)result, b);
				}
				int value = default;
				a.id = value = b.ReadInt32();
			}}
			else if(num == 2){{
				if(a is null){
					pomelo.task.ItemShow result2 = default;
					a = result2 = new pomelo.task.ItemShow();
					ProtoBuf.ProtoReader.NoteObject((object)result2, b);
				}
				int value2 = default;
				a.quality = value2 = b.ReadInt32();
			}}
			else if(num == 3){{
				if(a is null){
					pomelo.task.ItemShow result3 = default;
					a = result3 = new pomelo.task.ItemShow();
					ProtoBuf.ProtoReader.NoteObject((object)result3, b);
				}
				int value3 = default;
				a.picId = value3 = b.ReadInt32();
			}}
			else if(num == 4){{
				if(a is null){
					pomelo.task.ItemShow result4 = default;
					a = result4 = new pomelo.task.ItemShow();
					ProtoBuf.ProtoReader.NoteObject((object)result4, b);
				}
				int value4 = default;
				a.num = value4 = b.ReadInt32();
			}}
			else if(num == 5){{
				if(a is null){
					pomelo.task.ItemShow result5 = default;
					a = result5 = new pomelo.task.ItemShow();
					ProtoBuf.ProtoReader.NoteObject((object)result5, b);
				}
				int value5 = default;
				a.isNew = value5 = b.ReadInt32();
			}}
			else if(num == 6){{
				if(a is null){
					pomelo.task.ItemShow result6 = default;
					a = result6 = new pomelo.task.ItemShow();
					ProtoBuf.ProtoReader.NoteObject((object)result6, b);
				}
				string string2 = default;
				{
					string value6 = default;
					string2 = value6 = b.ReadString();
					if(value6 != null)
						a.name = value6;
				}
			}}
			else{{
				if(a is null){
					pomelo.task.ItemShow result7 = default;
					a = result7 = new pomelo.task.ItemShow();
					ProtoBuf.ProtoReader.NoteObject((object)result7, b);
				}
				b.AppendExtensionData((ProtoBuf.IExtensible)a);
			}}
		}}
		if(a is null){{
			pomelo.task.ItemShow result8 = default;
			a = result8 = new pomelo.task.ItemShow();
			ProtoBuf.ProtoReader.NoteObject((object)result8, b);
		}}
		return a;
	}
	/// <summary>
	/// Writes eight fields. epicId and missionId are written unconditionally, the three strings
	/// only when non-empty, items as a nested PrizeList, and taskState and epicState only when
	/// non-zero.
	/// </summary>
	private static void WriteSubEpicTask(pomelo.task.SubEpicTask a, ProtoBuf.ProtoWriter b) {
		if(((object)a).GetType() != typeof(pomelo.task.SubEpicTask)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (pomelo.task.SubEpicTask) , (((object)a).GetType()));
		{
			int d;
			d = a.epicId;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)0, b);
			ProtoBuf.ProtoWriter.WriteInt32(d, b);
		}
		{
			int e;
			e = a.missionId;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, (ProtoBuf.WireType)0, b);
			ProtoBuf.ProtoWriter.WriteInt32(e, b);
		}
		{
			string f;
			f = a.name;
			if(f != null) {{
				if(f == "") {} else {
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, (ProtoBuf.WireType)2, b);
					ProtoBuf.ProtoWriter.WriteString(f, b);
				}
			}
			}
		}
		{
			string g;
			g = a.expound;
			if(g != null) {{
				if(g == "") {} else {
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, (ProtoBuf.WireType)2, b);
					ProtoBuf.ProtoWriter.WriteString(g, b);
				}
			}
			}
		}
		{
			string h;
			h = a.desShow;
			if(h != null) {{
				if(h == "") {} else {
					ProtoBuf.ProtoWriter.WriteFieldHeader(5, (ProtoBuf.WireType)2, b);
					ProtoBuf.ProtoWriter.WriteString(h, b);
				}
			}
			}
		}
		{
			pomelo.item.PrizeList i;
			i = a.items;
			// items is framed as a sub-message and written by WritePrizeList. When it is null,
			// field 6 is omitted.
			if(i != null) {{
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, (ProtoBuf.WireType)2, b);
				ProtoBuf.SubItemToken c;
				c = ProtoBuf.ProtoWriter.StartSubItem((object)i, b);
				WritePrizeList(i, b);
				ProtoBuf.ProtoWriter.EndSubItem(c, b);
			}
			}
		}
		{
			int j;
			j = a.taskState;
			// taskState 0 is not written, so a reader cannot tell an explicit 0 from an absent
			// field.
			if(j != (int)0) {{
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, (ProtoBuf.WireType)0, b);
				ProtoBuf.ProtoWriter.WriteInt32(j, b);
			}
			}
		}
		{
			int k;
			k = a.epicState;
			if(k != (int)0) {{
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, (ProtoBuf.WireType)0, b);
				ProtoBuf.ProtoWriter.WriteInt32(k, b);
			}
			}
		}
		{
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
		}
	}
	/// <summary>
	/// Mirror of WriteSubEpicTask, using the same lazy creation, NoteObject registration and
	/// end-of-message rule as ReadEpicTask.
	/// </summary>
	private static pomelo.task.SubEpicTask ReadSubEpicTask(pomelo.task.SubEpicTask a, ProtoBuf.ProtoReader b) {
		int num = default;
		while((num = b.ReadFieldHeader()) > 0) {{
			if(num == 1){{
				if(a is null){
					pomelo.task.SubEpicTask result = default;
					a = result = new pomelo.task.SubEpicTask();
					ProtoBuf.ProtoReader.NoteObject((object)result, b);
				}
				int value = default;
				a.epicId = value = b.ReadInt32();
			}}
			else if(num == 2){{
				if(a is null){
					pomelo.task.SubEpicTask result2 = default;
					a = result2 = new pomelo.task.SubEpicTask();
					ProtoBuf.ProtoReader.NoteObject((object)result2, b);
				}
				int value2 = default;
				a.missionId = value2 = b.ReadInt32();
			}}
			else if(num == 3){{
				if(a is null){
					pomelo.task.SubEpicTask result3 = default;
					a = result3 = new pomelo.task.SubEpicTask();
					ProtoBuf.ProtoReader.NoteObject((object)result3, b);
				}
				string string2 = default;
				{
					string value3 = default;
					string2 = value3 = b.ReadString();
					if(value3 != null)
						a.name = value3;
				}
			}}
			else if(num == 4){{
				if(a is null){
					pomelo.task.SubEpicTask result4 = default;
					a = result4 = new pomelo.task.SubEpicTask();
					ProtoBuf.ProtoReader.NoteObject((object)result4, b);
				}
				string string3 = default;
				{
					string value4 = default;
					string3 = value4 = b.ReadString();
					if(value4 != null)
						a.expound = value4;
				}
			}}
			else if(num == 5){{
				if(a is null){
					pomelo.task.SubEpicTask result5 = default;
					a = result5 = new pomelo.task.SubEpicTask();
					ProtoBuf.ProtoReader.NoteObject((object)result5, b);
				}
				string string4 = default;
				{
					string value5 = default;
					string4 = value5 = b.ReadString();
					if(value5 != null)
						a.desShow = value5;
				}
			}}
			else if(num == 6){{
				if(a is null){
					pomelo.task.SubEpicTask result6 = default;
					a = result6 = new pomelo.task.SubEpicTask();
					ProtoBuf.ProtoReader.NoteObject((object)result6, b);
				}
				pomelo.item.PrizeList val = default;
				val = a.items;
				ProtoBuf.SubItemToken val2 = default;
				val2 = ProtoBuf.ProtoReader.StartSubItem(b);
				pomelo.item.PrizeList val3 = default;
				// Reads into the existing items object, so repeated field-6 records accumulate
				// into one PrizeList. A null result does not clear a.items.
				val3 = ReadPrizeList(val, b);
				ProtoBuf.ProtoReader.EndSubItem(val2, b);
				pomelo.item.PrizeList val4 = default;
				val4 = val3;
				if(val4 != null)
					a.items = val4;
			}}
			else if(num == 7){{
				if(a is null){
					pomelo.task.SubEpicTask result7 = default;
					a = result7 = new pomelo.task.SubEpicTask();
					ProtoBuf.ProtoReader.NoteObject((object)result7, b);
				}
				int value6 = default;
				a.taskState = value6 = b.ReadInt32();
			}}
			else if(num == 8){{
				if(a is null){
					pomelo.task.SubEpicTask result8 = default;
					a = result8 = new pomelo.task.SubEpicTask();
					ProtoBuf.ProtoReader.NoteObject((object)result8, b);
				}
				int value7 = default;
				a.epicState = value7 = b.ReadInt32();
			}}
			else{{
				if(a is null){
					pomelo.task.SubEpicTask result9 = default;
					a = result9 = new pomelo.task.SubEpicTask();
					ProtoBuf.ProtoReader.NoteObject((object)result9, b);
				}
				// Unrecognised fields beyond 8 are retained for re-emission by WriteSubEpicTask.
				b.AppendExtensionData((ProtoBuf.IExtensible)a);
			}}
		}}
		if(a is null){{
			pomelo.task.SubEpicTask result10 = default;
			a = result10 = new pomelo.task.SubEpicTask();
			ProtoBuf.ProtoReader.NoteObject((object)result10, b);
		}}
		return a;
	}
	/// <summary>
	/// Writes fields 1 to 29 of a task. type and id are always written; every other field is
	/// skipped when it is zero, null or empty. Fields 13 and 14 are floats, and fields 7, 25 and 29
	/// are nested messages.
	/// </summary>
	private static void WriteTask(pomelo.task.Task a, ProtoBuf.ProtoWriter b) {
		if(((object)a).GetType() != typeof(pomelo.task.Task)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (pomelo.task.Task) , (((object)a).GetType()));
		{
			int d;
			d = a.type;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)0, b);
			ProtoBuf.ProtoWriter.WriteInt32(d, b);
		}
		{
			int e;
			e = a.id;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, (ProtoBuf.WireType)0, b);
			ProtoBuf.ProtoWriter.WriteInt32(e, b);
		}
		{
			string f;
			f = a.name;
			if(f != null) {{
				if(f == "") {} else {
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, (ProtoBuf.WireType)2, b);
					ProtoBuf.ProtoWriter.WriteString(f, b);
				}
			}
			}
		}
		{
			string g;
			g = a.des_show;
			if(g != null) {{
				if(g == "") {} else {
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, (ProtoBuf.WireType)2, b);
					ProtoBuf.ProtoWriter.WriteString(g, b);
				}
			}
			}
		}
		{
			string h;
			h = a.process;
			if(h != null) {{
				if(h == "") {} else {
					ProtoBuf.ProtoWriter.WriteFieldHeader(5, (ProtoBuf.WireType)2, b);
					ProtoBuf.ProtoWriter.WriteString(h, b);
				}
			}
			}
		}
		{
			int i;
			i = a.state;
			// state 0 is omitted. A reader therefore keeps its own initial value for state when
			// the sender's value is 0.
			if(i != (int)0) {{
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, (ProtoBuf.WireType)0, b);
				ProtoBuf.ProtoWriter.WriteInt32(i, b);
			}
			}
		}
		{
			pomelo.item.PrizeList j;
			j = a.items;
			if(j != null) {{
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, (ProtoBuf.WireType)2, b);
				ProtoBuf.SubItemToken c;
				c = ProtoBuf.ProtoWriter.StartSubItem((object)j, b);
				WritePrizeList(j, b);
				ProtoBuf.ProtoWriter.EndSubItem(c, b);
			}
			}
		}
		{
			string k;
			k = a.npc;
			if(k != null) {{
				if(k == "") {} else {
					ProtoBuf.ProtoWriter.WriteFieldHeader(8, (ProtoBuf.WireType)2, b);
					ProtoBuf.ProtoWriter.WriteString(k, b);
				}
			}
			}
		}
		{
			string l;
			l = a.dialog;
			if(l != null) {{
				if(l == "") {} else {
					ProtoBuf.ProtoWriter.WriteFieldHeader(9, (ProtoBuf.WireType)2, b);
					ProtoBuf.ProtoWriter.WriteString(l, b);
				}
			}
			}
		}
		{
			int m;
			m = a.scene;
			if(m != (int)0) {{
				ProtoBuf.ProtoWriter.WriteFieldHeader(10, (ProtoBuf.WireType)0, b);
				ProtoBuf.ProtoWriter.WriteInt32(m, b);
			}
			}
		}
		{
			string n;
			n = a.point;
			if(n != null) {{
				if(n == "") {} else {
					ProtoBuf.ProtoWriter.WriteFieldHeader(11, (ProtoBuf.WireType)2, b);
					ProtoBuf.ProtoWriter.WriteString(n, b);
				}
			}
			}
		}
		{
			int o;
			o = a.dungeon;
			if(o != (int)0) {{
				ProtoBuf.ProtoWriter.WriteFieldHeader(12, (ProtoBuf.WireType)0, b);
				ProtoBuf.ProtoWriter.WriteInt32(o, b);
			}
			}
		}
		{
			float p;
			p = a.x;
			// The float compares against 0, so 0.0f and -0.0f are both skipped. NaN compares
			// unequal to 0 and is written.
			if(p != 0) {{
				// Wire type 5 is fixed 32-bit, so each coordinate takes exactly 4 bytes after the
				// header, regardless of its value.
				ProtoBuf.ProtoWriter.WriteFieldHeader(13, (ProtoBuf.WireType)5, b);
				ProtoBuf.ProtoWriter.WriteSingle(p, b);
			}
			}
		}
		{
			float q;
			q = a.y;
			if(q != 0) {{
				ProtoBuf.ProtoWriter.WriteFieldHeader(14, (ProtoBuf.WireType)5, b);
				ProtoBuf.ProtoWriter.WriteSingle(q, b);
			}
			}
		}
		{
			int r;
			r = a.target;
			if(r != (int)0) {{
				ProtoBuf.ProtoWriter.WriteFieldHeader(15, (ProtoBuf.WireType)0, b);
				ProtoBuf.ProtoWriter.WriteInt32(r, b);
			}
			}
		}
		{
			int s;
			s = a.taskPoints;
			if(s != (int)0) {{
				ProtoBuf.ProtoWriter.WriteFieldHeader(16, (ProtoBuf.WireType)0, b);
				ProtoBuf.ProtoWriter.WriteInt32(s, b);
			}
			}
		}
		{
			int t;
			t = a.labelType;
			if(t != (int)0) {{
				ProtoBuf.ProtoWriter.WriteFieldHeader(17, (ProtoBuf.WireType)0, b);
				ProtoBuf.ProtoWriter.WriteInt32(t, b);
			}
			}
		}
		{
			int u;
			u = a.iconId;
			if(u != (int)0) {{
				ProtoBuf.ProtoWriter.WriteFieldHeader(18, (ProtoBuf.WireType)0, b);
				ProtoBuf.ProtoWriter.WriteInt32(u, b);
			}
			}
		}
		{
			string v;
			v = a.popId;
			if(v != null) {{
				if(v == "") {} else {
					ProtoBuf.ProtoWriter.WriteFieldHeader(19, (ProtoBuf.WireType)2, b);
					ProtoBuf.ProtoWriter.WriteString(v, b);
				}
			}
			}
		}
		{
			int w;
			w = a.skipDungeon;
			if(w != (int)0) {{
				ProtoBuf.ProtoWriter.WriteFieldHeader(20, (ProtoBuf.WireType)0, b);
				ProtoBuf.ProtoWriter.WriteInt32(w, b);
			}
			}
		}
		{
			int x;
			x = a.battle;
			if(x != (int)0) {{
				ProtoBuf.ProtoWriter.WriteFieldHeader(21, (ProtoBuf.WireType)0, b);
				ProtoBuf.ProtoWriter.WriteInt32(x, b);
			}
			}
		}
		{
			int y;
			y = a.auto;
			if(y != (int)0) {{
				ProtoBuf.ProtoWriter.WriteFieldHeader(22, (ProtoBuf.WireType)0, b);
				ProtoBuf.ProtoWriter.WriteInt32(y, b);
			}
			}
		}
		{
			int z;
			z = a.curProcess;
			if(z != (int)0) {{
				ProtoBuf.ProtoWriter.WriteFieldHeader(23, (ProtoBuf.WireType)0, b);
				ProtoBuf.ProtoWriter.WriteInt32(z, b);
			}
			}
		}
		{
			int aa;
			aa = a.maxProcess;
			if(aa != (int)0) {{
				ProtoBuf.ProtoWriter.WriteFieldHeader(24, (ProtoBuf.WireType)0, b);
				ProtoBuf.ProtoWriter.WriteInt32(aa, b);
			}
			}
		}
		{
			pomelo.item.ItemDetailInfoNew ab;
			ab = a.task_item;
			// task_item and path_item (field 29) share the same nested encoding through
			// WriteItemDetailInfoNew, each with its own sub-item token.
			if(ab != null) {{
				ProtoBuf.ProtoWriter.WriteFieldHeader(25, (ProtoBuf.WireType)2, b);
				ProtoBuf.SubItemToken c;
				c = ProtoBuf.ProtoWriter.StartSubItem((object)ab, b);
				WriteItemDetailInfoNew(ab, b);
				ProtoBuf.ProtoWriter.EndSubItem(c, b);
			}
			}
		}
		{
			int ac;
			ac = a.conditionType;
			if(ac != (int)0) {{
				ProtoBuf.ProtoWriter.WriteFieldHeader(26, (ProtoBuf.WireType)0, b);
				ProtoBuf.ProtoWriter.WriteInt32(ac, b);
			}
			}
		}
		{
			string ad;
			ad = a.conditionArgs;
			if(ad != null) {{
				if(ad == "") {} else {
					ProtoBuf.ProtoWriter.WriteFieldHeader(27, (ProtoBuf.WireType)2, b);
					ProtoBuf.ProtoWriter.WriteString(ad, b);
				}
			}
			}
		}
		{
			int ae;
			ae = a.need_pop_path;
			if(ae != (int)0) {{
				ProtoBuf.ProtoWriter.WriteFieldHeader(28, (ProtoBuf.WireType)0, b);
				ProtoBuf.ProtoWriter.WriteInt32(ae, b);
			}
			}
		}
		{
			pomelo.item.ItemDetailInfoNew af;
			af = a.path_item;
			// Each nested field needs its own token opened and closed in sequence. Interleaving
			// tokens from field 25 and field 29 would corrupt the length prefixes.
			if(af != null) {{
				ProtoBuf.ProtoWriter.WriteFieldHeader(29, (ProtoBuf.WireType)2, b);
				ProtoBuf.SubItemToken c;
				c = ProtoBuf.ProtoWriter.StartSubItem((object)af, b);
				WriteItemDetailInfoNew(af, b);
				ProtoBuf.ProtoWriter.EndSubItem(c, b);
			}
			}
		}
		{
			// As in the other Write methods, extension data is appended after all known fields, so
			// unknown fields are written with higher numbers last.
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
		}
	}
}
