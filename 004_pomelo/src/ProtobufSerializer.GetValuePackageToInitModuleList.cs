/*
 * Hand-written protobuf-net serializers for a group of area messages. Each Write method emits a
 * message's fields as tagged wire records on a ProtoWriter. Each Read method walks tagged records
 * from a ProtoReader and fills an instance, merging into the one passed in or creating one lazily
 * when the first field arrives. Nested messages (prize lists, relations, module entries) are
 * framed with StartSubItem/EndSubItem and handed to sibling Read/Write methods of this partial
 * class. Field numbers a reader does not recognise are stored as extension data, and the writers
 * append that data after the known fields, so unknown fields survive a read-then-write round trip.
 */
using System;
using System.Collections.Generic;
using pomelo.area;
using ProtoBuf.Meta;
public sealed partial class ProtobufSerializer : TypeModel {
    /// <summary>
    /// Fills a GetValuePackageResponse, merging into value when the caller passes one. Fields may
    /// arrive in any order. A field number that repeats overwrites the earlier value, because every
    /// case assigns rather than accumulates; for example, two field-8 records carrying 3 and then 7
    /// leave left_days at 7.
    /// </summary>
    private static pomelo.area.GetValuePackageResponse ReadGetValuePackageResponse(pomelo.area.GetValuePackageResponse value, ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop; any positive result is a field number to dispatch on.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // Each case repeats this guard so that an instance exists before its first
                    // field is stored. NoteObject registers the new object with the reader's
                    // object tracking right after construction and before any of its content is
                    // read.
                    if (value == null)
                    {
                        pomelo.area.GetValuePackageResponse response = new pomelo.area.GetValuePackageResponse();
                        ProtoBuf.ProtoReader.NoteObject(response, reader);
                        value = response;
                    }
                    // Field 1 is a varint. For example, the wire bytes 0x96 0x01 decode to 150
                    // (0x16 plus 1 times 128).
                    value.s2c_code = reader.ReadInt32();
                    continue;
                case 2:
                    if (value == null)
                    {
                        pomelo.area.GetValuePackageResponse response2 = new pomelo.area.GetValuePackageResponse();
                        ProtoBuf.ProtoReader.NoteObject(response2, reader);
                        value = response2;
                    }
                    string str = reader.ReadString();
                    // A null string leaves the previous s2c_msg untouched, so merging into an
                    // existing instance replaces only the fields actually present in the stream.
                    if (str != null)
                    {
                        value.s2c_msg = str;
                    }
                    continue;
                case 3:
                    if (value == null)
                    {
                        pomelo.area.GetValuePackageResponse response3 = new pomelo.area.GetValuePackageResponse();
                        ProtoBuf.ProtoReader.NoteObject(response3, reader);
                        value = response3;
                    }
                    value.s2c_charge_id = reader.ReadInt32();
                    continue;
                case 4:
                    if (value == null)
                    {
                        pomelo.area.GetValuePackageResponse response4 = new pomelo.area.GetValuePackageResponse();
                        ProtoBuf.ProtoReader.NoteObject(response4, reader);
                        value = response4;
                    }
                    string str2 = reader.ReadString();
                    if (str2 != null)
                    {
                        value.sell_id = str2;
                    }
                    continue;
                case 5:
                    if (value == null)
                    {
                        pomelo.area.GetValuePackageResponse response5 = new pomelo.area.GetValuePackageResponse();
                        ProtoBuf.ProtoReader.NoteObject(response5, reader);
                        value = response5;
                    }
                    // The current s2c_item_list is handed to ReadPrizeList as the instance to
                    // fill, so the nested read can merge into it. StartSubItem reads the length
                    // prefix and limits the reader to the nested bytes. EndSubItem must follow to
                    // restore the outer limit; without it, the outer loop would misread the bytes
                    // that follow.
                    pomelo.item.PrizeList s2c_item_list = value.s2c_item_list;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    pomelo.item.PrizeList list2 = ReadPrizeList(s2c_item_list, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    pomelo.item.PrizeList list = list2;
                    // The field is replaced only by a non-null result; otherwise the existing
                    // reference stays.
                    if (list != null)
                    {
                        value.s2c_item_list = list;
                    }
                    continue;
                case 6:
                    if (value == null)
                    {
                        pomelo.area.GetValuePackageResponse response6 = new pomelo.area.GetValuePackageResponse();
                        ProtoBuf.ProtoReader.NoteObject(response6, reader);
                        value = response6;
                    }
                    string str3 = reader.ReadString();
                    if (str3 != null)
                    {
                        value.original_price = str3;
                    }
                    continue;
                case 7:
                    if (value == null)
                    {
                        pomelo.area.GetValuePackageResponse response7 = new pomelo.area.GetValuePackageResponse();
                        ProtoBuf.ProtoReader.NoteObject(response7, reader);
                        value = response7;
                    }
                    string str4 = reader.ReadString();
                    if (str4 != null)
                    {
                        value.cur_price = str4;
                    }
                    continue;
                case 8:
                    if (value == null)
                    {
                        pomelo.area.GetValuePackageResponse response8 = new pomelo.area.GetValuePackageResponse();
                        ProtoBuf.ProtoReader.NoteObject(response8, reader);
                        value = response8;
                    }
                    value.left_days = reader.ReadInt32();
                    continue;
                case 9:
                    if (value == null)
                    {
                        pomelo.area.GetValuePackageResponse response9 = new pomelo.area.GetValuePackageResponse();
                        ProtoBuf.ProtoReader.NoteObject(response9, reader);
                        value = response9;
                    }
                    value.real_price = reader.ReadInt32();
                    continue;
                // An unrecognised field number is stored on the instance as extension data. The
                // break only leaves the switch, so the while loop goes on to read the next header.
                default:
                    if (value == null)
                    {
                        pomelo.area.GetValuePackageResponse response10 = new pomelo.area.GetValuePackageResponse();
                        ProtoBuf.ProtoReader.NoteObject(response10, reader);
                        value = response10;
                    }
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        // A message with no fields, where the first header is already 0, still yields a fresh
        // registered instance, so this method never returns null.
        if (value == null)
        {
            pomelo.area.GetValuePackageResponse response11 = new pomelo.area.GetValuePackageResponse();
            ProtoBuf.ProtoReader.NoteObject(response11, reader);
            return response11;
        }
        return value;
    }
    /// <summary>
    /// Writes a GirdInfo. Both ints are always written, even when 0. For example, gird=3 and type=0
    /// encode as header 0x08 then 0x03, followed by header 0x10 then 0x00, since each header is the
    /// field number shifted left 3 bits, ORed with wire type 0.
    /// </summary>
    private static void WriteGirdInfo(pomelo.area.GirdInfo value, ProtoBuf.ProtoWriter writer)
    {
        // The exact-type comparison rejects any subclass, and ThrowUnexpectedSubtype raises for
        // it, because only the base fields would be written. A null value fails one step earlier,
        // when GetType is called on it.
        if (value.GetType() != typeof(pomelo.area.GirdInfo))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.GirdInfo), value.GetType());
        }
        int num = value.gird;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        int num2 = value.type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        // Any extension data captured by an earlier read is written after the known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Fills a GirdInfo from fields 1 and 2, merging into value if one is given and creating it on
    /// demand otherwise. Extra field numbers go to extension data.
    /// </summary>
    private static pomelo.area.GirdInfo ReadGirdInfo(pomelo.area.GirdInfo value, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        pomelo.area.GirdInfo info = new pomelo.area.GirdInfo();
                        ProtoBuf.ProtoReader.NoteObject(info, reader);
                        value = info;
                    }
                    value.gird = reader.ReadInt32();
                    continue;
                case 2:
                    if (value == null)
                    {
                        pomelo.area.GirdInfo info2 = new pomelo.area.GirdInfo();
                        ProtoBuf.ProtoReader.NoteObject(info2, reader);
                        value = info2;
                    }
                    value.type = reader.ReadInt32();
                    continue;
                default:
                    if (value == null)
                    {
                        pomelo.area.GirdInfo info3 = new pomelo.area.GirdInfo();
                        ProtoBuf.ProtoReader.NoteObject(info3, reader);
                        value = info3;
                    }
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            pomelo.area.GirdInfo info4 = new pomelo.area.GirdInfo();
            ProtoBuf.ProtoReader.NoteObject(info4, reader);
            return info4;
        }
        return value;
    }
    /// <summary>
    /// Unlike the response writers, each int here is omitted when it is 0. So rid=0, templateId=5,
    /// num=0 writes only field 2 (header 0x10, then 0x05). An all-zero request writes nothing but
    /// extension data.
    /// </summary>
    private static void WriteGiveFlowerRequest(pomelo.area.GiveFlowerRequest value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(pomelo.area.GiveFlowerRequest))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.GiveFlowerRequest), value.GetType());
        }
        int num = value.rid;
        // Because zeros are skipped, the reader never sees field 1 for rid 0. rid then keeps
        // whatever the constructor or the merged instance held, which matters if that is not 0.
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        int num2 = value.templateId;
        if (num2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        }
        int num3 = value.num;
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Mirrors WriteGiveFlowerRequest. Fields 1 to 3 fill rid, templateId and num, and anything
    /// else becomes extension data. A missing field leaves the existing value as it is.
    /// </summary>
    private static pomelo.area.GiveFlowerRequest ReadGiveFlowerRequest(pomelo.area.GiveFlowerRequest value, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        pomelo.area.GiveFlowerRequest request = new pomelo.area.GiveFlowerRequest();
                        ProtoBuf.ProtoReader.NoteObject(request, reader);
                        value = request;
                    }
                    value.rid = reader.ReadInt32();
                    continue;
                case 2:
                    if (value == null)
                    {
                        pomelo.area.GiveFlowerRequest request2 = new pomelo.area.GiveFlowerRequest();
                        ProtoBuf.ProtoReader.NoteObject(request2, reader);
                        value = request2;
                    }
                    value.templateId = reader.ReadInt32();
                    continue;
                case 3:
                    if (value == null)
                    {
                        pomelo.area.GiveFlowerRequest request3 = new pomelo.area.GiveFlowerRequest();
                        ProtoBuf.ProtoReader.NoteObject(request3, reader);
                        value = request3;
                    }
                    value.num = reader.ReadInt32();
                    continue;
                default:
                    if (value == null)
                    {
                        pomelo.area.GiveFlowerRequest request4 = new pomelo.area.GiveFlowerRequest();
                        ProtoBuf.ProtoReader.NoteObject(request4, reader);
                        value = request4;
                    }
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            pomelo.area.GiveFlowerRequest request5 = new pomelo.area.GiveFlowerRequest();
            ProtoBuf.ProtoReader.NoteObject(request5, reader);
            return request5;
        }
        return value;
    }
    /// <summary>
    /// s2c_code is written unconditionally, even 0. s2c_msg and friend are optional and are written
    /// only when present.
    /// </summary>
    private static void WriteGiveFlowerResponse(pomelo.area.GiveFlowerResponse value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(pomelo.area.GiveFlowerResponse))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.GiveFlowerResponse), value.GetType());
        }
        int num = value.s2c_code;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        string str = value.s2c_msg;
        // Null and empty strings both skip field 2, so they encode the same way, and either one
        // reads back as whatever s2c_msg held before the read.
        if (str != null)
        {
            if (str != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(str, writer);
            }
        }
        pomelo.relation.Relation friend = value.friend;
        if (friend != null)
        {
            // friend is a length-delimited nested message. StartSubItem opens the frame,
            // WriteRelation writes the body, and EndSubItem closes it and settles the length. The
            // three calls must stay paired and in this order, or the enclosing message is
            // corrupted.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(friend, writer);
            WriteRelation(friend, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Fills a GiveFlowerResponse from s2c_code, s2c_msg and a nested Relation. Unknown numbers are
    /// kept as extension data, and the result is never null.
    /// </summary>
    private static pomelo.area.GiveFlowerResponse ReadGiveFlowerResponse(pomelo.area.GiveFlowerResponse value, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        pomelo.area.GiveFlowerResponse response = new pomelo.area.GiveFlowerResponse();
                        ProtoBuf.ProtoReader.NoteObject(response, reader);
                        value = response;
                    }
                    value.s2c_code = reader.ReadInt32();
                    continue;
                case 2:
                    if (value == null)
                    {
                        pomelo.area.GiveFlowerResponse response2 = new pomelo.area.GiveFlowerResponse();
                        ProtoBuf.ProtoReader.NoteObject(response2, reader);
                        value = response2;
                    }
                    string str = reader.ReadString();
                    if (str != null)
                    {
                        value.s2c_msg = str;
                    }
                    continue;
                case 3:
                    if (value == null)
                    {
                        pomelo.area.GiveFlowerResponse response3 = new pomelo.area.GiveFlowerResponse();
                        ProtoBuf.ProtoReader.NoteObject(response3, reader);
                        value = response3;
                    }
                    // The existing friend is passed to ReadRelation so the nested record can merge
                    // into it. A null result leaves the field unchanged.
                    pomelo.relation.Relation friend = value.friend;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    pomelo.relation.Relation relation2 = ReadRelation(friend, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    pomelo.relation.Relation relation = relation2;
                    if (relation != null)
                    {
                        value.friend = relation;
                    }
                    continue;
                default:
                    if (value == null)
                    {
                        pomelo.area.GiveFlowerResponse response4 = new pomelo.area.GiveFlowerResponse();
                        ProtoBuf.ProtoReader.NoteObject(response4, reader);
                        value = response4;
                    }
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            pomelo.area.GiveFlowerResponse response5 = new pomelo.area.GiveFlowerResponse();
            ProtoBuf.ProtoReader.NoteObject(response5, reader);
            return response5;
        }
        return value;
    }
    /// <summary>
    /// pet_pos is written even when it is 0. GiveUpPetSkillRequest, by contrast, drops zero fields,
    /// so position 0 is explicit on the wire only here.
    /// </summary>
    private static void WriteGiveUpPetRequest(pomelo.area.GiveUpPetRequest value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(pomelo.area.GiveUpPetRequest))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.GiveUpPetRequest), value.GetType());
        }
        int num = value.pet_pos;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads pet_pos from field 1 into value or a lazily created instance. Any other field number
    /// goes to extension data.
    /// </summary>
    private static pomelo.area.GiveUpPetRequest ReadGiveUpPetRequest(pomelo.area.GiveUpPetRequest value, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        pomelo.area.GiveUpPetRequest request = new pomelo.area.GiveUpPetRequest();
                        ProtoBuf.ProtoReader.NoteObject(request, reader);
                        value = request;
                    }
                    value.pet_pos = reader.ReadInt32();
                    continue;
                default:
                    if (value == null)
                    {
                        pomelo.area.GiveUpPetRequest request2 = new pomelo.area.GiveUpPetRequest();
                        ProtoBuf.ProtoReader.NoteObject(request2, reader);
                        value = request2;
                    }
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            pomelo.area.GiveUpPetRequest request3 = new pomelo.area.GiveUpPetRequest();
            ProtoBuf.ProtoReader.NoteObject(request3, reader);
            return request3;
        }
        return value;
    }
    /// <summary>
    /// Writes the common response pair: s2c_code always, as field 1, and s2c_msg as field 2 only
    /// when it is non-empty.
    /// </summary>
    private static void WriteGiveUpPetResponse(pomelo.area.GiveUpPetResponse value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(pomelo.area.GiveUpPetResponse))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.GiveUpPetResponse), value.GetType());
        }
        int num = value.s2c_code;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        string str = value.s2c_msg;
        if (str != null)
        {
            if (str != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(str, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads field 1 as s2c_code and field 2 as s2c_msg. A null string read does not clear an
    /// existing message.
    /// </summary>
    private static pomelo.area.GiveUpPetResponse ReadGiveUpPetResponse(pomelo.area.GiveUpPetResponse value, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        pomelo.area.GiveUpPetResponse response = new pomelo.area.GiveUpPetResponse();
                        ProtoBuf.ProtoReader.NoteObject(response, reader);
                        value = response;
                    }
                    value.s2c_code = reader.ReadInt32();
                    continue;
                case 2:
                    if (value == null)
                    {
                        pomelo.area.GiveUpPetResponse response2 = new pomelo.area.GiveUpPetResponse();
                        ProtoBuf.ProtoReader.NoteObject(response2, reader);
                        value = response2;
                    }
                    string str = reader.ReadString();
                    if (str != null)
                    {
                        value.s2c_msg = str;
                    }
                    continue;
                default:
                    if (value == null)
                    {
                        pomelo.area.GiveUpPetResponse response3 = new pomelo.area.GiveUpPetResponse();
                        ProtoBuf.ProtoReader.NoteObject(response3, reader);
                        value = response3;
                    }
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            pomelo.area.GiveUpPetResponse response4 = new pomelo.area.GiveUpPetResponse();
            ProtoBuf.ProtoReader.NoteObject(response4, reader);
            return response4;
        }
        return value;
    }
    /// <summary>
    /// Both positions are omitted when they are 0. For example, pet_pos=2 and skill_pos=0 writes
    /// only 0x08 0x02, and the reader then leaves skill_pos unchanged.
    /// </summary>
    private static void WriteGiveUpPetSkillRequest(pomelo.area.GiveUpPetSkillRequest value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(pomelo.area.GiveUpPetSkillRequest))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.GiveUpPetSkillRequest), value.GetType());
        }
        int num = value.pet_pos;
        if (num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        int num2 = value.skill_pos;
        if (num2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Fills pet_pos and skill_pos from fields 1 and 2. A missing field keeps the value already on
    /// the instance, or the constructor's value for a new one.
    /// </summary>
    private static pomelo.area.GiveUpPetSkillRequest ReadGiveUpPetSkillRequest(pomelo.area.GiveUpPetSkillRequest value, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        pomelo.area.GiveUpPetSkillRequest request = new pomelo.area.GiveUpPetSkillRequest();
                        ProtoBuf.ProtoReader.NoteObject(request, reader);
                        value = request;
                    }
                    value.pet_pos = reader.ReadInt32();
                    continue;
                case 2:
                    if (value == null)
                    {
                        pomelo.area.GiveUpPetSkillRequest request2 = new pomelo.area.GiveUpPetSkillRequest();
                        ProtoBuf.ProtoReader.NoteObject(request2, reader);
                        value = request2;
                    }
                    value.skill_pos = reader.ReadInt32();
                    continue;
                default:
                    if (value == null)
                    {
                        pomelo.area.GiveUpPetSkillRequest request3 = new pomelo.area.GiveUpPetSkillRequest();
                        ProtoBuf.ProtoReader.NoteObject(request3, reader);
                        value = request3;
                    }
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            pomelo.area.GiveUpPetSkillRequest request4 = new pomelo.area.GiveUpPetSkillRequest();
            ProtoBuf.ProtoReader.NoteObject(request4, reader);
            return request4;
        }
        return value;
    }
    /// <summary>
    /// Same shape as the other response writers: code always written, message skipped when null or
    /// empty, extension data last.
    /// </summary>
    private static void WriteGiveUpPetSkillResponse(pomelo.area.GiveUpPetSkillResponse value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(pomelo.area.GiveUpPetSkillResponse))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.GiveUpPetSkillResponse), value.GetType());
        }
        int num = value.s2c_code;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        string str = value.s2c_msg;
        if (str != null)
        {
            if (str != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(str, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Merges s2c_code and s2c_msg into value, or into a new registered instance. The method
    /// returns an instance even for an empty stream.
    /// </summary>
    private static pomelo.area.GiveUpPetSkillResponse ReadGiveUpPetSkillResponse(pomelo.area.GiveUpPetSkillResponse value, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        pomelo.area.GiveUpPetSkillResponse response = new pomelo.area.GiveUpPetSkillResponse();
                        ProtoBuf.ProtoReader.NoteObject(response, reader);
                        value = response;
                    }
                    value.s2c_code = reader.ReadInt32();
                    continue;
                case 2:
                    if (value == null)
                    {
                        pomelo.area.GiveUpPetSkillResponse response2 = new pomelo.area.GiveUpPetSkillResponse();
                        ProtoBuf.ProtoReader.NoteObject(response2, reader);
                        value = response2;
                    }
                    string str = reader.ReadString();
                    if (str != null)
                    {
                        value.s2c_msg = str;
                    }
                    continue;
                default:
                    if (value == null)
                    {
                        pomelo.area.GiveUpPetSkillResponse response3 = new pomelo.area.GiveUpPetSkillResponse();
                        ProtoBuf.ProtoReader.NoteObject(response3, reader);
                        value = response3;
                    }
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            pomelo.area.GiveUpPetSkillResponse response4 = new pomelo.area.GiveUpPetSkillResponse();
            ProtoBuf.ProtoReader.NoteObject(response4, reader);
            return response4;
        }
        return value;
    }
    /// <summary>
    /// Both names are optional strings written only when non-empty. A push with both names null or
    /// empty writes only its extension data, which may be nothing at all.
    /// </summary>
    private static void WriteGuildNamePush(pomelo.area.GuildNamePush value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(pomelo.area.GuildNamePush))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.GuildNamePush), value.GetType());
        }
        string str = value.redName;
        if (str != null)
        {
            if (str != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(str, writer);
            }
        }
        string str2 = value.blueName;
        if (str2 != null)
        {
            if (str2 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(str2, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads redName from field 1 and blueName from field 2. A name that is absent from the stream
    /// keeps its earlier value instead of being cleared.
    /// </summary>
    private static pomelo.area.GuildNamePush ReadGuildNamePush(pomelo.area.GuildNamePush value, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        pomelo.area.GuildNamePush push = new pomelo.area.GuildNamePush();
                        ProtoBuf.ProtoReader.NoteObject(push, reader);
                        value = push;
                    }
                    string str = reader.ReadString();
                    if (str != null)
                    {
                        value.redName = str;
                    }
                    continue;
                case 2:
                    if (value == null)
                    {
                        pomelo.area.GuildNamePush push2 = new pomelo.area.GuildNamePush();
                        ProtoBuf.ProtoReader.NoteObject(push2, reader);
                        value = push2;
                    }
                    string str2 = reader.ReadString();
                    if (str2 != null)
                    {
                        value.blueName = str2;
                    }
                    continue;
                default:
                    if (value == null)
                    {
                        pomelo.area.GuildNamePush push3 = new pomelo.area.GuildNamePush();
                        ProtoBuf.ProtoReader.NoteObject(push3, reader);
                        value = push3;
                    }
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            pomelo.area.GuildNamePush push4 = new pomelo.area.GuildNamePush();
            ProtoBuf.ProtoReader.NoteObject(push4, reader);
            return push4;
        }
        return value;
    }
    /// <summary>
    /// playerId is always written as field 1, including 0, so the reader always sets it when
    /// reading this writer's output.
    /// </summary>
    private static void WriteHelpReliveRequest(pomelo.area.HelpReliveRequest value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(pomelo.area.HelpReliveRequest))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.HelpReliveRequest), value.GetType());
        }
        int num = value.playerId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Fills playerId from field 1, with the same lazy creation and extension-data handling as the
    /// other readers.
    /// </summary>
    private static pomelo.area.HelpReliveRequest ReadHelpReliveRequest(pomelo.area.HelpReliveRequest value, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        pomelo.area.HelpReliveRequest request = new pomelo.area.HelpReliveRequest();
                        ProtoBuf.ProtoReader.NoteObject(request, reader);
                        value = request;
                    }
                    value.playerId = reader.ReadInt32();
                    continue;
                default:
                    if (value == null)
                    {
                        pomelo.area.HelpReliveRequest request2 = new pomelo.area.HelpReliveRequest();
                        ProtoBuf.ProtoReader.NoteObject(request2, reader);
                        value = request2;
                    }
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            pomelo.area.HelpReliveRequest request3 = new pomelo.area.HelpReliveRequest();
            ProtoBuf.ProtoReader.NoteObject(request3, reader);
            return request3;
        }
        return value;
    }
    /// <summary>
    /// Writes the standard code/message response. Only s2c_code is guaranteed to appear on the
    /// wire.
    /// </summary>
    private static void WriteHelpReliveResponse(pomelo.area.HelpReliveResponse value, ProtoBuf.ProtoWriter writer)
    {
        if (value.GetType() != typeof(pomelo.area.HelpReliveResponse))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.HelpReliveResponse), value.GetType());
        }
        int num = value.s2c_code;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        string str = value.s2c_msg;
        if (str != null)
        {
            if (str != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(str, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads s2c_code and s2c_msg, merging into an existing instance when one is given, and never
    /// returns null.
    /// </summary>
    private static pomelo.area.HelpReliveResponse ReadHelpReliveResponse(pomelo.area.HelpReliveResponse value, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        pomelo.area.HelpReliveResponse response = new pomelo.area.HelpReliveResponse();
                        ProtoBuf.ProtoReader.NoteObject(response, reader);
                        value = response;
                    }
                    value.s2c_code = reader.ReadInt32();
                    continue;
                case 2:
                    if (value == null)
                    {
                        pomelo.area.HelpReliveResponse response2 = new pomelo.area.HelpReliveResponse();
                        ProtoBuf.ProtoReader.NoteObject(response2, reader);
                        value = response2;
                    }
                    string str = reader.ReadString();
                    if (str != null)
                    {
                        value.s2c_msg = str;
                    }
                    continue;
                default:
                    if (value == null)
                    {
                        pomelo.area.HelpReliveResponse response3 = new pomelo.area.HelpReliveResponse();
                        ProtoBuf.ProtoReader.NoteObject(response3, reader);
                        value = response3;
                    }
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            pomelo.area.HelpReliveResponse response4 = new pomelo.area.HelpReliveResponse();
            ProtoBuf.ProtoReader.NoteObject(response4, reader);
            return response4;
        }
        return value;
    }
    /// <summary>
    /// Writes the module list as a repeated field. Each entry is its own field-1 record with its
    /// own length prefix, unpacked, so three modules produce three tagged records one after
    /// another.
    /// </summary>
    private static void WriteInitModuleListPush(pomelo.area.InitModuleListPush value, ProtoBuf.ProtoWriter writer)
    {
        if(value.GetType() != typeof(pomelo.area.InitModuleListPush))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.InitModuleListPush), value.GetType());
        }
        List<pomelo.area.NewModuleInfo> modules = value.modules;
        // A null list writes no records, so on the wire it cannot be told apart from an empty
        // list.
        if(modules != null)
        {
            foreach (pomelo.area.NewModuleInfo current in modules)
            {
                // The header is written once per element, before that element's frame is opened,
                // because a repeated message field repeats its tag for every item.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                // Each element is framed separately. EndSubItem must close one module's frame
                // before the next header is written.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                WriteNewModuleInfo(current, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Extension data follows all module records, so unknown fields captured on read are
        // written out after the list.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
}
