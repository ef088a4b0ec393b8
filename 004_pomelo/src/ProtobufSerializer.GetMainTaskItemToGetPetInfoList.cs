/*
 * Converts a set of pomelo.area request and response messages to and from protocol buffer wire
 * format, using protobuf-net's ProtoWriter and ProtoReader, with one Write and one Read method per
 * message type. Each Write method first checks that the object is exactly the declared type. It
 * then emits the known fields in ascending field-number order and ends by re-emitting any unknown
 * fields kept as extension data. Each Read method loops over field headers until the reader
 * reports the end of the message, creating the target object the first time it needs one and
 * registering it with NoteObject. Nested messages go through the matching helpers, such as
 * WriteItemDetailInfoNew, ReadPrizeList and WritePetInfo, wrapped in StartSubItem and EndSubItem
 * so the reader and writer handle the length prefix and bounds.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtobufSerializer : TypeModel {
	/// <summary>
	/// Writes the code as field 1, the message as field 2, each item as its own field 3 entry, and
	/// then any stored unknown fields. A subclass instance is sent to ThrowUnexpectedSubtype before
	/// anything is written.
	/// </summary>
	private static void WriteGetMainTaskItemResponse(pomelo.area.GetMainTaskItemResponse obj, ProtoWriter dest) {
		if (obj.GetType() != typeof (pomelo.area.GetMainTaskItemResponse)) ThrowUnexpectedSubtype(typeof (pomelo.area.GetMainTaskItemResponse), obj.GetType());
		// s2c_code is written unconditionally, so a code of 0 still costs two bytes: header byte
		// 0x08 (field 1, varint) followed by the varint 0.
		int selectedValue = obj.s2c_code;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(selectedValue, dest);
		string msg = obj.s2c_msg;
		// The message is skipped when it is null or empty. On reading, s2c_msg is then never
		// assigned, so a null message and an empty one look the same on the wire.
		do if (msg == null) { }
		else if (msg != string.Empty) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(msg, dest);
			break;
		}
		while (false);
		List<pomelo.item.ItemDetailInfoNew> items = obj.items;
		// A null or empty list writes nothing. A list of three items yields three separate field-3
		// entries, and the StartSubItem/EndSubItem pair around WriteItemDetailInfoNew gives each
		// entry its own length prefix.
		if (items != null) foreach (pomelo.item.ItemDetailInfoNew item in items) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			SubItemToken itemToken = ProtoWriter.StartSubItem(item, dest);
			WriteItemDetailInfoNew(item, dest);
			ProtoWriter.EndSubItem(itemToken, dest);
		}
		// Re-emits the fields that an earlier read did not recognise, placed after all known
		// fields.
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reads fields until ReadFieldHeader returns 0 or less, which marks the end of this message or
	/// sub-item. A non-null obj has incoming fields merged into it. With null, an instance is
	/// created when the first field arrives and is registered through NoteObject.
	/// </summary>
	private static pomelo.area.GetMainTaskItemResponse ReadGetMainTaskItemResponse(pomelo.area.GetMainTaskItemResponse obj, ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if (obj == null) ProtoReader.NoteObject(obj = new pomelo.area.GetMainTaskItemResponse(), source);
					int selectedValue = source.ReadInt32();
					obj.s2c_code = selectedValue;
					break;
				}
				case 2: {
					if (obj == null) ProtoReader.NoteObject(obj = new pomelo.area.GetMainTaskItemResponse(), source);
					string msg = source.ReadString();
					// A null read result leaves s2c_msg unchanged rather than clearing it.
					if (msg != null) obj.s2c_msg = msg;
					break;
				}
				case 3: {
					if (obj == null) ProtoReader.NoteObject(obj = new pomelo.area.GetMainTaskItemResponse(), source);
					// The list already in obj.items is reused when present, so field-3 entries
					// accumulate onto it; otherwise a fresh list is used.
					List<pomelo.item.ItemDetailInfoNew> list = obj.items;
					if (list == null) list = new List<pomelo.item.ItemDetailInfoNew>();
					{
						// Remembers the field number just read so that the loop below keeps taking
						// entries while the next header repeats it.
						int itemField = source.FieldNumber;
						var target = list;
						// Each pass reads one length-delimited ItemDetailInfoNew into a new
						// instance, because the target passed is null. TryReadFieldHeader consumes
						// the next header only when it matches itemField. For example, headers
						// 3,3,3,2 read three items and leave field 2 for the outer switch.
						do {
							SubItemToken itemToken = ProtoReader.StartSubItem(source);
							pomelo.item.ItemDetailInfoNew item = ReadItemDetailInfoNew(null, source);
							ProtoReader.EndSubItem(itemToken, source);
							target.Add(item);
						} while (source.TryReadFieldHeader(itemField));
					}
					break;
				}
				// Unknown field numbers are kept as extension data on obj, which the Write method
				// re-emits through AppendExtensionData.
				default: {
					if (obj == null) ProtoReader.NoteObject(obj = new pomelo.area.GetMainTaskItemResponse(), source);
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		// A message with no fields at all still yields a new, registered instance, so the caller
		// always gets an object back.
		if (obj == null) ProtoReader.NoteObject(obj = new pomelo.area.GetMainTaskItemResponse(), source);
		return obj;
	}

	/// <summary>
	/// Field 1 is written even when c2s_taskId is 0, unlike the optional integers in the response
	/// types below.
	/// </summary>
	private static void WriteGetMainTaskStateRequest(pomelo.area.GetMainTaskStateRequest obj, ProtoWriter dest) {
		if (obj.GetType() != typeof (pomelo.area.GetMainTaskStateRequest)) ThrowUnexpectedSubtype(typeof (pomelo.area.GetMainTaskStateRequest), obj.GetType());
		int taskId = obj.c2s_taskId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(taskId, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Each field-1 entry overwrites the previous value, so when the wire holds duplicates the last
	/// one wins.
	/// </summary>
	private static pomelo.area.GetMainTaskStateRequest ReadGetMainTaskStateRequest(pomelo.area.GetMainTaskStateRequest obj, ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if (obj == null) ProtoReader.NoteObject(obj = new pomelo.area.GetMainTaskStateRequest(), source);
					int taskId = source.ReadInt32();
					obj.c2s_taskId = taskId;
					break;
				}
				default: {
					if (obj == null) ProtoReader.NoteObject(obj = new pomelo.area.GetMainTaskStateRequest(), source);
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if (obj == null) ProtoReader.NoteObject(obj = new pomelo.area.GetMainTaskStateRequest(), source);
		return obj;
	}

	/// <summary>
	/// Same leading code and message fields as the other responses, followed by two optional
	/// integer fields.
	/// </summary>
	private static void WriteGetMainTaskStateResponse(pomelo.area.GetMainTaskStateResponse obj, ProtoWriter dest) {
		if (obj.GetType() != typeof (pomelo.area.GetMainTaskStateResponse)) ThrowUnexpectedSubtype(typeof (pomelo.area.GetMainTaskStateResponse), obj.GetType());
		int selectedValue = obj.s2c_code;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(selectedValue, dest);
		string msg = obj.s2c_msg;
		do if (msg == null) { }
		else if (msg != string.Empty) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(msg, dest);
			break;
		}
		while (false);
		// Zero task ids and states are skipped entirely. The reader then never assigns them, so
		// reading back a 0 relies on the field's initial value.
		int taskId = obj.s2c_taskId;
		if (taskId != default(int)) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(taskId, dest);
		}
		int taskState = obj.taskState;
		if (taskState != default(int)) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(taskState, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Fields may arrive in any order. Each case assigns directly, so a repeated field keeps its
	/// last value.
	/// </summary>
	private static pomelo.area.GetMainTaskStateResponse ReadGetMainTaskStateResponse(pomelo.area.GetMainTaskStateResponse obj, ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if (obj == null) ProtoReader.NoteObject(obj = new pomelo.area.GetMainTaskStateResponse(), source);
					int selectedValue = source.ReadInt32();
					obj.s2c_code = selectedValue;
					break;
				}
				case 2: {
					if (obj == null) ProtoReader.NoteObject(obj = new pomelo.area.GetMainTaskStateResponse(), source);
					string msg = source.ReadString();
					if (msg != null) obj.s2c_msg = msg;
					break;
				}
				case 3: {
					if (obj == null) ProtoReader.NoteObject(obj = new pomelo.area.GetMainTaskStateResponse(), source);
					int taskId = source.ReadInt32();
					obj.s2c_taskId = taskId;
					break;
				}
				case 4: {
					if (obj == null) ProtoReader.NoteObject(obj = new pomelo.area.GetMainTaskStateResponse(), source);
					int taskState = source.ReadInt32();
					obj.taskState = taskState;
					break;
				}
				default: {
					if (obj == null) ProtoReader.NoteObject(obj = new pomelo.area.GetMainTaskStateResponse(), source);
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if (obj == null) ProtoReader.NoteObject(obj = new pomelo.area.GetMainTaskStateResponse(), source);
		return obj;
	}

	/// <summary>
	/// The request has no known fields, so only stored extension data is written. An instance with
	/// none produces a zero-length message.
	/// </summary>
	private static void WriteGetMobaInfoRequest(pomelo.area.GetMobaInfoRequest obj, ProtoWriter dest) {
		if (obj.GetType() != typeof (pomelo.area.GetMobaInfoRequest)) ThrowUnexpectedSubtype(typeof (pomelo.area.GetMobaInfoRequest), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Every field encountered here is unknown, so each one is captured as extension data rather
	/// than dropped.
	/// </summary>
	private static pomelo.area.GetMobaInfoRequest ReadGetMobaInfoRequest(pomelo.area.GetMobaInfoRequest obj, ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			if (obj == null) ProtoReader.NoteObject(obj = new pomelo.area.GetMobaInfoRequest(), source);
			source.AppendExtensionData(obj);
		}
		if (obj == null) ProtoReader.NoteObject(obj = new pomelo.area.GetMobaInfoRequest(), source);
		return obj;
	}

	private static void WriteGetMobaInfoResponse(pomelo.area.GetMobaInfoResponse obj, ProtoWriter dest) {
		if (obj.GetType() != typeof (pomelo.area.GetMobaInfoResponse)) ThrowUnexpectedSubtype(typeof (pomelo.area.GetMobaInfoResponse), obj.GetType());
		int selectedValue = obj.s2c_code;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(selectedValue, dest);
		string msg = obj.s2c_msg;
		do if (msg == null) { }
		else if (msg != string.Empty) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(msg, dest);
			break;
		}
		while (false);
		// finish_count, total_count and is_open are each written only when non-zero. For example,
		// a total_count of 5 becomes header byte 0x20 (field 4, varint) followed by 0x05.
		int finishCount = obj.finish_count;
		if (finishCount != default(int)) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(finishCount, dest);
		}
		int totalCount = obj.total_count;
		if (totalCount != default(int)) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(totalCount, dest);
		}
		int isOpen = obj.is_open;
		if (isOpen != default(int)) {
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(isOpen, dest);
		}
		// open_desc follows the same null-or-empty skip rule as the message in field 2.
		string openDesc = obj.open_desc;
		do if (openDesc == null) { }
		else if (openDesc != string.Empty) {
			ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
			ProtoWriter.WriteString(openDesc, dest);
			break;
		}
		while (false);
		// The prize list is a single nested message, not a repeated one: it is written once as
		// field 7 when it is non-null.
		pomelo.item.PrizeList prizes = obj.items;
		if (prizes != null) {
			ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
			SubItemToken prizesToken = ProtoWriter.StartSubItem(prizes, dest);
			WritePrizeList(prizes, dest);
			ProtoWriter.EndSubItem(prizesToken, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	private static pomelo.area.GetMobaInfoResponse ReadGetMobaInfoResponse(pomelo.area.GetMobaInfoResponse obj, ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if (obj == null) ProtoReader.NoteObject(obj = new pomelo.area.GetMobaInfoResponse(), source);
					int selectedValue = source.ReadInt32();
					obj.s2c_code = selectedValue;
					break;
				}
				case 2: {
					if (obj == null) ProtoReader.NoteObject(obj = new pomelo.area.GetMobaInfoResponse(), source);
					string msg = source.ReadString();
					if (msg != null) obj.s2c_msg = msg;
					break;
				}
				case 3: {
					if (obj == null) ProtoReader.NoteObject(obj = new pomelo.area.GetMobaInfoResponse(), source);
					int finishCount = source.ReadInt32();
					obj.finish_count = finishCount;
					break;
				}
				case 4: {
					if (obj == null) ProtoReader.NoteObject(obj = new pomelo.area.GetMobaInfoResponse(), source);
					int totalCount = source.ReadInt32();
					obj.total_count = totalCount;
					break;
				}
				case 5: {
					if (obj == null) ProtoReader.NoteObject(obj = new pomelo.area.GetMobaInfoResponse(), source);
					int isOpen = source.ReadInt32();
					obj.is_open = isOpen;
					break;
				}
				case 6: {
					if (obj == null) ProtoReader.NoteObject(obj = new pomelo.area.GetMobaInfoResponse(), source);
					string openDesc = source.ReadString();
					if (openDesc != null) obj.open_desc = openDesc;
					break;
				}
				case 7: {
					if (obj == null) ProtoReader.NoteObject(obj = new pomelo.area.GetMobaInfoResponse(), source);
					// The existing PrizeList is handed to ReadPrizeList so that reading can fill
					// the object already present. The result is stored back only when it is
					// non-null.
					pomelo.item.PrizeList existing = obj.items;
					SubItemToken prizesToken = ProtoReader.StartSubItem(source);
					pomelo.item.PrizeList read = ReadPrizeList(existing, source);
					ProtoReader.EndSubItem(prizesToken, source);
					pomelo.item.PrizeList prizes = read;
					if (prizes != null) obj.items = prizes;
					break;
				}
				default: {
					if (obj == null) ProtoReader.NoteObject(obj = new pomelo.area.GetMobaInfoResponse(), source);
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if (obj == null) ProtoReader.NoteObject(obj = new pomelo.area.GetMobaInfoResponse(), source);
		return obj;
	}

	/// <summary>
	/// Like the other field-less requests, this one carries only extension data.
	/// </summary>
	private static void WriteGetPetEggListRequest(pomelo.area.GetPetEggListRequest obj, ProtoWriter dest) {
		if (obj.GetType() != typeof (pomelo.area.GetPetEggListRequest)) ThrowUnexpectedSubtype(typeof (pomelo.area.GetPetEggListRequest), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reading consumes every field as extension data and always returns an instance, even for
	/// empty input.
	/// </summary>
	private static pomelo.area.GetPetEggListRequest ReadGetPetEggListRequest(pomelo.area.GetPetEggListRequest obj, ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			if (obj == null) ProtoReader.NoteObject(obj = new pomelo.area.GetPetEggListRequest(), source);
			source.AppendExtensionData(obj);
		}
		if (obj == null) ProtoReader.NoteObject(obj = new pomelo.area.GetPetEggListRequest(), source);
		return obj;
	}

	/// <summary>
	/// Same layout as the main-task item response: code, optional message, then one field-3 entry
	/// per ItemDetailInfoNew.
	/// </summary>
	private static void WriteGetPetEggListResponse(pomelo.area.GetPetEggListResponse obj, ProtoWriter dest) {
		if (obj.GetType() != typeof (pomelo.area.GetPetEggListResponse)) ThrowUnexpectedSubtype(typeof (pomelo.area.GetPetEggListResponse), obj.GetType());
		int selectedValue = obj.s2c_code;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(selectedValue, dest);
		string msg = obj.s2c_msg;
		do if (msg == null) { }
		else if (msg != string.Empty) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(msg, dest);
			break;
		}
		while (false);
		List<pomelo.item.ItemDetailInfoNew> items = obj.items;
		// Entries are written in list order, and the reader appends them in the order they arrive,
		// so the order is kept.
		if (items != null) foreach (pomelo.item.ItemDetailInfoNew item in items) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			SubItemToken itemToken = ProtoWriter.StartSubItem(item, dest);
			WriteItemDetailInfoNew(item, dest);
			ProtoWriter.EndSubItem(itemToken, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	private static pomelo.area.GetPetEggListResponse ReadGetPetEggListResponse(pomelo.area.GetPetEggListResponse obj, ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if (obj == null) ProtoReader.NoteObject(obj = new pomelo.area.GetPetEggListResponse(), source);
					int selectedValue = source.ReadInt32();
					obj.s2c_code = selectedValue;
					break;
				}
				case 2: {
					if (obj == null) ProtoReader.NoteObject(obj = new pomelo.area.GetPetEggListResponse(), source);
					string msg = source.ReadString();
					if (msg != null) obj.s2c_msg = msg;
					break;
				}
				// Consecutive field-3 entries are read in one inner loop. A later, non-adjacent
				// field-3 run re-enters this case and continues on the same list.
				case 3: {
					if (obj == null) ProtoReader.NoteObject(obj = new pomelo.area.GetPetEggListResponse(), source);
					List<pomelo.item.ItemDetailInfoNew> list = obj.items;
					if (list == null) list = new List<pomelo.item.ItemDetailInfoNew>();
					{
						int itemField = source.FieldNumber;
						var target = list;
						do {
							SubItemToken itemToken = ProtoReader.StartSubItem(source);
							// Passing null makes ReadItemDetailInfoNew build a fresh item for each
							// entry rather than merging into an earlier one.
							pomelo.item.ItemDetailInfoNew item = ReadItemDetailInfoNew(null, source);
							ProtoReader.EndSubItem(itemToken, source);
							target.Add(item);
						} while (source.TryReadFieldHeader(itemField));
					}
					break;
				}
				default: {
					if (obj == null) ProtoReader.NoteObject(obj = new pomelo.area.GetPetEggListResponse(), source);
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if (obj == null) ProtoReader.NoteObject(obj = new pomelo.area.GetPetEggListResponse(), source);
		return obj;
	}

	/// <summary>
	/// Field-less request; an instance with no stored extension data serialises to an empty
	/// message.
	/// </summary>
	private static void WriteGetPetExpItemListRequest(pomelo.area.GetPetExpItemListRequest obj, ProtoWriter dest) {
		if (obj.GetType() != typeof (pomelo.area.GetPetExpItemListRequest)) ThrowUnexpectedSubtype(typeof (pomelo.area.GetPetExpItemListRequest), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	private static pomelo.area.GetPetExpItemListRequest ReadGetPetExpItemListRequest(pomelo.area.GetPetExpItemListRequest obj, ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			if (obj == null) ProtoReader.NoteObject(obj = new pomelo.area.GetPetExpItemListRequest(), source);
			source.AppendExtensionData(obj);
		}
		if (obj == null) ProtoReader.NoteObject(obj = new pomelo.area.GetPetExpItemListRequest(), source);
		return obj;
	}

	/// <summary>
	/// The item list goes through the same per-element sub-item framing as the other
	/// ItemDetailInfoNew lists.
	/// </summary>
	private static void WriteGetPetExpItemListResponse(pomelo.area.GetPetExpItemListResponse obj, ProtoWriter dest) {
		if (obj.GetType() != typeof (pomelo.area.GetPetExpItemListResponse)) ThrowUnexpectedSubtype(typeof (pomelo.area.GetPetExpItemListResponse), obj.GetType());
		int selectedValue = obj.s2c_code;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(selectedValue, dest);
		string msg = obj.s2c_msg;
		do if (msg == null) { }
		else if (msg != string.Empty) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(msg, dest);
			break;
		}
		while (false);
		List<pomelo.item.ItemDetailInfoNew> items = obj.items;
		if (items != null) foreach (pomelo.item.ItemDetailInfoNew item in items) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			SubItemToken itemToken = ProtoWriter.StartSubItem(item, dest);
			WriteItemDetailInfoNew(item, dest);
			ProtoWriter.EndSubItem(itemToken, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Mirrors the other list-response readers: code, message and repeated items, with unknown
	/// fields kept.
	/// </summary>
	private static pomelo.area.GetPetExpItemListResponse ReadGetPetExpItemListResponse(pomelo.area.GetPetExpItemListResponse obj, ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if (obj == null) ProtoReader.NoteObject(obj = new pomelo.area.GetPetExpItemListResponse(), source);
					int selectedValue = source.ReadInt32();
					obj.s2c_code = selectedValue;
					break;
				}
				case 2: {
					if (obj == null) ProtoReader.NoteObject(obj = new pomelo.area.GetPetExpItemListResponse(), source);
					string msg = source.ReadString();
					if (msg != null) obj.s2c_msg = msg;
					break;
				}
				case 3: {
					if (obj == null) ProtoReader.NoteObject(obj = new pomelo.area.GetPetExpItemListResponse(), source);
					List<pomelo.item.ItemDetailInfoNew> list = obj.items;
					if (list == null) list = new List<pomelo.item.ItemDetailInfoNew>();
					{
						// The field number is captured before the loop, because TryReadFieldHeader
						// compares the next header against it.
						int itemField = source.FieldNumber;
						var target = list;
						do {
							SubItemToken itemToken = ProtoReader.StartSubItem(source);
							pomelo.item.ItemDetailInfoNew item = ReadItemDetailInfoNew(null, source);
							ProtoReader.EndSubItem(itemToken, source);
							target.Add(item);
						} while (source.TryReadFieldHeader(itemField));
					}
					break;
				}
				default: {
					if (obj == null) ProtoReader.NoteObject(obj = new pomelo.area.GetPetExpItemListResponse(), source);
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if (obj == null) ProtoReader.NoteObject(obj = new pomelo.area.GetPetExpItemListResponse(), source);
		return obj;
	}

	/// <summary>
	/// Field-less request: writing emits only extension data.
	/// </summary>
	private static void WriteGetPetInfoListRequest(pomelo.area.GetPetInfoListRequest obj, ProtoWriter dest) {
		if (obj.GetType() != typeof (pomelo.area.GetPetInfoListRequest)) ThrowUnexpectedSubtype(typeof (pomelo.area.GetPetInfoListRequest), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// An empty stream still produces a new instance registered through NoteObject.
	/// </summary>
	private static pomelo.area.GetPetInfoListRequest ReadGetPetInfoListRequest(pomelo.area.GetPetInfoListRequest obj, ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			if (obj == null) ProtoReader.NoteObject(obj = new pomelo.area.GetPetInfoListRequest(), source);
			source.AppendExtensionData(obj);
		}
		if (obj == null) ProtoReader.NoteObject(obj = new pomelo.area.GetPetInfoListRequest(), source);
		return obj;
	}

	/// <summary>
	/// Same leading fields as the other list responses, but field 3 carries PetInfo messages
	/// written through WritePetInfo.
	/// </summary>
	private static void WriteGetPetInfoListResponse(pomelo.area.GetPetInfoListResponse obj, ProtoWriter dest) {
		if (obj.GetType() != typeof (pomelo.area.GetPetInfoListResponse)) ThrowUnexpectedSubtype(typeof (pomelo.area.GetPetInfoListResponse), obj.GetType());
		int selectedValue = obj.s2c_code;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(selectedValue, dest);
		string msg = obj.s2c_msg;
		do if (msg == null) { }
		else if (msg != string.Empty) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(msg, dest);
			break;
		}
		while (false);
		// Each PetInfo becomes its own length-delimited field-3 entry, and a null list writes no
		// entries at all.
		List<pomelo.pet.PetInfo> infos = obj.infos;
		if (infos != null) foreach (pomelo.pet.PetInfo info in infos) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			SubItemToken infoToken = ProtoWriter.StartSubItem(info, dest);
			WritePetInfo(info, dest);
			ProtoWriter.EndSubItem(infoToken, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
}
