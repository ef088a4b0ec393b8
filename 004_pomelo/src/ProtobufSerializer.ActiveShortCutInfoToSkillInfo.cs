/*
 * Encodes and decodes shortcut, rune and skill messages by hand with protobuf-net's ProtoWriter
 * and ProtoReader, as static members of the partial ProtobufSerializer model. Each writer here
 * rejects subtypes, skips zero ints, null or empty strings and null messages, wraps nested
 * messages between StartSubItem and EndSubItem, and ends by appending stored extension data. Each
 * reader loops over field headers until ReadFieldHeader returns 0, creates its object on the first
 * field, sends unknown field numbers to extension data, and returns a new object when none was
 * passed and no field arrived. Skill and rune messages nest SkillBasicInfo, runes nest an item
 * cost record, and the shortcut manager nests lists of rune and shortcut entries.
 */
using pomelo.item;
using pomelo.skill;
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel {
    /// <summary>
    /// Reads pos (field 1) and skillId (field 2) as varint int32 values into the given instance, or
    /// into a new one. Example: the bytes 08 03 10 65 give header 08 (field 1, varint) with value
    /// 3, then header 10 (field 2, varint) with 0x65, so pos is 3 and skillId is 101.
    /// </summary>
    static ActiveShortCutInfo ReadActiveShortCutInfo(ActiveShortCutInfo instance, ProtoReader source) {
        int num;
        // ReadFieldHeader returns 0 at the end of the stream or, inside a nested message, at the
        // end of the length-limited region opened by the caller's StartSubItem, which is what
        // stops this loop.
        while ((num = source.ReadFieldHeader()) > 0) {
            int num2;
            switch (num) {
                case 1:
                    // The object is created only once a field arrives, so a caller's instance is
                    // reused and merged into; NoteObject registers the new object with the reader
                    // before any value is stored in it.
                    if (instance == null) {
                        ActiveShortCutInfo activeShortCutInfo;
                        ProtoReader.NoteObject(activeShortCutInfo = new ActiveShortCutInfo(), source);
                        instance = activeShortCutInfo;
                    }
                    num2 = source.ReadInt32();
                    instance.pos = num2;
                    continue;
                case 2:
                    if (instance == null) {
                        ActiveShortCutInfo activeShortCutInfo2;
                        ProtoReader.NoteObject(activeShortCutInfo2 = new ActiveShortCutInfo(), source);
                        instance = activeShortCutInfo2;
                    }
                    num2 = source.ReadInt32();
                    instance.skillId = num2;
                    continue;
            }
            // Only field numbers outside the switch get here, because every case ends in continue;
            // their bytes are kept as extension data on the instance so a later write can emit
            // them again.
            if (instance == null) {
                ActiveShortCutInfo activeShortCutInfo3;
                ProtoReader.NoteObject(activeShortCutInfo3 = new ActiveShortCutInfo(), source);
                instance = activeShortCutInfo3;
            }
            source.AppendExtensionData(instance);
        }
        // An empty message, or a stream with no fields, still yields a non-null object when null
        // was passed in, so callers can add the result to a list without a check.
        if (instance == null) {
            ActiveShortCutInfo activeShortCutInfo4;
            ProtoReader.NoteObject(activeShortCutInfo4 = new ActiveShortCutInfo(), source);
            instance = activeShortCutInfo4;
        }
        return instance;
    }

    /// <summary>
    /// Writes runeBasicInfo (1), runeLevel (2), runeState (3) and runeCostItemInfo (4). Example:
    /// runeLevel 2, runeState 0 and both messages null produce only the bytes 10 02; field 3 is
    /// left out, and the reader leaves runeState at whatever the target object already holds.
    /// </summary>
    static void WriteRuneInfo(RuneInfo instance, ProtoWriter dest) {
        // The field list below covers RuneInfo's own members only, so a derived instance is
        // rejected with an exception instead of being written without its extra data.
        if (instance.GetType() != typeof(RuneInfo)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(RuneInfo), instance.GetType());
        }
        SkillBasicInfo runeBasicInfo = instance.runeBasicInfo;
        if (runeBasicInfo != null) {
            // Nested messages use the length-delimited wire type; StartSubItem opens the record
            // and EndSubItem closes it with the byte length of what WriteSkillBasicInfo wrote, so
            // the two calls must stay paired with the same token.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(runeBasicInfo, dest);
            WriteSkillBasicInfo(runeBasicInfo, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        int num = instance.runeLevel;
        // Zero is the default and is not written; the reading side gets zero only when the target
        // object holds zero, as a fresh one does.
        if (num != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        int num2 = instance.runeState;
        if (num2 != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
        }
        ItemDetailInfoNew runeCostItemInfo = instance.runeCostItemInfo;
        if (runeCostItemInfo != null) {
            // Same length-prefixed framing as field 1, with the item cost record written by
            // WriteItemDetailInfoNew between the paired calls.
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(runeCostItemInfo, dest);
            WriteItemDetailInfoNew(runeCostItemInfo, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        // Extension data is written after the known fields, so unknown fields captured by
        // ReadRuneInfo survive a read-then-write round trip.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes a RuneInfo, merging into the passed instance when there is one; nested messages are
    /// read through their own readers inside a length-limited region.
    /// </summary>
    static RuneInfo ReadRuneInfo(RuneInfo instance, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (instance == null) {
                        RuneInfo runeInfo;
                        ProtoReader.NoteObject(runeInfo = new RuneInfo(), source);
                        instance = runeInfo;
                    }
                    // The current nested object is passed in so that repeated occurrences of field
                    // 1 merge into one SkillBasicInfo, following the protobuf rule for embedded
                    // messages.
                    SkillBasicInfo skillBasicInfo = instance.runeBasicInfo;
                    // StartSubItem reads the length prefix and limits reading to that many bytes,
                    // so the nested reader's loop stops at the end of this message, not at the end
                    // of the stream.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    SkillBasicInfo skillBasicInfo2 = ReadSkillBasicInfo(skillBasicInfo, source);
                    ProtoReader.EndSubItem(token, source);
                    SkillBasicInfo skillBasicInfo3 = skillBasicInfo2;
                    // ReadSkillBasicInfo creates an object when runeBasicInfo was null, so
                    // assigning its result back is what stores that new object on the rune.
                    if (skillBasicInfo3 != null) {
                        instance.runeBasicInfo = skillBasicInfo3;
                    }
                    continue;
                case 2:
                    if (instance == null) {
                        RuneInfo runeInfo2;
                        ProtoReader.NoteObject(runeInfo2 = new RuneInfo(), source);
                        instance = runeInfo2;
                    }
                    // Scalar fields overwrite: if field 2 appears twice, the last value read is
                    // kept.
                    instance.runeLevel = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null) {
                        RuneInfo runeInfo3;
                        ProtoReader.NoteObject(runeInfo3 = new RuneInfo(), source);
                        instance = runeInfo3;
                    }
                    instance.runeState = source.ReadInt32();
                    continue;
                case 4:
                    if (instance == null) {
                        RuneInfo runeInfo4;
                        ProtoReader.NoteObject(runeInfo4 = new RuneInfo(), source);
                        instance = runeInfo4;
                    }
                    // Same merge-and-frame pattern as field 1: the existing cost record is passed
                    // in so repeated occurrences merge, and the result is stored back.
                    ItemDetailInfoNew itemDetailInfoNew = instance.runeCostItemInfo;
                    SubItemToken token2 = ProtoReader.StartSubItem(source);
                    ItemDetailInfoNew itemDetailInfoNew2 = ReadItemDetailInfoNew(itemDetailInfoNew, source);
                    ProtoReader.EndSubItem(token2, source);
                    ItemDetailInfoNew itemDetailInfoNew3 = itemDetailInfoNew2;
                    if (itemDetailInfoNew3 != null) {
                        instance.runeCostItemInfo = itemDetailInfoNew3;
                    }
                    continue;
            }
            if (instance == null) {
                RuneInfo runeInfo5;
                ProtoReader.NoteObject(runeInfo5 = new RuneInfo(), source);
                instance = runeInfo5;
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null) {
            RuneInfo runeInfo6;
            ProtoReader.NoteObject(runeInfo6 = new RuneInfo(), source);
            instance = runeInfo6;
        }
        return instance;
    }

    /// <summary>
    /// Writes two repeated message fields, one record per element: activeRuneList as field 1 and
    /// activeShortCutList as field 2. Example: two runes and one shortcut produce three records
    /// with headers 0A, 0A and 12, each followed by its own length.
    /// </summary>
    static void WriteShortCutManager(ShortCutManager instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(ShortCutManager)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ShortCutManager), instance.GetType());
        }
        List<ActiveRuneInfo> list = instance.activeRuneList;
        if (list != null) {
            List<ActiveRuneInfo> list2 = list;
            int i = 0;
            // The count is taken once before the loop; elements are written in list order, which
            // is the order a reader will add them in.
            int count = list2.Count;
            while (i < count) {
                ActiveRuneInfo instance2 = list2[i];
                // Each element gets its own header and length prefix, as repeated messages cannot
                // be packed.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(instance2, dest);
                WriteActiveRuneInfo(instance2, dest);
                ProtoWriter.EndSubItem(token, dest);
                i++;
            }
        }
        List<ActiveShortCutInfo> list3 = instance.activeShortCutList;
        if (list3 != null) {
            List<ActiveShortCutInfo> list4 = list3;
            int j = 0;
            int count2 = list4.Count;
            while (j < count2) {
                ActiveShortCutInfo instance3 = list4[j];
                // Field 2 records follow all field 1 records, but readers accept the two fields in
                // any order or interleaved.
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(instance3, dest);
                WriteActiveShortCutInfo(instance3, dest);
                ProtoWriter.EndSubItem(token, dest);
                j++;
            }
        }
        // Unknown fields kept from an earlier read are appended after both lists.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes a ShortCutManager; each run of consecutive records with the same field number is
    /// read in one inner loop, and unknown fields go to extension data.
    /// </summary>
    static ShortCutManager ReadShortCutManager(ShortCutManager instance, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            List<ActiveRuneInfo> list;
            switch (num) {
                case 1:
                    if (instance == null) {
                        ShortCutManager shortCutManager;
                        ProtoReader.NoteObject(shortCutManager = new ShortCutManager(), source);
                        instance = shortCutManager;
                    }
                    // When the instance already has a list, its elements are kept and the new ones
                    // are added after them.
                    list = (instance.activeRuneList ?? new List<ActiveRuneInfo>());
                    {
                        // The header for the first element is already consumed by the outer loop,
                        // so the do-while reads one element before it checks for more.
                        int fieldNumber = source.FieldNumber;
                        // TryReadFieldHeader consumes the next header only when it has the same
                        // field number; otherwise it leaves it for the outer ReadFieldHeader.
                        // Example: headers 1, 1, 2 read two runes here, then the outer loop sees
                        // field 2.
                        do {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Null is passed so each element is decoded into a new object instead
                            // of being merged into an earlier one.
                            ActiveRuneInfo activeRuneInfo = ReadActiveRuneInfo(null, source);
                            ProtoReader.EndSubItem(token, source);
                            list.Add(activeRuneInfo);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                case 2:
                    if (instance == null) {
                        ShortCutManager shortCutManager2;
                        ProtoReader.NoteObject(shortCutManager2 = new ShortCutManager(), source);
                        instance = shortCutManager2;
                    }
                    {
                        // Same run-reading pattern for field 2, with an existing list's elements
                        // kept ahead of the new ones.
                        List<ActiveShortCutInfo> list2 = (instance.activeShortCutList ?? new List<ActiveShortCutInfo>());
                        int fieldNumber2 = source.FieldNumber;
                        do {
                            SubItemToken token2 = ProtoReader.StartSubItem(source);
                            // Each shortcut record is read by ReadActiveShortCutInfo within its
                            // own length limit and becomes a new object.
                            ActiveShortCutInfo activeShortCutInfo = ReadActiveShortCutInfo(null, source);
                            ProtoReader.EndSubItem(token2, source);
                            list2.Add(activeShortCutInfo);
                        }
                        while (source.TryReadFieldHeader(fieldNumber2));
                        continue;
                    }
            }
            // Field numbers other than 1 and 2 reach this point and are stored as extension data.
            if (instance == null) {
                ShortCutManager shortCutManager3;
                ProtoReader.NoteObject(shortCutManager3 = new ShortCutManager(), source);
                instance = shortCutManager3;
            }
            source.AppendExtensionData(instance);
        }
        // A null instance with no fields still produces an empty manager rather than null.
        if (instance == null) {
            ShortCutManager shortCutManager4;
            ProtoReader.NoteObject(shortCutManager4 = new ShortCutManager(), source);
            instance = shortCutManager4;
        }
        return instance;
    }

    /// <summary>
    /// Writes up to twenty fields, numbered 1 to 20 in declaration order; strings are skipped when
    /// null or empty and ints when zero, so an all-default object produces no bytes besides any
    /// extension data.
    /// </summary>
    static void WriteSkillBasicInfo(SkillBasicInfo instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(SkillBasicInfo)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SkillBasicInfo), instance.GetType());
        }
        string uid = instance.uid;
        // Both the null and the empty check are needed: an empty uid writes nothing, just like a
        // null one, so on reading the two cannot be told apart.
        if (uid != null && uid != "") {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(uid, dest);
        }
        int templateId = instance.templateId;
        // Example: templateId 1001 is written as header 10 (field 2, varint) followed by the
        // varint bytes E9 07.
        if (templateId != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(templateId, dest);
        }
        string name = instance.name;
        if (name != null && name != "") {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(name, dest);
        }
        int level = instance.level;
        if (level != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(level, dest);
        }
        int icon = instance.icon;
        if (icon != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(icon, dest);
        }
        string desc = instance.desc;
        if (desc != null && desc != "") {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            ProtoWriter.WriteString(desc, dest);
        }
        int rp_cost = instance.rp_cost;
        if (rp_cost != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(rp_cost, dest);
        }
        int cool_time = instance.cool_time;
        if (cool_time != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(cool_time, dest);
        }
        int ap_cost = instance.ap_cost;
        if (ap_cost != 0) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteInt32(ap_cost, dest);
        }
        int shortcut_pos = instance.shortcut_pos;
        if (shortcut_pos != 0) {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            ProtoWriter.WriteInt32(shortcut_pos, dest);
        }
        int is_new = instance.is_new;
        if (is_new != 0) {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
            ProtoWriter.WriteInt32(is_new, dest);
        }
        int can_state = instance.can_state;
        if (can_state != 0) {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
            ProtoWriter.WriteInt32(can_state, dest);
        }
        int open_level = instance.open_level;
        if (open_level != 0) {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
            ProtoWriter.WriteInt32(open_level, dest);
        }
        int profession = instance.profession;
        if (profession != 0) {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
            ProtoWriter.WriteInt32(profession, dest);
        }
        int fight = instance.fight;
        if (fight != 0) {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
            ProtoWriter.WriteInt32(fight, dest);
        }
        // Field numbers from 16 upward need a two-byte header: field 16 with the string wire type
        // gives (16 << 3) | 2 = 130, written as the varint 82 01.
        string source = instance.source;
        if (source != null && source != "") {
            ProtoWriter.WriteFieldHeader(16, WireType.String, dest);
            ProtoWriter.WriteString(source, dest);
        }
        int gold_cost = instance.gold_cost;
        if (gold_cost != 0) {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
            ProtoWriter.WriteInt32(gold_cost, dest);
        }
        int equip_add_level = instance.equip_add_level;
        if (equip_add_level != 0) {
            ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
            ProtoWriter.WriteInt32(equip_add_level, dest);
        }
        string atlas_id = instance.atlas_id;
        if (atlas_id != null && atlas_id != "") {
            ProtoWriter.WriteFieldHeader(19, WireType.String, dest);
            ProtoWriter.WriteString(atlas_id, dest);
        }
        string talent_describe = instance.talent_describe;
        if (talent_describe != null && talent_describe != "") {
            ProtoWriter.WriteFieldHeader(20, WireType.String, dest);
            ProtoWriter.WriteString(talent_describe, dest);
        }
        // Extension data goes after all twenty known fields.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes a SkillBasicInfo into the given instance or a new one; RuneInfo and SkillInfo
    /// readers pass their current nested object here so repeated occurrences merge.
    /// </summary>
    static SkillBasicInfo ReadSkillBasicInfo(SkillBasicInfo instance, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (instance == null) {
                        SkillBasicInfo skillBasicInfo;
                        ProtoReader.NoteObject(skillBasicInfo = new SkillBasicInfo(), source);
                        instance = skillBasicInfo;
                    }
                    {
                        // A null result leaves the current uid in place; a non-null result
                        // replaces it, so the last occurrence of field 1 wins.
                        string text = source.ReadString();
                        string text2 = text;
                        if (text2 != null) {
                            instance.uid = text2;
                        }
                        continue;
                    }
                case 2:
                    if (instance == null) {
                        SkillBasicInfo skillBasicInfo2;
                        ProtoReader.NoteObject(skillBasicInfo2 = new SkillBasicInfo(), source);
                        instance = skillBasicInfo2;
                    }
                    // Int fields are plain overwrites, so a field present twice keeps its last
                    // value and an absent field keeps the instance's current value.
                    instance.templateId = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null) {
                        SkillBasicInfo skillBasicInfo3;
                        ProtoReader.NoteObject(skillBasicInfo3 = new SkillBasicInfo(), source);
                        instance = skillBasicInfo3;
                    }
                    {
                        string text = source.ReadString();
                        string text3 = text;
                        if (text3 != null) {
                            instance.name = text3;
                        }
                        continue;
                    }
                case 4:
                    if (instance == null) {
                        SkillBasicInfo skillBasicInfo4;
                        ProtoReader.NoteObject(skillBasicInfo4 = new SkillBasicInfo(), source);
                        instance = skillBasicInfo4;
                    }
                    instance.level = source.ReadInt32();
                    continue;
                case 5:
                    if (instance == null) {
                        SkillBasicInfo skillBasicInfo5;
                        ProtoReader.NoteObject(skillBasicInfo5 = new SkillBasicInfo(), source);
                        instance = skillBasicInfo5;
                    }
                    instance.icon = source.ReadInt32();
                    continue;
                case 6:
                    if (instance == null) {
                        SkillBasicInfo skillBasicInfo6;
                        ProtoReader.NoteObject(skillBasicInfo6 = new SkillBasicInfo(), source);
                        instance = skillBasicInfo6;
                    }
                    {
                        string text = source.ReadString();
                        string text4 = text;
                        if (text4 != null) {
                            instance.desc = text4;
                        }
                        continue;
                    }
                case 7:
                    if (instance == null) {
                        SkillBasicInfo skillBasicInfo7;
                        ProtoReader.NoteObject(skillBasicInfo7 = new SkillBasicInfo(), source);
                        instance = skillBasicInfo7;
                    }
                    instance.rp_cost = source.ReadInt32();
                    continue;
                case 8:
                    if (instance == null) {
                        SkillBasicInfo skillBasicInfo8;
                        ProtoReader.NoteObject(skillBasicInfo8 = new SkillBasicInfo(), source);
                        instance = skillBasicInfo8;
                    }
                    instance.cool_time = source.ReadInt32();
                    continue;
                case 9:
                    if (instance == null) {
                        SkillBasicInfo skillBasicInfo9;
                        ProtoReader.NoteObject(skillBasicInfo9 = new SkillBasicInfo(), source);
                        instance = skillBasicInfo9;
                    }
                    instance.ap_cost = source.ReadInt32();
                    continue;
                case 10:
                    if (instance == null) {
                        SkillBasicInfo skillBasicInfo10;
                        ProtoReader.NoteObject(skillBasicInfo10 = new SkillBasicInfo(), source);
                        instance = skillBasicInfo10;
                    }
                    instance.shortcut_pos = source.ReadInt32();
                    continue;
                case 11:
                    if (instance == null) {
                        SkillBasicInfo skillBasicInfo11;
                        ProtoReader.NoteObject(skillBasicInfo11 = new SkillBasicInfo(), source);
                        instance = skillBasicInfo11;
                    }
                    instance.is_new = source.ReadInt32();
                    continue;
                case 12:
                    if (instance == null) {
                        SkillBasicInfo skillBasicInfo12;
                        ProtoReader.NoteObject(skillBasicInfo12 = new SkillBasicInfo(), source);
                        instance = skillBasicInfo12;
                    }
                    instance.can_state = source.ReadInt32();
                    continue;
                case 13:
                    if (instance == null) {
                        SkillBasicInfo skillBasicInfo13;
                        ProtoReader.NoteObject(skillBasicInfo13 = new SkillBasicInfo(), source);
                        instance = skillBasicInfo13;
                    }
                    instance.open_level = source.ReadInt32();
                    continue;
                case 14:
                    if (instance == null) {
                        SkillBasicInfo skillBasicInfo14;
                        ProtoReader.NoteObject(skillBasicInfo14 = new SkillBasicInfo(), source);
                        instance = skillBasicInfo14;
                    }
                    instance.profession = source.ReadInt32();
                    continue;
                case 15:
                    if (instance == null) {
                        SkillBasicInfo skillBasicInfo15;
                        ProtoReader.NoteObject(skillBasicInfo15 = new SkillBasicInfo(), source);
                        instance = skillBasicInfo15;
                    }
                    instance.fight = source.ReadInt32();
                    continue;
                case 16:
                    if (instance == null) {
                        SkillBasicInfo skillBasicInfo16;
                        ProtoReader.NoteObject(skillBasicInfo16 = new SkillBasicInfo(), source);
                        instance = skillBasicInfo16;
                    }
                    {
                        // Field 16 arrives with the two-byte header but is handled like the other
                        // string fields.
                        string text = source.ReadString();
                        string text5 = text;
                        if (text5 != null) {
                            instance.source = text5;
                        }
                        continue;
                    }
                case 17:
                    if (instance == null) {
                        SkillBasicInfo skillBasicInfo17;
                        ProtoReader.NoteObject(skillBasicInfo17 = new SkillBasicInfo(), source);
                        instance = skillBasicInfo17;
                    }
                    instance.gold_cost = source.ReadInt32();
                    continue;
                case 18:
                    if (instance == null) {
                        SkillBasicInfo skillBasicInfo18;
                        ProtoReader.NoteObject(skillBasicInfo18 = new SkillBasicInfo(), source);
                        instance = skillBasicInfo18;
                    }
                    instance.equip_add_level = source.ReadInt32();
                    continue;
                case 19:
                    if (instance == null) {
                        SkillBasicInfo skillBasicInfo19;
                        ProtoReader.NoteObject(skillBasicInfo19 = new SkillBasicInfo(), source);
                        instance = skillBasicInfo19;
                    }
                    {
                        string text = source.ReadString();
                        string text6 = text;
                        if (text6 != null) {
                            instance.atlas_id = text6;
                        }
                        continue;
                    }
                case 20:
                    if (instance == null) {
                        SkillBasicInfo skillBasicInfo20;
                        ProtoReader.NoteObject(skillBasicInfo20 = new SkillBasicInfo(), source);
                        instance = skillBasicInfo20;
                    }
                    {
                        string text = source.ReadString();
                        string text7 = text;
                        if (text7 != null) {
                            instance.talent_describe = text7;
                        }
                        continue;
                    }
            }
            // Any field number outside 1 to 20 is kept as extension data, which
            // WriteSkillBasicInfo writes back later.
            if (instance == null) {
                SkillBasicInfo skillBasicInfo21;
                ProtoReader.NoteObject(skillBasicInfo21 = new SkillBasicInfo(), source);
                instance = skillBasicInfo21;
            }
            source.AppendExtensionData(instance);
        }
        // Ensures a non-null result, which the callers in this file rely on when storing it back
        // on a rune or skill.
        if (instance == null) {
            SkillBasicInfo skillBasicInfo22;
            ProtoReader.NoteObject(skillBasicInfo22 = new SkillBasicInfo(), source);
            instance = skillBasicInfo22;
        }
        return instance;
    }

    /// <summary>
    /// Writes skillBasicInfo (1), skillLevel (2), each rune as its own record (3) and the icon list
    /// (4). Field 4 is written unpacked: the list [3, 7] becomes 20 03 20 07, one header per value.
    /// </summary>
    static void WriteSkillInfo(SkillInfo instance, ProtoWriter dest) {
        if (instance.GetType() != typeof(SkillInfo)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(SkillInfo), instance.GetType());
        }
        SkillBasicInfo skillBasicInfo = instance.skillBasicInfo;
        if (skillBasicInfo != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(skillBasicInfo, dest);
            WriteSkillBasicInfo(skillBasicInfo, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        int skillLevel = instance.skillLevel;
        if (skillLevel != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(skillLevel, dest);
        }
        // Rune records are written in list order, each wrapped in its own length prefix by the
        // paired StartSubItem and EndSubItem calls.
        List<RuneInfo> list = instance.runeList;
        if (list != null) {
            List<RuneInfo> list2 = list;
            int i = 0;
            int count = list2.Count;
            while (i < count) {
                RuneInfo instance2 = list2[i];
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(instance2, dest);
                WriteRuneInfo(instance2, dest);
                ProtoWriter.EndSubItem(token, dest);
                i++;
            }
        }
        // Ints in this list are written even when zero, unlike the scalar fields, so a list [0]
        // still produces the bytes 20 00.
        List<int> list3 = instance.collocation_skill_icon_list;
        if (list3 != null) {
            List<int> list4 = list3;
            int j = 0;
            int count2 = list4.Count;
            while (j < count2) {
                int item = list4[j];
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(item, dest);
                j++;
            }
        }
        // Extension data follows the lists, after every known field.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes a SkillInfo: the nested basic info merges into the existing one, runes are read in
    /// runs of records with the same field number, and the icon list accepts both packed and
    /// unpacked forms.
    /// </summary>
    static SkillInfo ReadSkillInfo(SkillInfo instance, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (instance == null) {
                        SkillInfo skillInfo;
                        ProtoReader.NoteObject(skillInfo = new SkillInfo(), source);
                        instance = skillInfo;
                    }
                    // The current basic info is passed in so repeated field 1 records merge into
                    // it; the result is stored back so a newly created object is kept.
                    SkillBasicInfo skillBasicInfo = instance.skillBasicInfo;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    SkillBasicInfo skillBasicInfo2 = ReadSkillBasicInfo(skillBasicInfo, source);
                    ProtoReader.EndSubItem(token, source);
                    SkillBasicInfo skillBasicInfo3 = skillBasicInfo2;
                    if (skillBasicInfo3 != null) {
                        instance.skillBasicInfo = skillBasicInfo3;
                    }
                    continue;
                case 2:
                    if (instance == null) {
                        SkillInfo skillInfo2;
                        ProtoReader.NoteObject(skillInfo2 = new SkillInfo(), source);
                        instance = skillInfo2;
                    }
                    instance.skillLevel = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null) {
                        SkillInfo skillInfo3;
                        ProtoReader.NoteObject(skillInfo3 = new SkillInfo(), source);
                        instance = skillInfo3;
                    }
                    {
                        // When runeList already exists, its elements stay and the newly read runes
                        // are added after them.
                        List<RuneInfo> list = instance.runeList ?? new List<RuneInfo>();
                        int fieldNumber = source.FieldNumber;
                        do {
                            SubItemToken runeToken = ProtoReader.StartSubItem(source);
                            // Each rune record is read into a new object within its own length
                            // limit; ReadRuneInfo returns a non-null object even for an empty
                            // record.
                            RuneInfo runeInfo = ReadRuneInfo(null, source);
                            ProtoReader.EndSubItem(runeToken, source);
                            list.Add(runeInfo);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                case 4:
                    if (instance == null) {
                        SkillInfo skillInfo4;
                        ProtoReader.NoteObject(skillInfo4 = new SkillInfo(), source);
                        instance = skillInfo4;
                    }
                    {
                        // When the list already exists, the values read here are added after its
                        // current elements.
                        List<int> list2 = instance.collocation_skill_icon_list ?? new List<int>();
                        // A varint wire type means the unpacked form written by WriteSkillInfo,
                        // one header per value; a length-delimited wire type means the packed
                        // form. Example: 22 02 03 07 holds header 22 (field 4, length-delimited),
                        // length 2, then the values 3 and 7, the same result as 20 03 20 07.
                        if (source.WireType != WireType.String) {
                            int fieldNumber2 = source.FieldNumber;
                            // Consecutive unpacked values are read in one run; a header with a
                            // different field number ends it and goes back to the outer loop.
                            do {
                                list2.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(fieldNumber2));
                        } else {
                            SubItemToken packedToken = ProtoReader.StartSubItem(source);
                            // HasSubValue stays true while bytes remain in the packed region
                            // opened by StartSubItem, so every varint up to the end of the length
                            // is read.
                            while (ProtoReader.HasSubValue(WireType.Variant, source)) {
                                list2.Add(source.ReadInt32());
                            }
                            ProtoReader.EndSubItem(packedToken, source);
                        }
                        continue;
                    }
            }
            // Fields other than 1 to 4 are stored as extension data on the instance.
            if (instance == null) {
                SkillInfo skillInfo5;
                ProtoReader.NoteObject(skillInfo5 = new SkillInfo(), source);
                instance = skillInfo5;
            }
            source.AppendExtensionData(instance);
        }
        // As in the other readers, a null instance with no fields still returns a new SkillInfo.
        if (instance == null) {
            SkillInfo skillInfo6;
            ProtoReader.NoteObject(skillInfo6 = new SkillInfo(), source);
            instance = skillInfo6;
        }
        return instance;
    }
}
