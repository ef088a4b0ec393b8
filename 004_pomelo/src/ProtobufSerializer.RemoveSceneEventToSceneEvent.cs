public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Decodes a RemoveSceneEventPush from the reader. When the caller passes an existing instance,
    /// the fields are merged into it; otherwise a new instance is built. Each recognised field
    /// number overwrites its member, so if field 1 appears twice, the second id wins.
    /// </summary>
    private static pomelo.area.RemoveSceneEventPush ReadRemoveSceneEventPush(pomelo.area.RemoveSceneEventPush value, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. A positive result is the field number taken from the header's upper bits.
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    // The instance is created only when the first field appears. NoteObject then
                    // registers it with the reader before any of its members are assigned, so the
                    // reader's object tracking sees it from the start.
                    if (value == null) {
                        pomelo.area.RemoveSceneEventPush __typed_value = new pomelo.area.RemoveSceneEventPush();
                        ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
                        value = __typed_value;
                    }
                    // Field 1 is a varint int32. A negative id arrives as a ten-byte varint,
                    // because standard protobuf sign-extends negative int32 values to 64 bits.
                    int __x = source.ReadInt32();
                    value.id = __x;
                    // This continue returns to the header loop, not past it, so every field in the
                    // input is consumed before the final null check below.
                    continue;
                }
                default: {
                    if (value == null) {
                        pomelo.area.RemoveSceneEventPush __typed_value = new pomelo.area.RemoveSceneEventPush();
                        ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
                        value = __typed_value;
                    }
                    // Unrecognised field numbers are kept, not skipped. Their raw bytes are stored
                    // on the object through IExtensible, and the matching write method re-emits
                    // them. The message type must implement that interface or this cast throws.
                    source.AppendExtensionData((ProtoBuf.IExtensible)value);
                    continue;
                }
            }
        }
        // This is reached when the input held no fields at all, such as an empty sub-item. A fresh
        // instance is still created and noted, so the method never returns null.
        if (value == null) {
            pomelo.area.RemoveSceneEventPush __typed_value = new pomelo.area.RemoveSceneEventPush();
            ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
            value = __typed_value;
        }
        return value;
    }
    /// <summary>
    /// Encodes a ResetExploreRequest. This message defines no known fields, so the output consists
    /// only of extension data kept from an earlier read, and is zero bytes long when none was
    /// stored.
    /// </summary>
    private static void WriteResetExploreRequest(pomelo.area.ResetExploreRequest instance, ProtoBuf.ProtoWriter dest) {
        // Only the exact type is accepted. A derived instance makes ThrowUnexpectedSubtype throw
        // instead of writing the base members and losing the subclass's own.
        if (((object)instance).GetType() != typeof(pomelo.area.ResetExploreRequest)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.ResetExploreRequest), ((object)instance).GetType());
        }
        // Writes back any unknown fields stored while reading. A message that goes through read
        // and then write therefore keeps fields this model does not describe.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// Every field number falls into the default branch because the message defines none. All
    /// content read ends up in extension data.
    /// </summary>
    private static pomelo.area.ResetExploreRequest ReadResetExploreRequest(pomelo.area.ResetExploreRequest value, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                default: {
                    if (value == null) {
                        pomelo.area.ResetExploreRequest __typed_value = new pomelo.area.ResetExploreRequest();
                        ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
                        value = __typed_value;
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible)value);
                    continue;
                }
            }
        }
        // When there were no fields, an empty instance is returned, the same as in the other read
        // methods.
        if (value == null) {
            pomelo.area.ResetExploreRequest __typed_value = new pomelo.area.ResetExploreRequest();
            ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
            value = __typed_value;
        }
        return value;
    }
    /// <summary>
    /// Encodes a ResetExploreResponse. Fields 1 to 5 are written in ascending number order,
    /// followed by the stored extension data.
    /// </summary>
    private static void WriteResetExploreResponse(pomelo.area.ResetExploreResponse instance, ProtoBuf.ProtoWriter dest) {
        if (((object)instance).GetType() != typeof(pomelo.area.ResetExploreResponse)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.ResetExploreResponse), ((object)instance).GetType());
        }
        {
            // s2c_code has no zero check, so field 1 is always present. A code of 0 still costs
            // two bytes: header 0x08 followed by value 0x00.
            int tmp = instance.s2c_code;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        {
            string tmp = instance.s2c_msg;
            // Both null and the empty string are skipped, so the two look the same on the wire. A
            // reader keeps whatever s2c_msg its target instance already held.
            if (tmp != null) {
                if (tmp != "") {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
            }
        }
        {
            int tmp = instance.reset_count;
            // Zero is the omitted value here. A reset_count of 0 writes nothing, while 3 writes
            // header 0x18 followed by value 0x03.
            if (tmp != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
        }
        {
            // money_type and money below follow the same zero-skipping rule. A zero in either is
            // left out, and a reader keeps its own current value for that member.
            int tmp = instance.money_type;
            if (tmp != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
        }
        {
            int tmp = instance.money;
            if (tmp != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
        }
        // Extension data is written after field 5. Stored unknown fields therefore come out after
        // the known ones, whatever position they held in the input.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// Decodes a ResetExploreResponse, merging into value when it is non-null. Fields absent from
    /// the input keep the instance's current value rather than being reset. For example, a writer
    /// skips a zero reset_count, so that member is left untouched.
    /// </summary>
    private static pomelo.area.ResetExploreResponse ReadResetExploreResponse(pomelo.area.ResetExploreResponse value, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    // Every case repeats this lazy creation. Whichever field number arrives first,
                    // the instance exists and is noted with the reader before its first member is
                    // assigned.
                    if (value == null) {
                        pomelo.area.ResetExploreResponse __typed_value = new pomelo.area.ResetExploreResponse();
                        ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
                        value = __typed_value;
                    }
                    int __x = source.ReadInt32();
                    value.s2c_code = __x;
                    continue;
                }
                case 2: {
                    if (value == null) {
                        pomelo.area.ResetExploreResponse __typed_value = new pomelo.area.ResetExploreResponse();
                        ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
                        value = __typed_value;
                    }
                    // s2c_msg is replaced only when the read yields a non-null string; otherwise
                    // the existing text stays.
                    string __newItem = source.ReadString();
                    if (__newItem != null) {
                        value.s2c_msg = __newItem;
                    }
                    continue;
                }
                case 3: {
                    if (value == null) {
                        pomelo.area.ResetExploreResponse __typed_value = new pomelo.area.ResetExploreResponse();
                        ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
                        value = __typed_value;
                    }
                    int __x = source.ReadInt32();
                    value.reset_count = __x;
                    continue;
                }
                case 4: {
                    if (value == null) {
                        pomelo.area.ResetExploreResponse __typed_value = new pomelo.area.ResetExploreResponse();
                        ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
                        value = __typed_value;
                    }
                    // money_type is stored as a raw int32 with no range or enum check, so any
                    // value present in the input is accepted.
                    int __x = source.ReadInt32();
                    value.money_type = __x;
                    continue;
                }
                case 5: {
                    if (value == null) {
                        pomelo.area.ResetExploreResponse __typed_value = new pomelo.area.ResetExploreResponse();
                        ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
                        value = __typed_value;
                    }
                    int __x = source.ReadInt32();
                    value.money = __x;
                    continue;
                }
                default: {
                    if (value == null) {
                        pomelo.area.ResetExploreResponse __typed_value = new pomelo.area.ResetExploreResponse();
                        ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
                        value = __typed_value;
                    }
                    // Unknown numbers, for example a field 6 in this message, are appended to
                    // extension data rather than discarded. WriteResetExploreResponse sends them
                    // out again after field 5.
                    source.AppendExtensionData((ProtoBuf.IExtensible)value);
                    continue;
                }
            }
        }
        // An input with no fields still produces a non-null, empty response.
        if (value == null) {
            pomelo.area.ResetExploreResponse __typed_value = new pomelo.area.ResetExploreResponse();
            ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
            value = __typed_value;
        }
        return value;
    }
    /// <summary>
    /// Encodes a ResourceDownloadPush. Its only known field, is_download, is written only when
    /// non-zero, so a value of 0 leaves just the extension data.
    /// </summary>
    private static void WriteResourceDownloadPush(pomelo.area.ResourceDownloadPush instance, ProtoBuf.ProtoWriter dest) {
        if (((object)instance).GetType() != typeof(pomelo.area.ResourceDownloadPush)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.ResourceDownloadPush), ((object)instance).GetType());
        }
        {
            int tmp = instance.is_download;
            if (tmp != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// Decodes a ResourceDownloadPush. Field 1 is read as a plain int32, so any integer is stored,
    /// not only 0 or 1.
    /// </summary>
    private static pomelo.area.ResourceDownloadPush ReadResourceDownloadPush(pomelo.area.ResourceDownloadPush value, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if (value == null) {
                        pomelo.area.ResourceDownloadPush __typed_value = new pomelo.area.ResourceDownloadPush();
                        ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
                        value = __typed_value;
                    }
                    // If field 1 appears more than once, each occurrence overwrites the previous
                    // one, so the last one wins.
                    int __x = source.ReadInt32();
                    value.is_download = __x;
                    continue;
                }
                default: {
                    if (value == null) {
                        pomelo.area.ResourceDownloadPush __typed_value = new pomelo.area.ResourceDownloadPush();
                        ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
                        value = __typed_value;
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible)value);
                    continue;
                }
            }
        }
        if (value == null) {
            pomelo.area.ResourceDownloadPush __typed_value = new pomelo.area.ResourceDownloadPush();
            ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
            value = __typed_value;
        }
        return value;
    }
    /// <summary>
    /// Encodes a RewardPush. No known fields are defined, so only stored extension data is written.
    /// </summary>
    private static void WriteRewardPush(pomelo.area.RewardPush instance, ProtoBuf.ProtoWriter dest) {
        if (((object)instance).GetType() != typeof(pomelo.area.RewardPush)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.RewardPush), ((object)instance).GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// Decodes a RewardPush. Every field goes to extension data, and an empty input still yields a
    /// new instance.
    /// </summary>
    private static pomelo.area.RewardPush ReadRewardPush(pomelo.area.RewardPush value, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                default: {
                    if (value == null) {
                        pomelo.area.RewardPush __typed_value = new pomelo.area.RewardPush();
                        ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
                        value = __typed_value;
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible)value);
                    continue;
                }
            }
        }
        if (value == null) {
            pomelo.area.RewardPush __typed_value = new pomelo.area.RewardPush();
            ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
            value = __typed_value;
        }
        return value;
    }
    /// <summary>
    /// Encodes a RewardTasksInfoRequest. It has no known fields, so only extension data is emitted
    /// after the exact-type check.
    /// </summary>
    private static void WriteRewardTasksInfoRequest(pomelo.area.RewardTasksInfoRequest instance, ProtoBuf.ProtoWriter dest) {
        if (((object)instance).GetType() != typeof(pomelo.area.RewardTasksInfoRequest)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.RewardTasksInfoRequest), ((object)instance).GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// Decodes a RewardTasksInfoRequest. All fields are unknown to this model and are kept as
    /// extension data.
    /// </summary>
    private static pomelo.area.RewardTasksInfoRequest ReadRewardTasksInfoRequest(pomelo.area.RewardTasksInfoRequest value, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                default: {
                    if (value == null) {
                        pomelo.area.RewardTasksInfoRequest __typed_value = new pomelo.area.RewardTasksInfoRequest();
                        ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
                        value = __typed_value;
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible)value);
                    continue;
                }
            }
        }
        if (value == null) {
            pomelo.area.RewardTasksInfoRequest __typed_value = new pomelo.area.RewardTasksInfoRequest();
            ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
            value = __typed_value;
        }
        return value;
    }
    /// <summary>
    /// Encodes a RewardTasksInfoResponse. Fields 1 to 3 are scalars, field 4 is one nested
    /// CostList, field 5 is a repeated TaskInfo, and field 6 is a string, followed by extension
    /// data.
    /// </summary>
    private static void WriteRewardTasksInfoResponse(pomelo.area.RewardTasksInfoResponse instance, ProtoBuf.ProtoWriter dest) {
        if (((object)instance).GetType() != typeof(pomelo.area.RewardTasksInfoResponse)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.RewardTasksInfoResponse), ((object)instance).GetType());
        }
        {
            // As in the other responses, s2c_code is written unconditionally, even when it is 0.
            int tmp = instance.s2c_code;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        {
            string tmp = instance.s2c_msg;
            if (tmp != null) {
                if (tmp != "") {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
            }
        }
        {
            // A freeTimes of 0 is omitted; a value of 2 writes header 0x18 and value 0x02.
            int tmp = instance.freeTimes;
            if (tmp != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
        }
        {
            // A null refreshCost writes nothing. Otherwise field 4 becomes a length-delimited
            // nested message with header (4<<3)|2 = 0x22.
            pomelo.item.CostList tmp = instance.refreshCost;
            if (tmp != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                {
                    // StartSubItem opens a length-prefixed region and returns a token. EndSubItem
                    // with that same token closes the region and settles its length. WriteCostList
                    // must therefore run between the two calls, and each token must be closed in
                    // order.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                    WriteCostList(tmp, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        {
            // Each list element is written as its own field 5 entry, not as one packed block. A
            // list of three TaskInfo items produces three 0x2A headers, each followed by its own
            // length-prefixed body. A null list and an empty list both write nothing.
            System.Collections.Generic.List<pomelo.rewardTask.TaskInfo> list = instance.taskInfos;
            if (list != null) {
                for (int i = 0; i < list.Count; i++) {
                    pomelo.rewardTask.TaskInfo tmp = list[i];
                    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                        WriteTaskInfo(tmp, dest);
                        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
        }
        {
            // process follows the same rule as s2c_msg: null and empty are both omitted as field
            // 6.
            string tmp = instance.process;
            if (tmp != null) {
                if (tmp != "") {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
            }
        }
        // Extension data comes last, after the repeated field 5 entries and field 6.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// Decodes a RewardTasksInfoResponse, merging into value. The nested field 4 is delegated to
    /// ReadCostList and the repeated field 5 to ReadTaskInfo, each within sub-item bounds set on
    /// the reader.
    /// </summary>
    private static pomelo.area.RewardTasksInfoResponse ReadRewardTasksInfoResponse(pomelo.area.RewardTasksInfoResponse value, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if (value == null) {
                        pomelo.area.RewardTasksInfoResponse __typed_value = new pomelo.area.RewardTasksInfoResponse();
                        ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
                        value = __typed_value;
                    }
                    int __x = source.ReadInt32();
                    value.s2c_code = __x;
                    continue;
                }
                case 2: {
                    if (value == null) {
                        pomelo.area.RewardTasksInfoResponse __typed_value = new pomelo.area.RewardTasksInfoResponse();
                        ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
                        value = __typed_value;
                    }
                    string __newItem = source.ReadString();
                    if (__newItem != null) {
                        value.s2c_msg = __newItem;
                    }
                    continue;
                }
                case 3: {
                    if (value == null) {
                        pomelo.area.RewardTasksInfoResponse __typed_value = new pomelo.area.RewardTasksInfoResponse();
                        ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
                        value = __typed_value;
                    }
                    int __x = source.ReadInt32();
                    value.freeTimes = __x;
                    continue;
                }
                case 4: {
                    if (value == null) {
                        pomelo.area.RewardTasksInfoResponse __typed_value = new pomelo.area.RewardTasksInfoResponse();
                        ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
                        value = __typed_value;
                    }
                    {
                        // The token limits ReadCostList to this entry's length prefix, so its
                        // header loop sees 0 when the nested bytes run out. EndSubItem then
                        // returns the reader to the outer message.
                        ProtoBuf.SubItemToken __tmpToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        // The current refreshCost is passed in, so a second field 4 merges into
                        // the existing CostList instead of replacing it. ReadCostList creates a
                        // new one only when the member is null.
                        pomelo.item.CostList __newItem = ReadCostList(value.refreshCost, source);
                        ProtoBuf.ProtoReader.EndSubItem(__tmpToken, source);
                        if (__newItem != null) {
                            value.refreshCost = __newItem;
                        }
                    }
                    continue;
                }
                case 5: {
                    if (value == null) {
                        pomelo.area.RewardTasksInfoResponse __typed_value = new pomelo.area.RewardTasksInfoResponse();
                        ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
                        value = __typed_value;
                    }
                    {
                        // Entries are appended after any items already in the instance's taskInfos
                        // list, so reading into a populated instance extends it. When that member
                        // is null, a new local list is made instead.
                        System.Collections.Generic.List<pomelo.rewardTask.TaskInfo> __tmpList = value.taskInfos;
                        if (__tmpList == null) {
                            __tmpList = new System.Collections.Generic.List<pomelo.rewardTask.TaskInfo>();
                        }
                        // The field number just consumed, 5, is remembered. The loop below keeps
                        // taking entries for as long as the next header repeats it.
                        int __tmpField = source.FieldNumber;
                        // At least one item is read because a field 5 header was already consumed.
                        // TryReadFieldHeader consumes the next header only when it is 5 again.
                        // Three adjacent entries are therefore read in one pass, and any other
                        // number is left for the outer loop.
                        do {
                            System.Collections.Generic.List<pomelo.rewardTask.TaskInfo> __tmpList_2 = __tmpList;
                            ProtoBuf.SubItemToken __tmpToken = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null makes ReadTaskInfo build a new TaskInfo for every
                            // entry, so entries are never merged into existing list elements.
                            pomelo.rewardTask.TaskInfo __tmpNew = ReadTaskInfo(null, source);
                            ProtoBuf.ProtoReader.EndSubItem(__tmpToken, source);
                            __tmpList_2.Add(__tmpNew);
                        } while (source.TryReadFieldHeader(__tmpField));
                    }
                    continue;
                }
                case 6: {
                    if (value == null) {
                        pomelo.area.RewardTasksInfoResponse __typed_value = new pomelo.area.RewardTasksInfoResponse();
                        ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
                        value = __typed_value;
                    }
                    // Only a non-null result replaces process, mirroring the handling of s2c_msg
                    // in case 2.
                    string __newItem = source.ReadString();
                    if (__newItem != null) {
                        value.process = __newItem;
                    }
                    continue;
                }
                default: {
                    if (value == null) {
                        pomelo.area.RewardTasksInfoResponse __typed_value = new pomelo.area.RewardTasksInfoResponse();
                        ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
                        value = __typed_value;
                    }
                    // Unknown numbers such as a field 7 are stored as extension data for a later
                    // write.
                    source.AppendExtensionData((ProtoBuf.IExtensible)value);
                    continue;
                }
            }
        }
        // An input with no fields still yields a non-null response whose members are at their
        // constructor state.
        if (value == null) {
            pomelo.area.RewardTasksInfoResponse __typed_value = new pomelo.area.RewardTasksInfoResponse();
            ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
            value = __typed_value;
        }
        return value;
    }
    /// <summary>
    /// Encodes a RoleOnOffPush, whose single field is the message string.
    /// </summary>
    private static void WriteRoleOnOffPush(pomelo.area.RoleOnOffPush instance, ProtoBuf.ProtoWriter dest) {
        if (((object)instance).GetType() != typeof(pomelo.area.RoleOnOffPush)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.RoleOnOffPush), ((object)instance).GetType());
        }
        {
            string tmp = instance.message;
            // Unlike s2c_msg, only null is skipped here. An empty message still writes header 0x0A
            // and length 0, so the field stays present on the wire.
            if (tmp != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// Decodes a RoleOnOffPush. Field 1 replaces message only when the read result is non-null;
    /// other numbers go to extension data.
    /// </summary>
    private static pomelo.area.RoleOnOffPush ReadRoleOnOffPush(pomelo.area.RoleOnOffPush value, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if (value == null) {
                        pomelo.area.RoleOnOffPush __typed_value = new pomelo.area.RoleOnOffPush();
                        ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
                        value = __typed_value;
                    }
                    string __newItem = source.ReadString();
                    if (__newItem != null) {
                        value.message = __newItem;
                    }
                    continue;
                }
                default: {
                    if (value == null) {
                        pomelo.area.RoleOnOffPush __typed_value = new pomelo.area.RoleOnOffPush();
                        ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
                        value = __typed_value;
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible)value);
                    continue;
                }
            }
        }
        if (value == null) {
            pomelo.area.RoleOnOffPush __typed_value = new pomelo.area.RoleOnOffPush();
            ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
            value = __typed_value;
        }
        return value;
    }
    /// <summary>
    /// Encodes a RollDiceRequest. It has no known fields, so the output is just its stored
    /// extension data.
    /// </summary>
    private static void WriteRollDiceRequest(pomelo.area.RollDiceRequest instance, ProtoBuf.ProtoWriter dest) {
        if (((object)instance).GetType() != typeof(pomelo.area.RollDiceRequest)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.RollDiceRequest), ((object)instance).GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// Decodes a RollDiceRequest. Every field is kept as extension data, and an empty input returns
    /// a fresh instance.
    /// </summary>
    private static pomelo.area.RollDiceRequest ReadRollDiceRequest(pomelo.area.RollDiceRequest value, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                default: {
                    if (value == null) {
                        pomelo.area.RollDiceRequest __typed_value = new pomelo.area.RollDiceRequest();
                        ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
                        value = __typed_value;
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible)value);
                    continue;
                }
            }
        }
        if (value == null) {
            pomelo.area.RollDiceRequest __typed_value = new pomelo.area.RollDiceRequest();
            ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
            value = __typed_value;
        }
        return value;
    }
    /// <summary>
    /// Encodes a RollDiceResponse. The code is always written, the message only when non-empty, and
    /// number and dice_count only when non-zero.
    /// </summary>
    private static void WriteRollDiceResponse(pomelo.area.RollDiceResponse instance, ProtoBuf.ProtoWriter dest) {
        if (((object)instance).GetType() != typeof(pomelo.area.RollDiceResponse)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.RollDiceResponse), ((object)instance).GetType());
        }
        {
            int tmp = instance.s2c_code;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        {
            string tmp = instance.s2c_msg;
            if (tmp != null) {
                if (tmp != "") {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
            }
        }
        {
            // A number of 0 is omitted, so a reader cannot tell a 0 apart from an absent field; it
            // keeps its own current value.
            int tmp = instance.number;
            if (tmp != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
        }
        {
            int tmp = instance.dice_count;
            if (tmp != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// Decodes a RollDiceResponse, merging into value. Absent fields are left as they were, and
    /// repeated ones end with their last occurrence.
    /// </summary>
    private static pomelo.area.RollDiceResponse ReadRollDiceResponse(pomelo.area.RollDiceResponse value, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if (value == null) {
                        pomelo.area.RollDiceResponse __typed_value = new pomelo.area.RollDiceResponse();
                        ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
                        value = __typed_value;
                    }
                    int __x = source.ReadInt32();
                    value.s2c_code = __x;
                    continue;
                }
                case 2: {
                    if (value == null) {
                        pomelo.area.RollDiceResponse __typed_value = new pomelo.area.RollDiceResponse();
                        ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
                        value = __typed_value;
                    }
                    string __newItem = source.ReadString();
                    if (__newItem != null) {
                        value.s2c_msg = __newItem;
                    }
                    continue;
                }
                case 3: {
                    if (value == null) {
                        pomelo.area.RollDiceResponse __typed_value = new pomelo.area.RollDiceResponse();
                        ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
                        value = __typed_value;
                    }
                    // number is read as an int32 with no range check, so negative or large values
                    // are stored as sent.
                    int __x = source.ReadInt32();
                    value.number = __x;
                    continue;
                }
                case 4: {
                    if (value == null) {
                        pomelo.area.RollDiceResponse __typed_value = new pomelo.area.RollDiceResponse();
                        ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
                        value = __typed_value;
                    }
                    int __x = source.ReadInt32();
                    value.dice_count = __x;
                    continue;
                }
                default: {
                    if (value == null) {
                        pomelo.area.RollDiceResponse __typed_value = new pomelo.area.RollDiceResponse();
                        ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
                        value = __typed_value;
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible)value);
                    continue;
                }
            }
        }
        if (value == null) {
            pomelo.area.RollDiceResponse __typed_value = new pomelo.area.RollDiceResponse();
            ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
            value = __typed_value;
        }
        return value;
    }
    /// <summary>
    /// Encodes a SaveUnitRequest. As in RoleOnOffPush, unit_id is written whenever it is non-null,
    /// including when it is the empty string.
    /// </summary>
    private static void WriteSaveUnitRequest(pomelo.area.SaveUnitRequest instance, ProtoBuf.ProtoWriter dest) {
        if (((object)instance).GetType() != typeof(pomelo.area.SaveUnitRequest)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.SaveUnitRequest), ((object)instance).GetType());
        }
        {
            string tmp = instance.unit_id;
            if (tmp != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// Decodes a SaveUnitRequest. Field 1 sets unit_id, and all other numbers are kept as extension
    /// data.
    /// </summary>
    private static pomelo.area.SaveUnitRequest ReadSaveUnitRequest(pomelo.area.SaveUnitRequest value, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if (value == null) {
                        pomelo.area.SaveUnitRequest __typed_value = new pomelo.area.SaveUnitRequest();
                        ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
                        value = __typed_value;
                    }
                    string __newItem = source.ReadString();
                    if (__newItem != null) {
                        value.unit_id = __newItem;
                    }
                    continue;
                }
                default: {
                    if (value == null) {
                        pomelo.area.SaveUnitRequest __typed_value = new pomelo.area.SaveUnitRequest();
                        ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
                        value = __typed_value;
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible)value);
                    continue;
                }
            }
        }
        if (value == null) {
            pomelo.area.SaveUnitRequest __typed_value = new pomelo.area.SaveUnitRequest();
            ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
            value = __typed_value;
        }
        return value;
    }
    /// <summary>
    /// Encodes a SaveUnitResponse. It writes only the always-present code and the message when
    /// non-empty, then extension data.
    /// </summary>
    private static void WriteSaveUnitResponse(pomelo.area.SaveUnitResponse instance, ProtoBuf.ProtoWriter dest) {
        if (((object)instance).GetType() != typeof(pomelo.area.SaveUnitResponse)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.SaveUnitResponse), ((object)instance).GetType());
        }
        {
            int tmp = instance.s2c_code;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        {
            string tmp = instance.s2c_msg;
            if (tmp != null) {
                if (tmp != "") {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// Decodes a SaveUnitResponse. Fields 1 and 2 fill s2c_code and s2c_msg, and everything else is
    /// stored as extension data.
    /// </summary>
    private static pomelo.area.SaveUnitResponse ReadSaveUnitResponse(pomelo.area.SaveUnitResponse value, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if (value == null) {
                        pomelo.area.SaveUnitResponse __typed_value = new pomelo.area.SaveUnitResponse();
                        ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
                        value = __typed_value;
                    }
                    int __x = source.ReadInt32();
                    value.s2c_code = __x;
                    continue;
                }
                case 2: {
                    if (value == null) {
                        pomelo.area.SaveUnitResponse __typed_value = new pomelo.area.SaveUnitResponse();
                        ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
                        value = __typed_value;
                    }
                    string __newItem = source.ReadString();
                    if (__newItem != null) {
                        value.s2c_msg = __newItem;
                    }
                    continue;
                }
                default: {
                    if (value == null) {
                        pomelo.area.SaveUnitResponse __typed_value = new pomelo.area.SaveUnitResponse();
                        ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
                        value = __typed_value;
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible)value);
                    continue;
                }
            }
        }
        if (value == null) {
            pomelo.area.SaveUnitResponse __typed_value = new pomelo.area.SaveUnitResponse();
            ProtoBuf.ProtoReader.NoteObject(__typed_value, source);
            value = __typed_value;
        }
        return value;
    }
    /// <summary>
    /// Encodes a SceneEventPush in field order 1 to 8. id and templateId are always written, name
    /// only when non-empty, force and level only when non-zero, and the three floats only when they
    /// do not compare equal to zero.
    /// </summary>
    private static void WriteSceneEventPush(pomelo.area.SceneEventPush instance, ProtoBuf.ProtoWriter dest) {
        if (((object)instance).GetType() != typeof(pomelo.area.SceneEventPush)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.SceneEventPush), ((object)instance).GetType());
        }
        {
            // Neither id nor templateId has a zero check, so both fields appear even when their
            // value is 0.
            int tmp = instance.id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        {
            int tmp = instance.templateId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        {
            // name skips both null and empty, so a reader cannot tell the two apart.
            string tmp = instance.name;
            if (tmp != null) {
                if (tmp != "") {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(tmp, dest);
                }
            }
        }
        {
            int tmp = instance.force;
            if (tmp != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
        }
        {
            int tmp = instance.level;
            if (tmp != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
        }
        {
            // Floats use Fixed32, a four-byte little-endian IEEE single, so each written
            // coordinate costs five bytes including its header. Field 6 uses header (6<<3)|5 =
            // 0x35. The != 0 test treats -0.0 as zero and omits it, while NaN compares unequal to
            // zero and is written.
            float tmp = instance.x;
            if (tmp != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(tmp, dest);
            }
        }
        {
            float tmp = instance.y;
            if (tmp != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(tmp, dest);
            }
        }
        {
            // direction uses the same rule as x and y, with header (8<<3)|5 = 0x45 when it is
            // written.
            float tmp = instance.direction;
            if (tmp != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(tmp, dest);
            }
        }
        // Stored unknown fields are re-emitted after field 8.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }

}
