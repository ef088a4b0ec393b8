/*
 * Converts the battle, exploration-task and board messages of the pomelo.area namespace to and
 * from protobuf wire format, as static helpers on a TypeModel-derived serializer. Each Write
 * method first rejects any subclass of its exact type. It then emits the known members as tagged
 * fields in ascending field-number order, leaving out null references and some zero or empty
 * values, and finishes with the instance's extension data. Each Read method loops over field
 * headers until the reader reports 0, creates its instance on the first field, dispatches on the
 * field number and keeps unknown fields as extension data. Nested messages (RankGuild, BoardGuild)
 * pass through their sibling Read and Write methods inside paired StartSubItem and EndSubItem
 * calls, which bound each nested body with a length prefix.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Fills a BattleDataPush from the current message, whose fields 1 to 10 are all varints, each
    /// stored in one int member. The caller may pass an existing instance to merge into, or null to
    /// have one created. A member whose field is missing from the stream keeps the value it already
    /// has, which is the type's default for a new instance. If a field appears twice, the later
    /// value overwrites the earlier one.
    /// </summary>
    private static pomelo.area.BattleDataPush ReadBattleDataPush(pomelo.area.BattleDataPush instance, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, or 0 at the end of the message or of the
        // enclosing sub-item, and 0 ends the loop. Every case must consume its field's payload, or
        // the next header read would start in the middle of data.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The instance is created only when the first field arrives, so an instance
                    // passed in by the caller is reused. NoteObject registers the new object with
                    // the reader before any member is set, so the reader's object tracking sees it
                    // from the start. Every case below repeats this guard for the same reason.
                    if (instance == null)
                    {
                        pomelo.area.BattleDataPush newInstance = new pomelo.area.BattleDataPush();
                        ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    // ReadInt32 decodes the varint payload. For example, a field-1 header followed
                    // by the varint 5 sets actionPoint to 5.
                    int num2 = source.ReadInt32();
                    instance.actionPoint = num2;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        pomelo.area.BattleDataPush newInstance2 = new pomelo.area.BattleDataPush();
                        ProtoReader.NoteObject(newInstance2, source);
                        instance = newInstance2;
                    }
                    int num3 = source.ReadInt32();
                    instance.remainReadyTime = num3;
                    continue;
                case 3:
                    if (instance == null)
                    {
                        pomelo.area.BattleDataPush newInstance3 = new pomelo.area.BattleDataPush();
                        ProtoReader.NoteObject(newInstance3, source);
                        instance = newInstance3;
                    }
                    int num4 = source.ReadInt32();
                    instance.redScore = num4;
                    continue;
                case 4:
                    if (instance == null)
                    {
                        pomelo.area.BattleDataPush newInstance4 = new pomelo.area.BattleDataPush();
                        ProtoReader.NoteObject(newInstance4, source);
                        instance = newInstance4;
                    }
                    int num5 = source.ReadInt32();
                    instance.blueScore = num5;
                    continue;
                case 5:
                    if (instance == null)
                    {
                        pomelo.area.BattleDataPush newInstance5 = new pomelo.area.BattleDataPush();
                        ProtoReader.NoteObject(newInstance5, source);
                        instance = newInstance5;
                    }
                    int num6 = source.ReadInt32();
                    instance.myScore = num6;
                    continue;
                case 6:
                    if (instance == null)
                    {
                        pomelo.area.BattleDataPush newInstance6 = new pomelo.area.BattleDataPush();
                        ProtoReader.NoteObject(newInstance6, source);
                        instance = newInstance6;
                    }
                    int num7 = source.ReadInt32();
                    instance.myRank = num7;
                    continue;
                case 7:
                    if (instance == null)
                    {
                        pomelo.area.BattleDataPush newInstance7 = new pomelo.area.BattleDataPush();
                        ProtoReader.NoteObject(newInstance7, source);
                        instance = newInstance7;
                    }
                    int num8 = source.ReadInt32();
                    instance.redFlags = num8;
                    continue;
                case 8:
                    if (instance == null)
                    {
                        pomelo.area.BattleDataPush newInstance8 = new pomelo.area.BattleDataPush();
                        ProtoReader.NoteObject(newInstance8, source);
                        instance = newInstance8;
                    }
                    int num9 = source.ReadInt32();
                    instance.blueFlags = num9;
                    continue;
                case 9:
                    if (instance == null)
                    {
                        pomelo.area.BattleDataPush newInstance9 = new pomelo.area.BattleDataPush();
                        ProtoReader.NoteObject(newInstance9, source);
                        instance = newInstance9;
                    }
                    int num10 = source.ReadInt32();
                    instance.redState = num10;
                    continue;
                case 10:
                    if (instance == null)
                    {
                        pomelo.area.BattleDataPush newInstance10 = new pomelo.area.BattleDataPush();
                        ProtoReader.NoteObject(newInstance10, source);
                        instance = newInstance10;
                    }
                    int num11 = source.ReadInt32();
                    instance.blueState = num11;
                    continue;
                // Any field number other than 1 to 10 goes to AppendExtensionData, which stores
                // the raw field in the instance's extension data instead of discarding it. A
                // writer that calls ProtoWriter.AppendExtensionData can then emit it again, so
                // unknown fields survive a read and write round trip.
                default:
                    if (instance == null)
                    {
                        pomelo.area.BattleDataPush newInstance11 = new pomelo.area.BattleDataPush();
                        ProtoReader.NoteObject(newInstance11, source);
                        instance = newInstance11;
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // A message with no fields, such as a zero-length sub-item, never enters the loop. It
        // still yields a fresh, registered instance here, so a caller that passed null never gets
        // null back.
        if (instance == null)
        {
            pomelo.area.BattleDataPush newInstance12 = new pomelo.area.BattleDataPush();
            ProtoReader.NoteObject(newInstance12, source);
            instance = newInstance12;
        }
        return instance;
    }

    /// <summary>
    /// Writes a BattleEventNotify, whose only known member is the byte array c2s_data, as
    /// length-delimited field 1.
    /// </summary>
    private static void WriteBattleEventNotify(pomelo.area.BattleEventNotify instance, ProtoBuf.ProtoWriter dest)
    {
        // An object of a derived type could carry members this writer does not know about, so it
        // is rejected with an exception instead of being written as a partial base message.
        if (instance.GetType() != typeof(pomelo.area.BattleEventNotify))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.BattleEventNotify), instance.GetType());
        }
        byte[] c2s_data = instance.c2s_data;
        // Only null is skipped. A non-null empty array is still written as a tag followed by a
        // zero length, so a reader sees field 1 as present.
        if (c2s_data == null)
        {
        }
        else
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteBytes(c2s_data, dest);
        }
        // Extension data kept by an earlier read is appended after the known fields, so unknown
        // fields are passed on unchanged.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a BattleEventNotify. With only one known field, a single if/else takes the place of a
    /// switch: field 1 is bytes and everything else goes to extension data.
    /// </summary>
    private static pomelo.area.BattleEventNotify ReadBattleEventNotify(pomelo.area.BattleEventNotify instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (instance == null)
                {
                    pomelo.area.BattleEventNotify newInstance = new pomelo.area.BattleEventNotify();
                    ProtoReader.NoteObject(newInstance, source);
                    instance = newInstance;
                }
                source.AppendExtensionData(instance);
            }
            else
            {
                if (instance == null)
                {
                    pomelo.area.BattleEventNotify newInstance2 = new pomelo.area.BattleEventNotify();
                    ProtoReader.NoteObject(newInstance2, source);
                    instance = newInstance2;
                }
                // AppendBytes adds the new bytes to the end of the existing c2s_data instead of
                // replacing it. If the instance already holds {1,2} and the stream carries {3},
                // the result is {1,2,3}. The same joining happens when field 1 occurs twice in one
                // message. Callers that want a fresh value must pass an instance whose array is
                // null, or pass null.
                byte[] array = ProtoReader.AppendBytes(instance.c2s_data, source);
                if (array != null)
                {
                    instance.c2s_data = array;
                }
            }
        }
        if (instance == null)
        {
            pomelo.area.BattleEventNotify newInstance3 = new pomelo.area.BattleEventNotify();
            ProtoReader.NoteObject(newInstance3, source);
            instance = newInstance3;
        }
        return instance;
    }

    /// <summary>
    /// Writes a BattleEventPush: the string s2c_name as field 1 and the byte array s2c_data as
    /// field 2. Each is omitted only when it is null.
    /// </summary>
    private static void WriteBattleEventPush(pomelo.area.BattleEventPush instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(pomelo.area.BattleEventPush))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.BattleEventPush), instance.GetType());
        }
        string s2c_name = instance.s2c_name;
        // Only null is skipped here, so an empty name is still written and arrives as an empty
        // string. winGuild and s2c_msg, by contrast, also drop the empty string.
        if (s2c_name == null)
        {
        }
        else
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(s2c_name, dest);
        }
        byte[] s2c_data = instance.s2c_data;
        if (s2c_data == null)
        {
        }
        else
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteBytes(s2c_data, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a BattleEventPush. A repeated field 1 replaces the name (the last one wins), while a
    /// repeated field 2 adds its bytes to the end of the data.
    /// </summary>
    private static pomelo.area.BattleEventPush ReadBattleEventPush(pomelo.area.BattleEventPush instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        pomelo.area.BattleEventPush newInstance = new pomelo.area.BattleEventPush();
                        ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    // The null check means a string that comes back as null leaves the member's
                    // current value untouched.
                    string text = source.ReadString();
                    if (text != null)
                    {
                        instance.s2c_name = text;
                    }
                    continue;
                case 2:
                    if (instance == null)
                    {
                        pomelo.area.BattleEventPush newInstance2 = new pomelo.area.BattleEventPush();
                        ProtoReader.NoteObject(newInstance2, source);
                        instance = newInstance2;
                    }
                    // As with c2s_data, the bytes are added to the end of any array the instance
                    // already holds, not swapped in for it.
                    byte[] array = ProtoReader.AppendBytes(instance.s2c_data, source);
                    if (array != null)
                    {
                        instance.s2c_data = array;
                    }
                    continue;
                default:
                    if (instance == null)
                    {
                        pomelo.area.BattleEventPush newInstance3 = new pomelo.area.BattleEventPush();
                        ProtoReader.NoteObject(newInstance3, source);
                        instance = newInstance3;
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null)
        {
            pomelo.area.BattleEventPush newInstance4 = new pomelo.area.BattleEventPush();
            ProtoReader.NoteObject(newInstance4, source);
            instance = newInstance4;
        }
        return instance;
    }

    /// <summary>
    /// Writes a BattleResultPush: the result code, two repeated lists of RankGuild sub-messages
    /// (fields 2 and 3), the winning guild name, two scores and the winning camp. The ints are
    /// written only when non-zero.
    /// </summary>
    private static void WriteBattleResultPush(pomelo.area.BattleResultPush instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(pomelo.area.BattleResultPush))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.BattleResultPush), instance.GetType());
        }
        int result = instance.result;
        // Zero is omitted, and a reader that finds no field 1 leaves result at its default. A
        // round trip through a fresh instance therefore still gives 0.
        if (result != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(result, dest);
        }
        System.Collections.Generic.List<pomelo.area.RankGuild> ours = instance.ours;
        if (ours == null)
        {
        }
        else
        {
            // Each RankGuild becomes its own field-2 record: a tag, then a length-prefixed
            // sub-message. An empty list writes nothing, exactly like a null list, so a reader
            // cannot tell the two apart.
            foreach (pomelo.area.RankGuild current in ours)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                // StartSubItem opens a length-prefixed region for this element, WriteRankGuild
                // writes the body inside it, and EndSubItem uses the token to close that same
                // region. Every StartSubItem needs its matching EndSubItem, with nothing written
                // between them that belongs outside the element.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                ProtobufSerializer.WriteRankGuild(current, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        System.Collections.Generic.List<pomelo.area.RankGuild> others = instance.others;
        if (others == null)
        {
        }
        else
        {
            // The same element-by-element encoding as ours, under field 3. Since the two lists
            // differ only in field number, swapping 2 and 3 here would silently swap the lists on
            // the reading side.
            foreach (pomelo.area.RankGuild current2 in others)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(current2, dest);
                ProtobufSerializer.WriteRankGuild(current2, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
            }
        }
        string winGuild = instance.winGuild;
        // winGuild is skipped both when it is null and when it is empty. In either case a reader
        // leaves its member at the existing value, so null and "" become the same thing on the
        // wire.
        if (winGuild == null)
        {
        }
        else if (!(winGuild == ""))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(winGuild, dest);
        }
        // Each score, like winCamp below, is written only when non-zero. For example, redScore 0
        // and blueScore 12 produce only a field-6 entry carrying 12.
        int redScore = instance.redScore;
        if (redScore != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(redScore, dest);
        }
        int blueScore = instance.blueScore;
        if (blueScore != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(blueScore, dest);
        }
        int winCamp = instance.winCamp;
        if (winCamp != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(winCamp, dest);
        }
        // Unknown fields kept from an earlier read follow field 7.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a BattleResultPush, merging into the given instance or a new one. Scalars and winGuild
    /// take the last value seen. Each header for fields 2 or 3 starts a loop that reads a run of
    /// RankGuild elements.
    /// </summary>
    private static pomelo.area.BattleResultPush ReadBattleResultPush(pomelo.area.BattleResultPush instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        pomelo.area.BattleResultPush newInstance = new pomelo.area.BattleResultPush();
                        ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int num2 = source.ReadInt32();
                    instance.result = num2;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        pomelo.area.BattleResultPush newInstance2 = new pomelo.area.BattleResultPush();
                        ProtoReader.NoteObject(newInstance2, source);
                        instance = newInstance2;
                    }
                    // Elements are added to the list taken from instance.ours. A new list is made
                    // when that member is null.
                    System.Collections.Generic.List<pomelo.area.RankGuild> oursList = instance.ours;
                    if (oursList == null)
                    {
                        oursList = new System.Collections.Generic.List<pomelo.area.RankGuild>();
                    }
                    // The current field number is saved so that TryReadFieldHeader continues the
                    // loop only while the next header is again field 2. For example, three
                    // adjacent field-2 entries are read in one pass. A different header ends the
                    // do/while without being consumed, so the outer ReadFieldHeader loop sees it
                    // next. Entries that are not adjacent (2, 3, 2) come back into this case a
                    // second time.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<pomelo.area.RankGuild> list = oursList;
                        // StartSubItem reads the element's length prefix and limits the reader to
                        // that many bytes. ReadRankGuild's own field loop therefore gets 0 at the
                        // element's end, and EndSubItem restores the outer limit.
                        SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // null is passed so that ReadRankGuild creates a new element each time
                        // instead of merging into an earlier one.
                        pomelo.area.RankGuild item = ProtobufSerializer.ReadRankGuild(null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                case 3:
                    if (instance == null)
                    {
                        pomelo.area.BattleResultPush newInstance3 = new pomelo.area.BattleResultPush();
                        ProtoReader.NoteObject(newInstance3, source);
                        instance = newInstance3;
                    }
                    System.Collections.Generic.List<pomelo.area.RankGuild> othersList = instance.others;
                    if (othersList == null)
                    {
                        othersList = new System.Collections.Generic.List<pomelo.area.RankGuild>();
                    }
                    // Same run-reading loop as field 2, for the others list under field 3.
                    int fieldNumber2 = source.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<pomelo.area.RankGuild> list2 = othersList;
                        SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                        pomelo.area.RankGuild item2 = ProtobufSerializer.ReadRankGuild(null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token2, source);
                        list2.Add(item2);
                    }
                    while (source.TryReadFieldHeader(fieldNumber2));
                    continue;
                case 4:
                    if (instance == null)
                    {
                        pomelo.area.BattleResultPush newInstance4 = new pomelo.area.BattleResultPush();
                        ProtoReader.NoteObject(newInstance4, source);
                        instance = newInstance4;
                    }
                    // A null string leaves winGuild unchanged. An empty string, which the writer
                    // never emits, would still be stored if it arrived.
                    string text = source.ReadString();
                    if (text != null)
                    {
                        instance.winGuild = text;
                    }
                    continue;
                case 5:
                    if (instance == null)
                    {
                        pomelo.area.BattleResultPush newInstance5 = new pomelo.area.BattleResultPush();
                        ProtoReader.NoteObject(newInstance5, source);
                        instance = newInstance5;
                    }
                    int num3 = source.ReadInt32();
                    instance.redScore = num3;
                    continue;
                case 6:
                    if (instance == null)
                    {
                        pomelo.area.BattleResultPush newInstance6 = new pomelo.area.BattleResultPush();
                        ProtoReader.NoteObject(newInstance6, source);
                        instance = newInstance6;
                    }
                    int num4 = source.ReadInt32();
                    instance.blueScore = num4;
                    continue;
                case 7:
                    if (instance == null)
                    {
                        pomelo.area.BattleResultPush newInstance7 = new pomelo.area.BattleResultPush();
                        ProtoReader.NoteObject(newInstance7, source);
                        instance = newInstance7;
                    }
                    int num5 = source.ReadInt32();
                    instance.winCamp = num5;
                    continue;
                default:
                    if (instance == null)
                    {
                        pomelo.area.BattleResultPush newInstance8 = new pomelo.area.BattleResultPush();
                        ProtoReader.NoteObject(newInstance8, source);
                        instance = newInstance8;
                    }
                    // Unknown field numbers, including any above 7, are kept as extension data on
                    // the instance.
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null)
        {
            pomelo.area.BattleResultPush newInstance9 = new pomelo.area.BattleResultPush();
            ProtoReader.NoteObject(newInstance9, source);
            instance = newInstance9;
        }
        return instance;
    }

    /// <summary>
    /// Writes a BattleTipPush: type only when non-zero, weapon_type and head always, and tip
    /// whenever it is not null.
    /// </summary>
    private static void WriteBattleTipPush(pomelo.area.BattleTipPush instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(pomelo.area.BattleTipPush))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.BattleTipPush), instance.GetType());
        }
        int type = instance.type;
        if (type != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(type, dest);
        }
        int weapon_type = instance.weapon_type;
        // weapon_type and head are written even when they are 0, unlike type above, so their tags
        // are always in the output. A message with type 0, weapon_type 0, head 0 and a null tip
        // still carries fields 2 and 3.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(weapon_type, dest);
        int head = instance.head;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(head, dest);
        string tip = instance.tip;
        // A null tip is omitted. An empty tip is written as a zero-length string.
        if (tip == null)
        {
        }
        else
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(tip, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a BattleTipPush field by field. Each int member takes the last value read for its
    /// field, and tip is replaced only by a non-null string.
    /// </summary>
    private static pomelo.area.BattleTipPush ReadBattleTipPush(pomelo.area.BattleTipPush instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        pomelo.area.BattleTipPush newInstance = new pomelo.area.BattleTipPush();
                        ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int num2 = source.ReadInt32();
                    instance.type = num2;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        pomelo.area.BattleTipPush newInstance2 = new pomelo.area.BattleTipPush();
                        ProtoReader.NoteObject(newInstance2, source);
                        instance = newInstance2;
                    }
                    int num3 = source.ReadInt32();
                    instance.weapon_type = num3;
                    continue;
                case 3:
                    if (instance == null)
                    {
                        pomelo.area.BattleTipPush newInstance3 = new pomelo.area.BattleTipPush();
                        ProtoReader.NoteObject(newInstance3, source);
                        instance = newInstance3;
                    }
                    int num4 = source.ReadInt32();
                    instance.head = num4;
                    continue;
                case 4:
                    if (instance == null)
                    {
                        pomelo.area.BattleTipPush newInstance4 = new pomelo.area.BattleTipPush();
                        ProtoReader.NoteObject(newInstance4, source);
                        instance = newInstance4;
                    }
                    string text = source.ReadString();
                    if (text != null)
                    {
                        instance.tip = text;
                    }
                    continue;
                default:
                    if (instance == null)
                    {
                        pomelo.area.BattleTipPush newInstance5 = new pomelo.area.BattleTipPush();
                        ProtoReader.NoteObject(newInstance5, source);
                        instance = newInstance5;
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null)
        {
            pomelo.area.BattleTipPush newInstance6 = new pomelo.area.BattleTipPush();
            ProtoReader.NoteObject(newInstance6, source);
            instance = newInstance6;
        }
        return instance;
    }

    /// <summary>
    /// Writes a BeginExploreTaskRequest: taskId is always written as field 1, followed by each
    /// entry of petPosArray as its own field-2 varint.
    /// </summary>
    private static void WriteBeginExploreTaskRequest(pomelo.area.BeginExploreTaskRequest instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(pomelo.area.BeginExploreTaskRequest))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.BeginExploreTaskRequest), instance.GetType());
        }
        int taskId = instance.taskId;
        // taskId is written even when it is 0, so field 1 is present in every encoded request.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(taskId, dest);
        System.Collections.Generic.List<int> petPosArray = instance.petPosArray;
        if (petPosArray == null)
        {
        }
        else
        {
            // The writer uses the unpacked form, with one tag per value. For example, petPosArray
            // [4,7] becomes a field-2 tag with 4, then a field-2 tag with 7. A null or empty list
            // adds nothing.
            foreach (int current in petPosArray)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(current, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a BeginExploreTaskRequest. taskId takes the last value seen, and the pet positions
    /// accept both the packed and the unpacked repeated encoding.
    /// </summary>
    private static pomelo.area.BeginExploreTaskRequest ReadBeginExploreTaskRequest(pomelo.area.BeginExploreTaskRequest instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        pomelo.area.BeginExploreTaskRequest newInstance = new pomelo.area.BeginExploreTaskRequest();
                        ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int num2 = source.ReadInt32();
                    instance.taskId = num2;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        pomelo.area.BeginExploreTaskRequest newInstance2 = new pomelo.area.BeginExploreTaskRequest();
                        ProtoReader.NoteObject(newInstance2, source);
                        instance = newInstance2;
                    }
                    // Positions are added to the list taken from instance.petPosArray, and a new
                    // list is made when that member is null.
                    System.Collections.Generic.List<int> petPosList = instance.petPosArray;
                    if (petPosList == null)
                    {
                        petPosList = new System.Collections.Generic.List<int>();
                    }
                    // The wire type of the current header tells the encodings apart. Variant means
                    // one value per header, read in a run of matching field-2 headers. String
                    // means a packed block: one length prefix followed by varints with no tags in
                    // between. The writer above emits the unpacked form, and the packed branch
                    // handles input in the other form.
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            petPosList.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // Inside the packed block, HasSubValue stays true while bytes remain
                        // before the block's end. A block holding 4 and 7 therefore adds 4 and
                        // then 7, and a zero-length block adds nothing. EndSubItem then returns
                        // the reader to the outer message.
                        SubItemToken value = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        {
                            petPosList.Add(source.ReadInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(value, source);
                    }
                    continue;
                default:
                    if (instance == null)
                    {
                        pomelo.area.BeginExploreTaskRequest newInstance3 = new pomelo.area.BeginExploreTaskRequest();
                        ProtoReader.NoteObject(newInstance3, source);
                        instance = newInstance3;
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null)
        {
            pomelo.area.BeginExploreTaskRequest newInstance4 = new pomelo.area.BeginExploreTaskRequest();
            ProtoReader.NoteObject(newInstance4, source);
            instance = newInstance4;
        }
        return instance;
    }

    /// <summary>
    /// Writes a BeginExploreTaskResponse: s2c_code is always written as field 1, even when 0.
    /// s2c_msg becomes field 2 only when it is neither null nor empty.
    /// </summary>
    private static void WriteBeginExploreTaskResponse(pomelo.area.BeginExploreTaskResponse instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(pomelo.area.BeginExploreTaskResponse))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.BeginExploreTaskResponse), instance.GetType());
        }
        int s2c_code = instance.s2c_code;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(s2c_code, dest);
        // The null case and the empty case both fall through with nothing written, so a reader
        // keeps its current message text in either case.
        string s2c_msg = instance.s2c_msg;
        if (s2c_msg == null)
        {
        }
        else if (!(s2c_msg == ""))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(s2c_msg, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a BeginExploreTaskResponse. The code and the message each take the last value seen,
    /// and a null string does not overwrite an existing message.
    /// </summary>
    private static pomelo.area.BeginExploreTaskResponse ReadBeginExploreTaskResponse(pomelo.area.BeginExploreTaskResponse instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        pomelo.area.BeginExploreTaskResponse newInstance = new pomelo.area.BeginExploreTaskResponse();
                        ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int num2 = source.ReadInt32();
                    instance.s2c_code = num2;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        pomelo.area.BeginExploreTaskResponse newInstance2 = new pomelo.area.BeginExploreTaskResponse();
                        ProtoReader.NoteObject(newInstance2, source);
                        instance = newInstance2;
                    }
                    string text = source.ReadString();
                    if (text != null)
                    {
                        instance.s2c_msg = text;
                    }
                    continue;
                default:
                    if (instance == null)
                    {
                        pomelo.area.BeginExploreTaskResponse newInstance3 = new pomelo.area.BeginExploreTaskResponse();
                        ProtoReader.NoteObject(newInstance3, source);
                        instance = newInstance3;
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null)
        {
            pomelo.area.BeginExploreTaskResponse newInstance4 = new pomelo.area.BeginExploreTaskResponse();
            ProtoReader.NoteObject(newInstance4, source);
            instance = newInstance4;
        }
        return instance;
    }

    /// <summary>
    /// Writes a BoardGuild: name whenever it is not null, fighting always (even 0), and win and id
    /// only when non-zero. For example, fighting 0, win 0, id 9 and a null name produce field 2
    /// carrying 0 and field 4 carrying 9.
    /// </summary>
    private static void WriteBoardGuild(pomelo.area.BoardGuild instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(pomelo.area.BoardGuild))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.BoardGuild), instance.GetType());
        }
        string name = instance.name;
        if (name == null)
        {
        }
        else
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(name, dest);
        }
        int fighting = instance.fighting;
        // fighting has no zero check, so every encoded BoardGuild has at least this field.
        // WriteBoardRecord depends on that, since even an all-default guild then has a non-empty
        // body.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(fighting, dest);
        int win = instance.win;
        if (win != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(win, dest);
        }
        int id = instance.id;
        if (id != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(id, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a BoardGuild. ReadBoardRecord-style callers may pass null to get a new object. Each
    /// member takes the last value read for its field, and unknown fields go to extension data.
    /// </summary>
    private static pomelo.area.BoardGuild ReadBoardGuild(pomelo.area.BoardGuild instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        pomelo.area.BoardGuild newInstance = new pomelo.area.BoardGuild();
                        ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    // A null string leaves name as it was. An empty name, which the writer sends
                    // when name is "", is stored as the empty string.
                    string text = source.ReadString();
                    if (text != null)
                    {
                        instance.name = text;
                    }
                    continue;
                case 2:
                    if (instance == null)
                    {
                        pomelo.area.BoardGuild newInstance2 = new pomelo.area.BoardGuild();
                        ProtoReader.NoteObject(newInstance2, source);
                        instance = newInstance2;
                    }
                    int num2 = source.ReadInt32();
                    instance.fighting = num2;
                    continue;
                case 3:
                    if (instance == null)
                    {
                        pomelo.area.BoardGuild newInstance3 = new pomelo.area.BoardGuild();
                        ProtoReader.NoteObject(newInstance3, source);
                        instance = newInstance3;
                    }
                    int num3 = source.ReadInt32();
                    instance.win = num3;
                    continue;
                case 4:
                    if (instance == null)
                    {
                        pomelo.area.BoardGuild newInstance4 = new pomelo.area.BoardGuild();
                        ProtoReader.NoteObject(newInstance4, source);
                        instance = newInstance4;
                    }
                    int num4 = source.ReadInt32();
                    instance.id = num4;
                    continue;
                default:
                    if (instance == null)
                    {
                        pomelo.area.BoardGuild newInstance5 = new pomelo.area.BoardGuild();
                        ProtoReader.NoteObject(newInstance5, source);
                        instance = newInstance5;
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null)
        {
            pomelo.area.BoardGuild newInstance6 = new pomelo.area.BoardGuild();
            ProtoReader.NoteObject(newInstance6, source);
            instance = newInstance6;
        }
        return instance;
    }

    /// <summary>
    /// Writes a BoardRecord: two optional BoardGuild sub-messages, left as field 1 and right as
    /// field 2, then state as field 3 when it is non-zero.
    /// </summary>
    private static void WriteBoardRecord(pomelo.area.BoardRecord instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(pomelo.area.BoardRecord))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.BoardRecord), instance.GetType());
        }
        pomelo.area.BoardGuild left = instance.left;
        // A null left guild writes nothing for field 1, so a reader leaves its left member as it
        // already is. A non-null guild is always written, with at least its fighting field inside
        // the length prefix.
        if (left == null)
        {
        }
        else
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            // The StartSubItem and EndSubItem pair brackets WriteBoardGuild so that its fields are
            // counted in this element's length prefix. token must close the region it opened,
            // before the right guild is started.
            SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(left, dest);
            ProtobufSerializer.WriteBoardGuild(left, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        pomelo.area.BoardGuild right = instance.right;
        if (right == null)
        {
        }
        else
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            // Same framing for the right guild under field 2. The field numbers are the only thing
            // that tells left from right on the wire.
            SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(right, dest);
            ProtobufSerializer.WriteBoardGuild(right, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
        }
        int state = instance.state;
        // A zero state is omitted and reads back as whatever value the receiving instance holds,
        // which is the default for a new one.
        if (state != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(state, dest);
        }
        // Extension data kept from an earlier read is written after field 3.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
