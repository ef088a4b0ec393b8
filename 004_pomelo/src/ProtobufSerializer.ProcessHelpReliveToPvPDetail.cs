/*
 * Converts a set of PvE relive, help-relive and PvP messages to and from the protobuf wire format
 * through paired static Write and Read methods on the serializer. Each Write method first rejects
 * subclasses, then emits its known fields in ascending field-number order, leaving out some
 * optional fields when they hold their default, and finishes by appending any unknown fields the
 * object carried. Each Read method loops over field headers until the reader reports the end of
 * the current message, creating the target object only when it is first needed and routing
 * unrecognised field numbers into the object's extension data. The relive cost field is nested as
 * a length-delimited sub-message and is handed to the cost-list reader and writer between a start
 * sub-item call and an end sub-item call, which must stay paired.
 */
using System;
using pomelo.area;
using pomelo.connector;
using pomelo.item;
using pomelo.task;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtobufSerializer
: global::ProtoBuf.Meta.TypeModel {
/// <summary>
/// Fills the given instance when one is passed in, so fields present in the stream overwrite its
/// members and absent ones keep their current values; when passed null it builds a fresh object. It
/// returns the populated instance.
/// </summary>
private static global::pomelo.area.ProcessHelpReliveResponse ReadProcessHelpReliveResponse(global::pomelo.area.ProcessHelpReliveResponse value, global::ProtoBuf.ProtoReader source){
    int fieldNumber;
    // ReadFieldHeader yields the next field number, and yields zero at the end of the message or
    // current sub-item, which ends the loop. For example, bytes 08 05 then header 12 with length
    // 02 and two UTF-8 bytes read as field 1 = 5, then field 2 as a two-character string.
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    switch (fieldNumber)
    {
        case 1:
            {
                // The instance is created lazily inside each case and registered with the reader
                // via NoteObject before any field is stored, so a caller passing null gets exactly
                // one new object however many fields arrive.
                if (value == null) { var tmp = new global::pomelo.area.ProcessHelpReliveResponse(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                int x = source.ReadInt32();
                value.s2c_code = x;
                break;
            }

        case 2:
            {
                if (value == null) { var tmp = new global::pomelo.area.ProcessHelpReliveResponse(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                string x = source.ReadString();
                // A null string leaves any existing s2c_msg in place instead of clearing it.
                if (x != null) value.s2c_msg = x;
                break;
            }

        default:
            if (value == null) { var tmp = new global::pomelo.area.ProcessHelpReliveResponse(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
            // Field numbers not handled above are kept as extension data on the object rather than
            // dropped, so writing the object back later emits them again.
            source.AppendExtensionData(value);
            break;

    }
    // Covers a zero-length message: no headers were read, so no case ran, and this step makes sure
    // the caller still receives a non-null instance.
    if(value == null) { var tmp = new global::pomelo.area.ProcessHelpReliveResponse(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
    return value;
}

/// <summary>
/// Writes the push's single known field, followed by any retained unknown fields.
/// </summary>
private static void WriteProcessRelivePush(global::pomelo.area.ProcessRelivePush source, global::ProtoBuf.ProtoWriter dest){
    // Only the exact declared type is accepted; a derived type makes ThrowUnexpectedSubtype throw
    // instead of being written as if it were the base type.
    if (source.GetType() != typeof(global::pomelo.area.ProcessRelivePush)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.ProcessRelivePush), source.GetType());
    var schema_playerId = source.playerId;
    // playerId is written unconditionally, even when zero; a value of 7 becomes the header byte
    // 0x08 (field 1, wire type 0) followed by 0x07.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(schema_playerId, dest);
    // Unknown fields captured by an earlier read go after the known field, which keeps them across
    // a read-then-write round trip.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(source, dest);
}

/// <summary>
/// Uses the same merge-or-create pattern as the help relive response, with field 1 mapped to
/// playerId.
/// </summary>
private static global::pomelo.area.ProcessRelivePush ReadProcessRelivePush(global::pomelo.area.ProcessRelivePush value, global::ProtoBuf.ProtoReader source){
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    switch (fieldNumber)
    {
        case 1:
            {
                if (value == null) { var tmp = new global::pomelo.area.ProcessRelivePush(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                int x = source.ReadInt32();
                value.playerId = x;
                break;
            }

        default:
            if (value == null) { var tmp = new global::pomelo.area.ProcessRelivePush(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
            source.AppendExtensionData(value);
            break;

    }
    // An empty body still yields an instance, so callers never get null back.
    if(value == null) { var tmp = new global::pomelo.area.ProcessRelivePush(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
    return value;
}

/// <summary>
/// The request has no known fields, so the encoded output consists only of retained extension data,
/// and is empty when there is none.
/// </summary>
private static void WritePvEReliveInfoRequest(global::pomelo.area.PvEReliveInfoRequest source, global::ProtoBuf.ProtoWriter dest){
    if (source.GetType() != typeof(global::pomelo.area.PvEReliveInfoRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.PvEReliveInfoRequest), source.GetType());
    global::ProtoBuf.ProtoWriter.AppendExtensionData(source, dest);
}

/// <summary>
/// Every field header goes to the default branch, so the result is the passed object or a new empty
/// one, with only unknown fields added.
/// </summary>
private static global::pomelo.area.PvEReliveInfoRequest ReadPvEReliveInfoRequest(global::pomelo.area.PvEReliveInfoRequest value, global::ProtoBuf.ProtoReader source){
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    switch (fieldNumber)
    {
        default:
            if (value == null) { var tmp = new global::pomelo.area.PvEReliveInfoRequest(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
            source.AppendExtensionData(value);
            break;

    }
    if(value == null) { var tmp = new global::pomelo.area.PvEReliveInfoRequest(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
    return value;
}

/// <summary>
/// s2c_code is written every time; the other scalar and string fields are skipped when they are
/// zero, null or empty, and relive_cost is skipped when null.
/// </summary>
private static void WritePvEReliveInfoResponse(global::pomelo.area.PvEReliveInfoResponse source, global::ProtoBuf.ProtoWriter dest){
    if (source.GetType() != typeof(global::pomelo.area.PvEReliveInfoResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.PvEReliveInfoResponse), source.GetType());
    var schema_s2c_code = source.s2c_code;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(schema_s2c_code, dest);
    var schema_s2c_msg = source.s2c_msg;
    // Both null and the empty string produce no field 2, so a reader cannot tell them apart; on
    // reading, s2c_msg then keeps whatever the target already held.
    if(schema_s2c_msg != null) {
        if (schema_s2c_msg != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(schema_s2c_msg, dest);
    }}
    var schema_s2c_type = source.s2c_type;
    // Zero counts as absent for s2c_type, and likewise for s2c_time below; a reader that sees no
    // field 3 leaves s2c_type unchanged.
    if(schema_s2c_type != default(int)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(schema_s2c_type, dest);
    }
    var schema_s2c_time = source.s2c_time;
    if(schema_s2c_time != default(int)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(schema_s2c_time, dest);
    }
    var schema_relive_cost = source.relive_cost;
    // The cost list travels as a length-delimited sub-message, so the header for field 5 with wire
    // type 2 is the byte 0x2A.
    if(schema_relive_cost != null) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
        // StartSubItem returns a token that must be handed back to the matching EndSubItem once
        // WriteCostList has written the nested fields; the pair frames the nested bytes so a
        // reader knows where the cost list ends.
        var token_relive_cost = global::ProtoBuf.ProtoWriter.StartSubItem(schema_relive_cost, dest);
        WriteCostList(schema_relive_cost, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token_relive_cost, dest);
    }
    // Extension data goes last, after the nested cost list.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(source, dest);
}

/// <summary>
/// Merges fields into the given response or into a lazily created one; field 5 is decoded as a
/// nested cost list.
/// </summary>
private static global::pomelo.area.PvEReliveInfoResponse ReadPvEReliveInfoResponse(global::pomelo.area.PvEReliveInfoResponse value, global::ProtoBuf.ProtoReader source){
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    switch (fieldNumber)
    {
        case 1:
            {
                if (value == null) { var tmp = new global::pomelo.area.PvEReliveInfoResponse(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                int x = source.ReadInt32();
                value.s2c_code = x;
                break;
            }

        case 2:
            {
                if (value == null) { var tmp = new global::pomelo.area.PvEReliveInfoResponse(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                // As in the other readers, a null string does not overwrite s2c_msg.
                string x = source.ReadString();
                if (x != null) value.s2c_msg = x;
                break;
            }

        case 3:
            {
                if (value == null) { var tmp = new global::pomelo.area.PvEReliveInfoResponse(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                int x = source.ReadInt32();
                value.s2c_type = x;
                break;
            }

        case 4:
            {
                if (value == null) { var tmp = new global::pomelo.area.PvEReliveInfoResponse(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                int x = source.ReadInt32();
                // s2c_time is stored as read; when field 4 is absent, the target's existing value
                // stays.
                value.s2c_time = x;
                break;
            }

        case 5:
            {
                if (value == null) { var tmp = new global::pomelo.area.PvEReliveInfoResponse(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                // The current relive_cost is handed to ReadCostList as the object to read into,
                // rather than always starting from nothing.
                var schema_relive_cost = value.relive_cost;
                // StartSubItem limits the reader to the nested message's bytes, so the header loop
                // inside ReadCostList stops at the sub-item's end; EndSubItem with the same token
                // then returns to the outer message.
                var token_relive_cost = global::ProtoBuf.ProtoReader.StartSubItem(source);
                var tmp_relive_cost = ReadCostList(schema_relive_cost, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token_relive_cost, source);
                var x = tmp_relive_cost;
                // A null result leaves the previous relive_cost untouched.
                if (x != null) value.relive_cost = x;
                break;
            }

        default:
            if (value == null) { var tmp = new global::pomelo.area.PvEReliveInfoResponse(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
            source.AppendExtensionData(value);
            break;

    }
    if(value == null) { var tmp = new global::pomelo.area.PvEReliveInfoResponse(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
    return value;
}

/// <summary>
/// A type of 0 is not written, so a request with type 0 has an empty body apart from extension
/// data; a type of 2 encodes as 08 02.
/// </summary>
private static void WritePvEReliveRequest(global::pomelo.area.PvEReliveRequest source, global::ProtoBuf.ProtoWriter dest){
    if (source.GetType() != typeof(global::pomelo.area.PvEReliveRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.PvEReliveRequest), source.GetType());
    var schema_type = source.type;
    if(schema_type != default(int)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(schema_type, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(source, dest);
}

/// <summary>
/// Reads field 1 into type; when field 1 is absent, type stays as the target already had it.
/// </summary>
private static global::pomelo.area.PvEReliveRequest ReadPvEReliveRequest(global::pomelo.area.PvEReliveRequest value, global::ProtoBuf.ProtoReader source){
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    switch (fieldNumber)
    {
        case 1:
            {
                if (value == null) { var tmp = new global::pomelo.area.PvEReliveRequest(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                int x = source.ReadInt32();
                value.type = x;
                break;
            }

        default:
            if (value == null) { var tmp = new global::pomelo.area.PvEReliveRequest(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
            source.AppendExtensionData(value);
            break;

    }
    // The instance is created here when the stream held no fields at all.
    if(value == null) { var tmp = new global::pomelo.area.PvEReliveRequest(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
    return value;
}

/// <summary>
/// Uses the same layout as the other code-and-message responses: field 1 unconditionally, and field
/// 2 only for a non-empty string.
/// </summary>
private static void WritePvEReliveResponse(global::pomelo.area.PvEReliveResponse source, global::ProtoBuf.ProtoWriter dest){
    if (source.GetType() != typeof(global::pomelo.area.PvEReliveResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.PvEReliveResponse), source.GetType());
    var schema_s2c_code = source.s2c_code;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(schema_s2c_code, dest);
    var schema_s2c_msg = source.s2c_msg;
    if(schema_s2c_msg != null) {
        if (schema_s2c_msg != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(schema_s2c_msg, dest);
    }}
    global::ProtoBuf.ProtoWriter.AppendExtensionData(source, dest);
}

/// <summary>
/// Decodes s2c_code and s2c_msg into the given or new response; any other field number goes to
/// extension data.
/// </summary>
private static global::pomelo.area.PvEReliveResponse ReadPvEReliveResponse(global::pomelo.area.PvEReliveResponse value, global::ProtoBuf.ProtoReader source){
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    switch (fieldNumber)
    {
        case 1:
            {
                if (value == null) { var tmp = new global::pomelo.area.PvEReliveResponse(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                int x = source.ReadInt32();
                value.s2c_code = x;
                break;
            }

        case 2:
            {
                if (value == null) { var tmp = new global::pomelo.area.PvEReliveResponse(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                string x = source.ReadString();
                if (x != null) value.s2c_msg = x;
                break;
            }

        default:
            if (value == null) { var tmp = new global::pomelo.area.PvEReliveResponse(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
            source.AppendExtensionData(value);
            break;

    }
    if(value == null) { var tmp = new global::pomelo.area.PvEReliveResponse(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
    return value;
}

/// <summary>
/// type, curr and total are written unconditionally, even when zero, while open and open_desc are
/// written only when non-zero and non-empty. For type 1, curr 0, total 3 and open 0, the known
/// fields encode as 08 01 10 00 18 03.
/// </summary>
private static void WritePvP(global::pomelo.area.PvP source, global::ProtoBuf.ProtoWriter dest){
    if (source.GetType() != typeof(global::pomelo.area.PvP)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.PvP), source.GetType());
    var schema_type = source.type;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(schema_type, dest);
    var schema_curr = source.curr;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(schema_curr, dest);
    var schema_total = source.total;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(schema_total, dest);
    var schema_open = source.open;
    // An open value of zero is omitted, so a reader treats it the same as a message that never set
    // it.
    if(schema_open != default(int)) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(schema_open, dest);
    }
    var schema_open_desc = source.open_desc;
    if(schema_open_desc != null) {
        // open_desc is field 5 with wire type 2, header byte 0x2A, followed by a length and the
        // string's UTF-8 bytes.
        if (schema_open_desc != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(schema_open_desc, dest);
    }}
    global::ProtoBuf.ProtoWriter.AppendExtensionData(source, dest);
}

/// <summary>
/// Fields are applied in the order they arrive, so if a field number repeats, the last occurrence
/// wins for these scalar and string members.
/// </summary>
private static global::pomelo.area.PvP ReadPvP(global::pomelo.area.PvP value, global::ProtoBuf.ProtoReader source){
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    switch (fieldNumber)
    {
        case 1:
            {
                if (value == null) { var tmp = new global::pomelo.area.PvP(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                int x = source.ReadInt32();
                value.type = x;
                break;
            }

        case 2:
            {
                if (value == null) { var tmp = new global::pomelo.area.PvP(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                int x = source.ReadInt32();
                value.curr = x;
                break;
            }

        case 3:
            {
                if (value == null) { var tmp = new global::pomelo.area.PvP(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                int x = source.ReadInt32();
                value.total = x;
                break;
            }

        case 4:
            {
                if (value == null) { var tmp = new global::pomelo.area.PvP(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                int x = source.ReadInt32();
                value.open = x;
                break;
            }

        case 5:
            {
                if (value == null) { var tmp = new global::pomelo.area.PvP(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                string x = source.ReadString();
                // A null string keeps the existing open_desc.
                if (x != null) value.open_desc = x;
                break;
            }

        default:
            if (value == null) { var tmp = new global::pomelo.area.PvP(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
            source.AppendExtensionData(value);
            break;

    }
    if(value == null) { var tmp = new global::pomelo.area.PvP(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
    return value;
}

/// <summary>
/// The request has no known fields, so the output is only retained extension data.
/// </summary>
private static void WritePvPCancelMatchRequest(global::pomelo.area.PvPCancelMatchRequest source, global::ProtoBuf.ProtoWriter dest){
    if (source.GetType() != typeof(global::pomelo.area.PvPCancelMatchRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.PvPCancelMatchRequest), source.GetType());
    global::ProtoBuf.ProtoWriter.AppendExtensionData(source, dest);
}

/// <summary>
/// Returns the supplied object or a new one; any headers present end up in extension data.
/// </summary>
private static global::pomelo.area.PvPCancelMatchRequest ReadPvPCancelMatchRequest(global::pomelo.area.PvPCancelMatchRequest value, global::ProtoBuf.ProtoReader source){
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    switch (fieldNumber)
    {
        default:
            if (value == null) { var tmp = new global::pomelo.area.PvPCancelMatchRequest(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
            source.AppendExtensionData(value);
            break;

    }
    // Makes sure the result is non-null for an empty message.
    if(value == null) { var tmp = new global::pomelo.area.PvPCancelMatchRequest(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
    return value;
}

/// <summary>
/// Field 1 is written every time, field 2 only when s2c_msg has text, and then any retained unknown
/// fields.
/// </summary>
private static void WritePvPCancelMatchResponse(global::pomelo.area.PvPCancelMatchResponse source, global::ProtoBuf.ProtoWriter dest){
    if (source.GetType() != typeof(global::pomelo.area.PvPCancelMatchResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.PvPCancelMatchResponse), source.GetType());
    var schema_s2c_code = source.s2c_code;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(schema_s2c_code, dest);
    var schema_s2c_msg = source.s2c_msg;
    if(schema_s2c_msg != null) {
        if (schema_s2c_msg != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(schema_s2c_msg, dest);
    }}
    global::ProtoBuf.ProtoWriter.AppendExtensionData(source, dest);
}

/// <summary>
/// Reads into the supplied or lazily created response, and keeps an existing s2c_msg when the
/// string read is null.
/// </summary>
private static global::pomelo.area.PvPCancelMatchResponse ReadPvPCancelMatchResponse(global::pomelo.area.PvPCancelMatchResponse value, global::ProtoBuf.ProtoReader source){
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    switch (fieldNumber)
    {
        case 1:
            {
                if (value == null) { var tmp = new global::pomelo.area.PvPCancelMatchResponse(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                int x = source.ReadInt32();
                value.s2c_code = x;
                break;
            }

        case 2:
            {
                if (value == null) { var tmp = new global::pomelo.area.PvPCancelMatchResponse(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                string x = source.ReadString();
                if (x != null) value.s2c_msg = x;
                break;
            }

        default:
            if (value == null) { var tmp = new global::pomelo.area.PvPCancelMatchResponse(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
            // Unrecognised fields are stored rather than skipped, so they survive a later write.
            source.AppendExtensionData(value);
            break;

    }
    if(value == null) { var tmp = new global::pomelo.area.PvPCancelMatchResponse(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
    return value;
}

/// <summary>
/// Unlike PvEReliveRequest, type here is written even when zero, so a zero type still yields the
/// two bytes 08 00.
/// </summary>
private static void WritePvPDailyRewardRequest(global::pomelo.area.PvPDailyRewardRequest source, global::ProtoBuf.ProtoWriter dest){
    if (source.GetType() != typeof(global::pomelo.area.PvPDailyRewardRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.PvPDailyRewardRequest), source.GetType());
    var schema_type = source.type;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(schema_type, dest);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(source, dest);
}

/// <summary>
/// Maps field 1 to type; other field numbers become extension data.
/// </summary>
private static global::pomelo.area.PvPDailyRewardRequest ReadPvPDailyRewardRequest(global::pomelo.area.PvPDailyRewardRequest value, global::ProtoBuf.ProtoReader source){
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    switch (fieldNumber)
    {
        case 1:
            {
                if (value == null) { var tmp = new global::pomelo.area.PvPDailyRewardRequest(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                int x = source.ReadInt32();
                value.type = x;
                break;
            }

        default:
            if (value == null) { var tmp = new global::pomelo.area.PvPDailyRewardRequest(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
            source.AppendExtensionData(value);
            break;

    }
    // With no headers in the stream, a new request is returned with type untouched.
    if(value == null) { var tmp = new global::pomelo.area.PvPDailyRewardRequest(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
    return value;
}

/// <summary>
/// Writes the code, then a non-empty message, then any unknown fields.
/// </summary>
private static void WritePvPDailyRewardResponse(global::pomelo.area.PvPDailyRewardResponse source, global::ProtoBuf.ProtoWriter dest){
    if (source.GetType() != typeof(global::pomelo.area.PvPDailyRewardResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.PvPDailyRewardResponse), source.GetType());
    var schema_s2c_code = source.s2c_code;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(schema_s2c_code, dest);
    var schema_s2c_msg = source.s2c_msg;
    if(schema_s2c_msg != null) {
        if (schema_s2c_msg != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(schema_s2c_msg, dest);
    }}
    global::ProtoBuf.ProtoWriter.AppendExtensionData(source, dest);
}

/// <summary>
/// Decodes the same way as the other code-and-message responses, with field 1 as s2c_code and field
/// 2 as s2c_msg.
/// </summary>
private static global::pomelo.area.PvPDailyRewardResponse ReadPvPDailyRewardResponse(global::pomelo.area.PvPDailyRewardResponse value, global::ProtoBuf.ProtoReader source){
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    switch (fieldNumber)
    {
        case 1:
            {
                if (value == null) { var tmp = new global::pomelo.area.PvPDailyRewardResponse(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                int x = source.ReadInt32();
                value.s2c_code = x;
                break;
            }

        case 2:
            {
                if (value == null) { var tmp = new global::pomelo.area.PvPDailyRewardResponse(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                string x = source.ReadString();
                if (x != null) value.s2c_msg = x;
                break;
            }

        default:
            if (value == null) { var tmp = new global::pomelo.area.PvPDailyRewardResponse(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
            // Unknown fields are attached to the response so they are written back on output.
            source.AppendExtensionData(value);
            break;

    }
    if(value == null) { var tmp = new global::pomelo.area.PvPDailyRewardResponse(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
    return value;
}

/// <summary>
/// The request carries no known fields, so only retained extension data is written.
/// </summary>
private static void WritePvPDetailRequest(global::pomelo.area.PvPDetailRequest source, global::ProtoBuf.ProtoWriter dest){
    if (source.GetType() != typeof(global::pomelo.area.PvPDetailRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.PvPDetailRequest), source.GetType());
    global::ProtoBuf.ProtoWriter.AppendExtensionData(source, dest);
}

/// <summary>
/// Every header reaches the default branch, and the result is never null.
/// </summary>
private static global::pomelo.area.PvPDetailRequest ReadPvPDetailRequest(global::pomelo.area.PvPDetailRequest value, global::ProtoBuf.ProtoReader source){
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    switch (fieldNumber)
    {
        default:
            if (value == null) { var tmp = new global::pomelo.area.PvPDetailRequest(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
            source.AppendExtensionData(value);
            break;

    }
    if(value == null) { var tmp = new global::pomelo.area.PvPDetailRequest(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
    return value;
}

}
