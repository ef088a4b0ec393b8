/*
 * Serializes and deserializes a group of message types to and from the protobuf wire format
 * through paired Write/Read methods on the ProtobufSerializer type model. Each Write method
 * rejects derived types, emits the fields in field-number order, skips most default-valued fields
 * and finishes by appending any preserved unknown fields. Each Read method loops over field
 * headers, creates the target object the first time any field arrives, fills it one field at a
 * time and keeps unknown fields as extension data. Nested and repeated members are framed with
 * StartSubItem/EndSubItem and handed to the Write/Read methods for their own types.
 */
using pomelo.area;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
public sealed partial class ProtobufSerializer: TypeModel
{
    /// <summary>
    /// Writes one teamDungeonNewResponse into dest as fields 1 to 6 followed by any stored
    /// extension data; ReadteamDungeonNewResponse must use the same field numbers and wire types,
    /// or round-tripping loses data.
    /// </summary>
    private static void WriteteamDungeonNewResponse(pomelo.area.teamDungeonNewResponse value, ProtoWriter dest)
    {
        // Only the exact declared type is accepted, because this writer knows only this type's
        // fields; a derived instance makes the call throw through ThrowUnexpectedSubtype before
        // anything is written.
        if(value.GetType() != typeof(pomelo.area.teamDungeonNewResponse)) ThrowUnexpectedSubtype(typeof(pomelo.area.teamDungeonNewResponse), value.GetType());
        // Field 1 is written unconditionally, even when it is 0, so a reader always sees the code;
        // the other numeric fields below are omitted at 0. A negative code still goes out as a
        // varint, which under the protobuf int32 encoding takes ten bytes.
        int s2c_code = value.s2c_code;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(s2c_code, dest);
        String s2c_msg = value.s2c_msg;
        // Both null and the empty string are skipped, so a reader cannot tell an empty message
        // from a missing one and keeps whatever s2c_msg it already held.
        if(s2c_msg != null && s2c_msg != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(s2c_msg, dest);
        }
        // Zero is treated as the default and not written; for example left_times_normal = 0
        // produces no bytes, while 3 produces the tag for field 3 followed by the varint 3.
        int left_times_normal = value.left_times_normal;
        if(left_times_normal != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(left_times_normal, dest);
        }
        int left_times_hero = value.left_times_hero;
        if(left_times_hero != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(left_times_hero, dest);
        }
        int left_times_eprc = value.left_times_eprc;
        if(left_times_eprc != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(left_times_eprc, dest);
        }
        // A null list writes nothing at all, and an empty list also writes nothing, so the reader
        // cannot distinguish the two.
        List<pomelo.area.dungeonGroupData> group_data = value.group_data;
        if(group_data != null)
        {
            List<pomelo.area.dungeonGroupData>.Enumerator en = group_data.GetEnumerator();
            while(en.MoveNext())
            {
                pomelo.area.dungeonGroupData item = en.Current;
                // Repeated elements are not packed: every element gets its own field-6 header with
                // the length-delimited wire type, so three groups produce three separate
                // tag-plus-body entries.
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                // StartSubItem opens a length-prefixed frame for the nested message and EndSubItem
                // closes it with the token it returned; the two calls must stay paired and in this
                // order around WritedungeonGroupData, or the length prefix will not match the
                // body.
                SubItemToken token = ProtoWriter.StartSubItem(item,dest);
                WritedungeonGroupData(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Unknown fields captured earlier by the reader are written back after the known ones, so
        // data from fields this code does not handle survives a read-then-write round trip.
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Fills value from source, or creates a new teamDungeonNewResponse when value is null, and
    /// returns it; it reads until ReadFieldHeader reports the end of the current message or
    /// sub-item.
    /// </summary>
    private static pomelo.area.teamDungeonNewResponse ReadteamDungeonNewResponse(pomelo.area.teamDungeonNewResponse value, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the message, which ends the loop; fields may
        // arrive in any order and each one is dispatched by its number.
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    {
                        // The object is created lazily on the first field seen, so a caller may
                        // pass null; every case repeats this check because any field can be the
                        // first to arrive.
                        if(value == null)
                        {
                            pomelo.area.teamDungeonNewResponse teamDungeonNewResponse = new pomelo.area.teamDungeonNewResponse();
                            // NoteObject registers the new instance with the reader before its
                            // fields are filled, which lets reference-tracked data in the stream
                            // point back to it.
                            ProtoReader.NoteObject(teamDungeonNewResponse, source);
                            value = teamDungeonNewResponse;
                        }
                        // If field 1 occurs more than once, each occurrence simply assigns, so the
                        // last value in the stream wins.
                        int s2c_code = source.ReadInt32();
                        value.s2c_code = s2c_code;
                        continue;
                    }
                case 2:
                    {
                        if(value == null)
                        {
                            pomelo.area.teamDungeonNewResponse teamDungeonNewResponse2 = new pomelo.area.teamDungeonNewResponse();
                            ProtoReader.NoteObject(teamDungeonNewResponse2, source);
                            value = teamDungeonNewResponse2;
                        }
                        String s2c_msg = source.ReadString();
                        // A string read from the stream only replaces the current s2c_msg when it
                        // is non-null, so an existing value is never overwritten with null.
                        if(s2c_msg != null)
                        {
                            value.s2c_msg = s2c_msg;
                        }
                        continue;
                    }
                case 3:
                    {
                        if(value == null)
                        {
                            pomelo.area.teamDungeonNewResponse teamDungeonNewResponse3 = new pomelo.area.teamDungeonNewResponse();
                            ProtoReader.NoteObject(teamDungeonNewResponse3, source);
                            value = teamDungeonNewResponse3;
                        }
                        int left_times_normal = source.ReadInt32();
                        value.left_times_normal = left_times_normal;
                        continue;
                    }
                case 4:
                    {
                        if(value == null)
                        {
                            pomelo.area.teamDungeonNewResponse teamDungeonNewResponse4 = new pomelo.area.teamDungeonNewResponse();
                            ProtoReader.NoteObject(teamDungeonNewResponse4, source);
                            value = teamDungeonNewResponse4;
                        }
                        int left_times_hero = source.ReadInt32();
                        value.left_times_hero = left_times_hero;
                        continue;
                    }
                case 5:
                    {
                        if(value == null)
                        {
                            pomelo.area.teamDungeonNewResponse teamDungeonNewResponse5 = new pomelo.area.teamDungeonNewResponse();
                            ProtoReader.NoteObject(teamDungeonNewResponse5, source);
                            value = teamDungeonNewResponse5;
                        }
                        int left_times_eprc = source.ReadInt32();
                        value.left_times_eprc = left_times_eprc;
                        continue;
                    }
                case 6:
                    {
                        if(value == null)
                        {
                            pomelo.area.teamDungeonNewResponse teamDungeonNewResponse6 = new pomelo.area.teamDungeonNewResponse();
                            ProtoReader.NoteObject(teamDungeonNewResponse6, source);
                            value = teamDungeonNewResponse6;
                        }
                        // Elements are added to a list obtained from the object, with a fresh list
                        // created when the object holds none.
                        List<pomelo.area.dungeonGroupData> group_data = value.group_data;
                        if(group_data == null)
                        {
                            group_data = new List<pomelo.area.dungeonGroupData>();
                        }
                        int fieldNumber;
                        // After one element is read, TryReadFieldHeader consumes the next header
                        // only when it carries the same field number, so a run of consecutive
                        // field-6 entries is read in this inner loop. For example, fields 6, 6, 3,
                        // 6 read two groups here, then field 3, then re-enter this case for the
                        // last group.
                        do
                        {
                            List<pomelo.area.dungeonGroupData> list = group_data;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Passing null makes ReaddungeonGroupData build a new element each
                            // time instead of merging into an existing one, and the sub-item frame
                            // limits that read to one element's bytes.
                            pomelo.area.dungeonGroupData item = ReaddungeonGroupData(null, source);
                            ProtoReader.EndSubItem(token, source);
                            list.Add(item);
                            fieldNumber = source.FieldNumber;
                        }
                        while(source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                // Any field number not listed above is not skipped blindly: the object is still
                // created if needed so the field has somewhere to be stored.
                default:
                    {
                        if(value == null)
                        {
                            pomelo.area.teamDungeonNewResponse teamDungeonNewResponse7 = new pomelo.area.teamDungeonNewResponse();
                            ProtoReader.NoteObject(teamDungeonNewResponse7, source);
                            value = teamDungeonNewResponse7;
                        }
                        // AppendExtensionData keeps the raw unknown field on value, which
                        // WriteteamDungeonNewResponse later writes back out through
                        // ProtoWriter.AppendExtensionData.
                        source.AppendExtensionData(value);
                        continue;
                    }
            }
        }
        // A message with no fields, such as a zero-length sub-item, never enters the loop body, so
        // this fallback makes sure a non-null default object is still returned.
        if(value == null)
        {
            pomelo.area.teamDungeonNewResponse teamDungeonNewResponse8 = new pomelo.area.teamDungeonNewResponse();
            ProtoReader.NoteObject(teamDungeonNewResponse8, source);
            value = teamDungeonNewResponse8;
        }
        return value;
    }
    /// <summary>
    /// Writes one teamDungeonStepAwardPush as fields 1 to 4 plus extension data; fields 1 and 2 are
    /// always present, while field 4 is only written when non-zero.
    /// </summary>
    private static void WriteteamDungeonStepAwardPush(pomelo.area.teamDungeonStepAwardPush value, ProtoWriter dest)
    {
        if(value.GetType() != typeof(pomelo.area.teamDungeonStepAwardPush)) ThrowUnexpectedSubtype(typeof(pomelo.area.teamDungeonStepAwardPush), value.GetType());
        // add_ap and add_money are written even when 0, so both always appear on the wire in the
        // order field 1 then field 2.
        int add_ap = value.add_ap;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(add_ap, dest);
        int add_money = value.add_money;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(add_money, dest);
        // Each award entry is written as its own length-delimited field 3; a null or empty list
        // writes no entries.
        List<pomelo.item.ItemDetailInfoNew> s2c_awardinfo = value.s2c_awardinfo;
        if(s2c_awardinfo != null)
        {
            List<pomelo.item.ItemDetailInfoNew>.Enumerator en = s2c_awardinfo.GetEnumerator();
            while(en.MoveNext())
            {
                pomelo.item.ItemDetailInfoNew item = en.Current;
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                // The nested item is framed so that WriteItemDetailInfoNew's output gets a length
                // prefix; the token from StartSubItem must be passed back to EndSubItem for this
                // same item.
                SubItemToken token = ProtoWriter.StartSubItem(item,dest);
                WriteItemDetailInfoNew(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        // add_exp is written after the repeated field 3, so field numbers stay in ascending order;
        // a value of 0 is left out and the reader then keeps its existing add_exp.
        int add_exp = value.add_exp;
        if(add_exp != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(add_exp, dest);
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads a teamDungeonStepAwardPush from source into value, creating the object on the first
    /// field when value is null, and always returns a non-null instance.
    /// </summary>
    private static pomelo.area.teamDungeonStepAwardPush ReadteamDungeonStepAwardPush(pomelo.area.teamDungeonStepAwardPush value, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    {
                        if(value == null)
                        {
                            pomelo.area.teamDungeonStepAwardPush teamDungeonStepAwardPush = new pomelo.area.teamDungeonStepAwardPush();
                            ProtoReader.NoteObject(teamDungeonStepAwardPush, source);
                            value = teamDungeonStepAwardPush;
                        }
                        int add_ap = source.ReadInt32();
                        value.add_ap = add_ap;
                        continue;
                    }
                case 2:
                    {
                        if(value == null)
                        {
                            pomelo.area.teamDungeonStepAwardPush teamDungeonStepAwardPush2 = new pomelo.area.teamDungeonStepAwardPush();
                            ProtoReader.NoteObject(teamDungeonStepAwardPush2, source);
                            value = teamDungeonStepAwardPush2;
                        }
                        int add_money = source.ReadInt32();
                        value.add_money = add_money;
                        continue;
                    }
                case 3:
                    {
                        if(value == null)
                        {
                            pomelo.area.teamDungeonStepAwardPush teamDungeonStepAwardPush3 = new pomelo.area.teamDungeonStepAwardPush();
                            ProtoReader.NoteObject(teamDungeonStepAwardPush3, source);
                            value = teamDungeonStepAwardPush3;
                        }
                        // Award entries are added to a list obtained from the object, starting
                        // from a new empty list when none is held.
                        List<pomelo.item.ItemDetailInfoNew> s2c_awardinfo = value.s2c_awardinfo;
                        if(s2c_awardinfo == null)
                        {
                            s2c_awardinfo = new List<pomelo.item.ItemDetailInfoNew>();
                        }
                        int fieldNumber;
                        // Consecutive field-3 headers are consumed here one after another; the
                        // first non-matching header is left for the outer loop to dispatch.
                        do
                        {
                            List<pomelo.item.ItemDetailInfoNew> list = s2c_awardinfo;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Each entry is read with null so a new ItemDetailInfoNew is built per
                            // element, bounded by its own sub-item frame.
                            pomelo.item.ItemDetailInfoNew item = ReadItemDetailInfoNew(null, source);
                            ProtoReader.EndSubItem(token, source);
                            list.Add(item);
                            fieldNumber = source.FieldNumber;
                        }
                        while(source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                case 4:
                    {
                        if(value == null)
                        {
                            pomelo.area.teamDungeonStepAwardPush teamDungeonStepAwardPush4 = new pomelo.area.teamDungeonStepAwardPush();
                            ProtoReader.NoteObject(teamDungeonStepAwardPush4, source);
                            value = teamDungeonStepAwardPush4;
                        }
                        // add_exp may arrive before or after the award entries; it is assigned
                        // whenever its header is seen.
                        int add_exp = source.ReadInt32();
                        value.add_exp = add_exp;
                        continue;
                    }
                default:
                    {
                        if(value == null)
                        {
                            pomelo.area.teamDungeonStepAwardPush teamDungeonStepAwardPush5 = new pomelo.area.teamDungeonStepAwardPush();
                            ProtoReader.NoteObject(teamDungeonStepAwardPush5, source);
                            value = teamDungeonStepAwardPush5;
                        }
                        // Unrecognized fields are kept as extension data on value rather than
                        // dropped, so they can be written back unchanged.
                        source.AppendExtensionData(value);
                        continue;
                    }
            }
        }
        // Covers input with no fields at all: the loop ends at once and the default object is
        // created here.
        if(value == null)
        {
            pomelo.area.teamDungeonStepAwardPush teamDungeonStepAwardPush6 = new pomelo.area.teamDungeonStepAwardPush();
            ProtoReader.NoteObject(teamDungeonStepAwardPush6, source);
            value = teamDungeonStepAwardPush6;
        }
        return value;
    }
    /// <summary>
    /// Writes one TeamHead as fields 1 to 5 plus extension data; weapon_type and head are always
    /// written, the rest only when they hold a non-default value.
    /// </summary>
    private static void WriteTeamHead(pomelo.area.TeamHead value, ProtoWriter dest)
    {
        if(value.GetType() != typeof(pomelo.area.TeamHead)) ThrowUnexpectedSubtype(typeof(pomelo.area.TeamHead), value.GetType());
        // Fields 1 and 2 are emitted even when 0, so a reader always receives both.
        int weapon_type = value.weapon_type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(weapon_type, dest);
        int head = value.head;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(head, dest);
        // live and rid are omitted at 0; for example live = 0 and rid = 12 write only the field-4
        // entry of the two.
        int live = value.live;
        if(live != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(live, dest);
        }
        int rid = value.rid;
        if(rid != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(rid, dest);
        }
        // name is skipped when null or empty, so an empty name reads back as whatever name the
        // target already had.
        String name = value.name;
        if(name != null && name != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(name, dest);
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads a TeamHead, creating it on the first field if value is null; repeated occurrences of a
    /// scalar field overwrite, leaving the last one.
    /// </summary>
    private static pomelo.area.TeamHead ReadTeamHead(pomelo.area.TeamHead value, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    {
                        if(value == null)
                        {
                            pomelo.area.TeamHead teamHead = new pomelo.area.TeamHead();
                            ProtoReader.NoteObject(teamHead, source);
                            value = teamHead;
                        }
                        int weapon_type = source.ReadInt32();
                        value.weapon_type = weapon_type;
                        continue;
                    }
                case 2:
                    {
                        if(value == null)
                        {
                            pomelo.area.TeamHead teamHead2 = new pomelo.area.TeamHead();
                            ProtoReader.NoteObject(teamHead2, source);
                            value = teamHead2;
                        }
                        int head = source.ReadInt32();
                        value.head = head;
                        continue;
                    }
                case 3:
                    {
                        if(value == null)
                        {
                            pomelo.area.TeamHead teamHead3 = new pomelo.area.TeamHead();
                            ProtoReader.NoteObject(teamHead3, source);
                            value = teamHead3;
                        }
                        int live = source.ReadInt32();
                        value.live = live;
                        continue;
                    }
                case 4:
                    {
                        if(value == null)
                        {
                            pomelo.area.TeamHead teamHead4 = new pomelo.area.TeamHead();
                            ProtoReader.NoteObject(teamHead4, source);
                            value = teamHead4;
                        }
                        int rid = source.ReadInt32();
                        value.rid = rid;
                        continue;
                    }
                case 5:
                    {
                        if(value == null)
                        {
                            pomelo.area.TeamHead teamHead5 = new pomelo.area.TeamHead();
                            ProtoReader.NoteObject(teamHead5, source);
                            value = teamHead5;
                        }
                        // A null string from the reader leaves the existing name in place.
                        String name = source.ReadString();
                        if(name != null)
                        {
                            value.name = name;
                        }
                        continue;
                    }
                default:
                    {
                        if(value == null)
                        {
                            pomelo.area.TeamHead teamHead6 = new pomelo.area.TeamHead();
                            ProtoReader.NoteObject(teamHead6, source);
                            value = teamHead6;
                        }
                        // Unknown fields are stored on the object so WriteTeamHead can emit them
                        // again.
                        source.AppendExtensionData(value);
                        continue;
                    }
            }
        }
        // Returns a fresh default TeamHead when the input held no fields.
        if(value == null)
        {
            pomelo.area.TeamHead teamHead7 = new pomelo.area.TeamHead();
            ProtoReader.NoteObject(teamHead7, source);
            value = teamHead7;
        }
        return value;
    }
    /// <summary>
    /// Writes one tempPackageDataResponse as fields 1 to 4 plus extension data; the nested
    /// PrizeList in field 3 is length-framed and delegated to WritePrizeList.
    /// </summary>
    private static void WritetempPackageDataResponse(pomelo.area.tempPackageDataResponse value, ProtoWriter dest)
    {
        if(value.GetType() != typeof(pomelo.area.tempPackageDataResponse)) ThrowUnexpectedSubtype(typeof(pomelo.area.tempPackageDataResponse), value.GetType());
        // Field 1 is written even when 0, unlike the later numeric field.
        int s2c_code = value.s2c_code;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(s2c_code, dest);
        String s2c_msg = value.s2c_msg;
        if(s2c_msg != null && s2c_msg != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(s2c_msg, dest);
        }
        // A null PrizeList writes nothing, so the reader keeps its own s2c_get_awardinfo; a
        // non-null but empty PrizeList still writes a field-3 header with a zero-length body.
        pomelo.item.PrizeList s2c_get_awardinfo = value.s2c_get_awardinfo;
        if(s2c_get_awardinfo != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            // The StartSubItem/EndSubItem pair must enclose exactly the WritePrizeList call so the
            // emitted length equals the nested bytes.
            SubItemToken token = ProtoWriter.StartSubItem(s2c_get_awardinfo,dest);
            WritePrizeList(s2c_get_awardinfo, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        // reward is written only when non-zero.
        int reward = value.reward;
        if(reward != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(reward, dest);
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads a tempPackageDataResponse into value or a new instance, and returns a non-null object
    /// even for empty input.
    /// </summary>
    private static pomelo.area.tempPackageDataResponse ReadtempPackageDataResponse(pomelo.area.tempPackageDataResponse value, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    {
                        if(value == null)
                        {
                            pomelo.area.tempPackageDataResponse tempPackageDataResponse = new pomelo.area.tempPackageDataResponse();
                            ProtoReader.NoteObject(tempPackageDataResponse, source);
                            value = tempPackageDataResponse;
                        }
                        int s2c_code = source.ReadInt32();
                        value.s2c_code = s2c_code;
                        continue;
                    }
                case 2:
                    {
                        if(value == null)
                        {
                            pomelo.area.tempPackageDataResponse tempPackageDataResponse2 = new pomelo.area.tempPackageDataResponse();
                            ProtoReader.NoteObject(tempPackageDataResponse2, source);
                            value = tempPackageDataResponse2;
                        }
                        String s2c_msg = source.ReadString();
                        if(s2c_msg != null)
                        {
                            value.s2c_msg = s2c_msg;
                        }
                        continue;
                    }
                case 3:
                    {
                        if(value == null)
                        {
                            pomelo.area.tempPackageDataResponse tempPackageDataResponse3 = new pomelo.area.tempPackageDataResponse();
                            ProtoReader.NoteObject(tempPackageDataResponse3, source);
                            value = tempPackageDataResponse3;
                        }
                        // The current PrizeList is passed to ReadPrizeList so that a second
                        // field-3 occurrence merges into the object already held instead of
                        // starting over; when none is held yet it is passed as null.
                        pomelo.item.PrizeList s2c_get_awardinfo = value.s2c_get_awardinfo;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        pomelo.item.PrizeList item = ReadPrizeList(s2c_get_awardinfo, source);
                        ProtoReader.EndSubItem(token, source);
                        pomelo.item.PrizeList prizeList = item;
                        // Only a non-null result replaces s2c_get_awardinfo, so an existing
                        // PrizeList is never set to null here.
                        if(prizeList != null)
                        {
                            value.s2c_get_awardinfo = prizeList;
                        }
                        continue;
                    }
                case 4:
                    {
                        if(value == null)
                        {
                            pomelo.area.tempPackageDataResponse tempPackageDataResponse4 = new pomelo.area.tempPackageDataResponse();
                            ProtoReader.NoteObject(tempPackageDataResponse4, source);
                            value = tempPackageDataResponse4;
                        }
                        int reward = source.ReadInt32();
                        value.reward = reward;
                        continue;
                    }
                default:
                    {
                        if(value == null)
                        {
                            pomelo.area.tempPackageDataResponse tempPackageDataResponse5 = new pomelo.area.tempPackageDataResponse();
                            ProtoReader.NoteObject(tempPackageDataResponse5, source);
                            value = tempPackageDataResponse5;
                        }
                        // Fields other than 1 to 4 are kept as extension data.
                        source.AppendExtensionData(value);
                        continue;
                    }
            }
        }
        if(value == null)
        {
            pomelo.area.tempPackageDataResponse tempPackageDataResponse6 = new pomelo.area.tempPackageDataResponse();
            ProtoReader.NoteObject(tempPackageDataResponse6, source);
            value = tempPackageDataResponse6;
        }
        return value;
    }
    /// <summary>
    /// Writes one TimPush as four string fields plus extension data; unlike the other writers here,
    /// these strings are written whenever they are non-null, so an empty string still produces a
    /// header with a zero-length value.
    /// </summary>
    private static void WriteTimPush(pomelo.area.TimPush value, ProtoWriter dest)
    {
        if(value.GetType() != typeof(pomelo.area.TimPush)) ThrowUnexpectedSubtype(typeof(pomelo.area.TimPush), value.GetType());
        String identifier = value.identifier;
        // Null means the field is absent; for example identifier = "" writes the field-1 tag and a
        // length of 0, while identifier = null writes nothing.
        if(identifier != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(identifier, dest);
        }
        String sign = value.sign;
        if(sign != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(sign, dest);
        }
        String account_type = value.account_type;
        if(account_type != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(account_type, dest);
        }
        String sdk_appid = value.sdk_appid;
        if(sdk_appid != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(sdk_appid, dest);
        }
        // Preserved unknown fields follow the four known ones.
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads a TimPush, creating it on the first field when value is null; each string field is
    /// only assigned when the reader yields a non-null string.
    /// </summary>
    private static pomelo.area.TimPush ReadTimPush(pomelo.area.TimPush value, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    {
                        if(value == null)
                        {
                            pomelo.area.TimPush timPush = new pomelo.area.TimPush();
                            ProtoReader.NoteObject(timPush, source);
                            value = timPush;
                        }
                        String identifier = source.ReadString();
                        // A null result leaves the current identifier untouched.
                        if(identifier != null)
                        {
                            value.identifier = identifier;
                        }
                        continue;
                    }
                case 2:
                    {
                        if(value == null)
                        {
                            pomelo.area.TimPush timPush2 = new pomelo.area.TimPush();
                            ProtoReader.NoteObject(timPush2, source);
                            value = timPush2;
                        }
                        String sign = source.ReadString();
                        if(sign != null)
                        {
                            value.sign = sign;
                        }
                        continue;
                    }
                case 3:
                    {
                        if(value == null)
                        {
                            pomelo.area.TimPush timPush3 = new pomelo.area.TimPush();
                            ProtoReader.NoteObject(timPush3, source);
                            value = timPush3;
                        }
                        String account_type = source.ReadString();
                        if(account_type != null)
                        {
                            value.account_type = account_type;
                        }
                        continue;
                    }
                case 4:
                    {
                        if(value == null)
                        {
                            pomelo.area.TimPush timPush4 = new pomelo.area.TimPush();
                            ProtoReader.NoteObject(timPush4, source);
                            value = timPush4;
                        }
                        String sdk_appid = source.ReadString();
                        if(sdk_appid != null)
                        {
                            value.sdk_appid = sdk_appid;
                        }
                        continue;
                    }
                default:
                    {
                        if(value == null)
                        {
                            pomelo.area.TimPush timPush5 = new pomelo.area.TimPush();
                            ProtoReader.NoteObject(timPush5, source);
                            value = timPush5;
                        }
                        // Unknown fields are stored on value so they survive a later WriteTimPush.
                        source.AppendExtensionData(value);
                        continue;
                    }
            }
        }
        // Empty input ends the loop immediately and yields a default TimPush here.
        if(value == null)
        {
            pomelo.area.TimPush timPush6 = new pomelo.area.TimPush();
            ProtoReader.NoteObject(timPush6, source);
            value = timPush6;
        }
        return value;
    }
    /// <summary>
    /// Writes one TransmitRequest, whose only known field is sceneId, followed by extension data.
    /// </summary>
    private static void WriteTransmitRequest(pomelo.area.TransmitRequest value, ProtoWriter dest)
    {
        if(value.GetType() != typeof(pomelo.area.TransmitRequest)) ThrowUnexpectedSubtype(typeof(pomelo.area.TransmitRequest), value.GetType());
        // sceneId is written even when 0, so the message always carries field 1; a negative
        // sceneId is sent as a ten-byte varint under the protobuf int32 encoding.
        int sceneId = value.sceneId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(sceneId, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads a TransmitRequest into value or a new instance; any field other than 1 goes to
    /// extension data.
    /// </summary>
    private static pomelo.area.TransmitRequest ReadTransmitRequest(pomelo.area.TransmitRequest value, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    {
                        if(value == null)
                        {
                            pomelo.area.TransmitRequest transmitRequest = new pomelo.area.TransmitRequest();
                            ProtoReader.NoteObject(transmitRequest, source);
                            value = transmitRequest;
                        }
                        // A repeated field 1 overwrites the earlier value, so the last sceneId in
                        // the stream wins.
                        int sceneId = source.ReadInt32();
                        value.sceneId = sceneId;
                        continue;
                    }
                default:
                    {
                        if(value == null)
                        {
                            pomelo.area.TransmitRequest transmitRequest2 = new pomelo.area.TransmitRequest();
                            ProtoReader.NoteObject(transmitRequest2, source);
                            value = transmitRequest2;
                        }
                        source.AppendExtensionData(value);
                        continue;
                    }
            }
        }
        // With no fields present, a default TransmitRequest is still returned.
        if(value == null)
        {
            pomelo.area.TransmitRequest transmitRequest3 = new pomelo.area.TransmitRequest();
            ProtoReader.NoteObject(transmitRequest3, source);
            value = transmitRequest3;
        }
        return value;
    }
    /// <summary>
    /// Writes one TransmitResponse as fields 1 to 4 plus extension data; only s2c_code is always
    /// written.
    /// </summary>
    private static void WriteTransmitResponse(pomelo.area.TransmitResponse value, ProtoWriter dest)
    {
        if(value.GetType() != typeof(pomelo.area.TransmitResponse)) ThrowUnexpectedSubtype(typeof(pomelo.area.TransmitResponse), value.GetType());
        int s2c_code = value.s2c_code;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(s2c_code, dest);
        String s2c_msg = value.s2c_msg;
        // s2c_msg is skipped when null or empty.
        if(s2c_msg != null && s2c_msg != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(s2c_msg, dest);
        }
        // sceneId and transmit are omitted at 0; for example sceneId = 5 and transmit = 0 write
        // field 3 only.
        int sceneId = value.sceneId;
        if(sceneId != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(sceneId, dest);
        }
        int transmit = value.transmit;
        if(transmit != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(transmit, dest);
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads a TransmitResponse, creating it on the first field if value is null, and assigns each
    /// known field as its header arrives, in any order.
    /// </summary>
    private static pomelo.area.TransmitResponse ReadTransmitResponse(pomelo.area.TransmitResponse value, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    {
                        if(value == null)
                        {
                            pomelo.area.TransmitResponse transmitResponse = new pomelo.area.TransmitResponse();
                            ProtoReader.NoteObject(transmitResponse, source);
                            value = transmitResponse;
                        }
                        int s2c_code = source.ReadInt32();
                        value.s2c_code = s2c_code;
                        continue;
                    }
                case 2:
                    {
                        if(value == null)
                        {
                            pomelo.area.TransmitResponse transmitResponse2 = new pomelo.area.TransmitResponse();
                            ProtoReader.NoteObject(transmitResponse2, source);
                            value = transmitResponse2;
                        }
                        String s2c_msg = source.ReadString();
                        // A null string keeps the existing s2c_msg.
                        if(s2c_msg != null)
                        {
                            value.s2c_msg = s2c_msg;
                        }
                        continue;
                    }
                case 3:
                    {
                        if(value == null)
                        {
                            pomelo.area.TransmitResponse transmitResponse3 = new pomelo.area.TransmitResponse();
                            ProtoReader.NoteObject(transmitResponse3, source);
                            value = transmitResponse3;
                        }
                        int sceneId = source.ReadInt32();
                        value.sceneId = sceneId;
                        continue;
                    }
                case 4:
                    {
                        if(value == null)
                        {
                            pomelo.area.TransmitResponse transmitResponse4 = new pomelo.area.TransmitResponse();
                            ProtoReader.NoteObject(transmitResponse4, source);
                            value = transmitResponse4;
                        }
                        int transmit = source.ReadInt32();
                        value.transmit = transmit;
                        continue;
                    }
                default:
                    {
                        if(value == null)
                        {
                            pomelo.area.TransmitResponse transmitResponse5 = new pomelo.area.TransmitResponse();
                            ProtoReader.NoteObject(transmitResponse5, source);
                            value = transmitResponse5;
                        }
                        // Fields other than 1 to 4 are kept as extension data for a later write.
                        source.AppendExtensionData(value);
                        continue;
                    }
            }
        }
        // A message with no fields still yields a default TransmitResponse.
        if(value == null)
        {
            pomelo.area.TransmitResponse transmitResponse6 = new pomelo.area.TransmitResponse();
            ProtoReader.NoteObject(transmitResponse6, source);
            value = transmitResponse6;
        }
        return value;
    }
    /// <summary>
    /// Writes one TryPlayer as fields 1 to 6 plus extension data; no field is forced here, so an
    /// object whose name is null and whose numbers are all 0 writes only its extension data.
    /// </summary>
    private static void WriteTryPlayer(pomelo.area.TryPlayer value, ProtoWriter dest)
    {
        if(value.GetType() != typeof(pomelo.area.TryPlayer)) ThrowUnexpectedSubtype(typeof(pomelo.area.TryPlayer), value.GetType());
        // name is written whenever it is non-null, including the empty string, which produces a
        // field-1 header with a zero-length value.
        String name = value.name;
        if(name != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(name, dest);
        }
        // Each numeric field is omitted at 0; for example count = 2 and level = 0 write field 2
        // but not field 5.
        int count = value.count;
        if(count != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(count, dest);
        }
        int weapon_type = value.weapon_type;
        if(weapon_type != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(weapon_type, dest);
        }
        int head = value.head;
        if(head != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(head, dest);
        }
        int level = value.level;
        if(level != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(level, dest);
        }
        int rid = value.rid;
        if(rid != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(rid, dest);
        }
        // Unknown fields captured by an earlier read are appended after field 6.
        ProtoWriter.AppendExtensionData(value, dest);
    }
}
