/*
 * Encodes and decodes several area message classes to and from the protobuf wire format with
 * protobuf-net's ProtoWriter and ProtoReader, using one static Write/Read pair per class. Each
 * writer rejects subclasses, emits known fields in ascending field-number order and ends by
 * appending any unknown fields kept on the object. Each reader loops over field headers, creates
 * its target object on first use and keeps unrecognized fields as extension data. Nested messages
 * pass through sibling methods: the dungeon data response handles its detail list through the
 * SingelDungeonDetailInfo pair, which in turn calls the StarDesc and ItemDetailInfoNew pairs. A
 * writer and its reader must use the same field number and wire type for each property.
 */
#pragma warning disable CS1591, CS0612, CS3021

#region Designer generated code

using System.Collections.Generic;

public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Both int fields are optional on the wire, so a zero value produces no bytes. For example,
    /// type=0 and remain=30 write only tag 0x10 (field 2, varint, 2&lt;&lt;3|0) followed by 0x1E.
    /// </summary>
    private static void WriteShowGuildBattleIconPush(pomelo.area.ShowGuildBattleIconPush obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Requires an exact type match, so a subclass instance throws instead of being written
        // without its extra members.
        if (((object)obj).GetType()!=typeof(pomelo.area.ShowGuildBattleIconPush)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.ShowGuildBattleIconPush), ((object)obj).GetType());
        { int val = obj.type;
        // Zero is skipped because a freshly created object on the reading side already holds zero
        // for an absent field.
        if (val != default(int))
        { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // Under standard int32 varint rules, a negative value takes 10 bytes, while small
            // positive values take one.
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer); } }
        { int val = obj.remain;
        if (val != default(int))
        { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer); } }
        // Writes back the unknown fields that the reader stored through AppendExtensionData, after
        // all known fields. Fields this model does not define therefore survive a read-then-write
        // pass.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads until ReadFieldHeader returns 0, which marks the end of the current message or
    /// sub-item. When a non-null obj is passed in, values are merged onto it, and fields missing
    /// from the input keep their previous values.
    /// </summary>
    private static pomelo.area.ShowGuildBattleIconPush ReadShowGuildBattleIconPush(pomelo.area.ShowGuildBattleIconPush obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
        switch (field)
        {
            // The object is created when the first field arrives and is registered with
            // NoteObject, so the reader's reference tracking knows about it before its fields are
            // filled.
            case 1: if (obj == null) { obj = new pomelo.area.ShowGuildBattleIconPush();
            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            obj.type = reader.ReadInt32();
            break;
            case 2: if (obj == null) { obj = new pomelo.area.ShowGuildBattleIconPush();
            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            obj.remain = reader.ReadInt32();
            break;
            // An unknown field number is not thrown away but kept on the object, so the matching
            // writer can emit it again.
            default: if (obj == null) { obj = new pomelo.area.ShowGuildBattleIconPush();
            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj); break;
        }
        }
        // Input with no fields still yields a new, registered object, so this method never returns
        // null.
        if (obj == null) { obj = new pomelo.area.ShowGuildBattleIconPush();
        ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Unlike in the push message, most int fields here are written even when zero, so every
    /// encoded detail carries them. Field 1 always starts with tag byte 0x08 (1&lt;&lt;3|0). Only
    /// map_id is left out when zero.
    /// </summary>
    private static void WriteSingelDungeonDetailInfo(pomelo.area.SingelDungeonDetailInfo obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType()!=typeof(pomelo.area.SingelDungeonDetailInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.SingelDungeonDetailInfo), ((object)obj).GetType());
        { int val = obj.chapter_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer); }
        { int val = obj.section_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer); }
        { string val = obj.name;
        // name is skipped only when null; an empty string is still written as field 3 with a zero
        // length byte.
        if (val != default(string))
        { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val, writer); } }
        { int val = obj.starLev;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer); }
        { int val = obj.is_enable;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer); }
        { int val = obj.requireLev;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer); }
        { var var_star_desc_data = obj.star_desc_data;
        // A null list writes nothing, and so does an empty one, so a reader cannot tell the two
        // apart. Each element becomes its own field-7 record with tag 0x3A (7<<3|2),
        // length-delimited.
        if (var_star_desc_data != null) { List<pomelo.area.StarDesc> vals = var_star_desc_data;
        foreach (pomelo.area.StarDesc val in vals)
        { global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
            // The token from StartSubItem must reach EndSubItem after the nested write. It is how
            // the writer finishes the length prefix of the embedded StarDesc message.
            var tok = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
            { WriteStarDesc(val, writer); }
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, writer); } } }
        { int val = obj.left_times;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer); }
        { int val = obj.max_times;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer); }
        { var var_s2c_get_awardinfo = obj.s2c_get_awardinfo;
        if (var_s2c_get_awardinfo != null) { List<pomelo.item.ItemDetailInfoNew> vals = var_s2c_get_awardinfo;
        foreach (pomelo.item.ItemDetailInfoNew val in vals)
        { global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
            var tok = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
            { WriteItemDetailInfoNew(val, writer); }
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, writer); } } }
        { int val = obj.strength;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer); }
        { int val = obj.type;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer); }
        { string val = obj.des;
        if (val != default(string))
        { global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val, writer); } }
        { string val = obj.disenable_tip;
        // Unlike name and des, disenable_tip is also skipped when it is an empty string, so "" is
        // not encoded at all.
        if (val != default(string) && val != "")
        { global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val, writer); } }
        { int val = obj.map_id;
        // map_id is the only int in this message that is left out when zero; when present its tag
        // is 0x78 (15<<3|0).
        if (val != default(int))
        { global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer); } }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Field numbers match the writer above one for one. Scalar cases overwrite the property, and
    /// the two list cases hand each element to a nested reader.
    /// </summary>
    private static pomelo.area.SingelDungeonDetailInfo ReadSingelDungeonDetailInfo(pomelo.area.SingelDungeonDetailInfo obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
        switch (field)
        {
            case 1: if (obj == null) { obj = new pomelo.area.SingelDungeonDetailInfo();
            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            obj.chapter_id = reader.ReadInt32();
            break;
            case 2: if (obj == null) { obj = new pomelo.area.SingelDungeonDetailInfo();
            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            obj.section_id = reader.ReadInt32();
            break;
            case 3: { if (obj == null) { obj = new pomelo.area.SingelDungeonDetailInfo();
            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            var var_name = reader.ReadString();
            // A null result from ReadString leaves the current name unchanged instead of clearing
            // it.
            if (var_name != null)
            obj.name = var_name; }
            break;
            case 4: if (obj == null) { obj = new pomelo.area.SingelDungeonDetailInfo();
            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            obj.starLev = reader.ReadInt32();
            break;
            case 5: if (obj == null) { obj = new pomelo.area.SingelDungeonDetailInfo();
            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            obj.is_enable = reader.ReadInt32();
            break;
            case 6: if (obj == null) { obj = new pomelo.area.SingelDungeonDetailInfo();
            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            obj.requireLev = reader.ReadInt32();
            break;
            case 7: { if (obj == null) { obj = new pomelo.area.SingelDungeonDetailInfo();
            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            // Uses the list already on the object when there is one, so elements read now are
            // added to it rather than replacing it.
            var var_star_desc_data = obj.star_desc_data;
            if (var_star_desc_data == null)
            var_star_desc_data = new List<pomelo.area.StarDesc>();
            // Reads a run of consecutive field-7 records in one pass. TryReadFieldHeader(field)
            // advances only when the next header has the same number; otherwise the outer while
            // loop reads that header.
            do { List<pomelo.area.StarDesc> vals = var_star_desc_data;
            // StartSubItem limits reading to this element's length prefix, so the header loop in
            // ReadStarDesc stops at the element boundary. EndSubItem then returns the reader to
            // the outer message.
            var tok = ProtoBuf.ProtoReader.StartSubItem(reader);
            // Passing null makes ReadStarDesc build a fresh element on each pass.
            pomelo.area.StarDesc val = ReadStarDesc(null, reader);
            ProtoBuf.ProtoReader.EndSubItem(tok, reader);
            vals.Add(val); } while (reader.TryReadFieldHeader(field)); }
            break;
            case 8: if (obj == null) { obj = new pomelo.area.SingelDungeonDetailInfo();
            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            obj.left_times = reader.ReadInt32();
            break;
            case 9: if (obj == null) { obj = new pomelo.area.SingelDungeonDetailInfo();
            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            obj.max_times = reader.ReadInt32();
            break;
            case 10: { if (obj == null) { obj = new pomelo.area.SingelDungeonDetailInfo();
            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            // Same run-reading pattern as field 7, for award items under field 10, each decoded by
            // ReadItemDetailInfoNew.
            var var_s2c_get_awardinfo = obj.s2c_get_awardinfo;
            if (var_s2c_get_awardinfo == null)
            var_s2c_get_awardinfo = new List<pomelo.item.ItemDetailInfoNew>();
            do { List<pomelo.item.ItemDetailInfoNew> vals = var_s2c_get_awardinfo;
            var tok = ProtoBuf.ProtoReader.StartSubItem(reader);
            pomelo.item.ItemDetailInfoNew val = ReadItemDetailInfoNew(null, reader);
            ProtoBuf.ProtoReader.EndSubItem(tok, reader);
            vals.Add(val); } while (reader.TryReadFieldHeader(field)); }
            break;
            case 11: if (obj == null) { obj = new pomelo.area.SingelDungeonDetailInfo();
            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            obj.strength = reader.ReadInt32();
            break;
            case 12: if (obj == null) { obj = new pomelo.area.SingelDungeonDetailInfo();
            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            obj.type = reader.ReadInt32();
            break;
            case 13: { if (obj == null) { obj = new pomelo.area.SingelDungeonDetailInfo();
            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            var var_des = reader.ReadString();
            if (var_des != null)
            obj.des = var_des; }
            break;
            case 14: { if (obj == null) { obj = new pomelo.area.SingelDungeonDetailInfo();
            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            var var_disenable_tip = reader.ReadString();
            if (var_disenable_tip != null)
            obj.disenable_tip = var_disenable_tip; }
            break;
            case 15: if (obj == null) { obj = new pomelo.area.SingelDungeonDetailInfo();
            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            obj.map_id = reader.ReadInt32();
            break;
            default: if (obj == null) { obj = new pomelo.area.SingelDungeonDetailInfo();
            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj); break;
        }
        }
        if (obj == null) { obj = new pomelo.area.SingelDungeonDetailInfo();
        ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// All three request ints are written even when zero. For example, c2s_type=1 with both chapter
    /// ids at 0 encodes as 08 01 10 00 18 00.
    /// </summary>
    private static void WriteSingleDungeonDataRequest(pomelo.area.SingleDungeonDataRequest obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType()!=typeof(pomelo.area.SingleDungeonDataRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.SingleDungeonDataRequest), ((object)obj).GetType());
        { int val = obj.c2s_type;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer); }
        { int val = obj.c2s_chapter_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer); }
        { int val = obj.c2s_sub_chapter_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer); }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Any field that is absent keeps its current value, which on a freshly created object is the
    /// constructor default.
    /// </summary>
    private static pomelo.area.SingleDungeonDataRequest ReadSingleDungeonDataRequest(pomelo.area.SingleDungeonDataRequest obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
        switch (field)
        {
            case 1: if (obj == null) { obj = new pomelo.area.SingleDungeonDataRequest();
            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            obj.c2s_type = reader.ReadInt32();
            break;
            case 2: if (obj == null) { obj = new pomelo.area.SingleDungeonDataRequest();
            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            obj.c2s_chapter_id = reader.ReadInt32();
            break;
            case 3: if (obj == null) { obj = new pomelo.area.SingleDungeonDataRequest();
            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            obj.c2s_sub_chapter_id = reader.ReadInt32();
            break;
            default: if (obj == null) { obj = new pomelo.area.SingleDungeonDataRequest();
            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj); break;
        }
        }
        if (obj == null) { obj = new pomelo.area.SingleDungeonDataRequest();
        ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// s2c_code and the three c2s ints are always written, s2c_msg only when neither null nor
    /// empty, and the detail list goes out as field-6 sub-items.
    /// </summary>
    private static void WriteSingleDungeonDataResponse(pomelo.area.SingleDungeonDataResponse obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType()!=typeof(pomelo.area.SingleDungeonDataResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.SingleDungeonDataResponse), ((object)obj).GetType());
        { int val = obj.s2c_code;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer); }
        { string val = obj.s2c_msg;
        if (val != default(string) && val != "")
        { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val, writer); } }
        { int val = obj.c2s_type;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer); }
        { int val = obj.c2s_chapter_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer); }
        { int val = obj.c2s_sub_chapter_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer); }
        { var var_s2c_detalinfo = obj.s2c_detalinfo;
        // Each detail is written by WriteSingelDungeonDetailInfo inside its own sub-item, so its
        // nested star and award lists are encoded one level deeper.
        if (var_s2c_detalinfo != null) { List<pomelo.area.SingelDungeonDetailInfo> vals = var_s2c_detalinfo;
        foreach (pomelo.area.SingelDungeonDetailInfo val in vals)
        { global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
            var tok = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
            { WriteSingelDungeonDetailInfo(val, writer); }
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, writer); } } }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Mirrors the writer's field numbers; the string in field 2 is assigned only when ReadString
    /// returns non-null.
    /// </summary>
    private static pomelo.area.SingleDungeonDataResponse ReadSingleDungeonDataResponse(pomelo.area.SingleDungeonDataResponse obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
        switch (field)
        {
            case 1: if (obj == null) { obj = new pomelo.area.SingleDungeonDataResponse();
            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            obj.s2c_code = reader.ReadInt32();
            break;
            case 2: { if (obj == null) { obj = new pomelo.area.SingleDungeonDataResponse();
            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            var var_s2c_msg = reader.ReadString();
            if (var_s2c_msg != null)
            obj.s2c_msg = var_s2c_msg; }
            break;
            case 3: if (obj == null) { obj = new pomelo.area.SingleDungeonDataResponse();
            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            obj.c2s_type = reader.ReadInt32();
            break;
            case 4: if (obj == null) { obj = new pomelo.area.SingleDungeonDataResponse();
            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            obj.c2s_chapter_id = reader.ReadInt32();
            break;
            case 5: if (obj == null) { obj = new pomelo.area.SingleDungeonDataResponse();
            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            obj.c2s_sub_chapter_id = reader.ReadInt32();
            break;
            // Reuses any list already on the object. Each element is parsed inside its own
            // sub-item by ReadSingelDungeonDetailInfo, which reads that detail's nested lists
            // within the same length bounds.
            case 6: { if (obj == null) { obj = new pomelo.area.SingleDungeonDataResponse();
            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            var var_s2c_detalinfo = obj.s2c_detalinfo;
            if (var_s2c_detalinfo == null)
            var_s2c_detalinfo = new List<pomelo.area.SingelDungeonDetailInfo>();
            do { List<pomelo.area.SingelDungeonDetailInfo> vals = var_s2c_detalinfo;
            var tok = ProtoBuf.ProtoReader.StartSubItem(reader);
            pomelo.area.SingelDungeonDetailInfo val = ReadSingelDungeonDetailInfo(null, reader);
            ProtoBuf.ProtoReader.EndSubItem(tok, reader);
            vals.Add(val); } while (reader.TryReadFieldHeader(field)); }
            break;
            default: if (obj == null) { obj = new pomelo.area.SingleDungeonDataResponse();
            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj); break;
        }
        }
        if (obj == null) { obj = new pomelo.area.SingleDungeonDataResponse();
        ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// The single id is always written, so id=0 still encodes as 08 00.
    /// </summary>
    private static void WriteSingleDungeonEnterByIDRequest(pomelo.area.SingleDungeonEnterByIDRequest obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType()!=typeof(pomelo.area.SingleDungeonEnterByIDRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.SingleDungeonEnterByIDRequest), ((object)obj).GetType());
        { int val = obj.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer); }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// A lone field 1 sets id; any other field number ends up as extension data.
    /// </summary>
    private static pomelo.area.SingleDungeonEnterByIDRequest ReadSingleDungeonEnterByIDRequest(pomelo.area.SingleDungeonEnterByIDRequest obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
        switch (field)
        {
            case 1: if (obj == null) { obj = new pomelo.area.SingleDungeonEnterByIDRequest();
            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            obj.id = reader.ReadInt32();
            break;
            default: if (obj == null) { obj = new pomelo.area.SingleDungeonEnterByIDRequest();
            ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            reader.AppendExtensionData(obj); break;
        }
        }
        if (obj == null) { obj = new pomelo.area.SingleDungeonEnterByIDRequest();
        ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// s2c_code is always written, and s2c_msg is skipped when null or empty. The three ints
    /// s2c_enter_id, type and scene_type are left out when zero. The two lists go out as repeated
    /// sub-item fields 4 and 6.
    /// </summary>
    private static void WriteSingleDungeonEnterByIDResponse(pomelo.area.SingleDungeonEnterByIDResponse obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)obj).GetType()!=typeof(pomelo.area.SingleDungeonEnterByIDResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.SingleDungeonEnterByIDResponse), ((object)obj).GetType());
        { int val = obj.s2c_code;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer); }
        { string val = obj.s2c_msg;
        if (val != default(string) && val != "")
        { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val, writer); } }
        { int val = obj.s2c_enter_id;
        if (val != default(int))
        { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer); } }
        { var var_s2c_awardinfo = obj.s2c_awardinfo;
        // Each award step becomes its own field-4 sub-item through WriteEventdungeonAwardStep; a
        // null or empty list writes nothing.
        if (var_s2c_awardinfo != null) { List<pomelo.area.EventdungeonAwardStep> vals = var_s2c_awardinfo;
        foreach (pomelo.area.EventdungeonAwardStep val in vals)
        { global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            var tok = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
            { WriteEventdungeonAwardStep(val, writer); }
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, writer); } } }
        { int val = obj.type;
        if (val != default(int))
        { global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer); } }
        { var var_star1 = obj.star1;
        // star1 entries follow the same pattern under field 6 (tag 0x32), each encoded by
        // WriteEventStarDataDesc.
        if (var_star1 != null) { List<pomelo.area.EventStarDataDesc> vals = var_star1;
        foreach (pomelo.area.EventStarDataDesc val in vals)
        { global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
            var tok = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
            { WriteEventStarDataDesc(val, writer); }
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, writer); } } }
        { int val = obj.scene_type;
        if (val != default(int))
        { global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer); } }
        // Extension data comes after field 7, so any preserved unknown fields follow all known
        // ones in the output.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}

#endregion
