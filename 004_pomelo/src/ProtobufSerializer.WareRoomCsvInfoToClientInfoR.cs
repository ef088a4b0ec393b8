public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills a WareRoomCsvInfo from the reader's current message, which may be the whole stream or
    /// a sub-item already opened by the caller. When the caller passes an existing instance, fields
    /// found in the data overwrite its members and absent fields keep their prior values. When it
    /// passes null, an instance is created only when the first field arrives, or at the end if none
    /// arrive. Reading ends when ReadFieldHeader returns zero, at the end of the data or of the
    /// enclosing sub-item.
    /// </summary>
    static global::pomelo.area.WareRoomCsvInfo ReadWareRoomCsvInfo(global::pomelo.area.WareRoomCsvInfo value, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        // Each pass reads one field header and dispatches on its field number. A field number that
        // repeats simply runs its case again, so for a scalar the last value read wins: two
        // field-1 entries holding 3 and then 7 leave id equal to 7.
        while ((num = reader.ReadFieldHeader()) > 0) switch (num)
            {
                case 1:
                    // Creation is deferred to the first field so that a caller-supplied instance
                    // is filled in place instead of being replaced; this null check is repeated in
                    // every case because any field may be the first one seen.
                    if (value == null)
                    {
                        value = new global::pomelo.area.WareRoomCsvInfo();
                        // The new instance is registered with the reader right after construction
                        // and before any member is set, matching the order used in every other
                        // read method here.
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // id
                    value.id = reader.ReadInt32();
                    break;
                case 2:
                    if (value == null)
                    {
                        value = new global::pomelo.area.WareRoomCsvInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // vip_lv
                    value.vip_lv = reader.ReadInt32();
                    break;
                case 3:
                    if (value == null)
                    {
                        value = new global::pomelo.area.WareRoomCsvInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // warehouse_id
                    value.warehouse_id = reader.ReadInt32();
                    break;
                case 4:
                    if (value == null)
                    {
                        value = new global::pomelo.area.WareRoomCsvInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // warehouse_min
                    value.warehouse_min = reader.ReadInt32();
                    break;
                // Nothing ties warehouse_min to warehouse_max; each is stored as read, so a
                // message may carry a minimum larger than its maximum and this method still
                // accepts it.
                case 5:
                    if (value == null)
                    {
                        value = new global::pomelo.area.WareRoomCsvInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // warehouse_max
                    value.warehouse_max = reader.ReadInt32();
                    break;
                // Any field number other than 1 to 5 lands here, including numbers this type does
                // not declare.
                default:
                    if (value == null)
                    {
                        value = new global::pomelo.area.WareRoomCsvInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // The unknown field's bytes are kept in the instance's extension data rather
                    // than dropped, so a later write can emit them again through
                    // AppendExtensionData.
                    reader.AppendExtensionData(value);
                    break;
            }
        // An empty message has no headers, so the loop body never runs; this block still returns a
        // fresh registered instance, and the result is never null.
        if (value == null)
        {
            value = new global::pomelo.area.WareRoomCsvInfo();
            global::ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Serializes an AttrInfo as varint fields 1 to 3, followed by any retained extension data. It
    /// is called directly for a top-level value and, between StartSubItem and EndSubItem, for each
    /// list entry written by the AttrSystem and FinalAttr writers.
    /// </summary>
    static void WriteAttrInfo(global::pomelo.attribute.AttrInfo instance, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact AttrInfo type is accepted; an instance of a derived type makes
        // ThrowUnexpectedSubtype raise an exception before anything is written, because these
        // fields alone could not describe the extra type.
        if (instance.GetType() != typeof(global::pomelo.attribute.AttrInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.attribute.AttrInfo), instance.GetType());
        // id
        {
            var value = instance.id;
            // A zero is not written at all, because a reader that finds no field 1 leaves id at
            // its default. An AttrInfo with all three values zero therefore produces no bytes of
            // its own.
            if (value != default(int))
            {
                // The header packs the field number and wire type as (1 << 3) | 0, giving the
                // single byte 0x08; an id of 300 then follows as the varint bytes 0xAC 0x02.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
        }

        // value
        {
            var value = instance.value;
            if (value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                // Under the protobuf varint encoding, a negative int32 is sign-extended to 64
                // bits, so a value such as -1 always costs ten bytes after its header.
                global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
        }

        // level
        {
            var value = instance.level;
            if (value != default(int))
            {
                // Field 3 with wire type Variant gives the header byte 0x18.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
        }

        // Extension data is appended after the known fields, so unknown fields captured by
        // ReadAttrInfo are written back and survive a read-then-write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads an AttrInfo with the same lazy-create pattern as the other readers. The list readers
    /// in this class pass null, so each list entry becomes a separate new instance.
    /// </summary>
    static global::pomelo.attribute.AttrInfo ReadAttrInfo(global::pomelo.attribute.AttrInfo value, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        // Inside a sub-item, ReadFieldHeader returns zero at the sub-item's length limit, so this
        // loop stops at the end of the one AttrInfo even when more of the outer message follows.
        while ((num = reader.ReadFieldHeader()) > 0) switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        value = new global::pomelo.attribute.AttrInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // id
                    value.id = reader.ReadInt32();
                    break;
                case 2:
                    if (value == null)
                    {
                        value = new global::pomelo.attribute.AttrInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // value
                    value.value = reader.ReadInt32();
                    break;
                case 3:
                    if (value == null)
                    {
                        value = new global::pomelo.attribute.AttrInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // level
                    value.level = reader.ReadInt32();
                    break;
                // Unknown field numbers, for example 4, are kept as extension data on the
                // instance.
                default:
                    if (value == null)
                    {
                        value = new global::pomelo.attribute.AttrInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    reader.AppendExtensionData(value);
                    break;
            }
        // An entry with an empty body, which is what WriteAttrInfo produces when id, value and
        // level are all zero, still comes back as a non-null instance with default members.
        if (value == null)
        {
            value = new global::pomelo.attribute.AttrInfo();
            global::ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes an AttrSystem as two repeated lists of AttrInfo entries, each entry a
    /// length-delimited sub-item, followed by attrNum and any extension data. A null list is
    /// skipped, and an empty list also writes nothing, so on the wire a null list and an empty list
    /// look the same.
    /// </summary>
    static void WriteAttrSystem(global::pomelo.attribute.AttrSystem instance, global::ProtoBuf.ProtoWriter writer)
    {
        if (instance.GetType() != typeof(global::pomelo.attribute.AttrSystem)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.attribute.AttrSystem), instance.GetType());
        // valueArray
        {
            var tmp = instance.valueArray;
            if (tmp != null)
            {
                // Each entry gets its own field header and length-prefixed body, so three entries
                // write field 1 three times instead of one packed block.
                foreach (global::pomelo.attribute.AttrInfo oneItem in (global::System.Collections.Generic.IEnumerable<global::pomelo.attribute.AttrInfo>)(tmp))
                {
                    // Field 1 with wire type String (length-delimited) gives the header byte 0x0A,
                    // followed by the entry's length and then its bytes.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    // StartSubItem begins a length-prefixed body whose length is not yet known;
                    // the token it returns must be passed to the matching EndSubItem, and
                    // sub-items must be closed in the reverse order they were opened.
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(oneItem, writer);
                    WriteAttrInfo(oneItem, writer);
                    // EndSubItem completes the length prefix for the entry just written, so a
                    // reader can skip or bound it. An entry whose members are all zero is written
                    // as the header 0x0A followed by the length 0x00.
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }

        // percentArray
        {
            var tmp = instance.percentArray;
            if (tmp != null)
            {
                foreach (global::pomelo.attribute.AttrInfo oneItem in (global::System.Collections.Generic.IEnumerable<global::pomelo.attribute.AttrInfo>)(tmp))
                {
                    // This list uses field 2, header byte 0x12, and otherwise follows the same
                    // per-entry layout as valueArray.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(oneItem, writer);
                    WriteAttrInfo(oneItem, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }

        // attrNum
        {
            var value = instance.attrNum;
            // attrNum is written as field 3 only when it is nonzero; it is stored apart from the
            // lists, and nothing here compares it with how many entries they hold.
            if (value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
        }

        // Unknown fields kept from an earlier read are written after attrNum.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads an AttrSystem. Fields 1 and 2 are sequences of length-delimited AttrInfo entries, each
    /// one decoded through ReadAttrInfo; field 3 is a plain varint. Unknown fields are kept as
    /// extension data.
    /// </summary>
    static global::pomelo.attribute.AttrSystem ReadAttrSystem(global::pomelo.attribute.AttrSystem value, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) switch (num)
            {
                // The outer loop has already consumed the first field-1 header, so the inner loop
                // reads that entry before it looks for another header.
                case 1:
                    if (value == null)
                    {
                        value = new global::pomelo.attribute.AttrSystem();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // valueArray
                    {
                        var list = value.valueArray;
                        if (list == null)
                        {
                            list = new global::System.Collections.Generic.List<global::pomelo.attribute.AttrInfo>();
                        }
                        // The current field number is saved so the inner loop keeps consuming
                        // entries only while the next header carries that same number. With
                        // headers 1, 1, 1, 3, all three entries are read in one pass of this case;
                        // with 1, 3, 1, the loop exits at 3 and the final 1 enters this case
                        // again.
                        var oldField = reader.FieldNumber;
                        do
                        {
                            // StartSubItem reads the entry's length and limits the reader to that
                            // many bytes, so ReadAttrInfo's loop ends exactly at the entry's end;
                            // EndSubItem then restores the outer limit.
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Passing null makes ReadAttrInfo build a separate new instance for
                            // every entry instead of merging entries into one.
                            var newItem = ReadAttrInfo(null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(newItem);
                        } while (reader.TryReadFieldHeader(oldField));
                    }
                    break;
                case 2:
                    if (value == null)
                    {
                        value = new global::pomelo.attribute.AttrSystem();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // percentArray
                    {
                        var list = value.percentArray;
                        if (list == null)
                        {
                            list = new global::System.Collections.Generic.List<global::pomelo.attribute.AttrInfo>();
                        }
                        // Same consecutive-run rule as for valueArray, keyed on field 2.
                        var oldField = reader.FieldNumber;
                        do
                        {
                            // Each percentArray entry is bounded by its own length prefix, just as
                            // the valueArray entries are.
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            var newItem = ReadAttrInfo(null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(newItem);
                        } while (reader.TryReadFieldHeader(oldField));
                    }
                    break;
                case 3:
                    if (value == null)
                    {
                        value = new global::pomelo.attribute.AttrSystem();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // attrNum
                    value.attrNum = reader.ReadInt32();
                    break;
                default:
                    if (value == null)
                    {
                        value = new global::pomelo.attribute.AttrSystem();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // Field numbers other than 1 to 3 are kept as extension data.
                    reader.AppendExtensionData(value);
                    break;
            }
        // A message with no fields still yields a non-null AttrSystem.
        if (value == null)
        {
            value = new global::pomelo.attribute.AttrSystem();
            global::ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes a FinalAttr as a repeated list of AttrInfo sub-items under field 1, then ext as a
    /// varint under field 2, then any retained extension data. The list layout is the same one
    /// AttrSystem uses for its lists.
    /// </summary>
    static void WriteFinalAttr(global::pomelo.attribute.FinalAttr instance, global::ProtoBuf.ProtoWriter writer)
    {
        if (instance.GetType() != typeof(global::pomelo.attribute.FinalAttr)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.attribute.FinalAttr), instance.GetType());
        // finalValArray
        {
            var tmp = instance.finalValArray;
            if (tmp != null)
            {
                // A null list is skipped; otherwise every entry gets its own header and
                // length-prefixed body, in enumeration order.
                foreach (global::pomelo.attribute.AttrInfo oneItem in (global::System.Collections.Generic.IEnumerable<global::pomelo.attribute.AttrInfo>)(tmp))
                {
                    // Field 1 with the length-delimited wire type gives the header byte 0x0A.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(oneItem, writer);
                    WriteAttrInfo(oneItem, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }

        // ext
        {
            var value = instance.ext;
            // An ext of zero is omitted, and reading data without field 2 leaves ext at its
            // default.
            if (value != default(int))
            {
                // Field 2 with wire type Variant gives the header byte 0x10; an ext of 5 is
                // written as 0x10 0x05.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads a FinalAttr. Consecutive field-1 entries are read in one inner loop, and every entry
    /// is a new AttrInfo bounded by its own length prefix.
    /// </summary>
    static global::pomelo.attribute.FinalAttr ReadFinalAttr(global::pomelo.attribute.FinalAttr value, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        value = new global::pomelo.attribute.FinalAttr();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // finalValArray
                    {
                        var list = value.finalValArray;
                        if (list == null)
                        {
                            list = new global::System.Collections.Generic.List<global::pomelo.attribute.AttrInfo>();
                        }
                        // The saved field number stops the inner loop at the first header that is
                        // not field 1, and the outer loop then dispatches that header.
                        var oldField = reader.FieldNumber;
                        do
                        {
                            // The entry's length prefix sets the limit that ends ReadAttrInfo's
                            // field loop.
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            var newItem = ReadAttrInfo(null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(newItem);
                        } while (reader.TryReadFieldHeader(oldField));
                    }
                    break;
                case 2:
                    if (value == null)
                    {
                        value = new global::pomelo.attribute.FinalAttr();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // ext
                    value.ext = reader.ReadInt32();
                    break;
                default:
                    if (value == null)
                    {
                        value = new global::pomelo.attribute.FinalAttr();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // Any field number other than 1 or 2 is kept as extension data.
                    reader.AppendExtensionData(value);
                    break;
            }
        // Empty input still returns a new registered FinalAttr.
        if (value == null)
        {
            value = new global::pomelo.attribute.FinalAttr();
            global::ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes a BindPlayerRequest, whose one declared field is c2s_playerId, followed by any
    /// extension data.
    /// </summary>
    static void WriteBindPlayerRequest(global::pomelo.connector.BindPlayerRequest instance, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact BindPlayerRequest type is accepted; a derived type raises an exception.
        if (instance.GetType() != typeof(global::pomelo.connector.BindPlayerRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.connector.BindPlayerRequest), instance.GetType());
        // c2s_playerId
        {
            var value = instance.c2s_playerId;
            // Unlike most fields in this class, this one has no default-value check, so it is
            // written even when zero: a c2s_playerId of 0 yields the bytes 0x08 0x00, and the
            // field is always present in the output.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
        }

        // Extension data, if any, follows the single known field.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads a BindPlayerRequest. Field 1 sets c2s_playerId, and any other field number is kept as
    /// extension data. If field 1 is absent, c2s_playerId keeps the value of the new or passed-in
    /// instance.
    /// </summary>
    static global::pomelo.connector.BindPlayerRequest ReadBindPlayerRequest(global::pomelo.connector.BindPlayerRequest value, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) switch (num)
            {
                case 1:
                    // Field 1 is the only declared case, so this is where a fresh instance is
                    // usually created.
                    if (value == null)
                    {
                        value = new global::pomelo.connector.BindPlayerRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // c2s_playerId
                    value.c2s_playerId = reader.ReadInt32();
                    break;
                default:
                    if (value == null)
                    {
                        value = new global::pomelo.connector.BindPlayerRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // Unknown fields are kept on the instance.
                    reader.AppendExtensionData(value);
                    break;
            }
        // Input with no fields still yields a non-null request.
        if (value == null)
        {
            value = new global::pomelo.connector.BindPlayerRequest();
            global::ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes a BindPlayerResponse. Field numbers 1 to 6 and 9 to 13 are used, in ascending order;
    /// 7 and 8 are never written. Strings are skipped when null or empty, ints when zero, and the
    /// player when null, except s2c_code, which is always written.
    /// </summary>
    static void WriteBindPlayerResponse(global::pomelo.connector.BindPlayerResponse instance, global::ProtoBuf.ProtoWriter writer)
    {
        if (instance.GetType() != typeof(global::pomelo.connector.BindPlayerResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.connector.BindPlayerResponse), instance.GetType());
        // s2c_code
        {
            var value = instance.s2c_code;
            // s2c_code has no default check, so even a code of 0 appears on the wire, as 0x08
            // 0x00.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
        }

        // s2c_msg
        {
            var value = instance.s2c_msg;
            // A null or empty string is skipped entirely, so after a read both cases leave s2c_msg
            // holding whatever the new or passed-in instance holds.
            if (value != default(string) && value != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                // Field 2 with the length-delimited wire type gives the header byte 0x12; the
                // string follows as a length and its UTF-8 bytes, so "ab" becomes 0x12 0x02 0x61
                // 0x62.
                global::ProtoBuf.ProtoWriter.WriteString(value, writer);
            }
        }

        // s2c_player
        {
            var value = instance.s2c_player;
            // A null player writes nothing for field 3.
            if (value != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                // The player is written as a length-prefixed sub-item; the token pairs
                // StartSubItem with the EndSubItem below, and WritePlayer runs between them.
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(value, writer);
                WritePlayer(value, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        // s2c_sceneType
        {
            var value = instance.s2c_sceneType;
            if (value != default(int))
            {
                // Field 4 with wire type Variant gives the header byte 0x20.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
        }

        // s2c_city
        {
            var value = instance.s2c_city;
            if (value != default(string) && value != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(value, writer);
            }
        }

        // s2c_dayOrNight
        {
            var value = instance.s2c_dayOrNight;
            if (value != default(int))
            {
                // Field 6 gives the header byte 0x30.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
        }

        // newbee
        {
            var value = instance.newbee;
            if (value != default(int))
            {
                // The numbering jumps from 6 to 9 here. Field 9 with wire type Variant gives the
                // header byte 0x48.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
        }

        // s2c_temp_package
        {
            var value = instance.s2c_temp_package;
            if (value != default(int))
            {
                // Field 10 gives the header byte 0x50.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
        }

        // s2c_is_death_camera
        {
            var value = instance.s2c_is_death_camera;
            if (value != default(int))
            {
                // Field 11 gives the header byte 0x58.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            }
        }

        // s2c_scene_res
        {
            var value = instance.s2c_scene_res;
            if (value != default(string) && value != "")
            {
                // Field 12 with the length-delimited wire type gives the header byte 0x62.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(value, writer);
            }
        }

        // s2c_music_res
        {
            var value = instance.s2c_music_res;
            if (value != default(string) && value != "")
            {
                // Field 13 gives the header byte 0x6A.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(value, writer);
            }
        }

        // Unknown fields kept from an earlier read, such as a field 7 or 8, are written after
        // field 13.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads a BindPlayerResponse. Ints overwrite their members, strings replace their members only
    /// when ReadString returns non-null, and the player is read as a length-delimited sub-item. The
    /// variable str is shared by all the string cases, and each of them reassigns it before use.
    /// </summary>
    static global::pomelo.connector.BindPlayerResponse ReadBindPlayerResponse(global::pomelo.connector.BindPlayerResponse value, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        string str;
        while ((num = reader.ReadFieldHeader()) > 0) switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        value = new global::pomelo.connector.BindPlayerResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // s2c_code
                    value.s2c_code = reader.ReadInt32();
                    break;
                // In each string case the current member is replaced only by a non-null result
                // from ReadString.
                case 2:
                    if (value == null)
                    {
                        value = new global::pomelo.connector.BindPlayerResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // s2c_msg
                    if ((str = reader.ReadString()) != null)
                    {
                        value.s2c_msg = str;
                    }
                    break;
                case 3:
                    if (value == null)
                    {
                        value = new global::pomelo.connector.BindPlayerResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // s2c_player
                    {
                        // The existing s2c_player, possibly null, is handed to ReadPlayer, so a
                        // second field 3 in the same data is read with the player left by the
                        // first.
                        var curVal = value.s2c_player;
                        // The player's length prefix bounds ReadPlayer's field loop, and
                        // EndSubItem returns the reader to the outer message.
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var newVal = ReadPlayer(curVal, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // Only a non-null result replaces s2c_player, so an existing player is
                        // never cleared to null here.
                        if ((object)newVal != null)
                        {
                            value.s2c_player = newVal;
                        }
                    }
                    break;
                case 4:
                    if (value == null)
                    {
                        value = new global::pomelo.connector.BindPlayerResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // s2c_sceneType
                    value.s2c_sceneType = reader.ReadInt32();
                    break;
                case 5:
                    if (value == null)
                    {
                        value = new global::pomelo.connector.BindPlayerResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // s2c_city
                    if ((str = reader.ReadString()) != null)
                    {
                        value.s2c_city = str;
                    }
                    break;
                case 6:
                    if (value == null)
                    {
                        value = new global::pomelo.connector.BindPlayerResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // s2c_dayOrNight
                    value.s2c_dayOrNight = reader.ReadInt32();
                    break;
                // Field numbers 7 and 8 have no case, so they reach default and are kept as
                // extension data.
                case 9:
                    if (value == null)
                    {
                        value = new global::pomelo.connector.BindPlayerResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // newbee
                    value.newbee = reader.ReadInt32();
                    break;
                case 10:
                    if (value == null)
                    {
                        value = new global::pomelo.connector.BindPlayerResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // s2c_temp_package
                    value.s2c_temp_package = reader.ReadInt32();
                    break;
                case 11:
                    if (value == null)
                    {
                        value = new global::pomelo.connector.BindPlayerResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // s2c_is_death_camera
                    value.s2c_is_death_camera = reader.ReadInt32();
                    break;
                case 12:
                    if (value == null)
                    {
                        value = new global::pomelo.connector.BindPlayerResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // s2c_scene_res
                    if ((str = reader.ReadString()) != null)
                    {
                        value.s2c_scene_res = str;
                    }
                    break;
                case 13:
                    if (value == null)
                    {
                        value = new global::pomelo.connector.BindPlayerResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // s2c_music_res
                    if ((str = reader.ReadString()) != null)
                    {
                        value.s2c_music_res = str;
                    }
                    break;
                // Field numbers outside 1 to 6 and 9 to 13 are kept on the instance as extension
                // data.
                default:
                    if (value == null)
                    {
                        value = new global::pomelo.connector.BindPlayerResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    reader.AppendExtensionData(value);
                    break;
            }
        // Empty input still yields a non-null response.
        if (value == null)
        {
            value = new global::pomelo.connector.BindPlayerResponse();
            global::ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes a ClientInfoR whose fields are all strings, in ascending field order 1, 2, 4, 5, 7,
    /// 8, 9, 10 and 11. Each field is skipped when null or empty, and any extension data follows
    /// the last one.
    /// </summary>
    static void WriteClientInfoR(global::pomelo.connector.ClientInfoR instance, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact ClientInfoR type is accepted; a derived type raises an exception.
        if (instance.GetType() != typeof(global::pomelo.connector.ClientInfoR)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.connector.ClientInfoR), instance.GetType());
        // userSource1
        {
            var value = instance.userSource1;
            // Null and empty strings are both left out, so either one reads back as the member's
            // existing value.
            if (value != default(string) && value != "")
            {
                // Field 1 with the length-delimited wire type gives the header byte 0x0A.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(value, writer);
            }
        }

        // userSource2
        {
            var value = instance.userSource2;
            if (value != default(string) && value != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(value, writer);
            }
        }

        // deviceId
        {
            var value = instance.deviceId;
            if (value != default(string) && value != "")
            {
                // Field number 3 is never written by this method; deviceId uses field 4, header
                // byte 0x22.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(value, writer);
            }
        }

        // deviceType
        {
            var value = instance.deviceType;
            if (value != default(string) && value != "")
            {
                // Field 5 gives the header byte 0x2A.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(value, writer);
            }
        }

        // clientRegion
        {
            var value = instance.clientRegion;
            if (value != default(string) && value != "")
            {
                // Field 6 is never written here; clientRegion uses field 7, header byte 0x3A.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(value, writer);
            }
        }

        // clientChannel
        {
            var value = instance.clientChannel;
            if (value != default(string) && value != "")
            {
                // Field 8 gives the header byte 0x42.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(value, writer);
            }
        }

        // clientVersion
        {
            var value = instance.clientVersion;
            if (value != default(string) && value != "")
            {
                // Field 9 as a string gives the header byte 0x4A.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(value, writer);
            }
        }

        // deviceModel
        {
            var value = instance.deviceModel;
            if (value != default(string) && value != "")
            {
                // Field 10 gives the header byte 0x52.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(value, writer);
            }
        }

        // clientChildChannel
        {
            var value = instance.clientChildChannel;
            if (value != default(string) && value != "")
            {
                // Field 11 gives the header byte 0x5A.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(value, writer);
            }
        }

        // Unknown fields kept from a previous read, for example a field 3 or 6, are written after
        // field 11.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads a ClientInfoR. Every declared field is a string stored only when ReadString returns
    /// non-null, and unknown field numbers are kept as extension data. A passed-in instance is
    /// filled in place, and members whose fields are absent keep their values.
    /// </summary>
    static global::pomelo.connector.ClientInfoR ReadClientInfoR(global::pomelo.connector.ClientInfoR value, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        string str;
        while ((num = reader.ReadFieldHeader()) > 0) switch (num)
            {
                // A repeated field 1 replaces userSource1 again, so the last occurrence wins.
                case 1:
                    if (value == null)
                    {
                        value = new global::pomelo.connector.ClientInfoR();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // userSource1
                    if ((str = reader.ReadString()) != null)
                    {
                        value.userSource1 = str;
                    }
                    break;
                case 2:
                    if (value == null)
                    {
                        value = new global::pomelo.connector.ClientInfoR();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // userSource2
                    if ((str = reader.ReadString()) != null)
                    {
                        value.userSource2 = str;
                    }
                    break;
                // There is no case for field 3, so a field 3 in the data falls through to default.
                case 4:
                    if (value == null)
                    {
                        value = new global::pomelo.connector.ClientInfoR();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // deviceId
                    if ((str = reader.ReadString()) != null)
                    {
                        value.deviceId = str;
                    }
                    break;
                case 5:
                    if (value == null)
                    {
                        value = new global::pomelo.connector.ClientInfoR();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // deviceType
                    if ((str = reader.ReadString()) != null)
                    {
                        value.deviceType = str;
                    }
                    break;
                // There is no case for field 6 either; it too is kept only as extension data.
                case 7:
                    if (value == null)
                    {
                        value = new global::pomelo.connector.ClientInfoR();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // clientRegion
                    if ((str = reader.ReadString()) != null)
                    {
                        value.clientRegion = str;
                    }
                    break;
                case 8:
                    if (value == null)
                    {
                        value = new global::pomelo.connector.ClientInfoR();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // clientChannel
                    if ((str = reader.ReadString()) != null)
                    {
                        value.clientChannel = str;
                    }
                    break;
                case 9:
                    if (value == null)
                    {
                        value = new global::pomelo.connector.ClientInfoR();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // clientVersion
                    if ((str = reader.ReadString()) != null)
                    {
                        value.clientVersion = str;
                    }
                    break;
                case 10:
                    if (value == null)
                    {
                        value = new global::pomelo.connector.ClientInfoR();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // deviceModel
                    if ((str = reader.ReadString()) != null)
                    {
                        value.deviceModel = str;
                    }
                    break;
                case 11:
                    if (value == null)
                    {
                        value = new global::pomelo.connector.ClientInfoR();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    // clientChildChannel
                    if ((str = reader.ReadString()) != null)
                    {
                        value.clientChildChannel = str;
                    }
                    break;
                // Field numbers 3, 6, and anything outside 1 to 11 are kept as extension data.
                default:
                    if (value == null)
                    {
                        value = new global::pomelo.connector.ClientInfoR();
                        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
                    }
                    reader.AppendExtensionData(value);
                    break;
            }
        // Input with no fields still yields a non-null ClientInfoR, whose members hold their
        // constructor values.
        if (value == null)
        {
            value = new global::pomelo.connector.ClientInfoR();
            global::ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
}
