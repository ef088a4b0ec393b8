/*
 * Converts a set of pet and player update push messages to and from the protobuf wire format with
 * protobuf-net's ProtoWriter and ProtoReader, inside a TypeModel subclass. Each Write method
 * checks the exact runtime type. It then emits only fields that differ from their defaults, in
 * ascending field-number order, wraps nested messages in StartSubItem/EndSubItem token pairs, and
 * finally re-emits stored unknown fields. Each Read method loops over field headers, creates its
 * message lazily and registers it with NoteObject, dispatches on field number, and keeps
 * unrecognised fields as extension data. Nested types are handed to the matching Read/Write
 * helpers of the same partial class.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using pomelo.area;
using pomelo.attribute;
using pomelo.pet;
using pomelo.player;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Reads an UpdatePetLevelPush from the current position. It merges onto the passed message
    /// when one is given and otherwise creates one. Scalar fields that appear overwrite earlier
    /// values, so if field 2 occurs twice the last value wins. Fields absent from the stream keep
    /// whatever the message already held.
    /// </summary>
    private static UpdatePetLevelPush ReadUpdatePetLevelPush(UpdatePetLevelPush message, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns the next field number, and 0 at the end of the current message
        // or sub-item, which ends the loop. For the bytes 0x08 0x05 it returns 1 and leaves the
        // value 5 for ReadInt32.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The instance is created only once a field is actually present. NoteObject then
            // registers it with the reader for protobuf-net's object tracking before any nested
            // values are read.
            if (message == null)
            {
                message = new UpdatePetLevelPush();
                ProtoReader.NoteObject(message, reader);
            }
            int fieldNumber;
            switch (field)
            {
                case 1:
                    message.pet_pos = reader.ReadInt32();
                    break;
                case 2:
                    message.level = reader.ReadInt32();
                    break;
                case 3:
                    message.exp = reader.ReadInt32();
                    break;
                case 4:
                    message.up_exp = reader.ReadInt32();
                    break;
                case 5:
                    {
                        // Field 5 is repeated. The header already consumed by the outer loop
                        // belongs to the first entry, and FieldNumber is remembered on the next
                        // line so the do-while can keep taking entries with that same number.
                        List<AttrInfo> attrs = message.attr ?? new List<AttrInfo>();
                        fieldNumber = reader.FieldNumber;
                        do
                        {
                            // Each AttrInfo entry is length-delimited. StartSubItem limits the
                            // reader to that entry's bytes, so ReadAttrInfo's own header loop
                            // stops at the entry's end, and EndSubItem must follow to move past
                            // it.
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Passing null makes ReadAttrInfo build a fresh element for every
                            // entry rather than merging into an existing object.
                            AttrInfo item = ReadAttrInfo(null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            attrs.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                case 6:
                    message.fight = reader.ReadInt32();
                    break;
                case 7:
                    {
                        List<AttrInfo> bakAttrs = message.bak_attr ?? new List<AttrInfo>();
                        fieldNumber = reader.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            AttrInfo item = ReadAttrInfo(null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            bakAttrs.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                case 8:
                    message.bak_fight = reader.ReadInt32();
                    break;
                default:
                    // Unknown field numbers, such as a field 9, are stored on the message as
                    // extension data instead of causing an error, so a later Write of the same
                    // object can emit them again.
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        // An empty input never enters the loop, so the message is created here. Every path
        // therefore returns a non-null instance, with all fields at their defaults when nothing
        // was read.
        if (message == null)
        {
            message = new UpdatePetLevelPush();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Writes an UpdatePetNicknamePush. Its field numbers 1 and 2 must stay in step with the cases
    /// in ReadUpdatePetNicknamePush below.
    /// </summary>
    private static void WriteUpdatePetNicknamePush(UpdatePetNicknamePush message, ProtoWriter writer)
    {
        // Only the exact type is accepted. A derived instance makes ThrowUnexpectedSubtype throw
        // rather than being serialised as this base type.
        if (message.GetType() != typeof(UpdatePetNicknamePush))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(UpdatePetNicknamePush), message.GetType());
        }
        int petPos = message.pet_pos;
        // Zero is the default and is not written. A pet_pos of 3 becomes the header byte 0x08 ((1
        // << 3) | varint type 0) followed by 0x03. Because zero is omitted, a reader merging onto
        // an existing message keeps that message's old pet_pos instead of resetting it to 0.
        if (petPos != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(petPos, writer);
        }
        string petName = message.pet_name;
        // Null and the empty string are both skipped, so a reader cannot tell them apart. A name
        // is written after the header byte 0x12 ((2 << 3) | length-delimited type 2), followed by
        // its UTF-8 byte length and then the bytes.
        if (petName != null && petName != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(petName, writer);
        }
        // Extension data is appended after all known fields. This lets unknown fields collected by
        // a Read call go back out with the same content.
        ProtoWriter.AppendExtensionData(message, writer);
    }

    private static UpdatePetNicknamePush ReadUpdatePetNicknamePush(UpdatePetNicknamePush message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new UpdatePetNicknamePush();
                ProtoReader.NoteObject(message, reader);
            }
            switch (field)
            {
                case 1:
                    message.pet_pos = reader.ReadInt32();
                    break;
                case 2:
                    {
                        string petName = reader.ReadString();
                        // The null check means a merged message's existing pet_name is replaced
                        // only when ReadString yields a value.
                        if (petName != null)
                        {
                            message.pet_name = petName;
                        }
                        break;
                    }
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null)
        {
            message = new UpdatePetNicknamePush();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Writes fields 1 to 8 in ascending order. Each repeated message field emits one header plus
    /// one length-delimited block per list element, so an empty list writes nothing, just like a
    /// null one.
    /// </summary>
    private static void WriteUpdatePetRefinePush(UpdatePetRefinePush message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(UpdatePetRefinePush))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(UpdatePetRefinePush), message.GetType());
        }
        // One token variable is reused for every nested item. This works because each StartSubItem
        // is closed by its EndSubItem before the next one opens.
        SubItemToken token;
        int petPos = message.pet_pos;
        if (petPos != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(petPos, writer);
        }
        int growth = message.growth;
        if (growth != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(growth, writer);
        }
        List<PetAptitude> aptitudes = message.aptitudes;
        if (aptitudes != null)
        {
            foreach (PetAptitude aptitude in aptitudes)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                // StartSubItem reserves room for the length prefix, and EndSubItem fills it in
                // once WritePetAptitude has written the body. The two calls must therefore always
                // surround the body, in that order.
                token = ProtoWriter.StartSubItem(aptitude, writer);
                WritePetAptitude(aptitude, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<AttrInfo> attrs = message.attr;
        if (attrs != null)
        {
            foreach (AttrInfo attr in attrs)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                token = ProtoWriter.StartSubItem(attr, writer);
                WriteAttrInfo(attr, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        int fight = message.fight;
        if (fight != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(fight, writer);
        }
        // have_bak_refine travels as an Int32 rather than a bool. Any non-zero value, including a
        // negative one, is sent unchanged.
        int haveBakRefine = message.have_bak_refine;
        if (haveBakRefine != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(haveBakRefine, writer);
        }
        int bakGrowth = message.bak_growth;
        if (bakGrowth != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(bakGrowth, writer);
        }
        // bak_aptitudes uses the same per-element framing as aptitudes but under field 8, which
        // ReadUpdatePetRefinePush maps back to bak_aptitudes.
        List<PetAptitude> bakAptitudes = message.bak_aptitudes;
        if (bakAptitudes != null)
        {
            foreach (PetAptitude aptitude in bakAptitudes)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                token = ProtoWriter.StartSubItem(aptitude, writer);
                WritePetAptitude(aptitude, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Mirrors the writer above. Fields 3, 4 and 8 hold repeated messages read in runs, while
    /// fields 1, 2, 5, 6 and 7 are single Int32 values where the last occurrence wins.
    /// </summary>
    private static UpdatePetRefinePush ReadUpdatePetRefinePush(UpdatePetRefinePush message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new UpdatePetRefinePush();
                ProtoReader.NoteObject(message, reader);
            }
            int fieldNumber;
            switch (field)
            {
                case 1:
                    message.pet_pos = reader.ReadInt32();
                    break;
                case 2:
                    message.growth = reader.ReadInt32();
                    break;
                case 3:
                    {
                        // Each aptitude entry is read into a new PetAptitude by
                        // ReadPetAptitude(null, ...) inside its own sub-item bounds. Consecutive
                        // field-3 headers are taken by the do-while in the same way as the
                        // attribute lists.
                        List<PetAptitude> aptitudes = message.aptitudes ?? new List<PetAptitude>();
                        fieldNumber = reader.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            PetAptitude item = ReadPetAptitude(null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            aptitudes.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                case 4:
                    {
                        List<AttrInfo> attrs = message.attr ?? new List<AttrInfo>();
                        fieldNumber = reader.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            AttrInfo item = ReadAttrInfo(null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            attrs.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                case 5:
                    message.fight = reader.ReadInt32();
                    break;
                case 6:
                    message.have_bak_refine = reader.ReadInt32();
                    break;
                case 7:
                    message.bak_growth = reader.ReadInt32();
                    break;
                case 8:
                    {
                        // Field 8 is kept apart from field 3 only by its number. Both use the same
                        // PetAptitude reader and the same run-reading loop.
                        List<PetAptitude> bakAptitudes = message.bak_aptitudes ?? new List<PetAptitude>();
                        fieldNumber = reader.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            PetAptitude item = ReadPetAptitude(null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            bakAptitudes.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null)
        {
            message = new UpdatePetRefinePush();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Writes the single optional nested PetSceneInfo as field 1. A null info produces no known
    /// fields, only any stored extension data.
    /// </summary>
    private static void WriteUpdatePetSceneInfoPush(UpdatePetSceneInfoPush message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(UpdatePetSceneInfoPush))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(UpdatePetSceneInfoPush), message.GetType());
        }
        PetSceneInfo info = message.info;
        if (info != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            // The nested message gets its length prefix from this token pair, so WritePetSceneInfo
            // must stay between StartSubItem and EndSubItem.
            SubItemToken token = ProtoWriter.StartSubItem(info, writer);
            WritePetSceneInfo(info, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    private static UpdatePetSceneInfoPush ReadUpdatePetSceneInfoPush(UpdatePetSceneInfoPush message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new UpdatePetSceneInfoPush();
                ProtoReader.NoteObject(message, reader);
            }
            switch (field)
            {
                case 1:
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // The current info is passed in, so a repeated field 1 in the stream
                        // merges into the same PetSceneInfo instead of replacing it. This follows
                        // protobuf's merge rule for embedded messages.
                        PetSceneInfo info = ReadPetSceneInfo(message.info, reader);
                        ProtoReader.EndSubItem(token, reader);
                        // Assigning the result back covers the case where message.info was null
                        // and ReadPetSceneInfo created a new instance.
                        if (info != null)
                        {
                            message.info = info;
                        }
                        break;
                    }
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null)
        {
            message = new UpdatePetSceneInfoPush();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Writes a skill update. Field 2 is written once per PetSkill, fields 3 and 5 once per
    /// AttrInfo, and the scalar fields 1, 4 and 6 only when non-zero.
    /// </summary>
    private static void WriteUpdatePetSkillPush(UpdatePetSkillPush message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(UpdatePetSkillPush))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(UpdatePetSkillPush), message.GetType());
        }
        SubItemToken token;
        int petPos = message.pet_pos;
        if (petPos != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(petPos, writer);
        }
        List<PetSkill> skills = message.skills;
        if (skills != null)
        {
            foreach (PetSkill skill in skills)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                token = ProtoWriter.StartSubItem(skill, writer);
                WritePetSkill(skill, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<AttrInfo> attrs = message.attr;
        if (attrs != null)
        {
            foreach (AttrInfo attr in attrs)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                token = ProtoWriter.StartSubItem(attr, writer);
                WriteAttrInfo(attr, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // A negative fight value is still written, because only zero is skipped. As a varint
        // Int32, a value such as -1 is sign-extended to ten bytes under the standard encoding.
        int fight = message.fight;
        if (fight != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(fight, writer);
        }
        List<AttrInfo> bakAttrs = message.bak_attr;
        if (bakAttrs != null)
        {
            foreach (AttrInfo attr in bakAttrs)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                token = ProtoWriter.StartSubItem(attr, writer);
                WriteAttrInfo(attr, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // bak_fight follows the same zero-skipping rule as fight. A 0 here is therefore
        // indistinguishable on the wire from an absent value.
        int bakFight = message.bak_fight;
        if (bakFight != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(bakFight, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads fields 1 to 6 of an UpdatePetSkillPush. Fields 3 and 5 share the AttrInfo reader but
    /// are routed to separate cases by their number.
    /// </summary>
    private static UpdatePetSkillPush ReadUpdatePetSkillPush(UpdatePetSkillPush message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new UpdatePetSkillPush();
                ProtoReader.NoteObject(message, reader);
            }
            int fieldNumber;
            switch (field)
            {
                case 1:
                    message.pet_pos = reader.ReadInt32();
                    break;
                case 2:
                    {
                        // Field 2 entries are read with ReadPetSkill(null, ...), one fresh
                        // PetSkill per length-delimited entry, for as long as the following
                        // headers are also field 2.
                        List<PetSkill> skills = message.skills ?? new List<PetSkill>();
                        fieldNumber = reader.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            PetSkill item = ReadPetSkill(null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            skills.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                case 3:
                    {
                        List<AttrInfo> attrs = message.attr ?? new List<AttrInfo>();
                        fieldNumber = reader.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            AttrInfo item = ReadAttrInfo(null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            attrs.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                case 4:
                    message.fight = reader.ReadInt32();
                    break;
                case 5:
                    {
                        List<AttrInfo> bakAttrs = message.bak_attr ?? new List<AttrInfo>();
                        fieldNumber = reader.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            AttrInfo item = ReadAttrInfo(null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            bakAttrs.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                case 6:
                    message.bak_fight = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null)
        {
            message = new UpdatePetSkillPush();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Writes the nested player as field 1 and the update value as field 2. Each is skipped when it
    /// is null or zero.
    /// </summary>
    private static void WriteUpdatePropertiesPush(UpdatePropertiesPush message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(UpdatePropertiesPush))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(UpdatePropertiesPush), message.GetType());
        }
        Player player = message.s2c_player;
        if (player != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            // The Player body can be of any size, so its length prefix is settled only when
            // EndSubItem runs after WritePlayer.
            SubItemToken token = ProtoWriter.StartSubItem(player, writer);
            WritePlayer(player, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        int update = message.update;
        if (update != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(update, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads an UpdatePropertiesPush. Field 1 merges into any existing player, and field 2
    /// overwrites update.
    /// </summary>
    private static UpdatePropertiesPush ReadUpdatePropertiesPush(UpdatePropertiesPush message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new UpdatePropertiesPush();
                ProtoReader.NoteObject(message, reader);
            }
            switch (field)
            {
                case 1:
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // As with info above, the current s2c_player is handed to ReadPlayer, so
                        // the incoming data merges into it instead of discarding fields it already
                        // held.
                        Player player = ReadPlayer(message.s2c_player, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if (player != null)
                        {
                            message.s2c_player = player;
                        }
                        break;
                    }
                case 2:
                    message.update = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null)
        {
            message = new UpdatePropertiesPush();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Writes the smallest message here: one Int32 field that is omitted when zero. A used_pet_pos
    /// of 0 therefore produces no bytes beyond any extension data.
    /// </summary>
    private static void WriteUpdateUsedPetPush(UpdateUsedPetPush message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(UpdateUsedPetPush))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(UpdateUsedPetPush), message.GetType());
        }
        int usedPetPos = message.used_pet_pos;
        if (usedPetPos != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(usedPetPos, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads used_pet_pos from field 1. A stream with no fields and a stream carrying an explicit 0
    /// in field 1 both give 0 on a newly created message.
    /// </summary>
    private static UpdateUsedPetPush ReadUpdateUsedPetPush(UpdateUsedPetPush message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new UpdateUsedPetPush();
                ProtoReader.NoteObject(message, reader);
            }
            switch (field)
            {
                case 1:
                    message.used_pet_pos = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null)
        {
            message = new UpdateUsedPetPush();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
}
