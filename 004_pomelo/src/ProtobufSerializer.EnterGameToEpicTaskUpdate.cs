/*
 * Converts the pomelo.area message classes to and from the protobuf wire format with
 * protobuf-net's ProtoWriter and ProtoReader, mostly as Write/Read pairs per message. Every Write
 * method first rejects any runtime subtype, then emits its known fields in field-number order and
 * ends by re-emitting the object's extension data. Every Read method loops over field headers
 * until the reader returns 0 and creates the target lazily, on the first field or after the loop,
 * so a null input still returns an instance while a non-null input is merged into. Nested messages
 * and list elements are framed with StartSubItem/EndSubItem and handed to the Read or Write method
 * for their own type.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Merges an EnterGameRequest from the reader into obj, or into a new instance when obj is
    /// null. The only known field is 1, a nested ClientInfoP message; any other field number falls
    /// through the switch to the extension-data path below.
    /// </summary>
    private static pomelo.area.EnterGameRequest ReadEnterGameRequest(pomelo.area.EnterGameRequest obj, ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 when the current message or sub-item has no more bytes, which
        // ends the loop; each case ends in continue, so only unmatched field numbers reach the
        // code after the switch.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    // The instance is created only once a field actually arrives, and NoteObject
                    // registers it with the reader as soon as it exists, before any nested reads
                    // run.
                    if (obj == null)
                    {
                        obj = new pomelo.area.EnterGameRequest();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // The existing clientInfo is passed in, so a second field-1 record in the same
                    // stream merges into the object already read instead of replacing it, matching
                    // protobuf's merge rule for embedded messages.
                    pomelo.area.ClientInfoP subType = obj.clientInfo;
                    // StartSubItem consumes the length prefix and limits the reader to that many
                    // bytes, so ReadClientInfoP's own header loop stops at the end of the nested
                    // message; EndSubItem must pair with it to restore the outer limit.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    pomelo.area.ClientInfoP result = ReadClientInfoP(subType, reader);
                    ProtoReader.EndSubItem(token, reader);
                    pomelo.area.ClientInfoP value = result;
                    // A null result leaves the current clientInfo in place rather than clearing
                    // it.
                    if (value != null)
                    {
                        obj.clientInfo = value;
                    }
                    continue;
                }
            }

            // Reached only for field numbers the switch does not handle. The object must exist
            // before its extension data can take the field.
            if (obj == null)
            {
                obj = new pomelo.area.EnterGameRequest();
                ProtoReader.NoteObject(obj, reader);
            }

            // AppendExtensionData consumes the unknown field's payload and keeps it with obj, so
            // the loop advances past it and a later Write can emit it again instead of losing it.
            reader.AppendExtensionData(obj);
        }

        // An empty message has no fields at all, so the loop never runs; this still returns a
        // fresh, registered instance with default values.
        if (obj == null)
        {
            obj = new pomelo.area.EnterGameRequest();
            ProtoReader.NoteObject(obj, reader);
        }

        return obj;
    }

    /// <summary>
    /// Field 1 is always written, even when zero, while field 2 is written only when it holds text.
    /// For example, s2c_code 300 with a null or empty s2c_msg produces exactly 08 AC 02: tag
    /// (1&lt;&lt;3)|0 = 0x08, then 300 as the varint AC 02.
    /// </summary>
    private static void WriteEnterGameResponse(pomelo.area.EnterGameResponse obj, ProtoWriter writer)
    {
        // A subclass instance would be written as if it were the base type and lose its extra
        // state, so any runtime type other than the exact declared one throws.
        if (obj.GetType() != typeof(pomelo.area.EnterGameResponse))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.EnterGameResponse), obj.GetType());
        }

        // There is no zero check here, so 0 is encoded as 08 00. A negative code is sign-extended
        // to 64 bits and takes the full ten varint bytes.
        int num = obj.s2c_code;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
        string value = obj.s2c_msg;
        // Null and "" both write nothing, so a reader cannot tell them apart and keeps whatever
        // s2c_msg it already holds. A non-empty string is written with tag (2<<3)|2 = 0x12, then
        // its UTF-8 byte length and the bytes.
        if (value == null)
        {
        }
        else if (value != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value, writer);
        }
        else
        {
        }

        // Unknown fields captured by an earlier Read are written after the known fields, so a
        // message that passes through this code keeps them.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads field 1 as s2c_code and field 2 as s2c_msg, merging into obj. If a field repeats, the
    /// last value read wins, so 08 01 08 02 leaves s2c_code at 2.
    /// </summary>
    private static pomelo.area.EnterGameResponse ReadEnterGameResponse(pomelo.area.EnterGameResponse obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        obj = new pomelo.area.EnterGameResponse();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // ReadInt32 on a Variant field accepts the ten-byte sign-extended form, so
                    // negative codes written by the method above read back unchanged.
                    int num2 = reader.ReadInt32();
                    obj.s2c_code = num2;
                    continue;
                }

                case 2:
                {
                    if (obj == null)
                    {
                        obj = new pomelo.area.EnterGameResponse();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    string text = reader.ReadString();
                    // A null result from ReadString leaves the existing s2c_msg untouched.
                    if (text != null)
                    {
                        obj.s2c_msg = text;
                    }
                    continue;
                }
            }

            if (obj == null)
            {
                obj = new pomelo.area.EnterGameResponse();
                ProtoReader.NoteObject(obj, reader);
            }

            reader.AppendExtensionData(obj);
        }

        if (obj == null)
        {
            obj = new pomelo.area.EnterGameResponse();
            ProtoReader.NoteObject(obj, reader);
        }

        return obj;
    }

    /// <summary>
    /// Writes unitId as field 1 whether or not it is zero; unitId 7 becomes 08 07, followed by any
    /// extension data.
    /// </summary>
    private static void WriteEnterPointsRequest(pomelo.area.EnterPointsRequest obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(pomelo.area.EnterPointsRequest))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.EnterPointsRequest), obj.GetType());
        }

        int num = obj.unitId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads unitId from field 1; every other field number goes to extension data. With no bytes at
    /// all, the result is a new instance whose unitId is the type's default.
    /// </summary>
    private static pomelo.area.EnterPointsRequest ReadEnterPointsRequest(pomelo.area.EnterPointsRequest obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        obj = new pomelo.area.EnterPointsRequest();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    int num2 = reader.ReadInt32();
                    obj.unitId = num2;
                    continue;
                }
            }

            if (obj == null)
            {
                obj = new pomelo.area.EnterPointsRequest();
                ProtoReader.NoteObject(obj, reader);
            }

            reader.AppendExtensionData(obj);
        }

        if (obj == null)
        {
            obj = new pomelo.area.EnterPointsRequest();
            ProtoReader.NoteObject(obj, reader);
        }

        return obj;
    }

    /// <summary>
    /// Same layout as the EnterGameResponse writer: s2c_code always as field 1, s2c_msg as field 2
    /// only when it is non-empty.
    /// </summary>
    private static void WriteEnterPointsResponse(pomelo.area.EnterPointsResponse obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(pomelo.area.EnterPointsResponse))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.EnterPointsResponse), obj.GetType());
        }

        int num = obj.s2c_code;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
        string value = obj.s2c_msg;
        if (value == null)
        {
        }
        else if (value != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value, writer);
        }
        else
        {
        }

        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Field 1 sets s2c_code and field 2 sets s2c_msg; the last occurrence wins, and anything else
    /// is kept as extension data.
    /// </summary>
    private static pomelo.area.EnterPointsResponse ReadEnterPointsResponse(pomelo.area.EnterPointsResponse obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        obj = new pomelo.area.EnterPointsResponse();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    int num2 = reader.ReadInt32();
                    obj.s2c_code = num2;
                    continue;
                }

                case 2:
                {
                    if (obj == null)
                    {
                        obj = new pomelo.area.EnterPointsResponse();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        obj.s2c_msg = text;
                    }
                    continue;
                }
            }

            if (obj == null)
            {
                obj = new pomelo.area.EnterPointsResponse();
                ProtoReader.NoteObject(obj, reader);
            }

            reader.AppendExtensionData(obj);
        }

        if (obj == null)
        {
            obj = new pomelo.area.EnterPointsResponse();
            ProtoReader.NoteObject(obj, reader);
        }

        return obj;
    }

    /// <summary>
    /// rid is written as field 1 even when it is 0, so the output is never empty; rid 0 gives 08
    /// 00.
    /// </summary>
    private static void WriteEnterPvPRequest(pomelo.area.EnterPvPRequest obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(pomelo.area.EnterPvPRequest))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.EnterPvPRequest), obj.GetType());
        }

        int num = obj.rid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads rid from field 1 and keeps all other fields as extension data.
    /// </summary>
    private static pomelo.area.EnterPvPRequest ReadEnterPvPRequest(pomelo.area.EnterPvPRequest obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        obj = new pomelo.area.EnterPvPRequest();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    int num2 = reader.ReadInt32();
                    obj.rid = num2;
                    continue;
                }
            }

            if (obj == null)
            {
                obj = new pomelo.area.EnterPvPRequest();
                ProtoReader.NoteObject(obj, reader);
            }

            reader.AppendExtensionData(obj);
        }

        if (obj == null)
        {
            obj = new pomelo.area.EnterPvPRequest();
            ProtoReader.NoteObject(obj, reader);
        }

        return obj;
    }

    /// <summary>
    /// Same two-field response layout as the other writers here: code always present, message
    /// omitted when null or empty.
    /// </summary>
    private static void WriteEnterPvPResponse(pomelo.area.EnterPvPResponse obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(pomelo.area.EnterPvPResponse))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.EnterPvPResponse), obj.GetType());
        }

        int num = obj.s2c_code;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
        string value = obj.s2c_msg;
        if (value == null)
        {
        }
        else if (value != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value, writer);
        }
        else
        {
        }

        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirrors the writer above: field 1 becomes s2c_code and field 2 becomes s2c_msg unless
    /// ReadString yields null.
    /// </summary>
    private static pomelo.area.EnterPvPResponse ReadEnterPvPResponse(pomelo.area.EnterPvPResponse obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        obj = new pomelo.area.EnterPvPResponse();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    int num2 = reader.ReadInt32();
                    obj.s2c_code = num2;
                    continue;
                }

                case 2:
                {
                    if (obj == null)
                    {
                        obj = new pomelo.area.EnterPvPResponse();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        obj.s2c_msg = text;
                    }
                    continue;
                }
            }

            if (obj == null)
            {
                obj = new pomelo.area.EnterPvPResponse();
                ProtoReader.NoteObject(obj, reader);
            }

            reader.AppendExtensionData(obj);
        }

        if (obj == null)
        {
            obj = new pomelo.area.EnterPvPResponse();
            ProtoReader.NoteObject(obj, reader);
        }

        return obj;
    }

    /// <summary>
    /// There are no declared fields, so the output is only the preserved extension data, which is
    /// zero bytes for a freshly built request.
    /// </summary>
    private static void WriteEnterSceneRequest(pomelo.area.EnterSceneRequest obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(pomelo.area.EnterSceneRequest))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.EnterSceneRequest), obj.GetType());
        }

        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// With no known fields, every field header leads to extension data, so the object is created
    /// on the first field or, for empty input, after the loop.
    /// </summary>
    private static pomelo.area.EnterSceneRequest ReadEnterSceneRequest(pomelo.area.EnterSceneRequest obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new pomelo.area.EnterSceneRequest();
                ProtoReader.NoteObject(obj, reader);
            }

            reader.AppendExtensionData(obj);
        }

        if (obj == null)
        {
            obj = new pomelo.area.EnterSceneRequest();
            ProtoReader.NoteObject(obj, reader);
        }

        return obj;
    }

    /// <summary>
    /// Four fields: the code is always written, the two strings only when non-empty, and the line
    /// index only when non-zero. For example, code 0, msg "", instanceId "a" and lineIndex 0 encode
    /// as 08 00 1A 01 61, with tag 0x1A = (3&lt;&lt;3)|2.
    /// </summary>
    private static void WriteEnterSceneResponse(pomelo.area.EnterSceneResponse obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(pomelo.area.EnterSceneResponse))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.EnterSceneResponse), obj.GetType());
        }

        int num = obj.s2c_code;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
        string value = obj.s2c_msg;
        if (value == null)
        {
        }
        else if (value != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value, writer);
        }
        else
        {
        }

        // Same null-or-empty skip as s2c_msg, written as field 3.
        string value2 = obj.s2c_instanceId;
        if (value2 == null)
        {
        }
        else if (value2 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(value2, writer);
        }
        else
        {
        }

        // Zero is skipped, so a reader sees lineIndex 0 only through its own default. A value of 2
        // gives 20 02, tag (4<<3)|0 = 0x20.
        int num2 = obj.s2c_lineIndex;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num2, writer);
        }
        else
        {
        }

        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads fields 1 to 4 into code, message, instance id and line index, merging into obj; the
    /// fields may arrive in any order, and a repeated field keeps its last value.
    /// </summary>
    private static pomelo.area.EnterSceneResponse ReadEnterSceneResponse(pomelo.area.EnterSceneResponse obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        obj = new pomelo.area.EnterSceneResponse();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    int num3 = reader.ReadInt32();
                    obj.s2c_code = num3;
                    continue;
                }

                case 2:
                {
                    if (obj == null)
                    {
                        obj = new pomelo.area.EnterSceneResponse();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        obj.s2c_msg = text;
                    }
                    continue;
                }

                case 3:
                {
                    if (obj == null)
                    {
                        obj = new pomelo.area.EnterSceneResponse();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    string text2 = reader.ReadString();
                    if (text2 != null)
                    {
                        obj.s2c_instanceId = text2;
                    }
                    continue;
                }

                // Field 4 holds the varint line index; a missing field 4 leaves the existing value
                // as it is.
                case 4:
                {
                    if (obj == null)
                    {
                        obj = new pomelo.area.EnterSceneResponse();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    int num2 = reader.ReadInt32();
                    obj.s2c_lineIndex = num2;
                    continue;
                }
            }

            if (obj == null)
            {
                obj = new pomelo.area.EnterSceneResponse();
                ProtoReader.NoteObject(obj, reader);
            }

            reader.AppendExtensionData(obj);
        }

        if (obj == null)
        {
            obj = new pomelo.area.EnterSceneResponse();
            ProtoReader.NoteObject(obj, reader);
        }

        return obj;
    }

    /// <summary>
    /// No declared fields; writes only preserved extension data.
    /// </summary>
    private static void WriteepicInitRequest(pomelo.area.epicInitRequest obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(pomelo.area.epicInitRequest))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.epicInitRequest), obj.GetType());
        }

        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Every incoming field is kept as extension data, since the request declares none of its own.
    /// </summary>
    private static pomelo.area.epicInitRequest ReadepicInitRequest(pomelo.area.epicInitRequest obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new pomelo.area.epicInitRequest();
                ProtoReader.NoteObject(obj, reader);
            }

            reader.AppendExtensionData(obj);
        }

        if (obj == null)
        {
            obj = new pomelo.area.epicInitRequest();
            ProtoReader.NoteObject(obj, reader);
        }

        return obj;
    }

    /// <summary>
    /// Writes the code always, s2c_msg when non-empty, left_times_eprc when non-zero, and then each
    /// group_data element as its own field-4 record. A list of two groups gives two separate
    /// 0x22-tagged, length-prefixed entries, not one packed block.
    /// </summary>
    private static void WriteepicInitResponse(pomelo.area.epicInitResponse obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(pomelo.area.epicInitResponse))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.epicInitResponse), obj.GetType());
        }

        int num = obj.s2c_code;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
        string value = obj.s2c_msg;
        if (value == null)
        {
        }
        else if (value != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value, writer);
        }
        else
        {
        }

        // Zero is omitted, so 0 and absent are the same on the wire.
        int num2 = obj.left_times_eprc;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num2, writer);
        }
        else
        {
        }

        // A null list and an empty list both write nothing for field 4.
        List<pomelo.area.dungeonGroupData> group_data = obj.group_data;
        List<pomelo.area.dungeonGroupData>.Enumerator enumerator3;
        if (group_data == null)
        {
        }
        else
        {
            List<pomelo.area.dungeonGroupData> list = group_data;
            enumerator3 = list.GetEnumerator();
            while (enumerator3.MoveNext())
            {
                pomelo.area.dungeonGroupData current3 = enumerator3.Current;
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                // StartSubItem on the writer reserves the length prefix for the nested message and
                // EndSubItem fills it in once WritedungeonGroupData has written the element's
                // fields, so the two calls must always pair around it.
                SubItemToken token = ProtoWriter.StartSubItem(current3, writer);
                WritedungeonGroupData(current3, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }

        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Fields 1 to 3 are scalars with last-one-wins semantics; field 4 is repeated and read as a
    /// run of dungeonGroupData elements.
    /// </summary>
    private static pomelo.area.epicInitResponse ReadepicInitResponse(pomelo.area.epicInitResponse obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        obj = new pomelo.area.epicInitResponse();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    int num3 = reader.ReadInt32();
                    obj.s2c_code = num3;
                    continue;
                }

                case 2:
                {
                    if (obj == null)
                    {
                        obj = new pomelo.area.epicInitResponse();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        obj.s2c_msg = text;
                    }
                    continue;
                }

                case 3:
                {
                    if (obj == null)
                    {
                        obj = new pomelo.area.epicInitResponse();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    int num2 = reader.ReadInt32();
                    obj.left_times_eprc = num2;
                    continue;
                }

                case 4:
                {
                    if (obj == null)
                    {
                        obj = new pomelo.area.epicInitResponse();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // When group_data is null, a new empty list is used for this run of elements.
                    List<pomelo.area.dungeonGroupData> list2 = obj.group_data;
                    if (list2 == null)
                    {
                        list2 = new List<pomelo.area.dungeonGroupData>();
                    }
                    // The field number is captured so the loop below keeps consuming only
                    // back-to-back records of this same field.
                    int fieldNumber2 = reader.FieldNumber;
                    // The first element's header has already been read by the outer loop, so the
                    // do/while reads one element before checking for the next. Three consecutive
                    // field-4 records are read here in one pass; a field-4 record that appears
                    // after some other field starts a new run through this case.
                    do
                    {
                        List<pomelo.area.dungeonGroupData> list = list2;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // null is passed so each element is a fresh dungeonGroupData instead of
                        // being merged into a shared object.
                        pomelo.area.dungeonGroupData item = ReaddungeonGroupData(null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber2));

                    continue;
                }
            }

            if (obj == null)
            {
                obj = new pomelo.area.epicInitResponse();
                ProtoReader.NoteObject(obj, reader);
            }

            reader.AppendExtensionData(obj);
        }

        if (obj == null)
        {
            obj = new pomelo.area.epicInitResponse();
            ProtoReader.NoteObject(obj, reader);
        }

        return obj;
    }

    /// <summary>
    /// Each EpicTask element is written as its own field-1 record (tag 0x0A), length-prefixed
    /// through StartSubItem; ext follows as field 2 only when non-zero.
    /// </summary>
    private static void WriteEpicTaskListPush(pomelo.area.EpicTaskListPush obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(pomelo.area.EpicTaskListPush))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.EpicTaskListPush), obj.GetType());
        }

        // A null or empty list writes no field-1 records, so a push with no tasks and ext 0 holds
        // only extension data.
        List<pomelo.task.EpicTask> epic_tasks = obj.epic_tasks;
        List<pomelo.task.EpicTask>.Enumerator enumerator;
        if (epic_tasks == null)
        {
        }
        else
        {
            List<pomelo.task.EpicTask> list = epic_tasks;
            enumerator = list.GetEnumerator();
            while (enumerator.MoveNext())
            {
                pomelo.task.EpicTask current = enumerator.Current;
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                WriteEpicTask(current, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }

        // ext 3 becomes 10 03; ext 0 is skipped.
        int num = obj.ext;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
        else
        {
        }

        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Field 1 is a repeated EpicTask message read in runs of consecutive records, and field 2 is
    /// the varint ext; other fields go to extension data.
    /// </summary>
    private static pomelo.area.EpicTaskListPush ReadEpicTaskListPush(pomelo.area.EpicTaskListPush obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        obj = new pomelo.area.EpicTaskListPush();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    List<pomelo.task.EpicTask> list = obj.epic_tasks;
                    if (list == null)
                    {
                        list = new List<pomelo.task.EpicTask>();
                    }
                    // The captured field number stops the run at the first header that belongs to
                    // a different field; the outer loop then handles that header.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<pomelo.task.EpicTask> list2 = list;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each element is read into a new EpicTask within the length limit set by
                        // StartSubItem.
                        pomelo.task.EpicTask item = ReadEpicTask(null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list2.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }

                case 2:
                {
                    if (obj == null)
                    {
                        obj = new pomelo.area.EpicTaskListPush();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    int num2 = reader.ReadInt32();
                    obj.ext = num2;
                    continue;
                }
            }

            if (obj == null)
            {
                obj = new pomelo.area.EpicTaskListPush();
                ProtoReader.NoteObject(obj, reader);
            }

            reader.AppendExtensionData(obj);
        }

        if (obj == null)
        {
            obj = new pomelo.area.EpicTaskListPush();
            ProtoReader.NoteObject(obj, reader);
        }

        return obj;
    }

    /// <summary>
    /// Both fields are always written, zero or not. For example, epicId 5 and state 2 encode as 08
    /// 05 10 02.
    /// </summary>
    private static void WriteEpicTaskUpdatePush(pomelo.area.EpicTaskUpdatePush obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(pomelo.area.EpicTaskUpdatePush))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.EpicTaskUpdatePush), obj.GetType());
        }

        int num = obj.epicId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
        int num2 = obj.state;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num2, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Field 1 sets epicId and field 2 sets state; an absent field leaves the existing or default
    /// value, and a repeated one keeps its last value.
    /// </summary>
    private static pomelo.area.EpicTaskUpdatePush ReadEpicTaskUpdatePush(pomelo.area.EpicTaskUpdatePush obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        obj = new pomelo.area.EpicTaskUpdatePush();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    int num3 = reader.ReadInt32();
                    obj.epicId = num3;
                    continue;
                }

                case 2:
                {
                    if (obj == null)
                    {
                        obj = new pomelo.area.EpicTaskUpdatePush();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // state is read as a plain int with no range check, so any value on the wire
                    // is stored as it is.
                    int num2 = reader.ReadInt32();
                    obj.state = num2;
                    continue;
                }
            }

            if (obj == null)
            {
                obj = new pomelo.area.EpicTaskUpdatePush();
                ProtoReader.NoteObject(obj, reader);
            }

            reader.AppendExtensionData(obj);
        }

        // Covers a zero-length push, which still returns a registered instance.
        if (obj == null)
        {
            obj = new pomelo.area.EpicTaskUpdatePush();
            ProtoReader.NoteObject(obj, reader);
        }

        return obj;
    }
}
