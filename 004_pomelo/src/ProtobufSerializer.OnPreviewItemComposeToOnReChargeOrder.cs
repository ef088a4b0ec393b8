/*
 * Converts several message types to and from the protobuf wire format through protobuf-net's
 * ProtoReader and ProtoWriter, with one static Write or Read method per type. Each writer first
 * checks that the object is exactly the expected type, then emits each non-default field under its
 * field number in ascending order, and finally replays any stored extension data. Each reader
 * loops over field headers until none remain, creates its target object on first need, fills the
 * known fields and keeps unknown ones as extension data. Nested messages are handed to other Read
 * and Write methods of this partial class, each call wrapped in a StartSubItem and EndSubItem pair
 * that bounds the length-prefixed sub-message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
#pragma warning disable CS1591, CS0612, CS3021

public sealed partial class ProtobufSerializer : TypeModel
{

    /// <summary>
    /// Reads one message into instance, or into a new object when instance is null, and returns it.
    /// When an existing object is passed, the message is merged into it: fields present on the wire
    /// overwrite or merge into the current values, and absent fields keep theirs. Field 3 is handed
    /// to ReadItemDetailInfoNew, field 4 to ReadCostList and field 5 to ReadPrizeList. Fields may
    /// arrive in any order.
    /// </summary>
    private static pomelo.area.OnPreviewItemComposeResponse ReadOnPreviewItemComposeResponse(pomelo.area.OnPreviewItemComposeResponse instance, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns zero at the end of the message or of the current sub-item, which
        // ends the loop. Any positive number is dispatched by the switch, and the reader is then
        // positioned on that field's payload.
        while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    // The object is created only when a field actually arrives, and NoteObject
                    // registers it with the reader right away so that reference tracking can
                    // resolve it. This happens before the payload is read so that nested reads
                    // already see the object.
                    if (instance == null) { instance = new pomelo.area.OnPreviewItemComposeResponse(); ProtoReader.NoteObject(instance, source); }
                    {
                        // Field 1 carries a varint. For example, the bytes 08 05 are tag 1 with
                        // wire type Variant, followed by 5, so s2c_code becomes 5.
                        var val = source.ReadInt32();
                        instance.s2c_code = val;
                    }
                    break;
                case 2:
                    if (instance == null) { instance = new pomelo.area.OnPreviewItemComposeResponse(); ProtoReader.NoteObject(instance, source); }
                    {
                        var val = source.ReadString();
                        // A string is stored only when ReadString gives a non-null value.
                        // Otherwise the previous s2c_msg stays in place.
                        if (val != null) instance.s2c_msg = val;
                    }
                    break;
                case 3:
                    if (instance == null) { instance = new pomelo.area.OnPreviewItemComposeResponse(); ProtoReader.NoteObject(instance, source); }
                    {
                        // The current value of s2c_need_item is passed to ReadItemDetailInfoNew so
                        // that a repeated occurrence of field 3 merges into the same object rather
                        // than replacing it.
                        var field5 = instance.s2c_need_item;
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes, so the nested reader stops at the sub-message boundary. The
                        // returned token must be passed to EndSubItem, which restores the outer
                        // limit.
                        var tok = ProtoReader.StartSubItem(source);
                        var field5_Clone = ReadItemDetailInfoNew(field5, source);
                        ProtoReader.EndSubItem(tok, source);
                        // The result is assigned back only when it is non-null, so a nested read
                        // that yields nothing leaves the field unchanged.
                        if (field5_Clone != null) instance.s2c_need_item = field5_Clone;
                    }
                    break;
                case 4:
                    if (instance == null) { instance = new pomelo.area.OnPreviewItemComposeResponse(); ProtoReader.NoteObject(instance, source); }
                    {
                        var field13 = instance.s2c_synthetic_cost;
                        var tok = ProtoReader.StartSubItem(source);
                        // Same merge pattern as field 3, here for the cost list under field 4.
                        var field13_Clone = ReadCostList(field13, source);
                        ProtoReader.EndSubItem(tok, source);
                        if (field13_Clone != null) instance.s2c_synthetic_cost = field13_Clone;
                    }
                    break;
                case 5:
                    if (instance == null) { instance = new pomelo.area.OnPreviewItemComposeResponse(); ProtoReader.NoteObject(instance, source); }
                    {
                        var field16 = instance.s2c_synthetic_target;
                        var tok = ProtoReader.StartSubItem(source);
                        // Same merge pattern for field 5, read by ReadPrizeList.
                        var field16_Clone = ReadPrizeList(field16, source);
                        ProtoReader.EndSubItem(tok, source);
                        if (field16_Clone != null) instance.s2c_synthetic_target = field16_Clone;
                    }
                    break;
                default:
                    if (instance == null) { instance = new pomelo.area.OnPreviewItemComposeResponse(); ProtoReader.NoteObject(instance, source); }
                    // Any field number not listed above is kept in the instance's extension data
                    // rather than dropped. The writers replay that data through
                    // ProtoWriter.AppendExtensionData, so unknown fields survive a read-then-write
                    // round trip.
                    source.AppendExtensionData(instance);
                    break;
            }

        // An empty message, where the loop never runs, still yields a fresh object rather than
        // null. Callers can therefore rely on a non-null result.
        if (instance == null) { instance = new pomelo.area.OnPreviewItemComposeResponse(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// This type has no known fields, so the only output is whatever extension data the instance
    /// carries. If that data is empty, the message body has zero bytes.
    /// </summary>
    private static void WriteOnQueryPlayerAttributeRequest(pomelo.area.OnQueryPlayerAttributeRequest instance, ProtoWriter dest)
    {
        // Only the exact type is accepted. A derived type would carry members this method cannot
        // write, so ThrowUnexpectedSubtype is raised instead. The instance must be non-null
        // because GetType is called on it first.
        if (instance.GetType() != typeof(pomelo.area.OnQueryPlayerAttributeRequest)) ThrowUnexpectedSubtype(typeof(pomelo.area.OnQueryPlayerAttributeRequest), instance.GetType());
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// With no known fields, every field that arrives goes to extension data through the default
    /// branch. An empty payload returns a new default object.
    /// </summary>
    private static pomelo.area.OnQueryPlayerAttributeRequest ReadOnQueryPlayerAttributeRequest(pomelo.area.OnQueryPlayerAttributeRequest instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                default:
                    if (instance == null) { instance = new pomelo.area.OnQueryPlayerAttributeRequest(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }

        if (instance == null) { instance = new pomelo.area.OnQueryPlayerAttributeRequest(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Writes s2c_code as field 1, s2c_msg as field 2 and each element of s2c_attr_list as field 3,
    /// followed by the extension data.
    /// </summary>
    private static void WriteOnQueryPlayerAttributeResponse(pomelo.area.OnQueryPlayerAttributeResponse instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(pomelo.area.OnQueryPlayerAttributeResponse)) ThrowUnexpectedSubtype(typeof(pomelo.area.OnQueryPlayerAttributeResponse), instance.GetType());
        {
            var val = instance.s2c_code;
            // Fields equal to their default are not written at all. A reader that sees no field 1
            // leaves s2c_code at 0, so omitting it loses no information, and it saves the two
            // bytes that tag 08 with value 00 would take. A negative value is encoded as a
            // ten-byte varint.
            if (val != default(int))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            var val = instance.s2c_msg;
            // Both null and the empty string are omitted, so after a round trip the two cases are
            // indistinguishable on the reading side.
            if (val != default(string) && val != "")
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            var val = instance.s2c_attr_list;
            if (val != null)
            {
                // The list is written as repeated entries rather than packed. Each element gets
                // its own tag for field 3 with wire type String, which is tag byte 0x1A, followed
                // by its own length-prefixed body. An empty list writes nothing.
                foreach (var item in val)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    // StartSubItem prepares the length prefix for the nested body that
                    // WriteAttrInfo produces, and EndSubItem finalizes it. The two calls must stay
                    // paired around the nested write.
                    var tok = ProtoWriter.StartSubItem(item, dest);
                    WriteAttrInfo(item, dest);
                    ProtoWriter.EndSubItem(tok, dest);
                }
            }
        }
        // Extension data is written after all known fields, so any unknown fields kept by the
        // reader come last in the output.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads s2c_code, s2c_msg and the repeated AttrInfo entries under field 3. Like the other
    /// readers, it merges into a supplied instance or creates one on first need.
    /// </summary>
    private static pomelo.area.OnQueryPlayerAttributeResponse ReadOnQueryPlayerAttributeResponse(pomelo.area.OnQueryPlayerAttributeResponse instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    if (instance == null) { instance = new pomelo.area.OnQueryPlayerAttributeResponse(); ProtoReader.NoteObject(instance, source); }
                    {
                        var val = source.ReadInt32();
                        instance.s2c_code = val;
                    }
                    break;
                case 2:
                    if (instance == null) { instance = new pomelo.area.OnQueryPlayerAttributeResponse(); ProtoReader.NoteObject(instance, source); }
                    {
                        var val = source.ReadString();
                        if (val != null) instance.s2c_msg = val;
                    }
                    break;
                case 3:
                    if (instance == null) { instance = new pomelo.area.OnQueryPlayerAttributeResponse(); ProtoReader.NoteObject(instance, source); }
                    {
                        // Items are appended to the list already held by s2c_attr_list. A new list
                        // is created only when that property is null.
                        var lst = instance.s2c_attr_list;
                        if(lst == null) lst = new List<pomelo.attribute.AttrInfo>();

                        // The field number just read is remembered so the loop below can keep
                        // consuming consecutive entries with the same tag.
                        int field = source.FieldNumber;
                        // Each pass reads one length-prefixed AttrInfo. TryReadFieldHeader
                        // consumes the next header only if it carries the same field number, so a
                        // run of field-3 entries is read in this single case. If other fields come
                        // between them, a later field-3 entry simply lands in this case again.
                        do
                        {
                            var tok = ProtoReader.StartSubItem(source);
                            // A null is passed so that every element is a fresh object rather than
                            // a merge into an earlier one.
                            var item = ReadAttrInfo(null, source);
                            ProtoReader.EndSubItem(tok, source);
                            lst.Add(item);
                        } while (source.TryReadFieldHeader(field));
                    }
                    break;
                default:
                    if (instance == null) { instance = new pomelo.area.OnQueryPlayerAttributeResponse(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }

        if (instance == null) { instance = new pomelo.area.OnQueryPlayerAttributeResponse(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Writes only platform, as field 1, and only when it is non-zero, followed by the extension
    /// data.
    /// </summary>
    private static void WriteOnReChargeListRequest(pomelo.area.OnReChargeListRequest instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(pomelo.area.OnReChargeListRequest)) ThrowUnexpectedSubtype(typeof(pomelo.area.OnReChargeListRequest), instance.GetType());
        {
            var val = instance.platform;
            if (val != default(int))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// The counterpart of the writer above: field 1 sets platform, and everything else is kept as
    /// extension data.
    /// </summary>
    private static pomelo.area.OnReChargeListRequest ReadOnReChargeListRequest(pomelo.area.OnReChargeListRequest instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    if (instance == null) { instance = new pomelo.area.OnReChargeListRequest(); ProtoReader.NoteObject(instance, source); }
                    {
                        var val = source.ReadInt32();
                        instance.platform = val;
                    }
                    break;
                default:
                    if (instance == null) { instance = new pomelo.area.OnReChargeListRequest(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }

        if (instance == null) { instance = new pomelo.area.OnReChargeListRequest(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Writes the code and message, then each ReChargeInfo as a repeated field 3, then s2c_vip_info
    /// as a single nested field 4, and finally the extension data.
    /// </summary>
    private static void WriteOnReChargeListResponse(pomelo.area.OnReChargeListResponse instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(pomelo.area.OnReChargeListResponse)) ThrowUnexpectedSubtype(typeof(pomelo.area.OnReChargeListResponse), instance.GetType());
        {
            var val = instance.s2c_code;
            if (val != default(int))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            var val = instance.s2c_msg;
            if (val != default(string) && val != "")
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            var val = instance.s2c_recharge_list;
            if (val != null)
            {
                foreach (var item in val)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    var tok = ProtoWriter.StartSubItem(item, dest);
                    // WriteReChargeInfo writes the body of one element inside the sub-item bounds
                    // opened just above.
                    WriteReChargeInfo(item, dest);
                    ProtoWriter.EndSubItem(tok, dest);
                }
            }
        }
        {
            var val = instance.s2c_vip_info;
            // A null s2c_vip_info omits field 4 entirely. Otherwise the whole VipInfo is written
            // once inside a single length-prefixed sub-item.
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                var tok = ProtoWriter.StartSubItem(val, dest);
                WriteVipInfo(val, dest);
                ProtoWriter.EndSubItem(tok, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Mirrors WriteOnReChargeListResponse. Field 3 repeats and is collected into a list, while
    /// field 4 is one nested VipInfo that merges into the existing value.
    /// </summary>
    private static pomelo.area.OnReChargeListResponse ReadOnReChargeListResponse(pomelo.area.OnReChargeListResponse instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    if (instance == null) { instance = new pomelo.area.OnReChargeListResponse(); ProtoReader.NoteObject(instance, source); }
                    {
                        var val = source.ReadInt32();
                        instance.s2c_code = val;
                    }
                    break;
                case 2:
                    if (instance == null) { instance = new pomelo.area.OnReChargeListResponse(); ProtoReader.NoteObject(instance, source); }
                    {
                        var val = source.ReadString();
                        if (val != null) instance.s2c_msg = val;
                    }
                    break;
                case 3:
                    if (instance == null) { instance = new pomelo.area.OnReChargeListResponse(); ProtoReader.NoteObject(instance, source); }
                    {
                        // Same collection rule as s2c_attr_list above: elements are appended to
                        // the current s2c_recharge_list, or to a new list when that property is
                        // null.
                        var lst = instance.s2c_recharge_list;
                        if(lst == null) lst = new List<pomelo.area.ReChargeInfo>();

                        int field = source.FieldNumber;
                        do
                        {
                            var tok = ProtoReader.StartSubItem(source);
                            // Each ReChargeInfo element is read into a fresh object, because null
                            // is passed.
                            var item = ReadReChargeInfo(null, source);
                            ProtoReader.EndSubItem(tok, source);
                            lst.Add(item);
                        } while (source.TryReadFieldHeader(field));
                    }
                    break;
                case 4:
                    if (instance == null) { instance = new pomelo.area.OnReChargeListResponse(); ProtoReader.NoteObject(instance, source); }
                    {
                        // The existing s2c_vip_info is passed to ReadVipInfo, so if field 4
                        // appears more than once its contents merge into one object.
                        var field4 = instance.s2c_vip_info;
                        var tok = ProtoReader.StartSubItem(source);
                        var field4_Clone = ReadVipInfo(field4, source);
                        ProtoReader.EndSubItem(tok, source);
                        if (field4_Clone != null) instance.s2c_vip_info = field4_Clone;
                    }
                    break;
                default:
                    if (instance == null) { instance = new pomelo.area.OnReChargeListResponse(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }

        if (instance == null) { instance = new pomelo.area.OnReChargeListResponse(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Writes up to fifteen scalar fields, numbered 1 to 15, in ascending order: the int properties
    /// as varints and the string properties as length-prefixed text. Each field is omitted when it
    /// is zero, null or empty. For example, a request whose only non-default value is c2s_charge_id
    /// = 7 produces just the bytes 08 07, plus any extension data.
    /// </summary>
    private static void WriteOnReChargeOrderRequest(pomelo.area.OnReChargeOrderRequest instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(pomelo.area.OnReChargeOrderRequest)) ThrowUnexpectedSubtype(typeof(pomelo.area.OnReChargeOrderRequest), instance.GetType());
        {
            var val = instance.c2s_charge_id;
            if (val != default(int))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            var val = instance.c2s_appid;
            if (val != default(int))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            var val = instance.c2s_money;
            // A zero c2s_money is omitted like the other ints, so the reader cannot tell an
            // explicit 0 from an absent field.
            if (val != default(int))
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            var val = instance.c2s_username;
            // String fields 4, 5, 8, 9, 11, 12 and 13 all follow the same rule: null or empty
            // means the field is not written.
            if (val != default(string) && val != "")
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            var val = instance.c2s_roleid;
            if (val != default(string) && val != "")
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            var val = instance.c2s_channel;
            if (val != default(int))
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            var val = instance.c2s_serverid;
            if (val != default(int))
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            var val = instance.c2s_mac;
            if (val != default(string) && val != "")
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            var val = instance.c2s_transaction;
            if (val != default(string) && val != "")
            {
                ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            var val = instance.c2s_os_type;
            if (val != default(int))
            {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            var val = instance.c2s_extention;
            if (val != default(string) && val != "")
            {
                ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            var val = instance.c2s_sell_id;
            if (val != default(string) && val != "")
            {
                ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            var val = instance.c2s_sell_desc;
            if (val != default(string) && val != "")
            {
                ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            var val = instance.c2s_vip_level;
            if (val != default(int))
            {
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            var val = instance.c2s_child_channel;
            if (val != default(int))
            {
                ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        // Extension data follows field 15, keeping unknown fields from a previous read at the end
        // of the output.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Field numbers 1 to 15 map one-to-one onto the properties written by
    /// WriteOnReChargeOrderRequest. Ints are read as varints, and strings are stored only when
    /// non-null. Any other number goes to extension data.
    /// </summary>
    private static pomelo.area.OnReChargeOrderRequest ReadOnReChargeOrderRequest(pomelo.area.OnReChargeOrderRequest instance, ProtoReader source)
    {
        int fieldNumber;
        // If a field number repeats, each occurrence overwrites the property, so the last one on
        // the wire wins.
        while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    if (instance == null) { instance = new pomelo.area.OnReChargeOrderRequest(); ProtoReader.NoteObject(instance, source); }
                    {
                        var val = source.ReadInt32();
                        instance.c2s_charge_id = val;
                    }
                    break;
                case 2:
                    if (instance == null) { instance = new pomelo.area.OnReChargeOrderRequest(); ProtoReader.NoteObject(instance, source); }
                    {
                        var val = source.ReadInt32();
                        instance.c2s_appid = val;
                    }
                    break;
                case 3:
                    if (instance == null) { instance = new pomelo.area.OnReChargeOrderRequest(); ProtoReader.NoteObject(instance, source); }
                    {
                        var val = source.ReadInt32();
                        instance.c2s_money = val;
                    }
                    break;
                case 4:
                    if (instance == null) { instance = new pomelo.area.OnReChargeOrderRequest(); ProtoReader.NoteObject(instance, source); }
                    {
                        var val = source.ReadString();
                        if (val != null) instance.c2s_username = val;
                    }
                    break;
                case 5:
                    if (instance == null) { instance = new pomelo.area.OnReChargeOrderRequest(); ProtoReader.NoteObject(instance, source); }
                    {
                        var val = source.ReadString();
                        if (val != null) instance.c2s_roleid = val;
                    }
                    break;
                case 6:
                    if (instance == null) { instance = new pomelo.area.OnReChargeOrderRequest(); ProtoReader.NoteObject(instance, source); }
                    {
                        var val = source.ReadInt32();
                        instance.c2s_channel = val;
                    }
                    break;
                case 7:
                    if (instance == null) { instance = new pomelo.area.OnReChargeOrderRequest(); ProtoReader.NoteObject(instance, source); }
                    {
                        var val = source.ReadInt32();
                        instance.c2s_serverid = val;
                    }
                    break;
                case 8:
                    if (instance == null) { instance = new pomelo.area.OnReChargeOrderRequest(); ProtoReader.NoteObject(instance, source); }
                    {
                        var val = source.ReadString();
                        if (val != null) instance.c2s_mac = val;
                    }
                    break;
                case 9:
                    if (instance == null) { instance = new pomelo.area.OnReChargeOrderRequest(); ProtoReader.NoteObject(instance, source); }
                    {
                        var val = source.ReadString();
                        if (val != null) instance.c2s_transaction = val;
                    }
                    break;
                case 10:
                    if (instance == null) { instance = new pomelo.area.OnReChargeOrderRequest(); ProtoReader.NoteObject(instance, source); }
                    {
                        var val = source.ReadInt32();
                        instance.c2s_os_type = val;
                    }
                    break;
                case 11:
                    if (instance == null) { instance = new pomelo.area.OnReChargeOrderRequest(); ProtoReader.NoteObject(instance, source); }
                    {
                        var val = source.ReadString();
                        if (val != null) instance.c2s_extention = val;
                    }
                    break;
                case 12:
                    if (instance == null) { instance = new pomelo.area.OnReChargeOrderRequest(); ProtoReader.NoteObject(instance, source); }
                    {
                        var val = source.ReadString();
                        if (val != null) instance.c2s_sell_id = val;
                    }
                    break;
                case 13:
                    if (instance == null) { instance = new pomelo.area.OnReChargeOrderRequest(); ProtoReader.NoteObject(instance, source); }
                    {
                        var val = source.ReadString();
                        if (val != null) instance.c2s_sell_desc = val;
                    }
                    break;
                case 14:
                    if (instance == null) { instance = new pomelo.area.OnReChargeOrderRequest(); ProtoReader.NoteObject(instance, source); }
                    {
                        var val = source.ReadInt32();
                        instance.c2s_vip_level = val;
                    }
                    break;
                case 15:
                    if (instance == null) { instance = new pomelo.area.OnReChargeOrderRequest(); ProtoReader.NoteObject(instance, source); }
                    {
                        var val = source.ReadInt32();
                        instance.c2s_child_channel = val;
                    }
                    break;
                default:
                    if (instance == null) { instance = new pomelo.area.OnReChargeOrderRequest(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }

        if (instance == null) { instance = new pomelo.area.OnReChargeOrderRequest(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Writes s2c_code (1), s2c_msg (2), s2c_order (3) and s2c_charge_diamond_num (4), skipping
    /// default values, and then the extension data.
    /// </summary>
    private static void WriteOnReChargeOrderResponse(pomelo.area.OnReChargeOrderResponse instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(pomelo.area.OnReChargeOrderResponse)) ThrowUnexpectedSubtype(typeof(pomelo.area.OnReChargeOrderResponse), instance.GetType());
        {
            var val = instance.s2c_code;
            if (val != default(int))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            var val = instance.s2c_msg;
            if (val != default(string) && val != "")
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            var val = instance.s2c_order;
            if (val != default(string) && val != "")
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            var val = instance.s2c_charge_diamond_num;
            if (val != default(int))
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the four response fields back: ints directly, and strings only when non-null. Unknown
    /// numbers are kept as extension data.
    /// </summary>
    private static pomelo.area.OnReChargeOrderResponse ReadOnReChargeOrderResponse(pomelo.area.OnReChargeOrderResponse instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    if (instance == null) { instance = new pomelo.area.OnReChargeOrderResponse(); ProtoReader.NoteObject(instance, source); }
                    {
                        var val = source.ReadInt32();
                        instance.s2c_code = val;
                    }
                    break;
                case 2:
                    if (instance == null) { instance = new pomelo.area.OnReChargeOrderResponse(); ProtoReader.NoteObject(instance, source); }
                    {
                        var val = source.ReadString();
                        if (val != null) instance.s2c_msg = val;
                    }
                    break;
                case 3:
                    if (instance == null) { instance = new pomelo.area.OnReChargeOrderResponse(); ProtoReader.NoteObject(instance, source); }
                    {
                        var val = source.ReadString();
                        if (val != null) instance.s2c_order = val;
                    }
                    break;
                case 4:
                    if (instance == null) { instance = new pomelo.area.OnReChargeOrderResponse(); ProtoReader.NoteObject(instance, source); }
                    {
                        var val = source.ReadInt32();
                        instance.s2c_charge_diamond_num = val;
                    }
                    break;
                default:
                    if (instance == null) { instance = new pomelo.area.OnReChargeOrderResponse(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }

        // As in the other readers, an empty payload still produces a new object, so the caller
        // never receives null.
        if (instance == null) { instance = new pomelo.area.OnReChargeOrderResponse(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
}
