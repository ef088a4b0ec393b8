/*
 * Serializes and deserializes a group of area request and response messages with protobuf-net's
 * low-level ProtoWriter and ProtoReader, using one static Write method and one static Read method
 * per message type. Each Write method checks the exact runtime type. It then emits non-default
 * scalar fields and non-null nested messages in ascending field order, and ends with any stored
 * extension data. Nested messages go to sibling Write and Read methods, wrapped in a
 * StartSubItem/EndSubItem pair. Each Read method loops over field headers until none remain,
 * creates and registers the target object when first needed, dispatches on field number, and keeps
 * unrecognised fields as extension data so a later write can re-emit them.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
using System.Xml.Serialization;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes the avatar list response as fields 1 to 4. As the nested calls below show, a caller
    /// embedding this message writes its field header and sub-item token around the call, so this
    /// method writes only the body.
    /// </summary>
    private static void WriteOnGetAvatarListResponse(pomelo.area.OnGetAvatarListResponse message, ProtoWriter writer)
    {
        // Only the exact type is accepted. A derived instance goes to ThrowUnexpectedSubtype
        // instead of being written with this type's field layout.
        if (message.GetType() != typeof(pomelo.area.OnGetAvatarListResponse))
            ThrowUnexpectedSubtype(typeof(pomelo.area.OnGetAvatarListResponse), message.GetType());
        int code = message.s2c_code;
        // Zero is the default and is not written at all. For example, a code of 5 produces tag
        // byte 8 (field 1, wire type 0) followed by varint 5, while a negative code is
        // sign-extended to a ten-byte varint.
        if (code != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(code, writer);
        }
        string msg = message.s2c_msg;
        // Null and empty strings are both skipped, so a reader cannot tell them apart. A message
        // such as "ok" is written as tag 18, length 2, then the UTF-8 bytes.
        if ((object) msg != null)
        {
            if (!(msg == ""))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(msg, writer);
            }
        }
        // A null list and an empty list both produce no bytes for field 3.
        List<pomelo.item.ItemDetailInfoNew> avatarList = message.s2c_avatar_list;
        if (avatarList != null)
        {
            // Each element becomes its own field-3 record (tag 26) rather than one packed block,
            // so the number of records on the wire equals the list's Count.
            foreach (pomelo.item.ItemDetailInfoNew item in avatarList)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                // StartSubItem opens a length-delimited region and EndSubItem closes it with the
                // token StartSubItem returned. The pair must stay balanced around the nested
                // write, or the enclosing length prefixes come out wrong.
                SubItemToken token = ProtoWriter.StartSubItem((object) item, writer);
                ProtobufSerializer.WriteItemDetailInfoNew(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<pomelo.item.ItemDetailInfoNew> bagList = message.s2c_bag_list;
        if (bagList != null)
        {
            // Bag items use the same element layout as field 3 but under field 4 (tag 34), so the
            // two lists are told apart only by their field number.
            foreach (pomelo.item.ItemDetailInfoNew item in bagList)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem((object) item, writer);
                ProtobufSerializer.WriteItemDetailInfoNew(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Extension data goes last, after all known fields, so unknown fields captured by an
        // earlier read are re-emitted with the message.
        ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// Reads fields into message, which may be null. The instance is created when the first field
    /// arrives or, for an empty payload, after the loop, so the result is never null.
    /// </summary>
    private static pomelo.area.OnGetAvatarListResponse ReadOnGetAvatarListResponse(
        pomelo.area.OnGetAvatarListResponse message,
        ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 when the current message or sub-item has no more data, which
        // ends the loop. Fields may arrive in any order, and a repeated scalar field overwrites
        // the earlier value.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // Every branch repeats this lazy creation. NoteObject registers the new
                    // instance with the reader before any field is stored on it, which
                    // protobuf-net needs for its object tracking.
                    if (message == null)
                    {
                        pomelo.area.OnGetAvatarListResponse avatarListResponse = new pomelo.area.OnGetAvatarListResponse();
                        ProtoReader.NoteObject((object) avatarListResponse, reader);
                        message = avatarListResponse;
                    }
                    int code = reader.ReadInt32();
                    message.s2c_code = code;
                    continue;
                case 2:
                    if (message == null)
                    {
                        pomelo.area.OnGetAvatarListResponse avatarListResponse = new pomelo.area.OnGetAvatarListResponse();
                        ProtoReader.NoteObject((object) avatarListResponse, reader);
                        message = avatarListResponse;
                    }
                    // A null string is ignored, so s2c_msg keeps whatever value the instance
                    // already had.
                    string msg = reader.ReadString();
                    if (msg != null)
                    {
                        message.s2c_msg = msg;
                        continue;
                    }
                    else
                        continue;
                case 3:
                    if (message == null)
                    {
                        pomelo.area.OnGetAvatarListResponse avatarListResponse = new pomelo.area.OnGetAvatarListResponse();
                        ProtoReader.NoteObject((object) avatarListResponse, reader);
                        message = avatarListResponse;
                    }
                    // Elements are added to the list taken from s2c_avatar_list. When reading into
                    // a message that already holds a list, the new elements follow the ones
                    // already there.
                    List<pomelo.item.ItemDetailInfoNew> s2cAvatarList = message.s2c_avatar_list;
                    if (s2cAvatarList == null)
                        s2cAvatarList = new List<pomelo.item.ItemDetailInfoNew>();
                    // FieldNumber is captured before the loop because TryReadFieldHeader compares
                    // the next header against it. The next header is consumed only if it is field
                    // 3 again; any other field returns control to the outer switch. Example:
                    // fields 3, 3, 4 read two avatar items here, then case 4 handles the last one.
                    int fieldNumber1 = reader.FieldNumber;
                    do
                    {
                        List<pomelo.item.ItemDetailInfoNew> list = s2cAvatarList;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing null offers no existing instance, so each element is read as a
                        // separate object between its own sub-item start and end.
                        pomelo.item.ItemDetailInfoNew detailInfoNew = ProtobufSerializer.ReadItemDetailInfoNew((pomelo.item.ItemDetailInfoNew) null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(detailInfoNew);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber1));

                    continue;
                case 4:
                    if (message == null)
                    {
                        pomelo.area.OnGetAvatarListResponse avatarListResponse = new pomelo.area.OnGetAvatarListResponse();
                        ProtoReader.NoteObject((object) avatarListResponse, reader);
                        message = avatarListResponse;
                    }
                    List<pomelo.item.ItemDetailInfoNew> s2cBagList = message.s2c_bag_list;
                    if (s2cBagList == null)
                        s2cBagList = new List<pomelo.item.ItemDetailInfoNew>();
                    // Same run-reading pattern as field 3, keyed to field 4. A bag entry that
                    // appears after some other field starts a new run through this case.
                    int fieldNumber2 = reader.FieldNumber;
                    do
                    {
                        List<pomelo.item.ItemDetailInfoNew> list = s2cBagList;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        pomelo.item.ItemDetailInfoNew detailInfoNew = ProtobufSerializer.ReadItemDetailInfoNew((pomelo.item.ItemDetailInfoNew) null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(detailInfoNew);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber2));

                    continue;
                default:
                    if (message == null)
                    {
                        pomelo.area.OnGetAvatarListResponse avatarListResponse = new pomelo.area.OnGetAvatarListResponse();
                        ProtoReader.NoteObject((object) avatarListResponse, reader);
                        message = avatarListResponse;
                    }
                    // Unknown field numbers, including any above 4, are kept as extension data on
                    // the message rather than discarded. This is what the writer's
                    // AppendExtensionData later replays.
                    reader.AppendExtensionData((IExtensible) message);
                    continue;
            }
        }

        // Reached with a null message only when the loop saw no field at all, for example a
        // zero-length payload. A new, registered instance is still returned.
        if (message == null)
        {
            pomelo.area.OnGetAvatarListResponse avatarListResponse = new pomelo.area.OnGetAvatarListResponse();
            ProtoReader.NoteObject((object) avatarListResponse, reader);
            message = avatarListResponse;
        }

        return message;
    }

    /// <summary>
    /// The model info request declares no fields, so writing it emits only extension data. For a
    /// freshly constructed instance that is zero bytes.
    /// </summary>
    private static void WriteOnGetModelInfoRequest(pomelo.area.OnGetModelInfoRequest message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(pomelo.area.OnGetModelInfoRequest))
            ThrowUnexpectedSubtype(typeof(pomelo.area.OnGetModelInfoRequest), message.GetType());
        ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    private static pomelo.area.OnGetModelInfoRequest ReadOnGetModelInfoRequest(
        pomelo.area.OnGetModelInfoRequest message,
        ProtoReader reader)
    {
        // With no known fields, every header goes straight to extension data. There is no switch
        // because no field number has a meaning here.
        while (reader.ReadFieldHeader() > 0)
        {
            if (message == null)
            {
                pomelo.area.OnGetModelInfoRequest infoRequest = new pomelo.area.OnGetModelInfoRequest();
                ProtoReader.NoteObject((object) infoRequest, reader);
                message = infoRequest;
            }

            reader.AppendExtensionData((IExtensible) message);
        }

        if (message == null)
        {
            pomelo.area.OnGetModelInfoRequest infoRequest = new pomelo.area.OnGetModelInfoRequest();
            ProtoReader.NoteObject((object) infoRequest, reader);
            message = infoRequest;
        }

        return message;
    }

    /// <summary>
    /// Uses the same code and message layout as the avatar list response, followed by a repeated
    /// field 3 of model entries written through WriteAvatarModelInfo.
    /// </summary>
    private static void WriteOnGetModelInfoResponse(pomelo.area.OnGetModelInfoResponse message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(pomelo.area.OnGetModelInfoResponse))
            ThrowUnexpectedSubtype(typeof(pomelo.area.OnGetModelInfoResponse), message.GetType());
        int code = message.s2c_code;
        if (code != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(code, writer);
        }
        string s2c_msg = message.s2c_msg;
        if ((object) s2c_msg != null)
        {
            if (!(s2c_msg == ""))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(s2c_msg, writer);
            }
        }
        // A null model list writes nothing. Otherwise there is one tag-26 record per entry, in
        // list order.
        List<pomelo.item.AvatarModelInfo> s2cModelList = message.s2c_model_list;
        if (s2cModelList != null)
        {
            foreach (pomelo.item.AvatarModelInfo avatarModelInfo in s2cModelList)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem((object) avatarModelInfo, writer);
                ProtobufSerializer.WriteAvatarModelInfo(avatarModelInfo, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Unknown fields from a previous read are appended after field 3.
        ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// Decodes code, message and model entries; any other field number becomes extension data.
    /// </summary>
    private static pomelo.area.OnGetModelInfoResponse ReadOnGetModelInfoResponse(
        pomelo.area.OnGetModelInfoResponse message,
        ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (message == null)
                    {
                        pomelo.area.OnGetModelInfoResponse modelInfoResponse = new pomelo.area.OnGetModelInfoResponse();
                        ProtoReader.NoteObject((object) modelInfoResponse, reader);
                        message = modelInfoResponse;
                    }
                    int code = reader.ReadInt32();
                    message.s2c_code = code;
                    continue;
                case 2:
                    if (message == null)
                    {
                        pomelo.area.OnGetModelInfoResponse modelInfoResponse = new pomelo.area.OnGetModelInfoResponse();
                        ProtoReader.NoteObject((object) modelInfoResponse, reader);
                        message = modelInfoResponse;
                    }
                    // As in the other readers, a null string leaves s2c_msg untouched.
                    string msg = reader.ReadString();
                    if (msg != null)
                    {
                        message.s2c_msg = msg;
                        continue;
                    }
                    else
                        continue;
                case 3:
                    if (message == null)
                    {
                        pomelo.area.OnGetModelInfoResponse modelInfoResponse = new pomelo.area.OnGetModelInfoResponse();
                        ProtoReader.NoteObject((object) modelInfoResponse, reader);
                        message = modelInfoResponse;
                    }
                    List<pomelo.item.AvatarModelInfo> s2cModelList = message.s2c_model_list;
                    if (s2cModelList == null)
                        s2cModelList = new List<pomelo.item.AvatarModelInfo>();
                    // Consecutive field-3 headers are consumed inside this do/while. The first
                    // header was already read by the outer loop, so the body runs at least once.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<pomelo.item.AvatarModelInfo> list = s2cModelList;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // No existing instance is offered, so each model entry is read as its own
                        // object.
                        pomelo.item.AvatarModelInfo avatarModelInfo = ProtobufSerializer.ReadAvatarModelInfo((pomelo.item.AvatarModelInfo) null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(avatarModelInfo);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));

                    continue;
                default:
                    if (message == null)
                    {
                        pomelo.area.OnGetModelInfoResponse modelInfoResponse = new pomelo.area.OnGetModelInfoResponse();
                        ProtoReader.NoteObject((object) modelInfoResponse, reader);
                        message = modelInfoResponse;
                    }
                    reader.AppendExtensionData((IExtensible) message);
                    continue;
            }
        }

        // An empty payload still yields a registered, non-null response.
        if (message == null)
        {
            pomelo.area.OnGetModelInfoResponse modelInfoResponse = new pomelo.area.OnGetModelInfoResponse();
            ProtoReader.NoteObject((object) modelInfoResponse, reader);
            message = modelInfoResponse;
        }

        return message;
    }

    /// <summary>
    /// Another field-less request: only extension data is written.
    /// </summary>
    private static void WriteOnGetPrayInfoRequest(pomelo.area.OnGetPrayInfoRequest message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(pomelo.area.OnGetPrayInfoRequest))
            ThrowUnexpectedSubtype(typeof(pomelo.area.OnGetPrayInfoRequest), message.GetType());
        ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// Mirrors ReadOnGetModelInfoRequest: all fields are stored as extension data, and an empty
    /// payload still yields a new instance.
    /// </summary>
    private static pomelo.area.OnGetPrayInfoRequest ReadOnGetPrayInfoRequest(
        pomelo.area.OnGetPrayInfoRequest message,
        ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (message == null)
            {
                pomelo.area.OnGetPrayInfoRequest prayInfoRequest = new pomelo.area.OnGetPrayInfoRequest();
                ProtoReader.NoteObject((object) prayInfoRequest, reader);
                message = prayInfoRequest;
            }

            reader.AppendExtensionData((IExtensible) message);
        }

        // Guarantees a non-null return when no field header was present.
        if (message == null)
        {
            pomelo.area.OnGetPrayInfoRequest prayInfoRequest = new pomelo.area.OnGetPrayInfoRequest();
            ProtoReader.NoteObject((object) prayInfoRequest, reader);
            message = prayInfoRequest;
        }

        return message;
    }

    /// <summary>
    /// Field 3 here is a single nested PrayInfo, not a list, so it is written at most once and only
    /// when non-null.
    /// </summary>
    private static void WriteOnGetPrayInfoResponse(pomelo.area.OnGetPrayInfoResponse message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(pomelo.area.OnGetPrayInfoResponse))
            ThrowUnexpectedSubtype(typeof(pomelo.area.OnGetPrayInfoResponse), message.GetType());
        int code = message.s2c_code;
        if (code != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(code, writer);
        }
        string msg = message.s2c_msg;
        if ((object) msg != null)
        {
            if (!(msg == ""))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(msg, writer);
            }
        }
        pomelo.area.PrayInfo prayInfo = message.s2c_pray_info;
        if (prayInfo != null)
        {
            // The record is tag 26 followed by the length that EndSubItem fills in for the output
            // of WritePrayInfo.
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) prayInfo, writer);
            ProtobufSerializer.WritePrayInfo(prayInfo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Extension data follows the optional field 3.
        ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    private static pomelo.area.OnGetPrayInfoResponse ReadOnGetPrayInfoResponse(
        pomelo.area.OnGetPrayInfoResponse message,
        ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (message == null)
                    {
                        pomelo.area.OnGetPrayInfoResponse prayInfoResponse = new pomelo.area.OnGetPrayInfoResponse();
                        ProtoReader.NoteObject((object) prayInfoResponse, reader);
                        message = prayInfoResponse;
                    }

                    int code = reader.ReadInt32();
                    message.s2c_code = code;
                    continue;
                case 2:
                    if (message == null)
                    {
                        pomelo.area.OnGetPrayInfoResponse prayInfoResponse = new pomelo.area.OnGetPrayInfoResponse();
                        ProtoReader.NoteObject((object) prayInfoResponse, reader);
                        message = prayInfoResponse;
                    }

                    string msg = reader.ReadString();
                    if (msg != null)
                    {
                        message.s2c_msg = msg;
                        continue;
                    }
                    else
                        continue;
                case 3:
                    if (message == null)
                    {
                        pomelo.area.OnGetPrayInfoResponse prayInfoResponse = new pomelo.area.OnGetPrayInfoResponse();
                        ProtoReader.NoteObject((object) prayInfoResponse, reader);
                        message = prayInfoResponse;
                    }

                    // The current s2c_pray_info is handed to ReadPrayInfo as the instance to read
                    // into. If field 3 appears twice, the second occurrence is offered the result
                    // of the first instead of null.
                    pomelo.area.PrayInfo existingInfo = message.s2c_pray_info;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    pomelo.area.PrayInfo readInfo = ProtobufSerializer.ReadPrayInfo(existingInfo, reader);
                    ProtoReader.EndSubItem(token, reader);
                    pomelo.area.PrayInfo prayInfo = readInfo;
                    // A null result leaves the field as it was; otherwise the returned instance is
                    // stored.
                    if (prayInfo != null)
                    {
                        message.s2c_pray_info = prayInfo;
                        continue;
                    }
                    else
                        continue;
                default:
                    if (message == null)
                    {
                        pomelo.area.OnGetPrayInfoResponse prayInfoResponse = new pomelo.area.OnGetPrayInfoResponse();
                        ProtoReader.NoteObject((object) prayInfoResponse, reader);
                        message = prayInfoResponse;
                    }
                    reader.AppendExtensionData((IExtensible) message);
                    continue;
            }
        }

        // Without any field, a new instance is created and registered here.
        if (message == null)
        {
            pomelo.area.OnGetPrayInfoResponse prayInfoResponse = new pomelo.area.OnGetPrayInfoResponse();
            ProtoReader.NoteObject((object) prayInfoResponse, reader);
            message = prayInfoResponse;
        }

        return message;
    }

    /// <summary>
    /// The compose request carries two client fields: the item uid string as field 1 and the
    /// quantity as field 2.
    /// </summary>
    private static void WriteOnItemComposeRequest(pomelo.area.OnItemComposeRequest message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(pomelo.area.OnItemComposeRequest))
            ThrowUnexpectedSubtype(typeof(pomelo.area.OnItemComposeRequest), message.GetType());
        // A null or empty uid is omitted, so the reader leaves c2s_itemUid at the instance's
        // current value.
        string c2sItemUid = message.c2s_itemUid;
        if ((object) c2sItemUid != null)
        {
            if (!(c2sItemUid == ""))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(c2sItemUid, writer);
            }
        }
        // A quantity of 0 is omitted. A quantity of 3 is written as tag 16 (field 2, wire type 0),
        // then varint 3.
        int itemNum = message.c2s_itemNum;
        if (itemNum != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(itemNum, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// Either field may be absent. An absent field keeps the value the instance already had, which
    /// for a new instance is its constructed default.
    /// </summary>
    private static pomelo.area.OnItemComposeRequest ReadOnItemComposeRequest(
        pomelo.area.OnItemComposeRequest message,
        ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (message == null)
                    {
                        pomelo.area.OnItemComposeRequest composeRequest = new pomelo.area.OnItemComposeRequest();
                        ProtoReader.NoteObject((object) composeRequest, reader);
                        message = composeRequest;
                    }
                    // A null uid is ignored instead of overwriting an existing value.
                    string itemUid = reader.ReadString();
                    if (itemUid != null)
                    {
                        message.c2s_itemUid = itemUid;
                        continue;
                    }
                    else
                        continue;
                case 2:
                    if (message == null)
                    {
                        pomelo.area.OnItemComposeRequest composeRequest = new pomelo.area.OnItemComposeRequest();
                        ProtoReader.NoteObject((object) composeRequest, reader);
                        message = composeRequest;
                    }
                    // The int32 quantity is decoded from the varint, so a ten-byte sign-extended
                    // value comes back negative.
                    int itemNum = reader.ReadInt32();
                    message.c2s_itemNum = itemNum;
                    continue;
                default:
                    if (message == null)
                    {
                        pomelo.area.OnItemComposeRequest composeRequest = new pomelo.area.OnItemComposeRequest();
                        ProtoReader.NoteObject((object) composeRequest, reader);
                        message = composeRequest;
                    }
                    // Any field other than 1 or 2 is preserved as extension data.
                    reader.AppendExtensionData((IExtensible) message);
                    continue;
            }
        }

        if (message == null)
        {
            pomelo.area.OnItemComposeRequest composeRequest = new pomelo.area.OnItemComposeRequest();
            ProtoReader.NoteObject((object) composeRequest, reader);
            message = composeRequest;
        }

        return message;
    }

    /// <summary>
    /// The compose response carries only the code and message, with no payload fields.
    /// </summary>
    private static void WriteOnItemComposeResponse(pomelo.area.OnItemComposeResponse message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(pomelo.area.OnItemComposeResponse))
            ThrowUnexpectedSubtype(typeof(pomelo.area.OnItemComposeResponse), message.GetType());
        int code = message.s2c_code;
        if (code != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(code, writer);
        }
        string msg = message.s2c_msg;
        if ((object) msg != null)
        {
            if (!(msg == ""))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(msg, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// Uses the same code and message decoding as the other responses; anything beyond fields 1 and
    /// 2 becomes extension data.
    /// </summary>
    private static pomelo.area.OnItemComposeResponse ReadOnItemComposeResponse(
        pomelo.area.OnItemComposeResponse message,
        ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (message == null)
                    {
                        pomelo.area.OnItemComposeResponse composeResponse = new pomelo.area.OnItemComposeResponse();
                        ProtoReader.NoteObject((object) composeResponse, reader);
                        message = composeResponse;
                    }
                    int code = reader.ReadInt32();
                    message.s2c_code = code;
                    continue;
                case 2:
                    if (message == null)
                    {
                        pomelo.area.OnItemComposeResponse composeResponse = new pomelo.area.OnItemComposeResponse();
                        ProtoReader.NoteObject((object) composeResponse, reader);
                        message = composeResponse;
                    }
                    string msg = reader.ReadString();
                    if (msg != null)
                    {
                        message.s2c_msg = msg;
                        continue;
                    }
                    else
                        continue;
                default:
                    if (message == null)
                    {
                        pomelo.area.OnItemComposeResponse composeResponse = new pomelo.area.OnItemComposeResponse();
                        ProtoReader.NoteObject((object) composeResponse, reader);
                        message = composeResponse;
                    }
                    reader.AppendExtensionData((IExtensible) message);
                    continue;
            }
        }

        // An empty compose response payload still produces a non-null instance.
        if (message == null)
        {
            pomelo.area.OnItemComposeResponse composeResponse = new pomelo.area.OnItemComposeResponse();
            ProtoReader.NoteObject((object) composeResponse, reader);
            message = composeResponse;
        }

        return message;
    }

    /// <summary>
    /// Field-less request: only extension data is written.
    /// </summary>
    private static void WriteOnPrayRequest(pomelo.area.OnPrayRequest message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(pomelo.area.OnPrayRequest))
            ThrowUnexpectedSubtype(typeof(pomelo.area.OnPrayRequest), message.GetType());
        ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    private static pomelo.area.OnPrayRequest ReadOnPrayRequest(
        pomelo.area.OnPrayRequest message,
        ProtoReader reader)
    {
        // Every field header is unknown here and is stored as extension data.
        while (reader.ReadFieldHeader() > 0)
        {
            if (message == null)
            {
                pomelo.area.OnPrayRequest onPrayRequest = new pomelo.area.OnPrayRequest();
                ProtoReader.NoteObject((object) onPrayRequest, reader);
                message = onPrayRequest;
            }

            reader.AppendExtensionData((IExtensible) message);
        }

        if (message == null)
        {
            pomelo.area.OnPrayRequest onPrayRequest = new pomelo.area.OnPrayRequest();
            ProtoReader.NoteObject((object) onPrayRequest, reader);
            message = onPrayRequest;
        }

        return message;
    }

    /// <summary>
    /// Same layout as the pray info response: code, message and an optional nested PrayInfo as
    /// field 3, so both responses go through WritePrayInfo.
    /// </summary>
    private static void WriteOnPrayResponse(pomelo.area.OnPrayResponse message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(pomelo.area.OnPrayResponse))
            ThrowUnexpectedSubtype(typeof(pomelo.area.OnPrayResponse), message.GetType());
        int code = message.s2c_code;
        if (code != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(code, writer);
        }
        string msg = message.s2c_msg;
        if ((object) msg != null)
        {
            if (!(msg == ""))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(msg, writer);
            }
        }
        // The nested PrayInfo is written only when non-null; a null leaves no trace of field 3.
        pomelo.area.PrayInfo prayInfo = message.s2c_pray_info;
        if (prayInfo != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) prayInfo, writer);
            ProtobufSerializer.WritePrayInfo(prayInfo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// Mirrors ReadOnGetPrayInfoResponse field for field.
    /// </summary>
    private static pomelo.area.OnPrayResponse ReadOnPrayResponse(pomelo.area.OnPrayResponse message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (message == null)
                    {
                        pomelo.area.OnPrayResponse prayResponse = new pomelo.area.OnPrayResponse();
                        ProtoReader.NoteObject((object) prayResponse, reader);
                        message = prayResponse;
                    }
                    int code = reader.ReadInt32();
                    message.s2c_code = code;
                    continue;
                case 2:
                    if (message == null)
                    {
                        pomelo.area.OnPrayResponse prayResponse = new pomelo.area.OnPrayResponse();
                        ProtoReader.NoteObject((object) prayResponse, reader);
                        message = prayResponse;
                    }
                    string msg = reader.ReadString();
                    if (msg != null)
                    {
                        message.s2c_msg = msg;
                        continue;
                    }
                    else
                        continue;
                case 3:
                    if (message == null)
                    {
                        pomelo.area.OnPrayResponse prayResponse = new pomelo.area.OnPrayResponse();
                        ProtoReader.NoteObject((object) prayResponse, reader);
                        message = prayResponse;
                    }
                    // As in the pray info reader, the existing nested value is passed in, and only
                    // a non-null result is stored back.
                    pomelo.area.PrayInfo existingInfo = message.s2c_pray_info;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    pomelo.area.PrayInfo readInfo = ProtobufSerializer.ReadPrayInfo(existingInfo, reader);
                    ProtoReader.EndSubItem(token, reader);
                    pomelo.area.PrayInfo prayInfo = readInfo;
                    if (prayInfo != null)
                    {
                        message.s2c_pray_info = prayInfo;
                        continue;
                    }
                    else
                        continue;
                default:
                    if (message == null)
                    {
                        pomelo.area.OnPrayResponse prayResponse = new pomelo.area.OnPrayResponse();
                        ProtoReader.NoteObject((object) prayResponse, reader);
                        message = prayResponse;
                    }
                    // Unrecognised fields are retained so WriteOnPrayResponse can append them
                    // again.
                    reader.AppendExtensionData((IExtensible) message);
                    continue;
            }
        }

        // Covers a payload with no fields at all.
        if (message == null)
        {
            pomelo.area.OnPrayResponse prayResponse = new pomelo.area.OnPrayResponse();
            ProtoReader.NoteObject((object) prayResponse, reader);
            message = prayResponse;
        }

        return message;
    }

    /// <summary>
    /// The preview request sends only the item uid, as field 1. A null or empty uid produces a
    /// message with no known fields.
    /// </summary>
    private static void WriteOnPreviewItemComposeRequest(
        pomelo.area.OnPreviewItemComposeRequest message,
        ProtoWriter writer)
    {
        if (message.GetType() != typeof(pomelo.area.OnPreviewItemComposeRequest))
            ThrowUnexpectedSubtype(typeof(pomelo.area.OnPreviewItemComposeRequest), message.GetType());
        string c2sItemUid = message.c2s_itemUid;
        if ((object) c2sItemUid != null)
        {
            if (!(c2sItemUid == ""))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(c2sItemUid, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// Only field 1 is recognised. If this reader is given the compose request's bytes, that
    /// request's quantity in field 2 is stored as extension data.
    /// </summary>
    private static pomelo.area.OnPreviewItemComposeRequest ReadOnPreviewItemComposeRequest(
        pomelo.area.OnPreviewItemComposeRequest message,
        ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (message == null)
                    {
                        pomelo.area.OnPreviewItemComposeRequest composeRequest = new pomelo.area.OnPreviewItemComposeRequest();
                        ProtoReader.NoteObject((object) composeRequest, reader);
                        message = composeRequest;
                    }
                    // A null uid is ignored, keeping any value already on the instance.
                    string itemUid = reader.ReadString();
                    if (itemUid != null)
                    {
                        message.c2s_itemUid = itemUid;
                        continue;
                    }
                    else
                        continue;
                default:
                    if (message == null)
                    {
                        pomelo.area.OnPreviewItemComposeRequest composeRequest = new pomelo.area.OnPreviewItemComposeRequest();
                        ProtoReader.NoteObject((object) composeRequest, reader);
                        message = composeRequest;
                    }
                    reader.AppendExtensionData((IExtensible) message);
                    continue;
            }
        }

        // Returns a new registered instance when the payload was empty.
        if (message == null)
        {
            pomelo.area.OnPreviewItemComposeRequest composeRequest = new pomelo.area.OnPreviewItemComposeRequest();
            ProtoReader.NoteObject((object) composeRequest, reader);
            message = composeRequest;
        }

        return message;
    }

    /// <summary>
    /// The preview response adds three optional nested messages after code and message:
    /// s2c_need_item (field 3), s2c_synthetic_cost (field 4) and s2c_synthetic_target (field 5).
    /// Each is written only when non-null.
    /// </summary>
    private static void WriteOnPreviewItemComposeResponse(
        pomelo.area.OnPreviewItemComposeResponse message,
        ProtoWriter writer)
    {
        if (message.GetType() != typeof(pomelo.area.OnPreviewItemComposeResponse))
            ThrowUnexpectedSubtype(typeof(pomelo.area.OnPreviewItemComposeResponse), message.GetType());
        int code = message.s2c_code;
        if (code != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(code, writer);
        }
        string msg = message.s2c_msg;
        if ((object) msg != null)
        {
            if (!(msg == ""))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(msg, writer);
            }
        }
        // Each nested message gets its own sub-item token. The tags are 26, 34 and 42 for fields
        // 3, 4 and 5.
        pomelo.item.ItemDetailInfoNew s2cNeedItem = message.s2c_need_item;
        if (s2cNeedItem != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) s2cNeedItem, writer);
            ProtobufSerializer.WriteItemDetailInfoNew(s2cNeedItem, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // The cost list is delegated to WriteCostList inside its own length-delimited region.
        pomelo.item.CostList s2cSyntheticCost = message.s2c_synthetic_cost;
        if (s2cSyntheticCost != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) s2cSyntheticCost, writer);
            ProtobufSerializer.WriteCostList(s2cSyntheticCost, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // The prize list is delegated to WritePrizeList the same way, so the three nested fields
        // are independent and any subset may appear.
        pomelo.item.PrizeList s2cSyntheticTarget = message.s2c_synthetic_target;
        if (s2cSyntheticTarget != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) s2cSyntheticTarget, writer);
            ProtobufSerializer.WritePrizeList(s2cSyntheticTarget, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // As in every writer here, extension data is appended after the last known field.
        ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }
}
