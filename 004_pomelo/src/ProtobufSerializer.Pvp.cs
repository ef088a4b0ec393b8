/*
 * Encodes and decodes the PvP match, ready, quit, time-sync, result and star-reward messages by
 * driving protobuf-net's ProtoWriter and ProtoReader directly, with static methods per message
 * type. Every writer first checks the exact runtime type, then emits fields in ascending field
 * number. Required members are always written; optional ones are skipped at 0 or an empty string.
 * Every writer ends by appending any extension data the instance carries. Every reader loops over
 * field headers until ReadFieldHeader returns 0, creates the instance on the first header if none
 * was passed in, dispatches on field number, and keeps unknown numbers as extension data. Nested
 * entries are written through StartSubItem/EndSubItem around the entry's own writer, and read back
 * by calling the entry reader with null.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Decodes a match reply. Passed null, the instance is created only when the first header
    /// arrives. Passed an existing instance, fields present on the wire overwrite it and absent
    /// fields keep their current values, so this merges rather than resets.
    /// </summary>
    private static pomelo.area.PvPMatchResponse ReadPvPMatchResponse(pomelo.area.PvPMatchResponse message, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the input or of the enclosing sub-item, which
        // ends the loop; each positive value is a field number whose payload must be consumed by
        // exactly one branch below.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new pomelo.area.PvPMatchResponse();
                // Records the fresh instance with the reader as soon as it exists, before any
                // field is assigned to it.
                ProtoReader.NoteObject(message, reader);
            }
            switch (field)
            {
                case 1:
                    // The code arrives as a plain varint, so a ten-byte negative value still
                    // decodes back into the same int.
                    message.s2c_code = reader.ReadInt32();
                    break;
                case 2:
                {
                    string text = reader.ReadString();
                    // A null result is ignored, so s2c_msg keeps whatever it already held instead
                    // of being cleared.
                    if (text != null)
                    {
                        message.s2c_msg = text;
                    }
                    break;
                }
                default:
                    // Field numbers not handled above are stored on the message instead of being
                    // dropped, so writing the message again re-emits them.
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        // Reached when the body had no fields at all, for example an empty payload; the caller
        // still gets a non-null message with code 0 and an empty s2c_msg.
        if (message == null)
        {
            message = new pomelo.area.PvPMatchResponse();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Encodes the quit push. Example: rid 5 becomes the two bytes 08 05, the tag for field 1 with
    /// varint wire type followed by the value; rid 0 produces only extension data, if any.
    /// </summary>
    private static void WritePvPPlayerQuitPush(pomelo.area.PvPPlayerQuitPush message, ProtoWriter writer)
    {
        // Compares the exact runtime type, so an instance of a subclass is routed to
        // ThrowUnexpectedSubtype rather than being encoded with only the base fields.
        if (message.GetType() != typeof(pomelo.area.PvPPlayerQuitPush))
        {
            ThrowUnexpectedSubtype(typeof(pomelo.area.PvPPlayerQuitPush), message.GetType());
        }
        int rid = message.rid;
        // The zero test mirrors the reader: an absent field 1 leaves rid at 0, so skipping it
        // changes nothing on a round trip from a fresh instance.
        if (rid != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rid, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Same merge-style loop as the other readers; only field 1 is understood, and everything else
    /// becomes extension data.
    /// </summary>
    private static pomelo.area.PvPPlayerQuitPush ReadPvPPlayerQuitPush(pomelo.area.PvPPlayerQuitPush message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new pomelo.area.PvPPlayerQuitPush();
                ProtoReader.NoteObject(message, reader);
            }
            switch (field)
            {
                case 1:
                    message.rid = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null)
        {
            message = new pomelo.area.PvPPlayerQuitPush();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Writes the nine optional fields in ascending number, each only when non-zero or non-empty.
    /// Example: rid 7, level 30, ready 1 and everything else 0 gives 08 07 18 1E 38 01.
    /// </summary>
    private static void WritePvPPlayerReadyInfo(pomelo.area.PvPPlayerReadyInfo message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(pomelo.area.PvPPlayerReadyInfo))
        {
            ThrowUnexpectedSubtype(typeof(pomelo.area.PvPPlayerReadyInfo), message.GetType());
        }
        int rid = message.rid;
        if (rid != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rid, writer);
        }
        string name = message.name;
        // The getter already turns a null name into "", so this check in practice skips the empty
        // name, and a name of "" reads back the same as an unset one.
        if (!string.IsNullOrEmpty(name))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            // WireType.String means length-delimited: WriteString emits the UTF-8 byte count and
            // then the bytes, so "ab" becomes 12 02 61 62.
            ProtoWriter.WriteString(name, writer);
        }
        int level = message.level;
        if (level != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(level, writer);
        }
        int gender = message.gender;
        if (gender != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(gender, writer);
        }
        int weaponType = message.weapon_type;
        if (weaponType != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(weaponType, writer);
        }
        int head = message.head;
        if (head != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(head, writer);
        }
        int ready = message.ready;
        // ready travels as an int, so any non-zero value, not just 1, is sent and read back
        // unchanged.
        if (ready != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(ready, writer);
        }
        int camp = message.camp;
        if (camp != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(camp, writer);
        }
        int fight = message.fight;
        if (fight != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(fight, writer);
        }
        // Extension data goes last, so unknown fields captured during a read are re-emitted after
        // field 9.
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// ReadPvPPlayerReadyInitPush calls this with null for every list entry, so the instance is
    /// created here. An entry with an empty body still yields an all-zero object through the
    /// fallback after the loop.
    /// </summary>
    private static pomelo.area.PvPPlayerReadyInfo ReadPvPPlayerReadyInfo(pomelo.area.PvPPlayerReadyInfo message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new pomelo.area.PvPPlayerReadyInfo();
                ProtoReader.NoteObject(message, reader);
            }
            switch (field)
            {
                case 1:
                    message.rid = reader.ReadInt32();
                    break;
                case 2:
                {
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        message.name = text;
                    }
                    break;
                }
                case 3:
                    message.level = reader.ReadInt32();
                    break;
                case 4:
                    message.gender = reader.ReadInt32();
                    break;
                case 5:
                    message.weapon_type = reader.ReadInt32();
                    break;
                case 6:
                    message.head = reader.ReadInt32();
                    break;
                case 7:
                    message.ready = reader.ReadInt32();
                    break;
                case 8:
                    message.camp = reader.ReadInt32();
                    break;
                case 9:
                    message.fight = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null)
        {
            message = new pomelo.area.PvPPlayerReadyInfo();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Writes each list entry as its own field 1 record, tag 0A followed by a length and the entry
    /// bytes, and then ext. The order of the list is the order on the wire, and nothing is packed
    /// into a single block.
    /// </summary>
    private static void WritePvPPlayerReadyInitPush(pomelo.area.PvPPlayerReadyInitPush message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(pomelo.area.PvPPlayerReadyInitPush))
        {
            ThrowUnexpectedSubtype(typeof(pomelo.area.PvPPlayerReadyInitPush), message.GetType());
        }
        List<pomelo.area.PvPPlayerReadyInfo> infos = message.infos;
        if (infos != null)
        {
            foreach (pomelo.area.PvPPlayerReadyInfo info in infos)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // StartSubItem reserves the length prefix for the nested entry and EndSubItem
                // fills it in once the entry's fields are written. Each Start must be paired with
                // its End, in this order, or the enclosing message's lengths no longer match.
                SubItemToken token = ProtoWriter.StartSubItem(info, writer);
                // Reuses the entry writer, so the exact-type check also applies to each list
                // element.
                WritePvPPlayerReadyInfo(info, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        int ext = message.ext;
        if (ext != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(ext, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Decodes the ready list and ext. List entries are accumulated across the whole body, and ext
    /// is overwritten if it appears more than once.
    /// </summary>
    private static pomelo.area.PvPPlayerReadyInitPush ReadPvPPlayerReadyInitPush(pomelo.area.PvPPlayerReadyInitPush message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new pomelo.area.PvPPlayerReadyInitPush();
                ProtoReader.NoteObject(message, reader);
            }
            switch (field)
            {
                case 1:
                {
                    // Entries are added to the list object the message already owns; nothing is
                    // assigned back to the property.
                    List<pomelo.area.PvPPlayerReadyInfo> infos = message.infos ?? new List<pomelo.area.PvPPlayerReadyInfo>();
                    // Remembers the current field number so the inner loop can keep consuming
                    // adjacent records with the same number without going back through the outer
                    // switch.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        // StartSubItem reads the length prefix and limits the reader to that span,
                        // so the entry reader's header loop stops at the entry boundary;
                        // EndSubItem then restores the outer limit.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        pomelo.area.PvPPlayerReadyInfo info = ReadPvPPlayerReadyInfo(null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        infos.Add(info);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 2:
                    message.ext = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null)
        {
            message = new pomelo.area.PvPPlayerReadyInitPush();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Example: rid 3 with all_ready 1 encodes as 08 03 10 01; with both at 0, only extension data
    /// is written.
    /// </summary>
    private static void WritePvPPlayerReadyPush(pomelo.area.PvPPlayerReadyPush message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(pomelo.area.PvPPlayerReadyPush))
        {
            ThrowUnexpectedSubtype(typeof(pomelo.area.PvPPlayerReadyPush), message.GetType());
        }
        int rid = message.rid;
        if (rid != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rid, writer);
        }
        int allReady = message.all_ready;
        if (allReady != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(allReady, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Both fields are optional on input; a missing one keeps the instance's current value, which
    /// is 0 for a fresh instance.
    /// </summary>
    private static pomelo.area.PvPPlayerReadyPush ReadPvPPlayerReadyPush(pomelo.area.PvPPlayerReadyPush message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new pomelo.area.PvPPlayerReadyPush();
                ProtoReader.NoteObject(message, reader);
            }
            switch (field)
            {
                case 1:
                    message.rid = reader.ReadInt32();
                    break;
                case 2:
                    message.all_ready = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null)
        {
            message = new pomelo.area.PvPPlayerReadyPush();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Only the type check and the extension data step remain, so the encoded length depends
    /// entirely on what AppendExtensionData finds on the instance.
    /// </summary>
    private static void WritePvPPlayerReadyRequest(pomelo.area.PvPPlayerReadyRequest message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(pomelo.area.PvPPlayerReadyRequest))
        {
            ThrowUnexpectedSubtype(typeof(pomelo.area.PvPPlayerReadyRequest), message.GetType());
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    private static pomelo.area.PvPPlayerReadyRequest ReadPvPPlayerReadyRequest(pomelo.area.PvPPlayerReadyRequest message, ProtoReader reader)
    {
        // No switch is needed: every header, whatever its number, goes to AppendExtensionData,
        // which also consumes the payload so the next header can be read.
        while (reader.ReadFieldHeader() > 0)
        {
            if (message == null)
            {
                message = new pomelo.area.PvPPlayerReadyRequest();
                ProtoReader.NoteObject(message, reader);
            }
            reader.AppendExtensionData(message);
        }
        if (message == null)
        {
            message = new pomelo.area.PvPPlayerReadyRequest();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// s2c_code is written without a zero test because the member is required. A code of 0 still
    /// costs the two bytes 08 00, and s2c_msg follows only when non-empty.
    /// </summary>
    private static void WritePvPPlayerReadyResponse(pomelo.area.PvPPlayerReadyResponse message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(pomelo.area.PvPPlayerReadyResponse))
        {
            ThrowUnexpectedSubtype(typeof(pomelo.area.PvPPlayerReadyResponse), message.GetType());
        }
        int code = message.s2c_code;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(code, writer);
        string text = message.s2c_msg;
        if (!string.IsNullOrEmpty(text))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(text, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Mirrors ReadPvPMatchResponse field for field. A body without field 1 leaves s2c_code at its
    /// prior value, which is 0 for a fresh instance.
    /// </summary>
    private static pomelo.area.PvPPlayerReadyResponse ReadPvPPlayerReadyResponse(pomelo.area.PvPPlayerReadyResponse message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new pomelo.area.PvPPlayerReadyResponse();
                ProtoReader.NoteObject(message, reader);
            }
            switch (field)
            {
                case 1:
                    message.s2c_code = reader.ReadInt32();
                    break;
                case 2:
                {
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        message.s2c_msg = text;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null)
        {
            message = new pomelo.area.PvPPlayerReadyResponse();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Example: time 300 encodes as 08 AC 02. 300 needs two varint bytes, with the low seven bits
    /// first and the continuation bit set on the first byte.
    /// </summary>
    private static void WritePvPPlayerSyncTimePush(pomelo.area.PvPPlayerSyncTimePush message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(pomelo.area.PvPPlayerSyncTimePush))
        {
            ThrowUnexpectedSubtype(typeof(pomelo.area.PvPPlayerSyncTimePush), message.GetType());
        }
        int time = message.time;
        if (time != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(time, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// A missing field 1 leaves time at its prior value, so a fresh instance reads an empty body as
    /// time 0.
    /// </summary>
    private static pomelo.area.PvPPlayerSyncTimePush ReadPvPPlayerSyncTimePush(pomelo.area.PvPPlayerSyncTimePush message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new pomelo.area.PvPPlayerSyncTimePush();
                ProtoReader.NoteObject(message, reader);
            }
            switch (field)
            {
                case 1:
                    message.time = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null)
        {
            message = new pomelo.area.PvPPlayerSyncTimePush();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// win and fail are written even when 0, and tie only when non-zero. So win 0, fail 0, tie 3
    /// gives 08 00 10 00 18 03, while all zeros gives just 08 00 10 00.
    /// </summary>
    private static void WritePvPResult(pomelo.area.PvPResult message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(pomelo.area.PvPResult))
        {
            ThrowUnexpectedSubtype(typeof(pomelo.area.PvPResult), message.GetType());
        }
        int win = message.win;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(win, writer);
        int fail = message.fail;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(fail, writer);
        int tie = message.tie;
        if (tie != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tie, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Any of the three fields may be missing on input; each missing one stays at its current
    /// value, which is 0 for a fresh instance.
    /// </summary>
    private static pomelo.area.PvPResult ReadPvPResult(pomelo.area.PvPResult message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new pomelo.area.PvPResult();
                ProtoReader.NoteObject(message, reader);
            }
            switch (field)
            {
                case 1:
                    message.win = reader.ReadInt32();
                    break;
                case 2:
                    message.fail = reader.ReadInt32();
                    break;
                case 3:
                    message.tie = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null)
        {
            message = new pomelo.area.PvPResult();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Example: v 1 and point 25 give 08 01 10 19; a push with both at 0 writes only extension
    /// data.
    /// </summary>
    private static void WritePvPResultPush(pomelo.area.PvPResultPush message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(pomelo.area.PvPResultPush))
        {
            ThrowUnexpectedSubtype(typeof(pomelo.area.PvPResultPush), message.GetType());
        }
        int v = message.v;
        if (v != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v, writer);
        }
        int point = message.point;
        if (point != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(point, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Same loop shape as ReadPvPPlayerReadyPush, with fields 1 and 2 mapped to v and point.
    /// </summary>
    private static pomelo.area.PvPResultPush ReadPvPResultPush(pomelo.area.PvPResultPush message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new pomelo.area.PvPResultPush();
                ProtoReader.NoteObject(message, reader);
            }
            switch (field)
            {
                case 1:
                    message.v = reader.ReadInt32();
                    break;
                case 2:
                    message.point = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null)
        {
            message = new pomelo.area.PvPResultPush();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Same shape as WritePvPPlayerReadyRequest: the type check, then extension data only.
    /// </summary>
    private static void WritePvPStarRewardDataRequest(pomelo.area.PvPStarRewardDataRequest message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(pomelo.area.PvPStarRewardDataRequest))
        {
            ThrowUnexpectedSubtype(typeof(pomelo.area.PvPStarRewardDataRequest), message.GetType());
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Identical to ReadPvPPlayerReadyRequest apart from the type; every field received is kept as
    /// extension data.
    /// </summary>
    private static pomelo.area.PvPStarRewardDataRequest ReadPvPStarRewardDataRequest(pomelo.area.PvPStarRewardDataRequest message, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (message == null)
            {
                message = new pomelo.area.PvPStarRewardDataRequest();
                ProtoReader.NoteObject(message, reader);
            }
            reader.AppendExtensionData(message);
        }
        if (message == null)
        {
            message = new pomelo.area.PvPStarRewardDataRequest();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Writes the required code, the optional message, then each reward as its own length-delimited
    /// field 3 record tagged 1A, with WriteStarReward producing the record body.
    /// </summary>
    private static void WritePvPStarRewardDataResponse(pomelo.area.PvPStarRewardDataResponse message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(pomelo.area.PvPStarRewardDataResponse))
        {
            ThrowUnexpectedSubtype(typeof(pomelo.area.PvPStarRewardDataResponse), message.GetType());
        }
        int code = message.s2c_code;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(code, writer);
        string text = message.s2c_msg;
        if (!string.IsNullOrEmpty(text))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(text, writer);
        }
        List<pomelo.area.StarReward> rewards = message.rewards;
        if (rewards != null)
        {
            foreach (pomelo.area.StarReward reward in rewards)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                // The same pairing rule as the ready list applies: the length prefix is only
                // correct once EndSubItem runs after WriteStarReward returns.
                SubItemToken token = ProtoWriter.StartSubItem(reward, writer);
                WriteStarReward(reward, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Extension data follows the rewards, so any unknown fields come after every field 3
        // record.
        ProtoWriter.AppendExtensionData(message, writer);
    }
}
