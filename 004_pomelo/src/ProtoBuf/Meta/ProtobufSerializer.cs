#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using ProtoBuf; using ProtoBuf.Meta;
    public sealed partial class ProtobufSerializer : TypeModel
    {

        /// <summary>
        /// Writes fields 1 to 4 of the info response. The code is always emitted; the message is
        /// skipped when null or empty; each list is skipped when null. An empty list writes no
        /// records, so on the wire an empty list and a null list look the same. A reader cannot
        /// tell them apart.
        /// </summary>
        private static void WritePKScoreEventInfoResponse(global::pomelo.area.PKScoreEventInfoResponse obj, ProtoWriter dest)
        {
            // Only the exact declared type is accepted. An instance of any derived type makes
            // ThrowUnexpectedSubtype throw before a single byte of this message is written.
            if (obj.GetType() != typeof(global::pomelo.area.PKScoreEventInfoResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.PKScoreEventInfoResponse), obj.GetType());
            }
            {
                // Unlike score, rank and the player fields, the code has no zero check. A code of
                // 0 therefore still costs two bytes: tag 0x08, which is (1 << 3) | 0 for a varint,
                // followed by value 0x00.
                int code = obj.s2c_code;
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteInt32(code, dest);
                // IsNullOrEmpty omits both null and "". A reader then sees no field 2 and leaves
                // its s2c_msg at whatever it already held.
                if (!string.IsNullOrEmpty(obj.s2c_msg))
                {
                    ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    ProtoWriter.WriteString(obj.s2c_msg, dest);
                }
                if (obj.camps != null)
                {
                    global::System.Collections.Generic.List<global::pomelo.area.PKScoreEventCampInfo> camps = obj.camps;
                    // Each camp becomes its own field-3 record with tag byte 0x1A, which is (3 <<
                    // 3) | 2 for length-delimited. The list is written as repeated records, one
                    // per element, in list order.
                    foreach (global::pomelo.area.PKScoreEventCampInfo camp in camps)
                    {
                        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                        // StartSubItem and EndSubItem bracket the nested message so that the
                        // length prefix of this field-3 record covers exactly the bytes that
                        // WritePKScoreEventCampInfo produces. The two calls must stay paired, with
                        // the inner write between them.
                        SubItemToken token = ProtoWriter.StartSubItem(camp, dest);
                        WritePKScoreEventCampInfo(camp, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
                if (obj.players != null)
                {
                    global::System.Collections.Generic.List<global::pomelo.area.PKScoreEventPlayerInfo> players = obj.players;
                    // Players use the same one-record-per-element layout as camps, under field 4
                    // with tag byte 0x22, which is (4 << 3) | 2.
                    foreach (global::pomelo.area.PKScoreEventPlayerInfo player in players)
                    {
                        ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                        SubItemToken token = ProtoWriter.StartSubItem(player, dest);
                        WritePKScoreEventPlayerInfo(player, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
                // Extension data is written last, after every known field. Unknown fields that
                // were captured when this object was read are therefore re-emitted behind the
                // known ones.
                ProtoWriter.AppendExtensionData(obj, dest);
            }
        }
        /// <summary>
        /// Fills an info response from the current message body. The loop runs until
        /// ReadFieldHeader returns 0, which happens at the end of the stream or at the end of the
        /// enclosing sub-item. Fields may come in any order and may repeat. A repeated scalar field
        /// overwrites the earlier value, so the last one wins. obj may be an existing instance to
        /// merge into, or null.
        /// </summary>
        private static global::pomelo.area.PKScoreEventInfoResponse ReadPKScoreEventInfoResponse(global::pomelo.area.PKScoreEventInfoResponse obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    // The instance is built only when the first field arrives, which is why every
                    // branch repeats this null check. NoteObject registers the new instance with
                    // the reader right after construction, before any of its fields are read.
                    if (obj == null)
                    {
                        global::pomelo.area.PKScoreEventInfoResponse created = new global::pomelo.area.PKScoreEventInfoResponse();
                        obj = created;
                        ProtoReader.NoteObject(created, source);
                    }
                    // A second field 1 in the same body replaces this value; nothing accumulates.
                    int value = source.ReadInt32();
                    obj.s2c_code = value;
                    continue;
                }
                if (num == 2)
                {
                    if (obj == null)
                    {
                        global::pomelo.area.PKScoreEventInfoResponse created = new global::pomelo.area.PKScoreEventInfoResponse();
                        obj = created;
                        ProtoReader.NoteObject(created, source);
                    }
                    string text = source.ReadString();
                    // A null result from ReadString leaves the current s2c_msg in place rather
                    // than clearing it.
                    if (text != null)
                    {
                        obj.s2c_msg = text;
                    }
                    continue;
                }
                if (num == 3)
                {
                    if (obj == null)
                    {
                        global::pomelo.area.PKScoreEventInfoResponse created = new global::pomelo.area.PKScoreEventInfoResponse();
                        obj = created;
                        ProtoReader.NoteObject(created, source);
                    }
                    global::System.Collections.Generic.List<global::pomelo.area.PKScoreEventCampInfo> camps = obj.camps;
                    if (camps == null)
                    {
                        camps = new global::System.Collections.Generic.List<global::pomelo.area.PKScoreEventCampInfo>();
                    }
                    // The field number is captured so the do-while can consume a run of
                    // consecutive field-3 records in one pass. TryReadFieldHeader advances only
                    // when the next header carries the same number; otherwise it leaves that
                    // header for the outer loop. Example: headers 3, 3, 4 read two camps here, and
                    // then the outer loop sees 4.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        global::System.Collections.Generic.List<global::pomelo.area.PKScoreEventCampInfo> target = camps;
                        // StartSubItem limits reading to this record's length, so the inner
                        // reader's header loop stops at the record's end. EndSubItem then returns
                        // to the outer body. A null target is passed so that no existing camp is
                        // merged into.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        global::pomelo.area.PKScoreEventCampInfo item = ReadPKScoreEventCampInfo(null, source);
                        ProtoReader.EndSubItem(token, source);
                        target.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                if (num == 4)
                {
                    if (obj == null)
                    {
                        global::pomelo.area.PKScoreEventInfoResponse created = new global::pomelo.area.PKScoreEventInfoResponse();
                        obj = created;
                        ProtoReader.NoteObject(created, source);
                    }
                    global::System.Collections.Generic.List<global::pomelo.area.PKScoreEventPlayerInfo> players = obj.players;
                    if (players == null)
                    {
                        players = new global::System.Collections.Generic.List<global::pomelo.area.PKScoreEventPlayerInfo>();
                    }
                    // The same run-reading as for camps applies to field 4. Example: headers 4, 4,
                    // 4, 1 read three players before the outer loop handles field 1.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        global::System.Collections.Generic.List<global::pomelo.area.PKScoreEventPlayerInfo> target = players;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Each player record is read with a null target, so every element is built
                        // from its own bytes only. Fields absent from a record stay at the type's
                        // defaults.
                        global::pomelo.area.PKScoreEventPlayerInfo item = ReadPKScoreEventPlayerInfo(null, source);
                        ProtoReader.EndSubItem(token, source);
                        target.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                // Any other field number lands here. Extension data needs an instance to hang on,
                // so obj is created first if this is the first header.
                // WritePKScoreEventInfoResponse appends these fields again after the known ones.
                if (obj == null)
                {
                    global::pomelo.area.PKScoreEventInfoResponse created = new global::pomelo.area.PKScoreEventInfoResponse();
                    obj = created;
                    ProtoReader.NoteObject(created, source);
                }
                source.AppendExtensionData(obj);
            }
            // An empty body with no header at all still yields a fresh default instance. This
            // method therefore never returns null.
            if (obj == null)
            {
                global::pomelo.area.PKScoreEventInfoResponse created = new global::pomelo.area.PKScoreEventInfoResponse();
                obj = created;
                ProtoReader.NoteObject(created, source);
            }
            return obj;
        }
        /// <summary>
        /// The init request has no known fields. Writing it only checks the exact type and re-emits
        /// whatever extension data the instance carries.
        /// </summary>
        private static void WritePKScoreEventInitRequest(global::pomelo.area.PKScoreEventInitRequest obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::pomelo.area.PKScoreEventInitRequest))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.PKScoreEventInitRequest), obj.GetType());
            }
            {
                ProtoWriter.AppendExtensionData(obj, dest);
            }
        }
        /// <summary>
        /// Every header is unknown to this type, so each one goes to extension data. The first
        /// header triggers creation of the instance, and an empty body still returns a new request.
        /// </summary>
        private static global::pomelo.area.PKScoreEventInitRequest ReadPKScoreEventInitRequest(global::pomelo.area.PKScoreEventInitRequest obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (obj == null)
                {
                    global::pomelo.area.PKScoreEventInitRequest created = new global::pomelo.area.PKScoreEventInitRequest();
                    obj = created;
                    ProtoReader.NoteObject(created, source);
                }
                source.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                global::pomelo.area.PKScoreEventInitRequest created = new global::pomelo.area.PKScoreEventInitRequest();
                obj = created;
                ProtoReader.NoteObject(created, source);
            }
            return obj;
        }
        /// <summary>
        /// Writes fields 1 to 5 of the init response. The layout is the info response's code,
        /// message and camp list, followed by score (4) and rank (5) as varints. The code is always
        /// written, even when 0; score and rank are omitted when 0.
        /// </summary>
        private static void WritePKScoreEventInitResponse(global::pomelo.area.PKScoreEventInitResponse obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::pomelo.area.PKScoreEventInitResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.PKScoreEventInitResponse), obj.GetType());
            }
            {
                // As in the info response, the code is sent even at 0. A reader can therefore
                // always find field 1 in a written init response.
                int code = obj.s2c_code;
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                ProtoWriter.WriteInt32(code, dest);
                if (!string.IsNullOrEmpty(obj.s2c_msg))
                {
                    ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    ProtoWriter.WriteString(obj.s2c_msg, dest);
                }
                if (obj.camps != null)
                {
                    global::System.Collections.Generic.List<global::pomelo.area.PKScoreEventCampInfo> camps = obj.camps;
                    foreach (global::pomelo.area.PKScoreEventCampInfo camp in camps)
                    {
                        // Camps are written exactly as in WritePKScoreEventInfoResponse: one
                        // length-delimited field-3 record per element, framed by a sub-item token.
                        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                        SubItemToken token = ProtoWriter.StartSubItem(camp, dest);
                        WritePKScoreEventCampInfo(camp, dest);
                        ProtoWriter.EndSubItem(token, dest);
                    }
                }
                // A zero score or rank is not written. A reader that merges into an existing
                // object therefore keeps its previous score or rank when the sent value is 0.
                // Example: a score of 300 writes tag 0x20 then varint bytes 0xAC 0x02.
                int score = obj.score;
                if (score != 0)
                {
                    ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(score, dest);
                }
                int rank = obj.rank;
                if (rank != 0)
                {
                    ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(rank, dest);
                }
                ProtoWriter.AppendExtensionData(obj, dest);
            }
        }
        /// <summary>
        /// Reads the init response using the same lazy-creation, last-value-wins header loop as the
        /// info response. Field 3 uses the run-reading do-while, and fields 4 and 5 are plain
        /// 32-bit varints.
        /// </summary>
        private static global::pomelo.area.PKScoreEventInitResponse ReadPKScoreEventInitResponse(global::pomelo.area.PKScoreEventInitResponse obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (obj == null)
                    {
                        global::pomelo.area.PKScoreEventInitResponse created = new global::pomelo.area.PKScoreEventInitResponse();
                        obj = created;
                        ProtoReader.NoteObject(created, source);
                    }
                    int value = source.ReadInt32();
                    obj.s2c_code = value;
                    continue;
                }
                if (num == 2)
                {
                    if (obj == null)
                    {
                        global::pomelo.area.PKScoreEventInitResponse created = new global::pomelo.area.PKScoreEventInitResponse();
                        obj = created;
                        ProtoReader.NoteObject(created, source);
                    }
                    string text = source.ReadString();
                    if (text != null)
                    {
                        obj.s2c_msg = text;
                    }
                    continue;
                }
                if (num == 3)
                {
                    if (obj == null)
                    {
                        global::pomelo.area.PKScoreEventInitResponse created = new global::pomelo.area.PKScoreEventInitResponse();
                        obj = created;
                        ProtoReader.NoteObject(created, source);
                    }
                    global::System.Collections.Generic.List<global::pomelo.area.PKScoreEventCampInfo> camps = obj.camps;
                    if (camps == null)
                    {
                        camps = new global::System.Collections.Generic.List<global::pomelo.area.PKScoreEventCampInfo>();
                    }
                    // Consecutive field-3 headers are consumed here. The first header with a
                    // different number falls back to the outer while loop.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        global::System.Collections.Generic.List<global::pomelo.area.PKScoreEventCampInfo> target = camps;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        global::pomelo.area.PKScoreEventCampInfo item = ReadPKScoreEventCampInfo(null, source);
                        ProtoReader.EndSubItem(token, source);
                        target.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                if (num == 4)
                {
                    if (obj == null)
                    {
                        global::pomelo.area.PKScoreEventInitResponse created = new global::pomelo.area.PKScoreEventInitResponse();
                        obj = created;
                        ProtoReader.NoteObject(created, source);
                    }
                    // Score arrives only when the writer saw a non-zero value. With no field 4,
                    // the instance keeps whatever score it already had.
                    int value = source.ReadInt32();
                    obj.score = value;
                    continue;
                }
                if (num == 5)
                {
                    if (obj == null)
                    {
                        global::pomelo.area.PKScoreEventInitResponse created = new global::pomelo.area.PKScoreEventInitResponse();
                        obj = created;
                        ProtoReader.NoteObject(created, source);
                    }
                    // Rank follows the same rule as score. A negative rank is still valid on the
                    // wire, as a ten-byte varint, because int32 varints are sign-extended to 64
                    // bits.
                    int value = source.ReadInt32();
                    obj.rank = value;
                    continue;
                }
                if (obj == null)
                {
                    global::pomelo.area.PKScoreEventInitResponse created = new global::pomelo.area.PKScoreEventInitResponse();
                    obj = created;
                    ProtoReader.NoteObject(created, source);
                }
                // Unknown headers are kept as extension data, so a later write of this object
                // carries them along.
                source.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                global::pomelo.area.PKScoreEventInitResponse created = new global::pomelo.area.PKScoreEventInitResponse();
                obj = created;
                ProtoReader.NoteObject(created, source);
            }
            return obj;
        }
        /// <summary>
        /// Writes up to eight fields, each omitted at its default: 0 for integers, null or "" for
        /// the name. An instance with all defaults and no extension data writes an empty body. When
        /// nested by WritePKScoreEventKillPush, that still appears as a zero-length sub-item, which
        /// tells the reader the field is present.
        /// </summary>
        private static void WritePKScoreEventKillPlayerInfo(global::pomelo.area.PKScoreEventKillPlayerInfo obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::pomelo.area.PKScoreEventKillPlayerInfo))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.PKScoreEventKillPlayerInfo), obj.GetType());
            }
            {
                int rid = obj.rid;
                if (rid != 0)
                {
                    // rid is written only when non-zero. Example: rid 5 becomes the two bytes 0x08
                    // 0x05.
                    ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(rid, dest);
                }
                if (!string.IsNullOrEmpty(obj.name))
                {
                    ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    ProtoWriter.WriteString(obj.name, dest);
                }
                int gender = obj.gender;
                if (gender != 0)
                {
                    ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(gender, dest);
                }
                int weaponType = obj.weapon_type;
                if (weaponType != 0)
                {
                    ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(weaponType, dest);
                }
                int head = obj.head;
                if (head != 0)
                {
                    ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(head, dest);
                }
                int camp = obj.camp;
                if (camp != 0)
                {
                    ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(camp, dest);
                }
                // Field 7 has tag byte 0x38, which is (7 << 3) | 0. Field 8 below has 0x40. Every
                // tag in this method fits in one byte because the field numbers stay under 16.
                int multiKill = obj.multi_kill;
                if (multiKill != 0)
                {
                    ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(multiKill, dest);
                }
                int timeLimitMultiKill = obj.time_limit_multi_kill;
                if (timeLimitMultiKill != 0)
                {
                    ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(timeLimitMultiKill, dest);
                }
                // Extension data follows the eight known fields, matching the order used by the
                // other writers here.
                ProtoWriter.AppendExtensionData(obj, dest);
            }
        }
        /// <summary>
        /// Merges the body into obj when one is passed in. ReadPKScoreEventKillPush does this with
        /// its current killer or dead. Fields absent from the body keep their previous values, and
        /// fields that repeat end with the last value read.
        /// </summary>
        private static global::pomelo.area.PKScoreEventKillPlayerInfo ReadPKScoreEventKillPlayerInfo(global::pomelo.area.PKScoreEventKillPlayerInfo obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (obj == null)
                    {
                        global::pomelo.area.PKScoreEventKillPlayerInfo created = new global::pomelo.area.PKScoreEventKillPlayerInfo();
                        obj = created;
                        ProtoReader.NoteObject(created, source);
                    }
                    // Every integer branch follows this shape: ensure the instance exists, read
                    // one 32-bit varint, store it, and continue to the next header.
                    int value = source.ReadInt32();
                    obj.rid = value;
                    continue;
                }
                if (num == 2)
                {
                    if (obj == null)
                    {
                        global::pomelo.area.PKScoreEventKillPlayerInfo created = new global::pomelo.area.PKScoreEventKillPlayerInfo();
                        obj = created;
                        ProtoReader.NoteObject(created, source);
                    }
                    // As with s2c_msg, a null string does not overwrite the existing name.
                    string text = source.ReadString();
                    if (text != null)
                    {
                        obj.name = text;
                    }
                    continue;
                }
                if (num == 3)
                {
                    if (obj == null)
                    {
                        global::pomelo.area.PKScoreEventKillPlayerInfo created = new global::pomelo.area.PKScoreEventKillPlayerInfo();
                        obj = created;
                        ProtoReader.NoteObject(created, source);
                    }
                    int value = source.ReadInt32();
                    obj.gender = value;
                    continue;
                }
                if (num == 4)
                {
                    if (obj == null)
                    {
                        global::pomelo.area.PKScoreEventKillPlayerInfo created = new global::pomelo.area.PKScoreEventKillPlayerInfo();
                        obj = created;
                        ProtoReader.NoteObject(created, source);
                    }
                    int value = source.ReadInt32();
                    obj.weapon_type = value;
                    continue;
                }
                if (num == 5)
                {
                    if (obj == null)
                    {
                        global::pomelo.area.PKScoreEventKillPlayerInfo created = new global::pomelo.area.PKScoreEventKillPlayerInfo();
                        obj = created;
                        ProtoReader.NoteObject(created, source);
                    }
                    int value = source.ReadInt32();
                    obj.head = value;
                    continue;
                }
                if (num == 6)
                {
                    if (obj == null)
                    {
                        global::pomelo.area.PKScoreEventKillPlayerInfo created = new global::pomelo.area.PKScoreEventKillPlayerInfo();
                        obj = created;
                        ProtoReader.NoteObject(created, source);
                    }
                    int value = source.ReadInt32();
                    obj.camp = value;
                    continue;
                }
                if (num == 7)
                {
                    if (obj == null)
                    {
                        global::pomelo.area.PKScoreEventKillPlayerInfo created = new global::pomelo.area.PKScoreEventKillPlayerInfo();
                        obj = created;
                        ProtoReader.NoteObject(created, source);
                    }
                    int value = source.ReadInt32();
                    obj.multi_kill = value;
                    continue;
                }
                if (num == 8)
                {
                    if (obj == null)
                    {
                        global::pomelo.area.PKScoreEventKillPlayerInfo created = new global::pomelo.area.PKScoreEventKillPlayerInfo();
                        obj = created;
                        ProtoReader.NoteObject(created, source);
                    }
                    int value = source.ReadInt32();
                    obj.time_limit_multi_kill = value;
                    continue;
                }
                // Unknown headers inside a kill record are kept on that record, not on the
                // enclosing kill push.
                if (obj == null)
                {
                    global::pomelo.area.PKScoreEventKillPlayerInfo created = new global::pomelo.area.PKScoreEventKillPlayerInfo();
                    obj = created;
                    ProtoReader.NoteObject(created, source);
                }
                source.AppendExtensionData(obj);
            }
            // A zero-length sub-item, as produced for an all-default record, reaches this point
            // with obj still null and gets a new default instance.
            if (obj == null)
            {
                global::pomelo.area.PKScoreEventKillPlayerInfo created = new global::pomelo.area.PKScoreEventKillPlayerInfo();
                obj = created;
                ProtoReader.NoteObject(created, source);
            }
            return obj;
        }
        /// <summary>
        /// Writes the killer as field 1 and the dead player as field 2. Both are nested kill-player
        /// records framed as length-delimited sub-items. A null side is omitted entirely, so the
        /// reader leaves that side as it was.
        /// </summary>
        private static void WritePKScoreEventKillPush(global::pomelo.area.PKScoreEventKillPush obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::pomelo.area.PKScoreEventKillPush))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.PKScoreEventKillPush), obj.GetType());
            }
            {
                if (obj.killer != null)
                {
                    ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    // Killer and dead share WritePKScoreEventKillPlayerInfo. The field number
                    // alone tells the two apart on the wire: tag 0x0A for killer and 0x12 for
                    // dead.
                    SubItemToken token = ProtoWriter.StartSubItem(obj.killer, dest);
                    WritePKScoreEventKillPlayerInfo(obj.killer, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
                if (obj.dead != null)
                {
                    ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(obj.dead, dest);
                    WritePKScoreEventKillPlayerInfo(obj.dead, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
                ProtoWriter.AppendExtensionData(obj, dest);
            }
        }
        /// <summary>
        /// Reads a kill push. The killer and dead records are merged into the instances the push
        /// already holds rather than replacing them.
        /// </summary>
        private static global::pomelo.area.PKScoreEventKillPush ReadPKScoreEventKillPush(global::pomelo.area.PKScoreEventKillPush obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (obj == null)
                    {
                        global::pomelo.area.PKScoreEventKillPush created = new global::pomelo.area.PKScoreEventKillPush();
                        obj = created;
                        ProtoReader.NoteObject(created, source);
                    }
                    // The current killer is passed down. A repeated field-1 record therefore
                    // merges into it, and when killer is still null the inner reader creates one.
                    // The inner reader returns a non-null instance in every path, so the
                    // assignment below runs every time a field-1 record is read.
                    global::pomelo.area.PKScoreEventKillPlayerInfo existing = obj.killer;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    global::pomelo.area.PKScoreEventKillPlayerInfo read = ReadPKScoreEventKillPlayerInfo(existing, source);
                    ProtoReader.EndSubItem(token, source);
                    if (read != null)
                    {
                        obj.killer = read;
                    }
                    continue;
                }
                if (num == 2)
                {
                    if (obj == null)
                    {
                        global::pomelo.area.PKScoreEventKillPush created = new global::pomelo.area.PKScoreEventKillPush();
                        obj = created;
                        ProtoReader.NoteObject(created, source);
                    }
                    // The dead side follows the same merge path as the killer, with the same
                    // non-null result from the inner reader.
                    global::pomelo.area.PKScoreEventKillPlayerInfo existing = obj.dead;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    global::pomelo.area.PKScoreEventKillPlayerInfo read = ReadPKScoreEventKillPlayerInfo(existing, source);
                    ProtoReader.EndSubItem(token, source);
                    if (read != null)
                    {
                        obj.dead = read;
                    }
                    continue;
                }
                // Unknown fields at this level are stored on the push itself.
                if (obj == null)
                {
                    global::pomelo.area.PKScoreEventKillPush created = new global::pomelo.area.PKScoreEventKillPush();
                    obj = created;
                    ProtoReader.NoteObject(created, source);
                }
                source.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                global::pomelo.area.PKScoreEventKillPush created = new global::pomelo.area.PKScoreEventKillPush();
                obj = created;
                ProtoReader.NoteObject(created, source);
            }
            return obj;
        }
        /// <summary>
        /// Writes a player entry with ten optional fields. Fields 1 to 6 have the same layout as
        /// the kill-player record; score, kill, die and rank take 7 to 10. Every integer is omitted
        /// at 0 and the name when null or empty.
        /// </summary>
        private static void WritePKScoreEventPlayerInfo(global::pomelo.area.PKScoreEventPlayerInfo obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::pomelo.area.PKScoreEventPlayerInfo))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.PKScoreEventPlayerInfo), obj.GetType());
            }
            {
                int rid = obj.rid;
                if (rid != 0)
                {
                    ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(rid, dest);
                }
                if (!string.IsNullOrEmpty(obj.name))
                {
                    ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    ProtoWriter.WriteString(obj.name, dest);
                }
                int gender = obj.gender;
                if (gender != 0)
                {
                    ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(gender, dest);
                }
                int weaponType = obj.weapon_type;
                if (weaponType != 0)
                {
                    ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(weaponType, dest);
                }
                int head = obj.head;
                if (head != 0)
                {
                    ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(head, dest);
                }
                int camp = obj.camp;
                if (camp != 0)
                {
                    ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(camp, dest);
                }
                // Score, kill and die follow the same zero-omission rule. A player with no kills
                // or deaths writes neither field 8 nor field 9.
                int score = obj.score;
                if (score != 0)
                {
                    ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(score, dest);
                }
                int kill = obj.kill;
                if (kill != 0)
                {
                    ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(kill, dest);
                }
                int die = obj.die;
                if (die != 0)
                {
                    ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(die, dest);
                }
                // Rank uses tag 0x50, which is (10 << 3) | 0. It is still a single byte, as tags
                // take one byte up to field 15.
                int rank = obj.rank;
                if (rank != 0)
                {
                    ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(rank, dest);
                }
                ProtoWriter.AppendExtensionData(obj, dest);
            }
        }
        /// <summary>
        /// Reads a player entry. The list readers in this file call it with a null obj, so each
        /// list element starts from a new instance and never shares state with an earlier element.
        /// </summary>
        private static global::pomelo.area.PKScoreEventPlayerInfo ReadPKScoreEventPlayerInfo(global::pomelo.area.PKScoreEventPlayerInfo obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (obj == null)
                    {
                        global::pomelo.area.PKScoreEventPlayerInfo created = new global::pomelo.area.PKScoreEventPlayerInfo();
                        obj = created;
                        ProtoReader.NoteObject(created, source);
                    }
                    // rid, like every integer here, is a plain 32-bit varint with no zig-zag
                    // decoding. Zig-zag encoding would have needed a different read call.
                    int value = source.ReadInt32();
                    obj.rid = value;
                    continue;
                }
                if (num == 2)
                {
                    if (obj == null)
                    {
                        global::pomelo.area.PKScoreEventPlayerInfo created = new global::pomelo.area.PKScoreEventPlayerInfo();
                        obj = created;
                        ProtoReader.NoteObject(created, source);
                    }
                    string text = source.ReadString();
                    if (text != null)
                    {
                        obj.name = text;
                    }
                    continue;
                }
                if (num == 3)
                {
                    if (obj == null)
                    {
                        global::pomelo.area.PKScoreEventPlayerInfo created = new global::pomelo.area.PKScoreEventPlayerInfo();
                        obj = created;
                        ProtoReader.NoteObject(created, source);
                    }
                    int value = source.ReadInt32();
                    obj.gender = value;
                    continue;
                }
                if (num == 4)
                {
                    if (obj == null)
                    {
                        global::pomelo.area.PKScoreEventPlayerInfo created = new global::pomelo.area.PKScoreEventPlayerInfo();
                        obj = created;
                        ProtoReader.NoteObject(created, source);
                    }
                    int value = source.ReadInt32();
                    obj.weapon_type = value;
                    continue;
                }
                if (num == 5)
                {
                    if (obj == null)
                    {
                        global::pomelo.area.PKScoreEventPlayerInfo created = new global::pomelo.area.PKScoreEventPlayerInfo();
                        obj = created;
                        ProtoReader.NoteObject(created, source);
                    }
                    int value = source.ReadInt32();
                    obj.head = value;
                    continue;
                }
                if (num == 6)
                {
                    if (obj == null)
                    {
                        global::pomelo.area.PKScoreEventPlayerInfo created = new global::pomelo.area.PKScoreEventPlayerInfo();
                        obj = created;
                        ProtoReader.NoteObject(created, source);
                    }
                    int value = source.ReadInt32();
                    obj.camp = value;
                    continue;
                }
                if (num == 7)
                {
                    if (obj == null)
                    {
                        global::pomelo.area.PKScoreEventPlayerInfo created = new global::pomelo.area.PKScoreEventPlayerInfo();
                        obj = created;
                        ProtoReader.NoteObject(created, source);
                    }
                    int value = source.ReadInt32();
                    obj.score = value;
                    continue;
                }
                if (num == 8)
                {
                    if (obj == null)
                    {
                        global::pomelo.area.PKScoreEventPlayerInfo created = new global::pomelo.area.PKScoreEventPlayerInfo();
                        obj = created;
                        ProtoReader.NoteObject(created, source);
                    }
                    int value = source.ReadInt32();
                    obj.kill = value;
                    continue;
                }
                if (num == 9)
                {
                    if (obj == null)
                    {
                        global::pomelo.area.PKScoreEventPlayerInfo created = new global::pomelo.area.PKScoreEventPlayerInfo();
                        obj = created;
                        ProtoReader.NoteObject(created, source);
                    }
                    // A missing field 9 leaves die at the instance's default, which is the same
                    // value a sent 0 would have produced, because the writer never sends 0.
                    int value = source.ReadInt32();
                    obj.die = value;
                    continue;
                }
                if (num == 10)
                {
                    if (obj == null)
                    {
                        global::pomelo.area.PKScoreEventPlayerInfo created = new global::pomelo.area.PKScoreEventPlayerInfo();
                        obj = created;
                        ProtoReader.NoteObject(created, source);
                    }
                    int value = source.ReadInt32();
                    obj.rank = value;
                    continue;
                }
                // Headers above 10, or any number not handled above, go to extension data for this
                // player entry.
                if (obj == null)
                {
                    global::pomelo.area.PKScoreEventPlayerInfo created = new global::pomelo.area.PKScoreEventPlayerInfo();
                    obj = created;
                    ProtoReader.NoteObject(created, source);
                }
                source.AppendExtensionData(obj);
            }
            // An empty player record still yields a default instance. A zero-length element in a
            // list is therefore read as an element rather than being skipped.
            if (obj == null)
            {
                global::pomelo.area.PKScoreEventPlayerInfo created = new global::pomelo.area.PKScoreEventPlayerInfo();
                obj = created;
                ProtoReader.NoteObject(created, source);
            }
            return obj;
        }
        /// <summary>
        /// Writes a single camp as nested field 1, then score (2) and rank (3) as varints. Each is
        /// skipped when null or 0, and captured extension data goes last.
        /// </summary>
        private static void WritePKScoreEventPush(global::pomelo.area.PKScoreEventPush obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::pomelo.area.PKScoreEventPush))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.PKScoreEventPush), obj.GetType());
            }
            {
                if (obj.camp != null)
                {
                    ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    // The camp is framed like the camps in the response lists but appears at most
                    // once. Its tag is 0x0A, since field 1 is length-delimited.
                    SubItemToken token = ProtoWriter.StartSubItem(obj.camp, dest);
                    WritePKScoreEventCampInfo(obj.camp, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
                // Field numbers 2 and 3 here carry score and rank, not the code and message used
                // in the responses. Field numbers only have meaning within each message type.
                int score = obj.score;
                if (score != 0)
                {
                    ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(score, dest);
                }
                int rank = obj.rank;
                if (rank != 0)
                {
                    ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                    ProtoWriter.WriteInt32(rank, dest);
                }
                // Extension data is written last here as well, after camp, score and rank.
                ProtoWriter.AppendExtensionData(obj, dest);
            }
        }
    }
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
