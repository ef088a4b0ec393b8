/*
 * Converts several pomelo.area message types to and from the protobuf wire format through
 * ProtoReader and ProtoWriter, as part of a serializer derived from TypeModel. Each Read method
 * loops over field headers until the reader reports the end of the current message. It creates the
 * target object when it first needs one, copies each known field number into its member, and keeps
 * any other field number as extension data on the object. Each Write method rejects derived types
 * and writes known fields in ascending field number, skipping some when they are zero or null. It
 * then appends the stored extension data. Nested messages are framed with StartSubItem/EndSubItem
 * pairs around the ItemDetailInfoNew, PvP and PrizeList readers and writers.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Fills an inviteMokuJoinRequest from the current message. It merges into the instance the
    /// caller passes, or builds a new one when that is null. Field 1 becomes id, and every other
    /// field number is kept as extension data.
    /// </summary>
    private static global::pomelo.area.inviteMokuJoinRequest ReadinviteMokuJoinRequest(global::pomelo.area.inviteMokuJoinRequest instance, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, or 0 at the end of the message or of the
        // enclosing sub-item. A result of 0 ends the loop, so the method reads exactly one
        // message's worth of fields.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The object is created only when a field actually arrives. NoteObject tells
                    // the reader about it right after construction, before any member is assigned,
                    // and every branch below repeats this same guard.
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.inviteMokuJoinRequest();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A repeated field 1 simply overwrites id, so when the wire holds several
                    // copies the last one wins.
                    int num2 = source.ReadInt32();
                    instance.id = num2;
                    break;
                default:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.inviteMokuJoinRequest();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // For an unrecognised field number, AppendExtensionData consumes the field's
                    // value from the reader and stores it on the instance instead of dropping it,
                    // so the loop can move on to the next header.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty message produces no field headers at all, so this fallback returns a fresh
        // default object rather than null; callers never get null back from this method.
        if (instance == null)
        {
            instance = new global::pomelo.area.inviteMokuJoinRequest();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Reads an inviteMokuJoinResponse: field 1 into s2c_code and field 2 into s2c_msg, with
    /// unknown fields kept as extension data, merging into instance when one is supplied.
    /// </summary>
    private static global::pomelo.area.inviteMokuJoinResponse ReadinviteMokuJoinResponse(global::pomelo.area.inviteMokuJoinResponse instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.inviteMokuJoinResponse();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int num2 = source.ReadInt32();
                    instance.s2c_code = num2;
                    break;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.inviteMokuJoinResponse();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // s2c_msg is replaced only by a non-null string, so when merging into an
                    // existing instance the earlier message is left untouched if the read yields
                    // null.
                    string text = source.ReadString();
                    if (text != null)
                    {
                        instance.s2c_msg = text;
                    }
                    break;
                default:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.inviteMokuJoinResponse();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new global::pomelo.area.inviteMokuJoinResponse();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes an inviteMokuJoinResponse. s2c_code is written unconditionally, s2c_msg only when it
    /// has text, and then any extension data captured on the instance.
    /// </summary>
    private static void WriteinviteMokuJoinResponse(global::pomelo.area.inviteMokuJoinResponse instance, ProtoWriter dest)
    {
        // The exact runtime type must match. A derived instance makes ThrowUnexpectedSubtype throw
        // instead of being written as the base type.
        if ((object)instance.GetType() != (object)typeof(global::pomelo.area.inviteMokuJoinResponse))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.inviteMokuJoinResponse), instance.GetType());
        }
        // s2c_code goes out even when 0, since a header is (field << 3) | wire type. Code 0
        // becomes bytes 0x08 0x00, and code 3 becomes 0x08 0x03. A negative code takes ten bytes
        // because int32 varints are sign-extended to 64 bits.
        int num = instance.s2c_code;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        string text = instance.s2c_msg;
        // Null and empty s2c_msg are both omitted. A reader then keeps whatever s2c_msg it already
        // had, so an empty message and a missing one look the same once received.
        if (text != null && text != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(text, dest);
        }
        // Extension data is written after all known fields, so unknown fields kept by the reader
        // travel back out with the object.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads an inviteMokuMemData with five known fields: 1 id, 2 name, 3 level, 4 strength, 5
    /// state. Any other number becomes extension data. Each case has its own braces so the local
    /// num2 can be declared again in every branch.
    /// </summary>
    private static global::pomelo.area.inviteMokuMemData ReadinviteMokuMemData(global::pomelo.area.inviteMokuMemData instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.inviteMokuMemData();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int num2 = source.ReadInt32();
                    instance.id = num2;
                    break;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.inviteMokuMemData();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // name is set only from a non-null string. An empty string read from a
                    // zero-length field 2 still replaces the old name.
                    string text = source.ReadString();
                    if (text != null)
                    {
                        instance.name = text;
                    }
                    break;
                }
                case 3:
                {
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.inviteMokuMemData();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int num2 = source.ReadInt32();
                    instance.level = num2;
                    break;
                }
                case 4:
                {
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.inviteMokuMemData();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int num2 = source.ReadInt32();
                    instance.strength = num2;
                    break;
                }
                case 5:
                {
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.inviteMokuMemData();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int num2 = source.ReadInt32();
                    instance.state = num2;
                    break;
                }
                default:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.inviteMokuMemData();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new global::pomelo.area.inviteMokuMemData();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes an inviteMokuMemData. Unlike the zero-skipping writers in this class, it writes every
    /// int field even when 0 and skips name only when it is null. An empty name therefore still
    /// goes out as a zero-length field 2.
    /// </summary>
    private static void WriteinviteMokuMemData(global::pomelo.area.inviteMokuMemData instance, ProtoWriter dest)
    {
        if ((object)instance.GetType() != (object)typeof(global::pomelo.area.inviteMokuMemData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.inviteMokuMemData), instance.GetType());
        }
        // Worked example: id 7, name "" and all other fields 0 give 0x08 0x07, then 0x12 0x00 for
        // the empty name, then 0x18 0x00, 0x20 0x00 and 0x28 0x00 for level, strength and state.
        // Each header is the field number shifted left by three, ORed with the wire type.
        int num = instance.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        string text = instance.name;
        if (text != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(text, dest);
        }
        int num2 = instance.level;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
        int num3 = instance.strength;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num3, dest);
        int num4 = instance.state;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num4, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads an inviteMokuResultPush whose only known field is 1, the tip string; other field
    /// numbers are kept as extension data.
    /// </summary>
    private static global::pomelo.area.inviteMokuResultPush ReadinviteMokuResultPush(global::pomelo.area.inviteMokuResultPush instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.inviteMokuResultPush();
                        ProtoReader.NoteObject(instance, source);
                    }
                    string text = source.ReadString();
                    if (text != null)
                    {
                        instance.tip = text;
                    }
                    break;
                default:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.inviteMokuResultPush();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new global::pomelo.area.inviteMokuResultPush();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes an inviteMokuResultPush: the tip when it is non-null, followed by stored extension
    /// data.
    /// </summary>
    private static void WriteinviteMokuResultPush(global::pomelo.area.inviteMokuResultPush instance, ProtoWriter dest)
    {
        if ((object)instance.GetType() != (object)typeof(global::pomelo.area.inviteMokuResultPush))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.inviteMokuResultPush), instance.GetType());
        }
        string text = instance.tip;
        // Only null is skipped here, not the empty string. An empty tip is written as header 0x0A
        // followed by length 0, so a reader receives "" rather than leaving tip unchanged.
        if (text != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(text, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads an IsAgreeCloseFriendRequest: field 1 into rid and field 2 into is_agree. Other
    /// numbers go to extension data.
    /// </summary>
    private static global::pomelo.area.IsAgreeCloseFriendRequest ReadIsAgreeCloseFriendRequest(global::pomelo.area.IsAgreeCloseFriendRequest instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.IsAgreeCloseFriendRequest();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int num2 = source.ReadInt32();
                    instance.rid = num2;
                    break;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.IsAgreeCloseFriendRequest();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int num2 = source.ReadInt32();
                    instance.is_agree = num2;
                    break;
                }
                default:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.IsAgreeCloseFriendRequest();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new global::pomelo.area.IsAgreeCloseFriendRequest();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes an IsAgreeCloseFriendRequest, leaving out each int field that is 0 and then appending
    /// extension data.
    /// </summary>
    private static void WriteIsAgreeCloseFriendRequest(global::pomelo.area.IsAgreeCloseFriendRequest instance, ProtoWriter dest)
    {
        if ((object)instance.GetType() != (object)typeof(global::pomelo.area.IsAgreeCloseFriendRequest))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.IsAgreeCloseFriendRequest), instance.GetType());
        }
        int num = instance.rid;
        // A rid of 0 is not written at all. A reader building a new object leaves rid at the int
        // default 0, so the value round-trips. A reader merging into an existing instance keeps
        // that instance's old rid instead.
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        int num2 = instance.is_agree;
        // is_agree follows the same rule. For example, rid 0 and is_agree 1 produce only the two
        // bytes 0x10 0x01.
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads an IsAgreeCloseFriendResponse: field 1 into s2c_code and field 2 into s2c_msg, with
    /// unknown fields kept as extension data.
    /// </summary>
    private static global::pomelo.area.IsAgreeCloseFriendResponse ReadIsAgreeCloseFriendResponse(global::pomelo.area.IsAgreeCloseFriendResponse instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.IsAgreeCloseFriendResponse();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int num2 = source.ReadInt32();
                    instance.s2c_code = num2;
                    break;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.IsAgreeCloseFriendResponse();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A null string leaves s2c_msg as it was. Any non-null value, empty included,
                    // replaces it.
                    string text = source.ReadString();
                    if (text != null)
                    {
                        instance.s2c_msg = text;
                    }
                    break;
                default:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.IsAgreeCloseFriendResponse();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new global::pomelo.area.IsAgreeCloseFriendResponse();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes an IsAgreeCloseFriendResponse. s2c_code goes out even when 0, s2c_msg only when
    /// neither null nor empty, then extension data.
    /// </summary>
    private static void WriteIsAgreeCloseFriendResponse(global::pomelo.area.IsAgreeCloseFriendResponse instance, ProtoWriter dest)
    {
        if ((object)instance.GetType() != (object)typeof(global::pomelo.area.IsAgreeCloseFriendResponse))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.IsAgreeCloseFriendResponse), instance.GetType());
        }
        int num = instance.s2c_code;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        string text = instance.s2c_msg;
        if (text != null && text != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(text, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads an isPassDungeonPush: field 1 into is_pass and field 2 into auto_battle. Other field
    /// numbers are stored as extension data.
    /// </summary>
    private static global::pomelo.area.isPassDungeonPush ReadisPassDungeonPush(global::pomelo.area.isPassDungeonPush instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.isPassDungeonPush();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int num2 = source.ReadInt32();
                    instance.is_pass = num2;
                    break;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.isPassDungeonPush();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int num2 = source.ReadInt32();
                    instance.auto_battle = num2;
                    break;
                }
                default:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.isPassDungeonPush();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new global::pomelo.area.isPassDungeonPush();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes an isPassDungeonPush, omitting each field whose value is 0.
    /// </summary>
    private static void WriteisPassDungeonPush(global::pomelo.area.isPassDungeonPush instance, ProtoWriter dest)
    {
        if ((object)instance.GetType() != (object)typeof(global::pomelo.area.isPassDungeonPush))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.isPassDungeonPush), instance.GetType());
        }
        // For example, is_pass 1 with auto_battle 0 writes only 0x08 0x01. A push with both at 0
        // writes nothing but its extension data.
        int num = instance.is_pass;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        int num2 = instance.auto_battle;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads an ItemChangeInfo: field 1 into bag_pos and field 2 as a nested ItemDetailInfoNew
    /// message into item_info. Unknown numbers become extension data.
    /// </summary>
    private static global::pomelo.area.ItemChangeInfo ReadItemChangeInfo(global::pomelo.area.ItemChangeInfo instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.ItemChangeInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int num2 = source.ReadInt32();
                    instance.bag_pos = num2;
                    break;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.ItemChangeInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The current item_info is handed to ReadItemDetailInfoNew as the object to
                    // fill, so a value already on the instance is passed in rather than discarded
                    // before the nested read.
                    global::pomelo.item.ItemDetailInfoNew itemDetailInfoNew = instance.item_info;
                    // StartSubItem enters the length-delimited nested message, so
                    // ReadItemDetailInfoNew's own header loop stops at its end. EndSubItem with
                    // the same token must follow before the outer loop reads its next header.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    global::pomelo.item.ItemDetailInfoNew itemDetailInfoNew2 = ReadItemDetailInfoNew(itemDetailInfoNew, source);
                    ProtoReader.EndSubItem(token, source);
                    global::pomelo.item.ItemDetailInfoNew itemDetailInfoNew3 = itemDetailInfoNew2;
                    // item_info is replaced only when the nested read returns a non-null object.
                    // Otherwise its earlier value stays.
                    if (itemDetailInfoNew3 != null)
                    {
                        instance.item_info = itemDetailInfoNew3;
                    }
                    break;
                }
                default:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.ItemChangeInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new global::pomelo.area.ItemChangeInfo();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes an ItemChangeInfo: bag_pos when nonzero, then item_info as a nested message when
    /// non-null, then extension data.
    /// </summary>
    private static void WriteItemChangeInfo(global::pomelo.area.ItemChangeInfo instance, ProtoWriter dest)
    {
        if ((object)instance.GetType() != (object)typeof(global::pomelo.area.ItemChangeInfo))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.ItemChangeInfo), instance.GetType());
        }
        // A bag_pos of 0 is omitted. A fresh reader then leaves bag_pos at 0, so the omission does
        // not change the value seen on the other side.
        int num = instance.bag_pos;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        global::pomelo.item.ItemDetailInfoNew itemDetailInfoNew = instance.item_info;
        if (itemDetailInfoNew != null)
        {
            // Field 2 uses the length-delimited wire type. StartSubItem and EndSubItem bracket the
            // bytes WriteItemDetailInfoNew produces, so they are framed as one nested message. The
            // token must be closed before anything else is written.
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(itemDetailInfoNew, dest);
            WriteItemDetailInfoNew(itemDetailInfoNew, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a kickMokuMemRequest whose single known field, 1, goes into id. Other field numbers
    /// are kept as extension data.
    /// </summary>
    private static global::pomelo.area.kickMokuMemRequest ReadkickMokuMemRequest(global::pomelo.area.kickMokuMemRequest instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.kickMokuMemRequest();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int num2 = source.ReadInt32();
                    instance.id = num2;
                    break;
                default:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.kickMokuMemRequest();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new global::pomelo.area.kickMokuMemRequest();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a kickMokuMemRequest, then appends extension data.
    /// </summary>
    private static void WritekickMokuMemRequest(global::pomelo.area.kickMokuMemRequest instance, ProtoWriter dest)
    {
        if ((object)instance.GetType() != (object)typeof(global::pomelo.area.kickMokuMemRequest))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.kickMokuMemRequest), instance.GetType());
        }
        // id is written even when 0, so a zero id produces the two bytes 0x08 0x00 rather than
        // nothing.
        int num = instance.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a kickMokuMemResponse: field 1 into s2c_code and field 2 into s2c_msg. The string is
    /// assigned only when non-null, and unknown fields go to extension data.
    /// </summary>
    private static global::pomelo.area.kickMokuMemResponse ReadkickMokuMemResponse(global::pomelo.area.kickMokuMemResponse instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.kickMokuMemResponse();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int num2 = source.ReadInt32();
                    instance.s2c_code = num2;
                    break;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.kickMokuMemResponse();
                        ProtoReader.NoteObject(instance, source);
                    }
                    string text = source.ReadString();
                    if (text != null)
                    {
                        instance.s2c_msg = text;
                    }
                    break;
                default:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.kickMokuMemResponse();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new global::pomelo.area.kickMokuMemResponse();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a kickMokuMemResponse. s2c_code is written unconditionally, s2c_msg only when it has
    /// text, then stored extension data.
    /// </summary>
    private static void WritekickMokuMemResponse(global::pomelo.area.kickMokuMemResponse instance, ProtoWriter dest)
    {
        if ((object)instance.GetType() != (object)typeof(global::pomelo.area.kickMokuMemResponse))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.kickMokuMemResponse), instance.GetType());
        }
        int num = instance.s2c_code;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        string text = instance.s2c_msg;
        if (text != null && text != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(text, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a KickPush whose one known field, 1, goes into s2c_isFromGm. Any other number is
    /// stored as extension data.
    /// </summary>
    private static global::pomelo.area.KickPush ReadKickPush(global::pomelo.area.KickPush instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.KickPush();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int num2 = source.ReadInt32();
                    instance.s2c_isFromGm = num2;
                    break;
                default:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.KickPush();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new global::pomelo.area.KickPush();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a KickPush. s2c_isFromGm is left out when 0, so a push with value 0 and no extension
    /// data has an empty body.
    /// </summary>
    private static void WriteKickPush(global::pomelo.area.KickPush instance, ProtoWriter dest)
    {
        if ((object)instance.GetType() != (object)typeof(global::pomelo.area.KickPush))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.KickPush), instance.GetType());
        }
        int num = instance.s2c_isFromGm;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a KofDetailRequest, which has no known fields. Every field header, whatever its
    /// number, is stored as extension data, and an empty message still yields a new default object.
    /// </summary>
    private static global::pomelo.area.KofDetailRequest ReadKofDetailRequest(global::pomelo.area.KofDetailRequest instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // With no switch here, AppendExtensionData is what consumes each field's value. That
            // lets ReadFieldHeader advance to the next header on the following pass.
            if (instance == null)
            {
                instance = new global::pomelo.area.KofDetailRequest();
                ProtoReader.NoteObject(instance, source);
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            instance = new global::pomelo.area.KofDetailRequest();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a KofDetailRequest. With no known fields, only stored extension data is emitted, and
    /// an instance without any produces zero bytes.
    /// </summary>
    private static void WriteKofDetailRequest(global::pomelo.area.KofDetailRequest instance, ProtoWriter dest)
    {
        if ((object)instance.GetType() != (object)typeof(global::pomelo.area.KofDetailRequest))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.KofDetailRequest), instance.GetType());
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Writes a KofDetailResponse as up to eight fields in order: code, message, three medal
    /// counts, a nested PvP, used, and a nested PrizeList. Extension data follows.
    /// </summary>
    private static void WriteKofDetailResponse(global::pomelo.area.KofDetailResponse instance, ProtoWriter dest)
    {
        if ((object)instance.GetType() != (object)typeof(global::pomelo.area.KofDetailResponse))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.KofDetailResponse), instance.GetType());
        }
        // s2c_code is the only field here written even when 0. Every other field below is skipped
        // when 0, null, or for s2c_msg empty.
        int num = instance.s2c_code;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        string text = instance.s2c_msg;
        if (text != null && text != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(text, dest);
        }
        // medal, win_medal, fail_medal (fields 3 to 5) and used (field 7) are each omitted when 0.
        // For example, medal 12 with win_medal 0 writes 0x18 0x0C and nothing for field 4.
        int num2 = instance.medal;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
        }
        int num3 = instance.win_medal;
        if (num3 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num3, dest);
        }
        int num4 = instance.fail_medal;
        if (num4 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num4, dest);
        }
        global::pomelo.area.PvP pvP = instance.pvp;
        // pvp is written as a length-delimited field 6 only when non-null. StartSubItem and
        // EndSubItem frame the bytes produced by WritePvP.
        if (pvP != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(pvP, dest);
            WritePvP(pvP, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        int num5 = instance.used;
        if (num5 != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num5, dest);
        }
        global::pomelo.item.PrizeList prizeList = instance.items;
        // items goes out as a nested field 8 through WritePrizeList when non-null. Its token is a
        // separate variable from the pvp one because each lives in its own block.
        if (prizeList != null)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(prizeList, dest);
            WritePrizeList(prizeList, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        // Extension data is written after field 8, so any fields of unknown number kept on the
        // instance come last in the message.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
}
