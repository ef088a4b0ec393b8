/*
 * Encodes and decodes a group of relation, relive, timer and removal messages in the protobuf wire
 * format, using the ProtoBuf reader and writer, with one static Write and one static Read method
 * per message type. Each Write method rejects subclasses, emits the known fields in ascending
 * field-number order and then appends any unknown fields kept on the object. Each Read method
 * loops over field headers until the reader reports zero. It creates the target object lazily,
 * registers it with the reader, and routes unrecognised tags into the object's extension data so
 * they survive a round trip. Nested messages are handed to the Relation and RelationOP readers and
 * writers, wrapped in sub-item tokens that frame their length.
 */
using pro = global::ProtoBuf;
using recyc = global::System.Collections.Generic;
using area = global::pomelo.area;
using relation = global::pomelo.relation;
using global::System;
using global::pomelo;

public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Reads a RelationListResponse from the current message or sub-item, merging into obj when one
    /// is passed. Tags 1, 2 and 4 are scalar fields, tag 3 is a repeated nested message, and any
    /// other tag is kept as extension data.
    /// </summary>
    private static pomelo.area.RelationListResponse ReadRelationListResponse(pomelo.area.RelationListResponse obj, global::ProtoBuf.ProtoReader source) {
        global::pomelo.area.RelationListResponse __result = obj;
        int tag;
        // ReadFieldHeader returns the field number taken from the tag (tag >> 3) and records the
        // wire type for the next Read call. A header byte of 0x1A, for example, yields 3 with the
        // length-delimited wire type. A return of 0 marks the end of the enclosing message and
        // ends the loop.
        while((tag = source.ReadFieldHeader()) > 0) switch(tag) {
                case 1: {
                    // The instance is created only when the first field is seen. NoteObject
                    // registers it with the reader right after construction, before any nested
                    // reads. The same guard repeats in every case because tags can arrive in any
                    // order.
                    if(__result == null) {
                        __result = new global::pomelo.area.RelationListResponse();
                        global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
                    }
                    // Field 1 is a varint. A code of 200 arrives as C8 01 after the 0x08 header
                    // and is stored directly. A later occurrence of the same tag overwrites an
                    // earlier one.
                    int _x = source.ReadInt32();
                    __result.s2c_code = _x;
                    continue;
                }
                case 2: {
                    if(__result == null) {
                        __result = new global::pomelo.area.RelationListResponse();
                        global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
                    }
                    string _x = source.ReadString();
                    // The null check keeps any earlier s2c_msg if the reader yields null. A
                    // zero-length string on the wire is stored as an empty string.
                    if(_x != null)  __result.s2c_msg = _x;
                    continue;
                }
                case 3: {
                    if(__result == null) {
                        __result = new global::pomelo.area.RelationListResponse();
                        global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
                    }
                    // When the object already holds a list, new elements are appended to it rather
                    // than replacing what it contains.
                    global::System.Collections.Generic.List<pomelo.relation.Relation> _value = __result.s2c_relationInfo;
                    if (_value == null) _value = new global::System.Collections.Generic.List<pomelo.relation.Relation>();
                    // The current field number is captured so the do/while below can keep
                    // consuming consecutive elements with the same tag without going back through
                    // the outer switch.
                    int _field = source.FieldNumber;
                    // Each element is a length-delimited sub-message. StartSubItem reads the
                    // length and bounds the reader, ReadRelation(null, …) builds a fresh Relation,
                    // and EndSubItem restores the outer boundary. TryReadFieldHeader advances only
                    // when the next header is also field 3, so three back-to-back elements are
                    // read in one pass, while any other tag falls back to the outer loop.
                    do { global::System.Collections.Generic.List<pomelo.relation.Relation> _y = _value; pro::SubItemToken _token = global::ProtoBuf.ProtoReader.StartSubItem(source); global::pomelo.relation.Relation _z = global::ProtobufSerializer.ReadRelation(null, source); global::ProtoBuf.ProtoReader.EndSubItem(_token, source); _y.Add(_z); } while (source.TryReadFieldHeader(_field));
                    continue;
                }
                case 4: {
                    if(__result == null) {
                        __result = new global::pomelo.area.RelationListResponse();
                        global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
                    }
                    // Field 4 arrives with the header byte 0x20, that is (4 << 3) | 0. The switch
                    // matches by tag, so field order on the wire does not matter.
                    int _x = source.ReadInt32();
                    __result.free_wishes = _x;
                    continue;
                }
                default: {
                    if(__result == null) {
                        __result = new global::pomelo.area.RelationListResponse();
                        global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
                    }
                    // Unknown tags are not discarded. They are copied into the object's extension
                    // data, so the matching Write method can emit them again.
                    source.AppendExtensionData(__result);
                    continue;
                }
            }
        // An empty message with no obj, such as a sub-item of length 0, still yields a new
        // registered instance. When obj was passed, __result is obj, so this method never returns
        // null.
        if(__result == null) {
            __result = new global::pomelo.area.RelationListResponse();
            global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
        }
        return __result;
    }

    /// <summary>
    /// Writes a RelationOneKeyChangeRequest as a single varint field, followed by any kept
    /// extension data.
    /// </summary>
    private static void WriteRelationOneKeyChangeRequest(pomelo.area.RelationOneKeyChangeRequest obj, global::ProtoBuf.ProtoWriter dest) {
        // Only the exact type is accepted, so a derived instance throws through
        // ThrowUnexpectedSubtype instead of being written as its base type.
        if((object)obj.GetType() != (object)typeof(global::pomelo.area.RelationOneKeyChangeRequest))  global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.RelationOneKeyChangeRequest), obj.GetType());
        int val;
        val = obj.type;
        // type is written even when it is 0, producing the two bytes 08 00 rather than nothing. A
        // negative value takes the ten-byte varint form used for negative Int32 values.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, pro::WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        // Kept unknown fields are written after the known ones, so they reach the output even
        // though this method does not interpret them.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a RelationOneKeyChangeRequest. Only tag 1 is recognised, and its last occurrence wins.
    /// </summary>
    private static pomelo.area.RelationOneKeyChangeRequest ReadRelationOneKeyChangeRequest(pomelo.area.RelationOneKeyChangeRequest obj, global::ProtoBuf.ProtoReader source) {
        global::pomelo.area.RelationOneKeyChangeRequest __result = obj;
        int tag;
        while((tag = source.ReadFieldHeader()) > 0) switch(tag) {
                case 1: {
                    if(__result == null) {
                        __result = new global::pomelo.area.RelationOneKeyChangeRequest();
                        global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
                    }
                    int _x = source.ReadInt32();
                    __result.type = _x;
                    continue;
                }
                default: {
                    if(__result == null) {
                        __result = new global::pomelo.area.RelationOneKeyChangeRequest();
                        global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
                    }
                    // A field 2 on the wire, for example, lands here and is written back unchanged
                    // by WriteRelationOneKeyChangeRequest.
                    source.AppendExtensionData(__result);
                    continue;
                }
            }
        // If the stream holds no fields and no obj was supplied, a newly constructed instance is
        // returned rather than null.
        if(__result == null) {
            __result = new global::pomelo.area.RelationOneKeyChangeRequest();
            global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
        }
        return __result;
    }

    /// <summary>
    /// Writes the reply to a one-key change: the result code always, then the message string only
    /// when it has content.
    /// </summary>
    private static void WriteRelationOneKeyChangeResponse(pomelo.area.RelationOneKeyChangeResponse obj, global::ProtoBuf.ProtoWriter dest) {
        if((object)obj.GetType() != (object)typeof(global::pomelo.area.RelationOneKeyChangeResponse))  global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.RelationOneKeyChangeResponse), obj.GetType());
        int val;
        val = obj.s2c_code;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, pro::WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        string val1;
        val1 = obj.s2c_msg;
        // null and "" both skip field 2, so after a round trip the reader sees either as absent. A
        // message of "ok" would follow the code as 12 02 6F 6B.
        switch(val1) {
            case null:
            case "": break;
            default:
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, pro::WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val1, dest);
                break;
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads the one-key change reply: field 1 is the code, field 2 is the message, and other tags
    /// are kept as extension data.
    /// </summary>
    private static pomelo.area.RelationOneKeyChangeResponse ReadRelationOneKeyChangeResponse(pomelo.area.RelationOneKeyChangeResponse obj, global::ProtoBuf.ProtoReader source) {
        global::pomelo.area.RelationOneKeyChangeResponse __result = obj;
        int tag;
        while((tag = source.ReadFieldHeader()) > 0) switch(tag) {
                case 1: {
                    if(__result == null) {
                        __result = new global::pomelo.area.RelationOneKeyChangeResponse();
                        global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
                    }
                    int _x = source.ReadInt32();
                    __result.s2c_code = _x;
                    continue;
                }
                case 2: {
                    if(__result == null) {
                        __result = new global::pomelo.area.RelationOneKeyChangeResponse();
                        global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
                    }
                    // ReadString decodes the length-prefixed UTF-8 bytes. A field with a length of
                    // 0 yields an empty string, which passes the null check and is stored.
                    string _x = source.ReadString();
                    if(_x != null)  __result.s2c_msg = _x;
                    continue;
                }
                default: {
                    if(__result == null) {
                        __result = new global::pomelo.area.RelationOneKeyChangeResponse();
                        global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
                    }
                    source.AppendExtensionData(__result);
                    continue;
                }
            }
        if(__result == null) {
            __result = new global::pomelo.area.RelationOneKeyChangeResponse();
            global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
        }
        return __result;
    }

    /// <summary>
    /// Writes a RelationUpdatePush. Each RelationOP in s2c_data becomes its own field-1
    /// sub-message, in list order, and ext follows only when it is non-zero.
    /// </summary>
    private static void WriteRelationUpdatePush(pomelo.area.RelationUpdatePush obj, global::ProtoBuf.ProtoWriter dest) {
        if((object)obj.GetType() != (object)typeof(global::pomelo.area.RelationUpdatePush))  global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.RelationUpdatePush), obj.GetType());
        global::System.Collections.Generic.List<pomelo.relation.RelationOP> val1;
        val1 = obj.s2c_data;
        // A null list writes nothing for field 1, and an empty one writes nothing as well.
        // Elements are written unpacked, so each one carries its own 0x0A header.
        if(val1 != null) { global::System.Collections.Generic.List<pomelo.relation.RelationOP> vals = (global::System.Collections.Generic.List<pomelo.relation.RelationOP>)val1; for (int index = 0; index < vals.Count; index++)
            {
                global::pomelo.relation.RelationOP subval = vals[index];
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, pro::WireType.String, dest);
                // StartSubItem reserves the length prefix, and EndSubItem fills it in once
                // WriteRelationOP has finished, so the element's byte length need not be known in
                // advance.
                pro::SubItemToken val2 = global::ProtoBuf.ProtoWriter.StartSubItem(subval, dest);
                global::ProtobufSerializer.WriteRelationOP(subval, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(val2, dest);
            } }
        int val;
        val = obj.ext;
        // ext is omitted at 0, leaving the reader with whatever value its object already holds. An
        // ext of 5 is written as 10 05.
        switch(val) {
            case 0: break;
            default:
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, pro::WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
                break;
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a RelationUpdatePush: field 1 collects RelationOP sub-messages and field 2 sets ext.
    /// </summary>
    private static pomelo.area.RelationUpdatePush ReadRelationUpdatePush(pomelo.area.RelationUpdatePush obj, global::ProtoBuf.ProtoReader source) {
        global::pomelo.area.RelationUpdatePush __result = obj;
        int tag;
        while((tag = source.ReadFieldHeader()) > 0) switch(tag) {
                case 1: {
                    if(__result == null) {
                        __result = new global::pomelo.area.RelationUpdatePush();
                        global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
                    }
                    global::System.Collections.Generic.List<pomelo.relation.RelationOP> _value = __result.s2c_data;
                    // When the object holds no list yet, a new one is created to receive the
                    // elements.
                    if (_value == null) _value = new global::System.Collections.Generic.List<pomelo.relation.RelationOP>();
                    int _field = source.FieldNumber;
                    // As with the relation list, consecutive field-1 headers are consumed in this
                    // inner loop. Each element is read into a fresh RelationOP and added in wire
                    // order.
                    do { global::System.Collections.Generic.List<pomelo.relation.RelationOP> _y = _value; pro::SubItemToken _token = global::ProtoBuf.ProtoReader.StartSubItem(source); global::pomelo.relation.RelationOP _z = global::ProtobufSerializer.ReadRelationOP(null, source); global::ProtoBuf.ProtoReader.EndSubItem(_token, source); _y.Add(_z); } while (source.TryReadFieldHeader(_field));
                    continue;
                }
                case 2: {
                    if(__result == null) {
                        __result = new global::pomelo.area.RelationUpdatePush();
                        global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
                    }
                    int _x = source.ReadInt32();
                    // A later field-2 value replaces an earlier one.
                    __result.ext = _x;
                    continue;
                }
                default: {
                    if(__result == null) {
                        __result = new global::pomelo.area.RelationUpdatePush();
                        global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
                    }
                    source.AppendExtensionData(__result);
                    continue;
                }
            }
        if(__result == null) {
            __result = new global::pomelo.area.RelationUpdatePush();
            global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
        }
        return __result;
    }

    /// <summary>
    /// Writes a RelivePush with playerId always present as field 1, even when it is 0.
    /// </summary>
    private static void WriteRelivePush(pomelo.area.RelivePush obj, global::ProtoBuf.ProtoWriter dest) {
        if((object)obj.GetType() != (object)typeof(global::pomelo.area.RelivePush))  global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.RelivePush), obj.GetType());
        int val;
        val = obj.playerId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, pro::WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a RelivePush. If tag 1 never appears, playerId keeps the value the object already
    /// held.
    /// </summary>
    private static pomelo.area.RelivePush ReadRelivePush(pomelo.area.RelivePush obj, global::ProtoBuf.ProtoReader source) {
        global::pomelo.area.RelivePush __result = obj;
        int tag;
        while((tag = source.ReadFieldHeader()) > 0) switch(tag) {
                case 1: {
                    if(__result == null) {
                        __result = new global::pomelo.area.RelivePush();
                        global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
                    }
                    int _x = source.ReadInt32();
                    __result.playerId = _x;
                    continue;
                }
                default: {
                    if(__result == null) {
                        __result = new global::pomelo.area.RelivePush();
                        global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
                    }
                    source.AppendExtensionData(__result);
                    continue;
                }
            }
        if(__result == null) {
            __result = new global::pomelo.area.RelivePush();
            global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
        }
        return __result;
    }

    /// <summary>
    /// Writes a ReliveRequest. type is always emitted, so a type of 0 still costs the two bytes 08
    /// 00.
    /// </summary>
    private static void WriteReliveRequest(pomelo.area.ReliveRequest obj, global::ProtoBuf.ProtoWriter dest) {
        if((object)obj.GetType() != (object)typeof(global::pomelo.area.ReliveRequest))  global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.ReliveRequest), obj.GetType());
        int val;
        val = (int)obj.type;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, pro::WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a ReliveRequest, storing tag 1 in type and keeping unknown tags.
    /// </summary>
    private static pomelo.area.ReliveRequest ReadReliveRequest(pomelo.area.ReliveRequest obj, global::ProtoBuf.ProtoReader source) {
        global::pomelo.area.ReliveRequest __result = obj;
        int tag;
        while((tag = source.ReadFieldHeader()) > 0) switch(tag) {
                case 1: {
                    if(__result == null) {
                        __result = new global::pomelo.area.ReliveRequest();
                        global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
                    }
                    int _x = source.ReadInt32();
                    __result.type = (int)_x;
                    continue;
                }
                default: {
                    if(__result == null) {
                        __result = new global::pomelo.area.ReliveRequest();
                        global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
                    }
                    source.AppendExtensionData(__result);
                    continue;
                }
            }
        if(__result == null) {
            __result = new global::pomelo.area.ReliveRequest();
            global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
        }
        return __result;
    }

    /// <summary>
    /// Writes the relive reply in the code-then-message layout shared by the responses here. An
    /// s2c_code of 0 is written rather than skipped.
    /// </summary>
    private static void WriteReliveResponse(pomelo.area.ReliveResponse obj, global::ProtoBuf.ProtoWriter dest) {
        if((object)obj.GetType() != (object)typeof(global::pomelo.area.ReliveResponse))  global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.ReliveResponse), obj.GetType());
        int val;
        val = obj.s2c_code;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, pro::WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        string val1;
        val1 = obj.s2c_msg;
        switch(val1) {
            case null:
            case "": break;
            default:
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, pro::WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val1, dest);
                break;
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads the relive reply. Whichever field arrives first creates the instance, because each
    /// case guards the creation separately.
    /// </summary>
    private static pomelo.area.ReliveResponse ReadReliveResponse(pomelo.area.ReliveResponse obj, global::ProtoBuf.ProtoReader source) {
        global::pomelo.area.ReliveResponse __result = obj;
        int tag;
        while((tag = source.ReadFieldHeader()) > 0) switch(tag) {
                case 1: {
                    if(__result == null) {
                        __result = new global::pomelo.area.ReliveResponse();
                        global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
                    }
                    int _x = source.ReadInt32();
                    __result.s2c_code = _x;
                    continue;
                }
                case 2: {
                    if(__result == null) {
                        __result = new global::pomelo.area.ReliveResponse();
                        global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
                    }
                    string _x = source.ReadString();
                    if(_x != null)  __result.s2c_msg = _x;
                    continue;
                }
                default: {
                    if(__result == null) {
                        __result = new global::pomelo.area.ReliveResponse();
                        global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
                    }
                    source.AppendExtensionData(__result);
                    continue;
                }
            }
        if(__result == null) {
            __result = new global::pomelo.area.ReliveResponse();
            global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
        }
        return __result;
    }

    /// <summary>
    /// Writes a RemainTimePush. Unlike the requests above, both fields are skipped when 0, so an
    /// object with type 0 and remainTime 0 serialises to its extension data alone, or to zero bytes
    /// if it has none.
    /// </summary>
    private static void WriteRemainTimePush(pomelo.area.RemainTimePush obj, global::ProtoBuf.ProtoWriter dest) {
        if((object)obj.GetType() != (object)typeof(global::pomelo.area.RemainTimePush))  global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.RemainTimePush), obj.GetType());
        int val;
        val = (int)obj.type;
        // A type of 2 becomes 08 02, and 0 writes nothing.
        switch(val) {
            case 0: break;
            default:
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, pro::WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
                break;
        }
        int val1;
        val1 = obj.remainTime;
        // A remainTime of 300 becomes 10 AC 02: the header (2 << 3) | 0 = 0x10, then 300 as a
        // two-byte varint.
        switch(val1) {
            case 0: break;
            default:
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, pro::WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
                break;
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a RemainTimePush. An absent field leaves the object's existing value, which matches
    /// the writer omitting zeros.
    /// </summary>
    private static pomelo.area.RemainTimePush ReadRemainTimePush(pomelo.area.RemainTimePush obj, global::ProtoBuf.ProtoReader source) {
        global::pomelo.area.RemainTimePush __result = obj;
        int tag;
        while((tag = source.ReadFieldHeader()) > 0) switch(tag) {
                case 1: {
                    if(__result == null) {
                        __result = new global::pomelo.area.RemainTimePush();
                        global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
                    }
                    int _x = source.ReadInt32();
                    __result.type = (int)_x;
                    continue;
                }
                case 2: {
                    if(__result == null) {
                        __result = new global::pomelo.area.RemainTimePush();
                        global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
                    }
                    int _x = source.ReadInt32();
                    __result.remainTime = _x;
                    continue;
                }
                default: {
                    if(__result == null) {
                        __result = new global::pomelo.area.RemainTimePush();
                        global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
                    }
                    source.AppendExtensionData(__result);
                    continue;
                }
            }
        if(__result == null) {
            __result = new global::pomelo.area.RemainTimePush();
            global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
        }
        return __result;
    }

    /// <summary>
    /// Writes a RemoveCloseFriendRequest: rid is omitted when 0 and otherwise written as field 1.
    /// </summary>
    private static void WriteRemoveCloseFriendRequest(pomelo.area.RemoveCloseFriendRequest obj, global::ProtoBuf.ProtoWriter dest) {
        if((object)obj.GetType() != (object)typeof(global::pomelo.area.RemoveCloseFriendRequest))  global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.RemoveCloseFriendRequest), obj.GetType());
        int val;
        val = obj.rid;
        switch(val) {
            case 0: break;
            default:
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, pro::WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
                break;
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a RemoveCloseFriendRequest into rid, keeping unknown tags.
    /// </summary>
    private static pomelo.area.RemoveCloseFriendRequest ReadRemoveCloseFriendRequest(pomelo.area.RemoveCloseFriendRequest obj, global::ProtoBuf.ProtoReader source) {
        global::pomelo.area.RemoveCloseFriendRequest __result = obj;
        int tag;
        while((tag = source.ReadFieldHeader()) > 0) switch(tag) {
                case 1: {
                    if(__result == null) {
                        __result = new global::pomelo.area.RemoveCloseFriendRequest();
                        global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
                    }
                    int _x = source.ReadInt32();
                    __result.rid = _x;
                    continue;
                }
                default: {
                    if(__result == null) {
                        __result = new global::pomelo.area.RemoveCloseFriendRequest();
                        global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
                    }
                    source.AppendExtensionData(__result);
                    continue;
                }
            }
        // With no fields present and no obj, a new instance is returned, so a request carrying no
        // rid still decodes.
        if(__result == null) {
            __result = new global::pomelo.area.RemoveCloseFriendRequest();
            global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
        }
        return __result;
    }

    /// <summary>
    /// Writes the close-friend removal reply: the code, the optional message, then the friend
    /// Relation as a length-delimited field 3 when it is set.
    /// </summary>
    private static void WriteRemoveCloseFriendResponse(pomelo.area.RemoveCloseFriendResponse obj, global::ProtoBuf.ProtoWriter dest) {
        if((object)obj.GetType() != (object)typeof(global::pomelo.area.RemoveCloseFriendResponse))  global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.RemoveCloseFriendResponse), obj.GetType());
        int val;
        val = obj.s2c_code;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, pro::WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        string val1;
        val1 = obj.s2c_msg;
        switch(val1) {
            case null:
            case "": break;
            default:
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, pro::WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val1, dest);
                break;
        }
        global::pomelo.relation.Relation val2;
        val2 = obj.friend;
        // A null friend writes no field 3 at all. A present one gets the header (3 << 3) | 2 =
        // 0x1A, followed by the length that EndSubItem fills in after WriteRelation runs.
        if(val2 != null) { 
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, pro::WireType.String, dest);
            pro::SubItemToken val3 = global::ProtoBuf.ProtoWriter.StartSubItem(val2, dest);
            global::ProtobufSerializer.WriteRelation(val2, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(val3, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads the close-friend removal reply. Field 3 is read into the existing friend rather than
    /// always into a new object.
    /// </summary>
    private static pomelo.area.RemoveCloseFriendResponse ReadRemoveCloseFriendResponse(pomelo.area.RemoveCloseFriendResponse obj, global::ProtoBuf.ProtoReader source) {
        global::pomelo.area.RemoveCloseFriendResponse __result = obj;
        int tag;
        while((tag = source.ReadFieldHeader()) > 0) switch(tag) {
                case 1: {
                    if(__result == null) {
                        __result = new global::pomelo.area.RemoveCloseFriendResponse();
                        global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
                    }
                    int _x = source.ReadInt32();
                    __result.s2c_code = _x;
                    continue;
                }
                case 2: {
                    if(__result == null) {
                        __result = new global::pomelo.area.RemoveCloseFriendResponse();
                        global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
                    }
                    string _x = source.ReadString();
                    if(_x != null)  __result.s2c_msg = _x;
                    continue;
                }
                case 3: {
                    if(__result == null) {
                        __result = new global::pomelo.area.RemoveCloseFriendResponse();
                        global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
                    }
                    // The current friend, which may be null, is passed to ReadRelation as its
                    // target object, so ReadRelation can merge into a Relation that is already
                    // set.
                    global::pomelo.relation.Relation _field = __result.friend;
                    pro::SubItemToken _token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::pomelo.relation.Relation _x = global::ProtobufSerializer.ReadRelation(_field, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(_token, source);
                    global::pomelo.relation.Relation _value = _x;
                    // Only a non-null result is stored, so this read never clears friend.
                    if (_value != null) __result.friend = _value;
                    continue;
                }
                default: {
                    if(__result == null) {
                        __result = new global::pomelo.area.RemoveCloseFriendResponse();
                        global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
                    }
                    source.AppendExtensionData(__result);
                    continue;
                }
            }
        if(__result == null) {
            __result = new global::pomelo.area.RemoveCloseFriendResponse();
            global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
        }
        return __result;
    }

    /// <summary>
    /// Writes a RemoveEventPush. The gird value is always written as field 1, including 0.
    /// </summary>
    private static void WriteRemoveEventPush(pomelo.area.RemoveEventPush obj, global::ProtoBuf.ProtoWriter dest) {
        if((object)obj.GetType() != (object)typeof(global::pomelo.area.RemoveEventPush))  global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.RemoveEventPush), obj.GetType());
        int val;
        val = obj.gird;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, pro::WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a RemoveEventPush into gird, keeping unknown tags as extension data.
    /// </summary>
    private static pomelo.area.RemoveEventPush ReadRemoveEventPush(pomelo.area.RemoveEventPush obj, global::ProtoBuf.ProtoReader source) {
        global::pomelo.area.RemoveEventPush __result = obj;
        int tag;
        while((tag = source.ReadFieldHeader()) > 0) switch(tag) {
                case 1: {
                    if(__result == null) {
                        __result = new global::pomelo.area.RemoveEventPush();
                        global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
                    }
                    int _x = source.ReadInt32();
                    __result.gird = _x;
                    continue;
                }
                default: {
                    if(__result == null) {
                        __result = new global::pomelo.area.RemoveEventPush();
                        global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
                    }
                    source.AppendExtensionData(__result);
                    continue;
                }
            }
        if(__result == null) {
            __result = new global::pomelo.area.RemoveEventPush();
            global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
        }
        return __result;
    }

    /// <summary>
    /// Writes a RemoveRecentRequest, omitting rid when it is 0. An rid of 1 becomes 08 01.
    /// </summary>
    private static void WriteRemoveRecentRequest(pomelo.area.RemoveRecentRequest obj, global::ProtoBuf.ProtoWriter dest) {
        if((object)obj.GetType() != (object)typeof(global::pomelo.area.RemoveRecentRequest))  global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.RemoveRecentRequest), obj.GetType());
        int val;
        val = obj.rid;
        switch(val) {
            case 0: break;
            default:
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, pro::WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
                break;
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a RemoveRecentRequest into rid. A message without field 1 leaves rid untouched.
    /// </summary>
    private static pomelo.area.RemoveRecentRequest ReadRemoveRecentRequest(pomelo.area.RemoveRecentRequest obj, global::ProtoBuf.ProtoReader source) {
        global::pomelo.area.RemoveRecentRequest __result = obj;
        int tag;
        while((tag = source.ReadFieldHeader()) > 0) switch(tag) {
                case 1: {
                    if(__result == null) {
                        __result = new global::pomelo.area.RemoveRecentRequest();
                        global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
                    }
                    int _x = source.ReadInt32();
                    __result.rid = _x;
                    continue;
                }
                default: {
                    if(__result == null) {
                        __result = new global::pomelo.area.RemoveRecentRequest();
                        global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
                    }
                    source.AppendExtensionData(__result);
                    continue;
                }
            }
        if(__result == null) {
            __result = new global::pomelo.area.RemoveRecentRequest();
            global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
        }
        return __result;
    }

    /// <summary>
    /// Writes the recent-removal reply with the shared code and message layout. It carries nothing
    /// beyond those two fields and the extension data.
    /// </summary>
    private static void WriteRemoveRecentResponse(pomelo.area.RemoveRecentResponse obj, global::ProtoBuf.ProtoWriter dest) {
        if((object)obj.GetType() != (object)typeof(global::pomelo.area.RemoveRecentResponse))  global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.RemoveRecentResponse), obj.GetType());
        int val;
        val = obj.s2c_code;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, pro::WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        string val1;
        val1 = obj.s2c_msg;
        switch(val1) {
            case null:
            case "": break;
            default:
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, pro::WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val1, dest);
                break;
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads the recent-removal reply. A missing s2c_msg leaves the object's current message
    /// unchanged.
    /// </summary>
    private static pomelo.area.RemoveRecentResponse ReadRemoveRecentResponse(pomelo.area.RemoveRecentResponse obj, global::ProtoBuf.ProtoReader source) {
        global::pomelo.area.RemoveRecentResponse __result = obj;
        int tag;
        while((tag = source.ReadFieldHeader()) > 0) switch(tag) {
                case 1: {
                    if(__result == null) {
                        __result = new global::pomelo.area.RemoveRecentResponse();
                        global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
                    }
                    int _x = source.ReadInt32();
                    __result.s2c_code = _x;
                    continue;
                }
                case 2: {
                    if(__result == null) {
                        __result = new global::pomelo.area.RemoveRecentResponse();
                        global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
                    }
                    string _x = source.ReadString();
                    if(_x != null)  __result.s2c_msg = _x;
                    continue;
                }
                default: {
                    if(__result == null) {
                        __result = new global::pomelo.area.RemoveRecentResponse();
                        global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
                    }
                    source.AppendExtensionData(__result);
                    continue;
                }
            }
        if(__result == null) {
            __result = new global::pomelo.area.RemoveRecentResponse();
            global::ProtoBuf.ProtoReader.NoteObject((object)__result, source);
        }
        return __result;
    }

    /// <summary>
    /// Writes a RemoveSceneEventPush with id always present as field 1. An id of 7 becomes 08 07,
    /// and any kept unknown fields follow.
    /// </summary>
    private static void WriteRemoveSceneEventPush(pomelo.area.RemoveSceneEventPush obj, global::ProtoBuf.ProtoWriter dest) {
        if((object)obj.GetType() != (object)typeof(global::pomelo.area.RemoveSceneEventPush))  global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.RemoveSceneEventPush), obj.GetType());
        int val;
        val = obj.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, pro::WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
