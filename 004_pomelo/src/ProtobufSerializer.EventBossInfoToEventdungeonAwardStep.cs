/*
 * Converts several area-event message classes to and from the protocol buffers wire format, as one
 * slice of a TypeModel whose Write and Read methods call each other for nested messages such as
 * PrizeList, CostList and ItemDetailInfoNew. Each Write method checks the exact runtime type,
 * emits fields in ascending tag order while mostly skipping zero numbers, empty strings and null
 * references, then appends any stored unknown fields. Each Read method loops over field headers,
 * creates the target only when a field arrives or at the end, and otherwise merges into the
 * instance passed in. Nested messages are framed by StartSubItem and EndSubItem calls that must be
 * paired around the inner Write or Read.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel {
    /// <summary>
    /// Writes each non-default field of the boss entry as a tagged protobuf field; a zero int or a
    /// null or empty string produces no bytes, so the matching Read method never sees that tag and
    /// leaves the target's field as it was.
    /// </summary>
    private static void WriteEventBossInfo(pomelo.area.EventBossInfo value, ProtoWriter writer) {
        // Only the exact class is accepted; a derived instance throws, because the field list
        // below covers only this class's own members.
        if (value.GetType() != typeof(pomelo.area.EventBossInfo)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.EventBossInfo), value.GetType());
        }
        // A zero id is omitted, so when reading into an existing object its id is not reset to 0;
        // the same holds for every zero-checked integer below.
        if (value.id != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.id, writer);
        }
        // IsNullOrEmpty treats an empty name like null, so both leave field 2 off the wire.
        if (!string.IsNullOrEmpty(value.name)) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.name, writer);
        }
        if (value.level != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.level, writer);
        }
        if (!string.IsNullOrEmpty(value.icon)) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(value.icon, writer);
        }
        if (value.unit != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.unit, writer);
        }
        // The reward is a nested message: field 6 uses the length-delimited wire type and its
        // bytes are framed by the sub-item token.
        pomelo.item.PrizeList reward = value.reward;
        if (reward != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            // StartSubItem and EndSubItem must be paired with the same token around WritePrizeList
            // so the writer can produce the nested message's length prefix.
            SubItemToken token = ProtoWriter.StartSubItem(reward, writer);
            WritePrizeList(reward, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.scene != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.scene, writer);
        }
        if (value.x != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.x, writer);
        }
        if (value.y != 0) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.y, writer);
        }
        if (value.timeout != 0) {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.timeout, writer);
        }
        if (value.finish_count != 0) {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.finish_count, writer);
        }
        if (value.total_count != 0) {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.total_count, writer);
        }
        if (value.daily_finish_count != 0) {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.daily_finish_count, writer);
        }
        if (value.daily_total_count != 0) {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.daily_total_count, writer);
        }
        if (value.type != 0) {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.type, writer);
        }
        if (value.fight != 0) {
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.fight, writer);
        }
        // Re-emits unknown fields captured on this object by an earlier read, so tags this code
        // does not handle survive a read-then-write round trip.
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Merges the fields of the current message into value, or into a new instance when value is
    /// null; a tag seen twice takes its later value, and tags not present leave the target's fields
    /// untouched.
    /// </summary>
    private static pomelo.area.EventBossInfo ReadEventBossInfo(pomelo.area.EventBossInfo value, ProtoReader reader) {
        int field;
        // ReadFieldHeader returns zero at the end of the current message or sub-item, which ends
        // the loop.
        while ((field = reader.ReadFieldHeader()) > 0) {
            // The object is created lazily on the first field and passed to NoteObject at once,
            // before any nested read runs.
            if (value == null) {
                value = new pomelo.area.EventBossInfo();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1:
                    value.id = reader.ReadInt32();
                    break;
                case 2: {
                    string name = reader.ReadString();
                    // A null from ReadString leaves the existing name in place instead of clearing
                    // it.
                    if (name != null) {
                        value.name = name;
                    }
                    break;
                }
                case 3:
                    value.level = reader.ReadInt32();
                    break;
                case 4: {
                    string icon = reader.ReadString();
                    if (icon != null) {
                        value.icon = icon;
                    }
                    break;
                }
                case 5:
                    value.unit = reader.ReadInt32();
                    break;
                case 6: {
                    // The current reward is handed to ReadPrizeList as its target, following the
                    // same merge pattern this method uses.
                    pomelo.item.PrizeList existing = value.reward;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    pomelo.item.PrizeList reward = ReadPrizeList(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // Only a non-null result replaces the stored reward, so a null result leaves
                    // it as it was.
                    if (reward != null) {
                        value.reward = reward;
                    }
                    break;
                }
                case 7:
                    value.scene = reader.ReadInt32();
                    break;
                case 8:
                    value.x = reader.ReadInt32();
                    break;
                case 9:
                    value.y = reader.ReadInt32();
                    break;
                case 10:
                    value.timeout = reader.ReadInt32();
                    break;
                case 11:
                    value.finish_count = reader.ReadInt32();
                    break;
                case 12:
                    value.total_count = reader.ReadInt32();
                    break;
                case 13:
                    value.daily_finish_count = reader.ReadInt32();
                    break;
                case 14:
                    value.daily_total_count = reader.ReadInt32();
                    break;
                case 15:
                    value.type = reader.ReadInt32();
                    break;
                case 16:
                    value.fight = reader.ReadInt32();
                    break;
                default:
                    // Any tag outside 1 to 16 is kept as extension data on the object rather than
                    // dropped, so WriteEventBossInfo can append it again later.
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // An empty message yields no headers, so this fallback still returns a non-null instance,
        // registered the same way as in the loop.
        if (value == null) {
            value = new pomelo.area.EventBossInfo();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Same scheme as the boss writer, limited to id, name and level under tags 1 to 3.
    /// </summary>
    private static void WriteEventBossTypeInfo(pomelo.area.EventBossTypeInfo value, ProtoWriter writer) {
        if (value.GetType() != typeof(pomelo.area.EventBossTypeInfo)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.EventBossTypeInfo), value.GetType());
        }
        if (value.id != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.id, writer);
        }
        if (!string.IsNullOrEmpty(value.name)) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.name, writer);
        }
        if (value.level != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.level, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads tags 1 to 3 into the type info, routes every other tag to extension data, and returns
    /// a new default instance for an empty message with no target.
    /// </summary>
    private static pomelo.area.EventBossTypeInfo ReadEventBossTypeInfo(pomelo.area.EventBossTypeInfo value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new pomelo.area.EventBossTypeInfo();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1:
                    value.id = reader.ReadInt32();
                    break;
                case 2: {
                    string name = reader.ReadString();
                    if (name != null) {
                        value.name = name;
                    }
                    break;
                }
                case 3:
                    value.level = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new pomelo.area.EventBossTypeInfo();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// The cancel request has no known fields, so after the type check only preserved unknown
    /// fields are written; an instance without stored extension data writes nothing.
    /// </summary>
    private static void WriteEventCancelMatchRequest(pomelo.area.EventCancelMatchRequest value, ProtoWriter writer) {
        if (value.GetType() != typeof(pomelo.area.EventCancelMatchRequest)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.EventCancelMatchRequest), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    private static pomelo.area.EventCancelMatchRequest ReadEventCancelMatchRequest(pomelo.area.EventCancelMatchRequest value, ProtoReader reader) {
        // Every header goes straight to extension data because this message defines no fields; the
        // loop must still consume each one to reach the end of the message.
        while (reader.ReadFieldHeader() > 0) {
            if (value == null) {
                value = new pomelo.area.EventCancelMatchRequest();
                ProtoReader.NoteObject(value, reader);
            }
            reader.AppendExtensionData(value);
        }
        if (value == null) {
            value = new pomelo.area.EventCancelMatchRequest();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes s2c_code, then s2c_msg only when non-empty, then any stored extension data.
    /// </summary>
    private static void WriteEventCancelMatchResponse(pomelo.area.EventCancelMatchResponse value, ProtoWriter writer) {
        if (value.GetType() != typeof(pomelo.area.EventCancelMatchResponse)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.EventCancelMatchResponse), value.GetType());
        }
        // Unlike the other integers in this class, s2c_code has no zero check, so a code of 0
        // still puts field 1 on the wire.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.s2c_code, writer);
        if (!string.IsNullOrEmpty(value.s2c_msg)) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(value.s2c_msg, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Tag 1 sets s2c_code, tag 2 sets s2c_msg unless the string read is null, and other tags are
    /// kept as extension data.
    /// </summary>
    private static pomelo.area.EventCancelMatchResponse ReadEventCancelMatchResponse(pomelo.area.EventCancelMatchResponse value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new pomelo.area.EventCancelMatchResponse();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1:
                    value.s2c_code = reader.ReadInt32();
                    break;
                case 2: {
                    string message = reader.ReadString();
                    if (message != null) {
                        value.s2c_msg = message;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new pomelo.area.EventCancelMatchResponse();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes the pop-up configuration in tag order 1 to 12, with the two nested lists at tags 9
    /// and 10 framed as length-delimited sub-items.
    /// </summary>
    private static void WriteeventCDPopConf(pomelo.area.eventCDPopConf value, ProtoWriter writer) {
        if (value.GetType() != typeof(pomelo.area.eventCDPopConf)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.eventCDPopConf), value.GetType());
        }
        if (!string.IsNullOrEmpty(value.title)) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(value.title, writer);
        }
        if (value.vip_level != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.vip_level, writer);
        }
        if (!string.IsNullOrEmpty(value.book_power_lv)) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(value.book_power_lv, writer);
        }
        if (value.left != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.left, writer);
        }
        if (value.total != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.total, writer);
        }
        if (value.level_min != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.level_min, writer);
        }
        if (value.level_max != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.level_max, writer);
        }
        if (value.fight != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.fight, writer);
        }
        pomelo.item.PrizeList reward = value.reward;
        // One token variable serves both nested lists, since each StartSubItem is closed by its
        // EndSubItem before the next one opens.
        SubItemToken token;
        if (reward != null) {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            token = ProtoWriter.StartSubItem(reward, writer);
            WritePrizeList(reward, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // cost_list goes under tag 10 through WriteCostList; when null it is omitted and a
        // reader's existing cost_list is left alone.
        pomelo.item.CostList costList = value.cost_list;
        if (costList != null) {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            token = ProtoWriter.StartSubItem(costList, writer);
            WriteCostList(costList, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (!string.IsNullOrEmpty(value.icon)) {
            ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
            ProtoWriter.WriteString(value.icon, writer);
        }
        // need_match is skipped at 0 like the other counters, so 0 and absent look the same on the
        // wire.
        if (value.need_match != 0) {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.need_match, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the pop-up configuration, setting string fields only when the read string is non-null
    /// and passing the current reward and cost_list as targets for their nested reads.
    /// </summary>
    private static pomelo.area.eventCDPopConf ReadeventCDPopConf(pomelo.area.eventCDPopConf value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new pomelo.area.eventCDPopConf();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1: {
                    string title = reader.ReadString();
                    if (title != null) {
                        value.title = title;
                    }
                    break;
                }
                case 2:
                    value.vip_level = reader.ReadInt32();
                    break;
                case 3: {
                    string bookPowerLevel = reader.ReadString();
                    if (bookPowerLevel != null) {
                        value.book_power_lv = bookPowerLevel;
                    }
                    break;
                }
                case 4:
                    value.left = reader.ReadInt32();
                    break;
                case 5:
                    value.total = reader.ReadInt32();
                    break;
                case 6:
                    value.level_min = reader.ReadInt32();
                    break;
                case 7:
                    value.level_max = reader.ReadInt32();
                    break;
                case 8:
                    value.fight = reader.ReadInt32();
                    break;
                case 9: {
                    pomelo.item.PrizeList existing = value.reward;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    pomelo.item.PrizeList reward = ReadPrizeList(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (reward != null) {
                        value.reward = reward;
                    }
                    break;
                }
                case 10: {
                    // The existing cost_list is handed to ReadCostList as its target, matching the
                    // reward case above, and replaced only by a non-null result.
                    pomelo.item.CostList existing = value.cost_list;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    pomelo.item.CostList costList = ReadCostList(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (costList != null) {
                        value.cost_list = costList;
                    }
                    break;
                }
                case 11: {
                    string icon = reader.ReadString();
                    if (icon != null) {
                        value.icon = icon;
                    }
                    break;
                }
                case 12:
                    value.need_match = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new pomelo.area.eventCDPopConf();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
    /// <summary>
    /// Writes the dungeon award step: two counters, then each entry of awardinfo as its own tag-3
    /// sub-message.
    /// </summary>
    private static void WriteEventdungeonAwardStep(pomelo.area.EventdungeonAwardStep value, ProtoWriter writer) {
        if (value.GetType() != typeof(pomelo.area.EventdungeonAwardStep)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.EventdungeonAwardStep), value.GetType());
        }
        if (value.get_money != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.get_money, writer);
        }
        if (value.ap_value != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value.ap_value, writer);
        }
        // A null list and an empty list both write nothing for tag 3.
        List<pomelo.item.ItemDetailInfoNew> awardInfo = value.awardinfo;
        if (awardInfo != null) {
            foreach (pomelo.item.ItemDetailInfoNew item in awardInfo) {
                // The list is written unpacked: each element repeats the field header and gets its
                // own length prefix, so three items produce three separate tag-3 fields.
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                WriteItemDetailInfoNew(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads the award step; runs of consecutive tag-3 entries are consumed together by the inner
    /// loop below.
    /// </summary>
    private static pomelo.area.EventdungeonAwardStep ReadEventdungeonAwardStep(pomelo.area.EventdungeonAwardStep value, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new pomelo.area.EventdungeonAwardStep();
                ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1:
                    value.get_money = reader.ReadInt32();
                    break;
                case 2:
                    value.ap_value = reader.ReadInt32();
                    break;
                case 3: {
                    // The list starts from the current awardinfo, or a fresh list when that is
                    // null.
                    List<pomelo.item.ItemDetailInfoNew> awardInfo = value.awardinfo;
                    if (awardInfo == null) {
                        awardInfo = new List<pomelo.item.ItemDetailInfoNew>();
                    }
                    // The tag of the header just read is kept so the loop below can keep taking
                    // headers with that same tag.
                    int fieldNumber = reader.FieldNumber;
                    // The body first reads the item whose header the outer loop already consumed,
                    // then TryReadFieldHeader takes the next header only if it is tag 3 again.
                    // Example: three consecutive tag-3 entries run this body three times, and a
                    // tag-1 header after them is left for the outer loop.
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // No existing item is passed, so each entry is read without a merge
                        // target.
                        pomelo.item.ItemDetailInfoNew item = ReadItemDetailInfoNew(null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        awardInfo.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // Same fallback as the other readers: an empty message still returns a default instance
        // registered with NoteObject.
        if (value == null) {
            value = new pomelo.area.EventdungeonAwardStep();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }
}
