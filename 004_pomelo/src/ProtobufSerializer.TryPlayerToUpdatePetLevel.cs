/*
 * Converts several pomelo.area messages to and from the protobuf wire format through
 * protobuf-net's ProtoReader and ProtoWriter. Each reader loops over field headers and dispatches
 * on the field number. It creates the target object only when it first needs it and registers it
 * with NoteObject, so its result is non-null even for an empty message. Each writer first rejects
 * subclasses, then emits known fields in ascending field-number order, usually skipping zero, null
 * or empty values, and finally appends any unknown fields kept from an earlier read. Nested
 * messages (TryPlayer inside TryPush, CostList inside UpdatePetCarryCountPush, AttrInfo lists
 * inside UpdatePetLevelPush) are framed by StartSubItem and EndSubItem around the inner Write or
 * Read call.
 */
#pragma warning disable CS1591, CS0612
using ProtoBuf.Meta;
using System;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Fills obj from fields 1 to 6, or builds a new TryPlayer when obj is null, so a caller can
    /// merge into an existing instance. It reads until the reader reports no more fields in the
    /// current message or sub-item, then returns a non-null object.
    /// </summary>
    private static pomelo.area.TryPlayer ReadTryPlayer(pomelo.area.TryPlayer obj, ProtoBuf.ProtoReader reader)
    {
                int field;
                // ReadFieldHeader returns 0 at the end of the input or of the sub-item opened by
                // the caller's StartSubItem. That is why this loop stops at the nested message's
                // boundary and does not read the parent's next field.
                while ((field = reader.ReadFieldHeader()) > 0)
                {
                    switch (field)
                    {
                        case 1:
                            // The instance is created lazily and passed to NoteObject before any
                            // field is stored on it, so the reader knows about the object that the
                            // later reads fill in.
                            if ((object)obj == null) { obj = new pomelo.area.TryPlayer();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            var tmp_name = reader.ReadString();
                            // A null from ReadString leaves the existing name untouched, so
                            // merging into a non-null obj keeps its earlier value.
                            if(tmp_name != null) obj.name = tmp_name;
                            break;
                        case 2:
                            if ((object)obj == null) { obj = new pomelo.area.TryPlayer();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            var tmp_count = reader.ReadInt32();
                            // Integer fields are assigned without a check. If the same field
                            // number appears twice, the later value overwrites the earlier one.
                            obj.count = tmp_count;
                            break;
                        case 3:
                            if ((object)obj == null) { obj = new pomelo.area.TryPlayer();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            var tmp_weapon_type = reader.ReadInt32();
                            obj.weapon_type = tmp_weapon_type;
                            break;
                        case 4:
                            if ((object)obj == null) { obj = new pomelo.area.TryPlayer();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            var tmp_head = reader.ReadInt32();
                            obj.head = tmp_head;
                            break;
                        case 5:
                            if ((object)obj == null) { obj = new pomelo.area.TryPlayer();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            var tmp_level = reader.ReadInt32();
                            obj.level = tmp_level;
                            break;
                        case 6:
                            if ((object)obj == null) { obj = new pomelo.area.TryPlayer();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            var tmp_rid = reader.ReadInt32();
                            obj.rid = tmp_rid;
                            break;

                        // An unrecognised field number is kept as extension data on obj, not
                        // thrown away. The matching writer re-emits it through
                        // AppendExtensionData, so such fields survive a read-then-write round
                        // trip.
                        default:
                            if ((object)obj == null) { obj = new pomelo.area.TryPlayer();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            reader.AppendExtensionData(obj);
                            break;
                    }
                }
        // Reached when the loop saw no fields at all, for example a zero-length nested TryPlayer.
        // The caller then still gets a TryPlayer with default values, not null.
        if ((object)obj == null) {
            obj = new pomelo.area.TryPlayer();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes left and right as nested TryPlayer messages (fields 1 and 2), then time, try_type and
    /// wager_num as varints (fields 3 to 5). A null player or a zero integer is omitted entirely.
    /// </summary>
    private static void WriteTryPush(pomelo.area.TryPush obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact TryPush type is accepted. A subclass instance throws here, because this
        // method only knows the base fields and would otherwise silently drop the rest.
        if(((object)obj).GetType() != typeof(pomelo.area.TryPush)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.TryPush), ((object)obj).GetType());
        // When left is null, field 1 is not written at all. On reading, left then stays at
        // whatever the new TryPush holds.
        if (((object)(obj.left)) != null)
        {
            // A nested message is length-delimited, so it uses WireType.String. The token from
            // StartSubItem must be handed to EndSubItem after WriteTryPlayer, which closes the
            // sub-item's length.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            var tmp = ProtoBuf.ProtoWriter.StartSubItem(obj.left, writer);
            WriteTryPlayer(obj.left, writer);
            ProtoBuf.ProtoWriter.EndSubItem(tmp, writer);
        }
        if (((object)(obj.right)) != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            var tmp = ProtoBuf.ProtoWriter.StartSubItem(obj.right, writer);
            WriteTryPlayer(obj.right, writer);
            ProtoBuf.ProtoWriter.EndSubItem(tmp, writer);
        }
        var tmp_time = obj.time;
        // Zero is the default, so it is skipped. For example, time 0 produces no bytes, while time
        // 30 produces a field-3 varint header followed by 30. Because the reader leaves a missing
        // field at its default, both cases round-trip to the same value.
        if (tmp_time != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(tmp_time, writer);
        }
        var tmp_try_type = obj.try_type;
        if (tmp_try_type != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(tmp_try_type, writer);
        }
        var tmp_wager_num = obj.wager_num;
        if (tmp_wager_num != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(tmp_wager_num, writer);
        }
        // Extension data goes after all known fields, so fields this writer does not know still
        // appear in the output.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Rebuilds a TryPush, or merges into a given one, from fields 1 to 5. Fields 1 and 2 are
    /// nested TryPlayer messages; the others are plain Int32 values.
    /// </summary>
    private static pomelo.area.TryPush ReadTryPush(pomelo.area.TryPush obj, ProtoBuf.ProtoReader reader)
    {
                int field;
                while ((field = reader.ReadFieldHeader()) > 0)
                {
                    switch (field)
                    {
                        case 1:
                            if ((object)obj == null) { obj = new pomelo.area.TryPush();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            // StartSubItem reads the length prefix and limits the reader to that
                            // many bytes, so ReadTryPlayer's loop ends at the nested message's
                            // end. EndSubItem with the same token must follow it.
                            var tmp_left = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // The current obj.left is passed in, so a second field-1 occurrence
                            // merges into the same TryPlayer. For example, a first block setting
                            // name and a second setting level leave one player holding both.
                            var tmp_left_ = ReadTryPlayer(obj.left, reader);
                            ProtoBuf.ProtoReader.EndSubItem(tmp_left, reader);
                            // ReadTryPlayer returns a non-null object, so this assignment takes
                            // effect whenever field 1 was present.
                            if((object)tmp_left_ != null) obj.left = tmp_left_;
                            break;
                        case 2:
                            if ((object)obj == null) { obj = new pomelo.area.TryPush();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            var tmp_right = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Same framing as field 1, merging into the existing right player.
                            var tmp_right_ = ReadTryPlayer(obj.right, reader);
                            ProtoBuf.ProtoReader.EndSubItem(tmp_right, reader);
                            if((object)tmp_right_ != null) obj.right = tmp_right_;
                            break;
                        case 3:
                            if ((object)obj == null) { obj = new pomelo.area.TryPush();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            var tmp_time = reader.ReadInt32();
                            obj.time = tmp_time;
                            break;
                        case 4:
                            if ((object)obj == null) { obj = new pomelo.area.TryPush();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            var tmp_try_type = reader.ReadInt32();
                            obj.try_type = tmp_try_type;
                            break;
                        case 5:
                            if ((object)obj == null) { obj = new pomelo.area.TryPush();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            var tmp_wager_num = reader.ReadInt32();
                            obj.wager_num = tmp_wager_num;
                            break;

                        default:
                            if ((object)obj == null) { obj = new pomelo.area.TryPush();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            reader.AppendExtensionData(obj);
                            break;
                    }
                }
        if ((object)obj == null) {
            obj = new pomelo.area.TryPush();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Unlike most writers here, both integer fields are written even when they are zero. A
    /// playerId of 0 still emits a field-1 header followed by the value 0, so the field is always
    /// present on the wire.
    /// </summary>
    private static void WriteTryRequest(pomelo.area.TryRequest obj, ProtoBuf.ProtoWriter writer)
    {
        if(((object)obj).GetType() != typeof(pomelo.area.TryRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.TryRequest), ((object)obj).GetType());
        var tmp_playerId = obj.playerId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(tmp_playerId, writer);
        var tmp_try_type = obj.try_type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(tmp_try_type, writer);
        // Unknown fields captured when this object was read are re-emitted after the two known
        // ones.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads playerId (field 1) and try_type (field 2) as Int32 values. Anything else is kept as
    /// extension data, and an empty input yields a new TryRequest with defaults.
    /// </summary>
    private static pomelo.area.TryRequest ReadTryRequest(pomelo.area.TryRequest obj, ProtoBuf.ProtoReader reader)
    {
                int field;
                while ((field = reader.ReadFieldHeader()) > 0)
                {
                    switch (field)
                    {
                        case 1:
                            if ((object)obj == null) { obj = new pomelo.area.TryRequest();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            var tmp_playerId = reader.ReadInt32();
                            obj.playerId = tmp_playerId;
                            break;
                        case 2:
                            if ((object)obj == null) { obj = new pomelo.area.TryRequest();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            var tmp_try_type = reader.ReadInt32();
                            obj.try_type = tmp_try_type;
                            break;

                        default:
                            if ((object)obj == null) { obj = new pomelo.area.TryRequest();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            reader.AppendExtensionData(obj);
                            break;
                    }
                }
        if ((object)obj == null) {
            obj = new pomelo.area.TryRequest();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// s2c_code is always written, even when it is 0. s2c_msg is written only when it has text.
    /// </summary>
    private static void WriteTryResponse(pomelo.area.TryResponse obj, ProtoBuf.ProtoWriter writer)
    {
        if(((object)obj).GetType() != typeof(pomelo.area.TryResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.TryResponse), ((object)obj).GetType());
        var tmp_s2c_code = obj.s2c_code;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(tmp_s2c_code, writer);
        var tmp_s2c_msg = obj.s2c_msg;
        // Both null and "" are skipped, so an empty message and a missing one look the same on the
        // wire and read back as whatever a new TryResponse holds.
        if (tmp_s2c_msg != default(string) && tmp_s2c_msg != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(tmp_s2c_msg, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads s2c_code (field 1) and s2c_msg (field 2). Unknown fields go to extension data, and the
    /// result is non-null even for an empty input.
    /// </summary>
    private static pomelo.area.TryResponse ReadTryResponse(pomelo.area.TryResponse obj, ProtoBuf.ProtoReader reader)
    {
                int field;
                while ((field = reader.ReadFieldHeader()) > 0)
                {
                    switch (field)
                    {
                        case 1:
                            if ((object)obj == null) { obj = new pomelo.area.TryResponse();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            var tmp_s2c_code = reader.ReadInt32();
                            obj.s2c_code = tmp_s2c_code;
                            break;
                        case 2:
                            if ((object)obj == null) { obj = new pomelo.area.TryResponse();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            var tmp_s2c_msg = reader.ReadString();
                            // A null string read is ignored, which keeps any value already present
                            // in a passed-in obj.
                            if(tmp_s2c_msg != null) obj.s2c_msg = tmp_s2c_msg;
                            break;

                        default:
                            if ((object)obj == null) { obj = new pomelo.area.TryResponse();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            reader.AppendExtensionData(obj);
                            break;
                    }
                }
        if ((object)obj == null) {
            obj = new pomelo.area.TryResponse();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes unlock_begin, unlock_end and left_time as varint fields 1 to 3, omitting each one
    /// that is zero. An all-zero UnlockBagInfo therefore writes only its extension data.
    /// </summary>
    private static void WriteUnlockBagInfo(pomelo.area.UnlockBagInfo obj, ProtoBuf.ProtoWriter writer)
    {
        if(((object)obj).GetType() != typeof(pomelo.area.UnlockBagInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.UnlockBagInfo), ((object)obj).GetType());
        var tmp_unlock_begin = obj.unlock_begin;
        if (tmp_unlock_begin != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(tmp_unlock_begin, writer);
        }
        var tmp_unlock_end = obj.unlock_end;
        if (tmp_unlock_end != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(tmp_unlock_end, writer);
        }
        var tmp_left_time = obj.left_time;
        if (tmp_left_time != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(tmp_left_time, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the three Int32 fields of UnlockBagInfo. A field missing from the input keeps its
    /// current value, or the default on a freshly created instance.
    /// </summary>
    private static pomelo.area.UnlockBagInfo ReadUnlockBagInfo(pomelo.area.UnlockBagInfo obj, ProtoBuf.ProtoReader reader)
    {
                int field;
                while ((field = reader.ReadFieldHeader()) > 0)
                {
                    switch (field)
                    {
                        case 1:
                            if ((object)obj == null) { obj = new pomelo.area.UnlockBagInfo();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            var tmp_unlock_begin = reader.ReadInt32();
                            obj.unlock_begin = tmp_unlock_begin;
                            break;
                        case 2:
                            if ((object)obj == null) { obj = new pomelo.area.UnlockBagInfo();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            var tmp_unlock_end = reader.ReadInt32();
                            obj.unlock_end = tmp_unlock_end;
                            break;
                        case 3:
                            if ((object)obj == null) { obj = new pomelo.area.UnlockBagInfo();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            var tmp_left_time = reader.ReadInt32();
                            obj.left_time = tmp_left_time;
                            break;

                        default:
                            if ((object)obj == null) { obj = new pomelo.area.UnlockBagInfo();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            reader.AppendExtensionData(obj);
                            break;
                    }
                }
        if ((object)obj == null) {
            obj = new pomelo.area.UnlockBagInfo();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes weixin, city and mood as string fields 1 to 3, omitting each one that is null or
    /// empty. If all three are blank, only extension data is written.
    /// </summary>
    private static void WriteUpdateCardInfoRequest(pomelo.area.UpdateCardInfoRequest obj, ProtoBuf.ProtoWriter writer)
    {
        if(((object)obj).GetType() != typeof(pomelo.area.UpdateCardInfoRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.UpdateCardInfoRequest), ((object)obj).GetType());
        var tmp_weixin = obj.weixin;
        if (tmp_weixin != default(string) && tmp_weixin != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(tmp_weixin, writer);
        }
        var tmp_city = obj.city;
        if (tmp_city != default(string) && tmp_city != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(tmp_city, writer);
        }
        var tmp_mood = obj.mood;
        if (tmp_mood != default(string) && tmp_mood != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(tmp_mood, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the three string fields. Each one is assigned only when ReadString returned non-null,
    /// and unknown fields are preserved as extension data.
    /// </summary>
    private static pomelo.area.UpdateCardInfoRequest ReadUpdateCardInfoRequest(pomelo.area.UpdateCardInfoRequest obj, ProtoBuf.ProtoReader reader)
    {
                int field;
                while ((field = reader.ReadFieldHeader()) > 0)
                {
                    switch (field)
                    {
                        case 1:
                            if ((object)obj == null) { obj = new pomelo.area.UpdateCardInfoRequest();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            var tmp_weixin = reader.ReadString();
                            // The null check means merging into an existing request keeps its
                            // weixin unless the input supplies a value.
                            if(tmp_weixin != null) obj.weixin = tmp_weixin;
                            break;
                        case 2:
                            if ((object)obj == null) { obj = new pomelo.area.UpdateCardInfoRequest();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            var tmp_city = reader.ReadString();
                            if(tmp_city != null) obj.city = tmp_city;
                            break;
                        case 3:
                            if ((object)obj == null) { obj = new pomelo.area.UpdateCardInfoRequest();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            var tmp_mood = reader.ReadString();
                            if(tmp_mood != null) obj.mood = tmp_mood;
                            break;

                        default:
                            if ((object)obj == null) { obj = new pomelo.area.UpdateCardInfoRequest();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            reader.AppendExtensionData(obj);
                            break;
                    }
                }
        if ((object)obj == null) {
            obj = new pomelo.area.UpdateCardInfoRequest();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Same layout as WriteTryResponse: s2c_code is always written as field 1, and s2c_msg goes in
    /// field 2 only when it is neither null nor empty.
    /// </summary>
    private static void WriteUpdateCardInfoResponse(pomelo.area.UpdateCardInfoResponse obj, ProtoBuf.ProtoWriter writer)
    {
        if(((object)obj).GetType() != typeof(pomelo.area.UpdateCardInfoResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.UpdateCardInfoResponse), ((object)obj).GetType());
        var tmp_s2c_code = obj.s2c_code;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(tmp_s2c_code, writer);
        var tmp_s2c_msg = obj.s2c_msg;
        if (tmp_s2c_msg != default(string) && tmp_s2c_msg != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(tmp_s2c_msg, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads s2c_code and s2c_msg into a possibly new UpdateCardInfoResponse. The final null check
    /// guarantees a non-null result.
    /// </summary>
    private static pomelo.area.UpdateCardInfoResponse ReadUpdateCardInfoResponse(pomelo.area.UpdateCardInfoResponse obj, ProtoBuf.ProtoReader reader)
    {
                int field;
                while ((field = reader.ReadFieldHeader()) > 0)
                {
                    switch (field)
                    {
                        case 1:
                            if ((object)obj == null) { obj = new pomelo.area.UpdateCardInfoResponse();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            var tmp_s2c_code = reader.ReadInt32();
                            obj.s2c_code = tmp_s2c_code;
                            break;
                        case 2:
                            if ((object)obj == null) { obj = new pomelo.area.UpdateCardInfoResponse();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            var tmp_s2c_msg = reader.ReadString();
                            if(tmp_s2c_msg != null) obj.s2c_msg = tmp_s2c_msg;
                            break;

                        default:
                            if ((object)obj == null) { obj = new pomelo.area.UpdateCardInfoResponse();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            reader.AppendExtensionData(obj);
                            break;
                    }
                }
        if ((object)obj == null) {
            obj = new pomelo.area.UpdateCardInfoResponse();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes carry_count as varint field 1 when it is non-zero. It then writes
    /// add_carry_count_cost as a nested message in field 2 through WriteCostList, framed by a
    /// sub-item.
    /// </summary>
    private static void WriteUpdatePetCarryCountPush(pomelo.area.UpdatePetCarryCountPush obj, ProtoBuf.ProtoWriter writer)
    {
        if(((object)obj).GetType() != typeof(pomelo.area.UpdatePetCarryCountPush)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.UpdatePetCarryCountPush), ((object)obj).GetType());
        var tmp_carry_count = obj.carry_count;
        if (tmp_carry_count != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(tmp_carry_count, writer);
        }
        // A null cost list omits field 2 entirely, not writing an empty sub-item.
        if (((object)(obj.add_carry_count_cost)) != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            var tmp = ProtoBuf.ProtoWriter.StartSubItem(obj.add_carry_count_cost, writer);
            WriteCostList(obj.add_carry_count_cost, writer);
            ProtoBuf.ProtoWriter.EndSubItem(tmp, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads carry_count (field 1) and the nested add_carry_count_cost (field 2). Field 2 is merged
    /// into any existing cost list through ReadCostList.
    /// </summary>
    private static pomelo.area.UpdatePetCarryCountPush ReadUpdatePetCarryCountPush(pomelo.area.UpdatePetCarryCountPush obj, ProtoBuf.ProtoReader reader)
    {
                int field;
                while ((field = reader.ReadFieldHeader()) > 0)
                {
                    switch (field)
                    {
                        case 1:
                            if ((object)obj == null) { obj = new pomelo.area.UpdatePetCarryCountPush();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            var tmp_carry_count = reader.ReadInt32();
                            obj.carry_count = tmp_carry_count;
                            break;
                        case 2:
                            if ((object)obj == null) { obj = new pomelo.area.UpdatePetCarryCountPush();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            // The sub-item bounds ReadCostList to the nested message's length. The
                            // token must be closed with EndSubItem before the outer loop reads the
                            // next header.
                            var tmp_add_carry_count_cost = ProtoBuf.ProtoReader.StartSubItem(reader);
                            var tmp_add_carry_count_cost_ = ReadCostList(obj.add_carry_count_cost, reader);
                            ProtoBuf.ProtoReader.EndSubItem(tmp_add_carry_count_cost, reader);
                            // The result replaces the field only when ReadCostList gave back an
                            // object, so a null leaves the previous cost list in place.
                            if((object)tmp_add_carry_count_cost_ != null) obj.add_carry_count_cost = tmp_add_carry_count_cost_;
                            break;

                        default:
                            if ((object)obj == null) { obj = new pomelo.area.UpdatePetCarryCountPush();
                            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                            reader.AppendExtensionData(obj);
                            break;
                    }
                }
        if ((object)obj == null) {
            obj = new pomelo.area.UpdatePetCarryCountPush();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes fields 1 to 8 in order: pet_pos, level, exp, up_exp and fight, then bak_fight as
    /// varints skipped at zero. The attr and bak_attr lists go in fields 5 and 7 as repeated nested
    /// AttrInfo messages.
    /// </summary>
    private static void WriteUpdatePetLevelPush(pomelo.area.UpdatePetLevelPush obj, ProtoBuf.ProtoWriter writer)
    {
        if(((object)obj).GetType() != typeof(pomelo.area.UpdatePetLevelPush)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.UpdatePetLevelPush), ((object)obj).GetType());
        var tmp_pet_pos = obj.pet_pos;
        if (tmp_pet_pos != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(tmp_pet_pos, writer);
        }
        var tmp_level = obj.level;
        if (tmp_level != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(tmp_level, writer);
        }
        var tmp_exp = obj.exp;
        if (tmp_exp != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(tmp_exp, writer);
        }
        var tmp_up_exp = obj.up_exp;
        if (tmp_up_exp != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(tmp_up_exp, writer);
        }
        // A null list and an empty list both write nothing. Otherwise each element gets its own
        // field-5 header and its own length-delimited AttrInfo, so three attrs produce three
        // separate field-5 entries, not one packed block.
        if ((obj.attr) != null)
        {
            var tmp = obj.attr;
            // The count is read once before the loop, and elements are reached by index.
            int count = tmp.Count;
            for (int i = 0; i < count; i++)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                // Each element has its own StartSubItem/EndSubItem pair, so every AttrInfo carries
                // its own length prefix.
                var tmp2 = ProtoBuf.ProtoWriter.StartSubItem(tmp[i], writer);
                WriteAttrInfo(tmp[i], writer);
                ProtoBuf.ProtoWriter.EndSubItem(tmp2, writer);
            }
        }
        var tmp_fight = obj.fight;
        if (tmp_fight != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(tmp_fight, writer);
        }
        // bak_attr uses the same per-element framing under field number 7. It comes after fight
        // (field 6), which keeps the output in ascending field order.
        if ((obj.bak_attr) != null)
        {
            var tmp = obj.bak_attr;
            int count = tmp.Count;
            for (int i = 0; i < count; i++)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
                var tmp2 = ProtoBuf.ProtoWriter.StartSubItem(tmp[i], writer);
                WriteAttrInfo(tmp[i], writer);
                ProtoBuf.ProtoWriter.EndSubItem(tmp2, writer);
            }
        }
        var tmp_bak_fight = obj.bak_fight;
        if (tmp_bak_fight != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(tmp_bak_fight, writer);
        }
        // Any unknown fields kept from an earlier read are appended after field 8.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
#pragma warning restore CS1591, CS0612
