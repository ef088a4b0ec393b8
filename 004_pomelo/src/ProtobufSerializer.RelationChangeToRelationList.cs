/*
 * Serializes and deserializes relation-related area messages using protobuf-net's low-level
 * ProtoWriter and ProtoReader, with one static Write or Read method per message type inside a
 * TypeModel subclass. Write methods emit known fields in ascending field-number order, mostly
 * skipping zero ints and null or empty strings, and end by appending the instance's stored
 * extension data. Read methods loop over field headers until the reader reports none left. They
 * create the target object only when it is first needed, send unknown field numbers to extension
 * data, and always return a non-null object. Nested Relation and RelationCount values are framed
 * with StartSubItem/EndSubItem and handed to the matching Write or Read method, which must stop at
 * the sub-item boundary for the outer loop to resume correctly.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
        #pragma warning disable 1591, 0612, 0618
        /// <summary>
        /// Reads a RelationChangeRequest from the current message or sub-item. Field 1 goes to rid,
        /// field 2 to operType, and any other field number is kept as extension data. A passed
        /// instance is filled in place; with null, a new object is created, so callers must use the
        /// return value.
        /// </summary>
        private static pomelo.area.RelationChangeRequest ReadRelationChangeRequest(pomelo.area.RelationChangeRequest instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader yields the next field number, or 0 at the end of the input or of the
            // enclosing sub-item, which ends the loop. Fields may arrive in any order, and a
            // repeated number overwrites the earlier value: for input 1=5 then 1=9, rid ends up 9.
            while((num = source.ReadFieldHeader()) > 0)
            {
                int num3;
                switch(num)
                {
                    case 1:
                        // The object is created only when a field actually arrives, so a
                        // caller-supplied instance is merged into rather than replaced.
                        if(instance == null)
                        {
                            pomelo.area.RelationChangeRequest local;
                            // NoteObject registers the new object with the reader before any field
                            // is assigned, so the reader's reference tracking refers to the same
                            // object that is returned.
                            global::ProtoBuf.ProtoReader.NoteObject(local = new pomelo.area.RelationChangeRequest(), source);
                            instance = local;
                        }
                        // The value is decoded according to the field's wire type; a negative
                        // value written as a varint, such as -1, arrives as ten bytes and still
                        // decodes to -1.
                        num3 = source.ReadInt32();
                        instance.rid = num3;
                        // continue goes straight to the next header; only a 0 from ReadFieldHeader
                        // leaves the loop.
                        continue;
                    case 2:
                        if(instance == null)
                        {
                            pomelo.area.RelationChangeRequest local2;
                            global::ProtoBuf.ProtoReader.NoteObject(local2 = new pomelo.area.RelationChangeRequest(), source);
                            instance = local2;
                        }
                        num3 = source.ReadInt32();
                        instance.operType = num3;
                        continue;
                    // Unrecognised field numbers are not dropped. AppendExtensionData copies the
                    // raw field into the instance's extension store, which is why the instance
                    // must exist first and must implement IExtensible.
                    default:
                        if(instance == null)
                        {
                            pomelo.area.RelationChangeRequest local3;
                            global::ProtoBuf.ProtoReader.NoteObject(local3 = new pomelo.area.RelationChangeRequest(), source);
                            instance = local3;
                        }
                        source.AppendExtensionData((IExtensible) instance);
                        continue;
                }
            }
            // Reached when the input holds no fields at all, such as an empty message or a
            // zero-length sub-item; creating the object here keeps the result non-null so callers
            // need no check.
            if(instance == null)
            {
                pomelo.area.RelationChangeRequest local5;
                global::ProtoBuf.ProtoReader.NoteObject(local5 = new pomelo.area.RelationChangeRequest(), source);
                instance = local5;
            }
            return instance;
        }

        /// <summary>
        /// Writes a RelationChangeResponse as field 1 s2c_code, field 2 s2c_msg and field 3 an
        /// embedded relation, followed by stored extension data. The instance must be non-null,
        /// since GetType is called on it first.
        /// </summary>
        private static void WriteRelationChangeResponse(pomelo.area.RelationChangeResponse instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted: a subclass instance goes to ThrowUnexpectedSubtype
            // instead of being written with only the base members.
            if(instance.GetType() != typeof(pomelo.area.RelationChangeResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.RelationChangeResponse), instance.GetType());
            }
            // s2c_code is written unconditionally, even when 0, so field 1 is always on the wire;
            // for 0 it costs two bytes, header 0x08 and value 0x00.
            int s2c_code = instance.s2c_code;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(s2c_code, dest);
            string s2c_msg = instance.s2c_msg;
            // Null and empty messages are both omitted, so a reader sees no field 2 and leaves
            // s2c_msg at whatever its target object already holds.
            if(s2c_msg != null && s2c_msg != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(s2c_msg, dest);
            }
            pomelo.relation.Relation relation = instance.relation;
            if(relation != null)
            {
                // Field 3 uses the length-delimited wire type, so its header byte is (3 << 3) | 2
                // = 0x1A, followed by the length of the nested relation's bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                // StartSubItem and EndSubItem bracket the nested write so the writer can produce
                // the length prefix for the relation. The returned token must go back to the
                // matching EndSubItem, and neither call may be skipped or reordered.
                SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(relation, dest);
                WriteRelation(relation, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            // Extension data is appended after all known fields. Unknown fields captured on read
            // therefore come back out on write, but after the known fields rather than in their
            // original position.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
        }
    /// <summary>
    /// Reads a RelationChangeResponse, mirroring WriteRelationChangeResponse. Field 1 goes to
    /// s2c_code, field 2 to s2c_msg, field 3 to the nested relation, and anything else to extension
    /// data. The instance is created lazily, and the result is never null.
    /// </summary>
    private static pomelo.area.RelationChangeResponse ReadRelationChangeResponse(pomelo.area.RelationChangeResponse instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(instance == null)
                    {
                        pomelo.area.RelationChangeResponse local;
                        global::ProtoBuf.ProtoReader.NoteObject(local = new pomelo.area.RelationChangeResponse(), source);
                        instance = local;
                    }
                    instance.s2c_code = source.ReadInt32();
                    continue;

                case 2:
                {
                    if(instance == null)
                    {
                        pomelo.area.RelationChangeResponse local2;
                        global::ProtoBuf.ProtoReader.NoteObject(local2 = new pomelo.area.RelationChangeResponse(), source);
                        instance = local2;
                    }
                    // ReadString returns the empty string for a zero-length field 2, so an
                    // explicitly sent empty message still overwrites s2c_msg; only a null result
                    // is ignored.
                    string str = source.ReadString();
                    if(str != null)
                    {
                        instance.s2c_msg = str;
                    }
                    continue;
                }
                case 3:
                {
                    if(instance == null)
                    {
                        pomelo.area.RelationChangeResponse local3;
                        global::ProtoBuf.ProtoReader.NoteObject(local3 = new pomelo.area.RelationChangeResponse(), source);
                        instance = local3;
                    }
                    // The current relation is passed to ReadRelation instead of null, so a second
                    // field 3 in the same message is read with the first one's object as its
                    // target.
                    pomelo.relation.Relation relation = instance.relation;
                    // StartSubItem reads the length prefix and limits the nested read to those
                    // bytes, so ReadRelation's own field loop ends at the relation's end instead
                    // of consuming the rest of the response. EndSubItem then returns the reader to
                    // the outer message.
                    SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    relation = ReadRelation(relation, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    pomelo.relation.Relation relation2 = relation;
                    // A null result leaves the existing relation member untouched.
                    if(relation2 != null)
                    {
                        instance.relation = relation2;
                    }
                    continue;
                }
                // Field numbers other than 1 to 3 are preserved as extension data rather than
                // discarded.
                default:
                    if(instance == null)
                    {
                        pomelo.area.RelationChangeResponse local5;
                        global::ProtoBuf.ProtoReader.NoteObject(local5 = new pomelo.area.RelationChangeResponse(), source);
                        instance = local5;
                    }
                    source.AppendExtensionData((IExtensible) instance);
                    continue;
            }
        }
        // Covers input with no fields, so the caller always receives an object.
        if(instance == null)
        {
            pomelo.area.RelationChangeResponse local7;
            global::ProtoBuf.ProtoReader.NoteObject(local7 = new pomelo.area.RelationChangeResponse(), source);
            instance = local7;
        }
        return instance;
    }

    /// <summary>
    /// Writes a RelationCount as three optional varint fields: type (1), relationNum (2) and
    /// max_num (3), each omitted when 0. For type 2, relationNum 0 and max_num 50, the output is
    /// 0x08 0x02 0x18 0x32, with nothing for relationNum.
    /// </summary>
    private static void WriteRelationCount(pomelo.area.RelationCount instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Same exact-type check as the other writers; a subclass of RelationCount is rejected
        // rather than written as its base.
        if(instance.GetType() != typeof(pomelo.area.RelationCount))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.RelationCount), instance.GetType());
        }
        int type = instance.type;
        // Zero is skipped, so a reader that receives no field 1 keeps whatever value its target
        // object already has for type.
        if(type != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(type, dest);
        }
        int relationNum = instance.relationNum;
        if(relationNum != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(relationNum, dest);
        }
        int max_num = instance.max_num;
        if(max_num != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(max_num, dest);
        }
        // Any extension data captured when this RelationCount was read is written back after field
        // 3.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads a RelationCount: fields 1, 2 and 3 set type, relationNum and max_num, and other fields
    /// go to extension data. List readers call it with null, so each element gets a fresh object.
    /// </summary>
    private static pomelo.area.RelationCount ReadRelationCount(pomelo.area.RelationCount instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            int num3;
            switch(num)
            {
                case 1:
                    if(instance == null)
                    {
                        pomelo.area.RelationCount local;
                        global::ProtoBuf.ProtoReader.NoteObject(local = new pomelo.area.RelationCount(), source);
                        instance = local;
                    }
                    num3 = source.ReadInt32();
                    instance.type = num3;
                    continue;
                case 2:
                    if(instance == null)
                    {
                        pomelo.area.RelationCount local2;
                        global::ProtoBuf.ProtoReader.NoteObject(local2 = new pomelo.area.RelationCount(), source);
                        instance = local2;
                    }
                    num3 = source.ReadInt32();
                    instance.relationNum = num3;
                    continue;
                case 3:
                    if(instance == null)
                    {
                        pomelo.area.RelationCount local3;
                        global::ProtoBuf.ProtoReader.NoteObject(local3 = new pomelo.area.RelationCount(), source);
                        instance = local3;
                    }
                    num3 = source.ReadInt32();
                    instance.max_num = num3;
                    continue;
                // Unknown fields inside a RelationCount sub-item are kept on that element, not on
                // the enclosing push message.
                default:
                    if(instance == null)
                    {
                        pomelo.area.RelationCount local4;
                        global::ProtoBuf.ProtoReader.NoteObject(local4 = new pomelo.area.RelationCount(), source);
                        instance = local4;
                    }
                    source.AppendExtensionData((IExtensible) instance);
                    continue;
            }
        }
        // A zero-length RelationCount sub-item still yields an object, so the list reader never
        // adds a null entry.
        if(instance == null)
        {
            pomelo.area.RelationCount local6;
            global::ProtoBuf.ProtoReader.NoteObject(local6 = new pomelo.area.RelationCount(), source);
            instance = local6;
        }
        return instance;
    }

    /// <summary>
    /// Writes relationCountList as repeated field 3, one length-delimited RelationCount per
    /// element, then extension data. A null list and an empty list produce the same bytes: no field
    /// 3 at all.
    /// </summary>
    private static void WriteRelationCountChangePush(pomelo.area.RelationCountChangePush instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(pomelo.area.RelationCountChangePush))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.RelationCountChangePush), instance.GetType());
        }
        System.Collections.Generic.List<pomelo.area.RelationCount> relationCountList = instance.relationCountList;
        if(relationCountList != null)
        {
            foreach(pomelo.area.RelationCount count in relationCountList)
            {
                // The header is repeated for every element (0x1A each time) rather than packed
                // into one field. The do-while loop in ReadRelationCountChangePush expects this
                // layout.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(count, dest);
                WriteRelationCount(count, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads a RelationCountChangePush. Only field 3 is known; every other field number, including
    /// 1 and 2, goes to extension data.
    /// </summary>
    private static pomelo.area.RelationCountChangePush ReadRelationCountChangePush(pomelo.area.RelationCountChangePush instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            // An if/else on field 3 takes the place of a switch with a single case; the behaviour
            // matches the switch-based readers.
            if(num != 3)
            {
                if(instance == null)
                {
                    pomelo.area.RelationCountChangePush local3;
                    global::ProtoBuf.ProtoReader.NoteObject(local3 = new pomelo.area.RelationCountChangePush(), source);
                    instance = local3;
                }
                source.AppendExtensionData((IExtensible) instance);
            }
            else
            {
                if(instance == null)
                {
                    pomelo.area.RelationCountChangePush local;
                    global::ProtoBuf.ProtoReader.NoteObject(local = new pomelo.area.RelationCountChangePush(), source);
                    instance = local;
                }
                System.Collections.Generic.List<pomelo.area.RelationCount> relationCountList = instance.relationCountList;
                if(relationCountList == null)
                {
                    relationCountList = new System.Collections.Generic.List<pomelo.area.RelationCount>();
                }
                // The current field number is saved so that TryReadFieldHeader consumes the next
                // header only when it carries the same number. A run of three field-3 entries is
                // read in one pass of the do-while. A field 3 that follows some other field
                // re-enters this branch through the outer loop.
                int fieldNumber = source.FieldNumber;
                do
                {
                    SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Each element is read with a null target, so every entry gets its own new
                    // RelationCount rather than overwriting a shared one.
                    pomelo.area.RelationCount item = ReadRelationCount(null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // Entries are appended in wire order. A list already present on a
                    // caller-supplied instance keeps its existing entries, and new ones are added
                    // after them.
                    relationCountList.Add(item);
                }
                while(source.TryReadFieldHeader(fieldNumber));
            }
        }
        // With no fields in the input, a new push object is returned rather than null.
        if(instance == null)
        {
            pomelo.area.RelationCountChangePush local2;
            global::ProtoBuf.ProtoReader.NoteObject(local2 = new pomelo.area.RelationCountChangePush(), source);
            instance = local2;
        }
        return instance;
    }

    /// <summary>
    /// Writes a RelationDetailRequest as its single known field, rid as field 1, then any extension
    /// data.
    /// </summary>
    private static void WriteRelationDetailRequest(pomelo.area.RelationDetailRequest instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(pomelo.area.RelationDetailRequest))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.RelationDetailRequest), instance.GetType());
        }
        int rid = instance.rid;
        // rid is written even when 0, so field 1 is always present; rid 7 becomes 0x08 0x07.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(rid, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads a RelationDetailRequest. Field 1 sets rid, and all other fields are stored as
    /// extension data. Input with no fields still yields a new object, with rid left as the
    /// constructor set it.
    /// </summary>
    private static pomelo.area.RelationDetailRequest ReadRelationDetailRequest(pomelo.area.RelationDetailRequest instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            if(num != 1)
            {
                if(instance == null)
                {
                    pomelo.area.RelationDetailRequest local2;
                    global::ProtoBuf.ProtoReader.NoteObject(local2 = new pomelo.area.RelationDetailRequest(), source);
                    instance = local2;
                }
                source.AppendExtensionData((IExtensible) instance);
            }
            else
            {
                if(instance == null)
                {
                    pomelo.area.RelationDetailRequest local;
                    global::ProtoBuf.ProtoReader.NoteObject(local = new pomelo.area.RelationDetailRequest(), source);
                    instance = local;
                }
                // A repeated field 1 overwrites the earlier rid, so the last occurrence in the
                // input wins.
                instance.rid = source.ReadInt32();
            }
        }
        if(instance == null)
        {
            pomelo.area.RelationDetailRequest local3;
            global::ProtoBuf.ProtoReader.NoteObject(local3 = new pomelo.area.RelationDetailRequest(), source);
            instance = local3;
        }
        return instance;
    }

    /// <summary>
    /// Writes a RelationDetailResponse as up to 18 known fields in ascending order, then extension
    /// data. s2c_code (field 1) is always written; the rest appear only when non-zero or non-empty.
    /// A response holding only a code and a name is therefore two fields on the wire.
    /// </summary>
    private static void WriteRelationDetailResponse(pomelo.area.RelationDetailResponse instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(pomelo.area.RelationDetailResponse))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.RelationDetailResponse), instance.GetType());
        }
        // The code is written without a zero check, like s2c_code in the other response writers in
        // this class.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.s2c_code, dest);
        string s2c_msg = instance.s2c_msg;
        if(s2c_msg != null && s2c_msg != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(s2c_msg, dest);
        }
        int vip = instance.vip;
        if(vip != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(vip, dest);
        }
        int level = instance.level;
        if(level != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(level, dest);
        }
        int fighting = instance.fighting;
        if(fighting != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(fighting, dest);
        }
        int friend_team = instance.friend_team;
        if(friend_team != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(friend_team, dest);
        }
        int self_team = instance.self_team;
        if(self_team != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(self_team, dest);
        }
        string teamName = instance.teamName;
        // teamName, name and head_url follow the same rule as s2c_msg: null and "" both produce no
        // field.
        if(teamName != null && teamName != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(teamName, dest);
        }
        int friend = instance.friend;
        if(friend != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(friend, dest);
        }
        int weapon_type = instance.weapon_type;
        if(weapon_type != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(weapon_type, dest);
        }
        int head = instance.head;
        if(head != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(head, dest);
        }
        string name = instance.name;
        if(name != null && name != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(name, dest);
        }
        int trying = instance.trying;
        if(trying != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(trying, dest);
        }
        int close_friend = instance.close_friend;
        if(close_friend != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(close_friend, dest);
        }
        int apply_guild = instance.apply_guild;
        if(apply_guild != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(apply_guild, dest);
        }
        int apply_4p = instance.apply_4p;
        if(apply_4p != 0)
        {
            // From field 16 on, the header no longer fits in one byte. (16 << 3) | 0 = 128 is
            // written as the varint 0x80 0x01, so fields 16 to 18 each cost an extra header byte.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(0x10, ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(apply_4p, dest);
        }
        string head_url = instance.head_url;
        if(head_url != null && head_url != "")
        {
            // Field 17 is length-delimited, giving header (17 << 3) | 2 = 138, written as 0x8A
            // 0x01 before the string's length and UTF-8 bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(0x11, ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(head_url, dest);
        }
        int build_master = instance.build_master;
        if(build_master != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(0x12, ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(build_master, dest);
        }
        // Extension data follows field 18, so unknown fields round-trip after all known ones.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads a RelationDetailResponse by dispatching field numbers 1 to 18 to their members. It
    /// uses the same lazy creation, string null check and extension-data fallback as the other
    /// readers. A field absent from the input, such as a zero vip the writer skipped, leaves that
    /// member as it was on the target object.
    /// </summary>
    private static pomelo.area.RelationDetailResponse ReadRelationDetailResponse(pomelo.area.RelationDetailResponse instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            int num3;
            switch(num)
            {
                case 1:
                    if(instance == null)
                    {
                        pomelo.area.RelationDetailResponse local;
                        global::ProtoBuf.ProtoReader.NoteObject(local = new pomelo.area.RelationDetailResponse(), source);
                        instance = local;
                    }
                    num3 = source.ReadInt32();
                    instance.s2c_code = num3;
                    continue;

                case 2:
                {
                    if(instance == null)
                    {
                        pomelo.area.RelationDetailResponse local2;
                        global::ProtoBuf.ProtoReader.NoteObject(local2 = new pomelo.area.RelationDetailResponse(), source);
                        instance = local2;
                    }
                    string str = source.ReadString();
                    if(str != null)
                    {
                        instance.s2c_msg = str;
                    }
                    continue;
                }
                case 3:
                    if(instance == null)
                    {
                        pomelo.area.RelationDetailResponse local3;
                        global::ProtoBuf.ProtoReader.NoteObject(local3 = new pomelo.area.RelationDetailResponse(), source);
                        instance = local3;
                    }
                    num3 = source.ReadInt32();
                    instance.vip = num3;
                    continue;

                case 4:
                    if(instance == null)
                    {
                        pomelo.area.RelationDetailResponse local4;
                        global::ProtoBuf.ProtoReader.NoteObject(local4 = new pomelo.area.RelationDetailResponse(), source);
                        instance = local4;
                    }
                    num3 = source.ReadInt32();
                    instance.level = num3;
                    continue;

                case 5:
                    if(instance == null)
                    {
                        pomelo.area.RelationDetailResponse local5;
                        global::ProtoBuf.ProtoReader.NoteObject(local5 = new pomelo.area.RelationDetailResponse(), source);
                        instance = local5;
                    }
                    num3 = source.ReadInt32();
                    instance.fighting = num3;
                    continue;

                case 6:
                    if(instance == null)
                    {
                        pomelo.area.RelationDetailResponse local6;
                        global::ProtoBuf.ProtoReader.NoteObject(local6 = new pomelo.area.RelationDetailResponse(), source);
                        instance = local6;
                    }
                    num3 = source.ReadInt32();
                    instance.friend_team = num3;
                    continue;

                case 7:
                    if(instance == null)
                    {
                        pomelo.area.RelationDetailResponse local7;
                        global::ProtoBuf.ProtoReader.NoteObject(local7 = new pomelo.area.RelationDetailResponse(), source);
                        instance = local7;
                    }
                    num3 = source.ReadInt32();
                    instance.self_team = num3;
                    continue;

                case 8:
                {
                    if(instance == null)
                    {
                        pomelo.area.RelationDetailResponse local8;
                        global::ProtoBuf.ProtoReader.NoteObject(local8 = new pomelo.area.RelationDetailResponse(), source);
                        instance = local8;
                    }
                    // As with s2c_msg, a zero-length field 8 sets teamName to the empty string;
                    // only null is ignored.
                    string str2 = source.ReadString();
                    if(str2 != null)
                    {
                        instance.teamName = str2;
                    }
                    continue;
                }
                case 9:
                    if(instance == null)
                    {
                        pomelo.area.RelationDetailResponse local9;
                        global::ProtoBuf.ProtoReader.NoteObject(local9 = new pomelo.area.RelationDetailResponse(), source);
                        instance = local9;
                    }
                    num3 = source.ReadInt32();
                    instance.friend = num3;
                    continue;

                case 10:
                    if(instance == null)
                    {
                        pomelo.area.RelationDetailResponse local10;
                        global::ProtoBuf.ProtoReader.NoteObject(local10 = new pomelo.area.RelationDetailResponse(), source);
                        instance = local10;
                    }
                    num3 = source.ReadInt32();
                    instance.weapon_type = num3;
                    continue;

                case 11:
                    if(instance == null)
                    {
                        pomelo.area.RelationDetailResponse local11;
                        global::ProtoBuf.ProtoReader.NoteObject(local11 = new pomelo.area.RelationDetailResponse(), source);
                        instance = local11;
                    }
                    num3 = source.ReadInt32();
                    instance.head = num3;
                    continue;

                case 12:
                {
                    if(instance == null)
                    {
                        pomelo.area.RelationDetailResponse local12;
                        global::ProtoBuf.ProtoReader.NoteObject(local12 = new pomelo.area.RelationDetailResponse(), source);
                        instance = local12;
                    }
                    string str3 = source.ReadString();
                    if(str3 != null)
                    {
                        instance.name = str3;
                    }
                    continue;
                }
                case 13:
                    if(instance == null)
                    {
                        pomelo.area.RelationDetailResponse local13;
                        global::ProtoBuf.ProtoReader.NoteObject(local13 = new pomelo.area.RelationDetailResponse(), source);
                        instance = local13;
                    }
                    num3 = source.ReadInt32();
                    instance.trying = num3;
                    continue;

                case 14:
                    if(instance == null)
                    {
                        pomelo.area.RelationDetailResponse local14;
                        global::ProtoBuf.ProtoReader.NoteObject(local14 = new pomelo.area.RelationDetailResponse(), source);
                        instance = local14;
                    }
                    num3 = source.ReadInt32();
                    instance.close_friend = num3;
                    continue;

                case 15:
                    if(instance == null)
                    {
                        pomelo.area.RelationDetailResponse local15;
                        global::ProtoBuf.ProtoReader.NoteObject(local15 = new pomelo.area.RelationDetailResponse(), source);
                        instance = local15;
                    }
                    num3 = source.ReadInt32();
                    instance.apply_guild = num3;
                    continue;

                // Case 0x10 is field 16, apply_4p. ReadFieldHeader decodes its two-byte header
                // like any other, so no special handling is needed here.
                case 0x10:
                    if(instance == null)
                    {
                        pomelo.area.RelationDetailResponse local16;
                        global::ProtoBuf.ProtoReader.NoteObject(local16 = new pomelo.area.RelationDetailResponse(), source);
                        instance = local16;
                    }
                    num3 = source.ReadInt32();
                    instance.apply_4p = num3;
                    continue;

                case 0x11:
                {
                    if(instance == null)
                    {
                        pomelo.area.RelationDetailResponse local17;
                        global::ProtoBuf.ProtoReader.NoteObject(local17 = new pomelo.area.RelationDetailResponse(), source);
                        instance = local17;
                    }
                    string str4 = source.ReadString();
                    if(str4 != null)
                    {
                        instance.head_url = str4;
                    }
                    continue;
                }
                case 0x12:
                {
                    if(instance == null)
                    {
                        pomelo.area.RelationDetailResponse local18;
                        global::ProtoBuf.ProtoReader.NoteObject(local18 = new pomelo.area.RelationDetailResponse(), source);
                        instance = local18;
                    }
                    num3 = source.ReadInt32();
                    instance.build_master = num3;
                    continue;
                }
                // Any field number outside 1 to 18 is stored as extension data on the response.
                default:
                    if(instance == null)
                    {
                        pomelo.area.RelationDetailResponse local19;
                        global::ProtoBuf.ProtoReader.NoteObject(local19 = new pomelo.area.RelationDetailResponse(), source);
                        instance = local19;
                    }
                    source.AppendExtensionData((IExtensible) instance);
                    continue;
            }
        }
        // Reached only when the response carried no fields; the caller still gets a non-null
        // object.
        if(instance == null)
        {
            pomelo.area.RelationDetailResponse local20;
            global::ProtoBuf.ProtoReader.NoteObject(local20 = new pomelo.area.RelationDetailResponse(), source);
            instance = local20;
        }
        return instance;
    }

    /// <summary>
    /// Writes relationType as field 1, always, then each Relation in relations as its own
    /// length-delimited field 2, then extension data. With relationType 3 and two relations, the
    /// output is 0x08 0x03 followed by 0x12, a length and the relation bytes, twice.
    /// </summary>
    private static void WriteRelationListPush(pomelo.area.RelationListPush instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(pomelo.area.RelationListPush))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.RelationListPush), instance.GetType());
        }
        int relationType = instance.relationType;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(relationType, dest);
        System.Collections.Generic.List<pomelo.relation.Relation> relations = instance.relations;
        if(relations != null)
        {
            foreach(pomelo.relation.Relation relation in relations)
            {
                // Field 2's length-delimited header is (2 << 3) | 2 = 0x12, repeated before every
                // element.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(relation, dest);
                WriteRelation(relation, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads a RelationListPush. Field 1 sets relationType, consecutive field 2 entries are read as
    /// Relations into the list taken from the instance, and other fields go to extension data.
    /// </summary>
    private static pomelo.area.RelationListPush ReadRelationListPush(pomelo.area.RelationListPush instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            int num3;
            switch(num)
            {
                case 1:
                    if(instance == null)
                    {
                        pomelo.area.RelationListPush local;
                        global::ProtoBuf.ProtoReader.NoteObject(local = new pomelo.area.RelationListPush(), source);
                        instance = local;
                    }
                    num3 = source.ReadInt32();
                    instance.relationType = num3;
                    continue;
                case 2:
                {
                    if(instance == null)
                    {
                        pomelo.area.RelationListPush local2;
                        global::ProtoBuf.ProtoReader.NoteObject(local2 = new pomelo.area.RelationListPush(), source);
                        instance = local2;
                    }
                    System.Collections.Generic.List<pomelo.relation.Relation> relations = instance.relations;
                    if(relations == null)
                    {
                        relations = new System.Collections.Generic.List<pomelo.relation.Relation>();
                    }
                    // num3 is reused here to hold the current field number for TryReadFieldHeader,
                    // not an integer read from the input.
                    num3 = source.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<pomelo.relation.Relation> list = relations;
                        SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Null is passed so that each list entry is a separate Relation object.
                        pomelo.relation.Relation item = ReadRelation(null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while(source.TryReadFieldHeader(num3));
                    // The do-while stops at the first header with a different number, or at the
                    // end of input. Because TryReadFieldHeader does not consume that header, the
                    // outer loop reads it next.
                    continue;
                }
                default:
                    if(instance == null)
                    {
                        pomelo.area.RelationListPush local3;
                        global::ProtoBuf.ProtoReader.NoteObject(local3 = new pomelo.area.RelationListPush(), source);
                        instance = local3;
                    }
                    source.AppendExtensionData((IExtensible) instance);
                    continue;
            }
        }
        if(instance == null)
        {
            pomelo.area.RelationListPush local5;
            global::ProtoBuf.ProtoReader.NoteObject(local5 = new pomelo.area.RelationListPush(), source);
            instance = local5;
        }
        return instance;
    }

    /// <summary>
    /// Writes relationType as field 1 unconditionally, so even type 0 produces the two bytes 0x08
    /// 0x00, then the extension data.
    /// </summary>
    private static void WriteRelationListRequest(pomelo.area.RelationListRequest instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(pomelo.area.RelationListRequest))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.RelationListRequest), instance.GetType());
        }
        int relationType = instance.relationType;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(relationType, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads a RelationListRequest. Field 1 sets relationType, every other field is stored as
    /// extension data, and the result is never null.
    /// </summary>
    private static pomelo.area.RelationListRequest ReadRelationListRequest(pomelo.area.RelationListRequest instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            if(num != 1)
            {
                if(instance == null)
                {
                    pomelo.area.RelationListRequest local2;
                    global::ProtoBuf.ProtoReader.NoteObject(local2 = new pomelo.area.RelationListRequest(), source);
                    instance = local2;
                }
                source.AppendExtensionData((IExtensible) instance);
            }
            else
            {
                if(instance == null)
                {
                    pomelo.area.RelationListRequest local;
                    global::ProtoBuf.ProtoReader.NoteObject(local = new pomelo.area.RelationListRequest(), source);
                    instance = local;
                }
                // A repeated field 1 overwrites the earlier value, so the last relationType in the
                // input wins.
                instance.relationType = source.ReadInt32();
            }
        }
        if(instance == null)
        {
            pomelo.area.RelationListRequest local3;
            global::ProtoBuf.ProtoReader.NoteObject(local3 = new pomelo.area.RelationListRequest(), source);
            instance = local3;
        }
        return instance;
    }

    /// <summary>
    /// Writes s2c_code always, s2c_msg when non-empty, each Relation in s2c_relationInfo as a
    /// separate field 3 in list order, and free_wishes as field 4 when non-zero, then extension
    /// data.
    /// </summary>
    private static void WriteRelationListResponse(pomelo.area.RelationListResponse instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(pomelo.area.RelationListResponse))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.RelationListResponse), instance.GetType());
        }
        int s2c_code = instance.s2c_code;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(s2c_code, dest);
        string s2c_msg = instance.s2c_msg;
        if(s2c_msg != null && s2c_msg != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(s2c_msg, dest);
        }
        System.Collections.Generic.List<pomelo.relation.Relation> s2c_relationInfo = instance.s2c_relationInfo;
        if(s2c_relationInfo != null)
        {
            foreach(pomelo.relation.Relation relation in s2c_relationInfo)
            {
                // Each relation gets its own 0x1A header and length prefix, the same repeated,
                // non-packed layout as the other list writers here.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(relation, dest);
                WriteRelation(relation, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // free_wishes comes after the field 3 entries on the wire. A reader collecting field 3
        // with a TryReadFieldHeader loop therefore stops when it reaches field 4.
        int free_wishes = instance.free_wishes;
        if(free_wishes != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(free_wishes, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }
        #pragma warning restore 1591, 0612, 0618
}
