/*
 * Converts a set of request and response message objects to and from the protobuf wire format,
 * using protobuf-net's ProtoWriter and ProtoReader primitives. The Write methods emit known fields
 * in ascending field-number order and end with any extension data the instance holds. The Read
 * methods loop over field headers, create the target object lazily, and copy each recognised field
 * into it. Unknown field numbers are kept as extension data on read and written again by the Write
 * methods, so they survive a read-then-write round trip. Zero integers and null or empty strings
 * are usually left out, but response status codes and some request fields are always written; the
 * warnings disabled here are missing XML docs and use of obsolete members.
 */
#pragma warning disable CS1591, CS0612

    public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
    {
        #region Static Methods
        /// <summary>
        /// Serializes an UploadPhotoRequest as field 1 (type), field 2 (index) and field 3 (url),
        /// in that order, then its extension data. The caller supplies a ProtoWriter already
        /// positioned for this message's body, and this method writes no length prefix or outer
        /// header of its own. For type=5, index=0 and url="ab", the bytes are 08 05 1A 02 61 62;
        /// index is dropped because it is zero.
        /// </summary>
        private static void WriteUploadPhotoRequest(global::pomelo.area.UploadPhotoRequest instance, global::ProtoBuf.ProtoWriter dest)
        {
            // The comparison is on the exact runtime type, not assignability, so a subclass
            // instance is routed to ThrowUnexpectedSubtype and is not written with only the base
            // fields. instance must be non-null, because GetType is called on it first.
            if (instance.GetType() != typeof(global::pomelo.area.UploadPhotoRequest)) ThrowUnexpectedSubtype(typeof(global::pomelo.area.UploadPhotoRequest), instance.GetType());
            {
                var value = instance.type;
                // A zero type is left off the wire entirely, and the reader then never assigns the
                // field, so the receiving object keeps whatever value it started with. A negative
                // value is sent as a full ten-byte varint under standard protobuf int32 encoding.
                if (value != default)
                {
                    // The header packs field number and wire type as (1 << 3) | 0 = 8, a single
                    // byte 08; Variant is protobuf's varint wire type.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
                }
            }

            {
                var value = instance.index;
                // index follows the same zero-skip rule as type, so index 0 and a missing index
                // look the same to the reader.
                if (value != default)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
                }
            }

            {
                var value = instance.url;
                // Null and empty url are both omitted, so the reader cannot tell which of the two
                // the sender held; it simply leaves url untouched.
                if (value != null && value != "")
                {
                    // The String wire type is protobuf's length-delimited type. It is written as
                    // header (3 << 3) | 2 = 26 (0x1A), then a varint byte count, then the encoded
                    // characters, so "ab" becomes 1A 02 61 62.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(value, dest);
                }
            }
            // Unknown fields that the matching Read method's default branch stored on the instance
            // are written here, after all known fields. This lets a message pass through a
            // read-write cycle without losing fields this code does not model.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Fills an UploadPhotoRequest from the reader's current message. When instance is
        /// non-null, the read merges into it: fields present in the stream overwrite, and fields
        /// that are absent keep their old values. When instance is null, an object is created on
        /// the first field header, or after the loop if the message is empty, so the result is
        /// never null.
        /// </summary>
        private static global::pomelo.area.UploadPhotoRequest ReadUploadPhotoRequest(global::pomelo.area.UploadPhotoRequest instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader yields the next field number, or zero once the message or stream
            // ends, which ends the loop. Fields may arrive in any order, because each header is
            // dispatched on its own.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        // Creation sits inside each case because any field, including an unknown
                        // one, may be the first to arrive. NoteObject registers the new object
                        // with the reader right after construction, before any field is stored on
                        // it.
                        if (instance == null)
                        {
                            instance = new global::pomelo.area.UploadPhotoRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            var value = source.ReadInt32();
                            // If field 1 appears more than once, each occurrence overwrites the
                            // previous one, so the last value in the stream wins.
                            instance.type = value;
                        }
                        break;
                    case 2:
                        if (instance == null)
                        {
                            instance = new global::pomelo.area.UploadPhotoRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            var value = source.ReadInt32();
                            instance.index = value;
                        }
                        break;
                    case 3:
                        if (instance == null)
                        {
                            instance = new global::pomelo.area.UploadPhotoRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            var value = source.ReadString();
                            // A null from ReadString leaves the existing url in place and does not
                            // clear it.
                            if (value != null) instance.url = value;
                        }
                        break;
                    default:
                        if (instance == null)
                        {
                            instance = new global::pomelo.area.UploadPhotoRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Unrecognised field numbers are read into the instance's extension data
                        // and not dropped. This also consumes the field's payload, so the next
                        // ReadFieldHeader starts at the following field.
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // Reached only when the message had no fields at all, for example a zero-length body
            // sent for a request whose fields were all zero or empty. The caller still gets a
            // default object in that case.
            if (instance == null)
            {
                instance = new global::pomelo.area.UploadPhotoRequest();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes an UploadPhotoResponse as s2c_code in field 1, then s2c_msg in field 2 when it
        /// has text, then extension data.
        /// </summary>
        private static void WriteUploadPhotoResponse(global::pomelo.area.UploadPhotoResponse instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::pomelo.area.UploadPhotoResponse)) ThrowUnexpectedSubtype(typeof(global::pomelo.area.UploadPhotoResponse), instance.GetType());
            {
                var value = instance.s2c_code;
                // Unlike most integers in this class, s2c_code has no zero check, so a zero code
                // is still sent as the two bytes 08 00 and the response body is never empty.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }

            {
                var value = instance.s2c_msg;
                // An empty or null message is omitted, so a response carrying code 0 and no text
                // is exactly 08 00 plus any extension data.
                if (value != null && value != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(value, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads the layout written by WriteUploadPhotoResponse, with the same merge, lazy-creation
        /// and unknown-field rules as ReadUploadPhotoRequest. Field 1 is read as s2c_code and field
        /// 2 as s2c_msg.
        /// </summary>
        private static global::pomelo.area.UploadPhotoResponse ReadUploadPhotoResponse(global::pomelo.area.UploadPhotoResponse instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new global::pomelo.area.UploadPhotoResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            var value = source.ReadInt32();
                            // The writer always emits field 1, so a stream from it always sets
                            // s2c_code here, even to zero; a stream without field 1 leaves the
                            // prior value.
                            instance.s2c_code = value;
                        }
                        break;
                    case 2:
                        if (instance == null)
                        {
                            instance = new global::pomelo.area.UploadPhotoResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            var value = source.ReadString();
                            // As with url, a null string keeps the previous s2c_msg.
                            if (value != null) instance.s2c_msg = value;
                        }
                        break;
                    default:
                        if (instance == null)
                        {
                            instance = new global::pomelo.area.UploadPhotoResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                instance = new global::pomelo.area.UploadPhotoResponse();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// UseItemRequest has a single string field, uid. When uid is null or empty, only extension
        /// data, if any, is written after the type check.
        /// </summary>
        private static void WriteUseItemRequest(global::pomelo.area.UseItemRequest instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::pomelo.area.UseItemRequest)) ThrowUnexpectedSubtype(typeof(global::pomelo.area.UseItemRequest), instance.GetType());
            {
                var value = instance.uid;
                if (value != null && value != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(value, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads uid from field 1; every other field number goes to extension data, so a stream
        /// holding only unknown fields still yields an object with uid untouched.
        /// </summary>
        private static global::pomelo.area.UseItemRequest ReadUseItemRequest(global::pomelo.area.UseItemRequest instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new global::pomelo.area.UseItemRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            var value = source.ReadString();
                            // A null read leaves uid as it was, matching the writer, which never
                            // sends a null uid.
                            if (value != null) instance.uid = value;
                        }
                        break;
                    default:
                        if (instance == null)
                        {
                            instance = new global::pomelo.area.UseItemRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                instance = new global::pomelo.area.UseItemRequest();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes UseItemResponse: field 1 s2c_code always, field 2 s2c_msg when non-empty, field 3
        /// is_fight when non-zero. For code 0, no message and is_fight 1, the bytes are 08 00 18
        /// 01, where 18 is the header (3 &lt;&lt; 3) | 0 = 24.
        /// </summary>
        private static void WriteUseItemResponse(global::pomelo.area.UseItemResponse instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::pomelo.area.UseItemResponse)) ThrowUnexpectedSubtype(typeof(global::pomelo.area.UseItemResponse), instance.GetType());
            {
                var value = instance.s2c_code;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }

            {
                var value = instance.s2c_msg;
                if (value != null && value != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(value, dest);
                }
            }

            {
                var value = instance.is_fight;
                // is_fight is skipped at zero, so a zero and a missing field 3 look the same to
                // the reader.
                if (value != default)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Same loop as the other readers, with case 3 added for is_fight; field order in the
        /// stream does not matter.
        /// </summary>
        private static global::pomelo.area.UseItemResponse ReadUseItemResponse(global::pomelo.area.UseItemResponse instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new global::pomelo.area.UseItemResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            var value = source.ReadInt32();
                            instance.s2c_code = value;
                        }
                        break;
                    case 2:
                        if (instance == null)
                        {
                            instance = new global::pomelo.area.UseItemResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            var value = source.ReadString();
                            if (value != null) instance.s2c_msg = value;
                        }
                        break;
                    case 3:
                        if (instance == null)
                        {
                            instance = new global::pomelo.area.UseItemResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            var value = source.ReadInt32();
                            // is_fight is read as a signed 32-bit integer, and any value, not just
                            // 0 or 1, is stored as received.
                            instance.is_fight = value;
                        }
                        break;
                    default:
                        if (instance == null)
                        {
                            instance = new global::pomelo.area.UseItemResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                instance = new global::pomelo.area.UseItemResponse();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// UsePetAptitudeItemRequest carries pet_pos in field 1 and count in field 2, both dropped
        /// when zero. With pet_pos 0 and count 3, only 10 03 is written (header (2 &lt;&lt; 3) | 0
        /// = 16), so the receiver sees no pet_pos field.
        /// </summary>
        private static void WriteUsePetAptitudeItemRequest(global::pomelo.area.UsePetAptitudeItemRequest instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::pomelo.area.UsePetAptitudeItemRequest)) ThrowUnexpectedSubtype(typeof(global::pomelo.area.UsePetAptitudeItemRequest), instance.GetType());
            {
                var value = instance.pet_pos;
                // pet_pos 0 is never sent, so a receiver reading into a fresh object depends on
                // that object's own initial pet_pos for this case.
                if (value != default)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
                }
            }

            {
                var value = instance.count;
                if (value != default)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads pet_pos and count. Because the writer skips zeros, either field may be missing,
        /// and a missing field keeps its prior value on a passed-in instance.
        /// </summary>
        private static global::pomelo.area.UsePetAptitudeItemRequest ReadUsePetAptitudeItemRequest(global::pomelo.area.UsePetAptitudeItemRequest instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new global::pomelo.area.UsePetAptitudeItemRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            var value = source.ReadInt32();
                            instance.pet_pos = value;
                        }
                        break;
                    case 2:
                        if (instance == null)
                        {
                            instance = new global::pomelo.area.UsePetAptitudeItemRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            var value = source.ReadInt32();
                            instance.count = value;
                        }
                        break;
                    default:
                        if (instance == null)
                        {
                            instance = new global::pomelo.area.UsePetAptitudeItemRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                instance = new global::pomelo.area.UsePetAptitudeItemRequest();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Same two-field response layout as UploadPhotoResponse: s2c_code always written, s2c_msg
        /// only when it has text.
        /// </summary>
        private static void WriteUsePetAptitudeItemResponse(global::pomelo.area.UsePetAptitudeItemResponse instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::pomelo.area.UsePetAptitudeItemResponse)) ThrowUnexpectedSubtype(typeof(global::pomelo.area.UsePetAptitudeItemResponse), instance.GetType());
            {
                var value = instance.s2c_code;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }

            {
                var value = instance.s2c_msg;
                if (value != null && value != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(value, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Parses the response written above; field numbers other than 1 and 2 become extension
        /// data and are not discarded.
        /// </summary>
        private static global::pomelo.area.UsePetAptitudeItemResponse ReadUsePetAptitudeItemResponse(global::pomelo.area.UsePetAptitudeItemResponse instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new global::pomelo.area.UsePetAptitudeItemResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            var value = source.ReadInt32();
                            instance.s2c_code = value;
                        }
                        break;
                    case 2:
                        if (instance == null)
                        {
                            instance = new global::pomelo.area.UsePetAptitudeItemResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            var value = source.ReadString();
                            if (value != null) instance.s2c_msg = value;
                        }
                        break;
                    default:
                        if (instance == null)
                        {
                            instance = new global::pomelo.area.UsePetAptitudeItemResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                instance = new global::pomelo.area.UsePetAptitudeItemResponse();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// UsePetEggRequest writes egg_item with no zero check, so even egg_item 0 produces the two
        /// bytes 08 00, and this request is never empty on the wire.
        /// </summary>
        private static void WriteUsePetEggRequest(global::pomelo.area.UsePetEggRequest instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::pomelo.area.UsePetEggRequest)) ThrowUnexpectedSubtype(typeof(global::pomelo.area.UsePetEggRequest), instance.GetType());
            {
                var value = instance.egg_item;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads field 1 into egg_item; any other field is kept as extension data.
        /// </summary>
        private static global::pomelo.area.UsePetEggRequest ReadUsePetEggRequest(global::pomelo.area.UsePetEggRequest instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new global::pomelo.area.UsePetEggRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            var value = source.ReadInt32();
                            // A stream from the matching writer always contains field 1, so
                            // egg_item is always overwritten here, zero included.
                            instance.egg_item = value;
                        }
                        break;
                    default:
                        if (instance == null)
                        {
                            instance = new global::pomelo.area.UsePetEggRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                instance = new global::pomelo.area.UsePetEggRequest();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// UsePetEggResponse has four fields: s2c_code always, then s2c_msg and pet_name when
        /// non-empty, then pet_quality when non-zero. Field 4 uses header (4 &lt;&lt; 3) | 0 = 32,
        /// byte 20, so code 0 with quality 2 and no strings encodes as 08 00 20 02.
        /// </summary>
        private static void WriteUsePetEggResponse(global::pomelo.area.UsePetEggResponse instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::pomelo.area.UsePetEggResponse)) ThrowUnexpectedSubtype(typeof(global::pomelo.area.UsePetEggResponse), instance.GetType());
            {
                var value = instance.s2c_code;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }

            {
                var value = instance.s2c_msg;
                if (value != null && value != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(value, dest);
                }
            }

            {
                // pet_name follows the same null-or-empty skip as s2c_msg, but under field 3.
                var value = instance.pet_name;
                if (value != null && value != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(value, dest);
                }
            }

            {
                var value = instance.pet_quality;
                if (value != default)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Handles all four response fields in any order. Fields 2 and 3 are strings and keep their
        /// old values on a null read.
        /// </summary>
        private static global::pomelo.area.UsePetEggResponse ReadUsePetEggResponse(global::pomelo.area.UsePetEggResponse instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new global::pomelo.area.UsePetEggResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            var value = source.ReadInt32();
                            instance.s2c_code = value;
                        }
                        break;
                    case 2:
                        if (instance == null)
                        {
                            instance = new global::pomelo.area.UsePetEggResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            var value = source.ReadString();
                            if (value != null) instance.s2c_msg = value;
                        }
                        break;
                    case 3:
                        if (instance == null)
                        {
                            instance = new global::pomelo.area.UsePetEggResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            var value = source.ReadString();
                            if (value != null) instance.pet_name = value;
                        }
                        break;
                    case 4:
                        if (instance == null)
                        {
                            instance = new global::pomelo.area.UsePetEggResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            var value = source.ReadInt32();
                            // pet_quality is stored as read. When it is absent the prior value
                            // stays, which matches the writer's zero-skip.
                            instance.pet_quality = value;
                        }
                        break;
                    default:
                        if (instance == null)
                        {
                            instance = new global::pomelo.area.UsePetEggResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                instance = new global::pomelo.area.UsePetEggResponse();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// UsePetExpItemRequest writes all three integers unconditionally, so even an all-zero
        /// request is six bytes: 08 00 10 00 18 00, with headers 8, 16 and 24 for fields 1 to 3.
        /// </summary>
        private static void WriteUsePetExpItemRequest(global::pomelo.area.UsePetExpItemRequest instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::pomelo.area.UsePetExpItemRequest)) ThrowUnexpectedSubtype(typeof(global::pomelo.area.UsePetExpItemRequest), instance.GetType());
            {
                var value = instance.pet_pos;
                // There is no zero check here, unlike pet_pos in the aptitude and growth requests,
                // so pet_pos 0 is transmitted explicitly.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }

            {
                var value = instance.exp_item;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }

            {
                var value = instance.item_count;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads pet_pos, exp_item and item_count. The matching writer always emits all three, so a
        /// stream from it overwrites every one of them.
        /// </summary>
        private static global::pomelo.area.UsePetExpItemRequest ReadUsePetExpItemRequest(global::pomelo.area.UsePetExpItemRequest instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new global::pomelo.area.UsePetExpItemRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            var value = source.ReadInt32();
                            instance.pet_pos = value;
                        }
                        break;
                    case 2:
                        if (instance == null)
                        {
                            instance = new global::pomelo.area.UsePetExpItemRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            var value = source.ReadInt32();
                            instance.exp_item = value;
                        }
                        break;
                    case 3:
                        if (instance == null)
                        {
                            instance = new global::pomelo.area.UsePetExpItemRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            var value = source.ReadInt32();
                            instance.item_count = value;
                        }
                        break;
                    default:
                        if (instance == null)
                        {
                            instance = new global::pomelo.area.UsePetExpItemRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                instance = new global::pomelo.area.UsePetExpItemRequest();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// UsePetExpItemResponse adds pet_exp as field 3, written only when non-zero, after the
        /// usual code and message.
        /// </summary>
        private static void WriteUsePetExpItemResponse(global::pomelo.area.UsePetExpItemResponse instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::pomelo.area.UsePetExpItemResponse)) ThrowUnexpectedSubtype(typeof(global::pomelo.area.UsePetExpItemResponse), instance.GetType());
            {
                var value = instance.s2c_code;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }

            {
                var value = instance.s2c_msg;
                if (value != null && value != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(value, dest);
                }
            }

            {
                var value = instance.pet_exp;
                if (value != default)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Same merge-and-lazy-create pattern as the other readers, extended with case 3 for
        /// pet_exp.
        /// </summary>
        private static global::pomelo.area.UsePetExpItemResponse ReadUsePetExpItemResponse(global::pomelo.area.UsePetExpItemResponse instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new global::pomelo.area.UsePetExpItemResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            var value = source.ReadInt32();
                            instance.s2c_code = value;
                        }
                        break;
                    case 2:
                        if (instance == null)
                        {
                            instance = new global::pomelo.area.UsePetExpItemResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            var value = source.ReadString();
                            if (value != null) instance.s2c_msg = value;
                        }
                        break;
                    case 3:
                        if (instance == null)
                        {
                            instance = new global::pomelo.area.UsePetExpItemResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            var value = source.ReadInt32();
                            // A zero pet_exp never reaches this line from the writer above, so in
                            // that case the field keeps whatever value the target had.
                            instance.pet_exp = value;
                        }
                        break;
                    default:
                        if (instance == null)
                        {
                            instance = new global::pomelo.area.UsePetExpItemResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                instance = new global::pomelo.area.UsePetExpItemResponse();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// UsePetGrowthItemRequest has the same layout and zero-skip rules as
        /// UsePetAptitudeItemRequest: pet_pos as field 1 and count as field 2.
        /// </summary>
        private static void WriteUsePetGrowthItemRequest(global::pomelo.area.UsePetGrowthItemRequest instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::pomelo.area.UsePetGrowthItemRequest)) ThrowUnexpectedSubtype(typeof(global::pomelo.area.UsePetGrowthItemRequest), instance.GetType());
            {
                var value = instance.pet_pos;
                if (value != default)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
                }
            }

            {
                var value = instance.count;
                if (value != default)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads pet_pos and count with merge semantics; unknown fields are preserved as extension
        /// data.
        /// </summary>
        private static global::pomelo.area.UsePetGrowthItemRequest ReadUsePetGrowthItemRequest(global::pomelo.area.UsePetGrowthItemRequest instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new global::pomelo.area.UsePetGrowthItemRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            var value = source.ReadInt32();
                            instance.pet_pos = value;
                        }
                        break;
                    case 2:
                        if (instance == null)
                        {
                            instance = new global::pomelo.area.UsePetGrowthItemRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        {
                            var value = source.ReadInt32();
                            // count is overwritten on each occurrence; when it is absent, the
                            // count from a passed-in instance survives.
                            instance.count = value;
                        }
                        break;
                    default:
                        if (instance == null)
                        {
                            instance = new global::pomelo.area.UsePetGrowthItemRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null)
            {
                instance = new global::pomelo.area.UsePetGrowthItemRequest();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes UsePetGrowthItemResponse as s2c_code (always) and s2c_msg (when non-empty), then
        /// extension data.
        /// </summary>
        private static void WriteUsePetGrowthItemResponse(global::pomelo.area.UsePetGrowthItemResponse instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(global::pomelo.area.UsePetGrowthItemResponse)) ThrowUnexpectedSubtype(typeof(global::pomelo.area.UsePetGrowthItemResponse), instance.GetType());
            {
                var value = instance.s2c_code;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }

            {
                var value = instance.s2c_msg;
                if (value != null && value != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(value, dest);
                }
            }
            // All extension data is appended after the known fields. A re-serialized message can
            // therefore place unknown fields after known ones even if the original stream
            // interleaved them.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        #endregion
    }

#pragma warning restore CS1591, CS0612
