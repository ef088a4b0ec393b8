/*
 * Reads and writes item-related protobuf messages by hand with protobuf-net's low-level
 * ProtoReader and ProtoWriter. Readers exist for prize lists, refine buffs, suit effects, suit
 * equipment and suits, and writers for all but the prize list. Nested messages go through their
 * own Read/Write method, bracketed by StartSubItem/EndSubItem so the length prefix is written and
 * the reader stays inside the sub-message's bytes. Suits nest equipment and effect records,
 * effects nest an attribute system, and prize lists nest item and money records; those other types
 * are handled elsewhere in this partial class. The methods are static and keep no shared state;
 * everything passes through the reader or writer argument.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Decodes a PrizeList from the current message or sub-message. If instance is non-null, fields
    /// read here are merged into it; otherwise an object is created on the first field. Field 1
    /// holds item entries, field 2 money entries and field 3 an int, and unknown fields are kept as
    /// extension data.
    /// </summary>
    private static pomelo.item.PrizeList ReadPrizeList(pomelo.item.PrizeList instance, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the input or at the end of the enclosing
        // sub-item, which ends the loop.
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    // The object is created lazily in every case so a caller-supplied instance is
                    // reused. The new object is registered with the reader through NoteObject
                    // before any of its fields are filled.
                    if (instance == null) {
                        instance = new pomelo.item.PrizeList();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<pomelo.item.ItemDetailInfoNew> list1 = instance.itemList;
                    if (list1 == null) {
                        list1 = new List<pomelo.item.ItemDetailInfoNew>();
                    }
                    // Repeated message fields arrive as one length-delimited record per element.
                    // The loop reads all adjacent records with this field number;
                    // TryReadFieldHeader consumes the next header only when it matches. A later,
                    // non-adjacent occurrence of field 1 comes back into this case.
                    int sub_field_number1 = source.FieldNumber;
                    do {
                        SubItemToken sub_token1 = ProtoReader.StartSubItem(source);
                        // Null is passed so each element is decoded into a fresh object rather
                        // than merged into an earlier one.
                        pomelo.item.ItemDetailInfoNew item1 = ReadItemDetailInfoNew(null, source);
                        ProtoReader.EndSubItem(sub_token1, source);
                        list1.Add(item1);
                    } while (source.TryReadFieldHeader(sub_field_number1));
                    continue;
                case 2:
                    if (instance == null) {
                        instance = new pomelo.item.PrizeList();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<pomelo.item.MoneyInfo> list2 = instance.moneyList;
                    if (list2 == null) {
                        list2 = new List<pomelo.item.MoneyInfo>();
                    }
                    int sub_field_number2 = source.FieldNumber;
                    do {
                        SubItemToken sub_token2 = ProtoReader.StartSubItem(source);
                        pomelo.item.MoneyInfo item2 = ReadMoneyInfo(null, source);
                        ProtoReader.EndSubItem(sub_token2, source);
                        list2.Add(item2);
                    } while (source.TryReadFieldHeader(sub_field_number2));
                    continue;
                case 3:
                    if (instance == null) {
                        instance = new pomelo.item.PrizeList();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // If field 3 appears more than once, the last value read wins.
                    instance.ext = source.ReadInt32();
                    continue;
                // Unknown field numbers are stored as extension data on the instance, so a later
                // write through AppendExtensionData can emit them again.
                default:
                    if (instance == null) {
                        instance = new pomelo.item.PrizeList();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    // This break only leaves the switch. The while loop then reads the next field
                    // header.
                    break;
            }
        }
        // An empty message, meaning zero fields, still yields a new default-valued object, so the
        // method never returns null.
        if (instance == null) {
            instance = new pomelo.item.PrizeList();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes a RefineBuffInfo as eight int32 fields numbered 1 to 8, in ascending order, followed
    /// by any stored extension data.
    /// </summary>
    private static void WriteRefineBuffInfo(pomelo.item.RefineBuffInfo instance, ProtoWriter dest)
    {
        // Only the exact type is accepted, because a derived object would have fields this method
        // cannot write.
        if(instance.GetType() != typeof(pomelo.item.RefineBuffInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.item.RefineBuffInfo), instance.GetType());
        int val1 = instance.id;
        // Zero is the proto3 default, so a zero field is omitted entirely; the reader leaves a
        // missing field at the object's default. For example, id = 0 writes nothing, while id = 7
        // writes header byte 0x08 followed by 0x07.
        if(val1 != (default(int)))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // As a Variant, a negative int32 is sign-extended and takes ten bytes on the wire.
            ProtoWriter.WriteInt32(val1, dest);
        }
        int val2 = instance.lv_min;
        if(val2 != (default(int)))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val2, dest);
        }
        int val3 = instance.lv_max;
        if(val3 != (default(int)))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val3, dest);
        }
        int val4 = instance.refine_num;
        if(val4 != (default(int)))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val4, dest);
        }
        int val5 = instance.buff_id;
        if(val5 != (default(int)))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val5, dest);
        }
        int val6 = instance.player_refine_num;
        if(val6 != (default(int)))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val6, dest);
        }
        int val7 = instance.player_can_add_buff;
        if(val7 != (default(int)))
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val7, dest);
        }
        int val8 = instance.effect_min_level;
        if(val8 != (default(int)))
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val8, dest);
        }
        // Re-emits fields that were kept as extension data when this object was read, so unknown
        // fields survive a read/write round trip.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes a RefineBuffInfo, creating it on the first field when instance is null. When fields
    /// repeat, the last value wins, and fields not present keep their current values.
    /// </summary>
    private static pomelo.item.RefineBuffInfo ReadRefineBuffInfo(pomelo.item.RefineBuffInfo instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if (instance == null) {
                        instance = new pomelo.item.RefineBuffInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Each case reads a varint straight into the matching member. A field absent
                    // from the input leaves that member untouched.
                    instance.id = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null) {
                        instance = new pomelo.item.RefineBuffInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.lv_min = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null) {
                        instance = new pomelo.item.RefineBuffInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.lv_max = source.ReadInt32();
                    continue;
                case 4:
                    if (instance == null) {
                        instance = new pomelo.item.RefineBuffInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.refine_num = source.ReadInt32();
                    continue;
                case 5:
                    if (instance == null) {
                        instance = new pomelo.item.RefineBuffInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.buff_id = source.ReadInt32();
                    continue;
                case 6:
                    if (instance == null) {
                        instance = new pomelo.item.RefineBuffInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.player_refine_num = source.ReadInt32();
                    continue;
                case 7:
                    if (instance == null) {
                        instance = new pomelo.item.RefineBuffInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.player_can_add_buff = source.ReadInt32();
                    continue;
                case 8:
                    if (instance == null) {
                        instance = new pomelo.item.RefineBuffInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.effect_min_level = source.ReadInt32();
                    continue;
                default:
                    if (instance == null) {
                        instance = new pomelo.item.RefineBuffInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) {
            instance = new pomelo.item.RefineBuffInfo();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes a SuitEffectInfo: two ints (omitted when zero), an optional nested attribute system,
    /// a repeated int list and then extension data.
    /// </summary>
    private static void WriteSuitEffectInfo(pomelo.item.SuitEffectInfo instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(pomelo.item.SuitEffectInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.item.SuitEffectInfo), instance.GetType());
        int val1 = instance.suitNum;
        if(val1 != (default(int)))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val1, dest);
        }
        int val2 = instance.effectType;
        if(val2 != (default(int)))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val2, dest);
        }
        pomelo.attribute.AttrSystem val3 = instance.attrList;
        // A null attribute system writes nothing for field 3.
        if (val3 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            // The StartSubItem/EndSubItem pair surrounds the nested write so the writer can emit
            // field 3's length prefix around the bytes WriteAttrSystem produces.
            SubItemToken token3 = ProtoWriter.StartSubItem(val3, dest);
            WriteAttrSystem(val3, dest);
            ProtoWriter.EndSubItem(token3, dest);
        }
        List<int> val4 = instance.buffIdList;
        if (val4 != null)
        {
            List<int> list = val4;
            // Each list element is written unpacked, with its own header. For the list [3, 5] the
            // output is 0x20 0x03 0x20 0x05, where 0x20 is field 4 with wire type 0. Zeros are
            // written here too, and an empty list writes nothing.
            for(int i = 0; i < list.Count; i++)
            {
                int val = list[i];
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes a SuitEffectInfo, creating it on the first field when instance is null, and accepts
    /// field 4 in both packed and unpacked form.
    /// </summary>
    private static pomelo.item.SuitEffectInfo ReadSuitEffectInfo(pomelo.item.SuitEffectInfo instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if (instance == null) {
                        instance = new pomelo.item.SuitEffectInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.suitNum = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null) {
                        instance = new pomelo.item.SuitEffectInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.effectType = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null) {
                        instance = new pomelo.item.SuitEffectInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The current attrList is handed to ReadAttrSystem so a repeated field 3 can
                    // merge into the existing value instead of replacing it.
                    pomelo.attribute.AttrSystem old3 = instance.attrList;
                    SubItemToken token3 = ProtoReader.StartSubItem(source);
                    pomelo.attribute.AttrSystem oldVal3 = ReadAttrSystem(old3, source);
                    ProtoReader.EndSubItem(token3, source);
                    pomelo.attribute.AttrSystem result3 = oldVal3;
                    // The result is assigned only when it is non-null, so a null return keeps the
                    // previous attrList.
                    if(result3 != null)
                    {
                        instance.attrList = result3;
                    }
                    continue;
                case 4:
                    if (instance == null) {
                        instance = new pomelo.item.SuitEffectInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<int> list4 = instance.buffIdList;
                    if (list4==null) {
                        list4 = new System.Collections.Generic.List<int>();
                    }
                    // Wire type String here means packed encoding: one length-delimited block of
                    // varints. For example, [3, 5] packed is 0x22 0x02 0x03 0x05, where 0x22 is
                    // field 4 with wire type 2 and 0x02 is the byte length.
                    if(source.WireType == WireType.String)
                    {
                        SubItemToken token4 = ProtoReader.StartSubItem(source);
                        // HasSubValue reports whether varints remain inside the packed block, so
                        // the loop stops exactly at the block's end.
                        while(ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            list4.Add(source.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token4, source);
                    }
                    else
                    {
                        // In the unpacked form each value has its own header. The do-while reads
                        // the value already positioned and then any directly following field-4
                        // entries.
                        int next = source.FieldNumber;
                        do
                        {
                            list4.Add(source.ReadInt32());
                        } while(source.TryReadFieldHeader(next));
                    }
                    continue;
                default:
                    if (instance == null) {
                        instance = new pomelo.item.SuitEffectInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) {
            instance = new pomelo.item.SuitEffectInfo();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes a SuitEquipInfo: ints 1, 2 and 4 (omitted when zero), string field 3 and then
    /// extension data.
    /// </summary>
    private static void WriteSuitEquipInfo(pomelo.item.SuitEquipInfo instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(pomelo.item.SuitEquipInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.item.SuitEquipInfo), instance.GetType());
        int val1 = instance.suitId;
        if(val1 != (default(int)))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val1, dest);
        }
        int val2 = instance.templateId;
        if(val2 != (default(int)))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val2, dest);
        }
        string val3 = instance.name;
        // Both null and empty names are omitted, so the reader cannot tell an empty name from a
        // missing one.
        if (val3 != null && val3 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(val3, dest);
        }
        int val4 = instance.dressType;
        if(val4 != (default(int)))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val4, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes a SuitEquipInfo, creating it on the first field when instance is null. When fields
    /// repeat, the last value wins, and unknown fields go to extension data.
    /// </summary>
    private static pomelo.item.SuitEquipInfo ReadSuitEquipInfo(pomelo.item.SuitEquipInfo instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if (instance == null) {
                        instance = new pomelo.item.SuitEquipInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.suitId = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null) {
                        instance = new pomelo.item.SuitEquipInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.templateId = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null) {
                        instance = new pomelo.item.SuitEquipInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    string val3 = source.ReadString();
                    // The name is assigned only when the read string is non-null, so the current
                    // name is otherwise kept.
                    if(val3 != null)
                    {
                        instance.name = val3;
                    }
                    continue;
                case 4:
                    if (instance == null) {
                        instance = new pomelo.item.SuitEquipInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.dressType = source.ReadInt32();
                    continue;
                default:
                    if (instance == null) {
                        instance = new pomelo.item.SuitEquipInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) {
            instance = new pomelo.item.SuitEquipInfo();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes a SuitInfo: each equipment entry as field 1, each effect entry as field 2, then the
    /// int ext (omitted when zero) and extension data.
    /// </summary>
    private static void WriteSuitInfo(pomelo.item.SuitInfo instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(pomelo.item.SuitInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.item.SuitInfo), instance.GetType());
        List<pomelo.item.SuitEquipInfo> val1 = instance.equipList;
        if (val1 != null)
        {
            List<pomelo.item.SuitEquipInfo> list = val1;
            // List order is kept on the wire, and the reader appends elements in the order it
            // meets them. A null list and an empty list both write nothing.
            for(int i = 0; i < list.Count; i++)
            {
                pomelo.item.SuitEquipInfo val = list[i];
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(val, dest);
                WriteSuitEquipInfo(val, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        List<pomelo.item.SuitEffectInfo> val2 = instance.effectList;
        if (val2 != null)
        {
            List<pomelo.item.SuitEffectInfo> list = val2;
            for(int i = 0; i < list.Count; i++)
            {
                pomelo.item.SuitEffectInfo val = list[i];
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(val, dest);
                WriteSuitEffectInfo(val, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        // A zero ext is omitted, and reading it back yields the default, which is 0 for an int.
        int val3 = instance.ext;
        if(val3 != (default(int)))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val3, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes a SuitInfo by looping over field headers. Field 1 collects equipment entries, field
    /// 2 collects effect entries, field 3 sets ext, and other fields become extension data.
    /// </summary>
    private static pomelo.item.SuitInfo ReadSuitInfo(pomelo.item.SuitInfo instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if (instance == null) {
                        instance = new pomelo.item.SuitInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<pomelo.item.SuitEquipInfo> list1 = instance.equipList;
                    if (list1 == null) {
                        list1 = new List<pomelo.item.SuitEquipInfo>();
                    }
                    int sub_field_number1 = source.FieldNumber;
                    do {
                        SubItemToken sub_token1 = ProtoReader.StartSubItem(source);
                        // Each equipment entry is decoded into a new object within the bounds that
                        // StartSubItem set, and EndSubItem checks that the reader stopped at the
                        // entry's end.
                        pomelo.item.SuitEquipInfo item1 = ReadSuitEquipInfo(null, source);
                        ProtoReader.EndSubItem(sub_token1, source);
                        list1.Add(item1);
                    } while (source.TryReadFieldHeader(sub_field_number1));
                    continue;
                case 2:
                    if (instance == null) {
                        instance = new pomelo.item.SuitInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<pomelo.item.SuitEffectInfo> list2 = instance.effectList;
                    if (list2 == null) {
                        list2 = new List<pomelo.item.SuitEffectInfo>();
                    }
                    int sub_field_number2 = source.FieldNumber;
                    do {
                        SubItemToken sub_token2 = ProtoReader.StartSubItem(source);
                        pomelo.item.SuitEffectInfo item2 = ReadSuitEffectInfo(null, source);
                        ProtoReader.EndSubItem(sub_token2, source);
                        list2.Add(item2);
                    } while (source.TryReadFieldHeader(sub_field_number2));
                    continue;
                case 3:
                    if (instance == null) {
                        instance = new pomelo.item.SuitInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.ext = source.ReadInt32();
                    continue;
                default:
                    if (instance == null) {
                        instance = new pomelo.item.SuitInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // A SuitInfo with no fields on the wire still comes back as a new, default-valued object.
        if (instance == null) {
            instance = new pomelo.item.SuitInfo();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

}
