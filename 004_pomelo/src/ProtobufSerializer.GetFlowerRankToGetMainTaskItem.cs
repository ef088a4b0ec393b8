/*
 * Converts a group of area messages to and from the protobuf wire format using protobuf-net's
 * ProtoWriter and ProtoReader: a flower ranking, a flower list, item grants, item change and item
 * detail pushes, and a main task item request. Each message type has a Write method and a Read
 * method. The Write method emits the known fields in ascending field-number order and then any
 * stored unknown fields. The Read method loops over field headers, dispatches on the field number
 * and fills in the message. Nested messages and list elements go to the matching Write or Read
 * method inside a StartSubItem/EndSubItem pair, which frames them as length-delimited
 * sub-messages. Read methods create the target only when none is passed in, register it with
 * NoteObject, and return it even when the input holds no fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using pomelo.area;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// The exact-type check rejects subclasses, since only the fields declared on
	/// GetFlowerRankResponse itself are written here.
	/// </summary>
	private static void WriteGetFlowerRankResponse(GetFlowerRankResponse message, ProtoBuf.ProtoWriter writer)
	{
		if (message.GetType() != typeof(pomelo.area.GetFlowerRankResponse))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.GetFlowerRankResponse), message.GetType());
		}
		// s2c_code is written unconditionally, so a code of 0 still costs two bytes: header 0x08
		// (field 1, varint) and then 0x00.
		int num = message.s2c_code;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		// s2c_msg is left out both when null and when empty, so the reader never reaches its field
		// 2 case and the property keeps whatever the constructed object holds.
		string @string = message.s2c_msg;
		if (@string == null)
		{
		}
		else
		{
			if (@string != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(@string, writer);
			}
		}
		// ownRank goes out as field 3 with wire type String, meaning length-delimited, and only
		// when non-null. StartSubItem and EndSubItem must be paired on the same token so that the
		// writer can supply the length prefix of the nested bytes.
		pomelo.area.FlowerRank ownRank = message.ownRank;
		if (ownRank == null)
		{
		}
		else
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(ownRank, writer);
			WriteFlowerRank(ownRank, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		// lastChampion follows the same rule as ownRank: it is written as nested field 4 only when
		// it is non-null.
		pomelo.area.LastChampion lastChampion = message.lastChampion;
		if (lastChampion == null)
		{
		}
		else
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(lastChampion, writer);
			WriteLastChampion(lastChampion, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		// Each FlowerRank in rankInfo gets its own field 5 header, so a list of three ranks
		// becomes three separate length-delimited entries rather than one block. A null list and
		// an empty list both write nothing.
		List<pomelo.area.FlowerRank> rankInfo = message.rankInfo;
		if (rankInfo == null)
		{
		}
		else
		{
			foreach (pomelo.area.FlowerRank flowerRank in rankInfo)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(flowerRank, writer);
				WriteFlowerRank(flowerRank, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		// little_time is skipped when it is 0. For example, 0 writes nothing, while 30 writes
		// header 0x30 (field 6, varint) followed by 0x1E.
		int little_time = message.little_time;
		if (little_time != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(little_time, writer);
		}
		// Re-emits any unknown fields that the message collected during an earlier read, after all
		// the known fields.
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Deserializes into message, or into a new instance when message is null. ReadFieldHeader
	/// returns 0 or less at the end of the current message or sub-item, and that ends the loop.
	/// </summary>
	private static GetFlowerRankResponse ReadGetFlowerRankResponse(GetFlowerRankResponse message, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					// The object is created lazily on the first field and registered with
					// NoteObject. The same guard appears in every case because any field may
					// arrive first.
					if (message == null)
					{
						pomelo.area.GetFlowerRankResponse response = new pomelo.area.GetFlowerRankResponse();
						ProtoBuf.ProtoReader.NoteObject(response, reader);
						message = response;
					}
					// Each field 1 on the wire is assigned directly, so if it repeats, the last
					// value wins.
					int value = reader.ReadInt32();
					message.s2c_code = value;
					continue;
				}
				case 2:
				{
					if (message == null)
					{
						pomelo.area.GetFlowerRankResponse response = new pomelo.area.GetFlowerRankResponse();
						ProtoBuf.ProtoReader.NoteObject(response, reader);
						message = response;
					}
					string text = reader.ReadString();
					// A null result is not assigned, so an existing s2c_msg is kept in that case.
					if (text != null)
					{
						message.s2c_msg = text;
					}
					continue;
				}
				case 3:
				{
					if (message == null)
					{
						pomelo.area.GetFlowerRankResponse response = new pomelo.area.GetFlowerRankResponse();
						ProtoBuf.ProtoReader.NoteObject(response, reader);
						message = response;
					}
					// The current ownRank is passed to ReadFlowerRank as its target, so the nested
					// reader works on the object already held by the message.
					pomelo.area.FlowerRank ownRank = message.ownRank;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					pomelo.area.FlowerRank readRank = ReadFlowerRank(ownRank, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					pomelo.area.FlowerRank flowerRank = readRank;
					// Only a non-null result replaces ownRank.
					if (flowerRank != null)
					{
						message.ownRank = flowerRank;
					}
					continue;
				}
				case 4:
				{
					if (message == null)
					{
						pomelo.area.GetFlowerRankResponse response = new pomelo.area.GetFlowerRankResponse();
						ProtoBuf.ProtoReader.NoteObject(response, reader);
						message = response;
					}
					// As with ownRank, the current lastChampion is handed to ReadLastChampion as
					// its target, and only a non-null result is stored back.
					pomelo.area.LastChampion lastChampion = message.lastChampion;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					pomelo.area.LastChampion readChampion = ReadLastChampion(lastChampion, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					pomelo.area.LastChampion champion = readChampion;
					if (champion != null)
					{
						message.lastChampion = champion;
					}
					continue;
				}
				case 5:
				{
					if (message == null)
					{
						pomelo.area.GetFlowerRankResponse response = new pomelo.area.GetFlowerRankResponse();
						ProtoBuf.ProtoReader.NoteObject(response, reader);
						message = response;
					}
					// Field 5 elements are appended to rankInfo when the message already holds a
					// list.
					List<pomelo.area.FlowerRank> rankInfo = message.rankInfo;
					if (rankInfo == null)
					{
						rankInfo = new List<pomelo.area.FlowerRank>();
					}
					// The field number is captured before the loop so that TryReadFieldHeader
					// consumes the next header only when it is also field 5; any other header is
					// left for the outer while loop. Each element is read with a null target, so
					// every entry is a fresh FlowerRank.
					int fieldNumber = reader.FieldNumber;
					do
					{
						List<pomelo.area.FlowerRank> list = rankInfo;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						pomelo.area.FlowerRank flowerRank = ReadFlowerRank(null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						list.Add(flowerRank);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					continue;
				}
				case 6:
				{
					if (message == null)
					{
						pomelo.area.GetFlowerRankResponse response = new pomelo.area.GetFlowerRankResponse();
						ProtoBuf.ProtoReader.NoteObject(response, reader);
						message = response;
					}
					// Field 6 appears only if the writer saw a non-zero little_time; otherwise the
					// property keeps its constructed value.
					int value = reader.ReadInt32();
					message.little_time = value;
					continue;
				}
				default:
				{
					if (message == null)
					{
						pomelo.area.GetFlowerRankResponse response = new pomelo.area.GetFlowerRankResponse();
						ProtoBuf.ProtoReader.NoteObject(response, reader);
						message = response;
					}
					// Unknown field numbers are stored on the message instead of being skipped,
					// which lets the write path re-emit them through AppendExtensionData.
					reader.AppendExtensionData(message);
					continue;
				}
			}
		}
		// Input with no fields at all still yields a registered, default-constructed response
		// instead of null.
		if (message == null)
		{
			pomelo.area.GetFlowerRankResponse response = new pomelo.area.GetFlowerRankResponse();
			ProtoBuf.ProtoReader.NoteObject(response, reader);
			message = response;
		}
		return message;
	}

	/// <summary>
	/// GetFlowersRequest declares no fields of its own, so only stored extension data is written; a
	/// request that holds none serializes to zero bytes.
	/// </summary>
	private static void WriteGetFlowersRequest(GetFlowersRequest message, ProtoBuf.ProtoWriter writer)
	{
		if (message.GetType() != typeof(pomelo.area.GetFlowersRequest))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.GetFlowersRequest), message.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Every field header is treated as unknown and handed to AppendExtensionData, since the
	/// request defines no fields.
	/// </summary>
	private static GetFlowersRequest ReadGetFlowersRequest(GetFlowersRequest message, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (message == null)
			{
				pomelo.area.GetFlowersRequest request = new pomelo.area.GetFlowersRequest();
				ProtoBuf.ProtoReader.NoteObject(request, reader);
				message = request;
			}
			reader.AppendExtensionData(message);
		}
		// As in the other readers, input without fields still produces a new, registered request.
		if (message == null)
		{
			pomelo.area.GetFlowersRequest request = new pomelo.area.GetFlowersRequest();
			ProtoBuf.ProtoReader.NoteObject(request, reader);
			message = request;
		}
		return message;
	}

	/// <summary>
	/// Fields 1 and 2 follow the same rules as in the flower-rank response: the code is always
	/// written, and the message only when non-empty.
	/// </summary>
	private static void WriteGetFlowersResponse(GetFlowersResponse message, ProtoBuf.ProtoWriter writer)
	{
		if (message.GetType() != typeof(pomelo.area.GetFlowersResponse))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.GetFlowersResponse), message.GetType());
		}
		int num = message.s2c_code;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		string @string = message.s2c_msg;
		if (@string == null)
		{
		}
		else
		{
			if (@string != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(@string, writer);
			}
		}
		// Field 3 carries the FlowerInfo list with one header per element. A null list and an
		// empty list both write no field 3, so the two are identical on the wire.
		List<pomelo.area.FlowerInfo> flowers = message.flowers;
		if (flowers == null)
		{
		}
		else
		{
			foreach (pomelo.area.FlowerInfo flowerInfo in flowers)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(flowerInfo, writer);
				WriteFlowerInfo(flowerInfo, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Reads a flowers response. Fields 1 and 2 are handled exactly as in
	/// ReadGetFlowerRankResponse, and unknown fields go to extension data.
	/// </summary>
	private static GetFlowersResponse ReadGetFlowersResponse(GetFlowersResponse message, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					if (message == null)
					{
						pomelo.area.GetFlowersResponse response = new pomelo.area.GetFlowersResponse();
						ProtoBuf.ProtoReader.NoteObject(response, reader);
						message = response;
					}
					int value = reader.ReadInt32();
					message.s2c_code = value;
					continue;
				}
				case 2:
				{
					if (message == null)
					{
						pomelo.area.GetFlowersResponse response = new pomelo.area.GetFlowersResponse();
						ProtoBuf.ProtoReader.NoteObject(response, reader);
						message = response;
					}
					string text = reader.ReadString();
					if (text != null)
					{
						message.s2c_msg = text;
					}
					continue;
				}
				case 3:
				{
					if (message == null)
					{
						pomelo.area.GetFlowersResponse response = new pomelo.area.GetFlowersResponse();
						ProtoBuf.ProtoReader.NoteObject(response, reader);
						message = response;
					}
					List<pomelo.area.FlowerInfo> flowers = message.flowers;
					if (flowers == null)
					{
						flowers = new List<pomelo.area.FlowerInfo>();
					}
					// Consecutive field 3 headers are drained in one pass. A field 3 that
					// reappears after some other field re-enters this case and appends again.
					int fieldNumber = reader.FieldNumber;
					do
					{
						List<pomelo.area.FlowerInfo> list = flowers;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						pomelo.area.FlowerInfo flowerInfo = ReadFlowerInfo(null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						list.Add(flowerInfo);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					continue;
				}
				default:
				{
					if (message == null)
					{
						pomelo.area.GetFlowersResponse response = new pomelo.area.GetFlowersResponse();
						ProtoBuf.ProtoReader.NoteObject(response, reader);
						message = response;
					}
					reader.AppendExtensionData(message);
					continue;
				}
			}
		}
		if (message == null)
		{
			pomelo.area.GetFlowersResponse response = new pomelo.area.GetFlowersResponse();
			ProtoBuf.ProtoReader.NoteObject(response, reader);
			message = response;
		}
		return message;
	}

	/// <summary>
	/// Both item_id and item_num are written even when they are 0, unlike the zero-skipped ints
	/// elsewhere here. For item_id 1001 and item_num 2, the bytes are 08 E9 07 10 02.
	/// </summary>
	private static void WriteGetItem(GetItem message, ProtoBuf.ProtoWriter writer)
	{
		if (message.GetType() != typeof(pomelo.area.GetItem))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.GetItem), message.GetType());
		}
		int item_id = message.item_id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(item_id, writer);
		int item_num = message.item_num;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(item_num, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Field 1 goes to item_id and field 2 to item_num; a field absent from the input leaves its
	/// property as constructed.
	/// </summary>
	private static GetItem ReadGetItem(GetItem message, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					if (message == null)
					{
						pomelo.area.GetItem item = new pomelo.area.GetItem();
						ProtoBuf.ProtoReader.NoteObject(item, reader);
						message = item;
					}
					int value = reader.ReadInt32();
					message.item_id = value;
					continue;
				}
				case 2:
				{
					if (message == null)
					{
						pomelo.area.GetItem item = new pomelo.area.GetItem();
						ProtoBuf.ProtoReader.NoteObject(item, reader);
						message = item;
					}
					int value = reader.ReadInt32();
					message.item_num = value;
					continue;
				}
				default:
				{
					if (message == null)
					{
						pomelo.area.GetItem item = new pomelo.area.GetItem();
						ProtoBuf.ProtoReader.NoteObject(item, reader);
						message = item;
					}
					reader.AppendExtensionData(message);
					continue;
				}
			}
		}
		if (message == null)
		{
			pomelo.area.GetItem item = new pomelo.area.GetItem();
			ProtoBuf.ProtoReader.NoteObject(item, reader);
			message = item;
		}
		return message;
	}

	/// <summary>
	/// Writes the s2c_data entries as repeated field 1, then ext as field 2 only when ext is
	/// non-zero.
	/// </summary>
	private static void WriteGetItemChangePush(GetItemChangePush message, ProtoBuf.ProtoWriter writer)
	{
		if (message.GetType() != typeof(pomelo.area.GetItemChangePush))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.GetItemChangePush), message.GetType());
		}
		List<pomelo.area.ItemChangeInfo> s2c_data = message.s2c_data;
		if (s2c_data == null)
		{
		}
		else
		{
			foreach (pomelo.area.ItemChangeInfo itemChangeInfo in s2c_data)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(itemChangeInfo, writer);
				WriteItemChangeInfo(itemChangeInfo, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		int ext = message.ext;
		if (ext != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(ext, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Field 1 may appear several times in a row, and each run is consumed by the inner do/while
	/// loop.
	/// </summary>
	private static GetItemChangePush ReadGetItemChangePush(GetItemChangePush message, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					if (message == null)
					{
						pomelo.area.GetItemChangePush push = new pomelo.area.GetItemChangePush();
						ProtoBuf.ProtoReader.NoteObject(push, reader);
						message = push;
					}
					List<pomelo.area.ItemChangeInfo> s2c_data = message.s2c_data;
					if (s2c_data == null)
					{
						s2c_data = new List<pomelo.area.ItemChangeInfo>();
					}
					// TryReadFieldHeader keeps reading ItemChangeInfo entries while the next
					// header is also field 1. Each entry goes into a new object because null is
					// passed as the target.
					int fieldNumber = reader.FieldNumber;
					do
					{
						List<pomelo.area.ItemChangeInfo> list = s2c_data;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						pomelo.area.ItemChangeInfo itemChangeInfo = ReadItemChangeInfo(null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						list.Add(itemChangeInfo);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					continue;
				}
				case 2:
				{
					if (message == null)
					{
						pomelo.area.GetItemChangePush push = new pomelo.area.GetItemChangePush();
						ProtoBuf.ProtoReader.NoteObject(push, reader);
						message = push;
					}
					int value = reader.ReadInt32();
					// Since the writer omits an ext of 0, an absent field 2 leaves ext at its
					// constructed value.
					message.ext = value;
					continue;
				}
				default:
				{
					if (message == null)
					{
						pomelo.area.GetItemChangePush push = new pomelo.area.GetItemChangePush();
						ProtoBuf.ProtoReader.NoteObject(push, reader);
						message = push;
					}
					reader.AppendExtensionData(message);
					continue;
				}
			}
		}
		if (message == null)
		{
			pomelo.area.GetItemChangePush push = new pomelo.area.GetItemChangePush();
			ProtoBuf.ProtoReader.NoteObject(push, reader);
			message = push;
		}
		return message;
	}

	/// <summary>
	/// All five ints (rid, locate, serverId, templateId and reserveId) are skipped when they are 0.
	/// A request with every int at 0 and id null therefore writes only its extension data.
	/// </summary>
	private static void WriteGetItemDetailRequest(GetItemDetailRequest message, ProtoBuf.ProtoWriter writer)
	{
		if (message.GetType() != typeof(pomelo.area.GetItemDetailRequest))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.GetItemDetailRequest), message.GetType());
		}
		int rid = message.rid;
		if (rid != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(rid, writer);
		}
		int locate = message.locate;
		if (locate != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(locate, writer);
		}
		// id is checked only for null, so an empty string is still written as field 3 with length
		// 0 (bytes 1A 00). This differs from s2c_msg and prefix, which drop empty strings.
		string id = message.id;
		if (id == null)
		{
		}
		else
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(id, writer);
		}
		int serverId = message.serverId;
		if (serverId != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(serverId, writer);
		}
		int templateId = message.templateId;
		if (templateId != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(templateId, writer);
		}
		int reserveId = message.reserveId;
		if (reserveId != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(reserveId, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Reads fields 1 to 6 into the request's properties. Each case assigns directly, so a repeated
	/// field keeps its last value.
	/// </summary>
	private static GetItemDetailRequest ReadGetItemDetailRequest(GetItemDetailRequest message, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					if (message == null)
					{
						pomelo.area.GetItemDetailRequest request = new pomelo.area.GetItemDetailRequest();
						ProtoBuf.ProtoReader.NoteObject(request, reader);
						message = request;
					}
					int value = reader.ReadInt32();
					message.rid = value;
					continue;
				}
				case 2:
				{
					if (message == null)
					{
						pomelo.area.GetItemDetailRequest request = new pomelo.area.GetItemDetailRequest();
						ProtoBuf.ProtoReader.NoteObject(request, reader);
						message = request;
					}
					int value = reader.ReadInt32();
					message.locate = value;
					continue;
				}
				case 3:
				{
					if (message == null)
					{
						pomelo.area.GetItemDetailRequest request = new pomelo.area.GetItemDetailRequest();
						ProtoBuf.ProtoReader.NoteObject(request, reader);
						message = request;
					}
					string text = reader.ReadString();
					// A null string leaves any existing id in place.
					if (text != null)
					{
						message.id = text;
					}
					continue;
				}
				case 4:
				{
					if (message == null)
					{
						pomelo.area.GetItemDetailRequest request = new pomelo.area.GetItemDetailRequest();
						ProtoBuf.ProtoReader.NoteObject(request, reader);
						message = request;
					}
					int value = reader.ReadInt32();
					message.serverId = value;
					continue;
				}
				case 5:
				{
					if (message == null)
					{
						pomelo.area.GetItemDetailRequest request = new pomelo.area.GetItemDetailRequest();
						ProtoBuf.ProtoReader.NoteObject(request, reader);
						message = request;
					}
					int value = reader.ReadInt32();
					message.templateId = value;
					continue;
				}
				case 6:
				{
					if (message == null)
					{
						pomelo.area.GetItemDetailRequest request = new pomelo.area.GetItemDetailRequest();
						ProtoBuf.ProtoReader.NoteObject(request, reader);
						message = request;
					}
					int value = reader.ReadInt32();
					message.reserveId = value;
					continue;
				}
				default:
				{
					if (message == null)
					{
						pomelo.area.GetItemDetailRequest request = new pomelo.area.GetItemDetailRequest();
						ProtoBuf.ProtoReader.NoteObject(request, reader);
						message = request;
					}
					reader.AppendExtensionData(message);
					continue;
				}
			}
		}
		if (message == null)
		{
			pomelo.area.GetItemDetailRequest request = new pomelo.area.GetItemDetailRequest();
			ProtoBuf.ProtoReader.NoteObject(request, reader);
			message = request;
		}
		return message;
	}

	/// <summary>
	/// s2c_code is always written and s2c_msg only when non-empty, as in the other responses.
	/// s2c_baginfo goes out as a length-delimited field 3 only when non-null.
	/// </summary>
	private static void WriteGetItemDetailResponse(GetItemDetailResponse message, ProtoBuf.ProtoWriter writer)
	{
		if (message.GetType() != typeof(pomelo.area.GetItemDetailResponse))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.GetItemDetailResponse), message.GetType());
		}
		int num = message.s2c_code;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		string @string = message.s2c_msg;
		if (@string == null)
		{
		}
		else
		{
			if (@string != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(@string, writer);
			}
		}
		pomelo.item.ItemDetailInfoNew s2c_baginfo = message.s2c_baginfo;
		if (s2c_baginfo == null)
		{
		}
		else
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(s2c_baginfo, writer);
			WriteItemDetailInfoNew(s2c_baginfo, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}

	private static GetItemDetailResponse ReadGetItemDetailResponse(GetItemDetailResponse message, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					if (message == null)
					{
						pomelo.area.GetItemDetailResponse response = new pomelo.area.GetItemDetailResponse();
						ProtoBuf.ProtoReader.NoteObject(response, reader);
						message = response;
					}
					int value = reader.ReadInt32();
					message.s2c_code = value;
					continue;
				}
				case 2:
				{
					if (message == null)
					{
						pomelo.area.GetItemDetailResponse response = new pomelo.area.GetItemDetailResponse();
						ProtoBuf.ProtoReader.NoteObject(response, reader);
						message = response;
					}
					string text = reader.ReadString();
					if (text != null)
					{
						message.s2c_msg = text;
					}
					continue;
				}
				case 3:
				{
					if (message == null)
					{
						pomelo.area.GetItemDetailResponse response = new pomelo.area.GetItemDetailResponse();
						ProtoBuf.ProtoReader.NoteObject(response, reader);
						message = response;
					}
					// The existing s2c_baginfo is handed to ReadItemDetailInfoNew as its target,
					// and only a non-null result is stored back.
					pomelo.item.ItemDetailInfoNew s2c_baginfo = message.s2c_baginfo;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					pomelo.item.ItemDetailInfoNew readInfo = ReadItemDetailInfoNew(s2c_baginfo, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					pomelo.item.ItemDetailInfoNew itemDetailInfo = readInfo;
					if (itemDetailInfo != null)
					{
						message.s2c_baginfo = itemDetailInfo;
					}
					continue;
				}
				default:
				{
					if (message == null)
					{
						pomelo.area.GetItemDetailResponse response = new pomelo.area.GetItemDetailResponse();
						ProtoBuf.ProtoReader.NoteObject(response, reader);
						message = response;
					}
					reader.AppendExtensionData(message);
					continue;
				}
			}
		}
		if (message == null)
		{
			pomelo.area.GetItemDetailResponse response = new pomelo.area.GetItemDetailResponse();
			ProtoBuf.ProtoReader.NoteObject(response, reader);
			message = response;
		}
		return message;
	}

	/// <summary>
	/// Writes the nested item as field 1 and prefix as field 2. The item is left out when null;
	/// prefix is left out when null or empty.
	/// </summary>
	private static void WriteGetItemPush(GetItemPush message, ProtoBuf.ProtoWriter writer)
	{
		if (message.GetType() != typeof(pomelo.area.GetItemPush))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.GetItemPush), message.GetType());
		}
		pomelo.item.ItemDetailInfoNew s2c_item = message.s2c_item;
		if (s2c_item == null)
		{
		}
		else
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(s2c_item, writer);
			WriteItemDetailInfoNew(s2c_item, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		string prefix = message.prefix;
		if (prefix == null)
		{
		}
		else
		{
			if (prefix != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(prefix, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}

	private static GetItemPush ReadGetItemPush(GetItemPush message, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					if (message == null)
					{
						pomelo.area.GetItemPush push = new pomelo.area.GetItemPush();
						ProtoBuf.ProtoReader.NoteObject(push, reader);
						message = push;
					}
					// Same pattern as s2c_baginfo: the current s2c_item becomes the nested
					// reader's target and is replaced only by a non-null result.
					pomelo.item.ItemDetailInfoNew s2c_item = message.s2c_item;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					pomelo.item.ItemDetailInfoNew readInfo = ReadItemDetailInfoNew(s2c_item, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					pomelo.item.ItemDetailInfoNew itemDetailInfo = readInfo;
					if (itemDetailInfo != null)
					{
						message.s2c_item = itemDetailInfo;
					}
					continue;
				}
				case 2:
				{
					if (message == null)
					{
						pomelo.area.GetItemPush push = new pomelo.area.GetItemPush();
						ProtoBuf.ProtoReader.NoteObject(push, reader);
						message = push;
					}
					string text = reader.ReadString();
					// A null string leaves prefix as it was.
					if (text != null)
					{
						message.prefix = text;
					}
					continue;
				}
				default:
				{
					if (message == null)
					{
						pomelo.area.GetItemPush push = new pomelo.area.GetItemPush();
						ProtoBuf.ProtoReader.NoteObject(push, reader);
						message = push;
					}
					reader.AppendExtensionData(message);
					continue;
				}
			}
		}
		if (message == null)
		{
			pomelo.area.GetItemPush push = new pomelo.area.GetItemPush();
			ProtoBuf.ProtoReader.NoteObject(push, reader);
			message = push;
		}
		return message;
	}

	/// <summary>
	/// c2s_taskId is always written, so a task id of 0 still produces the bytes 08 00.
	/// </summary>
	private static void WriteGetMainTaskItemRequest(GetMainTaskItemRequest message, ProtoBuf.ProtoWriter writer)
	{
		if (message.GetType() != typeof(pomelo.area.GetMainTaskItemRequest))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.GetMainTaskItemRequest), message.GetType());
		}
		int c2s_taskId = message.c2s_taskId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(c2s_taskId, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Only field 1 is known; any other field number is kept as extension data. Input with no
	/// fields returns a new request whose c2s_taskId is the constructed default.
	/// </summary>
	private static GetMainTaskItemRequest ReadGetMainTaskItemRequest(GetMainTaskItemRequest message, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					if (message == null)
					{
						pomelo.area.GetMainTaskItemRequest request = new pomelo.area.GetMainTaskItemRequest();
						ProtoBuf.ProtoReader.NoteObject(request, reader);
						message = request;
					}
					int value = reader.ReadInt32();
					message.c2s_taskId = value;
					continue;
				}
				default:
				{
					if (message == null)
					{
						pomelo.area.GetMainTaskItemRequest request = new pomelo.area.GetMainTaskItemRequest();
						ProtoBuf.ProtoReader.NoteObject(request, reader);
						message = request;
					}
					reader.AppendExtensionData(message);
					continue;
				}
			}
		}
		if (message == null)
		{
			pomelo.area.GetMainTaskItemRequest request = new pomelo.area.GetMainTaskItemRequest();
			ProtoBuf.ProtoReader.NoteObject(request, reader);
			message = request;
		}
		return message;
	}
}
