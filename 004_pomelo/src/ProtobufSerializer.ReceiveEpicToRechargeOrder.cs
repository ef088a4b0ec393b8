
/*
 * Hand-written protobuf-net readers and writers for a group of message types in the pomelo.area
 * namespace, all kept as static members of one partial TypeModel class. Each reader loops over
 * field headers until the stream ends. It creates its target object only when it first needs one,
 * and sends unknown field numbers to the object's extension data. Each writer first rejects
 * subtypes of the declared type. It then emits the known fields in ascending field-number order
 * and appends any stored extension data last. RecentChatResponse nests Relation messages through
 * the shared ReadRelation and WriteRelation routines, wrapping each one in a sub-item token pair.
 */
#pragma warning disable 1591

	public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Decodes a ReceiveEpicResponse from the reader. When the caller passes an existing
		/// instance, fields are merged into it. Only fields actually present on the wire overwrite
		/// members. With a null instance, a new object is built on demand, so the return value is
		/// never null.
		/// </summary>
		private static pomelo.area.ReceiveEpicResponse ReadReceiveEpicResponse(global::pomelo.area.ReceiveEpicResponse instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			// ReadFieldHeader returns the next field number, or zero or less at the end of the
			// current message or sub-item, which ends the loop.
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
				case 1: {
						// Every case repeats this null check before touching the instance, so the
						// object is allocated by whichever field arrives first, whatever its
						// number.
						if (instance == null) {
							global::pomelo.area.ReceiveEpicResponse receiveEpicResponse = new global::pomelo.area.ReceiveEpicResponse();
							// The freshly built object is registered with the reader before any of
							// its fields are read, so the reader knows about it while decoding
							// continues.
							global::ProtoBuf.ProtoReader.NoteObject(receiveEpicResponse, source);
							instance = receiveEpicResponse;
						}
						// Field 1 is read as a varint int32. If the field appears more than once,
						// the last occurrence wins, because each one simply overwrites s2c_code.
						int num2 = source.ReadInt32();
						((global::pomelo.area.ReceiveEpicResponse)instance).s2c_code = num2;
						continue;
					}
				case 2: {
						if (instance == null) {
							global::pomelo.area.ReceiveEpicResponse receiveEpicResponse2 = new global::pomelo.area.ReceiveEpicResponse();
							global::ProtoBuf.ProtoReader.NoteObject(receiveEpicResponse2, source);
							instance = receiveEpicResponse2;
						}
						string text = source.ReadString();
						// A null result leaves the existing s2c_msg untouched. An empty string on
						// the wire still replaces it with "".
						if (text != null)
						{
							((global::pomelo.area.ReceiveEpicResponse)instance).s2c_msg = text;
						}
						continue;
					}
				// Any field number other than 1 or 2 is not skipped. It is stored through the
				// IExtensible cast, so the instance type must implement that interface or the cast
				// throws.
				default: {
						if (instance == null) {
							global::pomelo.area.ReceiveEpicResponse receiveEpicResponse3 = new global::pomelo.area.ReceiveEpicResponse();
							global::ProtoBuf.ProtoReader.NoteObject(receiveEpicResponse3, source);
							instance = receiveEpicResponse3;
						}
						// AppendExtensionData consumes the unknown field's payload from the
						// stream, which keeps the loop aligned on the next header.
						source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
						continue;
					}
				}
			}
			// Reached when the message had no fields at all, for example a zero-length payload. An
			// empty object is still created and noted, so callers get a default-valued response
			// rather than null.
			if (instance == null) {
				global::pomelo.area.ReceiveEpicResponse receiveEpicResponse4 = new global::pomelo.area.ReceiveEpicResponse();
				global::ProtoBuf.ProtoReader.NoteObject(receiveEpicResponse4, source);
				instance = receiveEpicResponse4;
			}
			return (global::pomelo.area.ReceiveEpicResponse)instance;
		}

		/// <summary>
		/// Serialises a RecentChatRequest, which has no known fields. Only previously captured
		/// extension data is written, so an instance with none produces an empty message body.
		/// </summary>
		private static void WriteRecentChatRequest(global::pomelo.area.RecentChatRequest instance, global::ProtoBuf.ProtoWriter writer)
		{
			// Only the exact declared type is accepted. A derived instance makes
			// ThrowUnexpectedSubtype throw before any bytes are written, because this routine
			// would not know the subtype's extra members.
			if (((global::pomelo.area.RecentChatRequest)instance).GetType() != typeof(global::pomelo.area.RecentChatRequest))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.RecentChatRequest), ((global::pomelo.area.RecentChatRequest)instance).GetType());
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
		}

		/// <summary>
		/// Decodes a RecentChatRequest. With no known fields, every header that arrives is treated
		/// as extension data.
		/// </summary>
		private static global::pomelo.area.RecentChatRequest ReadRecentChatRequest(global::pomelo.area.RecentChatRequest instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			// Unlike the switch-based readers, this loop sends every field number to
			// AppendExtensionData. The lazy creation still runs inside the loop, so the first
			// field allocates the object.
			while ((num = source.ReadFieldHeader()) > 0) {
				if (instance == null) {
					global::pomelo.area.RecentChatRequest recentChatRequest = new global::pomelo.area.RecentChatRequest();
					global::ProtoBuf.ProtoReader.NoteObject(recentChatRequest, source);
					instance = recentChatRequest;
				}
				source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
			}
			// An empty payload still yields a new, noted instance, so the method never returns
			// null.
			if (instance == null) {
				global::pomelo.area.RecentChatRequest recentChatRequest2 = new global::pomelo.area.RecentChatRequest();
				global::ProtoBuf.ProtoReader.NoteObject(recentChatRequest2, source);
				instance = recentChatRequest2;
			}
			return (global::pomelo.area.RecentChatRequest)instance;
		}

		/// <summary>
		/// Serialises a RecentChatResponse as field 1 s2c_code, 2 s2c_msg, 3 repeated Relation and
		/// 4 free_wishes, followed by extension data.
		/// </summary>
		private static void WriteRecentChatResponse(global::pomelo.area.RecentChatResponse instance, global::ProtoBuf.ProtoWriter writer)
		{
			if (((global::pomelo.area.RecentChatResponse)instance).GetType() != typeof(global::pomelo.area.RecentChatResponse))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.RecentChatResponse), ((global::pomelo.area.RecentChatResponse)instance).GetType());
			}
			// Unlike free_wishes and the string field, s2c_code is written with no zero test. A
			// code of 0 still goes out as tag byte 0x08 (field 1 shifted left three, wire type 0)
			// followed by 0x00. A negative code becomes a ten-byte varint under the protobuf wire
			// format.
			int num = ((global::pomelo.area.RecentChatResponse)instance).s2c_code;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			string text = ((global::pomelo.area.RecentChatResponse)instance).s2c_msg;
			// Null and empty strings are both skipped, so a reader cannot tell them apart. A
			// freshly created instance on the reading side keeps its default s2c_msg.
			if (text != null && text != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(text, writer);
			}
			global::System.Collections.Generic.List<global::pomelo.relation.Relation> list = ((global::pomelo.area.RecentChatResponse)instance).recent;
			// A null list writes nothing for field 3. An empty list also writes nothing, because
			// the loop body never runs.
			if (list != null)
			{
				foreach (global::pomelo.relation.Relation relation in list) {
					// Repeated messages are written unpacked. Each element gets its own header,
					// tag byte 0x1A for field 3 with wire type 2, so three relations produce three
					// separate field-3 entries.
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
					// StartSubItem opens a length-delimited region for this relation. The token it
					// returns must be passed to the matching EndSubItem, which closes the region
					// around whatever WriteRelation emits.
					global::ProtoBuf.SubItemToken value = ProtoBuf.ProtoWriter.StartSubItem(relation, writer);
					WriteRelation(relation, writer);
					ProtoBuf.ProtoWriter.EndSubItem(value, writer);
				}
			}
			// free_wishes is omitted when it is 0. On decode into a new object it then takes the
			// type's default, and on a merge into an existing object the old value survives.
			int num2 = ((global::pomelo.area.RecentChatResponse)instance).free_wishes;
			if (num2 != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
			}
			// Extension data goes after all known fields, so unknown fields kept from an earlier
			// decode are written back out with higher-numbered or foreign tags at the end.
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
		}

		/// <summary>
		/// Decodes a RecentChatResponse. It follows the same lazy-creation pattern as the other
		/// readers and adds handling for the repeated Relation field 3.
		/// </summary>
		private static global::pomelo.area.RecentChatResponse ReadRecentChatResponse(global::pomelo.area.RecentChatResponse instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
				case 1: {
						if (instance == null) {
							global::pomelo.area.RecentChatResponse recentChatResponse = new global::pomelo.area.RecentChatResponse();
							global::ProtoBuf.ProtoReader.NoteObject(recentChatResponse, source);
							instance = recentChatResponse;
						}
						int num2 = source.ReadInt32();
						((global::pomelo.area.RecentChatResponse)instance).s2c_code = num2;
						continue;
					}
				case 2: {
						if (instance == null) {
							global::pomelo.area.RecentChatResponse recentChatResponse2 = new global::pomelo.area.RecentChatResponse();
							global::ProtoBuf.ProtoReader.NoteObject(recentChatResponse2, source);
							instance = recentChatResponse2;
						}
						string text = source.ReadString();
						if (text != null)
						{
							((global::pomelo.area.RecentChatResponse)instance).s2c_msg = text;
						}
						continue;
					}
				// Field 3 carries Relation messages. The first field-3 header enters this case,
				// and the do/while below consumes any directly following field-3 entries in one
				// pass.
				case 3: {
						if (instance == null) {
							global::pomelo.area.RecentChatResponse recentChatResponse3 = new global::pomelo.area.RecentChatResponse();
							global::ProtoBuf.ProtoReader.NoteObject(recentChatResponse3, source);
							instance = recentChatResponse3;
						}
						// The list already on the instance is used when present. Otherwise a new
						// local list is created here to collect the decoded items.
						global::System.Collections.Generic.List<global::pomelo.relation.Relation> recent = ((global::pomelo.area.RecentChatResponse)instance).recent;
						if (recent == null)
						{
							recent = new global::System.Collections.Generic.List<global::pomelo.relation.Relation>();
						}
						// The current field number is captured so that TryReadFieldHeader can
						// later test whether the next header repeats the same field.
						int num2 = source.FieldNumber;
						// Each pass reads one Relation inside its own sub-item. The loop continues
						// only while TryReadFieldHeader sees the captured field number next. Any
						// other header is left unconsumed for the outer while loop to pick up.
						do {
							global::System.Collections.Generic.List<global::pomelo.relation.Relation> list = recent;
							global::ProtoBuf.SubItemToken value = ProtoBuf.ProtoReader.StartSubItem(source);
							// Passing null makes ReadRelation build a fresh Relation for every
							// element, instead of merging consecutive elements into one object.
							global::pomelo.relation.Relation item = ReadRelation(null, source);
							ProtoBuf.ProtoReader.EndSubItem(value, source);
                            list.Add(item);
                        } while (source.TryReadFieldHeader(num2));
						continue;
					}
				// Field 4 is read as an int32 varint into free_wishes. A later duplicate of field
				// 4 overwrites an earlier one.
				case 4: {
						if (instance == null) {
							global::pomelo.area.RecentChatResponse recentChatResponse4 = new global::pomelo.area.RecentChatResponse();
							global::ProtoBuf.ProtoReader.NoteObject(recentChatResponse4, source);
							instance = recentChatResponse4;
						}
						int num2 = source.ReadInt32();
						((global::pomelo.area.RecentChatResponse)instance).free_wishes = num2;
						continue;
					}
				default: {
						if (instance == null) {
							global::pomelo.area.RecentChatResponse recentChatResponse5 = new global::pomelo.area.RecentChatResponse();
							global::ProtoBuf.ProtoReader.NoteObject(recentChatResponse5, source);
							instance = recentChatResponse5;
						}
						source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
						continue;
					}
				}
			}
			// Covers an empty message. The caller still receives a noted default instance, with
			// its members at whatever values the constructor sets.
			if (instance == null) {
				global::pomelo.area.RecentChatResponse recentChatResponse6 = new global::pomelo.area.RecentChatResponse();
				global::ProtoBuf.ProtoReader.NoteObject(recentChatResponse6, source);
				instance = recentChatResponse6;
			}
			return (global::pomelo.area.RecentChatResponse)instance;
		}

		/// <summary>
		/// Serialises a RechargeCardInfo across fields 1 to 15 in ascending order. Every member is
		/// written only when it is non-zero or non-empty. A card with all members at 0 or ""/null
		/// and no extension data therefore produces an empty body.
		/// </summary>
		private static void WriteRechargeCardInfo(global::pomelo.area.RechargeCardInfo instance, global::ProtoBuf.ProtoWriter writer)
		{
			if (((global::pomelo.area.RechargeCardInfo)instance).GetType() != typeof(global::pomelo.area.RechargeCardInfo))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.RechargeCardInfo), ((global::pomelo.area.RechargeCardInfo)instance).GetType());
			}
			int num = ((global::pomelo.area.RechargeCardInfo)instance).id;
			// The zero test means id 0 is never sent. A reader filling a new object sees the same
			// value only if the constructor also defaults id to 0.
			if (num != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
			// sell_id is a string here and is sent as field 2 with wire type 2 (tag byte 0x12)
			// when it is neither null nor empty.
			string text = ((global::pomelo.area.RechargeCardInfo)instance).sell_id;
			if (text != null && text != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(text, writer);
			}
			int num2 = ((global::pomelo.area.RechargeCardInfo)instance).mark;
			if (num2 != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
			}
			// sell_name is an int32 in this type, not text, so it is written as a varint under
			// field 4.
			int num3 = ((global::pomelo.area.RechargeCardInfo)instance).sell_name;
			if (num3 != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
			}
			int num4 = ((global::pomelo.area.RechargeCardInfo)instance).sell_type;
			if (num4 != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
			}
			int num5 = ((global::pomelo.area.RechargeCardInfo)instance).sell_icon;
			if (num5 != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
			}
			string text2 = ((global::pomelo.area.RechargeCardInfo)instance).sell_desc;
			if (text2 != null && text2 != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(text2, writer);
			}
			// sell_price is a string field 8 in this type. The matching reader case 8 reads it
			// back with ReadString, so the two must change together.
			string text3 = ((global::pomelo.area.RechargeCardInfo)instance).sell_price;
			if (text3 != null && text3 != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(text3, writer);
			}
			int num6 = ((global::pomelo.area.RechargeCardInfo)instance).present_diamond;
			if (num6 != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num6, writer);
			}
			int num7 = ((global::pomelo.area.RechargeCardInfo)instance).outdate;
			if (num7 != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num7, writer);
			}
			// Field 11 maps to status in this type. ReChargeInfo uses the same number for a member
			// named exist.
			int num8 = ((global::pomelo.area.RechargeCardInfo)instance).status;
			if (num8 != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num8, writer);
			}
			int num9 = ((global::pomelo.area.RechargeCardInfo)instance).buy_diamond;
			if (num9 != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num9, writer);
			}
			int num10 = ((global::pomelo.area.RechargeCardInfo)instance).daily_diamond;
			if (num10 != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num10, writer);
			}
			int num11 = ((global::pomelo.area.RechargeCardInfo)instance).daily_coupon;
			if (num11 != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num11, writer);
			}
			// Field 15 is the highest number used here. Its tag byte is 15 shifted left three plus
			// wire type 0, which is 120, so it still fits in one byte.
			int num12 = ((global::pomelo.area.RechargeCardInfo)instance).real_price;
			if (num12 != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num12, writer);
			}
			// Extension data captured by the reader's default case is re-emitted after field 15.
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
		}

		/// <summary>
		/// Decodes a RechargeCardInfo with one switch case per field number 1 to 15. Each case
		/// reads the wire type that the matching write routine uses for that number.
		/// </summary>
		private static global::pomelo.area.RechargeCardInfo ReadRechargeCardInfo(global::pomelo.area.RechargeCardInfo instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
				case 1: {
						if (instance == null) {
							global::pomelo.area.RechargeCardInfo rechargeCardInfo = new global::pomelo.area.RechargeCardInfo();
							global::ProtoBuf.ProtoReader.NoteObject(rechargeCardInfo, source);
							instance = rechargeCardInfo;
						}
						// Integer fields are read with ReadInt32. The field numbers and member
						// types here must stay in step with WriteRechargeCardInfo, or values would
						// land in the wrong members.
						int num2 = source.ReadInt32();
						((global::pomelo.area.RechargeCardInfo)instance).id = num2;
						continue;
					}
				case 2: {
						if (instance == null) {
							global::pomelo.area.RechargeCardInfo rechargeCardInfo2 = new global::pomelo.area.RechargeCardInfo();
							global::ProtoBuf.ProtoReader.NoteObject(rechargeCardInfo2, source);
							instance = rechargeCardInfo2;
						}
						string text = source.ReadString();
						// A null string leaves sell_id as it was. An empty string replaces it,
						// even though the writer never sends empty strings.
						if (text != null)
						{
							((global::pomelo.area.RechargeCardInfo)instance).sell_id = text;
						}
						continue;
					}
				case 3: {
						if (instance == null) {
							global::pomelo.area.RechargeCardInfo rechargeCardInfo3 = new global::pomelo.area.RechargeCardInfo();
							global::ProtoBuf.ProtoReader.NoteObject(rechargeCardInfo3, source);
							instance = rechargeCardInfo3;
						}
						int num2 = source.ReadInt32();
						((global::pomelo.area.RechargeCardInfo)instance).mark = num2;
						continue;
					}
				case 4: {
						if (instance == null) {
							global::pomelo.area.RechargeCardInfo rechargeCardInfo4 = new global::pomelo.area.RechargeCardInfo();
							global::ProtoBuf.ProtoReader.NoteObject(rechargeCardInfo4, source);
							instance = rechargeCardInfo4;
						}
						int num2 = source.ReadInt32();
						((global::pomelo.area.RechargeCardInfo)instance).sell_name = num2;
						continue;
					}
				case 5: {
						if (instance == null) {
							global::pomelo.area.RechargeCardInfo rechargeCardInfo5 = new global::pomelo.area.RechargeCardInfo();
							global::ProtoBuf.ProtoReader.NoteObject(rechargeCardInfo5, source);
							instance = rechargeCardInfo5;
						}
						int num2 = source.ReadInt32();
						((global::pomelo.area.RechargeCardInfo)instance).sell_type = num2;
						continue;
					}
				case 6: {
						if (instance == null) {
							global::pomelo.area.RechargeCardInfo rechargeCardInfo6 = new global::pomelo.area.RechargeCardInfo();
							global::ProtoBuf.ProtoReader.NoteObject(rechargeCardInfo6, source);
							instance = rechargeCardInfo6;
						}
						int num2 = source.ReadInt32();
						((global::pomelo.area.RechargeCardInfo)instance).sell_icon = num2;
						continue;
					}
				case 7: {
						if (instance == null) {
							global::pomelo.area.RechargeCardInfo rechargeCardInfo7 = new global::pomelo.area.RechargeCardInfo();
							global::ProtoBuf.ProtoReader.NoteObject(rechargeCardInfo7, source);
							instance = rechargeCardInfo7;
						}
						string text = source.ReadString();
						if (text != null)
						{
							((global::pomelo.area.RechargeCardInfo)instance).sell_desc = text;
						}
						continue;
					}
				case 8: {
						if (instance == null) {
							global::pomelo.area.RechargeCardInfo rechargeCardInfo8 = new global::pomelo.area.RechargeCardInfo();
							global::ProtoBuf.ProtoReader.NoteObject(rechargeCardInfo8, source);
							instance = rechargeCardInfo8;
						}
						string text = source.ReadString();
						if (text != null)
						{
							((global::pomelo.area.RechargeCardInfo)instance).sell_price = text;
						}
						continue;
					}
				case 9: {
						if (instance == null) {
							global::pomelo.area.RechargeCardInfo rechargeCardInfo9 = new global::pomelo.area.RechargeCardInfo();
							global::ProtoBuf.ProtoReader.NoteObject(rechargeCardInfo9, source);
							instance = rechargeCardInfo9;
						}
						int num2 = source.ReadInt32();
						((global::pomelo.area.RechargeCardInfo)instance).present_diamond = num2;
						continue;
					}
				case 10: {
						if (instance == null) {
							global::pomelo.area.RechargeCardInfo rechargeCardInfo10 = new global::pomelo.area.RechargeCardInfo();
							global::ProtoBuf.ProtoReader.NoteObject(rechargeCardInfo10, source);
							instance = rechargeCardInfo10;
						}
						int num2 = source.ReadInt32();
						((global::pomelo.area.RechargeCardInfo)instance).outdate = num2;
						continue;
					}
				case 11: {
						if (instance == null) {
							global::pomelo.area.RechargeCardInfo rechargeCardInfo11 = new global::pomelo.area.RechargeCardInfo();
							global::ProtoBuf.ProtoReader.NoteObject(rechargeCardInfo11, source);
							instance = rechargeCardInfo11;
						}
						int num2 = source.ReadInt32();
						((global::pomelo.area.RechargeCardInfo)instance).status = num2;
						continue;
					}
				case 12: {
						if (instance == null) {
							global::pomelo.area.RechargeCardInfo rechargeCardInfo12 = new global::pomelo.area.RechargeCardInfo();
							global::ProtoBuf.ProtoReader.NoteObject(rechargeCardInfo12, source);
							instance = rechargeCardInfo12;
						}
						int num2 = source.ReadInt32();
						((global::pomelo.area.RechargeCardInfo)instance).buy_diamond = num2;
						continue;
					}
				case 13: {
						if (instance == null) {
							global::pomelo.area.RechargeCardInfo rechargeCardInfo13 = new global::pomelo.area.RechargeCardInfo();
							global::ProtoBuf.ProtoReader.NoteObject(rechargeCardInfo13, source);
							instance = rechargeCardInfo13;
						}
						int num2 = source.ReadInt32();
						((global::pomelo.area.RechargeCardInfo)instance).daily_diamond = num2;
						continue;
					}
				case 14: {
						if (instance == null) {
							global::pomelo.area.RechargeCardInfo rechargeCardInfo14 = new global::pomelo.area.RechargeCardInfo();
							global::ProtoBuf.ProtoReader.NoteObject(rechargeCardInfo14, source);
							instance = rechargeCardInfo14;
						}
						int num2 = source.ReadInt32();
						((global::pomelo.area.RechargeCardInfo)instance).daily_coupon = num2;
						continue;
					}
				case 15: {
						if (instance == null) {
							global::pomelo.area.RechargeCardInfo rechargeCardInfo15 = new global::pomelo.area.RechargeCardInfo();
							global::ProtoBuf.ProtoReader.NoteObject(rechargeCardInfo15, source);
							instance = rechargeCardInfo15;
						}
						int num2 = source.ReadInt32();
						((global::pomelo.area.RechargeCardInfo)instance).real_price = num2;
						continue;
					}
				// Field numbers above 15, or 0-less-than-handled numbers the switch does not list,
				// are stored as extension data, so they survive a read followed by a write.
				default: {
						if (instance == null) {
							global::pomelo.area.RechargeCardInfo rechargeCardInfo16 = new global::pomelo.area.RechargeCardInfo();
							global::ProtoBuf.ProtoReader.NoteObject(rechargeCardInfo16, source);
							instance = rechargeCardInfo16;
						}
						source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
						continue;
					}
				}
			}
			// When no fields arrive, a default RechargeCardInfo is created and noted, so the
			// method does not return null.
			if (instance == null) {
				global::pomelo.area.RechargeCardInfo rechargeCardInfo17 = new global::pomelo.area.RechargeCardInfo();
				global::ProtoBuf.ProtoReader.NoteObject(rechargeCardInfo17, source);
				instance = rechargeCardInfo17;
			}
			return (global::pomelo.area.RechargeCardInfo)instance;
		}

		/// <summary>
		/// Serialises a ReChargeInfo. The layout matches WriteRechargeCardInfo field by field,
		/// except that field 11 holds exist instead of status.
		/// </summary>
		private static void WriteReChargeInfo(global::pomelo.area.ReChargeInfo instance, global::ProtoBuf.ProtoWriter writer)
		{
			if (((global::pomelo.area.ReChargeInfo)instance).GetType() != typeof(global::pomelo.area.ReChargeInfo))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.ReChargeInfo), ((global::pomelo.area.ReChargeInfo)instance).GetType());
			}
			int num = ((global::pomelo.area.ReChargeInfo)instance).id;
			if (num != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
			// The same rule applies as in the other writers: null and "" are both dropped, so
			// sell_id absence and emptiness look identical on the wire.
			string text = ((global::pomelo.area.ReChargeInfo)instance).sell_id;
			if (text != null && text != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(text, writer);
			}
			int num2 = ((global::pomelo.area.ReChargeInfo)instance).mark;
			if (num2 != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
			}
			int num3 = ((global::pomelo.area.ReChargeInfo)instance).sell_name;
			if (num3 != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
			}
			int num4 = ((global::pomelo.area.ReChargeInfo)instance).sell_type;
			if (num4 != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
			}
			int num5 = ((global::pomelo.area.ReChargeInfo)instance).sell_icon;
			if (num5 != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
			}
			string text2 = ((global::pomelo.area.ReChargeInfo)instance).sell_desc;
			if (text2 != null && text2 != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(text2, writer);
			}
			// sell_price is again a string field 8, unlike RechargeOrderPush, where a member of
			// the same name is an int32 varint at field 3.
			string text3 = ((global::pomelo.area.ReChargeInfo)instance).sell_price;
			if (text3 != null && text3 != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(text3, writer);
			}
			int num6 = ((global::pomelo.area.ReChargeInfo)instance).present_diamond;
			if (num6 != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num6, writer);
			}
			int num7 = ((global::pomelo.area.ReChargeInfo)instance).outdate;
			if (num7 != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num7, writer);
			}
			// exist occupies field 11. A value of 0 is omitted, so a reader sees an absent field
			// 11 and keeps its own default.
			int num8 = ((global::pomelo.area.ReChargeInfo)instance).exist;
			if (num8 != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num8, writer);
			}
			int num9 = ((global::pomelo.area.ReChargeInfo)instance).buy_diamond;
			if (num9 != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num9, writer);
			}
			int num10 = ((global::pomelo.area.ReChargeInfo)instance).daily_diamond;
			if (num10 != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num10, writer);
			}
			int num11 = ((global::pomelo.area.ReChargeInfo)instance).daily_coupon;
			if (num11 != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num11, writer);
			}
			// real_price is an int32 varint at field 15, the last known field before the extension
			// data.
			int num12 = ((global::pomelo.area.ReChargeInfo)instance).real_price;
			if (num12 != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num12, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
		}

		/// <summary>
		/// Decodes a ReChargeInfo using the same lazy-creation and merge rules as
		/// ReadRechargeCardInfo. The only difference is the member that receives field 11.
		/// </summary>
		private static global::pomelo.area.ReChargeInfo ReadReChargeInfo(global::pomelo.area.ReChargeInfo instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				switch (num) {
				case 1: {
						if (instance == null) {
							global::pomelo.area.ReChargeInfo reChargeInfo = new global::pomelo.area.ReChargeInfo();
							global::ProtoBuf.ProtoReader.NoteObject(reChargeInfo, source);
							instance = reChargeInfo;
						}
						int num2 = source.ReadInt32();
						((global::pomelo.area.ReChargeInfo)instance).id = num2;
						continue;
					}
				case 2: {
						if (instance == null) {
							global::pomelo.area.ReChargeInfo reChargeInfo2 = new global::pomelo.area.ReChargeInfo();
							global::ProtoBuf.ProtoReader.NoteObject(reChargeInfo2, source);
							instance = reChargeInfo2;
						}
						// ReadString for field 2. Only a non-null result overwrites sell_id.
						string text = source.ReadString();
						if (text != null)
						{
							((global::pomelo.area.ReChargeInfo)instance).sell_id = text;
						}
						continue;
					}
				case 3: {
						if (instance == null) {
							global::pomelo.area.ReChargeInfo reChargeInfo3 = new global::pomelo.area.ReChargeInfo();
							global::ProtoBuf.ProtoReader.NoteObject(reChargeInfo3, source);
							instance = reChargeInfo3;
						}
						int num2 = source.ReadInt32();
						((global::pomelo.area.ReChargeInfo)instance).mark = num2;
						continue;
					}
				case 4: {
						if (instance == null) {
							global::pomelo.area.ReChargeInfo reChargeInfo4 = new global::pomelo.area.ReChargeInfo();
							global::ProtoBuf.ProtoReader.NoteObject(reChargeInfo4, source);
							instance = reChargeInfo4;
						}
						int num2 = source.ReadInt32();
						((global::pomelo.area.ReChargeInfo)instance).sell_name = num2;
						continue;
					}
				case 5: {
						if (instance == null) {
							global::pomelo.area.ReChargeInfo reChargeInfo5 = new global::pomelo.area.ReChargeInfo();
							global::ProtoBuf.ProtoReader.NoteObject(reChargeInfo5, source);
							instance = reChargeInfo5;
						}
						int num2 = source.ReadInt32();
						((global::pomelo.area.ReChargeInfo)instance).sell_type = num2;
						continue;
					}
				case 6: {
						if (instance == null) {
							global::pomelo.area.ReChargeInfo reChargeInfo6 = new global::pomelo.area.ReChargeInfo();
							global::ProtoBuf.ProtoReader.NoteObject(reChargeInfo6, source);
							instance = reChargeInfo6;
						}
						int num2 = source.ReadInt32();
						((global::pomelo.area.ReChargeInfo)instance).sell_icon = num2;
						continue;
					}
				case 7: {
						if (instance == null) {
							global::pomelo.area.ReChargeInfo reChargeInfo7 = new global::pomelo.area.ReChargeInfo();
							global::ProtoBuf.ProtoReader.NoteObject(reChargeInfo7, source);
							instance = reChargeInfo7;
						}
						string text = source.ReadString();
						if (text != null)
						{
							((global::pomelo.area.ReChargeInfo)instance).sell_desc = text;
						}
						continue;
					}
				case 8: {
						if (instance == null) {
							global::pomelo.area.ReChargeInfo reChargeInfo8 = new global::pomelo.area.ReChargeInfo();
							global::ProtoBuf.ProtoReader.NoteObject(reChargeInfo8, source);
							instance = reChargeInfo8;
						}
						string text = source.ReadString();
						if (text != null)
						{
							((global::pomelo.area.ReChargeInfo)instance).sell_price = text;
						}
						continue;
					}
				case 9: {
						if (instance == null) {
							global::pomelo.area.ReChargeInfo reChargeInfo9 = new global::pomelo.area.ReChargeInfo();
							global::ProtoBuf.ProtoReader.NoteObject(reChargeInfo9, source);
							instance = reChargeInfo9;
						}
						int num2 = source.ReadInt32();
						((global::pomelo.area.ReChargeInfo)instance).present_diamond = num2;
						continue;
					}
				case 10: {
						if (instance == null) {
							global::pomelo.area.ReChargeInfo reChargeInfo10 = new global::pomelo.area.ReChargeInfo();
							global::ProtoBuf.ProtoReader.NoteObject(reChargeInfo10, source);
							instance = reChargeInfo10;
						}
						int num2 = source.ReadInt32();
						((global::pomelo.area.ReChargeInfo)instance).outdate = num2;
						continue;
					}
				case 11: {
						if (instance == null) {
							global::pomelo.area.ReChargeInfo reChargeInfo11 = new global::pomelo.area.ReChargeInfo();
							global::ProtoBuf.ProtoReader.NoteObject(reChargeInfo11, source);
							instance = reChargeInfo11;
						}
						// Field 11 is stored in exist here. The wire formats of the two recharge
						// types are therefore indistinguishable, and a payload written by one can
						// be read by the other.
						int num2 = source.ReadInt32();
						((global::pomelo.area.ReChargeInfo)instance).exist = num2;
						continue;
					}
				case 12: {
						if (instance == null) {
							global::pomelo.area.ReChargeInfo reChargeInfo12 = new global::pomelo.area.ReChargeInfo();
							global::ProtoBuf.ProtoReader.NoteObject(reChargeInfo12, source);
							instance = reChargeInfo12;
						}
						int num2 = source.ReadInt32();
						((global::pomelo.area.ReChargeInfo)instance).buy_diamond = num2;
						continue;
					}
				case 13: {
						if (instance == null) {
							global::pomelo.area.ReChargeInfo reChargeInfo13 = new global::pomelo.area.ReChargeInfo();
							global::ProtoBuf.ProtoReader.NoteObject(reChargeInfo13, source);
							instance = reChargeInfo13;
						}
						int num2 = source.ReadInt32();
						((global::pomelo.area.ReChargeInfo)instance).daily_diamond = num2;
						continue;
					}
				case 14: {
						if (instance == null) {
							global::pomelo.area.ReChargeInfo reChargeInfo14 = new global::pomelo.area.ReChargeInfo();
							global::ProtoBuf.ProtoReader.NoteObject(reChargeInfo14, source);
							instance = reChargeInfo14;
						}
						int num2 = source.ReadInt32();
						((global::pomelo.area.ReChargeInfo)instance).daily_coupon = num2;
						continue;
					}
				case 15: {
						if (instance == null) {
							global::pomelo.area.ReChargeInfo reChargeInfo15 = new global::pomelo.area.ReChargeInfo();
							global::ProtoBuf.ProtoReader.NoteObject(reChargeInfo15, source);
							instance = reChargeInfo15;
						}
						int num2 = source.ReadInt32();
						((global::pomelo.area.ReChargeInfo)instance).real_price = num2;
						continue;
					}
				// Field numbers not handled by the switch are captured as extension data on the
				// instance through the IExtensible cast.
				default: {
						if (instance == null) {
							global::pomelo.area.ReChargeInfo reChargeInfo16 = new global::pomelo.area.ReChargeInfo();
							global::ProtoBuf.ProtoReader.NoteObject(reChargeInfo16, source);
							instance = reChargeInfo16;
						}
						source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
						continue;
					}
				}
			}
			// An empty payload still produces a noted default ReChargeInfo for the caller.
			if (instance == null) {
				global::pomelo.area.ReChargeInfo reChargeInfo17 = new global::pomelo.area.ReChargeInfo();
				global::ProtoBuf.ProtoReader.NoteObject(reChargeInfo17, source);
				instance = reChargeInfo17;
			}
			return (global::pomelo.area.ReChargeInfo)instance;
		}

		/// <summary>
		/// Serialises a RechargeOrderPush in fields 1 to 7. This part of the class has a write
		/// routine for this type but no matching read routine.
		/// </summary>
		private static void WriteRechargeOrderPush(global::pomelo.area.RechargeOrderPush instance, global::ProtoBuf.ProtoWriter writer)
		{
			if (((global::pomelo.area.RechargeOrderPush)instance).GetType() != typeof(global::pomelo.area.RechargeOrderPush))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.RechargeOrderPush), ((global::pomelo.area.RechargeOrderPush)instance).GetType());
			}
			// Field 1 here is the string sell_id. Field numbers in this type are unrelated to the
			// recharge info types, where sell_id is field 2.
			string text = ((global::pomelo.area.RechargeOrderPush)instance).sell_id;
			if (text != null && text != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(text, writer);
			}
			string text2 = ((global::pomelo.area.RechargeOrderPush)instance).sell_desc;
			if (text2 != null && text2 != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(text2, writer);
			}
			// sell_price is an int32 in this type, written as a varint at field 3 and skipped when
			// it is 0.
			int num = ((global::pomelo.area.RechargeOrderPush)instance).sell_price;
			if (num != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
			// name is sent as field 4 only when it is non-empty. A null or "" name leaves the
			// field absent.
			string text3 = ((global::pomelo.area.RechargeOrderPush)instance).name;
			if (text3 != null && text3 != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(text3, writer);
			}
			int num2 = ((global::pomelo.area.RechargeOrderPush)instance).vip_level;
			if (num2 != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
			}
			// order is a string at field 6 and follows the same null-or-empty skip rule as the
			// other strings.
			string text4 = ((global::pomelo.area.RechargeOrderPush)instance).order;
			if (text4 != null && text4 != "")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(text4, writer);
			}
			// id comes last among the known fields, at field 7, and a value of 0 is not written.
			int num3 = ((global::pomelo.area.RechargeOrderPush)instance).id;
			if (num3 != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
			}
			// Extension data is appended after field 7, so fields captured from an earlier decode
			// are emitted after the known ones.
			ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
		}
	}
#pragma warning restore 1591
