public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Decodes a message into obj, or into a new instance when obj is null, reading field headers
    /// until ReadFieldHeader returns 0 at the end of the message or sub-item. Field 1 fills petPos
    /// and field 2 fills arrayPos. Both are plain varint ints, so a value the sender left at zero
    /// is simply absent, and the property keeps whatever obj already held.
    /// </summary>
    private static pomelo.area.StarArrayEmbattleRequest ReadStarArrayEmbattleRequest(pomelo.area.StarArrayEmbattleRequest obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The instance is created lazily on the first field, so an obj supplied by the caller
            // is filled in place. NoteObject registers the new instance with the reader before any
            // field is assigned.
            if (obj == null)
            {
                obj = new pomelo.area.StarArrayEmbattleRequest();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    obj.petPos = reader.ReadInt32();
                    break;
                case 2:
                    obj.arrayPos = reader.ReadInt32();
                    break;
                // A field number not handled above, such as one added by a newer schema, is stored
                // in obj's extension data instead of being dropped. The matching writer's
                // AppendExtensionData call then emits it again.
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty message never reaches the loop body, so this fallback keeps the result from
        // being null: zero fields in yields a fresh instance with default values.
        if (obj == null)
        {
            obj = new pomelo.area.StarArrayEmbattleRequest();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Encodes s2c_code as field 1 and s2c_msg as field 2, the same numbers the reader switches on.
    /// Changing the number on one side without the other silently moves that value into extension
    /// data.
    /// </summary>
    private static void WriteStarArrayEmbattleResponse(pomelo.area.StarArrayEmbattleResponse obj, ProtoBuf.ProtoWriter writer)
    {
        // The exact-type check rejects subclasses, because only the fields of this type are
        // written and anything a derived type adds would be lost.
        if (obj.GetType() != typeof(pomelo.area.StarArrayEmbattleResponse))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.StarArrayEmbattleResponse), obj.GetType());
        }
        int code = obj.s2c_code;
        // Zero is the protobuf default and is skipped. With s2c_code 5 the output starts with tag
        // byte 0x08 (field 1 shifted left three bits, wire type 0), then 0x05. A negative code is
        // still written, as a 10-byte varint.
        if (code != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(code, writer);
        }
        string msg = obj.s2c_msg;
        // Null and empty both produce nothing. For "ok" the bytes are 0x12 (field 2, wire type 2),
        // length 2, then the UTF-8 text, so the reader can't tell an empty message from a missing
        // one.
        if (!string.IsNullOrEmpty(msg))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(msg, writer);
        }
        // Unknown fields captured by the matching Read method are written last, after the known
        // fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirrors WriteStarArrayEmbattleResponse: field 1 goes to s2c_code, field 2 goes to s2c_msg,
    /// and any other field is kept as extension data.
    /// </summary>
    private static pomelo.area.StarArrayEmbattleResponse ReadStarArrayEmbattleResponse(pomelo.area.StarArrayEmbattleResponse obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new pomelo.area.StarArrayEmbattleResponse();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    obj.s2c_code = reader.ReadInt32();
                    break;
                case 2:
                    string msg = reader.ReadString();
                    // A null from ReadString leaves the existing s2c_msg in place rather than
                    // overwriting it.
                    if (msg != null)
                    {
                        obj.s2c_msg = msg;
                    }
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new pomelo.area.StarArrayEmbattleResponse();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// The request carries no fields of its own, so only preserved extension data is written. An
    /// instance with none encodes to zero bytes.
    /// </summary>
    private static void WriteStarArrayOneKeyEmbattleRequest(pomelo.area.StarArrayOneKeyEmbattleRequest obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(pomelo.area.StarArrayOneKeyEmbattleRequest))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.StarArrayOneKeyEmbattleRequest), obj.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static pomelo.area.StarArrayOneKeyEmbattleRequest ReadStarArrayOneKeyEmbattleRequest(pomelo.area.StarArrayOneKeyEmbattleRequest obj, ProtoBuf.ProtoReader reader)
    {
        // With no known fields, every header read here is routed straight into extension data. The
        // loop still runs so that unknown content is consumed and kept.
        while (reader.ReadFieldHeader() > 0)
        {
            if (obj == null)
            {
                obj = new pomelo.area.StarArrayOneKeyEmbattleRequest();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            obj = new pomelo.area.StarArrayOneKeyEmbattleRequest();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Uses the same layout as the other star-array responses: field 1 is the code and field 2 is
    /// the message, each omitted at its default.
    /// </summary>
    private static void WriteStarArrayOneKeyEmbattleResponse(pomelo.area.StarArrayOneKeyEmbattleResponse obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(pomelo.area.StarArrayOneKeyEmbattleResponse))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.StarArrayOneKeyEmbattleResponse), obj.GetType());
        }
        int code = obj.s2c_code;
        if (code != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(code, writer);
        }
        string msg = obj.s2c_msg;
        if (!string.IsNullOrEmpty(msg))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(msg, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// When a field number repeats in the input, the last value read wins, because each case
    /// overwrites the property.
    /// </summary>
    private static pomelo.area.StarArrayOneKeyEmbattleResponse ReadStarArrayOneKeyEmbattleResponse(pomelo.area.StarArrayOneKeyEmbattleResponse obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new pomelo.area.StarArrayOneKeyEmbattleResponse();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    obj.s2c_code = reader.ReadInt32();
                    break;
                case 2:
                    string msg = reader.ReadString();
                    if (msg != null)
                    {
                        obj.s2c_msg = msg;
                    }
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new pomelo.area.StarArrayOneKeyEmbattleResponse();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Like the one-key embattle request, this type has no fields of its own; the exact-type check
    /// still runs before the extension data is written.
    /// </summary>
    private static void WriteStarArrayOneKeyOutBattleRequest(pomelo.area.StarArrayOneKeyOutBattleRequest obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(pomelo.area.StarArrayOneKeyOutBattleRequest))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.StarArrayOneKeyOutBattleRequest), obj.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// An empty payload, which is the usual case for this field-less request, takes the fallback
    /// after the loop and returns a new instance.
    /// </summary>
    private static pomelo.area.StarArrayOneKeyOutBattleRequest ReadStarArrayOneKeyOutBattleRequest(pomelo.area.StarArrayOneKeyOutBattleRequest obj, ProtoBuf.ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (obj == null)
            {
                obj = new pomelo.area.StarArrayOneKeyOutBattleRequest();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            obj = new pomelo.area.StarArrayOneKeyOutBattleRequest();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    private static void WriteStarArrayOneKeyOutBattleResponse(pomelo.area.StarArrayOneKeyOutBattleResponse obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(pomelo.area.StarArrayOneKeyOutBattleResponse))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.StarArrayOneKeyOutBattleResponse), obj.GetType());
        }
        int code = obj.s2c_code;
        if (code != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(code, writer);
        }
        string msg = obj.s2c_msg;
        if (!string.IsNullOrEmpty(msg))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(msg, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static pomelo.area.StarArrayOneKeyOutBattleResponse ReadStarArrayOneKeyOutBattleResponse(pomelo.area.StarArrayOneKeyOutBattleResponse obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new pomelo.area.StarArrayOneKeyOutBattleResponse();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    obj.s2c_code = reader.ReadInt32();
                    break;
                case 2:
                    string msg = reader.ReadString();
                    if (msg != null)
                    {
                        obj.s2c_msg = msg;
                    }
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new pomelo.area.StarArrayOneKeyOutBattleResponse();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes arrayPos as field 1. Position 0 cannot be told apart from an absent field after a
    /// round trip, since the reader assigns arrayPos only when field 1 appears.
    /// </summary>
    private static void WriteStarArrayOutBattleRequest(pomelo.area.StarArrayOutBattleRequest obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(pomelo.area.StarArrayOutBattleRequest))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.StarArrayOutBattleRequest), obj.GetType());
        }
        int arrayPos = obj.arrayPos;
        if (arrayPos != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(arrayPos, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static pomelo.area.StarArrayOutBattleRequest ReadStarArrayOutBattleRequest(pomelo.area.StarArrayOutBattleRequest obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new pomelo.area.StarArrayOutBattleRequest();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            // With a single known field, an if/else replaces the switch; every field other than
            // field 1 goes to extension data.
            if (field == 1)
            {
                obj.arrayPos = reader.ReadInt32();
            }
            else
            {
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null)
        {
            obj = new pomelo.area.StarArrayOutBattleRequest();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    private static void WriteStarArrayOutBattleResponse(pomelo.area.StarArrayOutBattleResponse obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(pomelo.area.StarArrayOutBattleResponse))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.StarArrayOutBattleResponse), obj.GetType());
        }
        int code = obj.s2c_code;
        if (code != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(code, writer);
        }
        string msg = obj.s2c_msg;
        if (!string.IsNullOrEmpty(msg))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(msg, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static pomelo.area.StarArrayOutBattleResponse ReadStarArrayOutBattleResponse(pomelo.area.StarArrayOutBattleResponse obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new pomelo.area.StarArrayOutBattleResponse();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    obj.s2c_code = reader.ReadInt32();
                    break;
                case 2:
                    string msg = reader.ReadString();
                    if (msg != null)
                    {
                        obj.s2c_msg = msg;
                    }
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new pomelo.area.StarArrayOutBattleResponse();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Uses the same encoding as the out-battle request: arrayPos as varint field 1, omitted when
    /// it is 0.
    /// </summary>
    private static void WriteStarArrayUnlockRequest(pomelo.area.StarArrayUnlockRequest obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(pomelo.area.StarArrayUnlockRequest))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.StarArrayUnlockRequest), obj.GetType());
        }
        int arrayPos = obj.arrayPos;
        if (arrayPos != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(arrayPos, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static pomelo.area.StarArrayUnlockRequest ReadStarArrayUnlockRequest(pomelo.area.StarArrayUnlockRequest obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new pomelo.area.StarArrayUnlockRequest();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            if (field == 1)
            {
                obj.arrayPos = reader.ReadInt32();
            }
            else
            {
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null)
        {
            obj = new pomelo.area.StarArrayUnlockRequest();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Extends the common response layout with result as field 3, written as tag 0x18 followed by
    /// the varint when it is non-zero.
    /// </summary>
    private static void WriteStarArrayUnlockResponse(pomelo.area.StarArrayUnlockResponse obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(pomelo.area.StarArrayUnlockResponse))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.StarArrayUnlockResponse), obj.GetType());
        }
        int code = obj.s2c_code;
        if (code != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(code, writer);
        }
        string msg = obj.s2c_msg;
        if (!string.IsNullOrEmpty(msg))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(msg, writer);
        }
        int result = obj.result;
        if (result != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(result, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static pomelo.area.StarArrayUnlockResponse ReadStarArrayUnlockResponse(pomelo.area.StarArrayUnlockResponse obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new pomelo.area.StarArrayUnlockResponse();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    obj.s2c_code = reader.ReadInt32();
                    break;
                case 2:
                    string msg = reader.ReadString();
                    if (msg != null)
                    {
                        obj.s2c_msg = msg;
                    }
                    break;
                // Field 3 matches the writer's result field; a reply without it leaves result
                // unchanged.
                case 3:
                    obj.result = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new pomelo.area.StarArrayUnlockResponse();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Unlike the response writers, this writes need_star and is_get unconditionally, so zero
    /// values still cost a tag byte and a one-byte varint each. The reward list follows as repeated
    /// field 3.
    /// </summary>
    private static void WriteStarAwardInfo(pomelo.area.StarAwardInfo obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(pomelo.area.StarAwardInfo))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.StarAwardInfo), obj.GetType());
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.need_star, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.is_get, writer);
        System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew> awards = obj.star_awardinfo;
        // A null list and an empty list both write nothing for field 3, so they decode the same
        // way.
        if (awards != null)
        {
            foreach (pomelo.item.ItemDetailInfoNew item in awards)
            {
                // Each entry gets its own field-3 header with wire type 2 (tag byte 0x1A).
                // StartSubItem and EndSubItem bracket the nested WriteItemDetailInfoNew output so
                // the writer can emit its length prefix, and each token is ended before the next
                // entry starts.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                WriteItemDetailInfoNew(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads need_star and is_get as varints and reads field 3 entries as nested ItemDetailInfoNew
    /// messages.
    /// </summary>
    private static pomelo.area.StarAwardInfo ReadStarAwardInfo(pomelo.area.StarAwardInfo obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new pomelo.area.StarAwardInfo();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    obj.need_star = reader.ReadInt32();
                    break;
                case 2:
                    obj.is_get = reader.ReadInt32();
                    break;
                case 3:
                    System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew> awards = obj.star_awardinfo;
                    if (awards == null)
                    {
                        awards = new System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew>();
                    }
                    // The current field number is captured so the do-while can keep consuming
                    // consecutive entries with the same number. Three back-to-back field-3 entries
                    // are read in one pass of this case, while a later field 3 that is not
                    // adjacent re-enters the case.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        // StartSubItem limits the reader to this entry's length, so
                        // ReadItemDetailInfoNew stops at the entry's end. Passing null makes it
                        // build a fresh item for every entry.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        pomelo.item.ItemDetailInfoNew item = ReadItemDetailInfoNew(null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        awards.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new pomelo.area.StarAwardInfo();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Has the same shape as WriteStarAwardInfo, except that field 1 is a string and field 2 is
    /// is_finish, which is always written.
    /// </summary>
    private static void WriteStarData(pomelo.area.StarData obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(pomelo.area.StarData))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.StarData), obj.GetType());
        }
        string desc = obj.star_desc;
        // Only null is skipped here, unlike in the response writers. An empty star_desc is still
        // written as 0x0A followed by length 0, and the reader then assigns the empty string.
        if (desc != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(desc, writer);
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.is_finish, writer);
        System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew> awards = obj.star_awardinfo;
        if (awards != null)
        {
            foreach (pomelo.item.ItemDetailInfoNew item in awards)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                WriteItemDetailInfoNew(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static pomelo.area.StarData ReadStarData(pomelo.area.StarData obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new pomelo.area.StarData();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    // A null result leaves star_desc as it was; because of the writer's null
                    // check, a null description is simply absent from the bytes.
                    string desc = reader.ReadString();
                    if (desc != null)
                    {
                        obj.star_desc = desc;
                    }
                    break;
                case 2:
                    obj.is_finish = reader.ReadInt32();
                    break;
                case 3:
                    System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew> awards = obj.star_awardinfo;
                    if (awards == null)
                    {
                        awards = new System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew>();
                    }
                    // Uses the same consecutive-entry loop as ReadStarAwardInfo, keyed on field 3.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        pomelo.item.ItemDetailInfoNew item = ReadItemDetailInfoNew(null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        awards.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new pomelo.area.StarData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes star_desc as field 1 when it is not null, then event_type and event_param as varint
    /// fields 2 and 3 even when they are zero, and finally any preserved extension data.
    /// </summary>
    private static void WriteStarDataDesc(pomelo.area.StarDataDesc obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(pomelo.area.StarDataDesc))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.StarDataDesc), obj.GetType());
        }
        string desc = obj.star_desc;
        if (desc != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(desc, writer);
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.event_type, writer);
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(obj.event_param, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
