/*
 * Protobuf-net read and write routines for several message types from pomelo.area, written as one
 * part of a partial TypeModel serializer. Each Read method takes field headers from a ProtoReader
 * until the current message ends and creates the target instance on the first field it meets. It
 * then dispatches on the field number, and any number it does not recognise is kept as extension
 * data. Each Write method rejects derived types, emits non-default fields in ascending
 * field-number order, and finally replays any captured extension data, so unknown fields survive a
 * read-then-write round trip. Nested and repeated message fields are handed to the sibling
 * ItemDetailInfoNew, UnlockBagInfo and WareRoomCsvInfo routines inside StartSubItem/EndSubItem
 * brackets.
 */
using pomelo.area;
using pomelo.item;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : TypeModel
{
        /// <summary>
        /// Decodes a OneKeyDevelopPetSkillRequest. When obj is passed in, the method merges into
        /// it: only fields present on the wire overwrite values, so a field missing from the stream
        /// keeps whatever obj already held. Field 1 is pet_pos and field 2 is skill_pos, both
        /// varint int32. With obj null and an empty stream the loop body never runs, and the tail
        /// still creates an instance, so the result is never null.
        /// </summary>
        private static OneKeyDevelopPetSkillRequest ReadOneKeyDevelopPetSkillRequest(OneKeyDevelopPetSkillRequest obj, ProtoReader reader)
        {
                            // num holds the field number of the header just read; the dispatch
                            // below compares against it.
                            int num;
            // ReadFieldHeader yields 0 at the end of the current message, which for a nested call
            // is the end of the sub-item rather than the whole buffer, so the loop never consumes
            // a parent message's remaining fields.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                // The chain of num != checks is the field-number switch: the else of each test
                // handles that number, and the innermost fallthrough handles every number not
                // listed.
                if (num != 1)
                {
                    if (num != 2)
                    {
                        // The instance is created lazily inside each branch so it exists before a
                        // value is stored. NoteObject registers it with the reader as soon as it
                        // is constructed and before any of its fields are filled.
                        if (obj == null)
                        {
                            global::pomelo.area.OneKeyDevelopPetSkillRequest _obj = new global::pomelo.area.OneKeyDevelopPetSkillRequest();
                            ProtoReader.NoteObject(_obj, reader);
                            obj = _obj;
                        }
                        // An unrecognised field is copied raw into obj's extension storage instead
                        // of being skipped, so a later Write call can emit it again unchanged.
                        reader.AppendExtensionData(obj);
                    }
                    else
                    {
                        if (obj == null)
                        {
                            global::pomelo.area.OneKeyDevelopPetSkillRequest _obj = new global::pomelo.area.OneKeyDevelopPetSkillRequest();
                            ProtoReader.NoteObject(_obj, reader);
                            obj = _obj;
                        }
                        // Example: the bytes 0x10 0x03 give field 2 with wire type varint, so
                        // skill_pos becomes 3. A later duplicate field 2 simply overwrites it, so
                        // the last value wins.
                        int val2 = reader.ReadInt32();
                        obj.skill_pos = val2;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        global::pomelo.area.OneKeyDevelopPetSkillRequest _obj = new global::pomelo.area.OneKeyDevelopPetSkillRequest();
                        ProtoReader.NoteObject(_obj, reader);
                        obj = _obj;
                    }
                    // Example: the bytes 0x08 0x02 give field 1, so pet_pos becomes 2.
                    int val3 = reader.ReadInt32();
                    obj.pet_pos = val3;
                }
            }
            // Reached with obj still null only when the stream held no fields at all and no
            // instance was passed in.
            if (obj == null)
            {
                obj = new global::pomelo.area.OneKeyDevelopPetSkillRequest();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Encodes a OneKeyDevelopPetSkillResponse as field 1 s2c_code and field 2 s2c_msg. obj
        /// must be non-null, because the type check calls GetType on it. Defaults are omitted: a
        /// code of 0 and a message that is null or "" produce no bytes, so an all-default response
        /// encodes to nothing beyond its extension data.
        /// </summary>
        private static void WriteOneKeyDevelopPetSkillResponse(OneKeyDevelopPetSkillResponse obj, ProtoWriter writer)
        {
            
            // The check compares the exact runtime type. An instance of a subclass would have its
            // extra members silently lost by this fixed field list, so it is rejected instead.
            if (obj.GetType() != typeof(global::pomelo.area.OneKeyDevelopPetSkillResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.OneKeyDevelopPetSkillResponse), obj.GetType());
            }
            {
                int val2 = obj.s2c_code;
                // Example: s2c_code = 5 writes the header byte 0x08 (field 1 shifted left by 3,
                // wire type 0) followed by 0x05. A negative code is still written as an int32
                // varint, which takes ten bytes.
                if (val2 != 0)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(val2, writer);
                }
                else
                {
                }
                string val3 = obj.s2c_msg;
                // Both null and the empty string are skipped. A reader therefore sees no field 2
                // at all and keeps its existing s2c_msg, so the difference between null and "" is
                // not carried across the wire.
                if (val3 != null)
                {
                    if (val3 != "")
                    {
                        // Example: s2c_msg = "ok" is written as 0x12 (field 2, wire type 2)
                        // followed by the length 0x02 and then the two UTF-8 bytes.
                        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                        ProtoWriter.WriteString(val3, writer);
                    }
                    else
                    {
                    }
                }
                else
                {
                }
            }
            
            // Extension data is appended after the known fields, so unknown numbers captured on
            // read reappear at the end of the message.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Mirror of WriteOneKeyDevelopPetSkillResponse: field 1 fills s2c_code, field 2 fills
        /// s2c_msg, and any other number goes to extension data. It merges into obj when one is
        /// supplied and returns a new instance when the stream is empty.
        /// </summary>
        private static OneKeyDevelopPetSkillResponse ReadOneKeyDevelopPetSkillResponse(OneKeyDevelopPetSkillResponse obj, ProtoReader reader)
        {
                            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (obj == null)
                        {
                            global::pomelo.area.OneKeyDevelopPetSkillResponse _obj = new global::pomelo.area.OneKeyDevelopPetSkillResponse();
                            ProtoReader.NoteObject(_obj, reader);
                            obj = _obj;
                        }
                        reader.AppendExtensionData(obj);
                    }
                    else
                    {
                        if (obj == null)
                        {
                            global::pomelo.area.OneKeyDevelopPetSkillResponse _obj = new global::pomelo.area.OneKeyDevelopPetSkillResponse();
                            ProtoReader.NoteObject(_obj, reader);
                            obj = _obj;
                        }
                        // s2c_msg is assigned only when ReadString returns non-null, so an
                        // existing value is never replaced with null.
                        string val2 = reader.ReadString();
                        if (val2 != null)
                        {
                            obj.s2c_msg = val2;
                        }
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        global::pomelo.area.OneKeyDevelopPetSkillResponse _obj = new global::pomelo.area.OneKeyDevelopPetSkillResponse();
                        ProtoReader.NoteObject(_obj, reader);
                        obj = _obj;
                    }
                    // Example: 0x08 0x07 sets s2c_code to 7. A code of 0 never appears on the
                    // wire, because the writer omits it.
                    int val3 = reader.ReadInt32();
                    obj.s2c_code = val3;
                }
            }
            if (obj == null)
            {
                obj = new global::pomelo.area.OneKeyDevelopPetSkillResponse();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// OnFreshAvatarListRequest has no declared fields here, so the only output is extension
        /// data captured when the instance was read. A freshly constructed request encodes to zero
        /// bytes.
        /// </summary>
        private static void WriteOnFreshAvatarListRequest(OnFreshAvatarListRequest obj, ProtoWriter writer)
        {
            
            if (obj.GetType() != typeof(global::pomelo.area.OnFreshAvatarListRequest))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.OnFreshAvatarListRequest), obj.GetType());
            }
            
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Because the type declares no fields, every header in the stream takes the extension-data
        /// path. The instance is still created on the first header, or at the tail when there are
        /// none.
        /// </summary>
        private static OnFreshAvatarListRequest ReadOnFreshAvatarListRequest(OnFreshAvatarListRequest obj, ProtoReader reader)
        {
                            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (obj == null)
                {
                    global::pomelo.area.OnFreshAvatarListRequest _obj = new global::pomelo.area.OnFreshAvatarListRequest();
                    ProtoReader.NoteObject(_obj, reader);
                    obj = _obj;
                }
                // Each raw field is kept so that WriteOnFreshAvatarListRequest can pass it through
                // on re-encode.
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                obj = new global::pomelo.area.OnFreshAvatarListRequest();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Same two-field layout as the OneKeyDevelopPetSkill response: field 1 varint s2c_code,
        /// skipped at 0, and field 2 string s2c_msg, skipped when null or empty. Subtypes are
        /// rejected, and extension data is written last.
        /// </summary>
        private static void WriteOnFreshAvatarListResponse(OnFreshAvatarListResponse obj, ProtoWriter writer)
        {
            
            if (obj.GetType() != typeof(global::pomelo.area.OnFreshAvatarListResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.OnFreshAvatarListResponse), obj.GetType());
            }
            {
                int val2 = obj.s2c_code;
                // A zero code is omitted, so the receiver cannot tell an explicit 0 from a missing
                // field.
                if (val2 != 0)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(val2, writer);
                }
                else
                {
                }
                string val3 = obj.s2c_msg;
                if (val3 != null)
                {
                    if (val3 != "")
                    {
                        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                        ProtoWriter.WriteString(val3, writer);
                    }
                    else
                    {
                    }
                }
                else
                {
                }
            }
            
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes an OnFreshAvatarListResponse with the same field map as its writer. Duplicate
        /// fields follow last-value-wins, because each occurrence assigns the property again.
        /// </summary>
        private static OnFreshAvatarListResponse ReadOnFreshAvatarListResponse(OnFreshAvatarListResponse obj, ProtoReader reader)
        {
                            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (obj == null)
                        {
                            global::pomelo.area.OnFreshAvatarListResponse _obj = new global::pomelo.area.OnFreshAvatarListResponse();
                            ProtoReader.NoteObject(_obj, reader);
                            obj = _obj;
                        }
                        reader.AppendExtensionData(obj);
                    }
                    else
                    {
                        if (obj == null)
                        {
                            global::pomelo.area.OnFreshAvatarListResponse _obj = new global::pomelo.area.OnFreshAvatarListResponse();
                            ProtoReader.NoteObject(_obj, reader);
                            obj = _obj;
                        }
                        // A null string is not stored, so the existing s2c_msg stays as it was.
                        string val2 = reader.ReadString();
                        if (val2 != null)
                        {
                            obj.s2c_msg = val2;
                        }
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        global::pomelo.area.OnFreshAvatarListResponse _obj = new global::pomelo.area.OnFreshAvatarListResponse();
                        ProtoReader.NoteObject(_obj, reader);
                        obj = _obj;
                    }
                    int val3 = reader.ReadInt32();
                    obj.s2c_code = val3;
                }
            }
            // When obj was null and no fields arrived, a default instance is still produced and
            // registered.
            if (obj == null)
            {
                obj = new global::pomelo.area.OnFreshAvatarListResponse();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// OnGetAllItemRequest carries no declared fields; only extension data captured on a
        /// previous read is written.
        /// </summary>
        private static void WriteOnGetAllItemRequest(OnGetAllItemRequest obj, ProtoWriter writer)
        {
            
            if (obj.GetType() != typeof(global::pomelo.area.OnGetAllItemRequest))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.OnGetAllItemRequest), obj.GetType());
            }
            
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Every incoming field is stored as extension data; the lazy creation keeps the result
        /// non-null even for an empty payload.
        /// </summary>
        private static OnGetAllItemRequest ReadOnGetAllItemRequest(OnGetAllItemRequest obj, ProtoReader reader)
        {
                            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (obj == null)
                {
                    global::pomelo.area.OnGetAllItemRequest _obj = new global::pomelo.area.OnGetAllItemRequest();
                    ProtoReader.NoteObject(_obj, reader);
                    obj = _obj;
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                obj = new global::pomelo.area.OnGetAllItemRequest();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Encodes OnGetAllItemResponse with eleven fields in order 1 to 11. Scalars are skipped at
        /// 0, strings when null or empty, and the single nested s2c_unlock_info when null. Each
        /// repeated list writes one length-delimited entry per element, not a packed block. Nested
        /// and element messages are encoded by the sibling Write methods.
        /// </summary>
        private static void WriteOnGetAllItemResponse(OnGetAllItemResponse obj, ProtoWriter writer)
        {
            
            if (obj.GetType() != typeof(global::pomelo.area.OnGetAllItemResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.OnGetAllItemResponse), obj.GetType());
            }
            {
                // Field 1 is s2c_code and field 2 is s2c_msg, laid out as in the other responses,
                // so the first two fields read the same way across these response types.
                int val2 = obj.s2c_code;
                if (val2 != 0)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(val2, writer);
                }
                else
                {
                }
                string val3 = obj.s2c_msg;
                if (val3 != null)
                {
                    if (val3 != "")
                    {
                        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                        ProtoWriter.WriteString(val3, writer);
                    }
                    else
                    {
                    }
                }
                else
                {
                }
                // Field 3, varint header 0x18; a grid count of 0 is omitted.
                int val4 = obj.s2c_bagGridCount;
                if (val4 != 0)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(val4, writer);
                }
                else
                {
                }
                // Field 4 is a string, header 0x22; null and "" both produce nothing.
                string val5 = obj.s2c_bagGridTime;
                if (val5 != null)
                {
                    if (val5 != "")
                    {
                        ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                        ProtoWriter.WriteString(val5, writer);
                    }
                    else
                    {
                    }
                }
                else
                {
                }
                // Field 5, header 0x28. Example: leftSortTime = 300 is written as 0x28 0xAC 0x02,
                // because 300 needs two varint bytes.
                int val6 = obj.leftSortTime;
                if (val6 != 0)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(val6, writer);
                }
                else
                {
                }
                // Field 6 repeats once per element, each with header 0x32. A null list and an
                // empty list both write nothing, so a reader cannot tell them apart.
                List<global::pomelo.item.ItemDetailInfoNew> val7 = obj.s2c_baginfo;
                if (val7 != null)
                {
                    List<global::pomelo.item.ItemDetailInfoNew> list = val7;
                    foreach (global::pomelo.item.ItemDetailInfoNew val8 in list)
                    {
                        ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                        // StartSubItem opens a length-prefixed nested message. The returned token
                        // must be handed to EndSubItem after the element's own writer returns, so
                        // the prefix matches the nested bytes; the brackets must nest strictly.
                        SubItemToken token = ProtoWriter.StartSubItem(val8, writer);
                        ProtobufSerializer.WriteItemDetailInfoNew(val8, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
                else
                {
                }
                // Field 7, header 0x38, skipped at 0.
                int val9 = obj.s2c_maxBagCount;
                if (val9 != 0)
                {
                    ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(val9, writer);
                }
                else
                {
                }
                // Field 8 is a single nested UnlockBagInfo with header 0x42; it is only written
                // when present.
                global::pomelo.area.UnlockBagInfo val10 = obj.s2c_unlock_info;
                if (val10 != null)
                {
                    ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                    SubItemToken token2 = ProtoWriter.StartSubItem(val10, writer);
                    // The nested message uses the same sub-item bracket as the list elements;
                    // WriteUnlockBagInfo writes only the inner fields, and the length prefix comes
                    // from the token.
                    ProtobufSerializer.WriteUnlockBagInfo(val10, writer);
                    ProtoWriter.EndSubItem(token2, writer);
                }
                else
                {
                }
                // Field 9 holds the same UnlockBagInfo type as field 8 but repeated, with header
                // 0x4A per element. The two are told apart only by field number.
                List<global::pomelo.area.UnlockBagInfo> val11 = obj.s2c_unlock_config;
                if (val11 != null)
                {
                    List<global::pomelo.area.UnlockBagInfo> list2 = val11;
                    foreach (global::pomelo.area.UnlockBagInfo val12 in list2)
                    {
                        ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                        SubItemToken token3 = ProtoWriter.StartSubItem(val12, writer);
                        ProtobufSerializer.WriteUnlockBagInfo(val12, writer);
                        ProtoWriter.EndSubItem(token3, writer);
                    }
                }
                else
                {
                }
                // Field 10 repeats WareRoomCsvInfo elements with header 0x52, bracketed the same
                // way as field 6.
                List<global::pomelo.area.WareRoomCsvInfo> val13 = obj.s2c_ware_room_config;
                if (val13 != null)
                {
                    List<global::pomelo.area.WareRoomCsvInfo> list3 = val13;
                    foreach (global::pomelo.area.WareRoomCsvInfo val14 in list3)
                    {
                        ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                        SubItemToken token4 = ProtoWriter.StartSubItem(val14, writer);
                        ProtobufSerializer.WriteWareRoomCsvInfo(val14, writer);
                        ProtoWriter.EndSubItem(token4, writer);
                    }
                }
                else
                {
                }
                // Field 11 is a varint with header 0x58, skipped at 0.
                int val15 = obj.s2c_vipLevel;
                if (val15 != 0)
                {
                    ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(val15, writer);
                }
                else
                {
                }
            }
            
            // Unknown fields captured on a previous read are replayed after field 11.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes OnGetAllItemResponse. It merges into obj when given: scalar and string fields
        /// overwrite, and the nested field 8 merges into the existing instance. The nesting below
        /// tests numbers 1 to 11 in order, so the innermost else handles field 11 and the final
        /// fallthrough stores unknown numbers as extension data.
        /// </summary>
        private static OnGetAllItemResponse ReadOnGetAllItemResponse(OnGetAllItemResponse obj, ProtoReader reader)
        {
                            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            if (num != 4)
                            {
                                if (num != 5)
                                {
                                    if (num != 6)
                                    {
                                        if (num != 7)
                                        {
                                            if (num != 8)
                                            {
                                                if (num != 9)
                                                {
                                                    if (num != 10)
                                                    {
                                                        if (num != 11)
                                                        {
                                                            // Any number outside 1 to 11 reaches this branch, so
                                                            // newer fields from a larger schema are kept rather
                                                            // than dropped.
                                                            if (obj == null)
                                                            {
                                                                global::pomelo.area.OnGetAllItemResponse _obj = new global::pomelo.area.OnGetAllItemResponse();
                                                                ProtoReader.NoteObject(_obj, reader);
                                                                obj = _obj;
                                                            }
                                                            reader.AppendExtensionData(obj);
                                                        }
                                                        else
                                                        {
                                                            if (obj == null)
                                                            {
                                                                global::pomelo.area.OnGetAllItemResponse _obj = new global::pomelo.area.OnGetAllItemResponse();
                                                                ProtoReader.NoteObject(_obj, reader);
                                                                obj = _obj;
                                                            }
                                                            // Field 11 sets s2c_vipLevel; a repeated occurrence
                                                            // overwrites the earlier value.
                                                            int val11 = reader.ReadInt32();
                                                            obj.s2c_vipLevel = val11;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (obj == null)
                                                        {
                                                            global::pomelo.area.OnGetAllItemResponse _obj = new global::pomelo.area.OnGetAllItemResponse();
                                                            ProtoReader.NoteObject(_obj, reader);
                                                            obj = _obj;
                                                        }
                                                        // Field 10: elements are added to the List object
                                                        // held by s2c_ware_room_config; a new list is
                                                        // constructed when the property is null.
                                                        List<global::pomelo.area.WareRoomCsvInfo> list = obj.s2c_ware_room_config;
                                                        if (list == null)
                                                        {
                                                            list = new List<global::pomelo.area.WareRoomCsvInfo>();
                                                        }
                                                        // The current field number is captured so the loop
                                                        // below can keep consuming only headers with that
                                                        // same number.
                                                        int fieldNumber = reader.FieldNumber;
                                                        // The outer loop has already consumed the first
                                                        // element's header, so the body must run at least
                                                        // once. TryReadFieldHeader then consumes the next
                                                        // header only when it carries the same number.
                                                        // Example: headers 10, 10, 11 add two elements here
                                                        // and leave field 11 for the outer loop.
                                                        do
                                                        {
                                                            List<global::pomelo.area.WareRoomCsvInfo> obj2 = list;
                                                            SubItemToken token = ProtoReader.StartSubItem(reader);
                                                            // Passing null makes each element a fresh instance
                                                            // instead of merging into an earlier one.
                                                            global::pomelo.area.WareRoomCsvInfo val12 = ProtobufSerializer.ReadWareRoomCsvInfo(null, reader);
                                                            // EndSubItem checks that the element reader stopped
                                                            // exactly at the element's length prefix and moves
                                                            // the reader past it.
                                                            ProtoReader.EndSubItem(token, reader);
                                                            obj2.Add(val12);
                                                        }
                                                        while (reader.TryReadFieldHeader(fieldNumber));
                                                    }
                                                }
                                                else
                                                {
                                                    if (obj == null)
                                                    {
                                                        global::pomelo.area.OnGetAllItemResponse _obj = new global::pomelo.area.OnGetAllItemResponse();
                                                        ProtoReader.NoteObject(_obj, reader);
                                                        obj = _obj;
                                                    }
                                                    // Field 9 repeats UnlockBagInfo elements using the
                                                    // same consecutive-run loop as field 10;
                                                    // non-adjacent occurrences re-enter this branch from
                                                    // the outer loop.
                                                    List<global::pomelo.area.UnlockBagInfo> list2 = obj.s2c_unlock_config;
                                                    if (list2 == null)
                                                    {
                                                        list2 = new List<global::pomelo.area.UnlockBagInfo>();
                                                    }
                                                    int fieldNumber2 = reader.FieldNumber;
                                                    do
                                                    {
                                                        List<global::pomelo.area.UnlockBagInfo> obj3 = list2;
                                                        SubItemToken token2 = ProtoReader.StartSubItem(reader);
                                                        global::pomelo.area.UnlockBagInfo val13 = ProtobufSerializer.ReadUnlockBagInfo(null, reader);
                                                        ProtoReader.EndSubItem(token2, reader);
                                                        obj3.Add(val13);
                                                    }
                                                    while (reader.TryReadFieldHeader(fieldNumber2));
                                                }
                                            }
                                            else
                                            {
                                                if (obj == null)
                                                {
                                                    global::pomelo.area.OnGetAllItemResponse _obj = new global::pomelo.area.OnGetAllItemResponse();
                                                    ProtoReader.NoteObject(_obj, reader);
                                                    obj = _obj;
                                                }
                                                // Field 8 passes the current s2c_unlock_info into
                                                // ReadUnlockBagInfo, so a second occurrence of field
                                                // 8 merges into the same instance rather than
                                                // replacing it. Only a non-null result is stored.
                                                global::pomelo.area.UnlockBagInfo val7 = obj.s2c_unlock_info;
                                                SubItemToken token3 = ProtoReader.StartSubItem(reader);
                                                global::pomelo.area.UnlockBagInfo val8 = ProtobufSerializer.ReadUnlockBagInfo(val7, reader);
                                                ProtoReader.EndSubItem(token3, reader);
                                                if (val8 != null)
                                                {
                                                    obj.s2c_unlock_info = val8;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (obj == null)
                                            {
                                                global::pomelo.area.OnGetAllItemResponse _obj = new global::pomelo.area.OnGetAllItemResponse();
                                                ProtoReader.NoteObject(_obj, reader);
                                                obj = _obj;
                                            }
                                            // Field 7 sets s2c_maxBagCount.
                                            int val9 = reader.ReadInt32();
                                            obj.s2c_maxBagCount = val9;
                                        }
                                    }
                                    else
                                    {
                                        if (obj == null)
                                        {
                                            global::pomelo.area.OnGetAllItemResponse _obj = new global::pomelo.area.OnGetAllItemResponse();
                                            ProtoReader.NoteObject(_obj, reader);
                                            obj = _obj;
                                        }
                                        // Field 6 fills the ItemDetailInfoNew list element by
                                        // element; each element is read into a new instance inside
                                        // its own sub-item bracket.
                                        List<global::pomelo.item.ItemDetailInfoNew> val10 = obj.s2c_baginfo;
                                        if (val10 == null)
                                        {
                                            val10 = new List<global::pomelo.item.ItemDetailInfoNew>();
                                        }
                                        // Example: three consecutive field 6 entries are all read
                                        // within this one branch visit, since each
                                        // TryReadFieldHeader(6) succeeds until a different number
                                        // appears.
                                        int fieldNumber3 = reader.FieldNumber;
                                        do
                                        {
                                            List<global::pomelo.item.ItemDetailInfoNew> obj4 = val10;
                                            SubItemToken token4 = ProtoReader.StartSubItem(reader);
                                            global::pomelo.item.ItemDetailInfoNew val11 = ProtobufSerializer.ReadItemDetailInfoNew(null, reader);
                                            ProtoReader.EndSubItem(token4, reader);
                                            obj4.Add(val11);
                                        }
                                        while (reader.TryReadFieldHeader(fieldNumber3));
                                    }
                                }
                                else
                                {
                                    if (obj == null)
                                    {
                                        global::pomelo.area.OnGetAllItemResponse _obj = new global::pomelo.area.OnGetAllItemResponse();
                                        ProtoReader.NoteObject(_obj, reader);
                                        obj = _obj;
                                    }
                                    // Field 5 sets leftSortTime from a varint.
                                    int val12 = reader.ReadInt32();
                                    obj.leftSortTime = val12;
                                }
                            }
                            else
                            {
                                if (obj == null)
                                {
                                    global::pomelo.area.OnGetAllItemResponse _obj = new global::pomelo.area.OnGetAllItemResponse();
                                    ProtoReader.NoteObject(_obj, reader);
                                    obj = _obj;
                                }
                                // Field 4: s2c_bagGridTime is only overwritten by a non-null
                                // string.
                                string val13 = reader.ReadString();
                                if (val13 != null)
                                {
                                    obj.s2c_bagGridTime = val13;
                                }
                            }
                        }
                        else
                        {
                            if (obj == null)
                            {
                                global::pomelo.area.OnGetAllItemResponse _obj = new global::pomelo.area.OnGetAllItemResponse();
                                ProtoReader.NoteObject(_obj, reader);
                                obj = _obj;
                            }
                            // Field 3 sets s2c_bagGridCount.
                            int val14 = reader.ReadInt32();
                            obj.s2c_bagGridCount = val14;
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            global::pomelo.area.OnGetAllItemResponse _obj = new global::pomelo.area.OnGetAllItemResponse();
                            ProtoReader.NoteObject(_obj, reader);
                            obj = _obj;
                        }
                        // Field 2: s2c_msg, kept as it was when ReadString yields null.
                        string val15 = reader.ReadString();
                        if (val15 != null)
                        {
                            obj.s2c_msg = val15;
                        }
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        global::pomelo.area.OnGetAllItemResponse _obj = new global::pomelo.area.OnGetAllItemResponse();
                        ProtoReader.NoteObject(_obj, reader);
                        obj = _obj;
                    }
                    // Field 1: s2c_code.
                    int val16 = reader.ReadInt32();
                    obj.s2c_code = val16;
                }
            }
            // An empty payload with no supplied obj still yields a registered default instance.
            if (obj == null)
            {
                obj = new global::pomelo.area.OnGetAllItemResponse();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// OnGetAllQuestItemRequest has no declared fields; the encoding is just any extension data
        /// captured earlier.
        /// </summary>
        private static void WriteOnGetAllQuestItemRequest(OnGetAllQuestItemRequest obj, ProtoWriter writer)
        {
            
            if (obj.GetType() != typeof(global::pomelo.area.OnGetAllQuestItemRequest))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.OnGetAllQuestItemRequest), obj.GetType());
            }
            
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// All fields arrive as unknown and are kept in extension data; the result is never null.
        /// </summary>
        private static OnGetAllQuestItemRequest ReadOnGetAllQuestItemRequest(OnGetAllQuestItemRequest obj, ProtoReader reader)
        {
                            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (obj == null)
                {
                    global::pomelo.area.OnGetAllQuestItemRequest _obj = new global::pomelo.area.OnGetAllQuestItemRequest();
                    ProtoReader.NoteObject(_obj, reader);
                    obj = _obj;
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                obj = new global::pomelo.area.OnGetAllQuestItemRequest();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Encodes OnGetAllQuestItemResponse using fields 1 to 7 with the same numbers, wire types
        /// and default skipping as OnGetAllItemResponse. The bytes for those seven fields are
        /// identical between the two types.
        /// </summary>
        private static void WriteOnGetAllQuestItemResponse(OnGetAllQuestItemResponse obj, ProtoWriter writer)
        {
            
            if (obj.GetType() != typeof(global::pomelo.area.OnGetAllQuestItemResponse))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.OnGetAllQuestItemResponse), obj.GetType());
            }
            {
                int val2 = obj.s2c_code;
                if (val2 != 0)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(val2, writer);
                }
                else
                {
                }
                string val3 = obj.s2c_msg;
                if (val3 != null)
                {
                    if (val3 != "")
                    {
                        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                        ProtoWriter.WriteString(val3, writer);
                    }
                    else
                    {
                    }
                }
                else
                {
                }
                // Fields 3, 4 and 5 follow the same zero and empty-string omission as the bag
                // response.
                int val4 = obj.s2c_bagGridCount;
                if (val4 != 0)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(val4, writer);
                }
                else
                {
                }
                string val5 = obj.s2c_bagGridTime;
                if (val5 != null)
                {
                    if (val5 != "")
                    {
                        ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                        ProtoWriter.WriteString(val5, writer);
                    }
                    else
                    {
                    }
                }
                else
                {
                }
                int val6 = obj.leftSortTime;
                if (val6 != 0)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(val6, writer);
                }
                else
                {
                }
                // Field 6 writes each ItemDetailInfoNew as its own length-delimited entry with
                // header 0x32; a null or empty list writes nothing.
                List<global::pomelo.item.ItemDetailInfoNew> val7 = obj.s2c_baginfo;
                if (val7 != null)
                {
                    List<global::pomelo.item.ItemDetailInfoNew> list = val7;
                    foreach (global::pomelo.item.ItemDetailInfoNew val8 in list)
                    {
                        ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                        // The token from StartSubItem must reach EndSubItem so the nested
                        // element's length prefix is correct.
                        SubItemToken token = ProtoWriter.StartSubItem(val8, writer);
                        ProtobufSerializer.WriteItemDetailInfoNew(val8, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
                else
                {
                }
                // Field 7, header 0x38, is the last declared field; extension data follows it.
                int val9 = obj.s2c_maxBagCount;
                if (val9 != 0)
                {
                    ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(val9, writer);
                }
                else
                {
                }
            }
            
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes OnGetAllQuestItemResponse with a seven-level dispatch. Because numbers 8 to 11
        /// are not handled, an OnGetAllItemResponse payload read through this method would place
        /// those fields in extension data instead of dropping them.
        /// </summary>
        private static OnGetAllQuestItemResponse ReadOnGetAllQuestItemResponse(OnGetAllQuestItemResponse obj, ProtoReader reader)
        {
                            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            if (num != 4)
                            {
                                if (num != 5)
                                {
                                    if (num != 6)
                                    {
                                        if (num != 7)
                                        {
                                            // Numbers above 7, or any other unrecognised number,
                                            // are stored raw on obj for later re-emission.
                                            if (obj == null)
                                            {
                                                global::pomelo.area.OnGetAllQuestItemResponse _obj = new global::pomelo.area.OnGetAllQuestItemResponse();
                                                ProtoReader.NoteObject(_obj, reader);
                                                obj = _obj;
                                            }
                                            reader.AppendExtensionData(obj);
                                        }
                                        else
                                        {
                                            if (obj == null)
                                            {
                                                global::pomelo.area.OnGetAllQuestItemResponse _obj = new global::pomelo.area.OnGetAllQuestItemResponse();
                                                ProtoReader.NoteObject(_obj, reader);
                                                obj = _obj;
                                            }
                                            int val7 = reader.ReadInt32();
                                            obj.s2c_maxBagCount = val7;
                                        }
                                    }
                                    else
                                    {
                                        if (obj == null)
                                        {
                                            global::pomelo.area.OnGetAllQuestItemResponse _obj = new global::pomelo.area.OnGetAllQuestItemResponse();
                                            ProtoReader.NoteObject(_obj, reader);
                                            obj = _obj;
                                        }
                                        // Field 6 reads consecutive ItemDetailInfoNew entries in
                                        // one pass; a new list is constructed when s2c_baginfo is
                                        // null.
                                        List<global::pomelo.item.ItemDetailInfoNew> val8 = obj.s2c_baginfo;
                                        if (val8 == null)
                                        {
                                            val8 = new List<global::pomelo.item.ItemDetailInfoNew>();
                                        }
                                        // The captured number limits TryReadFieldHeader to headers
                                        // for this repeated field, so a different field ends the
                                        // run and returns control to the outer loop.
                                        int fieldNumber = reader.FieldNumber;
                                        do
                                        {
                                            List<global::pomelo.item.ItemDetailInfoNew> obj2 = val8;
                                            SubItemToken token = ProtoReader.StartSubItem(reader);
                                            // Each element is decoded into a new instance because
                                            // null is passed as the existing value.
                                            global::pomelo.item.ItemDetailInfoNew val9 = ProtobufSerializer.ReadItemDetailInfoNew(null, reader);
                                            ProtoReader.EndSubItem(token, reader);
                                            obj2.Add(val9);
                                        }
                                        while (reader.TryReadFieldHeader(fieldNumber));
                                    }
                                }
                                else
                                {
                                    if (obj == null)
                                    {
                                        global::pomelo.area.OnGetAllQuestItemResponse _obj = new global::pomelo.area.OnGetAllQuestItemResponse();
                                        ProtoReader.NoteObject(_obj, reader);
                                        obj = _obj;
                                    }
                                    // Field 5 sets leftSortTime; a later duplicate overwrites it.
                                    int val10 = reader.ReadInt32();
                                    obj.leftSortTime = val10;
                                }
                            }
                            else
                            {
                                if (obj == null)
                                {
                                    global::pomelo.area.OnGetAllQuestItemResponse _obj = new global::pomelo.area.OnGetAllQuestItemResponse();
                                    ProtoReader.NoteObject(_obj, reader);
                                    obj = _obj;
                                }
                                // Field 4 assigns s2c_bagGridTime only when the string is
                                // non-null.
                                string val11 = reader.ReadString();
                                if (val11 != null)
                                {
                                    obj.s2c_bagGridTime = val11;
                                }
                            }
                        }
                        else
                        {
                            if (obj == null)
                            {
                                global::pomelo.area.OnGetAllQuestItemResponse _obj = new global::pomelo.area.OnGetAllQuestItemResponse();
                                ProtoReader.NoteObject(_obj, reader);
                                obj = _obj;
                            }
                            int val12 = reader.ReadInt32();
                            obj.s2c_bagGridCount = val12;
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            global::pomelo.area.OnGetAllQuestItemResponse _obj = new global::pomelo.area.OnGetAllQuestItemResponse();
                            ProtoReader.NoteObject(_obj, reader);
                            obj = _obj;
                        }
                        // Field 2 follows the same null guard, keeping any prior s2c_msg.
                        string val13 = reader.ReadString();
                        if (val13 != null)
                        {
                            obj.s2c_msg = val13;
                        }
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        global::pomelo.area.OnGetAllQuestItemResponse _obj = new global::pomelo.area.OnGetAllQuestItemResponse();
                        ProtoReader.NoteObject(_obj, reader);
                        obj = _obj;
                    }
                    int val14 = reader.ReadInt32();
                    obj.s2c_code = val14;
                }
            }
            // Without a supplied obj and without any fields, a default instance is created here so
            // callers never receive null.
            if (obj == null)
            {
                obj = new global::pomelo.area.OnGetAllQuestItemResponse();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// OnGetAvatarListRequest declares no fields, so only extension data is written; a new
        /// instance produces an empty message.
        /// </summary>
        private static void WriteOnGetAvatarListRequest(OnGetAvatarListRequest obj, ProtoWriter writer)
        {
            
            if (obj.GetType() != typeof(global::pomelo.area.OnGetAvatarListRequest))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.OnGetAvatarListRequest), obj.GetType());
            }
            
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Every header in the stream goes to extension data. The instance is created on the first
        /// header, or after the loop when the payload is empty.
        /// </summary>
        private static OnGetAvatarListRequest ReadOnGetAvatarListRequest(OnGetAvatarListRequest obj, ProtoReader reader)
        {
                            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (obj == null)
                {
                    global::pomelo.area.OnGetAvatarListRequest _obj = new global::pomelo.area.OnGetAvatarListRequest();
                    ProtoReader.NoteObject(_obj, reader);
                    obj = _obj;
                }
                // Raw fields are retained so a later WriteOnGetAvatarListRequest can emit them
                // again.
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                obj = new global::pomelo.area.OnGetAvatarListRequest();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
}
