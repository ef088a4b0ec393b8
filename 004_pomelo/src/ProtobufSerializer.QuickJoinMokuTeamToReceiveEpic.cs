/*
 * Converts a set of pomelo.area message classes to and from the protobuf wire format with
 * field-by-field code inside the ProtobufSerializer type model. Each Write method checks the exact
 * runtime type, writes tagged fields in ascending field-number order, then appends any unknown
 * fields kept from an earlier read. Each Read method loops over field headers until the reader
 * reports the end of the current message, creating the target instance on the first field it
 * meets. quickJoinMokuTeamResponse nests mokuMemInfo records through WritemokuMemInfo and
 * ReadmokuMemInfo, each wrapped in a length-delimited sub-item. The only shared state is the
 * ProtoWriter or ProtoReader passed in, whose position moves forward with every call, so the calls
 * inside a method must run in the order shown.
 */
using System;
using System.Collections.Generic;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006

    public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes a quick-join team response as field 1 code, field 2 message, field 3 index and
        /// field 4, which holds one sub-message per team member. Code and index are written even
        /// when zero, so the bytes always carry them, while the message appears only when it has
        /// text.
        /// </summary>
        private static void WritequickJoinMokuTeamResponse(pomelo.area.quickJoinMokuTeamResponse @__inst, global::ProtoBuf.ProtoWriter dest)
        {
            var __type = @__inst.GetType();
            // Only the exact type is accepted. An instance of a subclass goes to
            // ThrowUnexpectedSubtype instead of being written, so members a subclass adds are
            // never quietly left out of the bytes.
            if (__type != typeof(pomelo.area.quickJoinMokuTeamResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.quickJoinMokuTeamResponse), __type);
            {
                var __value = @__inst.s2c_code;
                // Field 1 is a varint with header byte (1 << 3) | 0 = 0x08, so an s2c_code of 5
                // becomes the bytes 08 05. A negative code is sign-extended to 64 bits and takes
                // ten bytes after the header.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
            }
            {
                var __value = @__inst.s2c_msg;
                // Null and empty messages are both left out, so after a round trip the reader
                // cannot tell them apart. A value "ok" becomes 12 02 6F 6B: the header (2 << 3) |
                // 2 = 0x12, the length 2, then the UTF-8 bytes.
                if (__value != null && __value != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(__value, dest);
                }
            }
            {
                var __value = @__inst.index;
                // index is field 3 and is always written. An index of 0 still costs two bytes, 18
                // 00, because the header is (3 << 3) | 0 = 0x18.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
            }
            {
                var __value = @__inst.s2c_teaminfo;
                {
                    var __seq = __value;
                    // A null member list writes nothing for field 4. That is the same wire form as
                    // an empty list, so a reader sees no members in either case.
                    if (__seq != null)
                    {
                        // The List enumerator is a struct declared outside the try so that the
                        // finally block can always dispose it. If the list is changed while this
                        // loop runs, MoveNext throws instead of skipping or repeating members.
                        global::System.Collections.Generic.List<pomelo.area.mokuMemInfo>.Enumerator __to = default(global::System.Collections.Generic.List<pomelo.area.mokuMemInfo>.Enumerator);
                        try
                        {
                            __to = __seq.GetEnumerator();
                            while (__to.MoveNext())
                            {
                                var __item = __to.Current;
                                {
                                    // Each member is its own field-4 record with header (4 << 3) |
                                    // 2 = 0x22. Three members therefore produce three separate
                                    // 0x22 records rather than one packed block.
                                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                                    // StartSubItem and EndSubItem bracket the nested write so that
                                    // the writer can put the right length prefix in front of the
                                    // bytes WritemokuMemInfo produces. The token returned here
                                    // must go back to EndSubItem for the same item, before the
                                    // next header is written.
                                    var __token = global::ProtoBuf.ProtoWriter.StartSubItem(__item, dest);
                                    WritemokuMemInfo(__item, dest);
                                    global::ProtoBuf.ProtoWriter.EndSubItem(__token, dest);
                                }
                            }
                        }
                        finally
                        {
                            __to.Dispose();
                        }
                    }
                }
            }
            // Unknown fields captured by an earlier read of this instance are written back after
            // the known ones. This lets fields this code does not model survive a read followed by
            // a write.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(@__inst, dest);
        }
        /// <summary>
        /// Reads a quick-join team response and merges it into the instance passed in. When that
        /// argument is null, an instance is created on the first field and registered with
        /// NoteObject so that the reader's object tracking knows of it.
        /// </summary>
        private static pomelo.area.quickJoinMokuTeamResponse ReadquickJoinMokuTeamResponse(pomelo.area.quickJoinMokuTeamResponse @__instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the message, or at the end of the enclosing
            // sub-item, which ends the loop. A scalar field that appears twice keeps the last
            // value read.
            while ((num = source.ReadFieldHeader()) > 0) switch (num)
                {
                    case 1:
                        // This null check is repeated in every case because any field may come
                        // first on the wire. The instance is created once, by whichever field
                        // arrives first.
                        if (@__instance == null)
                        {
                            @__instance = new pomelo.area.quickJoinMokuTeamResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(@__instance, source);
                        }
                        {
                            // The varint is read as a signed 32-bit value, which matches the
                            // WriteInt32 in the writer, so negative codes round-trip.
                            var __value = source.ReadInt32();
                            @__instance.s2c_code = __value;
                            break;
                        }
                    case 2:
                        if (@__instance == null)
                        {
                            @__instance = new pomelo.area.quickJoinMokuTeamResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(@__instance, source);
                        }
                        {
                            var __value = source.ReadString();
                            // A null result leaves any existing s2c_msg untouched instead of
                            // clearing it.
                            if (__value != null) @__instance.s2c_msg = __value;
                            break;
                        }
                    case 3:
                        if (@__instance == null)
                        {
                            @__instance = new pomelo.area.quickJoinMokuTeamResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(@__instance, source);
                        }
                        {
                            var __value = source.ReadInt32();
                            // The last field-3 value wins, because assignment overwrites whatever
                            // an earlier header of the same number set.
                            @__instance.index = __value;
                            break;
                        }
                    case 4:
                        if (@__instance == null)
                        {
                            @__instance = new pomelo.area.quickJoinMokuTeamResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(@__instance, source);
                        }
                        {
                            // When the instance already holds a member list, decoded members are
                            // appended to it rather than replacing it. Merging into a filled
                            // instance therefore grows the list.
                            var __value = @__instance.s2c_teaminfo;
                            if (__value == default(global::System.Collections.Generic.List<pomelo.area.mokuMemInfo>)) __value = new global::System.Collections.Generic.List<pomelo.area.mokuMemInfo>();
                            // The current field number is saved so the loop below can consume a
                            // run of consecutive field-4 records in one pass.
                            var __field = source.FieldNumber;
                            do
                            {
                                // Each member is length-delimited. StartSubItem limits the reader
                                // to that member's bytes, so the loop inside ReadmokuMemInfo sees
                                // end-of-message at the member's boundary, and EndSubItem returns
                                // the reader to the outer message.
                                var __token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Passing default makes ReadmokuMemInfo build a fresh mokuMemInfo
                                // for each record, so no member shares an object with another.
                                __value.Add(ReadmokuMemInfo(default(pomelo.area.mokuMemInfo), source));
                                global::ProtoBuf.ProtoReader.EndSubItem(__token, source);
                            }
                            while (source.TryReadFieldHeader(__field));
                            break;
                        }
                    default:
                        if (@__instance == null)
                        {
                            @__instance = new pomelo.area.quickJoinMokuTeamResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(@__instance, source);
                        }
                        // Field numbers this reader does not know are not dropped. They are stored
                        // on the instance, and the matching Write method later writes them back.
                        source.AppendExtensionData(@__instance);
                        break;
                }
            // A message with no fields at all still returns a new, registered instance rather than
            // null, so callers get an object even from zero bytes.
            if (@__instance == null) global::ProtoBuf.ProtoReader.NoteObject(@__instance = new pomelo.area.quickJoinMokuTeamResponse(), source);
            return @__instance;
        }
        /// <summary>
        /// This request has no known fields. Writing it produces only retained extension data, so a
        /// newly created instance serializes to zero bytes.
        /// </summary>
        private static void WriteQuitMokuDungeonRequest(pomelo.area.QuitMokuDungeonRequest @__inst, global::ProtoBuf.ProtoWriter dest)
        {
            var __type = @__inst.GetType();
            if (__type != typeof(pomelo.area.QuitMokuDungeonRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.QuitMokuDungeonRequest), __type);
            // Called after the type check, as in the other writers, so that only an exact
            // QuitMokuDungeonRequest gets its stored unknown fields written out.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(@__inst, dest);
        }
        /// <summary>
        /// With no case other than default, every field that is read goes into extension data. The
        /// instance exists only to carry those fields and to mark that the message arrived.
        /// </summary>
        private static pomelo.area.QuitMokuDungeonRequest ReadQuitMokuDungeonRequest(pomelo.area.QuitMokuDungeonRequest @__instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch (num)
                {
                    default:
                        if (@__instance == null)
                        {
                            @__instance = new pomelo.area.QuitMokuDungeonRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(@__instance, source);
                        }
                        // Each field read here keeps its number and payload, so a later
                        // WriteQuitMokuDungeonRequest sends the same fields again.
                        source.AppendExtensionData(@__instance);
                        break;
                }
            if (@__instance == null) global::ProtoBuf.ProtoReader.NoteObject(@__instance = new pomelo.area.QuitMokuDungeonRequest(), source);
            return @__instance;
        }
        /// <summary>
        /// Uses the same code-and-message layout as the other responses: the code is always
        /// written, and the message only when it is non-empty.
        /// </summary>
        private static void WritequitMokuTeamResponse(pomelo.area.quitMokuTeamResponse @__inst, global::ProtoBuf.ProtoWriter dest)
        {
            var __type = @__inst.GetType();
            if (__type != typeof(pomelo.area.quitMokuTeamResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.quitMokuTeamResponse), __type);
            {
                var __value = @__inst.s2c_code;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
            }
            {
                var __value = @__inst.s2c_msg;
                // An empty s2c_msg produces no field-2 bytes. A reader merging into an instance
                // that already has a message keeps that message.
                if (__value != null && __value != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(__value, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(@__inst, dest);
        }
        /// <summary>
        /// Reads field 1 into s2c_code and field 2 into s2c_msg. Any other field number goes to
        /// extension data.
        /// </summary>
        private static pomelo.area.quitMokuTeamResponse ReadquitMokuTeamResponse(pomelo.area.quitMokuTeamResponse @__instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch (num)
                {
                    case 1:
                        if (@__instance == null)
                        {
                            @__instance = new pomelo.area.quitMokuTeamResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(@__instance, source);
                        }
                        {
                            // No range check is made on the code; any 32-bit value read from the
                            // varint is stored as is.
                            var __value = source.ReadInt32();
                            @__instance.s2c_code = __value;
                            break;
                        }
                    case 2:
                        if (@__instance == null)
                        {
                            @__instance = new pomelo.area.quitMokuTeamResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(@__instance, source);
                        }
                        {
                            var __value = source.ReadString();
                            if (__value != null) @__instance.s2c_msg = __value;
                            break;
                        }
                    default:
                        if (@__instance == null)
                        {
                            @__instance = new pomelo.area.quitMokuTeamResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(@__instance, source);
                        }
                        source.AppendExtensionData(@__instance);
                        break;
                }
            if (@__instance == null) global::ProtoBuf.ProtoReader.NoteObject(@__instance = new pomelo.area.quitMokuTeamResponse(), source);
            return @__instance;
        }
        /// <summary>
        /// Writes a guild rank entry whose fields follow different default rules. weapon_type, head
        /// and score are always written, kill and die only when non-zero, and name is written
        /// whenever it is non-null, even when empty, while result is skipped when empty.
        /// </summary>
        private static void WriteRankGuild(pomelo.area.RankGuild @__inst, global::ProtoBuf.ProtoWriter dest)
        {
            var __type = @__inst.GetType();
            if (__type != typeof(pomelo.area.RankGuild)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.RankGuild), __type);
            {
                var __value = @__inst.name;
                // Unlike result further down, an empty name still produces the header 0x0A
                // followed by a zero length byte. A reader therefore gets an empty string rather
                // than keeping an earlier name.
                if (__value != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(__value, dest);
                }
            }
            {
                var __value = @__inst.weapon_type;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                // weapon_type is field 2 with header 0x10; a value of 1 writes 10 01.
                global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
            }
            {
                var __value = @__inst.head;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
            }
            {
                var __value = @__inst.score;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                // score is always written, so a score of 0 still appears as 20 00 after the header
                // (4 << 3) | 0 = 0x20.
                global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
            }
            {
                var __value = @__inst.result;
                // An empty or null result writes nothing, so a reader that merges keeps any
                // earlier result.
                if (__value != null && __value != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(__value, dest);
                }
            }
            {
                var __value = @__inst.kill;
                // A kill count of 0 is left off the wire, and a reader then keeps whatever kill
                // value its instance already had.
                if (__value != default(int))
                {
                    // Field 6 has header (6 << 3) | 0 = 0x30, so kill = 3 encodes as 30 03. die
                    // below uses header 0x38 in the same way.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
                }
            }
            {
                var __value = @__inst.die;
                if (__value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(@__inst, dest);
        }
        /// <summary>
        /// Reads all seven rank fields. Fields missing from the bytes keep whatever value the
        /// instance already has, because nothing is reset before the loop.
        /// </summary>
        private static pomelo.area.RankGuild ReadRankGuild(pomelo.area.RankGuild @__instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch (num)
                {
                    case 1:
                        if (@__instance == null)
                        {
                            @__instance = new pomelo.area.RankGuild();
                            global::ProtoBuf.ProtoReader.NoteObject(@__instance, source);
                        }
                        {
                            var __value = source.ReadString();
                            // A null string read does not clear name. Any non-null value,
                            // including an empty one, replaces it.
                            if (__value != null) @__instance.name = __value;
                            break;
                        }
                    case 2:
                        if (@__instance == null)
                        {
                            @__instance = new pomelo.area.RankGuild();
                            global::ProtoBuf.ProtoReader.NoteObject(@__instance, source);
                        }
                        {
                            var __value = source.ReadInt32();
                            @__instance.weapon_type = __value;
                            break;
                        }
                    case 3:
                        if (@__instance == null)
                        {
                            @__instance = new pomelo.area.RankGuild();
                            global::ProtoBuf.ProtoReader.NoteObject(@__instance, source);
                        }
                        {
                            var __value = source.ReadInt32();
                            @__instance.head = __value;
                            break;
                        }
                    case 4:
                        if (@__instance == null)
                        {
                            @__instance = new pomelo.area.RankGuild();
                            global::ProtoBuf.ProtoReader.NoteObject(@__instance, source);
                        }
                        {
                            var __value = source.ReadInt32();
                            @__instance.score = __value;
                            break;
                        }
                    case 5:
                        if (@__instance == null)
                        {
                            @__instance = new pomelo.area.RankGuild();
                            global::ProtoBuf.ProtoReader.NoteObject(@__instance, source);
                        }
                        {
                            var __value = source.ReadString();
                            // result is set only from a non-null read. It stays unchanged when
                            // field 5 is absent, which is the case whenever the writer had an
                            // empty result.
                            if (__value != null) @__instance.result = __value;
                            break;
                        }
                    case 6:
                        if (@__instance == null)
                        {
                            @__instance = new pomelo.area.RankGuild();
                            global::ProtoBuf.ProtoReader.NoteObject(@__instance, source);
                        }
                        {
                            var __value = source.ReadInt32();
                            @__instance.kill = __value;
                            break;
                        }
                    case 7:
                        if (@__instance == null)
                        {
                            @__instance = new pomelo.area.RankGuild();
                            global::ProtoBuf.ProtoReader.NoteObject(@__instance, source);
                        }
                        {
                            var __value = source.ReadInt32();
                            // die takes the last field-7 value. When the writer skipped a zero,
                            // the instance keeps whatever it had before.
                            @__instance.die = __value;
                            break;
                        }
                    default:
                        if (@__instance == null)
                        {
                            @__instance = new pomelo.area.RankGuild();
                            global::ProtoBuf.ProtoReader.NoteObject(@__instance, source);
                        }
                        // Rank fields with numbers above 7, or any other unknown number, are kept
                        // as extension data and are not lost.
                        source.AppendExtensionData(@__instance);
                        break;
                }
            if (@__instance == null) global::ProtoBuf.ProtoReader.NoteObject(@__instance = new pomelo.area.RankGuild(), source);
            return @__instance;
        }
        /// <summary>
        /// Sends only the order id, and only when it is non-empty. A request with no id writes zero
        /// bytes apart from extension data.
        /// </summary>
        private static void WriteReadRechargeOrderRequest(pomelo.area.ReadRechargeOrderRequest @__inst, global::ProtoBuf.ProtoWriter dest)
        {
            var __type = @__inst.GetType();
            if (__type != typeof(pomelo.area.ReadRechargeOrderRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.ReadRechargeOrderRequest), __type);
            {
                var __value = @__inst.order_id;
                if (__value != null && __value != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(__value, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(@__inst, dest);
        }
        /// <summary>
        /// Reads the order id from field 1. Every other field goes to extension data.
        /// </summary>
        private static pomelo.area.ReadRechargeOrderRequest ReadReadRechargeOrderRequest(pomelo.area.ReadRechargeOrderRequest @__instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch (num)
                {
                    case 1:
                        if (@__instance == null)
                        {
                            @__instance = new pomelo.area.ReadRechargeOrderRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(@__instance, source);
                        }
                        {
                            var __value = source.ReadString();
                            // With no field 1 on the wire, order_id keeps whatever value the
                            // instance already had.
                            if (__value != null) @__instance.order_id = __value;
                            break;
                        }
                    default:
                        if (@__instance == null)
                        {
                            @__instance = new pomelo.area.ReadRechargeOrderRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(@__instance, source);
                        }
                        source.AppendExtensionData(@__instance);
                        break;
                }
            if (@__instance == null) global::ProtoBuf.ProtoReader.NoteObject(@__instance = new pomelo.area.ReadRechargeOrderRequest(), source);
            return @__instance;
        }
        /// <summary>
        /// Unlike the other responses here, s2c_code is skipped when it is 0. An instance with code
        /// 0 and an empty message therefore writes nothing apart from extension data.
        /// </summary>
        private static void WriteReadRechargeOrderResponse(pomelo.area.ReadRechargeOrderResponse @__inst, global::ProtoBuf.ProtoWriter dest)
        {
            var __type = @__inst.GetType();
            if (__type != typeof(pomelo.area.ReadRechargeOrderResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.ReadRechargeOrderResponse), __type);
            {
                var __value = @__inst.s2c_code;
                // Writing only non-zero codes means a code of 7 becomes 08 07, while a code of 0
                // produces no bytes at all.
                if (__value != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
                }
            }
            {
                var __value = @__inst.s2c_msg;
                if (__value != null && __value != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(__value, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(@__inst, dest);
        }
        /// <summary>
        /// Reads the recharge order response. When field 1 is absent, which is how the writer sends
        /// a zero code, s2c_code keeps the instance's current value.
        /// </summary>
        private static pomelo.area.ReadRechargeOrderResponse ReadReadRechargeOrderResponse(pomelo.area.ReadRechargeOrderResponse @__instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch (num)
                {
                    case 1:
                        if (@__instance == null)
                        {
                            @__instance = new pomelo.area.ReadRechargeOrderResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(@__instance, source);
                        }
                        {
                            var __value = source.ReadInt32();
                            @__instance.s2c_code = __value;
                            break;
                        }
                    case 2:
                        if (@__instance == null)
                        {
                            @__instance = new pomelo.area.ReadRechargeOrderResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(@__instance, source);
                        }
                        {
                            var __value = source.ReadString();
                            if (__value != null) @__instance.s2c_msg = __value;
                            break;
                        }
                    default:
                        if (@__instance == null)
                        {
                            @__instance = new pomelo.area.ReadRechargeOrderResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(@__instance, source);
                        }
                        source.AppendExtensionData(@__instance);
                        break;
                }
            if (@__instance == null) global::ProtoBuf.ProtoReader.NoteObject(@__instance = new pomelo.area.ReadRechargeOrderResponse(), source);
            return @__instance;
        }
        /// <summary>
        /// is_ready is always written as a field-1 varint, so both 0 and 1 go on the wire; for
        /// example, 1 becomes 08 01.
        /// </summary>
        private static void WritereadyMokuRequest(pomelo.area.readyMokuRequest @__inst, global::ProtoBuf.ProtoWriter dest)
        {
            var __type = @__inst.GetType();
            if (__type != typeof(pomelo.area.readyMokuRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.readyMokuRequest), __type);
            {
                var __value = @__inst.is_ready;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(@__inst, dest);
        }
        /// <summary>
        /// Reads is_ready from field 1 and stores any other field as extension data.
        /// </summary>
        private static pomelo.area.readyMokuRequest ReadreadyMokuRequest(pomelo.area.readyMokuRequest @__instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch (num)
                {
                    case 1:
                        if (@__instance == null)
                        {
                            @__instance = new pomelo.area.readyMokuRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(@__instance, source);
                        }
                        {
                            var __value = source.ReadInt32();
                            // Any int32 value is stored, not only 0 or 1, because the reader does
                            // not check the value.
                            @__instance.is_ready = __value;
                            break;
                        }
                    default:
                        if (@__instance == null)
                        {
                            @__instance = new pomelo.area.readyMokuRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(@__instance, source);
                        }
                        source.AppendExtensionData(@__instance);
                        break;
                }
            if (@__instance == null) global::ProtoBuf.ProtoReader.NoteObject(@__instance = new pomelo.area.readyMokuRequest(), source);
            return @__instance;
        }
        /// <summary>
        /// Writes the ready response with the usual layout: code always present, message only when
        /// non-empty.
        /// </summary>
        private static void WritereadyMokuResponse(pomelo.area.readyMokuResponse @__inst, global::ProtoBuf.ProtoWriter dest)
        {
            var __type = @__inst.GetType();
            if (__type != typeof(pomelo.area.readyMokuResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.readyMokuResponse), __type);
            {
                var __value = @__inst.s2c_code;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
            }
            {
                var __value = @__inst.s2c_msg;
                if (__value != null && __value != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(__value, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(@__inst, dest);
        }
        /// <summary>
        /// Reads the ready response's code and message. Later duplicates of either field overwrite
        /// earlier ones.
        /// </summary>
        private static pomelo.area.readyMokuResponse ReadreadyMokuResponse(pomelo.area.readyMokuResponse @__instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch (num)
                {
                    case 1:
                        if (@__instance == null)
                        {
                            @__instance = new pomelo.area.readyMokuResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(@__instance, source);
                        }
                        {
                            var __value = source.ReadInt32();
                            @__instance.s2c_code = __value;
                            break;
                        }
                    case 2:
                        if (@__instance == null)
                        {
                            @__instance = new pomelo.area.readyMokuResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(@__instance, source);
                        }
                        {
                            var __value = source.ReadString();
                            if (__value != null) @__instance.s2c_msg = __value;
                            break;
                        }
                    default:
                        if (@__instance == null)
                        {
                            @__instance = new pomelo.area.readyMokuResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(@__instance, source);
                        }
                        source.AppendExtensionData(@__instance);
                        break;
                }
            if (@__instance == null) global::ProtoBuf.ProtoReader.NoteObject(@__instance = new pomelo.area.readyMokuResponse(), source);
            return @__instance;
        }
        /// <summary>
        /// Writes a ready-state change with index as field 1 and is_ready as field 2, both always
        /// written. Index 2 with is_ready 1 gives 08 02 10 01, since the field-2 header is (2
        /// &lt;&lt; 3) | 0 = 0x10.
        /// </summary>
        private static void WritereadyMokuStateChange(pomelo.area.readyMokuStateChange @__inst, global::ProtoBuf.ProtoWriter dest)
        {
            var __type = @__inst.GetType();
            if (__type != typeof(pomelo.area.readyMokuStateChange)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.readyMokuStateChange), __type);
            {
                var __value = @__inst.index;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
            }
            {
                var __value = @__inst.is_ready;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(@__inst, dest);
        }
        /// <summary>
        /// Reads the index and ready flag in whatever order they arrive on the wire. Each case only
        /// assigns its own member, so the order of fields does not matter.
        /// </summary>
        private static pomelo.area.readyMokuStateChange ReadreadyMokuStateChange(pomelo.area.readyMokuStateChange @__instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch (num)
                {
                    case 1:
                        if (@__instance == null)
                        {
                            @__instance = new pomelo.area.readyMokuStateChange();
                            global::ProtoBuf.ProtoReader.NoteObject(@__instance, source);
                        }
                        {
                            var __value = source.ReadInt32();
                            @__instance.index = __value;
                            break;
                        }
                    case 2:
                        if (@__instance == null)
                        {
                            @__instance = new pomelo.area.readyMokuStateChange();
                            global::ProtoBuf.ProtoReader.NoteObject(@__instance, source);
                        }
                        {
                            var __value = source.ReadInt32();
                            @__instance.is_ready = __value;
                            break;
                        }
                    default:
                        if (@__instance == null)
                        {
                            @__instance = new pomelo.area.readyMokuStateChange();
                            global::ProtoBuf.ProtoReader.NoteObject(@__instance, source);
                        }
                        source.AppendExtensionData(@__instance);
                        break;
                }
            if (@__instance == null) global::ProtoBuf.ProtoReader.NoteObject(@__instance = new pomelo.area.readyMokuStateChange(), source);
            return @__instance;
        }
        /// <summary>
        /// Writes a request with no known fields, like QuitMokuDungeonRequest. Only extension data
        /// can appear in its bytes.
        /// </summary>
        private static void WriteReadyRequest(pomelo.area.ReadyRequest @__inst, global::ProtoBuf.ProtoWriter dest)
        {
            var __type = @__inst.GetType();
            if (__type != typeof(pomelo.area.ReadyRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.ReadyRequest), __type);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(@__inst, dest);
        }
        /// <summary>
        /// Every field goes to the default case, so the returned instance carries only extension
        /// data, or nothing when the bytes are empty.
        /// </summary>
        private static pomelo.area.ReadyRequest ReadReadyRequest(pomelo.area.ReadyRequest @__instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch (num)
                {
                    default:
                        if (@__instance == null)
                        {
                            @__instance = new pomelo.area.ReadyRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(@__instance, source);
                        }
                        source.AppendExtensionData(@__instance);
                        break;
                }
            if (@__instance == null) global::ProtoBuf.ProtoReader.NoteObject(@__instance = new pomelo.area.ReadyRequest(), source);
            return @__instance;
        }
        /// <summary>
        /// Writes the ready response: code always, message only when non-empty.
        /// </summary>
        private static void WriteReadyResponse(pomelo.area.ReadyResponse @__inst, global::ProtoBuf.ProtoWriter dest)
        {
            var __type = @__inst.GetType();
            if (__type != typeof(pomelo.area.ReadyResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.ReadyResponse), __type);
            {
                var __value = @__inst.s2c_code;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
            }
            {
                var __value = @__inst.s2c_msg;
                if (__value != null && __value != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(__value, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(@__inst, dest);
        }
        /// <summary>
        /// Reads the ready response's code and message and keeps unknown fields for a later write.
        /// </summary>
        private static pomelo.area.ReadyResponse ReadReadyResponse(pomelo.area.ReadyResponse @__instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch (num)
                {
                    case 1:
                        if (@__instance == null)
                        {
                            @__instance = new pomelo.area.ReadyResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(@__instance, source);
                        }
                        {
                            var __value = source.ReadInt32();
                            @__instance.s2c_code = __value;
                            break;
                        }
                    case 2:
                        if (@__instance == null)
                        {
                            @__instance = new pomelo.area.ReadyResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(@__instance, source);
                        }
                        {
                            var __value = source.ReadString();
                            if (__value != null) @__instance.s2c_msg = __value;
                            break;
                        }
                    default:
                        if (@__instance == null)
                        {
                            @__instance = new pomelo.area.ReadyResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(@__instance, source);
                        }
                        source.AppendExtensionData(@__instance);
                        break;
                }
            if (@__instance == null) global::ProtoBuf.ProtoReader.NoteObject(@__instance = new pomelo.area.ReadyResponse(), source);
            return @__instance;
        }
        /// <summary>
        /// Writes epicId as field 1, always, even when it is 0. An epicId of 300 encodes as 08 AC
        /// 02, since 300 needs two varint bytes: 0x2C with the continue bit set gives 0xAC,
        /// followed by 0x02.
        /// </summary>
        private static void WriteReceiveEpicRequest(pomelo.area.ReceiveEpicRequest @__inst, global::ProtoBuf.ProtoWriter dest)
        {
            var __type = @__inst.GetType();
            if (__type != typeof(pomelo.area.ReceiveEpicRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.ReceiveEpicRequest), __type);
            {
                var __value = @__inst.epicId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(@__inst, dest);
        }
        /// <summary>
        /// Reads epicId from field 1. If field 1 is absent, an instance created here keeps the
        /// value its constructor gave it.
        /// </summary>
        private static pomelo.area.ReceiveEpicRequest ReadReceiveEpicRequest(pomelo.area.ReceiveEpicRequest @__instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) switch (num)
                {
                    case 1:
                        if (@__instance == null)
                        {
                            @__instance = new pomelo.area.ReceiveEpicRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(@__instance, source);
                        }
                        {
                            var __value = source.ReadInt32();
                            // A repeated field 1 leaves the last epicId read on the instance.
                            @__instance.epicId = __value;
                            break;
                        }
                    default:
                        if (@__instance == null)
                        {
                            @__instance = new pomelo.area.ReceiveEpicRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(@__instance, source);
                        }
                        source.AppendExtensionData(@__instance);
                        break;
                }
            if (@__instance == null) global::ProtoBuf.ProtoReader.NoteObject(@__instance = new pomelo.area.ReceiveEpicRequest(), source);
            return @__instance;
        }
        /// <summary>
        /// Writes the epic response with the usual layout: s2c_code always as field 1, s2c_msg as
        /// field 2 only when non-empty, then retained extension data.
        /// </summary>
        private static void WriteReceiveEpicResponse(pomelo.area.ReceiveEpicResponse @__inst, global::ProtoBuf.ProtoWriter dest)
        {
            var __type = @__inst.GetType();
            if (__type != typeof(pomelo.area.ReceiveEpicResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.ReceiveEpicResponse), __type);
            {
                var __value = @__inst.s2c_code;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
            }
            {
                var __value = @__inst.s2c_msg;
                // As in the other responses, a null message and an empty message give the same
                // bytes, so neither can be told apart after reading.
                if (__value != null && __value != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(__value, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(@__inst, dest);
        }
    }
