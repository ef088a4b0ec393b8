  /*
   * Converts a set of message types to and from the protobuf wire format, using one hand-written
   * writer and one reader per type inside a partial TypeModel subclass. Each writer first rejects
   * any runtime type other than the exact declared one. It then emits fields in ascending
   * field-number order, usually skipping zero ints, null or empty strings and null nested
   * messages, and finishes by appending stored extension data. Each reader loops over field
   * headers until the end of the message, creates and registers the target object only when it is
   * first needed, and routes unrecognised field numbers into extension data. Nested messages are
   * bracketed by StartSubItem/EndSubItem tokens and handed to the matching Read or Write method
   * for their type.
   */
  using System.Collections.Generic;
  using ProtoBuf;
  using ProtoBuf.Meta;
  using pomelo;

  public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Decodes a PKScoreEventPush. When obj is non-null it is updated in place, which gives
    /// protobuf merge behaviour. Field 1 is the nested camp message, and fields 2 and 3 are varint
    /// score and rank; any other field number is kept as extension data.
    /// </summary>
    private static pomelo.area.PKScoreEventPush ReadPKScoreEventPush(pomelo.area.PKScoreEventPush obj, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, or 0 at the end of the current message or
        // sub-item, so the loop stops exactly at the message boundary.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            object obj2;
            switch (num)
            {
                case 1:
                {
                    // The instance is created lazily, only when a field actually arrives, so a
                    // caller-supplied obj is kept. NoteObject registers the new instance with the
                    // reader before any field is assigned to it.
                    if (obj == null)
                    {
                        pomelo.area.PKScoreEventPush push1 = new pomelo.area.PKScoreEventPush();
                        ProtoBuf.ProtoReader.NoteObject(push1, source);
                        obj = push1;
                    }
                    // Passing the existing camp into the nested reader merges into it. If field 1
                    // appears twice, the second occurrence updates the same camp object instead of
                    // replacing it.
                    pomelo.area.PKScoreEventCampInfo camp = obj.camp;
                    // StartSubItem reads the length prefix and limits the reader to the nested
                    // message. EndSubItem must receive the same token, otherwise the outer loop
                    // would resume at the wrong position inside or past the nested bytes.
                    SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    pomelo.area.PKScoreEventCampInfo info1 = ReadPKScoreEventCampInfo(camp, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    obj2 = info1;
                    // Only a non-null result is stored, so an existing camp value is never cleared
                    // by a nested read.
                    if (obj2 != null)
                    {
                        obj.camp = (pomelo.area.PKScoreEventCampInfo) obj2;
                    }
                    continue;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        pomelo.area.PKScoreEventPush push2 = new pomelo.area.PKScoreEventPush();
                        ProtoBuf.ProtoReader.NoteObject(push2, source);
                        obj = push2;
                    }
                    // Int fields are plain assignments, so when the same field number repeats, the
                    // last value read wins.
                    int num2 = source.ReadInt32();
                    obj.score = num2;
                    continue;
                }
                case 3:
                {
                    if (obj == null)
                    {
                        pomelo.area.PKScoreEventPush push3 = new pomelo.area.PKScoreEventPush();
                        ProtoBuf.ProtoReader.NoteObject(push3, source);
                        obj = push3;
                    }
                    int num3 = source.ReadInt32();
                    obj.rank = num3;
                    continue;
                }
            }
            // Field numbers not handled by the switch reach this point. The object is created if
            // needed and the raw field is preserved through AppendExtensionData, so it can be
            // written back out unchanged later.
            if (obj == null)
            {
                pomelo.area.PKScoreEventPush push4 = new pomelo.area.PKScoreEventPush();
                ProtoBuf.ProtoReader.NoteObject(push4, source);
                obj = push4;
            }
            source.AppendExtensionData(obj);
        }
        // A message with no fields at all still returns a new, registered instance rather than
        // null, so callers never need a null check on the result.
        if (obj == null)
        {
            pomelo.area.PKScoreEventPush push5 = new pomelo.area.PKScoreEventPush();
            ProtoBuf.ProtoReader.NoteObject(push5, source);
            obj = push5;
        }
        return obj;
    }
    /// <summary>
    /// Encodes a PKScoreEventResultPush as win_camp (field 1), mvp (2), then each camps element (3)
    /// and each players element (4) as length-delimited nested messages.
    /// </summary>
    private static void WritePKScoreEventResultPush(pomelo.area.PKScoreEventResultPush obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass instance goes to ThrowUnexpectedSubtype,
        // because this writer knows only the declared fields and would otherwise drop any extra
        // state silently.
        if (obj.GetType() != typeof(pomelo.area.PKScoreEventResultPush))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.PKScoreEventResultPush), obj.GetType());
        }
        int win_camp = obj.win_camp;
        // A zero value is omitted. A reader that finds no field 1 leaves win_camp at whatever
        // default the new object holds, so zero costs no bytes on the wire.
        if (win_camp != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(win_camp, dest);
        }
        int num2 = obj.mvp;
        if (num2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        }
        List<pomelo.area.PKScoreEventCampInfo> camps = obj.camps;
        // A null list writes nothing, and an empty list writes nothing either because the loop
        // never runs. Each element gets its own field-3 header (repeated, unpacked), so two camps
        // produce two separate field-3 entries.
        if (camps != null)
        {
            List<pomelo.area.PKScoreEventCampInfo>.Enumerator enumerator2 = camps.GetEnumerator();
            while (enumerator2.MoveNext())
            {
                pomelo.area.PKScoreEventCampInfo instance = enumerator2.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                // StartSubItem reserves room for the nested length. EndSubItem fills it in with
                // the byte count written by WritePKScoreEventCampInfo, so the two calls must stay
                // paired around the element write.
                SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(instance, dest);
                WritePKScoreEventCampInfo(instance, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
            }
        }
        List<pomelo.area.PKScoreEventPlayerInfo> players = obj.players;
        if (players != null)
        {
            List<pomelo.area.PKScoreEventPlayerInfo>.Enumerator enumerator1 = players.GetEnumerator();
            while (enumerator1.MoveNext())
            {
                pomelo.area.PKScoreEventPlayerInfo info2 = enumerator1.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(info2, dest);
                WritePKScoreEventPlayerInfo(info2, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
            }
        }
        // Unknown fields captured when this object was read are emitted after the known ones,
        // which keeps data from newer senders when relaying.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes a PKScoreEventResultPush. The scalar fields 1 and 2 overwrite existing values, while
    /// the repeated fields 3 and 4 read a run of nested elements each time their header is seen.
    /// </summary>
    private static pomelo.area.PKScoreEventResultPush ReadPKScoreEventResultPush(pomelo.area.PKScoreEventResultPush obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            int num2;
            List<pomelo.area.PKScoreEventCampInfo> list;
            List<pomelo.area.PKScoreEventPlayerInfo> list2;
            SubItemToken token2;
            switch (num)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        pomelo.area.PKScoreEventResultPush push6 = new pomelo.area.PKScoreEventResultPush();
                        ProtoBuf.ProtoReader.NoteObject(push6, source);
                        obj = push6;
                    }
                    int win_camp = source.ReadInt32();
                    obj.win_camp = win_camp;
                    continue;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        pomelo.area.PKScoreEventResultPush push7 = new pomelo.area.PKScoreEventResultPush();
                        ProtoBuf.ProtoReader.NoteObject(push7, source);
                        obj = push7;
                    }
                    int mvp = source.ReadInt32();
                    obj.mvp = mvp;
                    continue;
                }
                case 3:
                {
                    if (obj == null)
                    {
                        pomelo.area.PKScoreEventResultPush push8 = new pomelo.area.PKScoreEventResultPush();
                        ProtoBuf.ProtoReader.NoteObject(push8, source);
                        obj = push8;
                    }
                    // The existing camps list is appended to rather than cleared, so merging into
                    // a populated obj adds the new entries after the old ones.
                    list = obj.camps;
                    if (list == null)
                    {
                        list = new List<pomelo.area.PKScoreEventCampInfo>();
                    }
                    // FieldNumber holds the field just read (3 here). TryReadFieldHeader(num2)
                    // consumes the next header only if it carries the same number. For example,
                    // three back-to-back field-3 entries give three Add calls before the outer
                    // switch sees a different field.
                    num2 = source.FieldNumber;
                    do
                    {
                        token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // null is passed so every element is decoded into a new object; list
                        // entries never merge into one another.
                        pomelo.area.PKScoreEventCampInfo item = ReadPKScoreEventCampInfo(null, source);
                        // EndSubItem closes each element before the next header check, so
                        // TryReadFieldHeader sees the header that follows the element and not
                        // bytes inside it.
                        ProtoBuf.ProtoReader.EndSubItem(token2, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(num2));
                    continue;
                }
                case 4:
                {
                    if (obj == null)
                    {
                        pomelo.area.PKScoreEventResultPush push9 = new pomelo.area.PKScoreEventResultPush();
                        ProtoBuf.ProtoReader.NoteObject(push9, source);
                        obj = push9;
                    }
                    // Same reuse-and-append pattern as camps: the players already in the list stay
                    // ahead of those decoded here.
                    list2 = obj.players;
                    if (list2 == null)
                    {
                        list2 = new List<pomelo.area.PKScoreEventPlayerInfo>();
                    }
                    // Consecutive field-4 entries are gathered in this do/while. A field-4 entry
                    // that appears after a different field re-enters this case and keeps appending
                    // to the list obtained from obj.players.
                    num2 = source.FieldNumber;
                    do
                    {
                        token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                        pomelo.area.PKScoreEventPlayerInfo info = ReadPKScoreEventPlayerInfo(null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token2, source);
                        list2.Add(info);
                    }
                    while (source.TryReadFieldHeader(num2));
                    continue;
                }
            }
            // Unknown field numbers are kept as extension data, so the object can be written back
            // out unchanged.
            if (obj == null)
            {
                pomelo.area.PKScoreEventResultPush push10 = new pomelo.area.PKScoreEventResultPush();
                ProtoBuf.ProtoReader.NoteObject(push10, source);
                obj = push10;
            }
            source.AppendExtensionData(obj);
        }
        // An empty stream still yields a registered default instance.
        if (obj == null)
        {
            pomelo.area.PKScoreEventResultPush push11 = new pomelo.area.PKScoreEventResultPush();
            ProtoBuf.ProtoReader.NoteObject(push11, source);
            obj = push11;
        }
        return obj;
    }
    /// <summary>
    /// Encodes PKScoreEventScorePush, whose only known field is score as field 1, omitted when 0.
    /// </summary>
    private static void WritePKScoreEventScorePush(pomelo.area.PKScoreEventScorePush obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(pomelo.area.PKScoreEventScorePush))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.PKScoreEventScorePush), obj.GetType());
        }
        int score = obj.score;
        if (score != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(score, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes PKScoreEventScorePush. With a single known field, an if/continue replaces the switch
    /// used by the multi-field readers.
    /// </summary>
    private static pomelo.area.PKScoreEventScorePush ReadPKScoreEventScorePush(pomelo.area.PKScoreEventScorePush obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Every field number other than 1 is preserved as extension data, and the object is
            // created first if needed.
            if (num != 1)
            {
                if (obj == null)
                {
                    pomelo.area.PKScoreEventScorePush push2 = new pomelo.area.PKScoreEventScorePush();
                    ProtoBuf.ProtoReader.NoteObject(push2, source);
                    obj = push2;
                }
                source.AppendExtensionData(obj);
                continue;
            }
            if (obj == null)
            {
                pomelo.area.PKScoreEventScorePush push1 = new pomelo.area.PKScoreEventScorePush();
                ProtoBuf.ProtoReader.NoteObject(push1, source);
                obj = push1;
            }
            // A repeated field 1 overwrites the previous score, so the last occurrence wins.
            int score = source.ReadInt32();
            obj.score = score;
        }
        // No fields at all still produces a new instance.
        if (obj == null)
        {
            pomelo.area.PKScoreEventScorePush push3 = new pomelo.area.PKScoreEventScorePush();
            ProtoBuf.ProtoReader.NoteObject(push3, source);
            obj = push3;
        }
        return obj;
    }
    /// <summary>
    /// Encodes PlayerKillRequest. playerId is written with no zero check, unlike the optional ints
    /// elsewhere, so even 0 goes on the wire as header byte 0x08 followed by a 0x00 varint.
    /// </summary>
    private static void WritePlayerKillRequest(pomelo.area.PlayerKillRequest obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(pomelo.area.PlayerKillRequest))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.PlayerKillRequest), obj.GetType());
        }
        int playerId = obj.playerId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(playerId, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes PlayerKillRequest. Field 1 sets playerId and any other field becomes extension data;
    /// with no fields, playerId keeps the new object's default.
    /// </summary>
    private static pomelo.area.PlayerKillRequest ReadPlayerKillRequest(pomelo.area.PlayerKillRequest obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Unrecognised fields are kept rather than skipped, so AppendExtensionData in the
            // writer can re-emit them.
            if (num != 1)
            {
                if (obj == null)
                {
                    pomelo.area.PlayerKillRequest request2 = new pomelo.area.PlayerKillRequest();
                    ProtoBuf.ProtoReader.NoteObject(request2, source);
                    obj = request2;
                }
                source.AppendExtensionData(obj);
                continue;
            }
            if (obj == null)
            {
                pomelo.area.PlayerKillRequest request1 = new pomelo.area.PlayerKillRequest();
                ProtoBuf.ProtoReader.NoteObject(request1, source);
                obj = request1;
            }
            int playerId = source.ReadInt32();
            obj.playerId = playerId;
        }
        if (obj == null)
        {
            pomelo.area.PlayerKillRequest request3 = new pomelo.area.PlayerKillRequest();
            ProtoBuf.ProtoReader.NoteObject(request3, source);
            obj = request3;
        }
        return obj;
    }
    /// <summary>
    /// Encodes PlayerKillResponse. s2c_code is always written, even when 0, while s2c_msg is
    /// written only when it is non-null and non-empty.
    /// </summary>
    private static void WritePlayerKillResponse(pomelo.area.PlayerKillResponse obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(pomelo.area.PlayerKillResponse))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.PlayerKillResponse), obj.GetType());
        }
        int s2c_code = obj.s2c_code;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(s2c_code, dest);
        string s2c_msg = obj.s2c_msg;
        // Null and "" are both omitted, so after a round trip the reader cannot tell them apart:
        // s2c_msg keeps whatever default the newly created object has.
        if (s2c_msg != null)
        {
            if (s2c_msg != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(s2c_msg, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes PlayerKillResponse. Field 1 is the int code and field 2 the message text; anything
    /// else is kept as extension data.
    /// </summary>
    private static pomelo.area.PlayerKillResponse ReadPlayerKillResponse(pomelo.area.PlayerKillResponse obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        pomelo.area.PlayerKillResponse response1 = new pomelo.area.PlayerKillResponse();
                        ProtoBuf.ProtoReader.NoteObject(response1, source);
                        obj = response1;
                    }
                    int s2c_code = source.ReadInt32();
                    obj.s2c_code = s2c_code;
                    continue;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        pomelo.area.PlayerKillResponse response2 = new pomelo.area.PlayerKillResponse();
                        ProtoBuf.ProtoReader.NoteObject(response2, source);
                        obj = response2;
                    }
                    string s2c_msg = source.ReadString();
                    // The null check means a missing string result never replaces an s2c_msg that
                    // is already set.
                    if (s2c_msg != null)
                    {
                        obj.s2c_msg = s2c_msg;
                    }
                    continue;
                }
            }
            // Reached only for field numbers other than 1 and 2.
            if (obj == null)
            {
                pomelo.area.PlayerKillResponse response3 = new pomelo.area.PlayerKillResponse();
                ProtoBuf.ProtoReader.NoteObject(response3, source);
                obj = response3;
            }
            source.AppendExtensionData(obj);
        }
        // An empty message still returns a fresh, registered response.
        if (obj == null)
        {
            pomelo.area.PlayerKillResponse response4 = new pomelo.area.PlayerKillResponse();
            ProtoBuf.ProtoReader.NoteObject(response4, source);
            obj = response4;
        }
        return obj;
    }
    /// <summary>
    /// Encodes PlaySceneEffectsPush. playTime (field 1) is skipped when 0, and effect (field 2) is
    /// skipped when null or empty.
    /// </summary>
    private static void WritePlaySceneEffectsPush(pomelo.area.PlaySceneEffectsPush obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(pomelo.area.PlaySceneEffectsPush))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.PlaySceneEffectsPush), obj.GetType());
        }
        int playTime = obj.playTime;
        if (playTime != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(playTime, dest);
        }
        // Both the null check and the empty check must pass before the string header is written,
        // so an empty effect produces no bytes at all.
        string effect = obj.effect;
        if (effect != null)
        {
            if (effect != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(effect, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes PlaySceneEffectsPush. Field 1 is a varint int32 and field 2 a length-delimited
    /// string; other fields go to extension data.
    /// </summary>
    private static pomelo.area.PlaySceneEffectsPush ReadPlaySceneEffectsPush(pomelo.area.PlaySceneEffectsPush obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        pomelo.area.PlaySceneEffectsPush push1 = new pomelo.area.PlaySceneEffectsPush();
                        ProtoBuf.ProtoReader.NoteObject(push1, source);
                        obj = push1;
                    }
                    int playTime = source.ReadInt32();
                    obj.playTime = playTime;
                    continue;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        pomelo.area.PlaySceneEffectsPush push2 = new pomelo.area.PlaySceneEffectsPush();
                        ProtoBuf.ProtoReader.NoteObject(push2, source);
                        obj = push2;
                    }
                    // A non-null string overwrites any earlier effect; a later field 2 replaces an
                    // earlier one.
                    string effect = source.ReadString();
                    if (effect != null)
                    {
                        obj.effect = effect;
                    }
                    continue;
                }
            }
            if (obj == null)
            {
                pomelo.area.PlaySceneEffectsPush push3 = new pomelo.area.PlaySceneEffectsPush();
                ProtoBuf.ProtoReader.NoteObject(push3, source);
                obj = push3;
            }
            source.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            pomelo.area.PlaySceneEffectsPush push4 = new pomelo.area.PlaySceneEffectsPush();
            ProtoBuf.ProtoReader.NoteObject(push4, source);
            obj = push4;
        }
        return obj;
    }
    /// <summary>
    /// PopMapPush has no known fields. The only output is extension data, so a freshly constructed
    /// instance encodes to zero bytes.
    /// </summary>
    private static void WritePopMapPush(pomelo.area.PopMapPush obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(pomelo.area.PopMapPush))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.PopMapPush), obj.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Because no field number is recognised, every field read is stored as extension data. The
    /// loop still runs so those bytes are consumed and kept.
    /// </summary>
    private static pomelo.area.PopMapPush ReadPopMapPush(pomelo.area.PopMapPush obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                pomelo.area.PopMapPush push1 = new pomelo.area.PopMapPush();
                ProtoBuf.ProtoReader.NoteObject(push1, source);
                obj = push1;
            }
            source.AppendExtensionData(obj);
        }
        // An empty body, the normal case for this message, returns a new registered instance.
        if (obj == null)
        {
            pomelo.area.PopMapPush push2 = new pomelo.area.PopMapPush();
            ProtoBuf.ProtoReader.NoteObject(push2, source);
            obj = push2;
        }
        return obj;
    }
    /// <summary>
    /// Encodes PrayInfo as three optional ints (fields 1–3) followed by four optional nested
    /// messages. cost_item is field 4, the two PrizeList values are fields 5 and 6 and share
    /// WritePrizeList, and player_money_info is field 7.
    /// </summary>
    private static void WritePrayInfo(pomelo.area.PrayInfo obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(pomelo.area.PrayInfo))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.PrayInfo), obj.GetType());
        }
        int id = obj.id;
        if (id != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(id, dest);
        }
        int left_pray_num = obj.left_pray_num;
        if (left_pray_num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(left_pray_num, dest);
        }
        int left_time = obj.left_time;
        if (left_time != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(left_time, dest);
        }
        // Each nested message is written only when non-null; a null reference produces no header,
        // so the reader leaves that member untouched.
        pomelo.item.CostList cost_item = obj.cost_item;
        if (cost_item != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(cost_item, dest);
            WriteCostList(cost_item, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
        }
        // pray_item_min and pray_item_max have the same type and are told apart only by field
        // number (5 versus 6), so swapping these numbers would swap the values on decode.
        pomelo.item.PrizeList pray_item_min = obj.pray_item_min;
        if (pray_item_min != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(pray_item_min, dest);
            WritePrizeList(pray_item_min, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
        }
        pomelo.item.PrizeList pray_item_max = obj.pray_item_max;
        if (pray_item_max != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(pray_item_max, dest);
            WritePrizeList(pray_item_max, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
        }
        pomelo.item.MoneyInfo player_money_info = obj.player_money_info;
        if (player_money_info != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            SubItemToken token4 = ProtoBuf.ProtoWriter.StartSubItem(player_money_info, dest);
            WriteMoneyInfo(player_money_info, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token4, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes PrayInfo. Ints in fields 1–3 overwrite; nested messages in fields 4–7 merge into any
    /// existing value before being stored.
    /// </summary>
    private static pomelo.area.PrayInfo ReadPrayInfo(pomelo.area.PrayInfo obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // One token variable is reused across the nested cases. This is sound because each
            // StartSubItem is closed by its EndSubItem before the case continues.
            SubItemToken token2;
            switch (num)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        pomelo.area.PrayInfo info1 = new pomelo.area.PrayInfo();
                        ProtoBuf.ProtoReader.NoteObject(info1, source);
                        obj = info1;
                    }
                    int id = source.ReadInt32();
                    obj.id = id;
                    continue;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        pomelo.area.PrayInfo info2 = new pomelo.area.PrayInfo();
                        ProtoBuf.ProtoReader.NoteObject(info2, source);
                        obj = info2;
                    }
                    int left_pray_num = source.ReadInt32();
                    obj.left_pray_num = left_pray_num;
                    continue;
                }
                case 3:
                {
                    if (obj == null)
                    {
                        pomelo.area.PrayInfo info3 = new pomelo.area.PrayInfo();
                        ProtoBuf.ProtoReader.NoteObject(info3, source);
                        obj = info3;
                    }
                    int left_time = source.ReadInt32();
                    obj.left_time = left_time;
                    continue;
                }
                case 4:
                {
                    if (obj == null)
                    {
                        pomelo.area.PrayInfo info4 = new pomelo.area.PrayInfo();
                        ProtoBuf.ProtoReader.NoteObject(info4, source);
                        obj = info4;
                    }
                    // The current cost_item is handed to ReadCostList so that repeated field-4
                    // entries merge into one object rather than the last replacing the rest.
                    pomelo.item.CostList cost_item = obj.cost_item;
                    token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                    pomelo.item.CostList list = ReadCostList(cost_item, source);
                    ProtoBuf.ProtoReader.EndSubItem(token2, source);
                    // Only a non-null result replaces the stored cost_item.
                    if (list != null)
                    {
                        obj.cost_item = list;
                    }
                    continue;
                }
                case 5:
                {
                    if (obj == null)
                    {
                        pomelo.area.PrayInfo info5 = new pomelo.area.PrayInfo();
                        ProtoBuf.ProtoReader.NoteObject(info5, source);
                        obj = info5;
                    }
                    pomelo.item.PrizeList pray_item_min = obj.pray_item_min;
                    token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Fields 5 and 6 both call ReadPrizeList. Which member is updated depends only
                    // on the case, and each case passes in its own current value so that merging
                    // stays per field.
                    pomelo.item.PrizeList list2 = ReadPrizeList(pray_item_min, source);
                    ProtoBuf.ProtoReader.EndSubItem(token2, source);
                    if (list2 != null)
                    {
                        obj.pray_item_min = list2;
                    }
                    continue;
                }
                case 6:
                {
                    if (obj == null)
                    {
                        pomelo.area.PrayInfo info6 = new pomelo.area.PrayInfo();
                        ProtoBuf.ProtoReader.NoteObject(info6, source);
                        obj = info6;
                    }
                    pomelo.item.PrizeList pray_item_max = obj.pray_item_max;
                    token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                    pomelo.item.PrizeList list3 = ReadPrizeList(pray_item_max, source);
                    ProtoBuf.ProtoReader.EndSubItem(token2, source);
                    if (list3 != null)
                    {
                        obj.pray_item_max = list3;
                    }
                    continue;
                }
                case 7:
                {
                    if (obj == null)
                    {
                        pomelo.area.PrayInfo info7 = new pomelo.area.PrayInfo();
                        ProtoBuf.ProtoReader.NoteObject(info7, source);
                        obj = info7;
                    }
                    pomelo.item.MoneyInfo player_money_info = obj.player_money_info;
                    token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Same merge-then-assign pattern for field 7: the existing MoneyInfo goes in,
                    // and the result is stored only if it is non-null.
                    pomelo.item.MoneyInfo info8 = ReadMoneyInfo(player_money_info, source);
                    ProtoBuf.ProtoReader.EndSubItem(token2, source);
                    pomelo.item.MoneyInfo info9 = info8;
                    if (info9 != null)
                    {
                        obj.player_money_info = info9;
                    }
                    continue;
                }
            }
            // Field numbers outside 1–7 become extension data.
            if (obj == null)
            {
                pomelo.area.PrayInfo info10 = new pomelo.area.PrayInfo();
                ProtoBuf.ProtoReader.NoteObject(info10, source);
                obj = info10;
            }
            source.AppendExtensionData(obj);
        }
        // No fields produces a default PrayInfo with its nested members at the new object's
        // defaults.
        if (obj == null)
        {
            pomelo.area.PrayInfo info11 = new pomelo.area.PrayInfo();
            ProtoBuf.ProtoReader.NoteObject(info11, source);
            obj = info11;
        }
        return obj;
    }
    /// <summary>
    /// Encodes PrayLeftTimePush: left_time as field 1 and left_num as field 2, each omitted when 0.
    /// </summary>
    private static void WritePrayLeftTimePush(pomelo.area.PrayLeftTimePush obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(pomelo.area.PrayLeftTimePush))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.PrayLeftTimePush), obj.GetType());
        }
        int left_time = obj.left_time;
        if (left_time != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(left_time, dest);
        }
        int left_num = obj.left_num;
        if (left_num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(left_num, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes PrayLeftTimePush. Both known fields are varint ints where the last value wins; other
    /// fields become extension data.
    /// </summary>
    private static pomelo.area.PrayLeftTimePush ReadPrayLeftTimePush(pomelo.area.PrayLeftTimePush obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        pomelo.area.PrayLeftTimePush push1 = new pomelo.area.PrayLeftTimePush();
                        ProtoBuf.ProtoReader.NoteObject(push1, source);
                        obj = push1;
                    }
                    int left_time = source.ReadInt32();
                    obj.left_time = left_time;
                    continue;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        pomelo.area.PrayLeftTimePush push2 = new pomelo.area.PrayLeftTimePush();
                        ProtoBuf.ProtoReader.NoteObject(push2, source);
                        obj = push2;
                    }
                    int left_num = source.ReadInt32();
                    obj.left_num = left_num;
                    continue;
                }
            }
            // Only field numbers other than 1 and 2 reach this branch.
            if (obj == null)
            {
                pomelo.area.PrayLeftTimePush push3 = new pomelo.area.PrayLeftTimePush();
                ProtoBuf.ProtoReader.NoteObject(push3, source);
                obj = push3;
            }
            source.AppendExtensionData(obj);
        }
        // An empty message yields a new instance whose two ints keep their defaults.
        if (obj == null)
        {
            pomelo.area.PrayLeftTimePush push4 = new pomelo.area.PrayLeftTimePush();
            ProtoBuf.ProtoReader.NoteObject(push4, source);
            obj = push4;
        }
        return obj;
    }
    /// <summary>
    /// Encodes ProcessHelpReliveRequest. Like PlayerKillRequest, playerId is always written as
    /// field 1, including when it is 0.
    /// </summary>
    private static void WriteProcessHelpReliveRequest(pomelo.area.ProcessHelpReliveRequest obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(pomelo.area.ProcessHelpReliveRequest))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.ProcessHelpReliveRequest), obj.GetType());
        }
        int playerId = obj.playerId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(playerId, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes ProcessHelpReliveRequest. Field 1 sets playerId, every other field is kept as
    /// extension data, and an empty stream still returns an instance.
    /// </summary>
    private static pomelo.area.ProcessHelpReliveRequest ReadProcessHelpReliveRequest(pomelo.area.ProcessHelpReliveRequest obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Checking for non-1 fields first lets the single known field be handled after the if
            // without a switch.
            if (num != 1)
            {
                if (obj == null)
                {
                    pomelo.area.ProcessHelpReliveRequest request2 = new pomelo.area.ProcessHelpReliveRequest();
                    ProtoBuf.ProtoReader.NoteObject(request2, source);
                    obj = request2;
                }
                source.AppendExtensionData(obj);
                continue;
            }
            if (obj == null)
            {
                pomelo.area.ProcessHelpReliveRequest request1 = new pomelo.area.ProcessHelpReliveRequest();
                ProtoBuf.ProtoReader.NoteObject(request1, source);
                obj = request1;
            }
            int playerId = source.ReadInt32();
            obj.playerId = playerId;
        }
        if (obj == null)
        {
            pomelo.area.ProcessHelpReliveRequest request3 = new pomelo.area.ProcessHelpReliveRequest();
            ProtoBuf.ProtoReader.NoteObject(request3, source);
            obj = request3;
        }
        return obj;
    }
    /// <summary>
    /// Encodes ProcessHelpReliveResponse in the same layout as PlayerKillResponse: s2c_code is
    /// always written as field 1, and s2c_msg is written as field 2 only when non-null and
    /// non-empty.
    /// </summary>
    private static void WriteProcessHelpReliveResponse(pomelo.area.ProcessHelpReliveResponse obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(pomelo.area.ProcessHelpReliveResponse))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.ProcessHelpReliveResponse), obj.GetType());
        }
        int s2c_code = obj.s2c_code;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(s2c_code, dest);
        // A null or empty message writes nothing, so a response carrying only a code encodes as
        // just the field-1 header and varint.
        string s2c_msg = obj.s2c_msg;
        if (s2c_msg != null)
        {
            if (s2c_msg != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(s2c_msg, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
  }
