/*
 * Converts a group of pomelo.area message classes to and from the protobuf wire format with
 * protobuf-net, as static Write and Read pairs on the partial ProtobufSerializer type model. Each
 * writer checks that the object is exactly the expected type and then emits its fields in
 * ascending field number. Most fields are skipped while they hold 0, null or an empty string, but
 * some are written unconditionally. Each writer ends by appending any unknown fields kept from an
 * earlier read. Each reader loops over field headers, creates its object on the first field and
 * records it with the reader, and sends unrecognised numbers into extension data. Nested messages
 * are framed with StartSubItem and EndSubItem around a call to the element type's own Read or
 * Write method.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

    #region ProtoSerializer.cs
    /// <summary>
    /// ProtoBuffer序列化反序列化器
    /// </summary>
    public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Builds or fills an EventPush from the current message scope of source: field 1 goes to
        /// type and field 2 to value, both as varint int32. When a non-null instance is passed in,
        /// the fields read overwrite its members in place and the same object is returned. When
        /// null is passed, a new object is made only once it is needed.
        /// </summary>
        private static pomelo.area.EventPush ReadEventPush(pomelo.area.EventPush instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader yields the field number of the next key, or zero when the current
            // message or sub-item has no bytes left, which ends the loop. For example, the key
            // byte 0x10 yields field 2 with varint wire type, and 0x08 yields field 1.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        {
                            // Creation is deferred to the first field seen and repeated in every
                            // branch, because any field may arrive first. NoteObject records the
                            // new object with the reader straight after construction, before any
                            // of its members are filled.
                            if (instance == null)
                            {
                                instance = new pomelo.area.EventPush();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // Unrecognised field numbers are not dropped. The raw field is copied
                            // into the instance's extension store, so a later write of this object
                            // can emit it again and a round trip keeps fields this schema does not
                            // name.
                            source.AppendExtensionData(instance);
                            break;
                        }
                    case 1:
                        {
                            if (instance == null)
                            {
                                instance = new pomelo.area.EventPush();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // If field 1 appears twice, the later value simply overwrites the
                            // earlier one, so the last occurrence wins, as protobuf specifies for
                            // scalar fields.
                            instance.type = source.ReadInt32();
                            break;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                instance = new pomelo.area.EventPush();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            instance.value = source.ReadInt32();
                            break;
                        }
                }
            }
            // A message with no fields at all still produces a recorded object with default
            // members rather than null, so every path that returns hands back a non-null result.
            if (instance == null)
            {
                instance = new pomelo.area.EventPush();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes an EventSingleDungeonEnterRequest as field 1 id, field 2 item_id and field 3
        /// dungeon_id, in that order, and then appends any extension data carried over from an
        /// earlier read of the same object.
        /// </summary>
        private static void WriteEventSingleDungeonEnterRequest(pomelo.area.EventSingleDungeonEnterRequest instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted. A subclass could carry members this writer does not
            // know about, so ThrowUnexpectedSubtype raises an error instead of writing a partial
            // message.
            if (instance.GetType() != typeof(pomelo.area.EventSingleDungeonEnterRequest))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.EventSingleDungeonEnterRequest), instance.GetType());
            }
            {
                int obj = instance.id;
                // A zero id is left out entirely and reads back as zero, so zero and absent look
                // the same on the wire. For example, id 300 writes key 0x08 followed by the varint
                // bytes 0xAC 0x02.
                if (obj != 0)
                {
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(obj, dest);
                    }
                }
            }
            {
                string obj = instance.item_id;
                // Both null and empty strings are skipped. A non-empty value such as "ab" writes
                // key 0x12, then a length of 2, then the two UTF-8 bytes.
                if (obj != null && obj != "")
                {
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.ProtoWriter.WriteString(obj, dest);
                    }
                }
            }
            {
                int obj = instance.dungeon_id;
                // dungeon_id follows the same zero-skip rule under key 0x18. A negative value is
                // sign-extended to 64 bits by the varint encoding and takes ten bytes.
                if (obj != 0)
                {
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(obj, dest);
                    }
                }
            }
            // Extension data is written after all known fields. It holds whatever the default
            // branch of the matching reader stored on this instance.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reverses WriteEventSingleDungeonEnterRequest. Fields the writer skipped as defaults are
        /// simply absent, so the members keep whatever values the object already holds: defaults
        /// for a fresh object, or existing values when merging into a supplied instance.
        /// </summary>
        private static pomelo.area.EventSingleDungeonEnterRequest ReadEventSingleDungeonEnterRequest(pomelo.area.EventSingleDungeonEnterRequest instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        {
                            if (instance == null)
                            {
                                instance = new pomelo.area.EventSingleDungeonEnterRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            source.AppendExtensionData(instance);
                            break;
                        }
                    case 1:
                        {
                            if (instance == null)
                            {
                                instance = new pomelo.area.EventSingleDungeonEnterRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            instance.id = source.ReadInt32();
                            break;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                instance = new pomelo.area.EventSingleDungeonEnterRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // The read string is assigned only when non-null, so a read that
                            // produces no string leaves item_id as it was on a supplied instance.
                            string x = source.ReadString();
                            if (x != null)
                            {
                                instance.item_id = x;
                            }
                            break;
                        }
                    case 3:
                        {
                            if (instance == null)
                            {
                                instance = new pomelo.area.EventSingleDungeonEnterRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // dungeon_id is read back as a plain int32 varint. A ten-byte negative
                            // encoding written by the matching writer decodes to the same negative
                            // number.
                            instance.dungeon_id = source.ReadInt32();
                            break;
                        }
                }
            }
            if (instance == null)
            {
                instance = new pomelo.area.EventSingleDungeonEnterRequest();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes an EventSingleDungeonEnterResponse as seven numbered fields. These are the
        /// scalars s2c_code, s2c_enter_id, type and scene_type, the string s2c_msg, and two
        /// repeated sub-message lists, s2c_awardinfo under 4 and star1 under 6.
        /// </summary>
        private static void WriteEventSingleDungeonEnterResponse(pomelo.area.EventSingleDungeonEnterResponse instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(pomelo.area.EventSingleDungeonEnterResponse))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.EventSingleDungeonEnterResponse), instance.GetType());
            }
            {
                // s2c_code has no zero check, so it is written every time. A zero code becomes key
                // 0x08 plus a single 0x00 byte, which lets the reader see the value explicitly.
                int s2c_code = instance.s2c_code;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(s2c_code, dest);
            }
            {
                string s2c_msg = instance.s2c_msg;
                if (s2c_msg != null && s2c_msg != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(s2c_msg, dest);
                }
            }
            {
                int obj = instance.s2c_enter_id;
                // s2c_enter_id is omitted at zero and otherwise written under key 0x18.
                if (obj != 0)
                {
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(obj, dest);
                    }
                }
            }
            {
                System.Collections.Generic.List<pomelo.area.dungeonAwardStep> s2c_awardinfo = instance.s2c_awardinfo;
                // A null list and an empty list both write nothing, because the loop body never
                // runs, so a reader cannot tell them apart.
                if (s2c_awardinfo != null)
                {
                    foreach (pomelo.area.dungeonAwardStep head in s2c_awardinfo)
                    {
                        // Each element gets its own field 4 key with wire type String, byte 0x22,
                        // followed by a length prefix, rather than one packed block. For example,
                        // three awards produce three separate field 4 entries in list order.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                        // StartSubItem and EndSubItem bracket the nested write so the writer can
                        // settle the element's length prefix once its bytes are known. The
                        // returned token must go back to EndSubItem for the same element, so these
                        // calls must nest exactly.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(head, dest);
                        WritedungeonAwardStep(head, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            {
                int obj = instance.type;
                // type is field 5, key 0x28, and is left out when zero.
                if (obj != 0)
                {
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(obj, dest);
                    }
                }
            }
            {
                System.Collections.Generic.List<pomelo.area.StarDataDesc> star1 = instance.star1;
                if (star1 != null)
                {
                    foreach (pomelo.area.StarDataDesc head in star1)
                    {
                        // star1 elements use the same per-element framing under field 6, key byte
                        // 0x32, with WriteStarDataDesc producing each element's body.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(head, dest);
                        WriteStarDataDesc(head, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            {
                int obj = instance.scene_type;
                if (obj != 0)
                {
                    {
                        // scene_type is field 7, key 0x38, and is skipped at zero like the other
                        // optional scalars.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(obj, dest);
                    }
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads an EventSingleDungeonEnterResponse. Scalar and string fields are assigned
        /// directly, while each visit to the field 4 or field 6 branch takes in a run of
        /// consecutive entries with the same number.
        /// </summary>
        private static pomelo.area.EventSingleDungeonEnterResponse ReadEventSingleDungeonEnterResponse(pomelo.area.EventSingleDungeonEnterResponse instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        {
                            if (instance == null)
                            {
                                instance = new pomelo.area.EventSingleDungeonEnterResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            source.AppendExtensionData(instance);
                            break;
                        }
                    case 1:
                        {
                            if (instance == null)
                            {
                                instance = new pomelo.area.EventSingleDungeonEnterResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            instance.s2c_code = source.ReadInt32();
                            break;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                instance = new pomelo.area.EventSingleDungeonEnterResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            string x = source.ReadString();
                            if (x != null)
                            {
                                instance.s2c_msg = x;
                            }
                            break;
                        }
                    case 3:
                        {
                            if (instance == null)
                            {
                                instance = new pomelo.area.EventSingleDungeonEnterResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            instance.s2c_enter_id = source.ReadInt32();
                            break;
                        }
                    case 4:
                        {
                            if (instance == null)
                            {
                                instance = new pomelo.area.EventSingleDungeonEnterResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            System.Collections.Generic.List<pomelo.area.dungeonAwardStep> s2c_awardinfo = instance.s2c_awardinfo;
                            if (s2c_awardinfo == null)
                            {
                                s2c_awardinfo = new System.Collections.Generic.List<pomelo.area.dungeonAwardStep>();
                            }
                            // FieldNumber holds the number of the header just read, 4 here. This
                            // lets the do-while keep taking entries with that number without going
                            // back to the outer switch.
                            int obj = source.FieldNumber;
                            do
                            {
                                System.Collections.Generic.List<pomelo.area.dungeonAwardStep> x = s2c_awardinfo;
                                // Each element is a length-delimited sub-message. StartSubItem
                                // limits the reader to that element's bytes, and
                                // ReaddungeonAwardStep is given null so every entry becomes a
                                // fresh object. EndSubItem then restores the enclosing message's
                                // limit.
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                pomelo.area.dungeonAwardStep add = ReaddungeonAwardStep(null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                x.Add(add);
                            } while (source.TryReadFieldHeader(obj));
                            break;
                        }
                    case 5:
                        {
                            if (instance == null)
                            {
                                instance = new pomelo.area.EventSingleDungeonEnterResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            instance.type = source.ReadInt32();
                            break;
                        }
                    case 6:
                        {
                            if (instance == null)
                            {
                                instance = new pomelo.area.EventSingleDungeonEnterResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            System.Collections.Generic.List<pomelo.area.StarDataDesc> star1 = instance.star1;
                            if (star1 == null)
                            {
                                star1 = new System.Collections.Generic.List<pomelo.area.StarDataDesc>();
                            }
                            // Same run-reading pattern for field 6, with ReadStarDataDesc building
                            // a new StarDataDesc for each entry.
                            int obj = source.FieldNumber;
                            do
                            {
                                System.Collections.Generic.List<pomelo.area.StarDataDesc> x = star1;
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                pomelo.area.StarDataDesc add = ReadStarDataDesc(null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                x.Add(add);
                            } while (source.TryReadFieldHeader(obj));
                            break;
                        }
                    case 7:
                        {
                            if (instance == null)
                            {
                                instance = new pomelo.area.EventSingleDungeonEnterResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // scene_type is the last known field. Anything numbered above 7 falls
                            // to the default branch and is kept as extension data.
                            instance.scene_type = source.ReadInt32();
                            break;
                        }
                }
            }
            if (instance == null)
            {
                instance = new pomelo.area.EventSingleDungeonEnterResponse();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes an eventSingleDungeonFinishRequest as three optional varint fields, star_1,
        /// star_2 and star_3, under numbers 1 to 3. Each is omitted when zero.
        /// </summary>
        private static void WriteeventSingleDungeonFinishRequest(pomelo.area.eventSingleDungeonFinishRequest instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(pomelo.area.eventSingleDungeonFinishRequest))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.eventSingleDungeonFinishRequest), instance.GetType());
            }
            {
                int obj = instance.star_1;
                // For example, star_1 = 1, star_2 = 0 and star_3 = 1 write only keys 0x08 and
                // 0x18, giving the four bytes 08 01 18 01.
                if (obj != 0)
                {
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(obj, dest);
                    }
                }
            }
            {
                int obj = instance.star_2;
                if (obj != 0)
                {
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(obj, dest);
                    }
                }
            }
            {
                int obj = instance.star_3;
                if (obj != 0)
                {
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(obj, dest);
                    }
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reverses the finish-request writer. A star that was zero on write is absent and stays at
        /// the object's current value, which is zero for a freshly created instance.
        /// </summary>
        private static pomelo.area.eventSingleDungeonFinishRequest ReadeventSingleDungeonFinishRequest(pomelo.area.eventSingleDungeonFinishRequest instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        {
                            if (instance == null)
                            {
                                instance = new pomelo.area.eventSingleDungeonFinishRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            source.AppendExtensionData(instance);
                            break;
                        }
                    case 1:
                        {
                            if (instance == null)
                            {
                                instance = new pomelo.area.eventSingleDungeonFinishRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            instance.star_1 = source.ReadInt32();
                            break;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                instance = new pomelo.area.eventSingleDungeonFinishRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            instance.star_2 = source.ReadInt32();
                            break;
                        }
                    case 3:
                        {
                            if (instance == null)
                            {
                                instance = new pomelo.area.eventSingleDungeonFinishRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            instance.star_3 = source.ReadInt32();
                            break;
                        }
                }
            }
            if (instance == null)
            {
                instance = new pomelo.area.eventSingleDungeonFinishRequest();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes an eventSingleDungeonFinishResponse. s2c_code is written every time, s2c_msg and
        /// tips only when non-empty, and wait_second only when non-zero.
        /// </summary>
        private static void WriteeventSingleDungeonFinishResponse(pomelo.area.eventSingleDungeonFinishResponse instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(pomelo.area.eventSingleDungeonFinishResponse))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.eventSingleDungeonFinishResponse), instance.GetType());
            }
            {
                int s2c_code = instance.s2c_code;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(s2c_code, dest);
            }
            {
                string s2c_msg = instance.s2c_msg;
                if (s2c_msg != null && s2c_msg != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(s2c_msg, dest);
                }
            }
            {
                string tips = instance.tips;
                // tips is field 3 with key 0x1A. Like s2c_msg, an empty string is treated the same
                // as null and not written.
                if (tips != null && tips != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tips, dest);
                }
            }
            {
                int obj = instance.wait_second;
                // wait_second is field 4. For example, 5 writes the two bytes 0x20 0x05, and 0
                // writes nothing.
                if (obj != 0)
                {
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(obj, dest);
                    }
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reverses the finish-response writer. s2c_msg and tips both use the guarded string
        /// assignment, while s2c_code and wait_second are read as int32 varints.
        /// </summary>
        private static pomelo.area.eventSingleDungeonFinishResponse ReadeventSingleDungeonFinishResponse(pomelo.area.eventSingleDungeonFinishResponse instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        {
                            if (instance == null)
                            {
                                instance = new pomelo.area.eventSingleDungeonFinishResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            source.AppendExtensionData(instance);
                            break;
                        }
                    case 1:
                        {
                            if (instance == null)
                            {
                                instance = new pomelo.area.eventSingleDungeonFinishResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            instance.s2c_code = source.ReadInt32();
                            break;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                instance = new pomelo.area.eventSingleDungeonFinishResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            string x = source.ReadString();
                            if (x != null)
                            {
                                instance.s2c_msg = x;
                            }
                            break;
                        }
                    case 3:
                        {
                            if (instance == null)
                            {
                                instance = new pomelo.area.eventSingleDungeonFinishResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            string x = source.ReadString();
                            if (x != null)
                            {
                                instance.tips = x;
                            }
                            break;
                        }
                    case 4:
                        {
                            if (instance == null)
                            {
                                instance = new pomelo.area.eventSingleDungeonFinishResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            instance.wait_second = source.ReadInt32();
                            break;
                        }
                }
            }
            if (instance == null)
            {
                instance = new pomelo.area.eventSingleDungeonFinishResponse();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Differs from the other writers here: star_desc is written whenever it is non-null, so an
        /// empty string still goes out as key 0x0A with length 0. event_type and event_param are
        /// written even when zero.
        /// </summary>
        private static void WriteEventStarDataDesc(pomelo.area.EventStarDataDesc instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(pomelo.area.EventStarDataDesc))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.EventStarDataDesc), instance.GetType());
            }
            {
                string star_desc = instance.star_desc;
                if (star_desc != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(star_desc, dest);
                }
            }
            {
                // Because the write is unconditional, event_type 0 still costs two bytes, 0x10
                // 0x00, and arrives as an explicit field on the other side. event_param behaves
                // the same under key 0x18.
                int event_type = instance.event_type;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(event_type, dest);
            }
            {
                int event_param = instance.event_param;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(event_param, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reverses WriteEventStarDataDesc. An empty star_desc arrives as a zero-length string and
        /// is stored as such, while a missing field 1 leaves the member untouched.
        /// </summary>
        private static pomelo.area.EventStarDataDesc ReadEventStarDataDesc(pomelo.area.EventStarDataDesc instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        {
                            if (instance == null)
                            {
                                instance = new pomelo.area.EventStarDataDesc();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            source.AppendExtensionData(instance);
                            break;
                        }
                    case 1:
                        {
                            if (instance == null)
                            {
                                instance = new pomelo.area.EventStarDataDesc();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            string x = source.ReadString();
                            if (x != null)
                            {
                                instance.star_desc = x;
                            }
                            break;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                instance = new pomelo.area.EventStarDataDesc();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            instance.event_type = source.ReadInt32();
                            break;
                        }
                    case 3:
                        {
                            if (instance == null)
                            {
                                instance = new pomelo.area.EventStarDataDesc();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            instance.event_param = source.ReadInt32();
                            break;
                        }
                }
            }
            if (instance == null)
            {
                instance = new pomelo.area.EventStarDataDesc();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes an eventStartCDRequest whose only known field, id, is written every time. For
        /// example, id 0 produces the bytes 08 00, followed by any extension data.
        /// </summary>
        private static void WriteeventStartCDRequest(pomelo.area.eventStartCDRequest instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(pomelo.area.eventStartCDRequest))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.eventStartCDRequest), instance.GetType());
            }
            {
                int id = instance.id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(id, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads an eventStartCDRequest. Field 1 fills id, and every other number, including fields
        /// a newer peer might add, goes to extension data.
        /// </summary>
        private static pomelo.area.eventStartCDRequest ReadeventStartCDRequest(pomelo.area.eventStartCDRequest instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        {
                            if (instance == null)
                            {
                                instance = new pomelo.area.eventStartCDRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            source.AppendExtensionData(instance);
                            break;
                        }
                    case 1:
                        {
                            if (instance == null)
                            {
                                instance = new pomelo.area.eventStartCDRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            instance.id = source.ReadInt32();
                            break;
                        }
                }
            }
            if (instance == null)
            {
                instance = new pomelo.area.eventStartCDRequest();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes an eventStartCDResponse: s2c_code every time, s2c_msg when non-empty, need_item
        /// when non-zero, and cost_list as one nested message when non-null.
        /// </summary>
        private static void WriteeventStartCDResponse(pomelo.area.eventStartCDResponse instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(pomelo.area.eventStartCDResponse))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.eventStartCDResponse), instance.GetType());
            }
            {
                int s2c_code = instance.s2c_code;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(s2c_code, dest);
            }
            {
                string s2c_msg = instance.s2c_msg;
                if (s2c_msg != null && s2c_msg != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(s2c_msg, dest);
                }
            }
            {
                int obj = instance.need_item;
                if (obj != 0)
                {
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(obj, dest);
                    }
                }
            }
            {
                pomelo.item.CostList cost_list = instance.cost_list;
                // A null cost_list omits field 4. Otherwise it is written once as a
                // length-delimited sub-message with key 0x22, and WriteCostList produces its body
                // between StartSubItem and EndSubItem.
                if (cost_list != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(cost_list, dest);
                    WriteCostList(cost_list, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads an eventStartCDResponse. The nested cost_list is handled differently from the list
        /// fields of the dungeon response, as described in its branch.
        /// </summary>
        private static pomelo.area.eventStartCDResponse ReadeventStartCDResponse(pomelo.area.eventStartCDResponse instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        {
                            if (instance == null)
                            {
                                instance = new pomelo.area.eventStartCDResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            source.AppendExtensionData(instance);
                            break;
                        }
                    case 1:
                        {
                            if (instance == null)
                            {
                                instance = new pomelo.area.eventStartCDResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            instance.s2c_code = source.ReadInt32();
                            break;
                        }
                    case 2:
                        {
                            if (instance == null)
                            {
                                instance = new pomelo.area.eventStartCDResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            string x = source.ReadString();
                            if (x != null)
                            {
                                instance.s2c_msg = x;
                            }
                            break;
                        }
                    case 3:
                        {
                            if (instance == null)
                            {
                                instance = new pomelo.area.eventStartCDResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            instance.need_item = source.ReadInt32();
                            break;
                        }
                    case 4:
                        {
                            if (instance == null)
                            {
                                instance = new pomelo.area.eventStartCDResponse();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            // Unlike the list branches, the existing cost_list is passed to
                            // ReadCostList. A second field 4 therefore merges into the same object
                            // instead of replacing it, which follows protobuf's merge rule for
                            // singular embedded messages. The result replaces the member only when
                            // non-null.
                            pomelo.item.CostList origin = instance.cost_list;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            pomelo.item.CostList cost_list = ReadCostList(origin, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            if (cost_list != null)
                            {
                                instance.cost_list = cost_list;
                            }
                            break;
                        }
                }
            }
            if (instance == null)
            {
                instance = new pomelo.area.eventStartCDResponse();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes an eventTreasureCDRequest with the same shape as eventStartCDRequest: id is
        /// written every time as field 1, then extension data follows.
        /// </summary>
        private static void WriteeventTreasureCDRequest(pomelo.area.eventTreasureCDRequest instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(pomelo.area.eventTreasureCDRequest))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.eventTreasureCDRequest), instance.GetType());
            }
            {
                int id = instance.id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(id, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads an eventTreasureCDRequest. Only field 1 is known, and any other number is kept as
        /// extension data so it can be written back out.
        /// </summary>
        private static pomelo.area.eventTreasureCDRequest ReadeventTreasureCDRequest(pomelo.area.eventTreasureCDRequest instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        {
                            if (instance == null)
                            {
                                instance = new pomelo.area.eventTreasureCDRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            source.AppendExtensionData(instance);
                            break;
                        }
                    case 1:
                        {
                            if (instance == null)
                            {
                                instance = new pomelo.area.eventTreasureCDRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                            }
                            instance.id = source.ReadInt32();
                            break;
                        }
                }
            }
            // Even when the stream holds no bytes for this message, a recorded
            // eventTreasureCDRequest with id 0 is returned.
            if (instance == null)
            {
                instance = new pomelo.area.eventTreasureCDRequest();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
    }
    #endregion
