#pragma warning disable CS1591, CS0612
    public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes the single id field as field 1. obj must not be null, because GetType is called
        /// on it before anything else.
        /// </summary>
        private static void WriteeventEnterFightRequest(global::pomelo.area.eventEnterFightRequest obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Exact type check: an instance of a derived type is rejected through
            // ThrowUnexpectedSubtype instead of being written with only the base fields.
            if(obj.GetType() != typeof(global::pomelo.area.eventEnterFightRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.eventEnterFightRequest), obj.GetType());
            int num = obj.id;
            // id is written even when it is zero. That costs the two bytes 0x08 0x00: the tag is
            // (1 << 3) | 0 = 8 for Variant, followed by the varint value. A negative id takes ten
            // bytes, because an int32 written as a varint is sign-extended to 64 bits.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            // Re-emits the fields that the matching Read method stored on obj as extension data,
            // so field numbers this method does not know still reach the output.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// obj is either null, in which case a new instance is built, or an existing instance to
        /// merge into. Fields absent from the input leave the current values of that instance
        /// untouched.
        /// </summary>
        private static global::pomelo.area.eventEnterFightRequest ReadeventEnterFightRequest(global::pomelo.area.eventEnterFightRequest obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the message or at the end of the current
            // sub-item, and that ends the loop.
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                // Unknown field numbers are not dropped. They are stored on obj as extension data,
                // and the matching Write method appends them again.
                default:
                    // Creation is lazy and repeated in every branch, so the object exists before
                    // any field value is applied to it. NoteObject registers the newly created
                    // instance with the reader.
                    if(obj == null) { obj = new global::pomelo.area.eventEnterFightRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
                case 1:
                    if(obj == null) { obj = new global::pomelo.area.eventEnterFightRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // If field 1 appears more than once in the input, the last value wins, because
                    // each occurrence simply overwrites obj.id.
                    int num = reader.ReadInt32();
                    obj.id = num;
                    break;
            }
            // An empty message has no field headers, so this fallback still returns a new
            // instance. Callers therefore never receive null, even for zero input bytes.
            if(obj == null) { obj = new global::pomelo.area.eventEnterFightRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
    
        /// <summary>
        /// Writes the status code and an optional message. s2c_code is always present on the wire,
        /// while s2c_msg is present only when it has text.
        /// </summary>
        private static void WriteeventEnterFightResponse(global::pomelo.area.eventEnterFightResponse obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(global::pomelo.area.eventEnterFightResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.eventEnterFightResponse), obj.GetType());
            // s2c_code is written unconditionally, so a code of 0 still produces 0x08 0x00.
            int num = obj.s2c_code;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            string str = obj.s2c_msg;
            // Null and empty strings are both left out. A reader then sees no field 2 and leaves
            // s2c_msg as it was, so the difference between null and empty is not carried over the
            // wire.
            if(str!=null && str!="")
            {
                // The tag for field 2 with the length-delimited wire type is (2 << 3) | 2 = 0x12.
                // WriteString follows it with the UTF-8 byte length and then the bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(str, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Uses the same header loop and lazy creation as the request reader, with one extra case
        /// for the string field.
        /// </summary>
        private static global::pomelo.area.eventEnterFightResponse ReadeventEnterFightResponse(global::pomelo.area.eventEnterFightResponse obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                default:
                    if(obj == null) { obj = new global::pomelo.area.eventEnterFightResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
                case 1:
                    if(obj == null) { obj = new global::pomelo.area.eventEnterFightResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    int num = reader.ReadInt32();
                    obj.s2c_code = num;
                    break;
                case 2:
                    if(obj == null) { obj = new global::pomelo.area.eventEnterFightResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    string str = reader.ReadString();
                    // A null from ReadString is ignored, so an existing s2c_msg is not cleared. An
                    // empty string that does arrive is stored as an empty string.
                    if(str != null) obj.s2c_msg = str;
                    break;
            }
            if(obj == null) { obj = new global::pomelo.area.eventEnterFightResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
    
        /// <summary>
        /// Same layout as the enter-fight request: a single id field that is always written as
        /// field 1.
        /// </summary>
        private static void WriteeventFightInitRequest(global::pomelo.area.eventFightInitRequest obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(global::pomelo.area.eventFightInitRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.eventFightInitRequest), obj.GetType());
            // A zero id is still written, so this message is never empty on the wire apart from
            // its extension data.
            int num = obj.id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads field 1 into id. A repeated field 1 overwrites the earlier value, and unknown
        /// numbers go to extension data.
        /// </summary>
        private static global::pomelo.area.eventFightInitRequest ReadeventFightInitRequest(global::pomelo.area.eventFightInitRequest obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                default:
                    if(obj == null) { obj = new global::pomelo.area.eventFightInitRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
                case 1:
                    if(obj == null) { obj = new global::pomelo.area.eventFightInitRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    int num = reader.ReadInt32();
                    obj.id = num;
                    break;
            }
            if(obj == null) { obj = new global::pomelo.area.eventFightInitRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
    
        /// <summary>
        /// Writes three fields. Only s2c_code is mandatory; s2c_msg and can_enter are omitted when
        /// they hold their default values.
        /// </summary>
        private static void WriteeventFightInitResponse(global::pomelo.area.eventFightInitResponse obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(global::pomelo.area.eventFightInitResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.eventFightInitResponse), obj.GetType());
            int num = obj.s2c_code;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            string str = obj.s2c_msg;
            if(str!=null && str!="")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(str, writer);
            }
            // A can_enter of 0 is not written. A reader that sees no field 3 leaves can_enter as
            // it was: 0 on a fresh object, but unchanged when merging into an existing one that
            // held, say, 1.
            int num6 = obj.can_enter;
            if(num6 != default(int))
            {
                // The tag for field 3 as a varint is (3 << 3) | 0 = 0x18, so can_enter = 1 encodes
                // as 0x18 0x01.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num6, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Mirrors the writer field for field. A message carrying only field 1 leaves s2c_msg and
        /// can_enter untouched on the target object.
        /// </summary>
        private static global::pomelo.area.eventFightInitResponse ReadeventFightInitResponse(global::pomelo.area.eventFightInitResponse obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                default:
                    if(obj == null) { obj = new global::pomelo.area.eventFightInitResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
                case 1:
                    if(obj == null) { obj = new global::pomelo.area.eventFightInitResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    int num = reader.ReadInt32();
                    obj.s2c_code = num;
                    break;
                case 2:
                    if(obj == null) { obj = new global::pomelo.area.eventFightInitResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    string str = reader.ReadString();
                    if(str != null) obj.s2c_msg = str;
                    break;
                case 3:
                    if(obj == null) { obj = new global::pomelo.area.eventFightInitResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    int num15 = reader.ReadInt32();
                    obj.can_enter = num15;
                    break;
            }
            if(obj == null) { obj = new global::pomelo.area.eventFightInitResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
    
        /// <summary>
        /// Writes a nested prize list and four optional scalars. Every field is skipped at its
        /// default value, so an object with all defaults and a null prize list writes nothing but
        /// its extension data.
        /// </summary>
        private static void WriteeventFightStepReward(global::pomelo.area.eventFightStepReward obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(global::pomelo.area.eventFightStepReward)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.eventFightStepReward), obj.GetType());
            global::pomelo.item.PrizeList prizeList = obj.s2c_awardinfo;
            // A null prize list means field 1 is absent. A non-null list always gets the header
            // 0x0A, even if WritePrizeList adds no bytes, in which case the sub-item length is 0.
            if(prizeList != null)
            {
                global::ProtoBuf.SubItemToken token;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // StartSubItem and EndSubItem bracket the nested write so the writer can produce
                // the length prefix for field 1. They must be called with the same token and kept
                // in this order, or the framing of the surrounding message is corrupted.
                token = global::ProtoBuf.ProtoWriter.StartSubItem(prizeList, writer);
                global::ProtobufSerializer.WritePrizeList(prizeList, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            int num = obj.unitId;
            if(num != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }
            float num7 = obj.posX;
            // The comparison with 0f treats -0.0f as equal to zero, so a negative zero is dropped
            // and reads back as the default. NaN is unequal to every value, so it is always
            // written.
            if(num7 != default(float))
            {
                // The tag for field 3 with the Fixed32 wire type is (3 << 3) | 5 = 0x1D, followed
                // by the four bytes of the single-precision value.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(num7, writer);
            }
            float num14 = obj.posY;
            if(num14 != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(num14, writer);
            }
            // A zero ext is omitted like the other scalars, so a value of 0 cannot be told apart
            // from an absent field.
            int num21 = obj.ext;
            if(num21 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num21, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads the nested prize list and the four scalars. Floats come from Fixed32 data via
        /// ReadSingle, and the ints come from varints.
        /// </summary>
        private static global::pomelo.area.eventFightStepReward ReadeventFightStepReward(global::pomelo.area.eventFightStepReward obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                default:
                    if(obj == null) { obj = new global::pomelo.area.eventFightStepReward(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
                case 1:
                    if(obj == null) { obj = new global::pomelo.area.eventFightStepReward(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // The current prize list, which may be null, is handed to ReadPrizeList as the
                    // object to fill, so a repeated field 1 is applied to the same instance
                    // instead of always starting a new one.
                    global::pomelo.item.PrizeList s2c_awardinfo = obj.s2c_awardinfo;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes. As a result, the header loop inside ReadPrizeList ends with 0 at the
                    // end of the nested message, not at the end of this one. EndSubItem must
                    // follow to restore the outer limit.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    var typedRes = global::ProtobufSerializer.ReadPrizeList(s2c_awardinfo, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // A null result leaves the previous prize list in place.
                    if(typedRes != null) obj.s2c_awardinfo = typedRes;
                    break;
                case 2:
                    if(obj == null) { obj = new global::pomelo.area.eventFightStepReward(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    int num32 = reader.ReadInt32();
                    obj.unitId = num32;
                    break;
                case 3:
                    if(obj == null) { obj = new global::pomelo.area.eventFightStepReward(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // ReadSingle reads the four Fixed32 bytes that the writer produced for posX.
                    float num47 = reader.ReadSingle();
                    obj.posX = num47;
                    break;
                case 4:
                    if(obj == null) { obj = new global::pomelo.area.eventFightStepReward(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    float num57 = reader.ReadSingle();
                    obj.posY = num57;
                    break;
                case 5:
                    if(obj == null) { obj = new global::pomelo.area.eventFightStepReward(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    int num67 = reader.ReadInt32();
                    obj.ext = num67;
                    break;
            }
            if(obj == null) { obj = new global::pomelo.area.eventFightStepReward(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
    
        /// <summary>
        /// tips is checked only for null, unlike the other string fields in this class. An empty
        /// tips is therefore written as 0x0A 0x00, and a reader stores it as an empty string.
        /// </summary>
        private static void WriteeventFinish(global::pomelo.area.eventFinish obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(global::pomelo.area.eventFinish)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.eventFinish), obj.GetType());
            string str = obj.tips;
            if(str != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(str, writer);
            }
            // wait_second is written even when it is 0, so field 2 is always present as 0x10
            // followed by its varint.
            int num = obj.wait_second;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            // is_win is omitted when it is 0, so a reader merging into an existing object keeps
            // that object's previous is_win.
            int num7 = obj.is_win;
            if(num7 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num7, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads tips, wait_second and is_win. A null from ReadString leaves tips as it was.
        /// </summary>
        private static global::pomelo.area.eventFinish ReadeventFinish(global::pomelo.area.eventFinish obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                default:
                    if(obj == null) { obj = new global::pomelo.area.eventFinish(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
                case 1:
                    if(obj == null) { obj = new global::pomelo.area.eventFinish(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    string str = reader.ReadString();
                    if(str != null) obj.tips = str;
                    break;
                case 2:
                    if(obj == null) { obj = new global::pomelo.area.eventFinish(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    int num32 = reader.ReadInt32();
                    obj.wait_second = num32;
                    break;
                case 3:
                    if(obj == null) { obj = new global::pomelo.area.eventFinish(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    int num47 = reader.ReadInt32();
                    obj.is_win = num47;
                    break;
            }
            if(obj == null) { obj = new global::pomelo.area.eventFinish(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
    
        /// <summary>
        /// All three fields are optional. For example, cur = 0 with total = 5 writes only field 3,
        /// as 0x18 0x05, plus field 1 if desc has text.
        /// </summary>
        private static void WriteEventMatchInitPush(global::pomelo.area.EventMatchInitPush obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(global::pomelo.area.EventMatchInitPush)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.EventMatchInitPush), obj.GetType());
            string str = obj.desc;
            // Both null and empty desc are skipped, so the reader keeps its existing desc in
            // either case.
            if(str!=null && str!="")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(str, writer);
            }
            int num6 = obj.cur;
            if(num6 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num6, writer);
            }
            int num13 = obj.total;
            if(num13 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num13, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads desc, cur and total. Numbers other than 1 to 3 are kept as extension data.
        /// </summary>
        private static global::pomelo.area.EventMatchInitPush ReadEventMatchInitPush(global::pomelo.area.EventMatchInitPush obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                default:
                    if(obj == null) { obj = new global::pomelo.area.EventMatchInitPush(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
                case 1:
                    if(obj == null) { obj = new global::pomelo.area.EventMatchInitPush(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    string str = reader.ReadString();
                    if(str != null) obj.desc = str;
                    break;
                case 2:
                    if(obj == null) { obj = new global::pomelo.area.EventMatchInitPush(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    int num32 = reader.ReadInt32();
                    obj.cur = num32;
                    break;
                case 3:
                    if(obj == null) { obj = new global::pomelo.area.EventMatchInitPush(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    int num47 = reader.ReadInt32();
                    obj.total = num47;
                    break;
            }
            if(obj == null) { obj = new global::pomelo.area.EventMatchInitPush(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
    
        /// <summary>
        /// Both fields are optional. A result of 0 together with an empty message encodes to
        /// nothing but extension data.
        /// </summary>
        private static void WriteEventMatchResultPush(global::pomelo.area.EventMatchResultPush obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(global::pomelo.area.EventMatchResultPush)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.EventMatchResultPush), obj.GetType());
            // A result of 0 is not written, so a reader cannot tell an explicit 0 from an absent
            // field 1.
            int num = obj.result;
            if(num != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }
            string str = obj.message;
            if(str!=null && str!="")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(str, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads result and message, leaving message unchanged when ReadString yields null.
        /// </summary>
        private static global::pomelo.area.EventMatchResultPush ReadEventMatchResultPush(global::pomelo.area.EventMatchResultPush obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                default:
                    if(obj == null) { obj = new global::pomelo.area.EventMatchResultPush(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
                case 1:
                    if(obj == null) { obj = new global::pomelo.area.EventMatchResultPush(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    int num32 = reader.ReadInt32();
                    obj.result = num32;
                    break;
                case 2:
                    if(obj == null) { obj = new global::pomelo.area.EventMatchResultPush(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    string str = reader.ReadString();
                    if(str != null) obj.message = str;
                    break;
            }
            if(obj == null) { obj = new global::pomelo.area.EventMatchResultPush(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
    
        /// <summary>
        /// Writes only cur. When cur is 0 the message body is empty apart from extension data.
        /// </summary>
        private static void WriteEventMatchStatePush(global::pomelo.area.EventMatchStatePush obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(global::pomelo.area.EventMatchStatePush)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.EventMatchStatePush), obj.GetType());
            int num = obj.cur;
            if(num != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// When the input is empty, the fallback after the loop returns a new object with cur at 0,
        /// which matches the writer's omission of a zero cur.
        /// </summary>
        private static global::pomelo.area.EventMatchStatePush ReadEventMatchStatePush(global::pomelo.area.EventMatchStatePush obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                default:
                    if(obj == null) { obj = new global::pomelo.area.EventMatchStatePush(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
                case 1:
                    if(obj == null) { obj = new global::pomelo.area.EventMatchStatePush(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    int num32 = reader.ReadInt32();
                    obj.cur = num32;
                    break;
            }
            if(obj == null) { obj = new global::pomelo.area.EventMatchStatePush(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
    
        /// <summary>
        /// Writes id as field 1 unconditionally, in the same way as the other request writers in
        /// this class.
        /// </summary>
        private static void WriteeventPopConfRequest(global::pomelo.area.eventPopConfRequest obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(global::pomelo.area.eventPopConfRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.eventPopConfRequest), obj.GetType());
            int num = obj.id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads field 1 into id and keeps every other field number as extension data.
        /// </summary>
        private static global::pomelo.area.eventPopConfRequest ReadeventPopConfRequest(global::pomelo.area.eventPopConfRequest obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                default:
                    if(obj == null) { obj = new global::pomelo.area.eventPopConfRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
                case 1:
                    if(obj == null) { obj = new global::pomelo.area.eventPopConfRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    int num = reader.ReadInt32();
                    obj.id = num;
                    break;
            }
            if(obj == null) { obj = new global::pomelo.area.eventPopConfRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
    
        /// <summary>
        /// Field numbers jump from 4 to 7. Nothing here writes field 5 or 6, and when reading,
        /// those numbers fall through to the default branch and are kept as extension data.
        /// </summary>
        private static void WriteeventPopConfResponse(global::pomelo.area.eventPopConfResponse obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(global::pomelo.area.eventPopConfResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.eventPopConfResponse), obj.GetType());
            // s2c_code is always written, while the remaining fields are written only when they
            // differ from their defaults.
            int num = obj.s2c_code;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            string str = obj.s2c_msg;
            if(str!=null && str!="")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(str, writer);
            }
            int num7 = obj.pop_type;
            if(num7 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num7, writer);
            }
            string str14 = obj.pop_desc;
            if(str14!=null && str14!="")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(str14, writer);
            }
            // A null pop_conf omits field 7 entirely. A non-null one is written as a
            // length-delimited sub-item by WriteeventCDPopConf.
            global::pomelo.area.eventCDPopConf pop_conf = obj.pop_conf;
            if(pop_conf != null)
            {
                global::ProtoBuf.SubItemToken token;
                // The tag for field 7 with the length-delimited wire type is (7 << 3) | 2 = 58 =
                // 0x3A.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(pop_conf, writer);
                global::ProtobufSerializer.WriteeventCDPopConf(pop_conf, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads the code, the message, the popup type and description, and the nested pop_conf.
        /// </summary>
        private static global::pomelo.area.eventPopConfResponse ReadeventPopConfResponse(global::pomelo.area.eventPopConfResponse obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                default:
                    if(obj == null) { obj = new global::pomelo.area.eventPopConfResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
                case 1:
                    if(obj == null) { obj = new global::pomelo.area.eventPopConfResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    int num32 = reader.ReadInt32();
                    obj.s2c_code = num32;
                    break;
                case 2:
                    if(obj == null) { obj = new global::pomelo.area.eventPopConfResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    string str = reader.ReadString();
                    if(str != null) obj.s2c_msg = str;
                    break;
                case 3:
                    if(obj == null) { obj = new global::pomelo.area.eventPopConfResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    int num47 = reader.ReadInt32();
                    obj.pop_type = num47;
                    break;
                case 4:
                    if(obj == null) { obj = new global::pomelo.area.eventPopConfResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    string str49 = reader.ReadString();
                    if(str49 != null) obj.pop_desc = str49;
                    break;
                case 7:
                    if(obj == null) { obj = new global::pomelo.area.eventPopConfResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // The existing pop_conf, which may be null, is given to ReadeventCDPopConf as
                    // the object to fill, and the call is framed by StartSubItem and EndSubItem so
                    // that it reads only the bytes of field 7.
                    global::pomelo.area.eventCDPopConf pop_conf = obj.pop_conf;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    var typedRes = global::ProtobufSerializer.ReadeventCDPopConf(pop_conf, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // A null result from the nested reader keeps the current pop_conf.
                    if(typedRes != null) obj.pop_conf = typedRes;
                    break;
            }
            if(obj == null) { obj = new global::pomelo.area.eventPopConfResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
    
        /// <summary>
        /// Both fields are omitted when they are 0. For example, type = 0 with value = 3 encodes as
        /// 0x10 0x03, which is field 2 as a varint only.
        /// </summary>
        private static void WriteEventPush(global::pomelo.area.EventPush obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(global::pomelo.area.EventPush)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.EventPush), obj.GetType());
            int num = obj.type;
            if(num != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }
            int num7 = obj.value;
            if(num7 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num7, writer);
            }
            // Extension data is appended after the known fields, so any unknown fields read
            // earlier are written after field 2.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
#pragma warning restore CS1591, CS0612
