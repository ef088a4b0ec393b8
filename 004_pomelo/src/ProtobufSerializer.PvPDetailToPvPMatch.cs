/*
 * Encodes and decodes the PvP detail response, finish push, head push, match request and match
 * response messages in the protobuf wire format, using protobuf-net's ProtoWriter and ProtoReader
 * directly. Each Write method refuses derived types, writes the known fields in ascending tag
 * order and then appends any unknown fields kept from an earlier read. Most fields are skipped
 * when they hold their default value. Nested messages are handed to the partial class's other
 * Write/Read helpers inside a StartSubItem/EndSubItem pair. Each Read method loops over field
 * headers until the end of the current message, creating the target object only when it is first
 * needed, so it can either fill a caller-supplied instance or build a new one.
 */
using pomelo.area;
using pomelo.item;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

    public sealed partial class ProtobufSerializer : TypeModel
    {
        /// <summary>
        /// Writes tags 1 to 22 in order. Tag 1 (s2c_code) is always emitted. Every other field is
        /// omitted when it is null, an empty string or zero, so a reader leaves that property as it
        /// already was on the target instance.
        /// </summary>
        private static void WritePvPDetailResponse(PvPDetailResponse message, ProtoBuf.ProtoWriter writer)
        {
            // The check compares exact types. Passing an instance of a class derived from
            // PvPDetailResponse makes ThrowUnexpectedSubtype throw instead of writing only the
            // base fields.
            if (message.GetType() != typeof (PvPDetailResponse))
                TypeModel.ThrowUnexpectedSubtype(typeof (PvPDetailResponse), message.GetType());
            int s2cCode = message.s2c_code;
            // s2c_code has no zero test, so a code of 0 still produces a tag-1 header followed by
            // a single 0 varint byte on the wire.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(s2cCode, writer);
            var s2CMsg = message.s2c_msg;
            // Null and "" are treated alike and both produce no bytes. On the reading side, an
            // absent tag and an empty string therefore cannot be told apart.
            if (s2CMsg != null && s2CMsg != "")
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(s2CMsg, writer);
            }
            var season = message.season;
            if (season != null && season != "")
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(season, writer);
            }
            int group = message.group;
            // A zero int is skipped entirely. The same pattern repeats for tags 5, 6, 7, 10 and 13
            // to 18 and 21, so every int field except tag 1 follows this rule.
            if (group != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(group, writer);
            }
            int qualifying = message.qualifying;
            if (qualifying != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(qualifying, writer);
            }
            int star = message.star;
            if (star != 0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(star, writer);
            }
            int medal = message.medal;
            if (medal != 0)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(medal, writer);
            }
            var winReward = message.winReward;
            if (winReward != null)
            {
                // A nested message uses the length-delimited wire type (WireType.String).
                // StartSubItem returns a token that must be passed to the matching EndSubItem,
                // which closes the length prefix around whatever the inner Write call produced.
                ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(winReward, writer);
                // winReward (tag 8) and joinReward (tag 9) share the same type and serializer.
                // Only their field numbers tell them apart on the wire.
                WriteSoloDailyReward(winReward, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            var joinReward = message.joinReward;
            if (joinReward != null)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(joinReward, writer);
                WriteSoloDailyReward(joinReward, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            int qualifyState = message.qualifyState;
            if (qualifyState != 0)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
                ProtoWriter.WriteInt32(qualifyState, writer);
            }
            var tip = message.tip;
            if (tip != null && tip != "")
            {
                ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
                ProtoWriter.WriteString(tip, writer);
            }
            var pvp = message.pvp;
            if (pvp != null)
            {
                // The pvp sub-message at tag 12 is written by WritePvP inside its own sub-item, so
                // its bytes are length-prefixed separately from the outer message.
                ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(pvp, writer);
                WritePvP(pvp, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            int totalStar = message.total_star;
            if (totalStar != 0)
            {
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
                ProtoWriter.WriteInt32(totalStar, writer);
            }
            int winMedal = message.win_medal;
            if (winMedal != 0)
            {
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
                ProtoWriter.WriteInt32(winMedal, writer);
            }
            int failMedal = message.fail_medal;
            if (failMedal != 0)
            {
                ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
                ProtoWriter.WriteInt32(failMedal, writer);
            }
            int score = message.score;
            if (score != 0)
            {
                ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
                ProtoWriter.WriteInt32(score, writer);
            }
            int haveStarReward = message.have_star_reward;
            if (haveStarReward != 0)
            {
                ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
                ProtoWriter.WriteInt32(haveStarReward, writer);
            }
            int isPlacement = message.is_placement;
            if (isPlacement != 0)
            {
                ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
                ProtoWriter.WriteInt32(isPlacement, writer);
            }
            var placementTips = message.placement_tips;
            if (placementTips != null && placementTips != "")
            {
                ProtoWriter.WriteFieldHeader(19, WireType.String, writer);
                ProtoWriter.WriteString(placementTips, writer);
            }
            var seasonReward = message.seasonReward;
            if (seasonReward != null)
            {
                ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(seasonReward, writer);
                // seasonReward is encoded by WritePrizeList as a sub-message at tag 20.
                WritePrizeList(seasonReward, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            int leftBuyCount = message.leftBuyCount;
            if (leftBuyCount != 0)
            {
                ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
                ProtoWriter.WriteInt32(leftBuyCount, writer);
            }
            var buyCost = message.buyCost;
            if (buyCost != null)
            {
                ProtoWriter.WriteFieldHeader(22, WireType.String, writer);
                var token = ProtoWriter.StartSubItem(buyCost, writer);
                // buyCost is encoded by WriteCostList as a sub-message at tag 22, the last known
                // field.
                WriteCostList(buyCost, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            // Unknown fields that were captured by AppendExtensionData when this instance was read
            // are written back after the known fields, so data from tags this code does not handle
            // survives a read/write round trip.
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// message may be null or an existing instance. With an instance, fields found in the
        /// stream overwrite or merge into it and absent fields keep their current values. With
        /// null, a new object is created and registered on the first field that is seen.
        /// </summary>
        private static PvPDetailResponse ReadPvPDetailResponse(PvPDetailResponse message, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop. Each case must consume exactly its own value so the next header lines up.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                    {
                        // The instance is created lazily and registered through NoteObject before
                        // its value is read. The same guard is repeated in every case because any
                        // tag may arrive first.
                        if (message == null)
                            ProtoReader.NoteObject(message = new PvPDetailResponse(), reader);
                        // When a tag appears more than once, each read overwrites the previous
                        // one, so the last occurrence wins. For example, tag 1 sent with 3 and
                        // then with 7 leaves s2c_code at 7.
                        var num = reader.ReadInt32();
                        message.s2c_code = num;
                        break;
                    }
                    case 2:
                    {
                        if (message == null)
                            ProtoReader.NoteObject(message = new PvPDetailResponse(), reader);
                        var str = reader.ReadString();
                        // The null test keeps an existing s2c_msg in place if ReadString yields
                        // null. Any non-null string, including "", replaces it.
                        if (str != null)
                            message.s2c_msg = str;
                        break;
                    }
                    case 3:
                    {
                        if (message == null)
                            ProtoReader.NoteObject(message = new PvPDetailResponse(), reader);
                        var str = reader.ReadString();
                        if (str != null)
                            message.season = str;
                        break;
                    }
                    case 4:
                    {
                        if (message == null)
                            ProtoReader.NoteObject(message = new PvPDetailResponse(), reader);
                        var num = reader.ReadInt32();
                        message.group = num;
                        break;
                    }
                    case 5:
                    {
                        if (message == null)
                            ProtoReader.NoteObject(message = new PvPDetailResponse(), reader);
                        var num = reader.ReadInt32();
                        message.qualifying = num;
                        break;
                    }
                    case 6:
                    {
                        if (message == null)
                            ProtoReader.NoteObject(message = new PvPDetailResponse(), reader);
                        var num = reader.ReadInt32();
                        message.star = num;
                        break;
                    }
                    case 7:
                    {
                        if (message == null)
                            ProtoReader.NoteObject(message = new PvPDetailResponse(), reader);
                        var num = reader.ReadInt32();
                        message.medal = num;
                        break;
                    }
                    case 8:
                    {
                        if (message == null)
                            ProtoReader.NoteObject(message = new PvPDetailResponse(), reader);
                        // The current winReward is handed to ReadSoloDailyReward as its target.
                        // Whatever that call returns replaces the property, but only when it is
                        // non-null.
                        var winReward = message.winReward;
                        // StartSubItem limits the reader to the length-prefixed payload of tag 8.
                        // EndSubItem then checks that the payload was fully consumed and returns
                        // to the outer message.
                        var token = ProtoReader.StartSubItem(reader);
                        var soloDailyReward = ReadSoloDailyReward(winReward, reader);
                        ProtoReader.EndSubItem(token, reader);
                        var result = soloDailyReward;
                        if (result != null)
                            message.winReward = result;
                        break;
                    }
                    case 9:
                    {
                        if (message == null)
                            ProtoReader.NoteObject(message = new PvPDetailResponse(), reader);
                        // joinReward follows the same pattern as winReward, reading the same type
                        // at tag 9 into the property's current value.
                        var joinReward = message.joinReward;
                        var token = ProtoReader.StartSubItem(reader);
                        var soloDailyReward = ReadSoloDailyReward(joinReward, reader);
                        ProtoReader.EndSubItem(token, reader);
                        var result = soloDailyReward;
                        if (result != null)
                            message.joinReward = result;
                        break;
                    }
                    case 10:
                    {
                        if (message == null)
                            ProtoReader.NoteObject(message = new PvPDetailResponse(), reader);
                        var num = reader.ReadInt32();
                        message.qualifyState = num;
                        break;
                    }
                    case 11:
                    {
                        if (message == null)
                            ProtoReader.NoteObject(message = new PvPDetailResponse(), reader);
                        var str = reader.ReadString();
                        if (str != null)
                            message.tip = str;
                        break;
                    }
                    case 12:
                    {
                        if (message == null)
                            ProtoReader.NoteObject(message = new PvPDetailResponse(), reader);
                        // The existing pvp value is passed to ReadPvP. The property is only
                        // reassigned when ReadPvP returns a non-null object.
                        var pvp = message.pvp;
                        var token = ProtoReader.StartSubItem(reader);
                        var newPvp = ReadPvP(pvp, reader);
                        ProtoReader.EndSubItem(token, reader);
                        var result = newPvp;
                        if (result != null)
                            message.pvp = result;
                        break;
                    }
                    case 13:
                    {
                        if (message == null)
                            ProtoReader.NoteObject(message = new PvPDetailResponse(), reader);
                        var num = reader.ReadInt32();
                        message.total_star = num;
                        break;
                    }
                    case 14:
                    {
                        if (message == null)
                            ProtoReader.NoteObject(message = new PvPDetailResponse(), reader);
                        var num = reader.ReadInt32();
                        message.win_medal = num;
                        break;
                    }
                    case 15:
                    {
                        if (message == null)
                            ProtoReader.NoteObject(message = new PvPDetailResponse(), reader);
                        var num = reader.ReadInt32();
                        message.fail_medal = num;
                        break;
                    }
                    case 16:
                    {
                        if (message == null)
                            ProtoReader.NoteObject(message = new PvPDetailResponse(), reader);
                        var num = reader.ReadInt32();
                        message.score = num;
                        break;
                    }
                    case 17:
                    {
                        if (message == null)
                            ProtoReader.NoteObject(message = new PvPDetailResponse(), reader);
                        var num = reader.ReadInt32();
                        message.have_star_reward = num;
                        break;
                    }
                    case 18:
                    {
                        if (message == null)
                            ProtoReader.NoteObject(message = new PvPDetailResponse(), reader);
                        var num = reader.ReadInt32();
                        message.is_placement = num;
                        break;
                    }
                    case 19:
                    {
                        if (message == null)
                            ProtoReader.NoteObject(message = new PvPDetailResponse(), reader);
                        var str = reader.ReadString();
                        if (str != null)
                            message.placement_tips = str;
                        break;
                    }
                    case 20:
                    {
                        if (message == null)
                            ProtoReader.NoteObject(message = new PvPDetailResponse(), reader);
                        // seasonReward at tag 20 is read through ReadPrizeList, starting from the
                        // current property value.
                        var seasonReward = message.seasonReward;
                        var token = ProtoReader.StartSubItem(reader);
                        var prizeList = ReadPrizeList(seasonReward, reader);
                        ProtoReader.EndSubItem(token, reader);
                        var result = prizeList;
                        if (result != null)
                            message.seasonReward = result;
                        break;
                    }
                    case 21:
                    {
                        if (message == null)
                            ProtoReader.NoteObject(message = new PvPDetailResponse(), reader);
                        var num = reader.ReadInt32();
                        message.leftBuyCount = num;
                        break;
                    }
                    case 22:
                    {
                        if (message == null)
                            ProtoReader.NoteObject(message = new PvPDetailResponse(), reader);
                        // buyCost at tag 22 is read through ReadCostList using the same
                        // pass-current-value, assign-if-non-null pattern.
                        var buyCost = message.buyCost;
                        var token = ProtoReader.StartSubItem(reader);
                        var costList = ReadCostList(buyCost, reader);
                        ProtoReader.EndSubItem(token, reader);
                        var result = costList;
                        if (result != null)
                            message.buyCost = result;
                        break;
                    }
                    // Any tag without a case, for example a field added by a newer sender, is kept
                    // through AppendExtensionData. The message is created first so that there is
                    // an object to hold those bytes.
                    default:
                        if (message == null)
                            ProtoReader.NoteObject(message = new PvPDetailResponse(), reader);
                        reader.AppendExtensionData(message);
                        break;
                }
            // An empty payload never enters the loop, so this guard makes sure an empty message
            // decodes to a new PvPDetailResponse rather than null.
            if (message == null)
                ProtoReader.NoteObject(message = new PvPDetailResponse(), reader);
            return message;
        }

        /// <summary>
        /// Writes the six fields of PvPFinishPush. Tag 1 (v) is always emitted, and tags 2 to 6 are
        /// emitted only when they are non-zero.
        /// </summary>
        private static void WritePvPFinishPush(PvPFinishPush message, ProtoBuf.ProtoWriter writer)
        {
            // As in the other writers, a derived type is rejected here instead of being written as
            // its base type.
            if (message.GetType() != typeof (PvPFinishPush))
                TypeModel.ThrowUnexpectedSubtype(typeof (PvPFinishPush), message.GetType());
            int v = message.v;
            // v is written even when it is 0, so decoded output always carries tag 1 for this
            // message.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v, writer);
            int medal = message.medal;
            if (medal != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(medal, writer);
            }
            int group = message.group;
            if (group != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(group, writer);
            }
            int qualifying = message.qualifying;
            if (qualifying != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(qualifying, writer);
            }
            int star = message.star;
            if (star != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(star, writer);
            }
            // group_change at tag 6 is skipped when it is zero. A reader that fills an existing
            // instance keeps that instance's earlier value.
            int groupChange = message.group_change;
            if (groupChange != 0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(groupChange, writer);
            }
            // Unknown fields retained from a previous read are appended after tag 6.
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Decodes PvPFinishPush with the same lazy-create, last-value-wins loop as
        /// ReadPvPDetailResponse. Every known tag here is a plain Int32.
        /// </summary>
        private static PvPFinishPush ReadPvPFinishPush(PvPFinishPush message, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                    {
                        if (message == null)
                            ProtoReader.NoteObject(message = new PvPFinishPush(), reader);
                        var num = reader.ReadInt32();
                        message.v = num;
                        break;
                    }
                    case 2:
                    {
                        if (message == null)
                            ProtoReader.NoteObject(message = new PvPFinishPush(), reader);
                        var num = reader.ReadInt32();
                        message.medal = num;
                        break;
                    }
                    case 3:
                    {
                        if (message == null)
                            ProtoReader.NoteObject(message = new PvPFinishPush(), reader);
                        var num = reader.ReadInt32();
                        message.group = num;
                        break;
                    }
                    case 4:
                    {
                        if (message == null)
                            ProtoReader.NoteObject(message = new PvPFinishPush(), reader);
                        var num = reader.ReadInt32();
                        message.qualifying = num;
                        break;
                    }
                    case 5:
                    {
                        if (message == null)
                            ProtoReader.NoteObject(message = new PvPFinishPush(), reader);
                        var num = reader.ReadInt32();
                        message.star = num;
                        break;
                    }
                    case 6:
                    {
                        if (message == null)
                            ProtoReader.NoteObject(message = new PvPFinishPush(), reader);
                        var num = reader.ReadInt32();
                        message.group_change = num;
                        break;
                    }
                    // Unrecognised tags are kept in extension data rather than skipped, so
                    // WritePvPFinishPush can emit them again.
                    default:
                        if (message == null)
                            ProtoReader.NoteObject(message = new PvPFinishPush(), reader);
                        reader.AppendExtensionData(message);
                        break;
                }
            // An empty stream still yields an instance of PvPFinishPush.
            if (message == null)
                ProtoReader.NoteObject(message = new PvPFinishPush(), reader);
            return message;
        }

        /// <summary>
        /// Writes PvPHeadPush. Its two TeamHead collections are written as repeated fields, and the
        /// five int fields are written only when non-zero. No field is forced, so an all-default
        /// message with no team entries produces only its extension data.
        /// </summary>
        private static void WritePvPHeadPush(PvPHeadPush message, ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof (PvPHeadPush))
                TypeModel.ThrowUnexpectedSubtype(typeof (PvPHeadPush), message.GetType());
            int timeout = message.timeout;
            if (timeout != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(timeout, writer);
            }
            // A null team0 writes nothing. An empty team0 also writes nothing, because the loop
            // never runs.
            var team0 = message.team0;
            if (team0 != null)
            {
                // Each element gets its own tag-2 header and its own length-prefixed sub-item, in
                // list order. A list of three TeamHead entries therefore produces three separate
                // tag-2 records rather than one packed block.
                var enumerator = team0.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    var current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    var token = ProtoWriter.StartSubItem(current, writer);
                    WriteTeamHead(current, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            var team1 = message.team1;
            if (team1 != null)
            {
                // team1 is encoded the same way as team0 but under tag 3. The two teams stay
                // distinct on the wire only through their field numbers.
                var enumerator = team1.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    var current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    var token = ProtoWriter.StartSubItem(current, writer);
                    WriteTeamHead(current, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            int actor0 = message.actor0;
            if (actor0 != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(actor0, writer);
            }
            int actor1 = message.actor1;
            if (actor1 != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(actor1, writer);
            }
            // type at tag 6 and see at tag 7 are written only when they are non-zero.
            int type = message.type;
            if (type != 0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(type, writer);
            }
            int see = message.see;
            if (see != 0)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(see, writer);
            }
            // Retained unknown fields are written after tag 7.
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Decodes PvPHeadPush. Repeated tags 2 and 3 read a run of TeamHead records per pass, and
        /// the scalar tags overwrite their properties.
        /// </summary>
        private static PvPHeadPush ReadPvPHeadPush(PvPHeadPush message, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                    {
                        if (message == null)
                            ProtoReader.NoteObject(message = new PvPHeadPush(), reader);
                        var num = reader.ReadInt32();
                        message.timeout = num;
                        break;
                    }
                    case 2:
                    {
                        if (message == null)
                            ProtoReader.NoteObject(message = new PvPHeadPush(), reader);
                        var team0List = message.team0;
                        if (team0List == null)
                            team0List = new List<TeamHead>();
                        // The field number is saved so that TryReadFieldHeader consumes the next
                        // header only when it carries the same tag. Adjacent tag-2 records are
                        // read in one pass, and a non-adjacent record enters this case again
                        // later.
                        var field = reader.FieldNumber;
                        do
                        {
                            var team = team0List;
                            var token = ProtoReader.StartSubItem(reader);
                            // ReadTeamHead is given null, so every record becomes a new TeamHead
                            // instance that is appended to the list.
                            var teamHead = ReadTeamHead(null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            team.Add(teamHead);
                        } while (reader.TryReadFieldHeader(field));
                        break;
                    }
                    case 3:
                    {
                        if (message == null)
                            ProtoReader.NoteObject(message = new PvPHeadPush(), reader);
                        var team1List = message.team1;
                        if (team1List == null)
                            team1List = new List<TeamHead>();
                        // Tag 3 uses the same do/while pattern, with TryReadFieldHeader keeping
                        // consecutive tag-3 records together.
                        var field = reader.FieldNumber;
                        do
                        {
                            var team = team1List;
                            var token = ProtoReader.StartSubItem(reader);
                            // Each team1 entry is likewise decoded into a fresh TeamHead and added
                            // to the list in stream order.
                            var teamHead = ReadTeamHead(null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            team.Add(teamHead);
                        } while (reader.TryReadFieldHeader(field));
                        break;
                    }
                    case 4:
                    {
                        if (message == null)
                            ProtoReader.NoteObject(message = new PvPHeadPush(), reader);
                        // actor0 and actor1, at tags 4 and 5, are plain Int32 values where the
                        // last occurrence wins.
                        var num = reader.ReadInt32();
                        message.actor0 = num;
                        break;
                    }
                    case 5:
                    {
                        if (message == null)
                            ProtoReader.NoteObject(message = new PvPHeadPush(), reader);
                        var num = reader.ReadInt32();
                        message.actor1 = num;
                        break;
                    }
                    case 6:
                    {
                        if (message == null)
                            ProtoReader.NoteObject(message = new PvPHeadPush(), reader);
                        var num = reader.ReadInt32();
                        message.type = num;
                        break;
                    }
                    case 7:
                    {
                        if (message == null)
                            ProtoReader.NoteObject(message = new PvPHeadPush(), reader);
                        var num = reader.ReadInt32();
                        message.see = num;
                        break;
                    }
                    default:
                        if (message == null)
                            ProtoReader.NoteObject(message = new PvPHeadPush(), reader);
                        // Unknown tags are stored as extension data so that they survive
                        // re-encoding.
                        reader.AppendExtensionData(message);
                        break;
                }
            // With no fields in the input, a new empty PvPHeadPush is still returned.
            if (message == null)
                ProtoReader.NoteObject(message = new PvPHeadPush(), reader);
            return message;
        }

        /// <summary>
        /// PvPMatchRequest has one known field. type is written at tag 1 even when it is 0,
        /// followed by any retained unknown fields.
        /// </summary>
        private static void WritePvPMatchRequest(PvPMatchRequest message, ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof (PvPMatchRequest))
                TypeModel.ThrowUnexpectedSubtype(typeof (PvPMatchRequest), message.GetType());
            int type = message.type;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(type, writer);
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Reads tag 1 into type, with the last occurrence winning. Other tags go to extension
        /// data, and an empty payload still returns a new instance.
        /// </summary>
        private static PvPMatchRequest ReadPvPMatchRequest(PvPMatchRequest message, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                    {
                        if (message == null)
                            ProtoReader.NoteObject(message = new PvPMatchRequest(), reader);
                        var num = reader.ReadInt32();
                        message.type = num;
                        break;
                    }
                    default:
                        if (message == null)
                            ProtoReader.NoteObject(message = new PvPMatchRequest(), reader);
                        reader.AppendExtensionData(message);
                        break;
                }
            if (message == null)
                ProtoReader.NoteObject(message = new PvPMatchRequest(), reader);
            return message;
        }

        /// <summary>
        /// Writes PvPMatchResponse. s2c_code at tag 1 is always emitted, while s2c_msg at tag 2 is
        /// emitted only when it is neither null nor "".
        /// </summary>
        private static void WritePvPMatchResponse(PvPMatchResponse message, ProtoBuf.ProtoWriter writer)
        {
            if (message.GetType() != typeof (PvPMatchResponse))
                TypeModel.ThrowUnexpectedSubtype(typeof (PvPMatchResponse), message.GetType());
            int s2cCode = message.s2c_code;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(s2cCode, writer);
            var s2CMsg = message.s2c_msg;
            // The null-or-empty test matches the one for s2c_msg in WritePvPDetailResponse, so
            // both responses omit an empty message text in the same way.
            if (s2CMsg != null && s2CMsg != "")
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(s2CMsg, writer);
            }
            ProtoWriter.AppendExtensionData(message, writer);
        }
    }
