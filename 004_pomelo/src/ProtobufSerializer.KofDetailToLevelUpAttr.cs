/*
 * Converts a set of area protocol messages to and from the protobuf wire format using
 * protobuf-net's low-level ProtoReader and ProtoWriter. Each Write method first requires the exact
 * runtime type, emits known fields in ascending field-number order, skips most default values,
 * hands nested messages to other Write methods inside sub-item tokens, and ends with any stored
 * extension data. Each Read method loops over field headers until the reader reports zero, creates
 * and registers the instance only once a field arrives, dispatches on the field number, and keeps
 * unknown fields as extension data. Nested reads receive the current member so repeated
 * occurrences merge, and a message with no fields still yields a new non-null instance.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Fills the given instance, or a new one, from the current message; scalar fields take the
    /// last value seen, so field 3 arriving as 5 and then as 7 leaves medal at 7.
    /// </summary>
    private static pomelo.area.KofDetailResponse ReadKofDetailResponse(pomelo.area.KofDetailResponse instance, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop; inside a nested read this stops at the sub-item boundary, not the end of the
        // stream.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // Creating the object lazily means a caller passing null only gets an allocation once
            // data arrives; NoteObject registers it with the reader before any nested reads run,
            // so reference tracking in the reader knows about it.
            if (instance == null)
            {
                instance = new pomelo.area.KofDetailResponse();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (field)
            {
                case 1:
                    instance.s2c_code = reader.ReadInt32();
                    break;
                case 2:
                {
                    string message = reader.ReadString();
                    // A null result leaves any message already on the instance in place instead of
                    // clearing it.
                    if (message != null)
                    {
                        instance.s2c_msg = message;
                    }
                    break;
                }
                case 3:
                    instance.medal = reader.ReadInt32();
                    break;
                case 4:
                    instance.win_medal = reader.ReadInt32();
                    break;
                case 5:
                    instance.fail_medal = reader.ReadInt32();
                    break;
                case 6:
                {
                    // Passing the current pvp lets ReadPvP merge into it, so field 6 appearing
                    // twice combines both payloads into one object rather than keeping only the
                    // second.
                    pomelo.area.PvP existing = instance.pvp;
                    // StartSubItem limits reading to the length-prefixed payload; the matching
                    // EndSubItem must run before the next outer header is read, or the outer loop
                    // would resume at the wrong position.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    pomelo.area.PvP pvp = ReadPvP(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // Only a non-null result replaces the member, so an existing pvp is never
                    // cleared here.
                    if (pvp != null)
                    {
                        instance.pvp = pvp;
                    }
                    break;
                }
                case 7:
                    instance.used = reader.ReadInt32();
                    break;
                case 8:
                {
                    // Same merge pattern as field 6: the current prize list is handed to
                    // ReadPrizeList so repeated field 8 entries accumulate into one object.
                    pomelo.item.PrizeList existing = instance.items;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    pomelo.item.PrizeList items = ReadPrizeList(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (items != null)
                    {
                        instance.items = items;
                    }
                    break;
                }
                default:
                    // Unknown field numbers are stored on the instance, so a later write through
                    // AppendExtensionData emits them again instead of dropping them.
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        // Reached when the message had no fields and the caller passed null; returning an empty
        // object keeps callers free of null checks.
        if (instance == null)
        {
            instance = new pomelo.area.KofDetailResponse();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes field 1 as one embedded message and field 2 as a repeated embedded message, then any
    /// extension data.
    /// </summary>
    private static void WriteLastChampion(pomelo.area.LastChampion instance, ProtoWriter writer)
    {
        // Only the exact type is accepted; a subclass would carry members these fixed field writes
        // cannot represent, so it is passed to ThrowUnexpectedSubtype instead.
        if (instance.GetType() != typeof(pomelo.area.LastChampion))
        {
            ThrowUnexpectedSubtype(typeof(pomelo.area.LastChampion), instance.GetType());
        }
        pomelo.area.FlowerRank rankInfo = instance.rankInfo;
        // One token variable is reused because each StartSubItem is closed by its EndSubItem
        // before the next one opens.
        SubItemToken token;
        // A null rankInfo omits field 1 entirely, so a reader leaves its own rankInfo unchanged.
        if (rankInfo != null)
        {
            // WireType.String is the length-delimited wire type, used here for embedded messages
            // as well as strings.
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            token = ProtoWriter.StartSubItem(rankInfo, writer);
            WriteFlowerRank(rankInfo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        List<pomelo.item.AvatarModelInfo> models = instance.s2c_model_list;
        if (models != null)
        {
            // Each element gets its own field-2 header, the unpacked repeated form; an empty list
            // writes nothing, which looks the same on the wire as a null list.
            foreach (pomelo.item.AvatarModelInfo model in models)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                token = ProtoWriter.StartSubItem(model, writer);
                WriteAvatarModelInfo(model, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Extension data goes after all known fields so unknown fields captured on read are
        // emitted again.
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    private static pomelo.area.LastChampion ReadLastChampion(pomelo.area.LastChampion instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new pomelo.area.LastChampion();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (field)
            {
                case 1:
                {
                    pomelo.area.FlowerRank existing = instance.rankInfo;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    pomelo.area.FlowerRank rankInfo = ReadFlowerRank(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (rankInfo != null)
                    {
                        instance.rankInfo = rankInfo;
                    }
                    break;
                }
                case 2:
                {
                    // Starts from the existing list, or a fresh one when the member is null,
                    // before reading the run of field 2 entries.
                    List<pomelo.item.AvatarModelInfo> models = instance.s2c_model_list;
                    if (models == null)
                    {
                        models = new List<pomelo.item.AvatarModelInfo>();
                    }
                    // The field number is remembered so TryReadFieldHeader consumes further
                    // headers only while they repeat field 2; for headers 2, 2, 1 this loop reads
                    // two models and leaves field 1 to the outer loop.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // null is passed so every element is built as a separate object instead of
                        // merging into a previous one.
                        pomelo.item.AvatarModelInfo model = ReadAvatarModelInfo(null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        models.Add(model);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new pomelo.area.LastChampion();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Both members are plain ints written as varints, each omitted when it is zero.
    /// </summary>
    private static void WriteLearnPetSkillRequest(pomelo.area.LearnPetSkillRequest instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(pomelo.area.LearnPetSkillRequest))
        {
            ThrowUnexpectedSubtype(typeof(pomelo.area.LearnPetSkillRequest), instance.GetType());
        }
        int petPos = instance.pet_pos;
        // A pet_pos of 0 writes no field, so the reader leaves its member at whatever it held, the
        // default for a new instance.
        if (petPos != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(petPos, writer);
        }
        int skillItem = instance.skill_item;
        if (skillItem != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(skillItem, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Fields 1 and 2 map to pet_pos and skill_item; every other number goes to extension data.
    /// </summary>
    private static pomelo.area.LearnPetSkillRequest ReadLearnPetSkillRequest(pomelo.area.LearnPetSkillRequest instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new pomelo.area.LearnPetSkillRequest();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (field)
            {
                case 1:
                    instance.pet_pos = reader.ReadInt32();
                    break;
                case 2:
                    instance.skill_item = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new pomelo.area.LearnPetSkillRequest();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    private static void WriteLearnPetSkillResponse(pomelo.area.LearnPetSkillResponse instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(pomelo.area.LearnPetSkillResponse))
        {
            ThrowUnexpectedSubtype(typeof(pomelo.area.LearnPetSkillResponse), instance.GetType());
        }
        // s2c_code is written unconditionally, unlike the other ints, so a code of 0 still appears
        // on the wire as field 1.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(instance.s2c_code, writer);
        string message = instance.s2c_msg;
        // Both null and empty messages are omitted, so neither can be told apart after a round
        // trip; the reader keeps its existing s2c_msg in that case.
        if (message != null && message != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(message, writer);
        }
        int skillPos = instance.skill_pos;
        // skill_pos follows the usual rule and is dropped when zero.
        if (skillPos != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(skillPos, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Mirrors WriteLearnPetSkillResponse: field 1 code, field 2 message, field 3 skill_pos,
    /// anything else kept as extension data.
    /// </summary>
    private static pomelo.area.LearnPetSkillResponse ReadLearnPetSkillResponse(pomelo.area.LearnPetSkillResponse instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new pomelo.area.LearnPetSkillResponse();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (field)
            {
                case 1:
                    instance.s2c_code = reader.ReadInt32();
                    break;
                case 2:
                {
                    string message = reader.ReadString();
                    if (message != null)
                    {
                        instance.s2c_msg = message;
                    }
                    break;
                }
                case 3:
                    instance.skill_pos = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new pomelo.area.LearnPetSkillResponse();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    private static void WriteLeaveDungeonRequest(pomelo.area.LeaveDungeonRequest instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(pomelo.area.LeaveDungeonRequest))
        {
            ThrowUnexpectedSubtype(typeof(pomelo.area.LeaveDungeonRequest), instance.GetType());
        }
        // This request has no known fields, so its encoding consists only of stored extension
        // data, often nothing at all.
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    private static pomelo.area.LeaveDungeonRequest ReadLeaveDungeonRequest(pomelo.area.LeaveDungeonRequest instance, ProtoReader reader)
    {
        // Every field on the wire is unknown to this type and goes straight to extension data; no
        // switch is needed.
        while (reader.ReadFieldHeader() > 0)
        {
            if (instance == null)
            {
                instance = new pomelo.area.LeaveDungeonRequest();
                ProtoReader.NoteObject(instance, reader);
            }
            reader.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new pomelo.area.LeaveDungeonRequest();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Same layout as the pet skill response without field 3: an always-written code and a message
    /// skipped when null or empty.
    /// </summary>
    private static void WriteleaveDungeonResponse(pomelo.area.leaveDungeonResponse instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(pomelo.area.leaveDungeonResponse))
        {
            ThrowUnexpectedSubtype(typeof(pomelo.area.leaveDungeonResponse), instance.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(instance.s2c_code, writer);
        string message = instance.s2c_msg;
        if (message != null && message != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(message, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads field 1 into s2c_code and field 2 into s2c_msg, with the same null handling for
    /// strings as the other readers.
    /// </summary>
    private static pomelo.area.leaveDungeonResponse ReadleaveDungeonResponse(pomelo.area.leaveDungeonResponse instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new pomelo.area.leaveDungeonResponse();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (field)
            {
                case 1:
                    instance.s2c_code = reader.ReadInt32();
                    break;
                case 2:
                {
                    string message = reader.ReadString();
                    if (message != null)
                    {
                        instance.s2c_msg = message;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new pomelo.area.leaveDungeonResponse();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Another field-less request; its write consists only of the extension data.
    /// </summary>
    private static void WriteLeaveMokuDungeonRequest(pomelo.area.LeaveMokuDungeonRequest instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(pomelo.area.LeaveMokuDungeonRequest))
        {
            ThrowUnexpectedSubtype(typeof(pomelo.area.LeaveMokuDungeonRequest), instance.GetType());
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// All incoming fields are unknown here and go to extension data, while an empty payload still
    /// returns a new instance.
    /// </summary>
    private static pomelo.area.LeaveMokuDungeonRequest ReadLeaveMokuDungeonRequest(pomelo.area.LeaveMokuDungeonRequest instance, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (instance == null)
            {
                instance = new pomelo.area.LeaveMokuDungeonRequest();
                ProtoReader.NoteObject(instance, reader);
            }
            reader.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new pomelo.area.LeaveMokuDungeonRequest();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Code plus optional message, encoded like the other leave responses.
    /// </summary>
    private static void WriteleaveMokuDungeonResponse(pomelo.area.leaveMokuDungeonResponse instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(pomelo.area.leaveMokuDungeonResponse))
        {
            ThrowUnexpectedSubtype(typeof(pomelo.area.leaveMokuDungeonResponse), instance.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(instance.s2c_code, writer);
        string message = instance.s2c_msg;
        if (message != null && message != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(message, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// The field 1 and 2 handling matches ReadleaveDungeonResponse for this response type.
    /// </summary>
    private static pomelo.area.leaveMokuDungeonResponse ReadleaveMokuDungeonResponse(pomelo.area.leaveMokuDungeonResponse instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new pomelo.area.leaveMokuDungeonResponse();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (field)
            {
                case 1:
                    instance.s2c_code = reader.ReadInt32();
                    break;
                case 2:
                {
                    string message = reader.ReadString();
                    if (message != null)
                    {
                        instance.s2c_msg = message;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new pomelo.area.leaveMokuDungeonResponse();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// A field-less request; only extension data is written.
    /// </summary>
    private static void WriteleaveSingleDungeonRequest(pomelo.area.leaveSingleDungeonRequest instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(pomelo.area.leaveSingleDungeonRequest))
        {
            ThrowUnexpectedSubtype(typeof(pomelo.area.leaveSingleDungeonRequest), instance.GetType());
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Every field goes to extension data; the final check guarantees a non-null result.
    /// </summary>
    private static pomelo.area.leaveSingleDungeonRequest ReadleaveSingleDungeonRequest(pomelo.area.leaveSingleDungeonRequest instance, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (instance == null)
            {
                instance = new pomelo.area.leaveSingleDungeonRequest();
                ProtoReader.NoteObject(instance, reader);
            }
            reader.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new pomelo.area.leaveSingleDungeonRequest();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Code is always written; the message only when it has content.
    /// </summary>
    private static void WriteleaveSingleDungeonResponse(pomelo.area.leaveSingleDungeonResponse instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(pomelo.area.leaveSingleDungeonResponse))
        {
            ThrowUnexpectedSubtype(typeof(pomelo.area.leaveSingleDungeonResponse), instance.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(instance.s2c_code, writer);
        string message = instance.s2c_msg;
        if (message != null && message != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(message, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Field 1 and field 2 map to code and message; other numbers go to extension data.
    /// </summary>
    private static pomelo.area.leaveSingleDungeonResponse ReadleaveSingleDungeonResponse(pomelo.area.leaveSingleDungeonResponse instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new pomelo.area.leaveSingleDungeonResponse();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (field)
            {
                case 1:
                    instance.s2c_code = reader.ReadInt32();
                    break;
                case 2:
                {
                    string message = reader.ReadString();
                    if (message != null)
                    {
                        instance.s2c_msg = message;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new pomelo.area.leaveSingleDungeonResponse();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// A single optional int; a left_num of 0 produces an empty body apart from extension data.
    /// </summary>
    private static void WriteleftReliveNumPush(pomelo.area.leftReliveNumPush instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(pomelo.area.leftReliveNumPush))
        {
            ThrowUnexpectedSubtype(typeof(pomelo.area.leftReliveNumPush), instance.GetType());
        }
        int leftNum = instance.left_num;
        if (leftNum != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(leftNum, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    private static pomelo.area.leftReliveNumPush ReadleftReliveNumPush(pomelo.area.leftReliveNumPush instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new pomelo.area.leftReliveNumPush();
                ProtoReader.NoteObject(instance, reader);
            }
            // With only one known field an if/else replaces the switch; everything other than
            // field 1 goes to extension data.
            if (field == 1)
            {
                instance.left_num = reader.ReadInt32();
            }
            else
            {
                reader.AppendExtensionData(instance);
            }
        }
        if (instance == null)
        {
            instance = new pomelo.area.leftReliveNumPush();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// The two repeated lists share the element type and are told apart only by field number, 1 for
    /// the last level and 2 for the current level.
    /// </summary>
    private static void WriteLevelUpAttrPush(pomelo.area.LevelUpAttrPush instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(pomelo.area.LevelUpAttrPush))
        {
            ThrowUnexpectedSubtype(typeof(pomelo.area.LevelUpAttrPush), instance.GetType());
        }
        SubItemToken token;
        List<pomelo.attribute.AttrInfo> lastLevelAttrs = instance.last_level_attr_list;
        if (lastLevelAttrs != null)
        {
            // All field-1 entries are written before any field-2 entry; a null or empty list
            // writes nothing for that field.
            foreach (pomelo.attribute.AttrInfo attr in lastLevelAttrs)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                token = ProtoWriter.StartSubItem(attr, writer);
                // WriteAttrInfo writes the element body inside the length prefix opened by
                // StartSubItem, and EndSubItem closes that prefix.
                WriteAttrInfo(attr, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<pomelo.attribute.AttrInfo> curLevelAttrs = instance.cur_level_attr_list;
        if (curLevelAttrs != null)
        {
            foreach (pomelo.attribute.AttrInfo attr in curLevelAttrs)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                token = ProtoWriter.StartSubItem(attr, writer);
                WriteAttrInfo(attr, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        int curLevel = instance.cur_level;
        // cur_level is written after both lists and only when non-zero, so level 0 is sent as an
        // absent field 3.
        if (curLevel != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(curLevel, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }
}
