    /*
     * Converts several pomelo.area request, response and push messages to and from the protobuf
     * wire format, as static helpers inside a protobuf-net TypeModel. Each Write method first
     * rejects subclasses, then emits its fields by number. It then appends any extension data the
     * object carries. Each Read method loops over field headers until the current message or
     * sub-item ends, and it assigns known fields. Fields it does not recognise are stored as
     * extension data, so a later Write re-emits them. Nested messages are framed by paired
     * StartSubItem/EndSubItem calls and delegated to other Read/Write helpers of this partial
     * class.
     */
    using global::System;
    using global::ProtoBuf;
    using global::ProtoBuf.Meta;
    using global::System.Collections.Generic;

    public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
    {
		/// <summary>
		/// Merges one GetShortCutUseItemPush from the reader into the given instance, or into a new
		/// one when null is passed, and returns the result; the caller is expected to pass the same
		/// object back as the field's current value.
		/// </summary>
		private static pomelo.area.GetShortCutUseItemPush ReadGetShortCutUseItemPush(pomelo.area.GetShortCutUseItemPush instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			// ReadFieldHeader returns 0 once the current message or sub-item has no bytes left, so
			// the loop stops at the message boundary rather than at the end of the whole stream.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
					{
						// The instance is created lazily and registered with the reader through
						// NoteObject at the first field seen; the same guard is repeated in every
						// branch because any field may arrive first.
						if (instance == null) { instance = new pomelo.area.GetShortCutUseItemPush(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// Field 1 is length-delimited: StartSubItem confines reading to its length
						// prefix and EndSubItem must be called with the same token to restore the
						// outer bounds.
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// The current s2c_item is passed in, so a second field-1 record merges
						// into the object already read instead of replacing it.
						pomelo.item.ItemDetailInfoNew item = ProtobufSerializer.ReadItemDetailInfoNew(instance.s2c_item, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						// A null result leaves the existing s2c_item untouched.
						if (item != null) instance.s2c_item = item;
						continue;
					}
					default:
						if (instance == null) { instance = new pomelo.area.GetShortCutUseItemPush(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// Unknown field numbers are consumed into the instance's extension data
						// rather than dropped, which keeps them for the next Write of this object.
						source.AppendExtensionData(instance);
						continue;
				}
			}
			// A message with no fields at all still produces a registered, non-null instance, so
			// callers never receive null back.
			if (instance == null) { instance = new pomelo.area.GetShortCutUseItemPush(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}

		/// <summary>
		/// GetStarArrayInfoRequest has no declared fields; writing it emits only whatever extension
		/// data the instance holds, so a fresh instance writes zero bytes.
		/// </summary>
		private static void WriteGetStarArrayInfoRequest(pomelo.area.GetStarArrayInfoRequest instance, global::ProtoBuf.ProtoWriter dest)
		{
			// Only the exact type is accepted; a derived type throws here before anything is
			// written, because its extra members would have no field numbers in this layout.
			if (instance.GetType() != typeof(pomelo.area.GetStarArrayInfoRequest))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.GetStarArrayInfoRequest), instance.GetType());
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
		}

		/// <summary>
		/// With no known fields there is no switch: every field header read is routed straight into
		/// extension data.
		/// </summary>
		private static pomelo.area.GetStarArrayInfoRequest ReadGetStarArrayInfoRequest(pomelo.area.GetStarArrayInfoRequest instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
					if (instance == null) { instance = new pomelo.area.GetStarArrayInfoRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					source.AppendExtensionData(instance);
			}
			if (instance == null) { instance = new pomelo.area.GetStarArrayInfoRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}

		/// <summary>
		/// Writes fields 1 to 3 and skips values equal to their defaults. For example, s2c_code = 1
		/// becomes header byte 0x08 (field 1, varint) followed by 0x01, while s2c_code = 0 writes
		/// nothing.
		/// </summary>
		private static void WriteGetStarArrayInfoResponse(pomelo.area.GetStarArrayInfoResponse instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(pomelo.area.GetStarArrayInfoResponse))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.GetStarArrayInfoResponse), instance.GetType());
			}
			int s2_code = instance.s2c_code;
			// Omitting zero is lossless here because ReadGetStarArrayInfoResponse leaves s2c_code
			// at its default when field 1 is absent.
			if (s2_code != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(s2_code, dest);
			}
			string s2_msg = instance.s2c_msg;
			// Both null and the empty string are treated as "no value" and produce no bytes, so a
			// reader cannot distinguish the two.
			if (s2_msg != null && s2_msg != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(s2_msg, dest);
			}
			pomelo.pet.StarArrayInfo info = instance.info;
			if (info != null)
			{
				// WireType.String marks a length-delimited record; for field 3 the header byte is
				// 0x1A, and the nested message bytes follow a length prefix.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
				// StartSubItem reserves the length prefix and EndSubItem fills it in once
				// WriteStarArrayInfo has finished, so the two calls must stay paired around the
				// nested write.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(info, dest);
				ProtobufSerializer.WriteStarArrayInfo(info, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			// Extension data is appended after the known fields, so unknown fields read earlier
			// come back out after fields 1 to 3.
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
		}

		/// <summary>
		/// Reads fields 1 to 3 into the given or new instance; any field not sent keeps the value
		/// it already had on the instance.
		/// </summary>
		private static pomelo.area.GetStarArrayInfoResponse ReadGetStarArrayInfoResponse(pomelo.area.GetStarArrayInfoResponse instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (instance == null) { instance = new pomelo.area.GetStarArrayInfoResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						// If field 1 appears more than once, each read overwrites the last, so the
						// final occurrence wins.
						instance.s2c_code = source.ReadInt32();
						continue;
					case 2:
					{
						if (instance == null) { instance = new pomelo.area.GetStarArrayInfoResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						string msg = source.ReadString();
						if (msg != null) instance.s2c_msg = msg;
						continue;
					}
					case 3:
					{
						if (instance == null) { instance = new pomelo.area.GetStarArrayInfoResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// The existing info object is handed to ReadStarArrayInfo, so repeated
						// field-3 records merge into one StarArrayInfo.
						pomelo.pet.StarArrayInfo info = ProtobufSerializer.ReadStarArrayInfo(instance.info, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						if (info != null) instance.info = info;
						continue;
					}
					default:
						if (instance == null) { instance = new pomelo.area.GetStarArrayInfoResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						source.AppendExtensionData(instance);
						continue;
				}
			}
			if (instance == null) { instance = new pomelo.area.GetStarArrayInfoResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}

		/// <summary>
		/// Unlike the zero-skipping writers, field 1 is written unconditionally here: rewardIndex =
		/// 0 still emits 0x08 0x00, two bytes.
		/// </summary>
		private static void WriteGetTaskItemRequest(pomelo.area.GetTaskItemRequest instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(pomelo.area.GetTaskItemRequest))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.GetTaskItemRequest), instance.GetType());
			}
			int rewardIndex = instance.rewardIndex;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);

			// A negative rewardIndex written as a varint takes ten bytes under the protobuf int32
			// encoding, against one byte for values 0 to 127.
			global::ProtoBuf.ProtoWriter.WriteInt32(rewardIndex, dest);
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
		}

		/// <summary>
		/// Reads rewardIndex from field 1 and routes every other field to extension data; with no
		/// field 1, rewardIndex keeps its current value.
		/// </summary>
		private static pomelo.area.GetTaskItemRequest ReadGetTaskItemRequest(pomelo.area.GetTaskItemRequest instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (instance == null) { instance = new pomelo.area.GetTaskItemRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						instance.rewardIndex = source.ReadInt32();
						continue;
					default:
						if (instance == null) { instance = new pomelo.area.GetTaskItemRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						source.AppendExtensionData(instance);
						continue;
				}
			}
			if (instance == null) { instance = new pomelo.area.GetTaskItemRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}

		/// <summary>
		/// Here s2c_code is always written, even when 0, while s2c_msg is still skipped when null
		/// or empty.
		/// </summary>
		private static void WriteGetTaskItemResponse(pomelo.area.GetTaskItemResponse instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(pomelo.area.GetTaskItemResponse))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.GetTaskItemResponse), instance.GetType());
			}
			int s2_code = instance.s2c_code;

			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(s2_code, dest);

			string s2_msg = instance.s2c_msg;
			if (s2_msg != null && s2_msg != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(s2_msg, dest);
			}
			List<pomelo.item.ItemDetailInfoNew> forLoops = instance.items;
			if (forLoops != null)
			{
				// Each list element becomes its own field-3 record, in list order; a null or empty
				// list writes no field 3 at all.
				foreach (pomelo.item.ItemDetailInfoNew pbType in forLoops)
				{

					global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(pbType, dest);
					// Each element goes through WriteItemDetailInfoNew inside its own
					// length-delimited frame, so elements are separately framed and never share a
					// frame.
					ProtobufSerializer.WriteItemDetailInfoNew(pbType, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
		}

		/// <summary>
		/// Reads s2c_code, s2c_msg and a repeated list of ItemDetailInfoNew elements from fields 1
		/// to 3.
		/// </summary>
		private static pomelo.area.GetTaskItemResponse ReadGetTaskItemResponse(pomelo.area.GetTaskItemResponse instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (instance == null) { instance = new pomelo.area.GetTaskItemResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						instance.s2c_code = source.ReadInt32();
						continue;
					case 2:
					{
						if (instance == null) { instance = new pomelo.area.GetTaskItemResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						string msg = source.ReadString();
						if (msg != null) instance.s2c_msg = msg;
						continue;
					}
					case 3:
					{
						if (instance == null) { instance = new pomelo.area.GetTaskItemResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						List<pomelo.item.ItemDetailInfoNew> items = instance.items;
						if (items == null) items = new List<pomelo.item.ItemDetailInfoNew>();
						// The field number is captured so the loop below can recognise further
						// records of the same repeated field.
						int fieldNumber = source.FieldNumber;
						// The outer loop has already consumed the first field-3 header; this loop
						// reads that element and then keeps reading while TryReadFieldHeader finds
						// field 3 again. For example, three consecutive field-3 records are all
						// read in one pass here. A different header is left for the outer loop.
						do
						{
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							// Passing null makes each element a fresh object, so repeated records
							// are appended as separate items and not merged.
							pomelo.item.ItemDetailInfoNew item = ProtobufSerializer.ReadItemDetailInfoNew(null, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							items.Add(item);
						}
						while (source.TryReadFieldHeader(fieldNumber));
						continue;
					}
					default:
						if (instance == null) { instance = new pomelo.area.GetTaskItemResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						source.AppendExtensionData(instance);
						continue;
				}
			}
			if (instance == null) { instance = new pomelo.area.GetTaskItemResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}

		/// <summary>
		/// Always writes c2s_taskId as field 1, including 0, followed by any extension data.
		/// </summary>
		private static void WriteGetTaskPetInfoRequest(pomelo.area.GetTaskPetInfoRequest instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(pomelo.area.GetTaskPetInfoRequest))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.GetTaskPetInfoRequest), instance.GetType());
			}
			int c2s_taskId = instance.c2s_taskId;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);

			global::ProtoBuf.ProtoWriter.WriteInt32(c2s_taskId, dest);
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
		}

		/// <summary>
		/// Reads c2s_taskId from field 1; unknown fields are kept as extension data, and an empty
		/// message yields a new instance with c2s_taskId at its default.
		/// </summary>
		private static pomelo.area.GetTaskPetInfoRequest ReadGetTaskPetInfoRequest(pomelo.area.GetTaskPetInfoRequest instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (instance == null) { instance = new pomelo.area.GetTaskPetInfoRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						instance.c2s_taskId = source.ReadInt32();
						continue;
					default:
						if (instance == null) { instance = new pomelo.area.GetTaskPetInfoRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						source.AppendExtensionData(instance);
						continue;
				}
			}
			if (instance == null) { instance = new pomelo.area.GetTaskPetInfoRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}

		/// <summary>
		/// Same layout as the GetTaskItemResponse writer, but the repeated field 3 carries PetInfo
		/// elements written by WritePetInfo.
		/// </summary>
		private static void WriteGetTaskPetInfoResponse(pomelo.area.GetTaskPetInfoResponse instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(pomelo.area.GetTaskPetInfoResponse))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.GetTaskPetInfoResponse), instance.GetType());
			}
			int s2_code = instance.s2c_code;

			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(s2_code, dest);

			string s2_msg = instance.s2c_msg;
			if (s2_msg != null && s2_msg != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(s2_msg, dest);
			}
			List<pomelo.pet.PetInfo> forLoops = instance.info;
			if (forLoops != null)
			{
				// Elements are emitted in list order as separate field-3 records; nothing is
				// written for a null list.
				foreach (pomelo.pet.PetInfo pbType in forLoops)
				{

					global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(pbType, dest);
					ProtobufSerializer.WritePetInfo(pbType, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
		}

		private static pomelo.area.GetTaskPetInfoResponse ReadGetTaskPetInfoResponse(pomelo.area.GetTaskPetInfoResponse instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (instance == null) { instance = new pomelo.area.GetTaskPetInfoResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						instance.s2c_code = source.ReadInt32();
						continue;
					case 2:
					{
						if (instance == null) { instance = new pomelo.area.GetTaskPetInfoResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						string msg = source.ReadString();
						if (msg != null) instance.s2c_msg = msg;
						continue;
					}
					case 3:
					{
						if (instance == null) { instance = new pomelo.area.GetTaskPetInfoResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						List<pomelo.pet.PetInfo> infos = instance.info;
						if (infos == null) infos = new List<pomelo.pet.PetInfo>();
						// The field number is kept so consecutive field-3 records are gathered in
						// the do/while below without returning to the switch for each one.
						int fieldNumber = source.FieldNumber;
						do
						{
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							// Each PetInfo is read into a new object (null seed) and added in wire
							// order.
							pomelo.pet.PetInfo info = ProtobufSerializer.ReadPetInfo(null, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							infos.Add(info);
						}
						while (source.TryReadFieldHeader(fieldNumber));
						continue;
					}
					default:
						if (instance == null) { instance = new pomelo.area.GetTaskPetInfoResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						source.AppendExtensionData(instance);
						continue;
				}
			}
			if (instance == null) { instance = new pomelo.area.GetTaskPetInfoResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}

		/// <summary>
		/// Writes rewardIndex unconditionally as field 1, with the same layout as
		/// WriteGetTaskItemRequest.
		/// </summary>
		private static void WriteGetTaskRewardRequest(pomelo.area.GetTaskRewardRequest instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(pomelo.area.GetTaskRewardRequest))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.GetTaskRewardRequest), instance.GetType());
			}
			int rewardIndex = instance.rewardIndex;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);

			global::ProtoBuf.ProtoWriter.WriteInt32(rewardIndex, dest);
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
		}

		/// <summary>
		/// Reads rewardIndex from field 1; any other field number is preserved in extension data.
		/// </summary>
		private static pomelo.area.GetTaskRewardRequest ReadGetTaskRewardRequest(pomelo.area.GetTaskRewardRequest instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (instance == null) { instance = new pomelo.area.GetTaskRewardRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						instance.rewardIndex = source.ReadInt32();
						continue;
					default:
						if (instance == null) { instance = new pomelo.area.GetTaskRewardRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						source.AppendExtensionData(instance);
						continue;
				}
			}
			if (instance == null) { instance = new pomelo.area.GetTaskRewardRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}

		/// <summary>
		/// Writes s2c_code always and s2c_msg only when it is non-empty; no nested messages are
		/// involved.
		/// </summary>
		private static void WriteGetTaskRewardResponse(pomelo.area.GetTaskRewardResponse instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(pomelo.area.GetTaskRewardResponse))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.GetTaskRewardResponse), instance.GetType());
			}
			int s2_code = instance.s2c_code;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);

			global::ProtoBuf.ProtoWriter.WriteInt32(s2_code, dest);
			string s2_msg = instance.s2c_msg;
			if (s2_msg != null && s2_msg != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(s2_msg, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
		}

		/// <summary>
		/// Reads fields 1 and 2; a later occurrence of either field overwrites the earlier one.
		/// </summary>
		private static pomelo.area.GetTaskRewardResponse ReadGetTaskRewardResponse(pomelo.area.GetTaskRewardResponse instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (instance == null) { instance = new pomelo.area.GetTaskRewardResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						instance.s2c_code = source.ReadInt32();
						continue;
					case 2:
					{
						if (instance == null) { instance = new pomelo.area.GetTaskRewardResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						string msg = source.ReadString();
						if (msg != null) instance.s2c_msg = msg;
						continue;
					}
					default:
						if (instance == null) { instance = new pomelo.area.GetTaskRewardResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						source.AppendExtensionData(instance);
						continue;
				}
			}
			if (instance == null) { instance = new pomelo.area.GetTaskRewardResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}

		/// <summary>
		/// getTempPackageRequest has no declared fields, so only extension data is written.
		/// </summary>
		private static void WritegetTempPackageRequest(pomelo.area.getTempPackageRequest instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(pomelo.area.getTempPackageRequest))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.getTempPackageRequest), instance.GetType());
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
		}

		/// <summary>
		/// Every field header is consumed as extension data; an empty payload still returns a
		/// registered instance.
		/// </summary>
		private static pomelo.area.getTempPackageRequest ReadgetTempPackageRequest(pomelo.area.getTempPackageRequest instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
					if (instance == null) { instance = new pomelo.area.getTempPackageRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					source.AppendExtensionData(instance);
			}
			if (instance == null) { instance = new pomelo.area.getTempPackageRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}

		/// <summary>
		/// platform is written only when non-zero, so platform = 0 produces an empty message apart
		/// from extension data.
		/// </summary>
		private static void WriteGetValuePackageRequest(pomelo.area.GetValuePackageRequest instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(pomelo.area.GetValuePackageRequest))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.GetValuePackageRequest), instance.GetType());
			}
			int platform = instance.platform;
			if (platform != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(platform, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
		}

		/// <summary>
		/// Reads platform from field 1; when field 1 is absent, platform keeps its current value.
		/// </summary>
		private static pomelo.area.GetValuePackageRequest ReadGetValuePackageRequest(pomelo.area.GetValuePackageRequest instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (instance == null) { instance = new pomelo.area.GetValuePackageRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						instance.platform = source.ReadInt32();
						continue;
					default:
						if (instance == null) { instance = new pomelo.area.GetValuePackageRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
						source.AppendExtensionData(instance);
						continue;
				}
			}
			if (instance == null) { instance = new pomelo.area.GetValuePackageRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
			return instance;
		}

		/// <summary>
		/// Writes nine optional fields in ascending field order, each skipped at its default: 0 for
		/// ints, null or "" for strings, null for the prize list.
		/// </summary>
		private static void WriteGetValuePackageResponse(pomelo.area.GetValuePackageResponse instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(pomelo.area.GetValuePackageResponse))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.GetValuePackageResponse), instance.GetType());
			}
			int s2_code = instance.s2c_code;
			if (s2_code != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(s2_code, dest);
			}
			string s2_msg = instance.s2c_msg;
			if (s2_msg != null && s2_msg != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(s2_msg, dest);
			}
			// s2c_charge_id goes out as field 3, varint; for example, 5 is written as 0x18 0x05.
			int s2_charge_id = instance.s2c_charge_id;
			if (s2_charge_id != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(s2_charge_id, dest);
			}
			// The sell_id property is written as field 4, a length-delimited string.
			string s2_sell_id = instance.sell_id;
			if (s2_sell_id != null && s2_sell_id != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(s2_sell_id, dest);
			}
			// The prize list is a nested message in field 5, framed by StartSubItem/EndSubItem
			// around WritePrizeList.
			pomelo.item.PrizeList itemList = instance.s2c_item_list;
			if (itemList != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(itemList, dest);
				ProtobufSerializer.WritePrizeList(itemList, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			// original_price and cur_price are strings in fields 6 and 7, so they are written as
			// text and not as numbers.
			string original_price = instance.original_price;
			if (original_price != null && original_price != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(original_price, dest);
			}
			string cur_price = instance.cur_price;
			if (cur_price != null && cur_price != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(cur_price, dest);
			}
			// left_days, field 8, is omitted when 0.
			int left_days = instance.left_days;
			if (left_days != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(left_days, dest);
			}
			// real_price is an int in field 9, separate from the string price fields, and it is
			// skipped when 0.
			int real_price = instance.real_price;
			if (real_price != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(real_price, dest);
			}
			// Any extension data follows field 9, after all known fields.
			global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
		}


    }
