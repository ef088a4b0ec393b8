/*
 * Encodes and decodes several team dungeon message classes in protocol buffer wire format, using
 * protobuf-net's ProtoReader and ProtoWriter. Each class has its own static reader and writer
 * methods. Every reader loops over field headers and switches on the field number. It creates the
 * target object when the first field arrives and sends any unhandled field number into the
 * object's extension store. Every writer emits the known fields in ascending field-number order
 * and then replays that store, so unknown fields survive a read followed by a write. Nested and
 * repeated messages call the reader or writer for the element type inside a
 * StartSubItem/EndSubItem pair, so the numbers used here must match the ProtoMember attributes on
 * each class.
 */
#pragma warning disable CS0612, CS0618, CS1591, CS3021, IDE0079, IDE1006
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel {
    /// <summary>
    /// Fills instance, or a new object when null, from the current message or sub-item and returns
    /// it. Fields only overwrite scalars or append to lists, so passing an existing object merges
    /// the incoming data into it.
    /// </summary>
    private static global::pomelo.area.teamDungeonDataResponse ReadteamDungeonDataResponse(global::pomelo.area.teamDungeonDataResponse instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
        // ends the loop. Fields may arrive in any order, and a scalar field that appears twice
        // keeps its last value.
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    // The object is created only when the first field is seen, so a
                    // caller-supplied instance is used as is. NoteObject registers each new object
                    // with the reader immediately after construction, and every case repeats the
                    // same guard because any field may come first.
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.teamDungeonDataResponse();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Read as a plain varint int32 (TwosComplement format). A negative value such
                    // as -1 takes 10 bytes on the wire and still decodes to -1.
                    instance.s2c_code = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.teamDungeonDataResponse();
                        ProtoReader.NoteObject(instance, source);
                    }
                    string str = source.ReadString();
                    // A null result from ReadString leaves the current s2c_msg unchanged instead
                    // of clearing it.
                    if (str != null)
                        instance.s2c_msg = str;
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.teamDungeonDataResponse();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // New entries are appended to the list the instance already holds, so merging
                    // into a populated object keeps the earlier entries and adds the new ones
                    // after them.
                    List<global::pomelo.area.teamDungeonDetailInfo> s2CDetalinfo = instance.s2c_detalinfo;
                    if (s2CDetalinfo == null)
                        s2CDetalinfo = new List<global::pomelo.area.teamDungeonDetailInfo>();
                    List<global::pomelo.area.teamDungeonDetailInfo> local = s2CDetalinfo;
                    // The current field number is saved so the do/while below can keep consuming
                    // adjacent entries of this repeated field without returning to the switch.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        // Each element is a length-delimited sub-message. StartSubItem limits
                        // reading to that length so the nested reader stops at its end, and
                        // EndSubItem must follow to restore the outer reading position.
                        SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                        // Null is passed so that every list element is a new object rather than a
                        // merge into the previous one.
                        global::pomelo.area.teamDungeonDetailInfo dungeonDetailInfo = ReadteamDungeonDetailInfo((global::pomelo.area.teamDungeonDetailInfo)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        local.Add(dungeonDetailInfo);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.teamDungeonDataResponse();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.s2c_type = source.ReadInt32();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.teamDungeonDataResponse();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.s2c_chapter_id = source.ReadInt32();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.teamDungeonDataResponse();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.no_pass_id = source.ReadInt32();
                    continue;
                default:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.teamDungeonDataResponse();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Any field number without a case is copied raw into the instance's extension
                    // data, so a later write can emit it again instead of losing it.
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                    continue;
            }
        // A message with no fields produces no headers at all; this still creates an empty object,
        // so the method never returns null.
        if (instance == null)
        {
            instance = new global::pomelo.area.teamDungeonDataResponse();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a teamDungeonDetailInfo. The required ints go out even when zero, null strings are
    /// skipped, and the award list produces one length-delimited entry per element.
    /// </summary>
    private static void WriteteamDungeonDetailInfo(global::pomelo.area.teamDungeonDetailInfo instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact class is accepted; a subclass instance makes ThrowUnexpectedSubtype throw
        // instead of being written as the base type.
        if (instance.GetType() != typeof(global::pomelo.area.teamDungeonDetailInfo))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.teamDungeonDetailInfo), instance.GetType());
        int id = instance.id;
        // The header is one varint tag combining field number and wire type: (1 << 3) | 0 = 8
        // here. For field 7 with WireType.String below it is (7 << 3) | 2 = 58.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(id, dest);
        string name = instance.name;
        // A null name is skipped, so field 2 is absent and a reader leaves name at null.
        if (name != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(name, dest);
        }
        int isEnable = instance.is_enable;
        // is_enable, requireLev, left_times, max_times and strength are written unconditionally,
        // so a value of 0 still costs a tag and a one-byte varint.
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(isEnable, dest);
        int requireLev = instance.requireLev;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(requireLev, dest);
        int leftTimes = instance.left_times;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(leftTimes, dest);
        int maxTimes = instance.max_times;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(maxTimes, dest);
        // Repeated message field, not packed. Each award becomes its own field-7 entry, and an
        // empty list writes nothing, so the reader sees no field 7 at all.
        List<global::pomelo.item.ItemDetailInfoNew> awardinfo = instance.s2c_get_awardinfo;
        if (awardinfo != null)
        {
            foreach (global::pomelo.item.ItemDetailInfoNew newAward in awardinfo)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                // StartSubItem opens a length-prefixed block for the element. EndSubItem must be
                // paired with it after WriteItemDetailInfoNew so that the length is completed.
                SubItemToken subItemToken = ProtoWriter.StartSubItem((object)newAward, dest);
                WriteItemDetailInfoNew(newAward, dest);
                ProtoWriter.EndSubItem(subItemToken, dest);
            }
        }
        int strength = instance.strength;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteInt32(strength, dest);
        string des = instance.des;
        if (des != null)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
            ProtoWriter.WriteString(des, dest);
        }
        string disenableTip = instance.disenable_tip;
        // Both null and empty text are skipped, which matches DefaultValue("") on disenable_tip. A
        // reader then leaves the property at its initial null, not at an empty string.
        if (disenableTip != null && !(disenableTip == ""))
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
            ProtoWriter.WriteString(disenableTip, dest);
        }
        // Unknown fields kept by the reader are appended after all the known fields.
        ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
    }

    /// <summary>
    /// Reads a teamDungeonDetailInfo using the same lazy-creation loop as
    /// ReadteamDungeonDataResponse. The field numbers 1 to 10 here must stay aligned with
    /// WriteteamDungeonDetailInfo and the class attributes.
    /// </summary>
    private static global::pomelo.area.teamDungeonDetailInfo ReadteamDungeonDetailInfo(global::pomelo.area.teamDungeonDetailInfo instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.teamDungeonDetailInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.teamDungeonDetailInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A null string result leaves name unchanged; the same guard is applied to des
                    // and disenable_tip below.
                    string str = source.ReadString();
                    if (str != null)
                        instance.name = str;
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.teamDungeonDetailInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.is_enable = source.ReadInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.teamDungeonDetailInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.requireLev = source.ReadInt32();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.teamDungeonDetailInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.left_times = source.ReadInt32();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.teamDungeonDetailInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.max_times = source.ReadInt32();
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.teamDungeonDetailInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Awards are appended to the instance's existing list, so field 7 entries that
                    // are split apart in the stream still collect in arrival order.
                    List<global::pomelo.item.ItemDetailInfoNew> s2CGetAwardinfo = instance.s2c_get_awardinfo;
                    if (s2CGetAwardinfo == null)
                        s2CGetAwardinfo = new List<global::pomelo.item.ItemDetailInfoNew>();
                    List<global::pomelo.item.ItemDetailInfoNew> local = s2CGetAwardinfo;
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                        // Each award is read into a new object, then added once EndSubItem has
                        // closed its block.
                        global::pomelo.item.ItemDetailInfoNew itemDetailInfoNew = ReadItemDetailInfoNew((global::pomelo.item.ItemDetailInfoNew)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        local.Add(itemDetailInfoNew);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                case 8:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.teamDungeonDetailInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.strength = source.ReadInt32();
                    continue;
                case 9:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.teamDungeonDetailInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The local is named desText rather than str because all switch sections share
                    // one scope, and str is already declared in case 2.
                    string desText = source.ReadString();
                    if (desText != null)
                        instance.des = desText;
                    continue;
                case 10:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.teamDungeonDetailInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    string tipText = source.ReadString();
                    if (tipText != null)
                        instance.disenable_tip = tipText;
                    continue;
                default:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.teamDungeonDetailInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Unrecognised fields go to extension data rather than being skipped, which
                    // keeps them available for WriteteamDungeonDetailInfo to re-emit.
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                    continue;
            }
        // An empty body still returns a new object, so callers always receive a non-null result.
        if (instance == null)
        {
            instance = new global::pomelo.area.teamDungeonDetailInfo();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a teamDungeonFinishResponse. tips and wait_second are required, while each optional
    /// int is sent only when nonzero. For example, win_type = 0 writes no bytes, and the reader
    /// leaves it at 0 anyway.
    /// </summary>
    private static void WriteteamDungeonFinishResponse(global::pomelo.area.teamDungeonFinishResponse instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::pomelo.area.teamDungeonFinishResponse))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.teamDungeonFinishResponse), instance.GetType());
        string tips = instance.tips;
        if (tips != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(tips, dest);
        }
        int waitSecond = instance.wait_second;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(waitSecond, dest);
        // Each damage entry becomes its own length-delimited field-3 entry, encoded by
        // WritedemageData.
        List<global::pomelo.area.demageData> demageData = instance.demage_data;
        if (demageData != null)
        {
            foreach (global::pomelo.area.demageData newdemageData in demageData)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                SubItemToken subItemToken = ProtoWriter.StartSubItem((object)newdemageData, dest);
                WritedemageData(newdemageData, dest);
                ProtoWriter.EndSubItem(subItemToken, dest);
            }
        }
        int winType = instance.win_type;
        // This zero check matches DefaultValue(default(int)) on win_type; the same applies to
        // use_second, best_second, delay_second and dungeon_type below.
        if (winType != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(winType, dest);
        }
        global::pomelo.item.ItemDetailInfoNew mvpAwardinfo = instance.mvp_awardinfo;
        // The optional award is a single nested message. It is written once when set and omitted
        // entirely when null.
        if (mvpAwardinfo != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            SubItemToken subItemToken = ProtoWriter.StartSubItem((object)mvpAwardinfo, dest);
            WriteItemDetailInfoNew(mvpAwardinfo, dest);
            ProtoWriter.EndSubItem(subItemToken, dest);
        }
        int useSecond = instance.use_second;
        if (useSecond != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(useSecond, dest);
        }
        int bestSecond = instance.best_second;
        if (bestSecond != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(bestSecond, dest);
        }
        int delaySecond = instance.delay_second;
        if (delaySecond != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(delaySecond, dest);
        }
        int dungeonType = instance.dungeon_type;
        if (dungeonType != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteInt32(dungeonType, dest);
        }
        // Extension data goes last, after field 9.
        ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
    }

    /// <summary>
    /// Reads a teamDungeonFinishResponse using the shared loop. Field 5 is the exception: it merges
    /// into the existing award object instead of creating a fresh one.
    /// </summary>
    private static global::pomelo.area.teamDungeonFinishResponse ReadteamDungeonFinishResponse(global::pomelo.area.teamDungeonFinishResponse instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.teamDungeonFinishResponse();
                        ProtoReader.NoteObject(instance, source);
                    }
                    string str = source.ReadString();
                    if (str != null)
                        instance.tips = str;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.teamDungeonFinishResponse();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.wait_second = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.teamDungeonFinishResponse();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Damage entries are appended to the instance's own list, in the order they
                    // arrive.
                    List<global::pomelo.area.demageData> demageData = instance.demage_data;
                    if (demageData == null)
                        demageData = new List<global::pomelo.area.demageData>();
                    List<global::pomelo.area.demageData> local = demageData;
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                        // Each damage entry is read into a new object between its StartSubItem and
                        // EndSubItem.
                        global::pomelo.area.demageData damageItem = ReaddemageData((global::pomelo.area.demageData)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        local.Add(damageItem);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.teamDungeonFinishResponse();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.win_type = source.ReadInt32();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.teamDungeonFinishResponse();
                        ProtoReader.NoteObject(instance, source);
                    }
                    SubItemToken awardToken = ProtoReader.StartSubItem(source);
                    // The current mvp_awardinfo is passed to the nested reader, so a second
                    // occurrence of field 5 merges into the object read so far, which is
                    // protobuf's rule for singular message fields.
                    global::pomelo.item.ItemDetailInfoNew itemDetailInfoNew = ReadItemDetailInfoNew(instance.mvp_awardinfo, source);
                    ProtoReader.EndSubItem(awardToken, source);
                    global::pomelo.item.ItemDetailInfoNew detailInfoNew = itemDetailInfoNew;
                    // Only a non-null result is stored, so an award already held is never replaced
                    // by null.
                    if (detailInfoNew != null)
                    {
                        instance.mvp_awardinfo = detailInfoNew;
                        continue;
                    }
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.teamDungeonFinishResponse();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.use_second = source.ReadInt32();
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.teamDungeonFinishResponse();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.best_second = source.ReadInt32();
                    continue;
                case 8:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.teamDungeonFinishResponse();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.delay_second = source.ReadInt32();
                    continue;
                case 9:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.teamDungeonFinishResponse();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.dungeon_type = source.ReadInt32();
                    continue;
                default:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.teamDungeonFinishResponse();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Unknown fields are preserved as extension data for the writer to append
                    // again.
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                    continue;
            }
        // An empty message still returns an object, never null.
        if (instance == null)
        {
            instance = new global::pomelo.area.teamDungeonFinishResponse();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a teamDungeonNewInfo. Its opening fields resemble teamDungeonDetailInfo, but after
    /// requireLev the numbers differ (awards 5, strength 6, tip 7), and it adds two optional ints
    /// and a repeated avatar model list. The two writers therefore cannot be swapped.
    /// </summary>
    private static void WriteteamDungeonNewInfo(global::pomelo.area.teamDungeonNewInfo instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::pomelo.area.teamDungeonNewInfo))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.teamDungeonNewInfo), instance.GetType());
        int id = instance.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(id, dest);
        string name = instance.name;
        // A null name is omitted, leaving field 2 absent.
        if (name != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(name, dest);
        }
        int isEnable = instance.is_enable;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(isEnable, dest);
        int requireLev = instance.requireLev;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(requireLev, dest);
        List<global::pomelo.item.ItemDetailInfoNew> awardinfo = instance.s2c_get_awardinfo;
        if (awardinfo != null)
        {
            // Each award is written as its own length-delimited field-5 entry; an empty list adds
            // nothing.
            foreach (global::pomelo.item.ItemDetailInfoNew newAward in awardinfo)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                SubItemToken subItemToken = ProtoWriter.StartSubItem((object)newAward, dest);
                WriteItemDetailInfoNew(newAward, dest);
                ProtoWriter.EndSubItem(subItemToken, dest);
            }
        }
        int strength = instance.strength;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(strength, dest);
        string disenableTip = instance.disenable_tip;
        // The tip is skipped when null or empty, in line with DefaultValue("") on the class.
        if (disenableTip != null && !(disenableTip == ""))
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            ProtoWriter.WriteString(disenableTip, dest);
        }
        int diffiType = instance.diffi_type;
        // diffi_type and is_expert_model are optional with default 0, so zero is not sent and
        // still reads back as 0.
        if (diffiType != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(diffiType, dest);
        }
        int isExpertModel = instance.is_expert_model;
        if (isExpertModel != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteInt32(isExpertModel, dest);
        }
        List<global::pomelo.item.AvatarModelInfo> modelInfo = instance.s2c_model_info;
        if (modelInfo != null)
        {
            // Each avatar model becomes its own length-delimited field-10 entry, encoded by
            // WriteAvatarModelInfo.
            foreach (global::pomelo.item.AvatarModelInfo s2CModelInfo in modelInfo)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                SubItemToken subItemToken = ProtoWriter.StartSubItem((object)s2CModelInfo, dest);
                WriteAvatarModelInfo(s2CModelInfo, dest);
                ProtoWriter.EndSubItem(subItemToken, dest);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
    }

    /// <summary>
    /// Reads a teamDungeonNewInfo using the shared loop. It has two repeated message fields, 5 and
    /// 10, and each is drained by its own do/while using its own saved field number.
    /// </summary>
    private static global::pomelo.area.teamDungeonNewInfo ReadteamDungeonNewInfo(global::pomelo.area.teamDungeonNewInfo instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.teamDungeonNewInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.teamDungeonNewInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    string str = source.ReadString();
                    if (str != null)
                        instance.name = str;
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.teamDungeonNewInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.is_enable = source.ReadInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.teamDungeonNewInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.requireLev = source.ReadInt32();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.teamDungeonNewInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Awards are appended to the instance's own list, so earlier entries are kept
                    // when merging.
                    List<global::pomelo.item.ItemDetailInfoNew> s2CGetAwardinfo = instance.s2c_get_awardinfo;
                    if (s2CGetAwardinfo == null)
                        s2CGetAwardinfo = new List<global::pomelo.item.ItemDetailInfoNew>();
                    List<global::pomelo.item.ItemDetailInfoNew> local = s2CGetAwardinfo;
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                        global::pomelo.item.ItemDetailInfoNew itemDetailInfoNew = ReadItemDetailInfoNew((global::pomelo.item.ItemDetailInfoNew)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        local.Add(itemDetailInfoNew);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.teamDungeonNewInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.strength = source.ReadInt32();
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.teamDungeonNewInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A null result leaves disenable_tip unchanged.
                    string tipText = source.ReadString();
                    if (tipText != null)
                        instance.disenable_tip = tipText;
                    continue;
                case 8:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.teamDungeonNewInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.diffi_type = source.ReadInt32();
                    continue;
                case 9:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.teamDungeonNewInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.is_expert_model = source.ReadInt32();
                    continue;
                case 10:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.teamDungeonNewInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::pomelo.item.AvatarModelInfo> s2CModelInfo = instance.s2c_model_info;
                    if (s2CModelInfo == null)
                        s2CModelInfo = new List<global::pomelo.item.AvatarModelInfo>();
                    // The locals here (modelInfos, modelFieldNumber) need names distinct from
                    // local and fieldNumber in case 5, because every switch section shares one
                    // scope.
                    List<global::pomelo.item.AvatarModelInfo> modelInfos = s2CModelInfo;
                    int modelFieldNumber = source.FieldNumber;
                    do
                    {
                        SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                        // Null is passed so each avatar model is a new object added to
                        // s2c_model_info.
                        global::pomelo.item.AvatarModelInfo avatarModelInfo = ReadAvatarModelInfo((global::pomelo.item.AvatarModelInfo)null, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        modelInfos.Add(avatarModelInfo);
                    }
                    while (source.TryReadFieldHeader(modelFieldNumber));
                    continue;
                default:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.teamDungeonNewInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Unhandled numbers are kept as extension data, so they round-trip through
                    // WriteteamDungeonNewInfo.
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                    continue;
            }
        if (instance == null)
        {
            instance = new global::pomelo.area.teamDungeonNewInfo();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// teamDungeonNewRequest declares no fields, so its encoding is only whatever extension data it
    /// holds. An empty request writes zero bytes, which is still a valid message.
    /// </summary>
    private static void WriteteamDungeonNewRequest(global::pomelo.area.teamDungeonNewRequest instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::pomelo.area.teamDungeonNewRequest))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.teamDungeonNewRequest), instance.GetType());
        ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
    }

    /// <summary>
    /// There are no numbered cases, so every incoming field falls to the default case and is stored
    /// as extension data.
    /// </summary>
    private static global::pomelo.area.teamDungeonNewRequest ReadteamDungeonNewRequest(global::pomelo.area.teamDungeonNewRequest instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                default:
                    if (instance == null)
                    {
                        instance = new global::pomelo.area.teamDungeonNewRequest();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                    continue;
            }
        // An empty body, the usual case for this request, still returns a new empty object.
        if (instance == null)
        {
            instance = new global::pomelo.area.teamDungeonNewRequest();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
}
#pragma warning restore CS0612, CS0618, CS1591, CS3021, IDE0079, IDE1006
