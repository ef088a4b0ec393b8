public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Builds or fills a SceneEventPush from the reader. A caller may pass an existing instance,
    /// and the fields found on the wire overwrite its values while absent fields stay as they were.
    /// With a null instance, the object is created only once there is something to hold or the
    /// message ends, so the method never returns null. Fields may arrive in any order, and each
    /// case returns to the loop through continue.
    /// </summary>
    private static pomelo.area.SceneEventPush ReadSceneEventPush(pomelo.area.SceneEventPush instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 when the current message has no more fields, which is the only
        // way this loop ends; any positive number is a field number to dispatch on.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
            case 1:
            {
                // Every case repeats this lazy creation because any field can be the first one on
                // the wire. NoteObject registers the new object with the reader right away, so
                // reference tracking in the reader knows of it before its fields are read.
                if (instance == null)
                {
                    instance = new pomelo.area.SceneEventPush();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // If field 1 appears more than once in one message, each later value overwrites
                // the earlier one, so the last occurrence wins; the same holds for every scalar
                // field in these readers.
                int value = source.ReadInt32();
                instance.id = value;
                continue;
            }
            case 2:
            {
                if (instance == null)
                {
                    instance = new pomelo.area.SceneEventPush();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                int value = source.ReadInt32();
                instance.templateId = value;
                continue;
            }
            case 3:
            {
                if (instance == null)
                {
                    instance = new pomelo.area.SceneEventPush();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                string value = source.ReadString();
                // The null check means a null result from ReadString leaves any name already on a
                // passed-in instance in place instead of clearing it.
                if (value != null)
                {
                    instance.name = value;
                }
                continue;
            }
            case 4:
            {
                if (instance == null)
                {
                    instance = new pomelo.area.SceneEventPush();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                int value = source.ReadInt32();
                instance.force = value;
                continue;
            }
            case 5:
            {
                if (instance == null)
                {
                    instance = new pomelo.area.SceneEventPush();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                int value = source.ReadInt32();
                instance.level = value;
                continue;
            }
            case 6:
            {
                if (instance == null)
                {
                    instance = new pomelo.area.SceneEventPush();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // Fields 6, 7 and 8 are read as single-precision floats, while fields 1, 2, 4 and
                // 5 are 32-bit integers; a sender must use matching types for each number or the
                // values read here will not be the ones sent.
                float value = source.ReadSingle();
                instance.x = value;
                continue;
            }
            case 7:
            {
                if (instance == null)
                {
                    instance = new pomelo.area.SceneEventPush();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                float value = source.ReadSingle();
                instance.y = value;
                continue;
            }
            case 8:
            {
                if (instance == null)
                {
                    instance = new pomelo.area.SceneEventPush();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                float value = source.ReadSingle();
                instance.direction = value;
                continue;
            }
            // Unknown field numbers are not thrown away: AppendExtensionData copies the raw field
            // into the instance's extension storage, which is why the instance must exist first.
            // The writers below call ProtoWriter.AppendExtensionData, which emits such kept fields
            // again on output.
            default:
                {
                    if (instance == null)
                    {
                        instance = new pomelo.area.SceneEventPush();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
        }
        // Reached with a null instance only when the message had no fields at all, for example a
        // zero-length payload; creating the object here guarantees callers a non-null
        // SceneEventPush with its default values.
        if (instance == null)
        {
            instance = new pomelo.area.SceneEventPush();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes playerId as field 1 in varint form every time, including when it is 0, so a reader
    /// always sees the field. For example, playerId 300 becomes the header byte 08 followed by AC
    /// 02.
    /// </summary>
    private static void WriteSeePush(pomelo.area.SeePush instance, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact SeePush type is accepted; a derived instance is rejected through
        // ThrowUnexpectedSubtype, because this writer emits only SeePush's own fields and any
        // extra data of a subtype would otherwise be silently lost.
        if (instance.GetType() != typeof(pomelo.area.SeePush))
        {
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.SeePush), instance.GetType());;
        }
        {
            int value = instance.playerId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // As usual for int32 varints in protobuf, a negative playerId is sign-extended and
            // takes ten bytes on the wire, whereas small non-negative values take one or two.
            ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        // Extension data kept by an earlier read is written after all known fields, so fields this
        // code does not understand survive a read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a SeePush field by field until the message ends, merging into the passed-in instance
    /// if there is one; the only known field is 1 (playerId), and everything else goes to extension
    /// data. An empty message still yields a new, non-null SeePush.
    /// </summary>
    private static pomelo.area.SeePush ReadSeePush(pomelo.area.SeePush instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
            case 1:
            {
                if (instance == null)
                {
                    instance = new pomelo.area.SeePush();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                int value = source.ReadInt32();
                instance.playerId = value;
                continue;
            }
            default:
                {
                    if (instance == null)
                    {
                        instance = new pomelo.area.SeePush();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
        }
        if (instance == null)
        {
            instance = new pomelo.area.SeePush();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes the single id as field 1 varint, always present even when 0; id 5 becomes 08 05.
    /// Subtypes are refused before anything is written, so a failure leaves no partial field in
    /// dest.
    /// </summary>
    private static void WriteselectFlopRequest(pomelo.area.selectFlopRequest instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(pomelo.area.selectFlopRequest))
        {
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.selectFlopRequest), instance.GetType());;
        }
        {
            int value = instance.id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a selectFlopRequest, setting id from field 1 with the last occurrence winning, storing
    /// unknown fields as extension data, and returning a non-null instance even for an empty
    /// message.
    /// </summary>
    private static pomelo.area.selectFlopRequest ReadselectFlopRequest(pomelo.area.selectFlopRequest instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
            case 1:
            {
                if (instance == null)
                {
                    instance = new pomelo.area.selectFlopRequest();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                int value = source.ReadInt32();
                instance.id = value;
                continue;
            }
            default:
                {
                    if (instance == null)
                    {
                        instance = new pomelo.area.selectFlopRequest();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
        }
        if (instance == null)
        {
            instance = new pomelo.area.selectFlopRequest();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes up to three fields in the fixed order 1, 2, 3: s2c_code and id are always written,
    /// s2c_msg only when it has text. For s2c_code 0, an empty message and id 7, the output is 08
    /// 00 18 07, with no field 2 at all.
    /// </summary>
    private static void WriteselectFlopResponse(pomelo.area.selectFlopResponse instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(pomelo.area.selectFlopResponse))
        {
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.selectFlopResponse), instance.GetType());;
        }
        {
            int value = instance.s2c_code;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        {
            string value = instance.s2c_msg;
            // Null and the empty string are handled the same way and produce no field 2, so a
            // reader cannot tell them apart; it simply leaves s2c_msg as the receiving instance
            // already had it.
            if (value == null)
                {}
            else if (object.Equals(value, ""))
                {}
            else
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(value, dest);
            }
        }
        {
            int value = instance.id;
            // id goes out as field 3 with header byte 18, after the optional message, and is
            // written even when 0.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a selectFlopResponse with fields in any order: 1 is s2c_code, 2 is s2c_msg and 3 is
    /// id. Unknown numbers are stored as extension data. A missing field 2 leaves s2c_msg
    /// untouched, which matches the writer skipping null or empty text.
    /// </summary>
    private static pomelo.area.selectFlopResponse ReadselectFlopResponse(pomelo.area.selectFlopResponse instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
            case 1:
            {
                if (instance == null)
                {
                    instance = new pomelo.area.selectFlopResponse();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                int value = source.ReadInt32();
                instance.s2c_code = value;
                continue;
            }
            case 2:
            {
                if (instance == null)
                {
                    instance = new pomelo.area.selectFlopResponse();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                string value = source.ReadString();
                // A null string result does not overwrite a message already present on a passed-in
                // instance.
                if (value != null)
                {
                    instance.s2c_msg = value;
                }
                continue;
            }
            case 3:
            {
                if (instance == null)
                {
                    instance = new pomelo.area.selectFlopResponse();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                int value = source.ReadInt32();
                instance.id = value;
                continue;
            }
            default:
                {
                    if (instance == null)
                    {
                        instance = new pomelo.area.selectFlopResponse();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
        }
        if (instance == null)
        {
            instance = new pomelo.area.selectFlopResponse();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes c2s_taskId as field 1 and c2s_petId as field 2, both as varints and both always
    /// present; task 1 with pet 2 encodes as 08 01 10 02. The order of the two fields on the wire
    /// does not matter to the reader below.
    /// </summary>
    private static void WriteSelectTaskPetRequest(pomelo.area.SelectTaskPetRequest instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(pomelo.area.SelectTaskPetRequest))
        {
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.SelectTaskPetRequest), instance.GetType());;
        }
        {
            int value = instance.c2s_taskId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        {
            int value = instance.c2s_petId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a SelectTaskPetRequest, with field 1 giving c2s_taskId and field 2 giving c2s_petId.
    /// Either one may be missing, in which case that member keeps its prior value, and an empty
    /// message gives a fresh non-null instance.
    /// </summary>
    private static pomelo.area.SelectTaskPetRequest ReadSelectTaskPetRequest(pomelo.area.SelectTaskPetRequest instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
            case 1:
            {
                if (instance == null)
                {
                    instance = new pomelo.area.SelectTaskPetRequest();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                int value = source.ReadInt32();
                instance.c2s_taskId = value;
                continue;
            }
            case 2:
            {
                if (instance == null)
                {
                    instance = new pomelo.area.SelectTaskPetRequest();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                int value = source.ReadInt32();
                instance.c2s_petId = value;
                continue;
            }
            default:
                {
                    if (instance == null)
                    {
                        instance = new pomelo.area.SelectTaskPetRequest();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
        }
        if (instance == null)
        {
            instance = new pomelo.area.SelectTaskPetRequest();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes s2c_code as field 1 every time, then s2c_msg as field 2 only when it is neither null
    /// nor empty; code 3 with message "ok" becomes 08 03 12 02 6F 6B.
    /// </summary>
    private static void WriteSelectTaskPetResponse(pomelo.area.SelectTaskPetResponse instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(pomelo.area.SelectTaskPetResponse))
        {
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.SelectTaskPetResponse), instance.GetType());;
        }
        {
            int value = instance.s2c_code;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        {
            string value = instance.s2c_msg;
            if (value == null)
                {}
            else if (object.Equals(value, ""))
                {}
            else
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(value, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a SelectTaskPetResponse by filling s2c_code from field 1 and s2c_msg from field 2.
    /// Other numbers are kept as extension data, so they can be written back out unchanged.
    /// </summary>
    private static pomelo.area.SelectTaskPetResponse ReadSelectTaskPetResponse(pomelo.area.SelectTaskPetResponse instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
            case 1:
            {
                if (instance == null)
                {
                    instance = new pomelo.area.SelectTaskPetResponse();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                int value = source.ReadInt32();
                instance.s2c_code = value;
                continue;
            }
            case 2:
            {
                if (instance == null)
                {
                    instance = new pomelo.area.SelectTaskPetResponse();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                string value = source.ReadString();
                if (value != null)
                {
                    instance.s2c_msg = value;
                }
                continue;
            }
            default:
                {
                    if (instance == null)
                    {
                        instance = new pomelo.area.SelectTaskPetResponse();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
        }
        if (instance == null)
        {
            instance = new pomelo.area.SelectTaskPetResponse();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes every uid entry as its own field-1 length-delimited record, in list order; ["a", "b"]
    /// becomes 0A 01 61 0A 01 62. A null list and an empty list both produce nothing but extension
    /// data, so a reader cannot tell them apart.
    /// </summary>
    private static void WriteSendChatItemRequest(pomelo.area.SendChatItemRequest instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(pomelo.area.SendChatItemRequest))
        {
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.SendChatItemRequest), instance.GetType());;
        }
        {
            System.Collections.Generic.List<string> list = instance.uid;
            if (list == null)
                {}
            else
            {
                // The list's own enumerator is used directly; as with any List enumeration,
                // changing uid from elsewhere while this loop runs makes MoveNext throw
                // InvalidOperationException.
                System.Collections.Generic.List<string>.Enumerator enumerator = list.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    string value = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(value, dest);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a SendChatItemRequest, in which field 1 is a repeated string; each run of consecutive
    /// field-1 records is collected in one pass of case 1, and all other numbers go to extension
    /// data.
    /// </summary>
    private static pomelo.area.SendChatItemRequest ReadSendChatItemRequest(pomelo.area.SendChatItemRequest instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
            case 1:
            {
                if (instance == null)
                {
                    instance = new pomelo.area.SendChatItemRequest();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // Strings are appended to the list that uid already holds, so reading into an
                // instance that already has entries keeps them and adds the new ones after them
                // rather than replacing them.
                System.Collections.Generic.List<string> list = instance.uid;
                if (list == null)
                {
                    list = new System.Collections.Generic.List<string>();
                }
                // FieldNumber holds the number whose header was just read (1 here). The do/while
                // reads that first value, then TryReadFieldHeader consumes the next header only if
                // it carries the same number, so a run such as 0A 01 61 0A 01 62 is read in one
                // pass. A header with another number is left for the outer loop, and a later
                // field-1 run enters this case again.
                int num = source.FieldNumber;
                do
                {
                    list.Add(source.ReadString());
                }
                while (source.TryReadFieldHeader(num));
                continue;
            }
            default:
                {
                    if (instance == null)
                    {
                        instance = new pomelo.area.SendChatItemRequest();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
        }
        if (instance == null)
        {
            instance = new pomelo.area.SendChatItemRequest();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Unlike the other responses here, s2c_code is omitted when it is 0, so a reader sees no field
    /// 1 and keeps whatever s2c_code its instance already had. After that come s2c_msg as field 2
    /// when non-empty, then every uidList entry as field 3.
    /// </summary>
    private static void WriteSendChatItemResponse(pomelo.area.SendChatItemResponse instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(pomelo.area.SendChatItemResponse))
        {
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.SendChatItemResponse), instance.GetType());;
        }
        {
            int value = instance.s2c_code;
            // A code of 0 writes nothing, while a code of 4 writes 08 04; a negative code is still
            // written, as a ten-byte varint.
            if (value == 0)
                {}
            else
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            string value = instance.s2c_msg;
            if (value == null)
                {}
            else if (object.Equals(value, ""))
                {}
            else
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(value, dest);
            }
        }
        {
            // Each uidList entry becomes a separate field-3 record with header byte 1A, in list
            // order; a null list writes none.
            System.Collections.Generic.List<string> list = instance.uidList;
            if (list == null)
                {}
            else
            {
                System.Collections.Generic.List<string>.Enumerator enumerator = list.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    string value = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(value, dest);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a SendChatItemResponse, with field 1 as s2c_code, field 2 as s2c_msg and repeated
    /// field 3 as uidList strings. Unknown numbers are stored as extension data. An empty message
    /// returns a new instance with default values.
    /// </summary>
    private static pomelo.area.SendChatItemResponse ReadSendChatItemResponse(pomelo.area.SendChatItemResponse instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
            case 1:
            {
                if (instance == null)
                {
                    instance = new pomelo.area.SendChatItemResponse();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                int value = source.ReadInt32();
                instance.s2c_code = value;
                continue;
            }
            case 2:
            {
                if (instance == null)
                {
                    instance = new pomelo.area.SendChatItemResponse();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                string value = source.ReadString();
                if (value != null)
                {
                    instance.s2c_msg = value;
                }
                continue;
            }
            case 3:
            {
                if (instance == null)
                {
                    instance = new pomelo.area.SendChatItemResponse();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // New strings go after any entries the existing uidList already has. The do/while
                // below uses TryReadFieldHeader in the same way as the request reader, so
                // consecutive field-3 records are read together.
                System.Collections.Generic.List<string> list = instance.uidList;
                if (list == null)
                {
                    list = new System.Collections.Generic.List<string>();
                }
                int num = source.FieldNumber;
                do
                {
                    list.Add(source.ReadString());
                }
                while (source.TryReadFieldHeader(num));
                continue;
            }
            default:
                {
                    if (instance == null)
                    {
                        instance = new pomelo.area.SendChatItemResponse();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
        }
        if (instance == null)
        {
            instance = new pomelo.area.SendChatItemResponse();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes tipString as field 1 only when it is neither null nor empty, so an instance with no
    /// tip text produces no known fields at all, only any extension data.
    /// </summary>
    private static void WriteSendCommonTipPush(pomelo.area.SendCommonTipPush instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(pomelo.area.SendCommonTipPush))
        {
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.SendCommonTipPush), instance.GetType());;
        }
        {
            string value = instance.tipString;
            if (value == null)
                {}
            else if (object.Equals(value, ""))
                {}
            else
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(value, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a SendCommonTipPush, whose only known field is 1 (tipString). A message without it, or
    /// with a null string result, leaves tipString as it was on a passed-in instance.
    /// </summary>
    private static pomelo.area.SendCommonTipPush ReadSendCommonTipPush(pomelo.area.SendCommonTipPush instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
            case 1:
            {
                if (instance == null)
                {
                    instance = new pomelo.area.SendCommonTipPush();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                string value = source.ReadString();
                if (value != null)
                {
                    instance.tipString = value;
                }
                continue;
            }
            default:
                {
                    if (instance == null)
                    {
                        instance = new pomelo.area.SendCommonTipPush();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
        }
        if (instance == null)
        {
            instance = new pomelo.area.SendCommonTipPush();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Here c2s_msg is skipped only when null: an empty string is still written as field 1 with
    /// zero length, 0A 00. A reader therefore gets "" back rather than leaving the member
    /// untouched, which differs from the string fields in the other writers of this class.
    /// </summary>
    private static void WriteSendGMCmdRequest(pomelo.area.SendGMCmdRequest instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(pomelo.area.SendGMCmdRequest))
        {
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.SendGMCmdRequest), instance.GetType());;
        }
        {
            string value = instance.c2s_msg;
            if (value == null)
                {}
            else
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(value, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a SendGMCmdRequest, taking c2s_msg from field 1, including an empty string sent as 0A
    /// 00. Unknown numbers are kept as extension data, and an empty message yields a fresh non-null
    /// instance.
    /// </summary>
    private static pomelo.area.SendGMCmdRequest ReadSendGMCmdRequest(pomelo.area.SendGMCmdRequest instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
            case 1:
            {
                if (instance == null)
                {
                    instance = new pomelo.area.SendGMCmdRequest();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                string value = source.ReadString();
                if (value != null)
                {
                    instance.c2s_msg = value;
                }
                continue;
            }
            default:
                {
                    if (instance == null)
                    {
                        instance = new pomelo.area.SendGMCmdRequest();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
        }
        if (instance == null)
        {
            instance = new pomelo.area.SendGMCmdRequest();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes s2c_code as field 1 every time, even when 0, then s2c_msg as field 2 only when it has
    /// text. Code 0 with no message encodes as just 08 00.
    /// </summary>
    private static void WriteSendGMCmdResponse(pomelo.area.SendGMCmdResponse instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(pomelo.area.SendGMCmdResponse))
        {
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.SendGMCmdResponse), instance.GetType());;
        }
        {
            int value = instance.s2c_code;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        {
            string value = instance.s2c_msg;
            if (value == null)
                {}
            else if (object.Equals(value, ""))
                {}
            else
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(value, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a SendGMCmdResponse, with field 1 as s2c_code and field 2 as s2c_msg; if a field
    /// repeats, the last occurrence wins, and unknown numbers go to extension data.
    /// </summary>
    private static pomelo.area.SendGMCmdResponse ReadSendGMCmdResponse(pomelo.area.SendGMCmdResponse instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
            case 1:
            {
                if (instance == null)
                {
                    instance = new pomelo.area.SendGMCmdResponse();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                int value = source.ReadInt32();
                instance.s2c_code = value;
                continue;
            }
            case 2:
            {
                if (instance == null)
                {
                    instance = new pomelo.area.SendGMCmdResponse();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                string value = source.ReadString();
                if (value != null)
                {
                    instance.s2c_msg = value;
                }
                continue;
            }
            default:
                {
                    if (instance == null)
                    {
                        instance = new pomelo.area.SendGMCmdResponse();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
        }
        if (instance == null)
        {
            instance = new pomelo.area.SendGMCmdResponse();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes content as field 1 only when it is non-null and non-empty; "hi" becomes 0A 02 68 69,
    /// while empty content sends no known fields.
    /// </summary>
    private static void WriteSendHornChatRequest(pomelo.area.SendHornChatRequest instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(pomelo.area.SendHornChatRequest))
        {
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.SendHornChatRequest), instance.GetType());;
        }
        {
            string value = instance.content;
            if (value == null)
                {}
            else if (object.Equals(value, ""))
                {}
            else
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(value, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a SendHornChatRequest, setting content from field 1. A message without that field
    /// leaves content at the instance's existing or default value, which is also what an empty
    /// content on the sending side produces.
    /// </summary>
    private static pomelo.area.SendHornChatRequest ReadSendHornChatRequest(pomelo.area.SendHornChatRequest instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
            case 1:
            {
                if (instance == null)
                {
                    instance = new pomelo.area.SendHornChatRequest();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                string value = source.ReadString();
                if (value != null)
                {
                    instance.content = value;
                }
                continue;
            }
            default:
                {
                    if (instance == null)
                    {
                        instance = new pomelo.area.SendHornChatRequest();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
        }
        if (instance == null)
        {
            instance = new pomelo.area.SendHornChatRequest();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes s2c_code as field 1 every time, even when 0, then s2c_msg as field 2 only when it is
    /// neither null nor empty, followed by any kept extension data.
    /// </summary>
    private static void WriteSendHornChatResponse(pomelo.area.SendHornChatResponse instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(pomelo.area.SendHornChatResponse))
        {
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.SendHornChatResponse), instance.GetType());;
        }
        {
            int value = instance.s2c_code;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        {
            string value = instance.s2c_msg;
            if (value == null)
                {}
            else if (object.Equals(value, ""))
                {}
            else
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(value, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a SendHornChatResponse, taking s2c_code from field 1 and s2c_msg from field 2 in
    /// whatever order they arrive. Other numbers are kept as extension data, and the result is
    /// never null, even for a zero-length message.
    /// </summary>
    private static pomelo.area.SendHornChatResponse ReadSendHornChatResponse(pomelo.area.SendHornChatResponse instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
            case 1:
            {
                if (instance == null)
                {
                    instance = new pomelo.area.SendHornChatResponse();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                int value = source.ReadInt32();
                instance.s2c_code = value;
                continue;
            }
            case 2:
            {
                if (instance == null)
                {
                    instance = new pomelo.area.SendHornChatResponse();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                string value = source.ReadString();
                if (value != null)
                {
                    instance.s2c_msg = value;
                }
                continue;
            }
            default:
                {
                    if (instance == null)
                    {
                        instance = new pomelo.area.SendHornChatResponse();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
        }
        if (instance == null)
        {
            instance = new pomelo.area.SendHornChatResponse();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

}
