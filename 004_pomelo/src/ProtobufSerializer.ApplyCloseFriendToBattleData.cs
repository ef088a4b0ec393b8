/*
 * Converts area messages for friend applications, auto-matching, barrage text, wishes and battle
 * status to and from the protobuf wire format through protobuf-net's ProtoWriter and ProtoReader.
 * Each Write method first rejects any subclass of its exact message type. It then writes the known
 * fields in ascending field-number order, with a header before each value, and ends by appending
 * the extension data held on the object. Each Read method loops over field headers until the
 * reader reports none left. It creates the target object on the first field it sees and sends
 * unknown field numbers into that object's extension data, so a read followed by a write keeps
 * fields this code does not define. Nested relation data goes through WriteRelation and
 * ReadRelation inside a length-delimited sub-item.
 */
using System;
using pomelo.area;

    public sealed partial class ProtobufSerializer: ProtoBuf.Meta.TypeModel {
        
        /// <summary>
        /// Writes rid as field 1 even when it is zero, unlike the request form further down. A
        /// reader therefore always receives the field. s2c_msg is field 2 and is left out when it
        /// is null or empty.
        /// </summary>
        private static void WriteApplyCloseFriendPush(pomelo.area.ApplyCloseFriendPush obj, ProtoBuf.ProtoWriter writer) {
            // Compares the runtime type by reference with the exact message type, so a derived
            // instance throws instead of being written with only the base fields. obj must not be
            // null, because GetType on a null reference throws NullReferenceException before any
            // byte is written.
            if (((object)(obj.GetType()) != (object)(typeof(pomelo.area.ApplyCloseFriendPush)))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.ApplyCloseFriendPush), obj.GetType());
            }
            int rid = obj.rid;
            // Field 1 with the Variant wire type gives header byte (1 << 3) | 0 = 0x08. A rid of
            // 300 then follows as varint bytes 0xAC 0x02, and a negative rid is sign-extended to a
            // ten-byte varint.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(rid, writer);
            string str = obj.s2c_msg;
            // Null and empty strings both produce no bytes, so a reader cannot tell them apart.
            // The receiving object keeps whatever s2c_msg value it already had.
            if ((str == null)) {
            }
            else {
                if ((str == "")) {
                }
                else {
                    // Field 2 with the String (length-delimited) wire type gives header byte (2 <<
                    // 3) | 2 = 0x12. The UTF-8 byte length follows, then the bytes. For example,
                    // "hi" is written as 0x12 0x02 0x68 0x69.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(str, writer);
                }
            }
            // Writes back any unknown fields that AppendExtensionData captured during an earlier
            // read, placing them after the known fields. The cast requires the message type to
            // implement IExtensible.
            ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(obj)), writer);
        }
        /// <summary>
        /// Fills obj when one is passed in, otherwise creates one. Fields absent from the stream
        /// keep their current values. When a field number repeats, the later value overwrites the
        /// earlier one, so the last occurrence wins.
        /// </summary>
        private static pomelo.area.ApplyCloseFriendPush ReadApplyCloseFriendPush(pomelo.area.ApplyCloseFriendPush obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the message or of the current sub-item,
            // which ends the loop. Each positive number is handled by exactly one branch below:
            // known numbers continue, and all others fall through to extension data.
            while ((0 < (fieldNumber = reader.ReadFieldHeader()))) {
            if ((1 == fieldNumber)) {
                // Creates the object on the first field seen. NoteObject registers the new
                // instance with the reader before any member is assigned, which keeps
                // protobuf-net's object tracking consistent when the instance is created here
                // rather than passed in.
                if ((null == obj)) {
                    pomelo.area.ApplyCloseFriendPush created = new pomelo.area.ApplyCloseFriendPush();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // ReadInt32 decodes the varint written by WriteInt32, including the ten-byte form
                // of negative values. The assignment that follows overwrites rid each time field 1
                // appears.
                int value = reader.ReadInt32();
                obj.rid = value;
                continue;
            }
            if ((2 == fieldNumber)) {
                if ((null == obj)) {
                    pomelo.area.ApplyCloseFriendPush created = new pomelo.area.ApplyCloseFriendPush();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string str = reader.ReadString();
                // A null result leaves the existing s2c_msg untouched rather than clearing it.
                if ((null != str)) {
                    obj.s2c_msg = str;
                }
                continue;
            }
            // Any other field number, such as a field 3 from a newer sender, lands here. The
            // object still has to exist before the unknown data can be stored on it.
            if ((null == obj)) {
                pomelo.area.ApplyCloseFriendPush created = new pomelo.area.ApplyCloseFriendPush();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            // Stores the field's raw bytes on obj so WriteApplyCloseFriendPush can emit them
            // again. This call also consumes the payload; without that, the next ReadFieldHeader
            // would parse payload bytes as a header.
            reader.AppendExtensionData(obj);
            }
            // An empty message leaves obj null after the loop, so one is created here. The method
            // therefore never returns null, and a zero-length payload yields an object holding
            // only its constructor's values.
            if ((null == obj)) {
                pomelo.area.ApplyCloseFriendPush created = new pomelo.area.ApplyCloseFriendPush();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Unlike the push, rid is written only when it is nonzero. A rid of 0 produces no field 1
        /// at all, so the encoded message can be empty apart from extension data.
        /// </summary>
        private static void WriteApplyCloseFriendRequest(pomelo.area.ApplyCloseFriendRequest obj, ProtoBuf.ProtoWriter writer) {
            if (((object)(obj.GetType()) != (object)(typeof(pomelo.area.ApplyCloseFriendRequest)))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.ApplyCloseFriendRequest), obj.GetType());
            }
            int rid = obj.rid;
            // Skipping zero depends on how the reader fills in a missing field.
            // ReadApplyCloseFriendRequest leaves rid untouched when field 1 is absent, so a fresh
            // object keeps the value its constructor gave it.
            if ((0 != rid)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(rid, writer);
            }
            else {
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(obj)), writer);
        }
        /// <summary>
        /// Uses the same loop shape as ReadApplyCloseFriendPush but with a single known field.
        /// </summary>
        private static pomelo.area.ApplyCloseFriendRequest ReadApplyCloseFriendRequest(pomelo.area.ApplyCloseFriendRequest obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            while ((0 < (fieldNumber = reader.ReadFieldHeader()))) {
            if ((1 == fieldNumber)) {
                if ((null == obj)) {
                    pomelo.area.ApplyCloseFriendRequest created = new pomelo.area.ApplyCloseFriendRequest();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.rid = value;
                continue;
            }
            // Reached for every field number other than 1, including field 2, which this message
            // does not define. Such fields end up in extension data rather than being dropped.
            if ((null == obj)) {
                pomelo.area.ApplyCloseFriendRequest created = new pomelo.area.ApplyCloseFriendRequest();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
            }
            // Covers the zero-length message, which is the normal encoding of a request whose rid
            // was 0 and which had no extension data.
            if ((null == obj)) {
                pomelo.area.ApplyCloseFriendRequest created = new pomelo.area.ApplyCloseFriendRequest();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Writes the s2c_code result as field 1 unconditionally, so a code of 0 is still sent as
        /// bytes 0x08 0x00. s2c_msg goes out as field 2 only when it is non-empty.
        /// </summary>
        private static void WriteApplyCloseFriendResponse(pomelo.area.ApplyCloseFriendResponse obj, ProtoBuf.ProtoWriter writer) {
            if (((object)(obj.GetType()) != (object)(typeof(pomelo.area.ApplyCloseFriendResponse)))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.ApplyCloseFriendResponse), obj.GetType());
            }
            int code = obj.s2c_code;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(code, writer);
            string str = obj.s2c_msg;
            if ((str == null)) {
            }
            else {
                if ((str == "")) {
                }
                else {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(str, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(obj)), writer);
        }
        /// <summary>
        /// Fields 1 and 2 map to s2c_code and s2c_msg. Their order in the stream does not matter,
        /// because each header is dispatched on its number rather than its position.
        /// </summary>
        private static pomelo.area.ApplyCloseFriendResponse ReadApplyCloseFriendResponse(pomelo.area.ApplyCloseFriendResponse obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            while ((0 < (fieldNumber = reader.ReadFieldHeader()))) {
            if ((1 == fieldNumber)) {
                if ((null == obj)) {
                    pomelo.area.ApplyCloseFriendResponse created = new pomelo.area.ApplyCloseFriendResponse();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.s2c_code = value;
                continue;
            }
            if ((2 == fieldNumber)) {
                if ((null == obj)) {
                    pomelo.area.ApplyCloseFriendResponse created = new pomelo.area.ApplyCloseFriendResponse();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string str = reader.ReadString();
                // Only a non-null string replaces s2c_msg. An object reused across reads can
                // therefore carry a message over from a previous payload that lacked field 2.
                if ((null != str)) {
                    obj.s2c_msg = str;
                }
                continue;
            }
            // Unknown field numbers are kept as extension data, just as in the other readers.
            if ((null == obj)) {
                pomelo.area.ApplyCloseFriendResponse created = new pomelo.area.ApplyCloseFriendResponse();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
            }
            // An empty payload still returns a new response object rather than null.
            if ((null == obj)) {
                pomelo.area.ApplyCloseFriendResponse created = new pomelo.area.ApplyCloseFriendResponse();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Uses the same layout as the close-friend push: rid as field 1, always written, and
        /// s2c_msg as field 2 when non-empty. For equal values the two messages encode to identical
        /// bytes.
        /// </summary>
        private static void WriteApplyFriendPush(pomelo.area.ApplyFriendPush obj, ProtoBuf.ProtoWriter writer) {
            if (((object)(obj.GetType()) != (object)(typeof(pomelo.area.ApplyFriendPush)))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.ApplyFriendPush), obj.GetType());
            }
            int rid = obj.rid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(rid, writer);
            string str = obj.s2c_msg;
            if ((str == null)) {
            }
            else {
                if ((str == "")) {
                }
                else {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(str, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(obj)), writer);
        }
        /// <summary>
        /// Mirrors ReadApplyCloseFriendPush field for field, so a payload written for either push
        /// decodes into this type with the same rid and s2c_msg.
        /// </summary>
        private static pomelo.area.ApplyFriendPush ReadApplyFriendPush(pomelo.area.ApplyFriendPush obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            while ((0 < (fieldNumber = reader.ReadFieldHeader()))) {
            if ((1 == fieldNumber)) {
                if ((null == obj)) {
                    pomelo.area.ApplyFriendPush created = new pomelo.area.ApplyFriendPush();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.rid = value;
                continue;
            }
            if ((2 == fieldNumber)) {
                if ((null == obj)) {
                    pomelo.area.ApplyFriendPush created = new pomelo.area.ApplyFriendPush();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string str = reader.ReadString();
                if ((null != str)) {
                    obj.s2c_msg = str;
                }
                continue;
            }
            // Field numbers other than 1 and 2 are preserved here and reappear through
            // WriteApplyFriendPush.
            if ((null == obj)) {
                pomelo.area.ApplyFriendPush created = new pomelo.area.ApplyFriendPush();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
            }
            if ((null == obj)) {
                pomelo.area.ApplyFriendPush created = new pomelo.area.ApplyFriendPush();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Writes both id and dungeonType even when they are zero. For id 5 and dungeonType 2 the
        /// bytes are 0x08 0x05 0x10 0x02, where 0x10 is (2 &lt;&lt; 3) | 0.
        /// </summary>
        private static void WriteAutoMatchRequest(pomelo.area.AutoMatchRequest obj, ProtoBuf.ProtoWriter writer) {
            if (((object)(obj.GetType()) != (object)(typeof(pomelo.area.AutoMatchRequest)))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.AutoMatchRequest), obj.GetType());
            }
            int id = obj.id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(id, writer);
            int dungeonType = obj.dungeonType;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(dungeonType, writer);
            // Extension data goes last, after field 2, so unknown fields follow the known ones in
            // the output.
            ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(obj)), writer);
        }
        /// <summary>
        /// Assigns each integer field as it is read. Because WriteAutoMatchRequest always writes
        /// both fields, a message it produced sets both id and dungeonType on the result.
        /// </summary>
        private static pomelo.area.AutoMatchRequest ReadAutoMatchRequest(pomelo.area.AutoMatchRequest obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            while ((0 < (fieldNumber = reader.ReadFieldHeader()))) {
            if ((1 == fieldNumber)) {
                if ((null == obj)) {
                    pomelo.area.AutoMatchRequest created = new pomelo.area.AutoMatchRequest();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.id = value;
                continue;
            }
            if ((2 == fieldNumber)) {
                if ((null == obj)) {
                    pomelo.area.AutoMatchRequest created = new pomelo.area.AutoMatchRequest();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.dungeonType = value;
                continue;
            }
            // Any third or later field number is routed to extension data on the object.
            if ((null == obj)) {
                pomelo.area.AutoMatchRequest created = new pomelo.area.AutoMatchRequest();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
            }
            if ((null == obj)) {
                pomelo.area.AutoMatchRequest created = new pomelo.area.AutoMatchRequest();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Uses the same response layout as the other s2c_code/s2c_msg messages in this class: code
        /// always written, message written only when non-empty.
        /// </summary>
        private static void WriteAutoMatchResponse(pomelo.area.AutoMatchResponse obj, ProtoBuf.ProtoWriter writer) {
            if (((object)(obj.GetType()) != (object)(typeof(pomelo.area.AutoMatchResponse)))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.AutoMatchResponse), obj.GetType());
            }
            int code = obj.s2c_code;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(code, writer);
            string str = obj.s2c_msg;
            if ((str == null)) {
            }
            else {
                if ((str == "")) {
                }
                else {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(str, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(obj)), writer);
        }
        /// <summary>
        /// Decodes field 1 into s2c_code and field 2 into s2c_msg. Other fields are kept as
        /// extension data, and an empty payload still yields an object.
        /// </summary>
        private static pomelo.area.AutoMatchResponse ReadAutoMatchResponse(pomelo.area.AutoMatchResponse obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            while ((0 < (fieldNumber = reader.ReadFieldHeader()))) {
            if ((1 == fieldNumber)) {
                if ((null == obj)) {
                    pomelo.area.AutoMatchResponse created = new pomelo.area.AutoMatchResponse();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.s2c_code = value;
                continue;
            }
            if ((2 == fieldNumber)) {
                if ((null == obj)) {
                    pomelo.area.AutoMatchResponse created = new pomelo.area.AutoMatchResponse();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string str = reader.ReadString();
                if ((null != str)) {
                    obj.s2c_msg = str;
                }
                continue;
            }
            if ((null == obj)) {
                pomelo.area.AutoMatchResponse created = new pomelo.area.AutoMatchResponse();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
            }
            if ((null == obj)) {
                pomelo.area.AutoMatchResponse created = new pomelo.area.AutoMatchResponse();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Writes only field 1, the barrage text. With a null or empty barrage and no extension
        /// data, the message body is zero bytes.
        /// </summary>
        private static void WriteBarragePush(pomelo.area.BarragePush obj, ProtoBuf.ProtoWriter writer) {
            if (((object)(obj.GetType()) != (object)(typeof(pomelo.area.BarragePush)))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.BarragePush), obj.GetType());
            }
            string str = obj.barrage;
            if ((str == null)) {
            }
            else {
                if ((str == "")) {
                }
                else {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(str, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(obj)), writer);
        }
        /// <summary>
        /// Reads field 1 into barrage. A zero-length payload returns a new object whose barrage is
        /// whatever the constructor set, not necessarily an empty string.
        /// </summary>
        private static pomelo.area.BarragePush ReadBarragePush(pomelo.area.BarragePush obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            while ((0 < (fieldNumber = reader.ReadFieldHeader()))) {
            if ((1 == fieldNumber)) {
                if ((null == obj)) {
                    pomelo.area.BarragePush created = new pomelo.area.BarragePush();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string str = reader.ReadString();
                if ((null != str)) {
                    obj.barrage = str;
                }
                continue;
            }
            if ((null == obj)) {
                pomelo.area.BarragePush created = new pomelo.area.BarragePush();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
            }
            if ((null == obj)) {
                pomelo.area.BarragePush created = new pomelo.area.BarragePush();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Uses the same encoding as WriteBarragePush, so request and push bytes match for the same
        /// text.
        /// </summary>
        private static void WriteBarrageRequest(pomelo.area.BarrageRequest obj, ProtoBuf.ProtoWriter writer) {
            if (((object)(obj.GetType()) != (object)(typeof(pomelo.area.BarrageRequest)))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.BarrageRequest), obj.GetType());
            }
            string str = obj.barrage;
            if ((str == null)) {
            }
            else {
                if ((str == "")) {
                }
                else {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(str, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(obj)), writer);
        }
        /// <summary>
        /// Mirrors ReadBarragePush. Only field 1 is known, and a null string never overwrites
        /// barrage.
        /// </summary>
        private static pomelo.area.BarrageRequest ReadBarrageRequest(pomelo.area.BarrageRequest obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            while ((0 < (fieldNumber = reader.ReadFieldHeader()))) {
            if ((1 == fieldNumber)) {
                if ((null == obj)) {
                    pomelo.area.BarrageRequest created = new pomelo.area.BarrageRequest();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string str = reader.ReadString();
                if ((null != str)) {
                    obj.barrage = str;
                }
                continue;
            }
            if ((null == obj)) {
                pomelo.area.BarrageRequest created = new pomelo.area.BarrageRequest();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
            }
            if ((null == obj)) {
                pomelo.area.BarrageRequest created = new pomelo.area.BarrageRequest();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Uses the same code and message layout as the other responses: field 1 always written,
        /// field 2 skipped when null or empty.
        /// </summary>
        private static void WriteBarrageResponse(pomelo.area.BarrageResponse obj, ProtoBuf.ProtoWriter writer) {
            if (((object)(obj.GetType()) != (object)(typeof(pomelo.area.BarrageResponse)))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.BarrageResponse), obj.GetType());
            }
            int code = obj.s2c_code;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(code, writer);
            string str = obj.s2c_msg;
            if ((str == null)) {
            }
            else {
                if ((str == "")) {
                }
                else {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(str, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(obj)), writer);
        }
        /// <summary>
        /// Decodes s2c_code and s2c_msg. Unknown numbers are preserved so they can be written back
        /// later.
        /// </summary>
        private static pomelo.area.BarrageResponse ReadBarrageResponse(pomelo.area.BarrageResponse obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            while ((0 < (fieldNumber = reader.ReadFieldHeader()))) {
            if ((1 == fieldNumber)) {
                if ((null == obj)) {
                    pomelo.area.BarrageResponse created = new pomelo.area.BarrageResponse();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.s2c_code = value;
                continue;
            }
            if ((2 == fieldNumber)) {
                if ((null == obj)) {
                    pomelo.area.BarrageResponse created = new pomelo.area.BarrageResponse();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string str = reader.ReadString();
                if ((null != str)) {
                    obj.s2c_msg = str;
                }
                continue;
            }
            if ((null == obj)) {
                pomelo.area.BarrageResponse created = new pomelo.area.BarrageResponse();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
            }
            if ((null == obj)) {
                pomelo.area.BarrageResponse created = new pomelo.area.BarrageResponse();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Writes rid as field 1 only when it is nonzero, following the same zero-skipping rule as
        /// WriteApplyCloseFriendRequest.
        /// </summary>
        private static void WriteBastWishesRequest(pomelo.area.BastWishesRequest obj, ProtoBuf.ProtoWriter writer) {
            if (((object)(obj.GetType()) != (object)(typeof(pomelo.area.BastWishesRequest)))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.BastWishesRequest), obj.GetType());
            }
            int rid = obj.rid;
            if ((0 != rid)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(rid, writer);
            }
            else {
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(obj)), writer);
        }
        /// <summary>
        /// Reads the single rid field. Every other number goes to extension data, and an empty
        /// payload still produces an object.
        /// </summary>
        private static pomelo.area.BastWishesRequest ReadBastWishesRequest(pomelo.area.BastWishesRequest obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            while ((0 < (fieldNumber = reader.ReadFieldHeader()))) {
            if ((1 == fieldNumber)) {
                if ((null == obj)) {
                    pomelo.area.BastWishesRequest created = new pomelo.area.BastWishesRequest();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.rid = value;
                continue;
            }
            if ((null == obj)) {
                pomelo.area.BastWishesRequest created = new pomelo.area.BastWishesRequest();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
            }
            if ((null == obj)) {
                pomelo.area.BastWishesRequest created = new pomelo.area.BastWishesRequest();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Writes four fields: the code always, the message when non-empty, friend as a nested
        /// Relation when non-null, and free_wishes when nonzero.
        /// </summary>
        private static void WriteBastWishesResponse(pomelo.area.BastWishesResponse obj, ProtoBuf.ProtoWriter writer) {
            if (((object)(obj.GetType()) != (object)(typeof(pomelo.area.BastWishesResponse)))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.BastWishesResponse), obj.GetType());
            }
            int code = obj.s2c_code;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(code, writer);
            string str = obj.s2c_msg;
            if ((str == null)) {
            }
            else {
                if ((str == "")) {
                }
                else {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.ProtoWriter.WriteString(str, writer);
                }
            }
            pomelo.relation.Relation friend = obj.friend;
            if ((friend == null)) {
            }
            else {
                // The nested Relation uses the String (length-delimited) wire type, with header (3
                // << 3) | 2 = 0x1A. StartSubItem sets up the length prefix and EndSubItem
                // completes it once WriteRelation has written the body. The token must go back to
                // EndSubItem on the same writer, with no other sub-item left open in between.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(friend, writer);
                WriteRelation(friend, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            int freeWishes = obj.free_wishes;
            if ((0 != freeWishes)) {
                // Field 4 with the Variant wire type has header (4 << 3) | 0 = 0x20. A free_wishes
                // of 3 becomes 0x20 0x03, and a value of 0 is not written at all.
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(freeWishes, writer);
            }
            else {
            }
            // Extension data follows field 4, so any unknown fields captured from an earlier read
            // come after the nested friend record.
            ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(obj)), writer);
        }
        /// <summary>
        /// Decodes the code, the message, the nested friend and the free-wishes count. Field 3 is
        /// the only branch that reads a length-delimited sub-message rather than a scalar or a
        /// string.
        /// </summary>
        private static pomelo.area.BastWishesResponse ReadBastWishesResponse(pomelo.area.BastWishesResponse obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            while ((0 < (fieldNumber = reader.ReadFieldHeader()))) {
            if ((1 == fieldNumber)) {
                if ((null == obj)) {
                    pomelo.area.BastWishesResponse created = new pomelo.area.BastWishesResponse();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.s2c_code = value;
                continue;
            }
            if ((2 == fieldNumber)) {
                if ((null == obj)) {
                    pomelo.area.BastWishesResponse created = new pomelo.area.BastWishesResponse();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string str = reader.ReadString();
                if ((null != str)) {
                    obj.s2c_msg = str;
                }
                continue;
            }
            if ((3 == fieldNumber)) {
                if ((null == obj)) {
                    pomelo.area.BastWishesResponse created = new pomelo.area.BastWishesResponse();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Passes the current friend to ReadRelation so a repeated field 3 merges into the
                // existing Relation instead of replacing it, which matches protobuf's rule that
                // embedded messages merge.
                pomelo.relation.Relation friend = obj.friend;
                // StartSubItem reads the length prefix and limits the reader to that many bytes,
                // so the header loop inside ReadRelation stops at the end of the nested message.
                // EndSubItem then restores the outer limit so reading continues at field 4 or the
                // end.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                pomelo.relation.Relation readFriend = ReadRelation(friend, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                pomelo.relation.Relation result = readFriend;
                // Assigns friend only when the result is non-null, so an existing friend is never
                // cleared by this branch.
                if ((null != result)) {
                    obj.friend = result;
                }
                continue;
            }
            if ((4 == fieldNumber)) {
                if ((null == obj)) {
                    pomelo.area.BastWishesResponse created = new pomelo.area.BastWishesResponse();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // A repeated field 4 overwrites free_wishes, so the last value in the stream wins.
                int value = reader.ReadInt32();
                obj.free_wishes = value;
                continue;
            }
            if ((null == obj)) {
                pomelo.area.BastWishesResponse created = new pomelo.area.BastWishesResponse();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
            }
            if ((null == obj)) {
                pomelo.area.BastWishesResponse created = new pomelo.area.BastWishesResponse();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Unlike the other string fields in this class, s2c_name is skipped only when it is null.
        /// An empty name is still written as 0x0A 0x00, so the reader then sets s2c_name to an
        /// empty string.
        /// </summary>
        private static void WriteBattleClearPush(pomelo.area.BattleClearPush obj, ProtoBuf.ProtoWriter writer) {
            if (((object)(obj.GetType()) != (object)(typeof(pomelo.area.BattleClearPush)))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.BattleClearPush), obj.GetType());
            }
            string str = obj.s2c_name;
            if ((str == null)) {
            }
            else {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(str, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(obj)), writer);
        }
        /// <summary>
        /// Reads field 1 into s2c_name. Because the writer sends empty strings, a round trip keeps
        /// the difference between null and empty that the other string fields lose.
        /// </summary>
        private static pomelo.area.BattleClearPush ReadBattleClearPush(pomelo.area.BattleClearPush obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            while ((0 < (fieldNumber = reader.ReadFieldHeader()))) {
            if ((1 == fieldNumber)) {
                if ((null == obj)) {
                    pomelo.area.BattleClearPush created = new pomelo.area.BattleClearPush();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string str = reader.ReadString();
                if ((null != str)) {
                    obj.s2c_name = str;
                }
                continue;
            }
            // Unknown field numbers are stored on the object so they survive a later
            // WriteBattleClearPush.
            if ((null == obj)) {
                pomelo.area.BattleClearPush created = new pomelo.area.BattleClearPush();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
            }
            if ((null == obj)) {
                pomelo.area.BattleClearPush created = new pomelo.area.BattleClearPush();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        /// <summary>
        /// Writes ten integer fields numbered 1 to 10 in order, each only when it is nonzero. A
        /// status that is all zeros therefore encodes as extension data alone.
        /// </summary>
        private static void WriteBattleDataPush(pomelo.area.BattleDataPush obj, ProtoBuf.ProtoWriter writer) {
            if (((object)(obj.GetType()) != (object)(typeof(pomelo.area.BattleDataPush)))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.BattleDataPush), obj.GetType());
            }
            // For example, an actionPoint of 7 is written as 0x08 0x07, and an actionPoint of 0
            // contributes no bytes.
            int actionPoint = obj.actionPoint;
            if ((0 != actionPoint)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(actionPoint, writer);
            }
            else {
            }
            int remainReadyTime = obj.remainReadyTime;
            if ((0 != remainReadyTime)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(remainReadyTime, writer);
            }
            else {
            }
            // The red and blue scores use fields 3 and 4. A score of 150 is written as a two-byte
            // varint, 0x96 0x01, after its header.
            int redScore = obj.redScore;
            if ((0 != redScore)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(redScore, writer);
            }
            else {
            }
            int blueScore = obj.blueScore;
            if ((0 != blueScore)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(blueScore, writer);
            }
            else {
            }
            int myScore = obj.myScore;
            if ((0 != myScore)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(myScore, writer);
            }
            else {
            }
            // A negative myRank is not zero, so it is written, and like any negative Int32 varint
            // it takes ten bytes.
            int myRank = obj.myRank;
            if ((0 != myRank)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(myRank, writer);
            }
            else {
            }
            int redFlags = obj.redFlags;
            if ((0 != redFlags)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(redFlags, writer);
            }
            else {
            }
            int blueFlags = obj.blueFlags;
            if ((0 != blueFlags)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(blueFlags, writer);
            }
            else {
            }
            int redState = obj.redState;
            if ((0 != redState)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(redState, writer);
            }
            else {
            }
            // Field 10 has header (10 << 3) | 0 = 80 = 0x50. It still fits in a single header
            // byte, because field numbers up to 15 need only one byte with any wire type.
            int blueState = obj.blueState;
            if ((0 != blueState)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(blueState, writer);
            }
            else {
            }
            // Extension data is appended after all ten known fields, whether or not any of those
            // fields were written.
            ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible)(obj)), writer);
        }
    }
