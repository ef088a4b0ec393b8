/*
 * Converts a run of area-module request, response and push messages to and from the protobuf wire
 * format, using protobuf-net's low-level ProtoWriter and ProtoReader directly. Each Write method
 * checks the object's exact type, emits its set fields in ascending field-number order, and then
 * appends any extension data kept from an earlier read. Nested records are framed as
 * length-prefixed sub-items and handed to their own Write/Read helpers in the same partial class.
 * Each Read method loops over field headers, creates its message the first time a field needs it,
 * and routes unrecognised fields into extension data. All state lives in the reader or writer
 * passed in; the methods keep none.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

    public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes up to three fields: the status code as field 1, the message text as field 2, and
        /// one length-delimited field 3 record for each element of the recharge card list. Fields
        /// holding their default value add no bytes, so an instance with code 0, null text and no
        /// list serialises to nothing beyond its extension data.
        /// </summary>
        private static void WriteGetRechargeCardInfoResponse(global::pomelo.area.GetRechargeCardInfoResponse message, global::ProtoBuf.ProtoWriter writer)
        {
            // The comparison is against the exact runtime type, so an instance of any derived
            // class throws here instead of being written with a layout that only covers the base
            // type's fields.
            if (((object)(message)).GetType() != typeof(global::pomelo.area.GetRechargeCardInfoResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.GetRechargeCardInfoResponse), ((object)(message)).GetType());
            int code = message.s2c_code;
            // A code of 0 is skipped entirely; a code of 5 would produce the header byte 0x08,
            // which is field 1 shifted left three bits with varint wire type 0, followed by the
            // single byte 0x05.
            if (code != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(code, writer);
            }
            string msg = message.s2c_msg;
            // Both a null string and an empty string are omitted. The empty case is caught by the
            // switch below, so only text with at least one character reaches the writer.
            if (msg == null)
            {
            }
            else
            {
                switch (msg)
                {
                    case "":
                        break;
                    default:
                        {
                            // Field 2 with the length-delimited wire type gives header byte (2 <<
                            // 3) | 2 = 0x12. The writer then emits the UTF-8 byte length and the
                            // bytes, so the text "ok" becomes 12 02 6F 6B.
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                            global::ProtoBuf.ProtoWriter.WriteString(msg, writer);
                        }
                        break;
                }
            }
            global::System.Collections.Generic.List<global::pomelo.area.RechargeCardInfo> recharges = message.s2c_recharge_list;
            // A null list writes nothing. An empty list also writes nothing, because the loop body
            // never runs, so a reader cannot tell the two cases apart.
            if (recharges == null)
            {
            }
            else
            {
                global::System.Collections.Generic.List<global::pomelo.area.RechargeCardInfo> list = recharges;
                // Every element gets its own field header. Repeated message fields are never
                // packed, so three cards produce three separate field 3 records in list order.
                foreach (global::pomelo.area.RechargeCardInfo item in list)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    // StartSubItem reserves space for the length prefix of this element, and
                    // EndSubItem fills it in once WriteRechargeCardInfo has written the body. The
                    // token links the two calls, so they must stay paired and in this order for
                    // each element.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    WriteRechargeCardInfo(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Fields that an earlier Read placed into extension data are written back after the
            // known fields. This lets a message carrying field numbers this code does not handle
            // pass through a read and a write without losing them.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Decodes fields into message when an instance is supplied, merging into its current
        /// values, or into a new instance otherwise. The result is never null, even for zero bytes
        /// of input.
        /// </summary>
        private static global::pomelo.area.GetRechargeCardInfoResponse ReadGetRechargeCardInfoResponse(global::pomelo.area.GetRechargeCardInfoResponse message, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            // ReadFieldHeader returns 0 when the current message or sub-item has no more bytes,
            // which ends the loop. Inside a sub-item the limit comes from the length prefix that
            // StartSubItem read.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            // The instance is created only when the first field arrives.
                            // NoteObject registers the new object with the reader so its
                            // reference-tracking bookkeeping includes it. The same block repeats
                            // in every case because any field can be the first one seen.
                            if (message == null)
                            {
                                global::pomelo.area.GetRechargeCardInfoResponse created = new global::pomelo.area.GetRechargeCardInfoResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            // If field 1 appears more than once, each occurrence overwrites the
                            // previous value, so the last one in the stream wins.
                            int code = reader.ReadInt32();
                            message.s2c_code = code;
                        }
                        break;
                    case 2:
                        {
                            if (message == null)
                            {
                                global::pomelo.area.GetRechargeCardInfoResponse created = new global::pomelo.area.GetRechargeCardInfoResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            string msg = reader.ReadString();
                            // Only a non-null result is assigned. An empty string read from the
                            // wire does replace any text already held by a merged instance.
                            if (msg != null)
                            {
                                message.s2c_msg = msg;
                            }
                        }
                        break;
                    case 3:
                        {
                            if (message == null)
                            {
                                global::pomelo.area.GetRechargeCardInfoResponse created = new global::pomelo.area.GetRechargeCardInfoResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            // Decoded items are appended to whatever list the message already
                            // holds, so reading into an existing instance adds to its cards
                            // instead of replacing them.
                            global::System.Collections.Generic.List<global::pomelo.area.RechargeCardInfo> recharges = message.s2c_recharge_list;
                            if (recharges == null) recharges = new global::System.Collections.Generic.List<global::pomelo.area.RechargeCardInfo>();
                            // The current field number is saved so that TryReadFieldHeader
                            // consumes the next header only when it repeats field 3. Any other
                            // header stays unread for the outer loop to handle.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                global::System.Collections.Generic.List<global::pomelo.area.RechargeCardInfo> list = recharges;
                                // StartSubItem reads the element's length prefix and limits the
                                // reader to that many bytes until EndSubItem restores the outer
                                // limit. For example, three consecutive field 3 records are
                                // consumed by three passes of this do-while, without returning to
                                // the outer switch.
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Passing null makes ReadRechargeCardInfo build a fresh instance
                                // for each element instead of merging successive elements into one
                                // object.
                                global::pomelo.area.RechargeCardInfo item = ReadRechargeCardInfo(null, reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                list.Add(item);
                            } while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        break;
                    // Field numbers this method does not know are not discarded.
                    // AppendExtensionData keeps their raw bytes on the message, and the matching
                    // Write method emits them again.
                    default:
                        {
                            if (message == null)
                            {
                                global::pomelo.area.GetRechargeCardInfoResponse created = new global::pomelo.area.GetRechargeCardInfoResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            reader.AppendExtensionData(message);
                        }
                        break;
                }
            }
            // When the input holds no fields at all, the loop never creates an instance. This
            // block makes sure the caller still receives an empty message rather than null.
            if (message == null)
            {
                global::pomelo.area.GetRechargeCardInfoResponse created = new global::pomelo.area.GetRechargeCardInfoResponse();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }
        /// <summary>
        /// Encodes the single id as field 1, omitting it when it is 0. An id of 300 takes two
        /// varint bytes, AC 02, after the header byte 0x08.
        /// </summary>
        private static void WriteGetRechargeCardRewardRequest(global::pomelo.area.GetRechargeCardRewardRequest message, global::ProtoBuf.ProtoWriter writer)
        {
            if (((object)(message)).GetType() != typeof(global::pomelo.area.GetRechargeCardRewardRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.GetRechargeCardRewardRequest), ((object)(message)).GetType());
            int id = message.c2s_id;
            if (id != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(id, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Mirrors WriteGetRechargeCardRewardRequest. Field 1 sets c2s_id, and every other field
        /// number is kept as extension data, so a stream that only carries unknown fields still
        /// yields an instance with c2s_id untouched.
        /// </summary>
        private static global::pomelo.area.GetRechargeCardRewardRequest ReadGetRechargeCardRewardRequest(global::pomelo.area.GetRechargeCardRewardRequest message, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            if (message == null)
                            {
                                global::pomelo.area.GetRechargeCardRewardRequest created = new global::pomelo.area.GetRechargeCardRewardRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            // A value written by a sender as a 64-bit varint is read here as a
                            // 32-bit int. Repeated occurrences overwrite each other, as for every
                            // scalar field in this file.
                            int id = reader.ReadInt32();
                            message.c2s_id = id;
                        }
                        break;
                    default:
                        {
                            if (message == null)
                            {
                                global::pomelo.area.GetRechargeCardRewardRequest created = new global::pomelo.area.GetRechargeCardRewardRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            reader.AppendExtensionData(message);
                        }
                        break;
                }
            }
            if (message == null)
            {
                global::pomelo.area.GetRechargeCardRewardRequest created = new global::pomelo.area.GetRechargeCardRewardRequest();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }
        /// <summary>
        /// Has the same two-field layout as the status part of the card info response: a non-zero
        /// code as field 1 and non-empty text as field 2, with no list field.
        /// </summary>
        private static void WriteGetRechargeCardRewardResponse(global::pomelo.area.GetRechargeCardRewardResponse message, global::ProtoBuf.ProtoWriter writer)
        {
            if (((object)(message)).GetType() != typeof(global::pomelo.area.GetRechargeCardRewardResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.GetRechargeCardRewardResponse), ((object)(message)).GetType());
            int code = message.s2c_code;
            if (code != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(code, writer);
            }
            string msg = message.s2c_msg;
            if (msg == null)
            {
            }
            else
            {
                // Matching the empty string against a case label is how an empty string is kept
                // off the wire while any non-empty text falls through to default and is written.
                switch (msg)
                {
                    case "":
                        break;
                    default:
                        {
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                            global::ProtoBuf.ProtoWriter.WriteString(msg, writer);
                        }
                        break;
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Handles fields 1 and 2 like the other responses here. Any field 3 that arrives, for
        /// example from a sender with a newer layout, lands in extension data instead of being read
        /// as a list.
        /// </summary>
        private static global::pomelo.area.GetRechargeCardRewardResponse ReadGetRechargeCardRewardResponse(global::pomelo.area.GetRechargeCardRewardResponse message, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            if (message == null)
                            {
                                global::pomelo.area.GetRechargeCardRewardResponse created = new global::pomelo.area.GetRechargeCardRewardResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            int code = reader.ReadInt32();
                            message.s2c_code = code;
                        }
                        break;
                    case 2:
                        {
                            if (message == null)
                            {
                                global::pomelo.area.GetRechargeCardRewardResponse created = new global::pomelo.area.GetRechargeCardRewardResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            // ReadString decodes the length-delimited UTF-8 payload of field 2. A
                            // zero-length payload yields an empty string, which the check below
                            // lets through.
                            string msg = reader.ReadString();
                            if (msg != null)
                            {
                                message.s2c_msg = msg;
                            }
                        }
                        break;
                    default:
                        {
                            if (message == null)
                            {
                                global::pomelo.area.GetRechargeCardRewardResponse created = new global::pomelo.area.GetRechargeCardRewardResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            reader.AppendExtensionData(message);
                        }
                        break;
                }
            }
            if (message == null)
            {
                global::pomelo.area.GetRechargeCardRewardResponse created = new global::pomelo.area.GetRechargeCardRewardResponse();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }
        /// <summary>
        /// This request type has no known fields, so its encoded form consists only of the
        /// extension data carried by the instance, which is often zero bytes.
        /// </summary>
        private static void WriteGetRechargeInfoRequest(global::pomelo.area.GetRechargeInfoRequest message, global::ProtoBuf.ProtoWriter writer)
        {
            if (((object)(message)).GetType() != typeof(global::pomelo.area.GetRechargeInfoRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.GetRechargeInfoRequest), ((object)(message)).GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// With no known field numbers, every header read goes to the default branch, and the
        /// returned instance only ever holds extension data.
        /// </summary>
        private static global::pomelo.area.GetRechargeInfoRequest ReadGetRechargeInfoRequest(global::pomelo.area.GetRechargeInfoRequest message, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    default:
                        {
                            if (message == null)
                            {
                                global::pomelo.area.GetRechargeInfoRequest created = new global::pomelo.area.GetRechargeInfoRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            reader.AppendExtensionData(message);
                        }
                        break;
                }
            }
            if (message == null)
            {
                global::pomelo.area.GetRechargeInfoRequest created = new global::pomelo.area.GetRechargeInfoRequest();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }
        /// <summary>
        /// Adds total_money as field 3 after the code and text. Each of the three is skipped when
        /// it holds its default.
        /// </summary>
        private static void WriteGetRechargeInfoResponse(global::pomelo.area.GetRechargeInfoResponse message, global::ProtoBuf.ProtoWriter writer)
        {
            if (((object)(message)).GetType() != typeof(global::pomelo.area.GetRechargeInfoResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.GetRechargeInfoResponse), ((object)(message)).GetType());
            int code = message.s2c_code;
            if (code != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(code, writer);
            }
            string msg = message.s2c_msg;
            if (msg == null)
            {
            }
            else
            {
                switch (msg)
                {
                    case "":
                        break;
                    default:
                        {
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                            global::ProtoBuf.ProtoWriter.WriteString(msg, writer);
                        }
                        break;
                }
            }
            // Field 3 uses the varint wire type, so its header byte is (3 << 3) | 0 = 0x18. A
            // total of 150 is written as 18 96 01. A negative total is written as a ten-byte
            // varint, because negative int32 values are sign-extended to 64 bits on the wire.
            int totalMoney = message.total_money;
            if (totalMoney != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(totalMoney, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Reads fields 1 to 3 into code, text and total_money. Because the writer omits zeros, a
        /// missing field leaves the instance's value as constructed or as it was when merging.
        /// </summary>
        private static global::pomelo.area.GetRechargeInfoResponse ReadGetRechargeInfoResponse(global::pomelo.area.GetRechargeInfoResponse message, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            if (message == null)
                            {
                                global::pomelo.area.GetRechargeInfoResponse created = new global::pomelo.area.GetRechargeInfoResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            int code = reader.ReadInt32();
                            message.s2c_code = code;
                        }
                        break;
                    case 2:
                        {
                            if (message == null)
                            {
                                global::pomelo.area.GetRechargeInfoResponse created = new global::pomelo.area.GetRechargeInfoResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            string msg = reader.ReadString();
                            if (msg != null)
                            {
                                message.s2c_msg = msg;
                            }
                        }
                        break;
                    case 3:
                        {
                            if (message == null)
                            {
                                global::pomelo.area.GetRechargeInfoResponse created = new global::pomelo.area.GetRechargeInfoResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            // A total_money field that repeats is resolved in the same way as
                            // field 1: the later value replaces the earlier one.
                            int totalMoney = reader.ReadInt32();
                            message.total_money = totalMoney;
                        }
                        break;
                    default:
                        {
                            if (message == null)
                            {
                                global::pomelo.area.GetRechargeInfoResponse created = new global::pomelo.area.GetRechargeInfoResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            reader.AppendExtensionData(message);
                        }
                        break;
                }
            }
            if (message == null)
            {
                global::pomelo.area.GetRechargeInfoResponse created = new global::pomelo.area.GetRechargeInfoResponse();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }
        /// <summary>
        /// Has the same empty layout as the recharge info request. Only stored extension data
        /// reaches the writer.
        /// </summary>
        private static void WriteGetRechargeUnreadOrderRequest(global::pomelo.area.GetRechargeUnreadOrderRequest message, global::ProtoBuf.ProtoWriter writer)
        {
            if (((object)(message)).GetType() != typeof(global::pomelo.area.GetRechargeUnreadOrderRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.GetRechargeUnreadOrderRequest), ((object)(message)).GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Every field is unknown to this type, so the loop only collects extension data, and the
        /// trailing block supplies an instance when there is none.
        /// </summary>
        private static global::pomelo.area.GetRechargeUnreadOrderRequest ReadGetRechargeUnreadOrderRequest(global::pomelo.area.GetRechargeUnreadOrderRequest message, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    default:
                        {
                            if (message == null)
                            {
                                global::pomelo.area.GetRechargeUnreadOrderRequest created = new global::pomelo.area.GetRechargeUnreadOrderRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            reader.AppendExtensionData(message);
                        }
                        break;
                }
            }
            if (message == null)
            {
                global::pomelo.area.GetRechargeUnreadOrderRequest created = new global::pomelo.area.GetRechargeUnreadOrderRequest();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }
        /// <summary>
        /// Writes code and text, then each unread order as a field 3 sub-item encoded by
        /// WriteRechargeUnreadOrderInfo.
        /// </summary>
        private static void WriteGetRechargeUnreadOrderResponse(global::pomelo.area.GetRechargeUnreadOrderResponse message, global::ProtoBuf.ProtoWriter writer)
        {
            if (((object)(message)).GetType() != typeof(global::pomelo.area.GetRechargeUnreadOrderResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.GetRechargeUnreadOrderResponse), ((object)(message)).GetType());
            int code = message.s2c_code;
            if (code != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(code, writer);
            }
            string msg = message.s2c_msg;
            if (msg == null)
            {
            }
            else
            {
                switch (msg)
                {
                    case "":
                        break;
                    default:
                        {
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                            global::ProtoBuf.ProtoWriter.WriteString(msg, writer);
                        }
                        break;
                }
            }
            // The list is taken as it stands. Null and empty both contribute no bytes, and the
            // elements are written in list order.
            global::System.Collections.Generic.List<global::pomelo.area.RechargeUnreadOrderInfo> orderList = message.orderList;
            if (orderList == null)
            {
            }
            else
            {
                global::System.Collections.Generic.List<global::pomelo.area.RechargeUnreadOrderInfo> list = orderList;
                foreach (global::pomelo.area.RechargeUnreadOrderInfo item in list)
                {
                    // The header byte for each order is (3 << 3) | 2 = 0x1A, followed by the
                    // length prefix that EndSubItem fills in for the body written between the two
                    // calls.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    WriteRechargeUnreadOrderInfo(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Decodes the unread order response. Field 3 records are collected into a list through
        /// ReadRechargeUnreadOrderInfo, one new element per record.
        /// </summary>
        private static global::pomelo.area.GetRechargeUnreadOrderResponse ReadGetRechargeUnreadOrderResponse(global::pomelo.area.GetRechargeUnreadOrderResponse message, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            if (message == null)
                            {
                                global::pomelo.area.GetRechargeUnreadOrderResponse created = new global::pomelo.area.GetRechargeUnreadOrderResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            int code = reader.ReadInt32();
                            message.s2c_code = code;
                        }
                        break;
                    case 2:
                        {
                            if (message == null)
                            {
                                global::pomelo.area.GetRechargeUnreadOrderResponse created = new global::pomelo.area.GetRechargeUnreadOrderResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            string msg = reader.ReadString();
                            if (msg != null)
                            {
                                message.s2c_msg = msg;
                            }
                        }
                        break;
                    case 3:
                        {
                            if (message == null)
                            {
                                global::pomelo.area.GetRechargeUnreadOrderResponse created = new global::pomelo.area.GetRechargeUnreadOrderResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            // As with the card list, new orders are appended after any orders
                            // already held by a merged instance.
                            global::System.Collections.Generic.List<global::pomelo.area.RechargeUnreadOrderInfo> orderList = message.orderList;
                            if (orderList == null) orderList = new global::System.Collections.Generic.List<global::pomelo.area.RechargeUnreadOrderInfo>();
                            // If field 3 records are split up, for example 3, 1, 3, the first
                            // do-while ends at field 1 and the later field 3 starts a new pass
                            // through this case, which appends to the same list taken from the
                            // message again.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                global::System.Collections.Generic.List<global::pomelo.area.RechargeUnreadOrderInfo> list = orderList;
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Each element is decoded inside the byte range set by
                                // StartSubItem. An element body that ends early or runs past its
                                // length is left for the reader's sub-item checks to catch.
                                global::pomelo.area.RechargeUnreadOrderInfo item = ReadRechargeUnreadOrderInfo(null, reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                list.Add(item);
                            } while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        break;
                    default:
                        {
                            if (message == null)
                            {
                                global::pomelo.area.GetRechargeUnreadOrderResponse created = new global::pomelo.area.GetRechargeUnreadOrderResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            reader.AppendExtensionData(message);
                        }
                        break;
                }
            }
            if (message == null)
            {
                global::pomelo.area.GetRechargeUnreadOrderResponse created = new global::pomelo.area.GetRechargeUnreadOrderResponse();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }
        /// <summary>
        /// Carries no known fields. Its serialised form is just the instance's stored extension
        /// data.
        /// </summary>
        private static void WriteGetRelationCountRequest(global::pomelo.area.GetRelationCountRequest message, global::ProtoBuf.ProtoWriter writer)
        {
            if (((object)(message)).GetType() != typeof(global::pomelo.area.GetRelationCountRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.GetRelationCountRequest), ((object)(message)).GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Treats every field header as unknown and keeps it as extension data on the lazily
        /// created instance.
        /// </summary>
        private static global::pomelo.area.GetRelationCountRequest ReadGetRelationCountRequest(global::pomelo.area.GetRelationCountRequest message, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    default:
                        {
                            if (message == null)
                            {
                                global::pomelo.area.GetRelationCountRequest created = new global::pomelo.area.GetRelationCountRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            reader.AppendExtensionData(message);
                        }
                        break;
                }
            }
            if (message == null)
            {
                global::pomelo.area.GetRelationCountRequest created = new global::pomelo.area.GetRelationCountRequest();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }
        /// <summary>
        /// Unlike the recharge responses, this method writes the code on every call, even when it
        /// is 0. The text and the relation count list are still omitted when null or empty.
        /// </summary>
        private static void WriteGetRelationCountResponse(global::pomelo.area.GetRelationCountResponse message, global::ProtoBuf.ProtoWriter writer)
        {
            if (((object)(message)).GetType() != typeof(global::pomelo.area.GetRelationCountResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.GetRelationCountResponse), ((object)(message)).GetType());
            int code = message.s2c_code;
            // Because there is no default check, a code of 0 still produces the two bytes 08 00,
            // and field 1 is always present in the output of this method.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(code, writer);
            string msg = message.s2c_msg;
            if (msg == null)
            {
            }
            else
            {
                switch (msg)
                {
                    case "":
                        break;
                    default:
                        {
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                            global::ProtoBuf.ProtoWriter.WriteString(msg, writer);
                        }
                        break;
                }
            }
            // Each RelationCount element becomes one length-delimited field 3 record written by
            // WriteRelationCount. A null or empty list adds nothing.
            global::System.Collections.Generic.List<global::pomelo.area.RelationCount> relationCount = message.relationCountList;
            if (relationCount == null)
            {
            }
            else
            {
                global::System.Collections.Generic.List<global::pomelo.area.RelationCount> list = relationCount;
                foreach (global::pomelo.area.RelationCount item in list)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    // The sub-item token from StartSubItem belongs to this element only. Each pass
                    // of the loop opens and closes its own frame before the next element's header
                    // is written.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    WriteRelationCount(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Reads the code, the text and a list of RelationCount records into the message. A field 1
        /// written as 08 00 sets the code to 0 explicitly.
        /// </summary>
        private static global::pomelo.area.GetRelationCountResponse ReadGetRelationCountResponse(global::pomelo.area.GetRelationCountResponse message, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            if (message == null)
                            {
                                global::pomelo.area.GetRelationCountResponse created = new global::pomelo.area.GetRelationCountResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            int code = reader.ReadInt32();
                            message.s2c_code = code;
                        }
                        break;
                    case 2:
                        {
                            if (message == null)
                            {
                                global::pomelo.area.GetRelationCountResponse created = new global::pomelo.area.GetRelationCountResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            string msg = reader.ReadString();
                            if (msg != null)
                            {
                                message.s2c_msg = msg;
                            }
                        }
                        break;
                    case 3:
                        {
                            if (message == null)
                            {
                                global::pomelo.area.GetRelationCountResponse created = new global::pomelo.area.GetRelationCountResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            // New relation counts are appended to the list already held by the
                            // message, so merging two streams into one instance joins their lists
                            // in reading order.
                            global::System.Collections.Generic.List<global::pomelo.area.RelationCount> relationCount = message.relationCountList;
                            if (relationCount == null) relationCount = new global::System.Collections.Generic.List<global::pomelo.area.RelationCount>();
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                global::System.Collections.Generic.List<global::pomelo.area.RelationCount> list = relationCount;
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Passing null asks ReadRelationCount to create each element, so
                                // separate records never share an instance.
                                global::pomelo.area.RelationCount item = ReadRelationCount(null, reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                list.Add(item);
                            } while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        break;
                    default:
                        {
                            if (message == null)
                            {
                                global::pomelo.area.GetRelationCountResponse created = new global::pomelo.area.GetRelationCountResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            reader.AppendExtensionData(message);
                        }
                        break;
                }
            }
            if (message == null)
            {
                global::pomelo.area.GetRelationCountResponse created = new global::pomelo.area.GetRelationCountResponse();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }
        /// <summary>
        /// Writes pos as field 1 and then extension data. This request has one known field.
        /// </summary>
        private static void WriteGetShortCutInfoRequest(global::pomelo.area.GetShortCutInfoRequest message, global::ProtoBuf.ProtoWriter writer)
        {
            if (((object)(message)).GetType() != typeof(global::pomelo.area.GetShortCutInfoRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.GetShortCutInfoRequest), ((object)(message)).GetType());
            int pos = message.pos;
            // There is no zero check here, so pos is always written. A pos of 0 emits 08 00, and a
            // pos of -1 emits the header followed by ten varint bytes because of sign extension to
            // 64 bits.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(pos, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Reads field 1 into pos and keeps every other field as extension data. An empty stream
        /// returns a new instance whose pos is whatever the constructor leaves.
        /// </summary>
        private static global::pomelo.area.GetShortCutInfoRequest ReadGetShortCutInfoRequest(global::pomelo.area.GetShortCutInfoRequest message, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            if (message == null)
                            {
                                global::pomelo.area.GetShortCutInfoRequest created = new global::pomelo.area.GetShortCutInfoRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            // As elsewhere, a repeated field 1 overwrites pos, so only the last
                            // occurrence counts.
                            int pos = reader.ReadInt32();
                            message.pos = pos;
                        }
                        break;
                    default:
                        {
                            if (message == null)
                            {
                                global::pomelo.area.GetShortCutInfoRequest created = new global::pomelo.area.GetShortCutInfoRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            reader.AppendExtensionData(message);
                        }
                        break;
                }
            }
            if (message == null)
            {
                global::pomelo.area.GetShortCutInfoRequest created = new global::pomelo.area.GetShortCutInfoRequest();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }
        /// <summary>
        /// Writes the code unconditionally as field 1 and the text as field 2 only when it is
        /// non-empty. This response has no list field.
        /// </summary>
        private static void WriteGetShortCutInfoResponse(global::pomelo.area.GetShortCutInfoResponse message, global::ProtoBuf.ProtoWriter writer)
        {
            if (((object)(message)).GetType() != typeof(global::pomelo.area.GetShortCutInfoResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.GetShortCutInfoResponse), ((object)(message)).GetType());
            int code = message.s2c_code;
            // Field 1 is present even when the code is 0, so every output of this method starts
            // with the header byte 0x08.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(code, writer);
            string msg = message.s2c_msg;
            if (msg == null)
            {
            }
            else
            {
                switch (msg)
                {
                    case "":
                        break;
                    default:
                        {
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                            global::ProtoBuf.ProtoWriter.WriteString(msg, writer);
                        }
                        break;
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
        /// <summary>
        /// Reads fields 1 and 2. Other field numbers, including any list a sender might add, are
        /// kept as extension data on the message.
        /// </summary>
        private static global::pomelo.area.GetShortCutInfoResponse ReadGetShortCutInfoResponse(global::pomelo.area.GetShortCutInfoResponse message, global::ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        {
                            if (message == null)
                            {
                                global::pomelo.area.GetShortCutInfoResponse created = new global::pomelo.area.GetShortCutInfoResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            int code = reader.ReadInt32();
                            message.s2c_code = code;
                        }
                        break;
                    case 2:
                        {
                            if (message == null)
                            {
                                global::pomelo.area.GetShortCutInfoResponse created = new global::pomelo.area.GetShortCutInfoResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            // Text read from field 2 replaces any earlier value. A later field 2
                            // in the same stream replaces it again.
                            string msg = reader.ReadString();
                            if (msg != null)
                            {
                                message.s2c_msg = msg;
                            }
                        }
                        break;
                    default:
                        {
                            if (message == null)
                            {
                                global::pomelo.area.GetShortCutInfoResponse created = new global::pomelo.area.GetShortCutInfoResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            reader.AppendExtensionData(message);
                        }
                        break;
                }
            }
            if (message == null)
            {
                global::pomelo.area.GetShortCutInfoResponse created = new global::pomelo.area.GetShortCutInfoResponse();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }
        /// <summary>
        /// Writes the single nested item as field 1, a length-delimited record encoded by
        /// WriteItemDetailInfoNew, and skips it when there is no item.
        /// </summary>
        private static void WriteGetShortCutUseItemPush(global::pomelo.area.GetShortCutUseItemPush message, global::ProtoBuf.ProtoWriter writer)
        {
            if (((object)(message)).GetType() != typeof(global::pomelo.area.GetShortCutUseItemPush)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.GetShortCutUseItemPush), ((object)(message)).GetType());
            global::pomelo.item.ItemDetailInfoNew item = message.s2c_item;
            // Casting to object makes this a plain reference comparison with null, so any equality
            // operator that ItemDetailInfoNew might define plays no part in deciding whether the
            // item is written.
            if ((object)item == null)
            {
            }
            else
            {
                // The header byte is (1 << 3) | 2 = 0x0A, because the nested item uses the
                // length-delimited wire type even though it is field 1.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // The item's body is framed like the list elements elsewhere in this file, with a
                // reserved length prefix that EndSubItem completes after WriteItemDetailInfoNew
                // returns.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                WriteItemDetailInfoNew(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // Extension data goes after the nested item, keeping field 1 first in the output,
            // followed by any unknown fields kept from an earlier read.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
        }
    }

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
