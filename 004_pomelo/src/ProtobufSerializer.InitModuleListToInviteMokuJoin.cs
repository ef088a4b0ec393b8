/*
 * Converts a group of area message types to and from the protobuf wire format, with one write
 * routine and one read routine per type, all kept as static members of a TypeModel. Each writer
 * first rejects instances whose runtime type is not exactly the declared type, then emits fields
 * in ascending field-number order and finally appends any retained extension data. Each reader
 * loops over field headers until the reader reports end of message, creates the target instance
 * only when it is first needed, and routes every unrecognised field into extension data. Nested
 * message lists are read and written one element at a time through the per-element routines
 * ReadNewModuleInfo, ReadmokuMemInfo, WritemokuMemInfo, ReadinviteMokuMemData and
 * WriteinviteMokuMemData, each wrapped in a sub-item token.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel {
    /// <summary>
    /// Reads an InitModuleListPush whose only known field, number 1, is a repeated NewModuleInfo
    /// message; any other field number goes to extension data. The caller may pass an existing
    /// instance to merge into, or null to have one created.
    /// </summary>
    private static global::pomelo.area.InitModuleListPush ReadInitModuleListPush(global::pomelo.area.InitModuleListPush instance, ProtoReader reader) {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop; a positive value is the field number of the next record.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            // A field number other than 1 is not part of this message's schema, so its bytes are
            // kept rather than dropped, which lets a later write round-trip them.
            if( fieldNumber != 1) {
                // Creation is deferred until a field is actually seen, so a caller-supplied
                // instance is filled in place and no object is created when one was given.
                if (instance == null) {
		            var newinstance = new global::pomelo.area.InitModuleListPush();
		            ProtoReader.NoteObject(newinstance, reader);
		            instance = newinstance;
		        }
                // AppendExtensionData consumes the current field and stores its raw bytes on the
                // instance; WriteinitNewMokuRequest and the other writers re-emit such bytes
                // through ProtoWriter.AppendExtensionData.
                reader.AppendExtensionData(instance);
                continue;
            }
            if (instance == null) {
                var newinstance = new global::pomelo.area.InitModuleListPush();
                ProtoReader.NoteObject(newinstance, reader);
                instance = newinstance;
            }
            // When modules already holds a list, the newly read entries are added after its
            // existing items instead of replacing them.
            var __typedList0 = instance.modules ?? new System.Collections.Generic.List<global::pomelo.area.NewModuleInfo>();
            // The field number is captured so that the inner loop can keep consuming records only
            // while they carry this same number.
            int fieldNumber__typedList0 = reader.FieldNumber;
            // Repeated message entries arrive as separate length-delimited records with the same
            // header; for example, three consecutive field-1 records are read in one pass of this
            // do-while, and TryReadFieldHeader returns false without consuming the header once the
            // next field differs.
            do {
                // StartSubItem reads the length prefix and limits the reader to that sub-message;
                // the returned token must be handed back to EndSubItem, or the reader's position
                // and limits stay out of step.
                var tmp = ProtoReader.StartSubItem(reader);
                // Passing null makes ReadNewModuleInfo build a fresh element for each record, so
                // entries never share an object.
                var item = ReadNewModuleInfo(null, reader);
                ProtoReader.EndSubItem(tmp, reader);
                __typedList0.Add(item);
            } while(reader.TryReadFieldHeader(fieldNumber__typedList0));
        }
        // An empty message has no fields and never triggers creation inside the loop, so this
        // fallback is what guarantees a non-null result.
        if (instance == null)
        {
            var newinstance = new global::pomelo.area.InitModuleListPush();
            ProtoReader.NoteObject(newinstance, reader);
            instance = newinstance;
        }
        return instance;
    }
    
    /// <summary>
    /// Writes initNewMokuRequest as a single varint field; type is written even when it is zero, so
    /// the output is never empty for this message.
    /// </summary>
    private static void WriteinitNewMokuRequest(global::pomelo.area.initNewMokuRequest instance, ProtoWriter writer)
    {
        // The check is for the exact type, so an instance of a subclass throws here instead of
        // being written as if it were the base type.
        if (instance.GetType() != typeof(global::pomelo.area.initNewMokuRequest)) {
		    TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.initNewMokuRequest), instance.GetType());
		}
        int num1 = instance.type;
        // Field 1 with the varint wire type produces the header byte (1 << 3) | 0 = 0x08, followed
        // by the varint of type; a value of 150 becomes the bytes 0x96 0x01, and a negative value
        // takes ten bytes.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num1, writer);
        // Extension data goes last, after the known fields, so fields kept during an earlier read
        // are written out again unchanged.
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    /// <summary>
    /// Reads initNewMokuRequest, taking field 1 into type and routing every other field number into
    /// extension data.
    /// </summary>
    private static global::pomelo.area.initNewMokuRequest ReadinitNewMokuRequest(global::pomelo.area.initNewMokuRequest instance, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if( fieldNumber != 1) {
                if (instance == null) {
		            var newinstance = new global::pomelo.area.initNewMokuRequest();
		            ProtoReader.NoteObject(newinstance, reader);
		            instance = newinstance;
		        }
                reader.AppendExtensionData(instance);
                continue;
            }
            if (instance == null) {
                var newinstance = new global::pomelo.area.initNewMokuRequest();
                ProtoReader.NoteObject(newinstance, reader);
                instance = newinstance;
            }
    
            // If field 1 appears more than once, each read overwrites type, so the last occurrence
            // in the stream wins.
            int num3 = reader.ReadInt32();
            instance.type = num3;
        }
        if (instance == null)
        {
            var newinstance = new global::pomelo.area.initNewMokuRequest();
            ProtoReader.NoteObject(newinstance, reader);
            instance = newinstance;
        }
        return instance;
    }
    
    /// <summary>
    /// Writes initNewMokuResponse: fields 1, 3, 4 and 5 are written on every call, field 2 only
    /// when s2c_msg is non-null and non-empty, and fields 6 and 7 only when they are non-zero.
    /// </summary>
    private static void WriteinitNewMokuResponse(global::pomelo.area.initNewMokuResponse instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(global::pomelo.area.initNewMokuResponse)) {
		    TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.initNewMokuResponse), instance.GetType());
		}
        int num1 = instance.s2c_code;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num1, writer);
        string str1 = instance.s2c_msg;
        // Both null and empty skip the field; because a reader leaves s2c_msg at its default when
        // field 2 is absent, an empty string and null cannot be told apart after a round trip.
        if (str1 != null && str1 != "")
        {
            // Field 2 with the length-delimited wire type gives the header byte (2 << 3) | 2 =
            // 0x12, then the UTF-8 byte length and the bytes.
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(str1, writer);
        }
        int num2 = instance.pass_step;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num2, writer);
        int num3 = instance.left_times;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num3, writer);
        int num4 = instance.moku_id;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num4, writer);
        int num5 = instance.can_get_award;
        // A zero can_get_award is left out entirely; a reader then keeps whatever value the
        // instance already had or its default.
        if (num5 != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num5, writer);
        }
        int num6 = instance.max_step;
        // Same rule as can_get_award: a zero max_step produces no bytes at all.
        if (num6 != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num6, writer);
        }
        // Appended after field 7, so any retained unknown fields follow the known ones in the
        // output.
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    /// <summary>
    /// Reads initNewMokuResponse; field numbers 2 to 7 are matched inside the branch for anything
    /// other than 1, unmatched numbers fall through to extension data, and field 1 is handled only
    /// after that branch.
    /// </summary>
    private static global::pomelo.area.initNewMokuResponse ReadinitNewMokuResponse(global::pomelo.area.initNewMokuResponse instance, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if( fieldNumber != 1) {
                if( fieldNumber == 2 ) {
                    if (instance == null) {
                        var newinstance = new global::pomelo.area.initNewMokuResponse();
                        ProtoReader.NoteObject(newinstance, reader);
                        instance = newinstance;
                    }
    
                    // A null result leaves the current s2c_msg untouched rather than clearing it.
                    string str1 = reader.ReadString();
                    if (str1 != null)
                        instance.s2c_msg = str1;
                    continue;
                }
                if( fieldNumber == 3 ) {
                    if (instance == null) {
                        var newinstance = new global::pomelo.area.initNewMokuResponse();
                        ProtoReader.NoteObject(newinstance, reader);
                        instance = newinstance;
                    }
    
                    int num3 = reader.ReadInt32();
                    instance.pass_step = num3;
                    continue;
                }
                if( fieldNumber == 4 ) {
                    if (instance == null) {
                        var newinstance = new global::pomelo.area.initNewMokuResponse();
                        ProtoReader.NoteObject(newinstance, reader);
                        instance = newinstance;
                    }
    
                    int num4 = reader.ReadInt32();
                    instance.left_times = num4;
                    continue;
                }
                if( fieldNumber == 5 ) {
                    if (instance == null) {
                        var newinstance = new global::pomelo.area.initNewMokuResponse();
                        ProtoReader.NoteObject(newinstance, reader);
                        instance = newinstance;
                    }
    
                    int num5 = reader.ReadInt32();
                    instance.moku_id = num5;
                    continue;
                }
                if( fieldNumber == 6 ) {
                    if (instance == null) {
                        var newinstance = new global::pomelo.area.initNewMokuResponse();
                        ProtoReader.NoteObject(newinstance, reader);
                        instance = newinstance;
                    }
    
                    int num6 = reader.ReadInt32();
                    instance.can_get_award = num6;
                    continue;
                }
                if( fieldNumber == 7 ) {
                    if (instance == null) {
                        var newinstance = new global::pomelo.area.initNewMokuResponse();
                        ProtoReader.NoteObject(newinstance, reader);
                        instance = newinstance;
                    }
    
                    int num7 = reader.ReadInt32();
                    instance.max_step = num7;
                    continue;
                }
                // Reached only for field numbers outside 1 to 7, which are kept as extension data.
                if (instance == null) {
		            var newinstance = new global::pomelo.area.initNewMokuResponse();
		            ProtoReader.NoteObject(newinstance, reader);
		            instance = newinstance;
		        }
                reader.AppendExtensionData(instance);
                continue;
            }
            // Only field number 1 gets here, since every other number ends its pass with continue.
            if (instance == null) {
                var newinstance = new global::pomelo.area.initNewMokuResponse();
                ProtoReader.NoteObject(newinstance, reader);
                instance = newinstance;
            }
    
            int num2 = reader.ReadInt32();
            // As with the other scalars, a repeated field 1 overwrites s2c_code, so the last value
            // read is kept.
            instance.s2c_code = num2;
        }
        if (instance == null)
        {
            var newinstance = new global::pomelo.area.initNewMokuResponse();
            ProtoReader.NoteObject(newinstance, reader);
            instance = newinstance;
        }
        return instance;
    }
    
    /// <summary>
    /// initTryTipsRequest has no known fields, so the output consists only of retained extension
    /// data and is empty when there is none.
    /// </summary>
    private static void WriteinitTryTipsRequest(global::pomelo.area.initTryTipsRequest instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(global::pomelo.area.initTryTipsRequest)) {
		    TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.initTryTipsRequest), instance.GetType());
		}
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    /// <summary>
    /// With no known fields, every record in the stream is stored as extension data; an empty
    /// stream still yields a new instance.
    /// </summary>
    private static global::pomelo.area.initTryTipsRequest ReadinitTryTipsRequest(global::pomelo.area.initTryTipsRequest instance, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (instance == null) {
                var newinstance = new global::pomelo.area.initTryTipsRequest();
                ProtoReader.NoteObject(newinstance, reader);
                instance = newinstance;
            }
    
            // The call consumes the field, so the loop advances and cannot spin on the same
            // header.
            reader.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            var newinstance = new global::pomelo.area.initTryTipsRequest();
            ProtoReader.NoteObject(newinstance, reader);
            instance = newinstance;
        }
        return instance;
    }
    
    /// <summary>
    /// Writes initTryTipsResponse: s2c_code is written on every call, s2c_msg only when non-null
    /// and non-empty, and fields 3 to 6 only when non-zero.
    /// </summary>
    private static void WriteinitTryTipsResponse(global::pomelo.area.initTryTipsResponse instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(global::pomelo.area.initTryTipsResponse)) {
		    TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.initTryTipsResponse), instance.GetType());
		}
        int num1 = instance.s2c_code;
        // The result code is unconditional, so even an all-default response serialises to at least
        // the bytes 0x08 0x00.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num1, writer);
        string str1 = instance.s2c_msg;
        if (str1 != null && str1 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(str1, writer);
        }
        int num2 = instance.gold_num;
        // For example, gold_num of 0 writes nothing, while gold_num of 5 writes 0x18 0x05, since
        // (3 << 3) | 0 = 0x18.
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num2, writer);
        }
        int num3 = instance.diamond_num;
        if (num3 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num3, writer);
        }
        int num4 = instance.award_item_1;
        if (num4 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num4, writer);
        }
        int num5 = instance.award_item_2;
        if (num5 != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num5, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    /// <summary>
    /// Reads initTryTipsResponse by testing each known field number in turn; a number from 1 to 6
    /// sets its member, and anything else falls through to extension data.
    /// </summary>
    private static global::pomelo.area.initTryTipsResponse ReadinitTryTipsResponse(global::pomelo.area.initTryTipsResponse instance, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (fieldNumber == 1)
            {
                if (instance == null) {
                    var newinstance = new global::pomelo.area.initTryTipsResponse();
                    ProtoReader.NoteObject(newinstance, reader);
                    instance = newinstance;
                }
    
                int num2 = reader.ReadInt32();
                instance.s2c_code = num2;
                continue;
            }
            if (fieldNumber == 2) {
                if (instance == null) {
                    var newinstance = new global::pomelo.area.initTryTipsResponse();
                    ProtoReader.NoteObject(newinstance, reader);
                    instance = newinstance;
                }
    
                string str1 = reader.ReadString();
                // A null string from the reader keeps the previous s2c_msg value.
                if (str1 != null)
                    instance.s2c_msg = str1;
                continue;
            }
            if (fieldNumber == 3) {
                if (instance == null) {
                    var newinstance = new global::pomelo.area.initTryTipsResponse();
                    ProtoReader.NoteObject(newinstance, reader);
                    instance = newinstance;
                }
    
                int num3 = reader.ReadInt32();
                instance.gold_num = num3;
                continue;
            }
            if (fieldNumber == 4) {
                if (instance == null) {
                    var newinstance = new global::pomelo.area.initTryTipsResponse();
                    ProtoReader.NoteObject(newinstance, reader);
                    instance = newinstance;
                }
    
                int num4 = reader.ReadInt32();
                instance.diamond_num = num4;
                continue;
            }
            if (fieldNumber == 5) {
                if (instance == null) {
                    var newinstance = new global::pomelo.area.initTryTipsResponse();
                    ProtoReader.NoteObject(newinstance, reader);
                    instance = newinstance;
                }
    
                int num5 = reader.ReadInt32();
                instance.award_item_1 = num5;
                continue;
            }
            if (fieldNumber == 6) {
                if (instance == null) {
                    var newinstance = new global::pomelo.area.initTryTipsResponse();
                    ProtoReader.NoteObject(newinstance, reader);
                    instance = newinstance;
                }
    
                int num6 = reader.ReadInt32();
                instance.award_item_2 = num6;
                continue;
            }
            // Only field numbers outside 1 to 6 reach this point.
            if (instance == null) {
		            var newinstance = new global::pomelo.area.initTryTipsResponse();
		            ProtoReader.NoteObject(newinstance, reader);
		            instance = newinstance;
		        }
            reader.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            var newinstance = new global::pomelo.area.initTryTipsResponse();
            ProtoReader.NoteObject(newinstance, reader);
            instance = newinstance;
        }
        return instance;
    }
    
    /// <summary>
    /// Writes inviteMokuAgreeRequest; is_agree and leader_id are both written on every call, zero
    /// included.
    /// </summary>
    private static void WriteinviteMokuAgreeRequest(global::pomelo.area.inviteMokuAgreeRequest instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(global::pomelo.area.inviteMokuAgreeRequest)) {
		    TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.inviteMokuAgreeRequest), instance.GetType());
		}
        int num1 = instance.is_agree;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num1, writer);
        int num2 = instance.leader_id;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num2, writer);
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    /// <summary>
    /// Reads inviteMokuAgreeRequest, setting is_agree from field 1 and leader_id from field 2; any
    /// other field is kept as extension data.
    /// </summary>
    private static global::pomelo.area.inviteMokuAgreeRequest ReadinviteMokuAgreeRequest(global::pomelo.area.inviteMokuAgreeRequest instance, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (fieldNumber == 1)
            {
                if (instance == null) {
                    var newinstance = new global::pomelo.area.inviteMokuAgreeRequest();
                    ProtoReader.NoteObject(newinstance, reader);
                    instance = newinstance;
                }
    
                int num2 = reader.ReadInt32();
                instance.is_agree = num2;
                continue;
            }
            if (fieldNumber == 2)
            {
                if (instance == null) {
                    var newinstance = new global::pomelo.area.inviteMokuAgreeRequest();
                    ProtoReader.NoteObject(newinstance, reader);
                    instance = newinstance;
                }
    
                int num3 = reader.ReadInt32();
                instance.leader_id = num3;
                continue;
            }
            // Fields other than 1 and 2 land here and are preserved for re-emission by the writer.
            if (instance == null) {
                var newinstance = new global::pomelo.area.inviteMokuAgreeRequest();
                ProtoReader.NoteObject(newinstance, reader);
                instance = newinstance;
            }
            reader.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            var newinstance = new global::pomelo.area.inviteMokuAgreeRequest();
            ProtoReader.NoteObject(newinstance, reader);
            instance = newinstance;
        }
        return instance;
    }
    
    /// <summary>
    /// Writes inviteMokuAgreeResponse: s2c_code and index always, s2c_msg only when non-empty, one
    /// record per element of s2c_teaminfo, and dungeon_name whenever it is non-null.
    /// </summary>
    private static void WriteinviteMokuAgreeResponse(global::pomelo.area.inviteMokuAgreeResponse instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(global::pomelo.area.inviteMokuAgreeResponse)) {
		    TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.inviteMokuAgreeResponse), instance.GetType());
		}
        int num1 = instance.s2c_code;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num1, writer);
        string str1 = instance.s2c_msg;
        if (str1 != null && str1 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(str1, writer);
        }
        int num2 = instance.index;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num2, writer);
        // A null list and an empty list both produce no field-4 records, so a reader cannot
        // distinguish the two.
        List<global::pomelo.area.mokuMemInfo> list1 = instance.s2c_teaminfo;
        if (list1 != null)
        {
            foreach (global::pomelo.area.mokuMemInfo mokuMemInfo1 in list1)
            {
                // Each element gets its own header, (4 << 3) | 2 = 0x22, rather than one header
                // for the whole list; three members produce three separate field-4 records.
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                // StartSubItem and EndSubItem bracket the element so its length prefix is written
                // around the bytes WritemokuMemInfo produces.
                SubItemToken writerToken1 = ProtoWriter.StartSubItem(mokuMemInfo1, writer);
                WritemokuMemInfo(mokuMemInfo1, writer);
                ProtoWriter.EndSubItem(writerToken1, writer);
            }
        }
        // Unlike s2c_msg, only null is skipped here; an empty dungeon_name is still written as a
        // field with length 0.
        string str2 = instance.dungeon_name;
        if (str2 != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(str2, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    /// <summary>
    /// Reads inviteMokuAgreeResponse, handling fields 1 to 5 and storing anything else as extension
    /// data.
    /// </summary>
    private static global::pomelo.area.inviteMokuAgreeResponse ReadinviteMokuAgreeResponse(global::pomelo.area.inviteMokuAgreeResponse instance, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (fieldNumber == 1)
            {
                if (instance == null) {
                    var newinstance = new global::pomelo.area.inviteMokuAgreeResponse();
                    ProtoReader.NoteObject(newinstance, reader);
                    instance = newinstance;
                }
    
                int num2 = reader.ReadInt32();
                instance.s2c_code = num2;
                continue;
            }
            if (fieldNumber == 2)
            {
                if (instance == null) {
                    var newinstance = new global::pomelo.area.inviteMokuAgreeResponse();
                    ProtoReader.NoteObject(newinstance, reader);
                    instance = newinstance;
                }
    
                string str1 = reader.ReadString();
                if (str1 != null)
                    instance.s2c_msg = str1;
                continue;
            }
            if (fieldNumber == 3) {
                if (instance == null) {
                    var newinstance = new global::pomelo.area.inviteMokuAgreeResponse();
                    ProtoReader.NoteObject(newinstance, reader);
                    instance = newinstance;
                }
    
                int num3 = reader.ReadInt32();
                instance.index = num3;
                continue;
            }
            if (fieldNumber == 4) {
                if (instance == null) {
                    var newinstance = new global::pomelo.area.inviteMokuAgreeResponse();
                    ProtoReader.NoteObject(newinstance, reader);
                    instance = newinstance;
                }
    
                // When s2c_teaminfo already holds a list, new members are added after its existing
                // entries.
                var __typedList0 = instance.s2c_teaminfo ?? new System.Collections.Generic.List<global::pomelo.area.mokuMemInfo>();
                int fieldNumber__typedList0 = reader.FieldNumber;
                // Consumes consecutive field-4 records in one pass; a later, non-adjacent field-4
                // record re-enters this branch through the outer loop.
                do {
                    var tmp = ProtoReader.StartSubItem(reader);
                    // Each member is read into a fresh object via ReadmokuMemInfo, bounded by the
                    // sub-item opened just above.
                    var item = ReadmokuMemInfo(null, reader);
                    ProtoReader.EndSubItem(tmp, reader);
                    __typedList0.Add(item);
                } while(reader.TryReadFieldHeader(fieldNumber__typedList0));
                continue;
            }
            if (fieldNumber == 5) {
                if (instance == null) {
                    var newinstance = new global::pomelo.area.inviteMokuAgreeResponse();
                    ProtoReader.NoteObject(newinstance, reader);
                    instance = newinstance;
                }
    
                string str2 = reader.ReadString();
                // A null string from the reader keeps the previous dungeon_name value.
                if (str2 != null)
                    instance.dungeon_name = str2;
                continue;
            }
            // Field numbers other than 1 to 5 are preserved as extension data.
            if (instance == null) {
		            var newinstance = new global::pomelo.area.inviteMokuAgreeResponse();
		            ProtoReader.NoteObject(newinstance, reader);
		            instance = newinstance;
		        }
            reader.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            var newinstance = new global::pomelo.area.inviteMokuAgreeResponse();
            ProtoReader.NoteObject(newinstance, reader);
            instance = newinstance;
        }
        return instance;
    }
    
    /// <summary>
    /// InviteMokuInitRequest carries no known fields; its output is just the retained extension
    /// data, if any.
    /// </summary>
    private static void WriteInviteMokuInitRequest(global::pomelo.area.InviteMokuInitRequest instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(global::pomelo.area.InviteMokuInitRequest)) {
		    TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.InviteMokuInitRequest), instance.GetType());
		}
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    /// <summary>
    /// Every incoming field is unknown to this type and is stored as extension data; an empty
    /// stream still yields a new instance.
    /// </summary>
    private static global::pomelo.area.InviteMokuInitRequest ReadInviteMokuInitRequest(global::pomelo.area.InviteMokuInitRequest instance, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (instance == null) {
                var newinstance = new global::pomelo.area.InviteMokuInitRequest();
                ProtoReader.NoteObject(newinstance, reader);
                instance = newinstance;
            }
    
            reader.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            var newinstance = new global::pomelo.area.InviteMokuInitRequest();
            ProtoReader.NoteObject(newinstance, reader);
            instance = newinstance;
        }
        return instance;
    }
    
    /// <summary>
    /// Writes inviteMokuInitResponse: the result code, the message when it is non-empty, and one
    /// length-delimited field-3 record per mem_data entry.
    /// </summary>
    private static void WriteinviteMokuInitResponse(global::pomelo.area.inviteMokuInitResponse instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(global::pomelo.area.inviteMokuInitResponse)) {
		    TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.inviteMokuInitResponse), instance.GetType());
		}
        int num1 = instance.s2c_code;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num1, writer);
        string str1 = instance.s2c_msg;
        if (str1 != null && str1 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(str1, writer);
        }
        // A null mem_data writes no field-3 records, exactly like an empty list.
        List<global::pomelo.area.inviteMokuMemData> list1 = instance.mem_data;
        if (list1 != null)
        {
            foreach (global::pomelo.area.inviteMokuMemData InviteMokuMemData1 in list1)
            {
                // Header (3 << 3) | 2 = 0x1A, repeated once for each element.
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                // The sub-item token must be passed to EndSubItem after WriteinviteMokuMemData so
                // that the element's length prefix is filled in.
                SubItemToken writerToken1 = ProtoWriter.StartSubItem(InviteMokuMemData1, writer);
                WriteinviteMokuMemData(InviteMokuMemData1, writer);
                ProtoWriter.EndSubItem(writerToken1, writer);
            }
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    /// <summary>
    /// Reads inviteMokuInitResponse; fields 1 and 2 set the code and message, field 3 adds mem_data
    /// entries, and other fields go to extension data.
    /// </summary>
    private static global::pomelo.area.inviteMokuInitResponse ReadinviteMokuInitResponse(global::pomelo.area.inviteMokuInitResponse instance, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (fieldNumber == 1)
            {
                if (instance == null) {
                    var newinstance = new global::pomelo.area.inviteMokuInitResponse();
                    ProtoReader.NoteObject(newinstance, reader);
                    instance = newinstance;
                }
    
                int num2 = reader.ReadInt32();
                instance.s2c_code = num2;
                continue;
            }
            if (fieldNumber == 2) {
                if (instance == null) {
                    var newinstance = new global::pomelo.area.inviteMokuInitResponse();
                    ProtoReader.NoteObject(newinstance, reader);
                    instance = newinstance;
                }
    
                string str1 = reader.ReadString();
                if (str1 != null)
                    instance.s2c_msg = str1;
                continue;
            }
            if (fieldNumber == 3) {
                if (instance == null) {
                    var newinstance = new global::pomelo.area.inviteMokuInitResponse();
                    ProtoReader.NoteObject(newinstance, reader);
                    instance = newinstance;
                }
    
                // When mem_data already holds a list, new entries are added after its existing
                // items.
                var __typedList0 = instance.mem_data ?? new System.Collections.Generic.List<global::pomelo.area.inviteMokuMemData>();
                int fieldNumber__typedList0 = reader.FieldNumber;
                // Reads consecutive field-3 records, each bounded by its own sub-item and parsed
                // into a fresh object by ReadinviteMokuMemData.
                do {
                    var tmp = ProtoReader.StartSubItem(reader);
                    var item = ReadinviteMokuMemData(null, reader);
                    ProtoReader.EndSubItem(tmp, reader);
                    __typedList0.Add(item);
                } while(reader.TryReadFieldHeader(fieldNumber__typedList0));
                continue;
            }
            // Any field number other than 1, 2 or 3 is kept as extension data.
            if (instance == null) {
		            var newinstance = new global::pomelo.area.inviteMokuInitResponse();
		            ProtoReader.NoteObject(newinstance, reader);
		            instance = newinstance;
		        }
            reader.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            var newinstance = new global::pomelo.area.inviteMokuInitResponse();
            ProtoReader.NoteObject(newinstance, reader);
            instance = newinstance;
        }
        return instance;
    }
    
    /// <summary>
    /// Writes inviteMokuJoinPush; leader_id is always written, and invote_tip is written whenever
    /// it is non-null, so an empty string still produces a zero-length field 2.
    /// </summary>
    private static void WriteinviteMokuJoinPush(global::pomelo.area.inviteMokuJoinPush instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(global::pomelo.area.inviteMokuJoinPush)) {
		    TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.inviteMokuJoinPush), instance.GetType());
		}
        int num1 = instance.leader_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num1, writer);
        string str1 = instance.invote_tip;
        if (str1 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(str1, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    /// <summary>
    /// Reads inviteMokuJoinPush, taking leader_id from field 1 and invote_tip from field 2; other
    /// fields are stored as extension data.
    /// </summary>
    private static global::pomelo.area.inviteMokuJoinPush ReadinviteMokuJoinPush(global::pomelo.area.inviteMokuJoinPush instance, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (fieldNumber == 1)
            {
                if (instance == null) {
                    var newinstance = new global::pomelo.area.inviteMokuJoinPush();
                    ProtoReader.NoteObject(newinstance, reader);
                    instance = newinstance;
                }
    
                int num2 = reader.ReadInt32();
                instance.leader_id = num2;
                continue;
            }
            if (fieldNumber == 2) {
                if (instance == null) {
                    var newinstance = new global::pomelo.area.inviteMokuJoinPush();
                    ProtoReader.NoteObject(newinstance, reader);
                    instance = newinstance;
                }
    
                string str1 = reader.ReadString();
                // A null string from the reader leaves invote_tip unchanged.
                if (str1 != null)
                    instance.invote_tip = str1;
                continue;
            }
            // Field numbers other than 1 and 2 are preserved for re-emission by
            // WriteinviteMokuJoinPush.
            if (instance == null) {
		            var newinstance = new global::pomelo.area.inviteMokuJoinPush();
		            ProtoReader.NoteObject(newinstance, reader);
		            instance = newinstance;
		        }
            reader.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            var newinstance = new global::pomelo.area.inviteMokuJoinPush();
            ProtoReader.NoteObject(newinstance, reader);
            instance = newinstance;
        }
        return instance;
    }
    
    /// <summary>
    /// Writes inviteMokuJoinRequest with id as varint field 1, written even when it is zero,
    /// followed by any retained extension data.
    /// </summary>
    private static void WriteinviteMokuJoinRequest(global::pomelo.area.inviteMokuJoinRequest instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(global::pomelo.area.inviteMokuJoinRequest)) {
		    TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.inviteMokuJoinRequest), instance.GetType());
		}
        int num1 = instance.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num1, writer);
        ProtoWriter.AppendExtensionData(instance, writer);
    }
}
