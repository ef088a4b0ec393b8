public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Builds or fills in a MobaFinishCampInfo from the reader's current message. When value is
    /// non-null, each field found on the wire overwrites that instance's member, and absent fields
    /// keep their current values. When value is null, an instance is created on the first field, or
    /// at the end if the message has no fields, so the result is never null. Field 1 sets id, field
    /// 2 sets score, field 3 is a repeated nested player entry, and any other number is kept as
    /// extension data.
    /// </summary>
    private static pomelo.area.MobaFinishCampInfo ReadMobaFinishCampInfo(pomelo.area.MobaFinishCampInfo value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns the next field number; zero or less marks the end of the message
        // or of the enclosing sub-item and ends the loop. Fields may arrive in any order and a
        // number may repeat; for scalar fields a later occurrence overwrites the earlier one.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // Every case repeats this lazy creation so that the instance exists before the
                    // first assignment, whichever field number comes first on the wire.
                    if (value == null)
                    {
                        var __newItem = new pomelo.area.MobaFinishCampInfo();
                        // The new instance is handed to NoteObject before any member is set and
                        // before value is replaced, so the reader learns of the object as soon as
                        // it exists.
                        ProtoBuf.ProtoReader.NoteObject(__newItem, source);
                        value = __newItem;
                    }
                    int IdValue = source.ReadInt32();
                    value.id = IdValue;
                    break;
                case 2:
                    if (value == null)
                    {
                        var __newItem = new pomelo.area.MobaFinishCampInfo();
                        ProtoBuf.ProtoReader.NoteObject(__newItem, source);
                        value = __newItem;
                    }
                    int ScoreValue = source.ReadInt32();
                    value.score = ScoreValue;
                    break;
                case 3:
                    if (value == null)
                    {
                        var __newItem = new pomelo.area.MobaFinishCampInfo();
                        ProtoBuf.ProtoReader.NoteObject(__newItem, source);
                        value = __newItem;
                    }
                    // Field 3 takes the players list already on the instance; a list is only
                    // constructed here when that member is null.
                    var values = value.players;
                    if (values == null)
                    {
                        values = new System.Collections.Generic.List<pomelo.area.MobaFinishPlayerInfo>();
                    }

                    // Repeated nested entries are written as one length-delimited field 3 per
                    // element, so this loop keeps reading while the very next header is again
                    // field 3. TryReadFieldHeader consumes the header only when it matches and
                    // otherwise leaves it for the outer while loop. For example, headers 3, 3, 1,
                    // 3 read two entries here, then field 1 in the outer loop, then enter this
                    // case again for the last entry.
                    do
                    {
                        var subValues = values;
                        // StartSubItem and EndSubItem bracket the nested entry, so
                        // ReadMobaFinishPlayerInfo sees the end of the sub-item as the end of its
                        // own field loop. The token from this call must go back to EndSubItem for
                        // the same entry.
                        ProtoBuf.SubItemToken subValueToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes ReadMobaFinishPlayerInfo create a separate object for
                        // each entry rather than merging into an earlier one.
                        var subValue = ReadMobaFinishPlayerInfo(null, source);
                        ProtoBuf.ProtoReader.EndSubItem(subValueToken, source);
                        subValues.Add(subValue);
                    }while(source.TryReadFieldHeader(fieldNumber));

                    break;
                default:
                    if (value == null)
                    {
                        var __newItem = new pomelo.area.MobaFinishCampInfo();
                        ProtoBuf.ProtoReader.NoteObject(__newItem, source);
                        value = __newItem;
                    }
                    // Unknown field numbers are kept rather than dropped. AppendExtensionData
                    // stores the raw field on the instance, and the matching writer emits it again
                    // through ProtoWriter.AppendExtensionData, so fields this code does not know
                    // survive a read and write round trip.
                    source.AppendExtensionData(value);
                    break;
            }
        }
        // An empty message, such as a zero-length sub-item, never reaches any case, so this final
        // check is what guarantees a non-null result with default members.
        if (value == null)
        {
            var __newItem = new pomelo.area.MobaFinishCampInfo();
            ProtoBuf.ProtoReader.NoteObject(__newItem, source);
            value = __newItem;
        }
        return value;
    }
    /// <summary>
    /// Serializes a MobaFinishPlayerInfo as up to eight varint or string fields, followed by any
    /// stored extension data. Each field is written only when it differs from its default, so zero
    /// ints and null or empty strings take no bytes and decode back to the default.
    /// </summary>
    private static void WriteMobaFinishPlayerInfo(pomelo.area.MobaFinishPlayerInfo value, ProtoBuf.ProtoWriter dest)
    {
        // The exact-type check rejects subclasses by throwing through ThrowUnexpectedSubtype; the
        // braces after it only group the field writes. value must be non-null, because GetType on
        // null throws before anything is written.
        if (value.GetType() != typeof(pomelo.area.MobaFinishPlayerInfo)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.MobaFinishPlayerInfo), value.GetType()); } {

            // Field 1 carries rid, the member that case 1 of ReadMobaFinishPlayerInfo assigns, so
            // writer and reader use the same number for it.
            int IdValue = value.rid;
            if (IdValue != default)
            {
                // A field header is one varint holding (number << 3) | wire type. For field 1 with
                // Variant (type 0) that is the byte 0x08, so a rid of 5 is written as 08 05.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(IdValue, dest);
            }

            string NameValue = value.name;
            // Both null and "" are skipped, so a receiver cannot tell them apart. Either way the
            // reader never runs case 2, and name keeps whatever the target instance held.
            if (NameValue != default && NameValue != "")
            {
                // String fields use wire type 2, which gives the header byte (2 << 3) | 2 = 0x12.
                // WriteString then writes the length-prefixed UTF-8 bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(NameValue, dest);
            }

            int GenderValue = value.gender;
            if (GenderValue != default)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(GenderValue, dest);
            }

            int WeaponTypeValue = value.weapon_type;
            if (WeaponTypeValue != default)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(WeaponTypeValue, dest);
            }

            int HeadValue = value.head;
            if (HeadValue != default)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(HeadValue, dest);
            }

            int KillCountValue = value.kill_count;
            if (KillCountValue != default)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(KillCountValue, dest);
            }

            int AssistCountValue = value.assist_count;
            if (AssistCountValue != default)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(AssistCountValue, dest);
            }

            int DieCountValue = value.die_count;
            if (DieCountValue != default)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(DieCountValue, dest);
            }

            // Extension data captured by an earlier read is written last, after all known fields.
            // Protobuf readers accept fields in any order, so this placement does not change how
            // the message decodes.
            ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
    }
    /// <summary>
    /// Reads a MobaFinishPlayerInfo using the same create-or-fill pattern as
    /// ReadMobaFinishCampInfo. Fields 1 to 8 map in order to rid, name, gender, weapon_type, head,
    /// kill_count, assist_count and die_count, the numbers WriteMobaFinishPlayerInfo emits. The
    /// camp reader calls it with null for each nested player entry.
    /// </summary>
    private static pomelo.area.MobaFinishPlayerInfo ReadMobaFinishPlayerInfo(pomelo.area.MobaFinishPlayerInfo value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        var __newItem = new pomelo.area.MobaFinishPlayerInfo();
                        ProtoBuf.ProtoReader.NoteObject(__newItem, source);
                        value = __newItem;
                    }
                    int RidValue = source.ReadInt32();
                    value.rid = RidValue;
                    break;
                case 2:
                    if (value == null)
                    {
                        var __newItem = new pomelo.area.MobaFinishPlayerInfo();
                        ProtoBuf.ProtoReader.NoteObject(__newItem, source);
                        value = __newItem;
                    }
                    string NameValue = source.ReadString();
                    // The assignment is skipped when ReadString returns null, so name then keeps
                    // the value the instance already held.
                    if (NameValue != null)
                    {
                        value.name = NameValue;
                    }
                    break;
                case 3:
                    if (value == null)
                    {
                        var __newItem = new pomelo.area.MobaFinishPlayerInfo();
                        ProtoBuf.ProtoReader.NoteObject(__newItem, source);
                        value = __newItem;
                    }
                    int GenderValue = source.ReadInt32();
                    value.gender = GenderValue;
                    break;
                case 4:
                    if (value == null)
                    {
                        var __newItem = new pomelo.area.MobaFinishPlayerInfo();
                        ProtoBuf.ProtoReader.NoteObject(__newItem, source);
                        value = __newItem;
                    }
                    int WeaponTypeValue = source.ReadInt32();
                    value.weapon_type = WeaponTypeValue;
                    break;
                case 5:
                    if (value == null)
                    {
                        var __newItem = new pomelo.area.MobaFinishPlayerInfo();
                        ProtoBuf.ProtoReader.NoteObject(__newItem, source);
                        value = __newItem;
                    }
                    int HeadValue = source.ReadInt32();
                    value.head = HeadValue;
                    break;
                case 6:
                    if (value == null)
                    {
                        var __newItem = new pomelo.area.MobaFinishPlayerInfo();
                        ProtoBuf.ProtoReader.NoteObject(__newItem, source);
                        value = __newItem;
                    }
                    int KillCountValue = source.ReadInt32();
                    // Scalar fields take the last occurrence: if field 6 arrives twice, with 2 and
                    // then 4, kill_count ends as 4.
                    value.kill_count = KillCountValue;
                    break;
                case 7:
                    if (value == null)
                    {
                        var __newItem = new pomelo.area.MobaFinishPlayerInfo();
                        ProtoBuf.ProtoReader.NoteObject(__newItem, source);
                        value = __newItem;
                    }
                    int AssistCountValue = source.ReadInt32();
                    value.assist_count = AssistCountValue;
                    break;
                case 8:
                    if (value == null)
                    {
                        var __newItem = new pomelo.area.MobaFinishPlayerInfo();
                        ProtoBuf.ProtoReader.NoteObject(__newItem, source);
                        value = __newItem;
                    }
                    int DieCountValue = source.ReadInt32();
                    value.die_count = DieCountValue;
                    break;
                default:
                    if (value == null)
                    {
                        var __newItem = new pomelo.area.MobaFinishPlayerInfo();
                        ProtoBuf.ProtoReader.NoteObject(__newItem, source);
                        value = __newItem;
                    }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        // A zero-length player entry still yields a non-null player with all counters at zero,
        // which the camp reader then adds to its list.
        if (value == null)
        {
            var __newItem = new pomelo.area.MobaFinishPlayerInfo();
            ProtoBuf.ProtoReader.NoteObject(__newItem, source);
            value = __newItem;
        }
        return value;
    }
    /// <summary>
    /// Writes a MobaFinishPush: camp and win_camp as varints when nonzero, then one
    /// length-delimited field 3 per element of camps, then extension data. For example, camp 0,
    /// win_camp 2 and an empty camps list encode to just 10 02, because field 1 is omitted for zero
    /// and an empty list adds nothing.
    /// </summary>
    private static void WriteMobaFinishPush(pomelo.area.MobaFinishPush value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(pomelo.area.MobaFinishPush)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.MobaFinishPush), value.GetType()); } {

            int CampValue = value.camp;
            if (CampValue != default)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(CampValue, dest);
            }

            int WinCampValue = value.win_camp;
            if (WinCampValue != default)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(WinCampValue, dest);
            }

            var campsValue = value.camps;
            // A null camps list writes nothing for field 3, the same output as an empty list, so
            // the reader cannot tell the two apart.
            if (campsValue != null) {

            var campsValues = campsValue;
            foreach (var item in campsValues)
            {
                // Each element gets its own field 3 header and elements are not packed together,
                // which is why the reader loops on TryReadFieldHeader for the same number.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                // StartSubItem and EndSubItem around the nested write produce the entry's length
                // prefix. WriteMobaFinishCampInfo writes inside that bracket, and this element's
                // token must close it before the next header is written.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                WriteMobaFinishCampInfo(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
    }
    /// <summary>
    /// Reads a MobaFinishPush. Field 1 sets camp, field 2 sets win_camp, field 3 is a repeated camp
    /// entry decoded by ReadMobaFinishCampInfo, which in turn decodes the players inside each camp,
    /// and any other number goes to extension data.
    /// </summary>
    private static pomelo.area.MobaFinishPush ReadMobaFinishPush(pomelo.area.MobaFinishPush value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        var __newItem = new pomelo.area.MobaFinishPush();
                        ProtoBuf.ProtoReader.NoteObject(__newItem, source);
                        value = __newItem;
                    }
                    int CampValue = source.ReadInt32();
                    value.camp = CampValue;
                    break;
                case 2:
                    if (value == null)
                    {
                        var __newItem = new pomelo.area.MobaFinishPush();
                        ProtoBuf.ProtoReader.NoteObject(__newItem, source);
                        value = __newItem;
                    }
                    int WinCampValue = source.ReadInt32();
                    value.win_camp = WinCampValue;
                    break;
                case 3:
                    if (value == null)
                    {
                        var __newItem = new pomelo.area.MobaFinishPush();
                        ProtoBuf.ProtoReader.NoteObject(__newItem, source);
                        value = __newItem;
                    }
                    // As in field 3 of the camp reader, this takes the camps list from the
                    // instance and only constructs a list when that member is null.
                    var values = value.camps;
                    if (values == null)
                    {
                        values = new System.Collections.Generic.List<pomelo.area.MobaFinishCampInfo>();
                    }

                    do
                    {
                        var subValues = values;
                        ProtoBuf.SubItemToken subValueToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each camp entry starts from null, so every element becomes its own
                        // object even when two entries carry identical bytes.
                        var subValue = ReadMobaFinishCampInfo(null, source);
                        ProtoBuf.ProtoReader.EndSubItem(subValueToken, source);
                        subValues.Add(subValue);
                    }while(source.TryReadFieldHeader(fieldNumber));

                    break;
                default:
                    if (value == null)
                    {
                        var __newItem = new pomelo.area.MobaFinishPush();
                        ProtoBuf.ProtoReader.NoteObject(__newItem, source);
                        value = __newItem;
                    }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            var __newItem = new pomelo.area.MobaFinishPush();
            ProtoBuf.ProtoReader.NoteObject(__newItem, source);
            value = __newItem;
        }
        return value;
    }
    /// <summary>
    /// MobaMatchRequest has no known fields here, so writing only checks the exact type and emits
    /// stored extension data. An instance holding no extension data therefore encodes to zero
    /// bytes.
    /// </summary>
    private static void WriteMobaMatchRequest(pomelo.area.MobaMatchRequest value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(pomelo.area.MobaMatchRequest)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.MobaMatchRequest), value.GetType()); } {
            ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
    }
    /// <summary>
    /// With no known field numbers, every header goes to the default branch and is kept as
    /// extension data. Zero-length input returns a new empty instance.
    /// </summary>
    private static pomelo.area.MobaMatchRequest ReadMobaMatchRequest(pomelo.area.MobaMatchRequest value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (value == null)
                    {
                        var __newItem = new pomelo.area.MobaMatchRequest();
                        ProtoBuf.ProtoReader.NoteObject(__newItem, source);
                        value = __newItem;
                    }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            var __newItem = new pomelo.area.MobaMatchRequest();
            ProtoBuf.ProtoReader.NoteObject(__newItem, source);
            value = __newItem;
        }
        return value;
    }
    private static void WriteMobaMatchResponse(pomelo.area.MobaMatchResponse value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(pomelo.area.MobaMatchResponse)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.MobaMatchResponse), value.GetType()); } {

            // Unlike the other ints in this file, s2c_code is written unconditionally, so a code
            // of 0 is still on the wire as 08 00. Bytes from this writer therefore always reach
            // case 1 of ReadMobaMatchResponse.
            int S2cCodeValue = value.s2c_code;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(S2cCodeValue, dest);

            string S2cMsgValue = value.s2c_msg;
            // s2c_msg follows the usual rule and is left out when null or empty. A response with
            // code 0 and no message is exactly 08 00 plus any extension data.
            if (S2cMsgValue != default && S2cMsgValue != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(S2cMsgValue, dest);
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
    }
    /// <summary>
    /// Reads a MobaMatchResponse: field 1 sets s2c_code and field 2 sets s2c_msg, with the same
    /// lazy creation and extension handling as the other readers.
    /// </summary>
    private static pomelo.area.MobaMatchResponse ReadMobaMatchResponse(pomelo.area.MobaMatchResponse value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        var __newItem = new pomelo.area.MobaMatchResponse();
                        ProtoBuf.ProtoReader.NoteObject(__newItem, source);
                        value = __newItem;
                    }
                    int S2cCodeValue = source.ReadInt32();
                    value.s2c_code = S2cCodeValue;
                    break;
                case 2:
                    if (value == null)
                    {
                        var __newItem = new pomelo.area.MobaMatchResponse();
                        ProtoBuf.ProtoReader.NoteObject(__newItem, source);
                        value = __newItem;
                    }
                    string S2cMsgValue = source.ReadString();
                    if (S2cMsgValue != null)
                    {
                        value.s2c_msg = S2cMsgValue;
                    }
                    break;
                default:
                    if (value == null)
                    {
                        var __newItem = new pomelo.area.MobaMatchResponse();
                        ProtoBuf.ProtoReader.NoteObject(__newItem, source);
                        value = __newItem;
                    }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            var __newItem = new pomelo.area.MobaMatchResponse();
            ProtoBuf.ProtoReader.NoteObject(__newItem, source);
            value = __newItem;
        }
        return value;
    }
    /// <summary>
    /// Writes a MobaMatchResultPush: result in field 1 only when nonzero, and msg in field 2 only
    /// when non-empty. For example, result 3 with msg "" encodes to 08 03, and the reader then
    /// leaves msg at its default.
    /// </summary>
    private static void WriteMobaMatchResultPush(pomelo.area.MobaMatchResultPush value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(pomelo.area.MobaMatchResultPush)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.MobaMatchResultPush), value.GetType()); } {

            int ResultValue = value.result;
            if (ResultValue != default)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(ResultValue, dest);
            }

            string MsgValue = value.msg;
            if (MsgValue != default && MsgValue != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(MsgValue, dest);
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
    }
    /// <summary>
    /// Reads a MobaMatchResultPush: field 1 sets result and field 2 sets msg. Members that are
    /// absent from the input keep the values of the instance passed in.
    /// </summary>
    private static pomelo.area.MobaMatchResultPush ReadMobaMatchResultPush(pomelo.area.MobaMatchResultPush value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        var __newItem = new pomelo.area.MobaMatchResultPush();
                        ProtoBuf.ProtoReader.NoteObject(__newItem, source);
                        value = __newItem;
                    }
                    int ResultValue = source.ReadInt32();
                    value.result = ResultValue;
                    break;
                case 2:
                    if (value == null)
                    {
                        var __newItem = new pomelo.area.MobaMatchResultPush();
                        ProtoBuf.ProtoReader.NoteObject(__newItem, source);
                        value = __newItem;
                    }
                    // A repeated field 2 replaces msg with the later text, and a null result from
                    // ReadString leaves the earlier value in place.
                    string MsgValue = source.ReadString();
                    if (MsgValue != null)
                    {
                        value.msg = MsgValue;
                    }
                    break;
                default:
                    if (value == null)
                    {
                        var __newItem = new pomelo.area.MobaMatchResultPush();
                        ProtoBuf.ProtoReader.NoteObject(__newItem, source);
                        value = __newItem;
                    }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            var __newItem = new pomelo.area.MobaMatchResultPush();
            ProtoBuf.ProtoReader.NoteObject(__newItem, source);
            value = __newItem;
        }
        return value;
    }
    /// <summary>
    /// Writes a MobaPlayerQuitPush that carries only rid in field 1. A rid of 0 produces no bytes,
    /// so an all-default message encodes to nothing beyond its extension data.
    /// </summary>
    private static void WriteMobaPlayerQuitPush(pomelo.area.MobaPlayerQuitPush value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(pomelo.area.MobaPlayerQuitPush)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.MobaPlayerQuitPush), value.GetType()); } {

            int RidValue = value.rid;
            if (RidValue != default)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(RidValue, dest);
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
    }
    /// <summary>
    /// Reads a MobaPlayerQuitPush: field 1 sets rid, and every other number is kept as extension
    /// data.
    /// </summary>
    private static pomelo.area.MobaPlayerQuitPush ReadMobaPlayerQuitPush(pomelo.area.MobaPlayerQuitPush value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        var __newItem = new pomelo.area.MobaPlayerQuitPush();
                        ProtoBuf.ProtoReader.NoteObject(__newItem, source);
                        value = __newItem;
                    }
                    int RidValue = source.ReadInt32();
                    value.rid = RidValue;
                    break;
                default:
                    if (value == null)
                    {
                        var __newItem = new pomelo.area.MobaPlayerQuitPush();
                        ProtoBuf.ProtoReader.NoteObject(__newItem, source);
                        value = __newItem;
                    }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            var __newItem = new pomelo.area.MobaPlayerQuitPush();
            ProtoBuf.ProtoReader.NoteObject(__newItem, source);
            value = __newItem;
        }
        return value;
    }
    /// <summary>
    /// Same empty shape as MobaMatchRequest: only the exact-type check and the stored extension
    /// data are written.
    /// </summary>
    private static void WriteMobaPlayerReadyRequest(pomelo.area.MobaPlayerReadyRequest value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(pomelo.area.MobaPlayerReadyRequest)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.MobaPlayerReadyRequest), value.GetType()); } {
            ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
    }
    /// <summary>
    /// Every header lands in the default branch, so all incoming fields are kept as extension data
    /// on the returned instance.
    /// </summary>
    private static pomelo.area.MobaPlayerReadyRequest ReadMobaPlayerReadyRequest(pomelo.area.MobaPlayerReadyRequest value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (value == null)
                    {
                        var __newItem = new pomelo.area.MobaPlayerReadyRequest();
                        ProtoBuf.ProtoReader.NoteObject(__newItem, source);
                        value = __newItem;
                    }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            var __newItem = new pomelo.area.MobaPlayerReadyRequest();
            ProtoBuf.ProtoReader.NoteObject(__newItem, source);
            value = __newItem;
        }
        return value;
    }
    /// <summary>
    /// Writes a MobaPlayerReadyResponse with the same layout as MobaMatchResponse: s2c_code in
    /// field 1 and s2c_msg in field 2.
    /// </summary>
    private static void WriteMobaPlayerReadyResponse(pomelo.area.MobaPlayerReadyResponse value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(pomelo.area.MobaPlayerReadyResponse)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.MobaPlayerReadyResponse), value.GetType()); } {

            // As in the match response, the code is always written, even when 0, so the receiver
            // always gets field 1 from this writer.
            int S2cCodeValue = value.s2c_code;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(S2cCodeValue, dest);

            string S2cMsgValue = value.s2c_msg;
            if (S2cMsgValue != default && S2cMsgValue != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(S2cMsgValue, dest);
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
    }
    /// <summary>
    /// Reads a MobaPlayerReadyResponse: field 1 sets s2c_code and field 2 sets s2c_msg, and a null
    /// string result leaves s2c_msg unchanged.
    /// </summary>
    private static pomelo.area.MobaPlayerReadyResponse ReadMobaPlayerReadyResponse(pomelo.area.MobaPlayerReadyResponse value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        var __newItem = new pomelo.area.MobaPlayerReadyResponse();
                        ProtoBuf.ProtoReader.NoteObject(__newItem, source);
                        value = __newItem;
                    }
                    int S2cCodeValue = source.ReadInt32();
                    value.s2c_code = S2cCodeValue;
                    break;
                case 2:
                    if (value == null)
                    {
                        var __newItem = new pomelo.area.MobaPlayerReadyResponse();
                        ProtoBuf.ProtoReader.NoteObject(__newItem, source);
                        value = __newItem;
                    }
                    string S2cMsgValue = source.ReadString();
                    if (S2cMsgValue != null)
                    {
                        value.s2c_msg = S2cMsgValue;
                    }
                    break;
                default:
                    if (value == null)
                    {
                        var __newItem = new pomelo.area.MobaPlayerReadyResponse();
                        ProtoBuf.ProtoReader.NoteObject(__newItem, source);
                        value = __newItem;
                    }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            var __newItem = new pomelo.area.MobaPlayerReadyResponse();
            ProtoBuf.ProtoReader.NoteObject(__newItem, source);
            value = __newItem;
        }
        return value;
    }
    /// <summary>
    /// MobaStartMatchPush has no known fields here; only the type check and stored extension data
    /// are written.
    /// </summary>
    private static void WriteMobaStartMatchPush(pomelo.area.MobaStartMatchPush value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(pomelo.area.MobaStartMatchPush)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.MobaStartMatchPush), value.GetType()); } {
            ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
    }
    /// <summary>
    /// Reads a MobaStartMatchPush; all fields go to extension data, and empty input still returns a
    /// new instance.
    /// </summary>
    private static pomelo.area.MobaStartMatchPush ReadMobaStartMatchPush(pomelo.area.MobaStartMatchPush value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (value == null)
                    {
                        var __newItem = new pomelo.area.MobaStartMatchPush();
                        ProtoBuf.ProtoReader.NoteObject(__newItem, source);
                        value = __newItem;
                    }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            var __newItem = new pomelo.area.MobaStartMatchPush();
            ProtoBuf.ProtoReader.NoteObject(__newItem, source);
            value = __newItem;
        }
        return value;
    }
    /// <summary>
    /// Writes a MobaStopMatchPush: rid in field 1 when nonzero and msg in field 2 when non-empty.
    /// For example, rid 7 with msg "ok" encodes to 08 07 12 02 6F 6B: header 0x08 and value 7, then
    /// header 0x12, length 2 and the two UTF-8 bytes.
    /// </summary>
    private static void WriteMobaStopMatchPush(pomelo.area.MobaStopMatchPush value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(pomelo.area.MobaStopMatchPush)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.MobaStopMatchPush), value.GetType()); } {

            int RidValue = value.rid;
            if (RidValue != default)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(RidValue, dest);
            }

            string MsgValue = value.msg;
            if (MsgValue != default && MsgValue != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(MsgValue, dest);
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
    }
    /// <summary>
    /// Reads a MobaStopMatchPush: field 1 sets rid and field 2 sets msg, filling in the instance
    /// passed in or a new one created on the first field.
    /// </summary>
    private static pomelo.area.MobaStopMatchPush ReadMobaStopMatchPush(pomelo.area.MobaStopMatchPush value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        var __newItem = new pomelo.area.MobaStopMatchPush();
                        ProtoBuf.ProtoReader.NoteObject(__newItem, source);
                        value = __newItem;
                    }
                    int RidValue = source.ReadInt32();
                    value.rid = RidValue;
                    break;
                case 2:
                    if (value == null)
                    {
                        var __newItem = new pomelo.area.MobaStopMatchPush();
                        ProtoBuf.ProtoReader.NoteObject(__newItem, source);
                        value = __newItem;
                    }
                    string MsgValue = source.ReadString();
                    if (MsgValue != null)
                    {
                        value.msg = MsgValue;
                    }
                    break;
                default:
                    if (value == null)
                    {
                        var __newItem = new pomelo.area.MobaStopMatchPush();
                        ProtoBuf.ProtoReader.NoteObject(__newItem, source);
                        value = __newItem;
                    }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null)
        {
            var __newItem = new pomelo.area.MobaStopMatchPush();
            ProtoBuf.ProtoReader.NoteObject(__newItem, source);
            value = __newItem;
        }
        return value;
    }
    /// <summary>
    /// Writes a ModuleRewardPush: icon (field 1), state (field 2) and destroy_effect (field 4) as
    /// varints when nonzero, and effect_id (field 3) as a string when non-empty, followed by
    /// extension data. Fields go out in number order, so the string sits between the varints.
    /// </summary>
    private static void WriteModuleRewardPush(pomelo.area.ModuleRewardPush value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(pomelo.area.ModuleRewardPush)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.ModuleRewardPush), value.GetType()); } {

            int IconValue = value.icon;
            if (IconValue != default)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(IconValue, dest);
            }

            int StateValue = value.state;
            if (StateValue != default)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(StateValue, dest);
            }

            // For example, icon 0, state 1, effect_id "" and destroy_effect 1 encode to 10 01 20
            // 01. Field 2 has header 0x10, field 4 has header (4 << 3) | 0 = 0x20, and the zero
            // icon and empty string are left out.
            string EffectIdValue = value.effect_id;
            if (EffectIdValue != default && EffectIdValue != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(EffectIdValue, dest);
            }

            int DestroyEffectValue = value.destroy_effect;
            if (DestroyEffectValue != default)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(DestroyEffectValue, dest);
            }

            // Any extension data stored on the instance is written after the four known fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
    }
}
