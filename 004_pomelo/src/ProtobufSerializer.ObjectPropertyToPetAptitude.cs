/*
 * Converts ObjectProperty, Pet and PetAptitude messages to and from protobuf wire format. It uses
 * protobuf-net's ProtoReader and ProtoWriter, and every member is static on this TypeModel
 * subclass. Each Write method emits fields in ascending field-number order, skips zero ints, null
 * or empty strings and null lists or sub-objects, then appends any stored extension data. Each
 * Read method loops over field headers until the reader reports the end of the current message. It
 * dispatches on the field number, creates the target object lazily, registers it with NoteObject
 * and sends unknown numbers to extension data. Nested messages are bracketed by
 * StartSubItem/EndSubItem around the matching Read or Write call, as with ReadPetAptitude and
 * WritePetAptitude for Pet fields 13 and 16.
 */
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : TypeModel
{

    /// <summary>
    /// Decodes one ObjectProperty from the reader's current message scope, which is either the
    /// whole stream or a length-delimited sub-item opened by a caller. If instance is non-null,
    /// decoded values are written into it rather than into a fresh object. The returned reference
    /// is never null, because an empty message still reaches the creation step after the loop.
    /// </summary>
    private static pomelo.ObjectProperty ReadObjectProperty(pomelo.ObjectProperty instance, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 once the current scope is exhausted, so the loop ends at the
        // sub-item boundary rather than reading into the parent's bytes.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            // Field 1 is a varint id, field 2 is a repeated PropertyStruct, and every other number
            // falls to default.
            switch(fieldNumber)
            {
                case 1:
                    // The object is created only when a field actually arrives, and NoteObject
                    // registers it with the reader as soon as it exists. Each case repeats this
                    // check because any field may be the first one seen.
                    if((object)instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.ObjectProperty(), reader);
                    }
                    // A scalar field that appears more than once keeps the last value read, since
                    // each occurrence simply overwrites the field.
                    instance.id = reader.ReadInt32();
                    continue;
                case 2:
                    if((object)instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.ObjectProperty(), reader);
                    }
                    // Starts from the list already on the instance, or from a new empty list when
                    // the instance has none.
                    System.Collections.Generic.List<pomelo.PropertyStruct> list = instance.props;
                    if(list == null)
                    {
                        list = new System.Collections.Generic.List<pomelo.PropertyStruct>();
                    }
                    // Saves the header number just consumed, which is 2 here, so the loop below
                    // can recognise further entries of the same field.
                    int num = reader.FieldNumber;
                    // A do/while is needed because the first entry's header was already consumed
                    // by ReadFieldHeader; each later entry needs TryReadFieldHeader to succeed
                    // first.
                    do
                    {
                        System.Collections.Generic.List<pomelo.PropertyStruct> _list = list;
                        // Each PropertyStruct is a length-delimited sub-message. The token scopes
                        // the reader to that length, so ReadPropertyStruct's own header loop stops
                        // at the entry's end, and EndSubItem moves the reader back to the parent
                        // scope.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null makes ReadPropertyStruct build a new object for every
                        // entry, so entries never share or merge into one another.
                        pomelo.PropertyStruct value = ReadPropertyStruct(null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        _list.Add(value);
                    }
                    while (reader.TryReadFieldHeader(num));
                    continue;
                // Unrecognised field numbers are not dropped. AppendExtensionData keeps their raw
                // bytes with the instance so that a later write can emit them again.
                default:
                    if((object)instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.ObjectProperty(), reader);
                    }
                    reader.AppendExtensionData(instance);
                    continue;
            }
        }
        // Reached when the scope held no fields at all, for example a zero-length sub-item. This
        // still yields a registered, default-valued ObjectProperty instead of null.
        if((object)instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.ObjectProperty(), reader);
        }
        return instance;
    }
    /// <summary>
    /// Encodes a Pet as fields 1 to 32 in ascending order. Zero ints, null or empty strings, and
    /// null lists or cost objects are omitted, so a reader that sees no such field keeps the value
    /// the receiving object already holds. The caller supplies any enclosing sub-item framing.
    /// </summary>
    private static void WritePet(pomelo.pet.Pet instance, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact Pet type is accepted. A derived instance is handed to
        // ThrowUnexpectedSubtype, because this method writes only Pet's own fields and a
        // subclass's extra data would be lost.
        if((object)instance.GetType() != (object)typeof(pomelo.pet.Pet))
        {
            ThrowUnexpectedSubtype(typeof(pomelo.pet.Pet), instance.GetType());
        }
        // Zero is treated as the default and not written at all. For example, a pet with pos 0 and
        // id 7 produces only the field-2 header byte 0x10 followed by the varint 7.
        int num3 = instance.pos;
        if (num3 != (int)0)
        {
            // The header packs the field number and wire type as (number << 3) | type. For field 1
            // with Variant (0), that is the single byte 0x08.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            // WriteInt32 writes a varint, so small non-negative values take one byte. A negative
            // value is sign-extended under the protobuf int32 rules and takes ten bytes.
            ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        }
        int num4 = instance.id;
        if (num4 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
        }
        string str5 = instance.name;
        // A string is written only when it is neither null nor empty, so an empty name and a
        // missing name look the same on the wire.
        if(str5 != null)
        {
            if (str5 != "")
            {
                // Strings use the length-delimited wire type: the header, then a varint byte
                // count, then the UTF-8 bytes that WriteString produces.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(str5, writer);
            }
        }
        string str6 = instance.nickname;
        if(str6 != null)
        {
            if (str6 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(str6, writer);
            }
        }
        int num7 = instance.level;
        if (num7 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num7, writer);
        }
        int num8 = instance.exp;
        if (num8 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num8, writer);
        }
        int num9 = instance.up_exp;
        if (num9 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num9, writer);
        }
        int num10 = instance.type;
        if (num10 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num10, writer);
        }
        int num11 = instance.unit_id;
        if (num11 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num11, writer);
        }
        int num12 = instance.quality;
        if (num12 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num12, writer);
        }
        int num13 = instance.character;
        if (num13 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num13, writer);
        }
        int num14 = instance.growth;
        if (num14 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num14, writer);
        }
        // A null list writes nothing, and an empty list also writes nothing because the foreach
        // has no iterations. A reader therefore cannot tell the two apart.
        System.Collections.Generic.List<pomelo.pet.PetAptitude> aptitudes = instance.aptitudes;
        if(aptitudes != null)
        {
            foreach(pomelo.pet.PetAptitude elem_0 in aptitudes)
            {
                // Repeated messages are not packed: every element gets its own header. For field
                // 13 with String (2), the header is (13 << 3) | 2 = 106.
                ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, writer);
                // StartSubItem opens a length-delimited region for one element, and EndSubItem
                // closes it so the element's length prefix matches the bytes WritePetAptitude
                // produced.
                ProtoBuf.SubItemToken token_1 = ProtoBuf.ProtoWriter.StartSubItem(elem_0, writer);
                WritePetAptitude(elem_0, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token_1, writer);
            }
        }
        int num15 = instance.have_bak_refine;
        if (num15 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num15, writer);
        }
        int num16 = instance.bak_growth;
        if (num16 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num16, writer);
        }
        // The bak_aptitudes list is written the same way as aptitudes, but under field 16, and it
        // still goes through WritePetAptitude.
        System.Collections.Generic.List<pomelo.pet.PetAptitude> bak_aptitudes = instance.bak_aptitudes;
        if(bak_aptitudes != null)
        {
            foreach(pomelo.pet.PetAptitude elem_0 in bak_aptitudes)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token_1 = ProtoBuf.ProtoWriter.StartSubItem(elem_0, writer);
                WritePetAptitude(elem_0, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token_1, writer);
            }
        }
        // Field numbers from 16 upward need a two-byte varint header, for example (17 << 3) | 2 =
        // 138, encoded as 0x8A 0x01.
        System.Collections.Generic.List<pomelo.attribute.AttrInfo> attr = instance.attr;
        if(attr != null)
        {
            foreach(pomelo.attribute.AttrInfo elem_0 in attr)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token_1 = ProtoBuf.ProtoWriter.StartSubItem(elem_0, writer);
                WriteAttrInfo(elem_0, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token_1, writer);
            }
        }
        // Each PetSkill element goes through WritePetSkill inside its own sub-item under field 18.
        System.Collections.Generic.List<pomelo.pet.PetSkill> skills = instance.skills;
        if(skills != null)
        {
            foreach(pomelo.pet.PetSkill elem_0 in skills)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token_1 = ProtoBuf.ProtoWriter.StartSubItem(elem_0, writer);
                WritePetSkill(elem_0, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token_1, writer);
            }
        }
        // Field 19 is written after the skills list because fields go out in ascending order. Its
        // value comes from the stored field and is not derived from the list's length.
        int num17 = instance.skill_count;
        if (num17 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num17, writer);
        }
        // Each PetChat element goes through WritePetChat inside its own sub-item under field 20.
        System.Collections.Generic.List<pomelo.pet.PetChat> chats = instance.chats;
        if(chats != null)
        {
            foreach(pomelo.pet.PetChat elem_0 in chats)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token_1 = ProtoBuf.ProtoWriter.StartSubItem(elem_0, writer);
                WritePetChat(elem_0, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token_1, writer);
            }
        }
        string str14 = instance.iconId;
        if(str14 != null)
        {
            if (str14 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(str14, writer);
            }
        }
        int num15_1 = instance.use_level;
        if (num15_1 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num15_1, writer);
        }
        int num16_1 = instance.fight;
        if (num16_1 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num16_1, writer);
        }
        int num17_1 = instance.growth_min;
        if (num17_1 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num17_1, writer);
        }
        int num18 = instance.growth_max;
        if (num18 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num18, writer);
        }
        // The bak_attr list reuses WriteAttrInfo, exactly as field 17 does, but under field number
        // 26.
        System.Collections.Generic.List<pomelo.attribute.AttrInfo> bak_attr = instance.bak_attr;
        if(bak_attr != null)
        {
            foreach(pomelo.attribute.AttrInfo elem_0 in bak_attr)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token_1 = ProtoBuf.ProtoWriter.StartSubItem(elem_0, writer);
                WriteAttrInfo(elem_0, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token_1, writer);
            }
        }
        // refine_cost is a single optional sub-message rather than a list, so it gets one header
        // and one sub-item when it is non-null.
        pomelo.item.CostList refine_cost = instance.refine_cost;
        if(refine_cost != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.String, writer);
            // Each CostList field (27, 29 and 31) uses its own token variable, but the write
            // pattern is the same for all three.
            ProtoBuf.SubItemToken token_2 = ProtoBuf.ProtoWriter.StartSubItem(refine_cost, writer);
            WriteCostList(refine_cost, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token_2, writer);
        }
        int num19 = instance.bak_fight;
        if (num19 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num19, writer);
        }
        pomelo.item.CostList add_growth_cost = instance.add_growth_cost;
        if(add_growth_cost != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token_3 = ProtoBuf.ProtoWriter.StartSubItem(add_growth_cost, writer);
            WriteCostList(add_growth_cost, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token_3, writer);
        }
        string str15 = instance.add_growth_tips;
        if(str15 != null)
        {
            if (str15 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(str15, writer);
            }
        }
        pomelo.item.CostList add_aptitude_cost = instance.add_aptitude_cost;
        if(add_aptitude_cost != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token_4 = ProtoBuf.ProtoWriter.StartSubItem(add_aptitude_cost, writer);
            WriteCostList(add_aptitude_cost, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token_4, writer);
        }
        string str16 = instance.add_aptitude_tips;
        if(str16 != null)
        {
            if (str16 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(str16, writer);
            }
        }
        // Unknown fields that were captured when this instance was read are written back last,
        // after every known field.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Decodes a Pet from the current reader scope. If instance is non-null, decoded fields are
    /// written into it and the three CostList fields are merged into their existing objects. The
    /// result is never null, and each nested element is read through its own Read method inside a
    /// sub-item.
    /// </summary>
    private static pomelo.pet.Pet ReadPet(pomelo.pet.Pet instance, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        // Each iteration handles one field header. Cases end with continue, so the loop runs until
        // ReadFieldHeader returns 0 at the end of the current scope.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    // Every case repeats this lazy creation, so the object comes into existence on
                    // whichever field happens to arrive first, in any order.
                    if((object)instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.pet.Pet(), reader);
                    }
                    // Plain int fields are assigned directly. If a field appears more than once,
                    // the last occurrence wins.
                    instance.pos = reader.ReadInt32();
                    continue;
                case 2:
                    if((object)instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.pet.Pet(), reader);
                    }
                    instance.id = reader.ReadInt32();
                    continue;
                case 3:
                    if((object)instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.pet.Pet(), reader);
                    }
                    // The null check means a string value is assigned only when ReadString returns
                    // one. Otherwise the instance keeps its current value.
                    string str5 = reader.ReadString();
                    if(str5 != null)
                    {
                        instance.name = str5;
                    }
                    continue;
                case 4:
                    if((object)instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.pet.Pet(), reader);
                    }
                    string str6 = reader.ReadString();
                    if(str6 != null)
                    {
                        instance.nickname = str6;
                    }
                    continue;
                case 5:
                    if((object)instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.pet.Pet(), reader);
                    }
                    instance.level = reader.ReadInt32();
                    continue;
                case 6:
                    if((object)instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.pet.Pet(), reader);
                    }
                    instance.exp = reader.ReadInt32();
                    continue;
                case 7:
                    if((object)instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.pet.Pet(), reader);
                    }
                    instance.up_exp = reader.ReadInt32();
                    continue;
                case 8:
                    if((object)instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.pet.Pet(), reader);
                    }
                    instance.type = reader.ReadInt32();
                    continue;
                case 9:
                    if((object)instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.pet.Pet(), reader);
                    }
                    instance.unit_id = reader.ReadInt32();
                    continue;
                case 10:
                    if((object)instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.pet.Pet(), reader);
                    }
                    instance.quality = reader.ReadInt32();
                    continue;
                case 11:
                    if((object)instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.pet.Pet(), reader);
                    }
                    instance.character = reader.ReadInt32();
                    continue;
                case 12:
                    if((object)instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.pet.Pet(), reader);
                    }
                    instance.growth = reader.ReadInt32();
                    continue;
                // Repeated sub-messages arrive one element per header, with no packing. This case
                // gathers the run of adjacent field-13 headers in one pass.
                case 13:
                    if((object)instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.pet.Pet(), reader);
                    }
                    System.Collections.Generic.List<pomelo.pet.PetAptitude> aptitudes = instance.aptitudes;
                    if(aptitudes == null)
                    {
                        aptitudes = new System.Collections.Generic.List<pomelo.pet.PetAptitude>();
                    }
                    // Holds the number 13 so that TryReadFieldHeader below consumes only headers
                    // that continue the same repeated field.
                    int num = reader.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<pomelo.pet.PetAptitude> _list = aptitudes;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each aptitude is decoded into a new object (null instance) inside its
                        // own sub-item scope. Its inner header loop therefore stops at the
                        // element's length and cannot consume the next Pet field.
                        pomelo.pet.PetAptitude value = ReadPetAptitude(null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        _list.Add(value);
                    }
                    while (reader.TryReadFieldHeader(num));
                    continue;
                case 14:
                    if((object)instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.pet.Pet(), reader);
                    }
                    instance.have_bak_refine = reader.ReadInt32();
                    continue;
                case 15:
                    if((object)instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.pet.Pet(), reader);
                    }
                    instance.bak_growth = reader.ReadInt32();
                    continue;
                // Uses the same pattern as case 13, but for field 16, still decoding through
                // ReadPetAptitude.
                case 16:
                    if((object)instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.pet.Pet(), reader);
                    }
                    System.Collections.Generic.List<pomelo.pet.PetAptitude> bak_aptitudes = instance.bak_aptitudes;
                    if(bak_aptitudes == null)
                    {
                        bak_aptitudes = new System.Collections.Generic.List<pomelo.pet.PetAptitude>();
                    }
                    int num2 = reader.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<pomelo.pet.PetAptitude> _list = bak_aptitudes;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        pomelo.pet.PetAptitude value = ReadPetAptitude(null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        _list.Add(value);
                    }
                    while (reader.TryReadFieldHeader(num2));
                    continue;
                // Uses the same do/while pattern for AttrInfo elements under field 17. Case 26
                // handles bak_attr identically.
                case 17:
                    if((object)instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.pet.Pet(), reader);
                    }
                    System.Collections.Generic.List<pomelo.attribute.AttrInfo> attr = instance.attr;
                    if(attr == null)
                    {
                        attr = new System.Collections.Generic.List<pomelo.attribute.AttrInfo>();
                    }
                    int num3 = reader.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<pomelo.attribute.AttrInfo> _list = attr;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        pomelo.attribute.AttrInfo value = ReadAttrInfo(null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        _list.Add(value);
                    }
                    while (reader.TryReadFieldHeader(num3));
                    continue;
                // Uses the same pattern for PetSkill elements, decoded by ReadPetSkill.
                case 18:
                    if((object)instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.pet.Pet(), reader);
                    }
                    System.Collections.Generic.List<pomelo.pet.PetSkill> skills = instance.skills;
                    if(skills == null)
                    {
                        skills = new System.Collections.Generic.List<pomelo.pet.PetSkill>();
                    }
                    int num4 = reader.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<pomelo.pet.PetSkill> _list = skills;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        pomelo.pet.PetSkill value = ReadPetSkill(null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        _list.Add(value);
                    }
                    while (reader.TryReadFieldHeader(num4));
                    continue;
                case 19:
                    if((object)instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.pet.Pet(), reader);
                    }
                    // The value is read from its own field 19 and is not computed from the skills
                    // list.
                    instance.skill_count = reader.ReadInt32();
                    continue;
                // Uses the same pattern for PetChat elements, decoded by ReadPetChat.
                case 20:
                    if((object)instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.pet.Pet(), reader);
                    }
                    System.Collections.Generic.List<pomelo.pet.PetChat> chats = instance.chats;
                    if(chats == null)
                    {
                        chats = new System.Collections.Generic.List<pomelo.pet.PetChat>();
                    }
                    int num5 = reader.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<pomelo.pet.PetChat> _list = chats;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        pomelo.pet.PetChat value = ReadPetChat(null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        _list.Add(value);
                    }
                    while (reader.TryReadFieldHeader(num5));
                    continue;
                case 21:
                    if((object)instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.pet.Pet(), reader);
                    }
                    string str14 = reader.ReadString();
                    if(str14 != null)
                    {
                        instance.iconId = str14;
                    }
                    continue;
                case 22:
                    if((object)instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.pet.Pet(), reader);
                    }
                    instance.use_level = reader.ReadInt32();
                    continue;
                case 23:
                    if((object)instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.pet.Pet(), reader);
                    }
                    instance.fight = reader.ReadInt32();
                    continue;
                case 24:
                    if((object)instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.pet.Pet(), reader);
                    }
                    instance.growth_min = reader.ReadInt32();
                    continue;
                case 25:
                    if((object)instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.pet.Pet(), reader);
                    }
                    instance.growth_max = reader.ReadInt32();
                    continue;
                case 26:
                    if((object)instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.pet.Pet(), reader);
                    }
                    System.Collections.Generic.List<pomelo.attribute.AttrInfo> bak_attr = instance.bak_attr;
                    if(bak_attr == null)
                    {
                        bak_attr = new System.Collections.Generic.List<pomelo.attribute.AttrInfo>();
                    }
                    int num6 = reader.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<pomelo.attribute.AttrInfo> _list = bak_attr;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        pomelo.attribute.AttrInfo value = ReadAttrInfo(null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        _list.Add(value);
                    }
                    while (reader.TryReadFieldHeader(num6));
                    continue;
                case 27:
                    if((object)instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.pet.Pet(), reader);
                    }
                    // Unlike list elements, the existing refine_cost object is passed to
                    // ReadCostList, so a repeated field 27 or a pre-filled instance merges into
                    // the current object instead of replacing it.
                    pomelo.item.CostList refine_cost = instance.refine_cost;
                    ProtoBuf.SubItemToken token_2 = ProtoBuf.ProtoReader.StartSubItem(reader);
                    pomelo.item.CostList value_2 = ReadCostList(refine_cost, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token_2, reader);
                    // The field is replaced only when ReadCostList returns an object, so an
                    // existing value is never overwritten with null.
                    if((object)value_2 != null)
                    {
                        instance.refine_cost = value_2;
                    }
                    continue;
                case 28:
                    if((object)instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.pet.Pet(), reader);
                    }
                    instance.bak_fight = reader.ReadInt32();
                    continue;
                case 29:
                    if((object)instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.pet.Pet(), reader);
                    }
                    // Field 29 applies the same read-into-existing and non-null assignment rules
                    // as field 27.
                    pomelo.item.CostList add_growth_cost = instance.add_growth_cost;
                    ProtoBuf.SubItemToken token_3 = ProtoBuf.ProtoReader.StartSubItem(reader);
                    pomelo.item.CostList value_3 = ReadCostList(add_growth_cost, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token_3, reader);
                    if((object)value_3 != null)
                    {
                        instance.add_growth_cost = value_3;
                    }
                    continue;
                case 30:
                    if((object)instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.pet.Pet(), reader);
                    }
                    string str15 = reader.ReadString();
                    if(str15 != null)
                    {
                        instance.add_growth_tips = str15;
                    }
                    continue;
                case 31:
                    if((object)instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.pet.Pet(), reader);
                    }
                    // Field 31 applies the same rules to add_aptitude_cost.
                    pomelo.item.CostList add_aptitude_cost = instance.add_aptitude_cost;
                    ProtoBuf.SubItemToken token_4 = ProtoBuf.ProtoReader.StartSubItem(reader);
                    pomelo.item.CostList value_4 = ReadCostList(add_aptitude_cost, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token_4, reader);
                    if((object)value_4 != null)
                    {
                        instance.add_aptitude_cost = value_4;
                    }
                    continue;
                case 32:
                    if((object)instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.pet.Pet(), reader);
                    }
                    string str16 = reader.ReadString();
                    if(str16 != null)
                    {
                        instance.add_aptitude_tips = str16;
                    }
                    continue;
                // Any number outside 1 to 32 is kept as extension data on the instance, so
                // WritePet's final AppendExtensionData call can reproduce it.
                default:
                    if((object)instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.pet.Pet(), reader);
                    }
                    reader.AppendExtensionData(instance);
                    continue;
            }
        }
        // Covers an empty scope with no fields. The caller still receives a registered Pet whose
        // fields all keep their defaults.
        if((object)instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.pet.Pet(), reader);
        }
        return instance;
    }
    /// <summary>
    /// Encodes a PetAptitude's four int fields in order 1 to 4, omitting any that are zero.
    /// WritePet calls it for each element of fields 13 and 16, inside a sub-item that it has
    /// already opened.
    /// </summary>
    private static void WritePetAptitude(pomelo.pet.PetAptitude instance, ProtoBuf.ProtoWriter writer)
    {
        // Rejects anything but the exact PetAptitude type, matching the check in WritePet.
        if((object)instance.GetType() != (object)typeof(pomelo.pet.PetAptitude))
        {
            ThrowUnexpectedSubtype(typeof(pomelo.pet.PetAptitude), instance.GetType());
        }
        // An aptitude whose id, count, min and max are all zero writes no fields, which gives a
        // zero-length sub-item in the parent message.
        int num6 = instance.id;
        if (num6 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num6, writer);
        }
        int num7 = instance.count;
        if (num7 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num7, writer);
        }
        int num8 = instance.min;
        if (num8 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num8, writer);
        }
        int num9 = instance.max;
        if (num9 != (int)0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num9, writer);
        }
        // Extension data is written after the known fields, so unknown fields captured by
        // ReadPetAptitude survive a read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Decodes one PetAptitude from the current scope. ReadPet always passes null and wraps the
    /// call in StartSubItem/EndSubItem, so the loop ends at the element's length boundary.
    /// </summary>
    private static pomelo.pet.PetAptitude ReadPetAptitude(pomelo.pet.PetAptitude instance, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        // Ends when ReadFieldHeader reports 0, which inside a sub-item means the element's
        // declared length has been consumed.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if((object)instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.pet.PetAptitude(), reader);
                    }
                    // The four known fields are plain varint ints, and the last occurrence of each
                    // one wins.
                    instance.id = reader.ReadInt32();
                    continue;
                case 2:
                    if((object)instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.pet.PetAptitude(), reader);
                    }
                    instance.count = reader.ReadInt32();
                    continue;
                case 3:
                    if((object)instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.pet.PetAptitude(), reader);
                    }
                    instance.min = reader.ReadInt32();
                    continue;
                case 4:
                    if((object)instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.pet.PetAptitude(), reader);
                    }
                    instance.max = reader.ReadInt32();
                    continue;
                // Unknown numbers go to extension data rather than causing an error, so newer
                // senders with extra aptitude fields can still be read.
                default:
                    if((object)instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.pet.PetAptitude(), reader);
                    }
                    reader.AppendExtensionData(instance);
                    continue;
            }
        }
        // A zero-length aptitude sub-item, which is what WritePetAptitude emits for an all-zero
        // aptitude, still produces a new object here, so ReadPet never adds null to its lists.
        if((object)instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new pomelo.pet.PetAptitude(), reader);
        }
        return instance;
    }
}
