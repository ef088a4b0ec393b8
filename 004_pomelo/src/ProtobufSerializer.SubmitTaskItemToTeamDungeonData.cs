using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Fills the caller's instance when one is passed, otherwise builds a new one; field 1 goes to
    /// rewardIndex and field 2 to item, and the result is never null.
    /// </summary>
    private static pomelo.area.SubmitTaskItemRequest ReadSubmitTaskItemRequest(pomelo.area.SubmitTaskItemRequest value, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message or of the current length-delimited
        // sub-item, so the loop stops exactly at the message boundary.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        // The object is created only when the first field arrives, and this block
                        // appears in every case because any field number may come first on the
                        // wire.
                        if (value == null) {
                            pomelo.area.SubmitTaskItemRequest nv = new pomelo.area.SubmitTaskItemRequest();
                            // Registers the fresh instance with the reader before any of its
                            // fields are set, so the reader knows about it while it is still being
                            // populated.
                            ProtoReader.NoteObject(nv, source);
                            value = nv;
                        }
                        // Reads a varint; if field 1 appears twice, the later value overwrites the
                        // earlier one, so the last occurrence wins.
                        int nv1 = source.ReadInt32();
                        value.rewardIndex = (System.Int32)nv1;
                        break;
                    }
                case 2:
                    {
                        if (value == null) {
                            pomelo.area.SubmitTaskItemRequest nv = new pomelo.area.SubmitTaskItemRequest();
                            ProtoReader.NoteObject(nv, source);
                            value = nv;
                        }
                        string nv0 = source.ReadString();
                        // When ReadString yields null, any item value already on the object is
                        // kept rather than being cleared.
                        if(nv0 != null)
                        {
                            value.item = (System.String)nv0;
                        }
                        break;
                    }
                default:
                    if (value == null) {
                        pomelo.area.SubmitTaskItemRequest nv = new pomelo.area.SubmitTaskItemRequest();
                        ProtoReader.NoteObject(nv, source);
                        value = nv;
                    }
                    // Unknown field numbers are stored on the object instead of being discarded,
                    // so a later write can emit them again through AppendExtensionData.
                    source.AppendExtensionData(value);
                    break;
            }
        }
        // With an empty payload the loop never runs, so this fallback ensures a default instance
        // is still returned and callers never receive null.
        if (value == null) {
            pomelo.area.SubmitTaskItemRequest nv = new pomelo.area.SubmitTaskItemRequest();
            ProtoReader.NoteObject(nv, source);
            value = nv;
        }
        return value;
    }
    /// <summary>
    /// Writes s2c_code as field 1 and s2c_msg as field 2, followed by extension data; obj must be
    /// non-null because GetType is called on it.
    /// </summary>
    private static void WriteSubmitTaskItemResponse(pomelo.area.SubmitTaskItemResponse obj, ProtoWriter dest)
    {
        // Only the exact type is accepted; a derived instance throws, because writing it here
        // would drop any fields the subclass adds.
        if (obj.GetType() != typeof(pomelo.area.SubmitTaskItemResponse))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.SubmitTaskItemResponse), obj.GetType());
        }
        // s2c_code is written even when it is 0: header byte (1<<3)|0 = 8 followed by value byte
        // 0, which is two bytes. A negative code takes ten bytes, because protobuf int32 varints
        // sign-extend.
        System.Int32 prop0 = (System.Int32)obj.s2c_code;
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(prop0, dest);
        System.String prop1 = obj.s2c_msg;
        // Both null and empty strings are left out of the output, so the reader never sees field 2
        // and keeps its default. For example, "ok" is written as header (2<<3)|2 = 18, length 2,
        // then the two characters.
        if (prop1 != null)
        {
            if (prop1 != "") ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            if (prop1 != "") ProtoBuf.ProtoWriter.WriteString(prop1, dest);
        }
        // Extension data comes after all known fields, so round-tripped unknown fields always
        // follow field 2 in the output.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Mirrors the writer: field 1 is read into s2c_code and field 2 into s2c_msg, and anything
    /// else is kept as extension data.
    /// </summary>
    private static pomelo.area.SubmitTaskItemResponse ReadSubmitTaskItemResponse(pomelo.area.SubmitTaskItemResponse value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (value == null) {
                            pomelo.area.SubmitTaskItemResponse nv = new pomelo.area.SubmitTaskItemResponse();
                            ProtoReader.NoteObject(nv, source);
                            value = nv;
                        }
                        int nv1 = source.ReadInt32();
                        value.s2c_code = (System.Int32)nv1;
                        break;
                    }
                case 2:
                    {
                        if (value == null) {
                            pomelo.area.SubmitTaskItemResponse nv = new pomelo.area.SubmitTaskItemResponse();
                            ProtoReader.NoteObject(nv, source);
                            value = nv;
                        }
                        // A null result leaves the previous s2c_msg in place, the same as the
                        // request reader's handling of item.
                        string nv0 = source.ReadString();
                        if(nv0 != null)
                        {
                            value.s2c_msg = (System.String)nv0;
                        }
                        break;
                    }
                default:
                    if (value == null) {
                        pomelo.area.SubmitTaskItemResponse nv = new pomelo.area.SubmitTaskItemResponse();
                        ProtoReader.NoteObject(nv, source);
                        value = nv;
                    }
                    // Keeps unrecognised fields so that WriteSubmitTaskItemResponse can emit them
                    // again after its known fields.
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            pomelo.area.SubmitTaskItemResponse nv = new pomelo.area.SubmitTaskItemResponse();
            ProtoReader.NoteObject(nv, source);
            value = nv;
        }
        return value;
    }
    /// <summary>
    /// Writes field 1 always, field 2 when the message is non-empty, and one length-delimited field
    /// 3 entry for each element of mems_info.
    /// </summary>
    private static void WritesyncMokuMemInfoResponse(pomelo.area.syncMokuMemInfoResponse obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(pomelo.area.syncMokuMemInfoResponse))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.syncMokuMemInfoResponse), obj.GetType());
        }
        System.Int32 prop0 = (System.Int32)obj.s2c_code;
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(prop0, dest);
        System.String prop1 = obj.s2c_msg;
        if (prop1 != null)
        {
            if (prop1 != "") ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            if (prop1 != "") ProtoBuf.ProtoWriter.WriteString(prop1, dest);
        }
        // A null list and an empty list both produce no field 3 bytes at all, so the reader cannot
        // tell them apart.
        if (obj.mems_info != null)
        {
            System.Collections.Generic.List<pomelo.area.mokuMemFightInfo> list = obj.mems_info;
            // Elements are not packed: each one gets its own field 3 header. Three members
            // therefore produce three separate header-plus-length blocks.
            foreach (pomelo.area.mokuMemFightInfo item in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                // StartSubItem reserves the length prefix and EndSubItem fills it in once the
                // nested bytes are known; each token must be closed in the order it was opened.
                SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                WritemokuMemFightInfo(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads s2c_code, s2c_msg and repeated field 3 entries, each decoded by ReadmokuMemFightInfo
    /// inside its own sub-item frame.
    /// </summary>
    private static pomelo.area.syncMokuMemInfoResponse ReadsyncMokuMemInfoResponse(pomelo.area.syncMokuMemInfoResponse value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (value == null) {
                            pomelo.area.syncMokuMemInfoResponse nv = new pomelo.area.syncMokuMemInfoResponse();
                            ProtoReader.NoteObject(nv, source);
                            value = nv;
                        }
                        int nv1 = source.ReadInt32();
                        value.s2c_code = (System.Int32)nv1;
                        break;
                    }
                case 2:
                    {
                        if (value == null) {
                            pomelo.area.syncMokuMemInfoResponse nv = new pomelo.area.syncMokuMemInfoResponse();
                            ProtoReader.NoteObject(nv, source);
                            value = nv;
                        }
                        string nv0 = source.ReadString();
                        if(nv0 != null)
                        {
                            value.s2c_msg = (System.String)nv0;
                        }
                        break;
                    }
                case 3:
                    {
                        if (value == null) {
                            pomelo.area.syncMokuMemInfoResponse nv = new pomelo.area.syncMokuMemInfoResponse();
                            ProtoReader.NoteObject(nv, source);
                            value = nv;
                        }
                        // Starts from the list already on the object when there is one, so
                        // appended elements follow any existing entries.
                        System.Collections.Generic.List<pomelo.area.mokuMemFightInfo> nv0 = value.mems_info;
                        if (nv0 == null)
                        {
                            nv0 = new System.Collections.Generic.List<pomelo.area.mokuMemFightInfo>();
                        }
                        // Records the current field number so that the inner loop can recognise
                        // further entries of the same repeated field.
                        int num = source.FieldNumber;
                        // The outer loop has already consumed the first header, so the body runs
                        // at least once. TryReadFieldHeader consumes the next header only when it
                        // matches num. Consecutive field 3 entries are therefore read here in one
                        // pass, and an entry that comes after another field re-enters this case.
                        do
                        {
                            SubItemToken byToken = ProtoReader.StartSubItem(source);
                            // Passing null makes ReadmokuMemFightInfo build a new element for
                            // every entry instead of merging into a previous one.
                            pomelo.area.mokuMemFightInfo nv2 = ReadmokuMemFightInfo(null, source);
                            // Closing the frame moves the reader past this element's bytes, even
                            // if the nested reader stopped early on a zero header.
                            ProtoReader.EndSubItem(byToken, source);
                            nv0.Add(nv2);
                        }
                        while (source.TryReadFieldHeader(num));
                        break;
                    }
                default:
                    if (value == null) {
                        pomelo.area.syncMokuMemInfoResponse nv = new pomelo.area.syncMokuMemInfoResponse();
                        ProtoReader.NoteObject(nv, source);
                        value = nv;
                    }
                    // Unknown fields, including any that arrive between repeated field 3 entries,
                    // are preserved on the object.
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            pomelo.area.syncMokuMemInfoResponse nv = new pomelo.area.syncMokuMemInfoResponse();
            ProtoReader.NoteObject(nv, source);
            value = nv;
        }
        return value;
    }
    /// <summary>
    /// The type declares no fields, so the output is only its extension data; with none stored, the
    /// encoded message is zero bytes long.
    /// </summary>
    private static void WriteSyncMokuMemRequest(pomelo.area.SyncMokuMemRequest obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(pomelo.area.SyncMokuMemRequest))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.SyncMokuMemRequest), obj.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Because no field numbers are recognised, every incoming field goes to the default branch and
    /// is kept as extension data.
    /// </summary>
    private static pomelo.area.SyncMokuMemRequest ReadSyncMokuMemRequest(pomelo.area.SyncMokuMemRequest value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (value == null) {
                        pomelo.area.SyncMokuMemRequest nv = new pomelo.area.SyncMokuMemRequest();
                        ProtoReader.NoteObject(nv, source);
                        value = nv;
                    }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        // An empty payload, which is the normal case for this request, still yields a new instance
        // through this fallback.
        if (value == null) {
            pomelo.area.SyncMokuMemRequest nv = new pomelo.area.SyncMokuMemRequest();
            ProtoReader.NoteObject(nv, source);
            value = nv;
        }
        return value;
    }
    /// <summary>
    /// Writes each task as its own length-delimited field 1 entry via WriteTask, then ext as field
    /// 2 when it is non-zero.
    /// </summary>
    private static void WriteTaskListPush(pomelo.area.TaskListPush obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(pomelo.area.TaskListPush))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.TaskListPush), obj.GetType());
        }
        if (obj.tasks != null)
        {
            System.Collections.Generic.List<pomelo.task.Task> list = obj.tasks;
            foreach (pomelo.task.Task item in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                WriteTask(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Unlike s2c_code in the response types, ext is omitted when it is 0, so a reader leaves
        // ext at its default rather than setting it explicitly.
        System.Int32 prop2 = (System.Int32)obj.ext;
        if (prop2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            // For example, ext = 5 encodes as header (2<<3)|0 = 16 followed by the byte 5.
            ProtoWriter.WriteInt32(prop2, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads repeated field 1 tasks through ReadTask and field 2 into ext, and keeps any other
    /// field as extension data.
    /// </summary>
    private static pomelo.area.TaskListPush ReadTaskListPush(pomelo.area.TaskListPush value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (value == null) {
                            pomelo.area.TaskListPush nv = new pomelo.area.TaskListPush();
                            ProtoReader.NoteObject(nv, source);
                            value = nv;
                        }
                        System.Collections.Generic.List<pomelo.task.Task> nv0 = value.tasks;
                        if (nv0 == null)
                        {
                            nv0 = new System.Collections.Generic.List<pomelo.task.Task>();
                        }
                        // As in the other list readers, a run of consecutive field 1 entries is
                        // consumed here before control returns to the outer switch.
                        int num = source.FieldNumber;
                        do
                        {
                            SubItemToken byToken = ProtoReader.StartSubItem(source);
                            // Every task is read into a new object, because null is passed rather
                            // than an existing instance.
                            pomelo.task.Task nv2 = ReadTask(null, source);
                            ProtoReader.EndSubItem(byToken, source);
                            nv0.Add(nv2);
                        }
                        while (source.TryReadFieldHeader(num));
                        break;
                    }
                case 2:
                    {
                        if (value == null) {
                            pomelo.area.TaskListPush nv = new pomelo.area.TaskListPush();
                            ProtoReader.NoteObject(nv, source);
                            value = nv;
                        }
                        // A repeated field 2 overwrites ext, so only the last value read is kept.
                        int nv1 = source.ReadInt32();
                        value.ext = (System.Int32)nv1;
                        break;
                    }
                default:
                    if (value == null) {
                        pomelo.area.TaskListPush nv = new pomelo.area.TaskListPush();
                        ProtoReader.NoteObject(nv, source);
                        value = nv;
                    }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            pomelo.area.TaskListPush nv = new pomelo.area.TaskListPush();
            ProtoReader.NoteObject(nv, source);
            value = nv;
        }
        return value;
    }
    /// <summary>
    /// Writes the units strings as repeated field 1 entries and ext as field 2 when it is non-zero.
    /// </summary>
    private static void WriteTaskUnitPush(pomelo.area.TaskUnitPush obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(pomelo.area.TaskUnitPush))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.TaskUnitPush), obj.GetType());
        }
        if (obj.units != null)
        {
            System.Collections.Generic.List<System.String> list = obj.units;
            foreach (System.String item in list)
            {
                // Strings need no sub-item framing because WriteString writes its own length
                // prefix; the list ["a","b"] becomes 10,1,'a',10,1,'b', since (1<<3)|2 = 10.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(item, dest);
            }
        }
        System.Int32 prop2 = (System.Int32)obj.ext;
        if (prop2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(prop2, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads repeated string entries for field 1 and the int ext for field 2; any other field
    /// number is kept as extension data.
    /// </summary>
    private static pomelo.area.TaskUnitPush ReadTaskUnitPush(pomelo.area.TaskUnitPush value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (value == null) {
                            pomelo.area.TaskUnitPush nv = new pomelo.area.TaskUnitPush();
                            ProtoReader.NoteObject(nv, source);
                            value = nv;
                        }
                        System.Collections.Generic.List<System.String> nv0 = value.units;
                        if (nv0 == null)
                        {
                            nv0 = new System.Collections.Generic.List<System.String>();
                        }
                        int num = source.FieldNumber;
                        do
                        {
                            // No StartSubItem is needed here because ReadString consumes the
                            // length prefix and the bytes of one entry.
                            string nv2 = source.ReadString();
                            nv0.Add(nv2);
                        }
                        while (source.TryReadFieldHeader(num));
                        break;
                    }
                case 2:
                    {
                        if (value == null) {
                            pomelo.area.TaskUnitPush nv = new pomelo.area.TaskUnitPush();
                            ProtoReader.NoteObject(nv, source);
                            value = nv;
                        }
                        // The value is read as a plain int32 varint, matching the WriteInt32 call
                        // in WriteTaskUnitPush.
                        int nv1 = source.ReadInt32();
                        value.ext = (System.Int32)nv1;
                        break;
                    }
                default:
                    if (value == null) {
                        pomelo.area.TaskUnitPush nv = new pomelo.area.TaskUnitPush();
                        ProtoReader.NoteObject(nv, source);
                        value = nv;
                    }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            pomelo.area.TaskUnitPush nv = new pomelo.area.TaskUnitPush();
            ProtoReader.NoteObject(nv, source);
            value = nv;
        }
        return value;
    }
    /// <summary>
    /// Writes each TaskOP in s2c_data as a length-delimited field 1 entry through WriteTaskOP, then
    /// ext as field 2 when it is non-zero.
    /// </summary>
    private static void WriteTaskUpdatePush(pomelo.area.TaskUpdatePush obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(pomelo.area.TaskUpdatePush))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.TaskUpdatePush), obj.GetType());
        }
        if (obj.s2c_data != null)
        {
            System.Collections.Generic.List<pomelo.task.TaskOP> list = obj.s2c_data;
            foreach (pomelo.task.TaskOP item in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                // The nested writer runs between StartSubItem and EndSubItem, so its bytes are
                // counted in this entry's length prefix.
                WriteTaskOP(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        System.Int32 prop2 = (System.Int32)obj.ext;
        if (prop2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(prop2, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads repeated TaskOP entries for field 1 and ext for field 2; any other field is kept as
    /// extension data.
    /// </summary>
    private static pomelo.area.TaskUpdatePush ReadTaskUpdatePush(pomelo.area.TaskUpdatePush value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (value == null) {
                            pomelo.area.TaskUpdatePush nv = new pomelo.area.TaskUpdatePush();
                            ProtoReader.NoteObject(nv, source);
                            value = nv;
                        }
                        System.Collections.Generic.List<pomelo.task.TaskOP> nv0 = value.s2c_data;
                        if (nv0 == null)
                        {
                            nv0 = new System.Collections.Generic.List<pomelo.task.TaskOP>();
                        }
                        int num = source.FieldNumber;
                        do
                        {
                            SubItemToken byToken = ProtoReader.StartSubItem(source);
                            // Each operation is read as a new TaskOP; it is not merged into an
                            // earlier entry.
                            pomelo.task.TaskOP nv2 = ReadTaskOP(null, source);
                            ProtoReader.EndSubItem(byToken, source);
                            nv0.Add(nv2);
                        }
                        while (source.TryReadFieldHeader(num));
                        break;
                    }
                case 2:
                    {
                        if (value == null) {
                            pomelo.area.TaskUpdatePush nv = new pomelo.area.TaskUpdatePush();
                            ProtoReader.NoteObject(nv, source);
                            value = nv;
                        }
                        int nv1 = source.ReadInt32();
                        value.ext = (System.Int32)nv1;
                        break;
                    }
                default:
                    if (value == null) {
                        pomelo.area.TaskUpdatePush nv = new pomelo.area.TaskUpdatePush();
                        ProtoReader.NoteObject(nv, source);
                        value = nv;
                    }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            pomelo.area.TaskUpdatePush nv = new pomelo.area.TaskUpdatePush();
            ProtoReader.NoteObject(nv, source);
            value = nv;
        }
        return value;
    }
    /// <summary>
    /// Declares no fields, so only extension data is written, the same as the other empty request
    /// types.
    /// </summary>
    private static void WriteTeamDetailRequest(pomelo.area.TeamDetailRequest obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(pomelo.area.TeamDetailRequest))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.TeamDetailRequest), obj.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Every field present goes to extension data, and a new instance is returned when the input is
    /// empty.
    /// </summary>
    private static pomelo.area.TeamDetailRequest ReadTeamDetailRequest(pomelo.area.TeamDetailRequest value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (value == null) {
                        pomelo.area.TeamDetailRequest nv = new pomelo.area.TeamDetailRequest();
                        ProtoReader.NoteObject(nv, source);
                        value = nv;
                    }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            pomelo.area.TeamDetailRequest nv = new pomelo.area.TeamDetailRequest();
            ProtoReader.NoteObject(nv, source);
            value = nv;
        }
        return value;
    }
    /// <summary>
    /// Writes fields 1 to 8 in order. Integers other than s2c_code are skipped when 0, and pvp and
    /// items are written as length-delimited sub-messages only when they are non-null.
    /// </summary>
    private static void WriteTeamDetailResponse(pomelo.area.TeamDetailResponse obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(pomelo.area.TeamDetailResponse))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.TeamDetailResponse), obj.GetType());
        }
        System.Int32 prop0 = (System.Int32)obj.s2c_code;
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(prop0, dest);
        System.String prop1 = obj.s2c_msg;
        if (prop1 != null)
        {
            if (prop1 != "") ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            if (prop1 != "") ProtoBuf.ProtoWriter.WriteString(prop1, dest);
        }
        // medal, win_medal and fail_medal share the zero-skip rule, so a value of 0 for any of
        // them adds no bytes to the output.
        System.Int32 prop2 = (System.Int32)obj.medal;
        if (prop2 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(prop2, dest);
        }
        System.Int32 prop3 = (System.Int32)obj.win_medal;
        if (prop3 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(prop3, dest);
        }
        System.Int32 prop4 = (System.Int32)obj.fail_medal;
        if (prop4 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(prop4, dest);
        }
        // A non-null but empty PvP is still written, as header (6<<3)|2 = 50 and length 0, so the
        // reader still enters case 6 for it.
        pomelo.area.PvP prop5 = obj.pvp;
        if (prop5 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
            SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(prop5, dest);
            WritePvP(prop5, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // used is field 7 and follows the same omit-when-zero rule as the medal counts.
        System.Int32 prop6 = (System.Int32)obj.used;
        if (prop6 != 0)
        {
            ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(prop6, dest);
        }
        // items is written last among the known fields, as field 8, via WritePrizeList inside its
        // own length frame.
        pomelo.item.PrizeList prop7 = obj.items;
        if (prop7 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
            SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(prop7, dest);
            WritePrizeList(prop7, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads fields 1 to 8 into their matching members; pvp and items are decoded as nested
    /// messages, and other fields become extension data.
    /// </summary>
    private static pomelo.area.TeamDetailResponse ReadTeamDetailResponse(pomelo.area.TeamDetailResponse value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (value == null) {
                            pomelo.area.TeamDetailResponse nv = new pomelo.area.TeamDetailResponse();
                            ProtoReader.NoteObject(nv, source);
                            value = nv;
                        }
                        int nv1 = source.ReadInt32();
                        value.s2c_code = (System.Int32)nv1;
                        break;
                    }
                case 2:
                    {
                        if (value == null) {
                            pomelo.area.TeamDetailResponse nv = new pomelo.area.TeamDetailResponse();
                            ProtoReader.NoteObject(nv, source);
                            value = nv;
                        }
                        string nv0 = source.ReadString();
                        if(nv0 != null)
                        {
                            value.s2c_msg = (System.String)nv0;
                        }
                        break;
                    }
                case 3:
                    {
                        if (value == null) {
                            pomelo.area.TeamDetailResponse nv = new pomelo.area.TeamDetailResponse();
                            ProtoReader.NoteObject(nv, source);
                            value = nv;
                        }
                        // Fields 3, 4, 5 and 7 are read the same way, and each later occurrence
                        // replaces the earlier value.
                        int nv1 = source.ReadInt32();
                        value.medal = (System.Int32)nv1;
                        break;
                    }
                case 4:
                    {
                        if (value == null) {
                            pomelo.area.TeamDetailResponse nv = new pomelo.area.TeamDetailResponse();
                            ProtoReader.NoteObject(nv, source);
                            value = nv;
                        }
                        int nv1 = source.ReadInt32();
                        value.win_medal = (System.Int32)nv1;
                        break;
                    }
                case 5:
                    {
                        if (value == null) {
                            pomelo.area.TeamDetailResponse nv = new pomelo.area.TeamDetailResponse();
                            ProtoReader.NoteObject(nv, source);
                            value = nv;
                        }
                        int nv1 = source.ReadInt32();
                        value.fail_medal = (System.Int32)nv1;
                        break;
                    }
                case 6:
                    {
                        if (value == null) {
                            pomelo.area.TeamDetailResponse nv = new pomelo.area.TeamDetailResponse();
                            ProtoReader.NoteObject(nv, source);
                            value = nv;
                        }
                        // The current pvp is passed to ReadPvP, so a second field 6 entry merges
                        // into the same object instead of replacing it, as protobuf requires for
                        // embedded messages.
                        pomelo.area.PvP nv0 = value.pvp;
                        {
                            SubItemToken byToken = ProtoReader.StartSubItem(source);
                            pomelo.area.PvP nv3 = ReadPvP(nv0, source);
                            ProtoReader.EndSubItem(byToken, source);
                            pomelo.area.PvP nv2 = nv3;
                        // The object is reassigned only when the nested reader returns something,
                        // so an existing pvp is never replaced with null.
                        if(nv2 != null)
                        {
                            value.pvp = (pomelo.area.PvP)nv2;
                        }
                        }
                        break;
                    }
                case 7:
                    {
                        if (value == null) {
                            pomelo.area.TeamDetailResponse nv = new pomelo.area.TeamDetailResponse();
                            ProtoReader.NoteObject(nv, source);
                            value = nv;
                        }
                        int nv1 = source.ReadInt32();
                        value.used = (System.Int32)nv1;
                        break;
                    }
                case 8:
                    {
                        if (value == null) {
                            pomelo.area.TeamDetailResponse nv = new pomelo.area.TeamDetailResponse();
                            ProtoReader.NoteObject(nv, source);
                            value = nv;
                        }
                        // items follows the same merge rule as pvp: ReadPrizeList receives the
                        // existing PrizeList and may fill it in or return a new one.
                        pomelo.item.PrizeList nv0 = value.items;
                        {
                            SubItemToken byToken = ProtoReader.StartSubItem(source);
                            pomelo.item.PrizeList nv3 = ReadPrizeList(nv0, source);
                            ProtoReader.EndSubItem(byToken, source);
                            pomelo.item.PrizeList nv2 = nv3;
                        // A null result from ReadPrizeList leaves the current items value
                        // unchanged.
                        if(nv2 != null)
                        {
                            value.items = (pomelo.item.PrizeList)nv2;
                        }
                        }
                        break;
                    }
                default:
                    if (value == null) {
                        pomelo.area.TeamDetailResponse nv = new pomelo.area.TeamDetailResponse();
                        ProtoReader.NoteObject(nv, source);
                        value = nv;
                    }
                    // Extension data keeps any field numbers above 8, or other unrecognised ones,
                    // so they can be written out again.
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            pomelo.area.TeamDetailResponse nv = new pomelo.area.TeamDetailResponse();
            ProtoReader.NoteObject(nv, source);
            value = nv;
        }
        return value;
    }
    /// <summary>
    /// This request type carries no declared fields, so its bytes consist only of stored extension
    /// data.
    /// </summary>
    private static void WriteteamDungeonDataRequest(pomelo.area.teamDungeonDataRequest obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(pomelo.area.teamDungeonDataRequest))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.teamDungeonDataRequest), obj.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// All fields are treated as unknown and preserved; an empty payload yields a new, default
    /// instance.
    /// </summary>
    private static pomelo.area.teamDungeonDataRequest ReadteamDungeonDataRequest(pomelo.area.teamDungeonDataRequest value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (value == null) {
                        pomelo.area.teamDungeonDataRequest nv = new pomelo.area.teamDungeonDataRequest();
                        ProtoReader.NoteObject(nv, source);
                        value = nv;
                    }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            pomelo.area.teamDungeonDataRequest nv = new pomelo.area.teamDungeonDataRequest();
            ProtoReader.NoteObject(nv, source);
            value = nv;
        }
        return value;
    }
    /// <summary>
    /// Writes the code and message, the s2c_detalinfo entries as repeated field 3, then fields 4 to
    /// 6 when they are non-zero, and finally extension data.
    /// </summary>
    private static void WriteteamDungeonDataResponse(pomelo.area.teamDungeonDataResponse obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(pomelo.area.teamDungeonDataResponse))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.teamDungeonDataResponse), obj.GetType());
        }
        // Field 1 is always present, even when the code is 0, because this writer has no zero
        // check around it.
        System.Int32 prop0 = (System.Int32)obj.s2c_code;
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(prop0, dest);
        System.String prop1 = obj.s2c_msg;
        if (prop1 != null)
        {
            if (prop1 != "") ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            if (prop1 != "") ProtoBuf.ProtoWriter.WriteString(prop1, dest);
        }
        // Each detail entry is framed separately through WriteteamDungeonDetailInfo; a null or
        // empty list writes nothing for field 3.
        if (obj.s2c_detalinfo != null)
        {
            System.Collections.Generic.List<pomelo.area.teamDungeonDetailInfo> list = obj.s2c_detalinfo;
            foreach (pomelo.area.teamDungeonDetailInfo item in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                WriteteamDungeonDetailInfo(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // s2c_type, s2c_chapter_id and no_pass_id are fields 4, 5 and 6. Each is omitted when 0,
        // so, for example, only s2c_chapter_id = 3 with the other two at 0 adds just the bytes 40
        // and 3.
        System.Int32 prop3 = (System.Int32)obj.s2c_type;
        if (prop3 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(prop3, dest);
        }
        System.Int32 prop4 = (System.Int32)obj.s2c_chapter_id;
        if (prop4 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(prop4, dest);
        }
        System.Int32 prop5 = (System.Int32)obj.no_pass_id;
        if (prop5 != 0)
        {
            ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(prop5, dest);
        }
        // Appended last, as in the other writers, so unknown fields follow field 6 in the output.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
