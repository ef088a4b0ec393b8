/*
 * Converts a set of pomelo.area request and response messages to and from the protobuf wire format
 * using protobuf-net's ProtoWriter and ProtoReader. Each writer first rejects any runtime subtype.
 * It then emits the known fields in ascending field-number order under fixed tags, nests child
 * messages through StartSubItem, the child's Write method and EndSubItem, and finally appends any
 * stored unknown fields. Each reader loops over field headers until the reader reports 0. It
 * creates the target lazily on the first field and registers it with NoteObject, assigns the known
 * fields, and keeps unknown fields as extension data, so a reader never returns null even for an
 * empty payload. Every response here shares field 1 s2c_code and field 2 s2c_msg, with
 * message-specific fields numbered from 3 up.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Builds or fills a GetCandidatePetListForExploreRequest from the reader's current message;
    /// the only known field is 1 (taskId). When called with null, the object is created on the
    /// first header. When called with an existing instance, fields present in the stream overwrite
    /// its values in place, while absent fields keep whatever the instance already held.
    /// </summary>
    private static global::pomelo.area.GetCandidatePetListForExploreRequest ReadGetCandidatePetListForExploreRequest(global::pomelo.area.GetCandidatePetListForExploreRequest instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, or 0 once the enclosing message or
        // sub-item is exhausted, so this loop stops exactly at the message boundary; every case
        // ends in continue to fetch the next header.
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                {
                    if(instance == (null))
                    {
                        instance = new global::pomelo.area.GetCandidatePetListForExploreRequest();
                        // NoteObject registers the freshly constructed object with the reader
                        // before any of its fields are read; every creation site in this file
                        // follows the same construct-then-note order.
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 1 is a plain int32 varint; if it appears more than once, the last
                    // occurrence wins because each one simply reassigns taskId.
                    int val = source.ReadInt32();
                    instance.taskId = val;
                    continue;
                }
                // Any field number other than the known ones lands here; AppendExtensionData
                // stores the raw field in the instance's extension data instead of discarding it,
                // which is why the instance has to exist before the call.
                default:
                {
                    if(instance == (null))
                    {
                        instance = new global::pomelo.area.GetCandidatePetListForExploreRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
        }
        // Reached only when the stream held no fields at all, for example a zero-length payload,
        // so the caller receives an empty object rather than null.
        if(instance == (null))
        {
            instance = new global::pomelo.area.GetCandidatePetListForExploreRequest();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes a GetCandidatePetListForExploreResponse as field 1 s2c_code, field 2 s2c_msg and
    /// repeated field 3 petPosArray, then any extension data. The instance must be non-null,
    /// because the GetType call below dereferences it before anything is written.
    /// </summary>
    private static void WriteGetCandidatePetListForExploreResponse(global::pomelo.area.GetCandidatePetListForExploreResponse instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted; a derived type could carry members this writer does not
        // know, so ThrowUnexpectedSubtype stops the write instead of silently dropping them.
        if(((object)instance).GetType() != typeof(global::pomelo.area.GetCandidatePetListForExploreResponse))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.GetCandidatePetListForExploreResponse), ((object)instance).GetType());
        }
        {
            // s2c_code has no default check and is always written, so a code of 0 still produces
            // the two bytes 0x08 0x00 (tag 1<<3|0 = 8, then varint 0).
            int val = instance.s2c_code;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        {
            string val = instance.s2c_msg;
            // The string is written only when it is neither null nor empty. A reader then sees no
            // field 2 at all and keeps its own starting value for s2c_msg, so null and empty
            // cannot be told apart after a round trip.
            if(val != null)
            {
                if((val != ""))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
        }
        {
            // Each element is written as its own field-3 varint rather than as one packed block.
            // For petPosArray = [3, 5] the output is 0x18 0x03 0x18 0x05, with tag 3<<3|0 = 24 =
            // 0x18 before each value. A null list and an empty list both write nothing.
            global::System.Collections.Generic.List<int> val = instance.petPosArray;
            if(val != null)
            {
                // List<int>.Enumerator requires that the list is not modified during this loop,
                // otherwise MoveNext throws InvalidOperationException.
                global::System.Collections.Generic.List<int>.Enumerator en = val.GetEnumerator();
                while(en.MoveNext())
                {
                    int subItem = en.Current;
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(subItem, dest);
                    }
                }
            }
        }
        // Unknown fields captured by an earlier read are re-emitted after the known fields, so a
        // message relayed through this code keeps data carried under field numbers it does not
        // recognise.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a GetCandidatePetListForExploreResponse, accepting fields 1 to 3 in any order and any
    /// number of times; repeated scalar fields overwrite earlier values, while field 3 accumulates
    /// values.
    /// </summary>
    private static global::pomelo.area.GetCandidatePetListForExploreResponse ReadGetCandidatePetListForExploreResponse(global::pomelo.area.GetCandidatePetListForExploreResponse instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                {
                    if(instance == (null))
                    {
                        instance = new global::pomelo.area.GetCandidatePetListForExploreResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    int val = source.ReadInt32();
                    instance.s2c_code = val;
                    continue;
                }
                case 2:
                {
                    if(instance == (null))
                    {
                        instance = new global::pomelo.area.GetCandidatePetListForExploreResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // ReadString decodes the length-delimited UTF-8 text; the null check only
                    // guards the assignment, so s2c_msg is replaced only when a string was
                    // actually produced.
                    string obj = source.ReadString();
                    if((obj != null))
                    {
                        instance.s2c_msg = obj;
                    }
                    continue;
                }
                case 3:
                {
                    if(instance == (null))
                    {
                        instance = new global::pomelo.area.GetCandidatePetListForExploreResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Values are collected into obj, which starts as the instance's current list
                    // when it has one, so reading into a pre-filled instance appends to its
                    // elements rather than replacing them.
                    global::System.Collections.Generic.List<int> obj = instance.petPosArray;
                    if(obj == (null))
                    {
                        obj = new global::System.Collections.Generic.List<int>();
                    }
                    // A repeated int field may arrive in either protobuf encoding. Unpacked uses a
                    // varint wire type with one header per value; packed uses wire type String, a
                    // length-delimited block holding all values. Checking the wire type lets this
                    // reader accept both.
                    if(source.WireType != global::ProtoBuf.WireType.String)
                    {
                        // The field number is kept so that TryReadFieldHeader consumes the next
                        // header only when it repeats field 3, leaving any other header for the
                        // outer loop. With the bytes 0x18 0x03 0x18 0x05, this do-while adds 3,
                        // then 5, then stops.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            int val = source.ReadInt32();
                            obj.Add(val);
                        }
                        while(source.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // StartSubItem reads the length prefix and confines the reader to that
                        // block, and HasSubValue stays true while varint values remain inside it.
                        // The packed block 0x1A 0x02 0x03 0x05 (tag 3<<3|2 = 26, length 2) yields
                        // 3 and 5 here.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        {
                            int val = source.ReadInt32();
                            obj.Add(val);
                        }
                        // EndSubItem must receive the token from the matching StartSubItem, so the
                        // reader leaves the packed block and resumes at the next outer field.
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    continue;
                }
                default:
                {
                    if(instance == (null))
                    {
                        instance = new global::pomelo.area.GetCandidatePetListForExploreResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
        }
        if(instance == (null))
        {
            instance = new global::pomelo.area.GetCandidatePetListForExploreResponse();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes a GetEventBossInfoRequest, which has no known fields; after the exact-type check only
    /// extension data is emitted, so a request without any serializes to zero bytes.
    /// </summary>
    private static void WriteGetEventBossInfoRequest(global::pomelo.area.GetEventBossInfoRequest instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(global::pomelo.area.GetEventBossInfoRequest))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.GetEventBossInfoRequest), ((object)instance).GetType());
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a GetEventBossInfoRequest; because no field numbers are known, every header falls to
    /// default and is kept as extension data, and an empty stream still yields a new object.
    /// </summary>
    private static global::pomelo.area.GetEventBossInfoRequest ReadGetEventBossInfoRequest(global::pomelo.area.GetEventBossInfoRequest instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // The switch is the loop's only statement, written without braces; with just a default
        // arm, continue goes straight back to ReadFieldHeader for each field.
        while((num = source.ReadFieldHeader()) > 0)
        switch(num)
        {
            default:
            {
                if(instance == (null))
                {
                    instance = new global::pomelo.area.GetEventBossInfoRequest();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
                continue;
            }
        }
        if(instance == (null))
        {
            instance = new global::pomelo.area.GetEventBossInfoRequest();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes a GetEventBossInfoResponse: field 1 s2c_code always, field 2 s2c_msg when non-empty,
    /// each info element as a nested field 3 message, each type_info element as a nested field 4
    /// message, and then extension data.
    /// </summary>
    private static void WriteGetEventBossInfoResponse(global::pomelo.area.GetEventBossInfoResponse instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(global::pomelo.area.GetEventBossInfoResponse))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.GetEventBossInfoResponse), ((object)instance).GetType());
        }
        {
            int val = instance.s2c_code;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        {
            string val = instance.s2c_msg;
            if(val != null)
            {
                if((val != ""))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
        }
        {
            // All info elements are written before any type_info element, so the output places
            // every field 3 entry ahead of every field 4 entry.
            global::System.Collections.Generic.List<global::pomelo.area.EventBossInfo> val = instance.info;
            if(val != null)
            {
                global::System.Collections.Generic.List<global::pomelo.area.EventBossInfo>.Enumerator en = val.GetEnumerator();
                while(en.MoveNext())
                {
                    global::pomelo.area.EventBossInfo subItem = en.Current;
                    {
                        // Nested messages use the length-delimited wire type (tag 3<<3|2 = 26).
                        // StartSubItem opens a length-prefixed region for subItem,
                        // WriteEventBossInfo fills it and EndSubItem completes the prefix, so
                        // these three calls must stay together and in this order.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                        WriteEventBossInfo(subItem, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
        }
        {
            // Follows the same pattern as info but under field 4 (tag 4<<3|2 = 34), with
            // WriteEventBossTypeInfo writing each element's content.
            global::System.Collections.Generic.List<global::pomelo.area.EventBossTypeInfo> val = instance.type_info;
            if(val != null)
            {
                global::System.Collections.Generic.List<global::pomelo.area.EventBossTypeInfo>.Enumerator en = val.GetEnumerator();
                while(en.MoveNext())
                {
                    global::pomelo.area.EventBossTypeInfo subItem = en.Current;
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                        WriteEventBossTypeInfo(subItem, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a GetEventBossInfoResponse; fields 3 and 4 are repeated nested messages, each decoded
    /// by its own Read method inside a sub-item window.
    /// </summary>
    private static global::pomelo.area.GetEventBossInfoResponse ReadGetEventBossInfoResponse(global::pomelo.area.GetEventBossInfoResponse instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                {
                    if(instance == (null))
                    {
                        instance = new global::pomelo.area.GetEventBossInfoResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    int val = source.ReadInt32();
                    instance.s2c_code = val;
                    continue;
                }
                case 2:
                {
                    if(instance == (null))
                    {
                        instance = new global::pomelo.area.GetEventBossInfoResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    string obj = source.ReadString();
                    if((obj != null))
                    {
                        instance.s2c_msg = obj;
                    }
                    continue;
                }
                case 3:
                {
                    if(instance == (null))
                    {
                        instance = new global::pomelo.area.GetEventBossInfoResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // As with petPosArray, elements are added to obj, which is the instance's
                    // existing info list when there is one.
                    global::System.Collections.Generic.List<global::pomelo.area.EventBossInfo> obj = instance.info;
                    if(obj == (null))
                    {
                        obj = new global::System.Collections.Generic.List<global::pomelo.area.EventBossInfo>();
                    }
                    // Nested messages only arrive length-delimited, so there is no packed branch
                    // here. The do-while reads consecutive field-3 entries in one pass, and
                    // TryReadFieldHeader stops at the first header with another number.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        // Passing null makes ReadEventBossInfo create a fresh element for every
                        // entry. StartSubItem restricts it to this entry's bytes so its own header
                        // loop ends at the entry's end, and EndSubItem returns the reader to the
                        // outer message.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pomelo.area.EventBossInfo val = ReadEventBossInfo(null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj.Add(val);
                    }
                    while(source.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                case 4:
                {
                    if(instance == (null))
                    {
                        instance = new global::pomelo.area.GetEventBossInfoResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    global::System.Collections.Generic.List<global::pomelo.area.EventBossTypeInfo> obj = instance.type_info;
                    if(obj == (null))
                    {
                        obj = new global::System.Collections.Generic.List<global::pomelo.area.EventBossTypeInfo>();
                    }
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Uses the same windowed read as field 3, with ReadEventBossTypeInfo
                        // building each new element from its own length-delimited entry.
                        global::pomelo.area.EventBossTypeInfo val = ReadEventBossTypeInfo(null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj.Add(val);
                    }
                    while(source.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                default:
                {
                    if(instance == (null))
                    {
                        instance = new global::pomelo.area.GetEventBossInfoResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
        }
        if(instance == (null))
        {
            instance = new global::pomelo.area.GetEventBossInfoResponse();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes a GetEventGoldLimitRequest, which has no known fields; only the instance's extension
    /// data, if any, reaches the output.
    /// </summary>
    private static void WriteGetEventGoldLimitRequest(global::pomelo.area.GetEventGoldLimitRequest instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(global::pomelo.area.GetEventGoldLimitRequest))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.GetEventGoldLimitRequest), ((object)instance).GetType());
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a GetEventGoldLimitRequest, storing every incoming field as extension data because
    /// none are known.
    /// </summary>
    private static global::pomelo.area.GetEventGoldLimitRequest ReadGetEventGoldLimitRequest(global::pomelo.area.GetEventGoldLimitRequest instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        switch(num)
        {
            default:
            {
                if(instance == (null))
                {
                    instance = new global::pomelo.area.GetEventGoldLimitRequest();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
                continue;
            }
        }
        if(instance == (null))
        {
            instance = new global::pomelo.area.GetEventGoldLimitRequest();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes a GetEventGoldLimitResponse: s2c_code always, s2c_msg when non-empty, and cur_gold
    /// and max_gold as fields 3 and 4 only when non-zero.
    /// </summary>
    private static void WriteGetEventGoldLimitResponse(global::pomelo.area.GetEventGoldLimitResponse instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(global::pomelo.area.GetEventGoldLimitResponse))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.GetEventGoldLimitResponse), ((object)instance).GetType());
        }
        {
            int val = instance.s2c_code;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        {
            string val = instance.s2c_msg;
            if(val != null)
            {
                if((val != ""))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
        }
        {
            // Unlike s2c_code, cur_gold is skipped when it equals default(int), which is 0. The
            // reader then never sees field 3 and leaves cur_gold at whatever value the object
            // already had.
            int val = instance.cur_gold;
            if(val != (default(int)))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            // max_gold follows the same zero-skip rule under field 4. For max_gold = 500 the bytes
            // are 0x20 (tag 4<<3|0 = 32) followed by the varint 0xF4 0x03, because 500 = 116 +
            // 3*128.
            int val = instance.max_gold;
            if(val != (default(int)))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a GetEventGoldLimitResponse; fields 1, 3 and 4 are int32 varints and field 2 a string,
    /// and each assignment overwrites any earlier value from the stream or from the passed-in
    /// instance.
    /// </summary>
    private static global::pomelo.area.GetEventGoldLimitResponse ReadGetEventGoldLimitResponse(global::pomelo.area.GetEventGoldLimitResponse instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                {
                    if(instance == (null))
                    {
                        instance = new global::pomelo.area.GetEventGoldLimitResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    int val = source.ReadInt32();
                    instance.s2c_code = val;
                    continue;
                }
                case 2:
                {
                    if(instance == (null))
                    {
                        instance = new global::pomelo.area.GetEventGoldLimitResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    string obj = source.ReadString();
                    if((obj != null))
                    {
                        instance.s2c_msg = obj;
                    }
                    continue;
                }
                case 3:
                {
                    if(instance == (null))
                    {
                        instance = new global::pomelo.area.GetEventGoldLimitResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    int val = source.ReadInt32();
                    instance.cur_gold = val;
                    continue;
                }
                case 4:
                {
                    if(instance == (null))
                    {
                        instance = new global::pomelo.area.GetEventGoldLimitResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    int val = source.ReadInt32();
                    instance.max_gold = val;
                    continue;
                }
                default:
                {
                    if(instance == (null))
                    {
                        instance = new global::pomelo.area.GetEventGoldLimitResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
        }
        if(instance == (null))
        {
            instance = new global::pomelo.area.GetEventGoldLimitResponse();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes a GetExploreTaskListRequest, which carries no known fields; only its extension data
    /// is emitted.
    /// </summary>
    private static void WriteGetExploreTaskListRequest(global::pomelo.area.GetExploreTaskListRequest instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(global::pomelo.area.GetExploreTaskListRequest))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.GetExploreTaskListRequest), ((object)instance).GetType());
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a GetExploreTaskListRequest; every field is unknown to this reader and is kept as
    /// extension data.
    /// </summary>
    private static global::pomelo.area.GetExploreTaskListRequest ReadGetExploreTaskListRequest(global::pomelo.area.GetExploreTaskListRequest instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        switch(num)
        {
            default:
            {
                if(instance == (null))
                {
                    instance = new global::pomelo.area.GetExploreTaskListRequest();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
                continue;
            }
        }
        if(instance == (null))
        {
            instance = new global::pomelo.area.GetExploreTaskListRequest();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes a GetExploreTaskListResponse: s2c_code, s2c_msg when non-empty, and each ExploreTask
    /// in exploreTasks as a nested field 3 message produced by WriteExploreTask.
    /// </summary>
    private static void WriteGetExploreTaskListResponse(global::pomelo.area.GetExploreTaskListResponse instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(global::pomelo.area.GetExploreTaskListResponse))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.GetExploreTaskListResponse), ((object)instance).GetType());
        }
        {
            int val = instance.s2c_code;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        {
            string val = instance.s2c_msg;
            if(val != null)
            {
                if((val != ""))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
        }
        {
            // A null list writes nothing for field 3. Each element is framed by StartSubItem and
            // EndSubItem, so the reader can tell where one task ends and the next begins.
            global::System.Collections.Generic.List<global::pomelo.area.ExploreTask> val = instance.exploreTasks;
            if(val != null)
            {
                global::System.Collections.Generic.List<global::pomelo.area.ExploreTask>.Enumerator en = val.GetEnumerator();
                while(en.MoveNext())
                {
                    global::pomelo.area.ExploreTask subItem = en.Current;
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                        WriteExploreTask(subItem, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a GetExploreTaskListResponse; field 3 entries are decoded one at a time by
    /// ReadExploreTask, each within its own length-delimited window.
    /// </summary>
    private static global::pomelo.area.GetExploreTaskListResponse ReadGetExploreTaskListResponse(global::pomelo.area.GetExploreTaskListResponse instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                {
                    if(instance == (null))
                    {
                        instance = new global::pomelo.area.GetExploreTaskListResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    int val = source.ReadInt32();
                    instance.s2c_code = val;
                    continue;
                }
                case 2:
                {
                    if(instance == (null))
                    {
                        instance = new global::pomelo.area.GetExploreTaskListResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    string obj = source.ReadString();
                    if((obj != null))
                    {
                        instance.s2c_msg = obj;
                    }
                    continue;
                }
                case 3:
                {
                    if(instance == (null))
                    {
                        instance = new global::pomelo.area.GetExploreTaskListResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    global::System.Collections.Generic.List<global::pomelo.area.ExploreTask> obj = instance.exploreTasks;
                    if(obj == (null))
                    {
                        obj = new global::System.Collections.Generic.List<global::pomelo.area.ExploreTask>();
                    }
                    // The do-while consumes one run of adjacent field-3 entries; if tasks are
                    // interleaved with other fields, this case is entered again for each later
                    // run.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::pomelo.area.ExploreTask val = ReadExploreTask(null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        obj.Add(val);
                    }
                    while(source.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                default:
                {
                    if(instance == (null))
                    {
                        instance = new global::pomelo.area.GetExploreTaskListResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
        }
        if(instance == (null))
        {
            instance = new global::pomelo.area.GetExploreTaskListResponse();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes a getFirstPassAwardRequest with id as field 1 and type as field 2. Both are written
    /// unconditionally, so id 0 and type 0 still produce 0x08 0x00 0x10 0x00.
    /// </summary>
    private static void WritegetFirstPassAwardRequest(global::pomelo.area.getFirstPassAwardRequest instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(global::pomelo.area.getFirstPassAwardRequest))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.getFirstPassAwardRequest), ((object)instance).GetType());
        }
        {
            int val = instance.id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        {
            int val = instance.type;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a getFirstPassAwardRequest; id (field 1) and type (field 2) are int32 varints, and
    /// either may be absent, in which case the instance's existing value is left unchanged.
    /// </summary>
    private static global::pomelo.area.getFirstPassAwardRequest ReadgetFirstPassAwardRequest(global::pomelo.area.getFirstPassAwardRequest instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                {
                    if(instance == (null))
                    {
                        instance = new global::pomelo.area.getFirstPassAwardRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    int val = source.ReadInt32();
                    instance.id = val;
                    continue;
                }
                case 2:
                {
                    if(instance == (null))
                    {
                        instance = new global::pomelo.area.getFirstPassAwardRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    int val = source.ReadInt32();
                    instance.type = val;
                    continue;
                }
                default:
                {
                    if(instance == (null))
                    {
                        instance = new global::pomelo.area.getFirstPassAwardRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
        }
        if(instance == (null))
        {
            instance = new global::pomelo.area.getFirstPassAwardRequest();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes a getFirstPassAwardResponse: s2c_code always, s2c_msg when non-empty, and
    /// can_get_award as field 3 only when it is non-zero.
    /// </summary>
    private static void WritegetFirstPassAwardResponse(global::pomelo.area.getFirstPassAwardResponse instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(global::pomelo.area.getFirstPassAwardResponse))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.getFirstPassAwardResponse), ((object)instance).GetType());
        }
        {
            int val = instance.s2c_code;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        {
            string val = instance.s2c_msg;
            if(val != null)
            {
                if((val != ""))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
        }
        {
            // Because 0 is skipped, a reader sees field 3 only for a non-zero can_get_award;
            // can_get_award = 1 produces 0x18 0x01.
            int val = instance.can_get_award;
            if(val != (default(int)))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a getFirstPassAwardResponse; field 3 fills can_get_award, and any other unknown field
    /// number is kept as extension data.
    /// </summary>
    private static global::pomelo.area.getFirstPassAwardResponse ReadgetFirstPassAwardResponse(global::pomelo.area.getFirstPassAwardResponse instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                {
                    if(instance == (null))
                    {
                        instance = new global::pomelo.area.getFirstPassAwardResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    int val = source.ReadInt32();
                    instance.s2c_code = val;
                    continue;
                }
                case 2:
                {
                    if(instance == (null))
                    {
                        instance = new global::pomelo.area.getFirstPassAwardResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    string obj = source.ReadString();
                    if((obj != null))
                    {
                        instance.s2c_msg = obj;
                    }
                    continue;
                }
                case 3:
                {
                    if(instance == (null))
                    {
                        instance = new global::pomelo.area.getFirstPassAwardResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    int val = source.ReadInt32();
                    instance.can_get_award = val;
                    continue;
                }
                default:
                {
                    if(instance == (null))
                    {
                        instance = new global::pomelo.area.getFirstPassAwardResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
        }
        if(instance == (null))
        {
            instance = new global::pomelo.area.getFirstPassAwardResponse();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes a GetFlowerRankRequest, which has no known fields; the output is just its extension
    /// data.
    /// </summary>
    private static void WriteGetFlowerRankRequest(global::pomelo.area.GetFlowerRankRequest instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(((object)instance).GetType() != typeof(global::pomelo.area.GetFlowerRankRequest))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.GetFlowerRankRequest), ((object)instance).GetType());
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a GetFlowerRankRequest; each field goes to extension data, and an empty stream still
    /// returns a new instance.
    /// </summary>
    private static global::pomelo.area.GetFlowerRankRequest ReadGetFlowerRankRequest(global::pomelo.area.GetFlowerRankRequest instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        switch(num)
        {
            default:
            {
                if(instance == (null))
                {
                    instance = new global::pomelo.area.GetFlowerRankRequest();
                    global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
                continue;
            }
        }
        // Creating the object after the loop guarantees a non-null result for a message with no
        // fields, as every reader in this file does.
        if(instance == (null))
        {
            instance = new global::pomelo.area.GetFlowerRankRequest();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
}
