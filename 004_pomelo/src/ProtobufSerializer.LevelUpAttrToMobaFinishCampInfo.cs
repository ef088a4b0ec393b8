/*
 * Encodes and decodes a group of game messages with protobuf-net's low-level ProtoReader and
 * ProtoWriter, through static Read and Write methods per message type. Each writer first rejects
 * derived runtime types, then emits known fields in ascending field-number order, skipping zero
 * integers, null or empty strings and null nested objects, and finally appends any stored
 * extension data. Each reader loops over field headers until the end of the current message,
 * creates the target object when the first field arrives and registers it with NoteObject,
 * dispatches on the field number and sends unknown numbers to extension data. Nested and repeated
 * message fields are bracketed by paired StartSubItem and EndSubItem calls and handed to the
 * nested type's own Read or Write method.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using pomelo.area;
using pomelo.attribute;
using pomelo.relation;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Reads a LevelUpAttrPush from the current message or sub-item. obj may be null: an instance
    /// is created once a field arrives, or after the loop for an empty message, so the result is
    /// never null.
    /// </summary>
    private static LevelUpAttrPush ReadLevelUpAttrPush(LevelUpAttrPush obj, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns zero at the end of the current message or length-limited
        // sub-item, which ends the loop; each positive value is the number of the next field.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new LevelUpAttrPush();
                // Registering the new instance before any field value is decoded lets the reader's
                // reference tracking see it before nested items are read.
                ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                {
                    List<AttrInfo> list = obj.last_level_attr_list;
                    if (list == null)
                    {
                        list = new List<AttrInfo>();
                    }
                    // The field number is kept so adjacent entries of the same repeated field are
                    // read in one pass; for a stream with fields 1, 1, 3, 1 this loop reads two
                    // entries, field 3 goes through the outer switch, and the last field 1
                    // re-enters this case for one more entry.
                    int fieldNumber = reader.FieldNumber;
                    // TryReadFieldHeader consumes the next header only when it matches
                    // fieldNumber; otherwise it leaves that header for the outer ReadFieldHeader,
                    // so no field is skipped.
                    do
                    {
                        // Each entry is length-delimited: StartSubItem limits the reader to that
                        // entry's bytes so ReadAttrInfo stops at its end, and EndSubItem must
                        // follow to restore the outer limit.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        AttrInfo item = ReadAttrInfo(null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 2:
                {
                    List<AttrInfo> list = obj.cur_level_attr_list;
                    if (list == null)
                    {
                        list = new List<AttrInfo>();
                    }
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        AttrInfo item = ReadAttrInfo(null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 3:
                    // A later occurrence of field 3 overwrites an earlier one, so the last value
                    // in the stream wins.
                    obj.cur_level = reader.ReadInt32();
                    break;
                default:
                    // Unknown field numbers are kept as extension data on obj rather than dropped,
                    // and the matching writers append them again after the known fields.
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // Reached when the caller passed null and the message carried no fields: an empty message
        // still yields a fresh default instance.
        if (obj == null)
        {
            obj = new LevelUpAttrPush();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// obj must be non-null, because GetType is called on it before anything is written.
    /// </summary>
    private static void WriteLoadCardInfoRequest(LoadCardInfoRequest obj, ProtoWriter writer)
    {
        // Only the exact declared type is written; any derived runtime type goes to
        // ThrowUnexpectedSubtype instead.
        if (obj.GetType() != typeof(LoadCardInfoRequest))
        {
            ThrowUnexpectedSubtype(typeof(LoadCardInfoRequest), obj.GetType());
        }
        int rid = obj.rid;
        // Zero is omitted. For rid 5 the output is the tag byte 0x08, which is field 1 shifted
        // left three bits with wire type 0, followed by 0x05.
        if (rid != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rid, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static LoadCardInfoRequest ReadLoadCardInfoRequest(LoadCardInfoRequest obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new LoadCardInfoRequest();
                ProtoReader.NoteObject(obj, reader);
            }
            // Field 1 is the only known field; every other number goes to extension data.
            if (field == 1)
            {
                obj.rid = reader.ReadInt32();
            }
            else
            {
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null)
        {
            obj = new LoadCardInfoRequest();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    private static void WriteLoadCardInfoResponse(LoadCardInfoResponse obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(LoadCardInfoResponse))
        {
            ThrowUnexpectedSubtype(typeof(LoadCardInfoResponse), obj.GetType());
        }
        // s2c_code is written unconditionally, so a zero code still appears on the wire; a
        // negative code takes a ten-byte varint because int32 values are sign-extended.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.s2c_code, writer);
        string message = obj.s2c_msg;
        // Null and empty messages are both skipped, so a reader cannot tell them apart.
        if (!string.IsNullOrEmpty(message))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(message, writer);
        }
        RelationCard card = obj.card;
        if (card != null)
        {
            // A nested message uses wire type String, which is length-delimited; for field 3 the
            // tag byte is (3 << 3) | 2 = 0x1A. StartSubItem and EndSubItem bracket the body
            // written by WriteRelationCard so that its length prefix can be emitted.
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(card, writer);
            WriteRelationCard(card, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static LoadCardInfoResponse ReadLoadCardInfoResponse(LoadCardInfoResponse obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new LoadCardInfoResponse();
                ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    obj.s2c_code = reader.ReadInt32();
                    break;
                case 2:
                {
                    string message = reader.ReadString();
                    // Only a non-null string replaces s2c_msg; otherwise the earlier value stays.
                    if (message != null)
                    {
                        obj.s2c_msg = message;
                    }
                    break;
                }
                case 3:
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // The current card is handed to ReadRelationCard, so a second field 3 in the
                    // stream is read with the first card as its starting object; only a non-null
                    // result is stored.
                    RelationCard card = ReadRelationCard(obj.card, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (card != null)
                    {
                        obj.card = card;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new LoadCardInfoResponse();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    private static void WriteMatchBoardRequest(MatchBoardRequest obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(MatchBoardRequest))
        {
            ThrowUnexpectedSubtype(typeof(MatchBoardRequest), obj.GetType());
        }
        int type = obj.type;
        // type follows the same rule as the other optional varints: zero is not written, and a
        // reader then leaves the field at its default.
        if (type != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(type, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static MatchBoardRequest ReadMatchBoardRequest(MatchBoardRequest obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new MatchBoardRequest();
                ProtoReader.NoteObject(obj, reader);
            }
            if (field == 1)
            {
                obj.type = reader.ReadInt32();
            }
            else
            {
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null)
        {
            obj = new MatchBoardRequest();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    private static void WriteMatchBoardResponse(MatchBoardResponse obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(MatchBoardResponse))
        {
            ThrowUnexpectedSubtype(typeof(MatchBoardResponse), obj.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.s2c_code, writer);
        string message = obj.s2c_msg;
        if (!string.IsNullOrEmpty(message))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(message, writer);
        }
        List<BoardRecord> records = obj.records;
        if (records != null)
        {
            // Each record is written as its own field-3 entry with its own tag and length prefix
            // rather than as one block; a null or empty list writes no field 3 at all.
            foreach (BoardRecord record in records)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(record, writer);
                WriteBoardRecord(record, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        string matchTime = obj.match_time;
        if (!string.IsNullOrEmpty(matchTime))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(matchTime, writer);
        }
        string battleTime = obj.battle_time;
        if (!string.IsNullOrEmpty(battleTime))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(battleTime, writer);
        }
        int enterTime = obj.enter_time;
        if (enterTime != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(enterTime, writer);
        }
        int enable = obj.enable;
        if (enable != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(enable, writer);
        }
        int weekEnable = obj.week_enable;
        if (weekEnable != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(weekEnable, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static MatchBoardResponse ReadMatchBoardResponse(MatchBoardResponse obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new MatchBoardResponse();
                ProtoReader.NoteObject(obj, reader);
            }
            // text is shared by the three string cases 2, 4 and 5, and each assigns only when the
            // read returned a non-null value.
            string text;
            switch (field)
            {
                case 1:
                    obj.s2c_code = reader.ReadInt32();
                    break;
                case 2:
                    text = reader.ReadString();
                    if (text != null)
                    {
                        obj.s2c_msg = text;
                    }
                    break;
                case 3:
                {
                    List<BoardRecord> records = obj.records;
                    if (records == null)
                    {
                        records = new List<BoardRecord>();
                    }
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Every entry is decoded from a null start, so each one yields a new
                        // BoardRecord instead of merging into the previous entry.
                        BoardRecord record = ReadBoardRecord(null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        records.Add(record);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 4:
                    text = reader.ReadString();
                    if (text != null)
                    {
                        obj.match_time = text;
                    }
                    break;
                case 5:
                    text = reader.ReadString();
                    if (text != null)
                    {
                        obj.battle_time = text;
                    }
                    break;
                case 6:
                    // enter_time, enable and week_enable are omitted by the writer when zero, so a
                    // missing field leaves the value the object already had.
                    obj.enter_time = reader.ReadInt32();
                    break;
                case 7:
                    obj.enable = reader.ReadInt32();
                    break;
                case 8:
                    obj.week_enable = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new MatchBoardResponse();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    private static void WriteMatchingPush(MatchingPush obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(MatchingPush))
        {
            ThrowUnexpectedSubtype(typeof(MatchingPush), obj.GetType());
        }
        int curNum = obj.curNum;
        if (curNum != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(curNum, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static MatchingPush ReadMatchingPush(MatchingPush obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new MatchingPush();
                ProtoReader.NoteObject(obj, reader);
            }
            if (field == 1)
            {
                // A later field 1 overwrites curNum; the last value in the stream wins.
                obj.curNum = reader.ReadInt32();
            }
            else
            {
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null)
        {
            obj = new MatchingPush();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    private static void WriteMaxMoneyNumTipPush(MaxMoneyNumTipPush obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(MaxMoneyNumTipPush))
        {
            ThrowUnexpectedSubtype(typeof(MaxMoneyNumTipPush), obj.GetType());
        }
        // moneyType and moneyMax are omitted at zero and tip when null or empty, so a push holding
        // only defaults carries nothing but its extension data.
        int moneyType = obj.moneyType;
        if (moneyType != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(moneyType, writer);
        }
        int moneyMax = obj.moneyMax;
        if (moneyMax != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(moneyMax, writer);
        }
        string tip = obj.tip;
        if (!string.IsNullOrEmpty(tip))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(tip, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static MaxMoneyNumTipPush ReadMaxMoneyNumTipPush(MaxMoneyNumTipPush obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new MaxMoneyNumTipPush();
                ProtoReader.NoteObject(obj, reader);
            }
            // Cases follow field numbers 1 to 3 in the writer's order, and each can appear any
            // number of times, with the last value kept.
            switch (field)
            {
                case 1:
                    obj.moneyType = reader.ReadInt32();
                    break;
                case 2:
                    obj.moneyMax = reader.ReadInt32();
                    break;
                case 3:
                {
                    string tip = reader.ReadString();
                    if (tip != null)
                    {
                        obj.tip = tip;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new MaxMoneyNumTipPush();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    private static void WriteMedalPush(MedalPush obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(MedalPush))
        {
            ThrowUnexpectedSubtype(typeof(MedalPush), obj.GetType());
        }
        // medal is always written, even when zero, unlike the optional fields elsewhere; medal 0
        // produces the bytes 0x08 0x00.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.medal, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static MedalPush ReadMedalPush(MedalPush obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new MedalPush();
                ProtoReader.NoteObject(obj, reader);
            }
            if (field == 1)
            {
                obj.medal = reader.ReadInt32();
            }
            else
            {
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null)
        {
            obj = new MedalPush();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    private static void WriteMobaCancelMatchRequest(MobaCancelMatchRequest obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(MobaCancelMatchRequest))
        {
            ThrowUnexpectedSubtype(typeof(MobaCancelMatchRequest), obj.GetType());
        }
        // MobaCancelMatchRequest has no known fields, so with no extension data the request
        // encodes to zero bytes.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static MobaCancelMatchRequest ReadMobaCancelMatchRequest(MobaCancelMatchRequest obj, ProtoReader reader)
    {
        // Every field in the stream is unknown to this type and is stored as extension data; the
        // field number is not needed, so it is not kept.
        while (reader.ReadFieldHeader() > 0)
        {
            if (obj == null)
            {
                obj = new MobaCancelMatchRequest();
                ProtoReader.NoteObject(obj, reader);
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            obj = new MobaCancelMatchRequest();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    private static void WriteMobaCancelMatchResponse(MobaCancelMatchResponse obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(MobaCancelMatchResponse))
        {
            ThrowUnexpectedSubtype(typeof(MobaCancelMatchResponse), obj.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.s2c_code, writer);
        string message = obj.s2c_msg;
        if (!string.IsNullOrEmpty(message))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(message, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static MobaCancelMatchResponse ReadMobaCancelMatchResponse(MobaCancelMatchResponse obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new MobaCancelMatchResponse();
                ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    // A missing field 1 leaves s2c_code at its default, even though the matching
                    // writer always emits it.
                    obj.s2c_code = reader.ReadInt32();
                    break;
                case 2:
                {
                    string message = reader.ReadString();
                    if (message != null)
                    {
                        obj.s2c_msg = message;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new MobaCancelMatchResponse();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    private static void WriteMobaFinishCampInfo(MobaFinishCampInfo obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(MobaFinishCampInfo))
        {
            ThrowUnexpectedSubtype(typeof(MobaFinishCampInfo), obj.GetType());
        }
        // id and score are written only when non-zero, each as a field-1 or field-2 varint.
        int id = obj.id;
        if (id != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(id, writer);
        }
        int score = obj.score;
        if (score != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(score, writer);
        }
        // A null players list writes no field 3; each element goes through
        // WriteMobaFinishPlayerInfo between its own pair of sub-item tokens, so a reader sees one
        // length-delimited entry per player.
        List<MobaFinishPlayerInfo> players = obj.players;
        if (players != null)
        {
            foreach (MobaFinishPlayerInfo player in players)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(player, writer);
                WriteMobaFinishPlayerInfo(player, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Extension data goes last, after all known fields, as in the other writers.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
