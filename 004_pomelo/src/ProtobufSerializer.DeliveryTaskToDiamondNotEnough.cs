#pragma warning disable CS0162

using ProtoBuf;
using System;
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Encodes a DeliveryTaskRequest as a single varint field. obj must be non-null, because its
    /// GetType call runs before anything else and would throw on null.
    /// </summary>
    private static void WriteDeliveryTaskRequest(pomelo.area.DeliveryTaskRequest obj, global::ProtoBuf.ProtoWriter writer)
    {
        // The exact-type comparison rejects subclasses: a derived instance could carry state this
        // method cannot write, so it throws instead of emitting a partial message.
        if (obj.GetType() != typeof(pomelo.area.DeliveryTaskRequest))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.DeliveryTaskRequest), obj.GetType());
        }
        // c2s_taskId is written even when it is zero, unlike the zero-skipped fields of other
        // messages here. Example: a task id of 5 becomes the tag byte 0x08 (field 1 shifted left
        // three bits, wire type 0) followed by 0x05; a negative id takes the full ten-byte varint
        // form.
        int num = obj.c2s_taskId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        // Unknown fields captured by an earlier read are appended after the known ones, so a
        // message that passed through this model keeps fields it has no property for.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads fields until no header remains. A non-null obj is updated in place, so any field
    /// absent from the input keeps its prior value.
    /// </summary>
    private static pomelo.area.DeliveryTaskRequest ReadDeliveryTaskRequest(pomelo.area.DeliveryTaskRequest obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns the field number of the next tag and records its wire type for
        // the ReadInt32 call that follows; the loop ends once no further tag is found.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // The instance is made lazily on the first field that needs it, and
                        // NoteObject registers the new object with the reader before any property
                        // is assigned.
                        if (obj == null)
                        {
                            pomelo.area.DeliveryTaskRequest deliveryTaskRequest = new pomelo.area.DeliveryTaskRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(deliveryTaskRequest, reader);
                            obj = deliveryTaskRequest;
                        }
                        // If field 1 appears more than once, each occurrence overwrites the last,
                        // so the final value wins, as protobuf requires for singular fields.
                        int num2 = reader.ReadInt32();
                        obj.c2s_taskId = num2;
                        continue;
                    }
            }
            // Any field number other than 1 lands here; AppendExtensionData consumes the field and
            // stores it on the instance, which keeps the reader in step with the payload and lets
            // the writer re-emit the field.
            if (obj == null)
            {
                pomelo.area.DeliveryTaskRequest deliveryTaskRequest2 = new pomelo.area.DeliveryTaskRequest();
                global::ProtoBuf.ProtoReader.NoteObject(deliveryTaskRequest2, reader);
                obj = deliveryTaskRequest2;
            }
            reader.AppendExtensionData(obj);
        }
        // Empty input never yields null: a default instance is created so that callers can always
        // use the result.
        if (obj == null)
        {
            pomelo.area.DeliveryTaskRequest deliveryTaskRequest3 = new pomelo.area.DeliveryTaskRequest();
            global::ProtoBuf.ProtoReader.NoteObject(deliveryTaskRequest3, reader);
            obj = deliveryTaskRequest3;
        }
        return obj;
    }

    /// <summary>
    /// Writes the response code always and the message text only when it has characters.
    /// </summary>
    private static void WriteDeliveryTaskResponse(pomelo.area.DeliveryTaskResponse obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(pomelo.area.DeliveryTaskResponse))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.DeliveryTaskResponse), obj.GetType());
        }
        int num = obj.s2c_code;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        // Both null and "" suppress field 2, so a reader cannot tell them apart: it receives no
        // field and keeps whatever s2c_msg already holds. Example: s2c_code 0 with s2c_msg ""
        // encodes as just 0x08 0x00.
        string text = obj.s2c_msg;
        if (text != null)
        {
            if (!(text == ""))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Uses the same lazy-creation loop as the request reader, with two known fields that may
    /// arrive in any order.
    /// </summary>
    private static pomelo.area.DeliveryTaskResponse ReadDeliveryTaskResponse(pomelo.area.DeliveryTaskResponse obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            pomelo.area.DeliveryTaskResponse deliveryTaskResponse = new pomelo.area.DeliveryTaskResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(deliveryTaskResponse, reader);
                            obj = deliveryTaskResponse;
                        }
                        int num2 = reader.ReadInt32();
                        obj.s2c_code = num2;
                        continue;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            pomelo.area.DeliveryTaskResponse deliveryTaskResponse2 = new pomelo.area.DeliveryTaskResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(deliveryTaskResponse2, reader);
                            obj = deliveryTaskResponse2;
                        }
                        // A null result from ReadString leaves the current s2c_msg untouched; both
                        // branches go straight to the next header, so the extension-data path
                        // below is skipped.
                        string value = reader.ReadString();
                        if (value != null)
                        {
                            obj.s2c_msg = value;
                            continue;
                        }
                        continue;
                    }
            }
            // Field numbers other than 1 and 2 are preserved as extension data and not dropped.
            if (obj == null)
            {
                pomelo.area.DeliveryTaskResponse deliveryTaskResponse3 = new pomelo.area.DeliveryTaskResponse();
                global::ProtoBuf.ProtoReader.NoteObject(deliveryTaskResponse3, reader);
                obj = deliveryTaskResponse3;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            pomelo.area.DeliveryTaskResponse deliveryTaskResponse4 = new pomelo.area.DeliveryTaskResponse();
            global::ProtoBuf.ProtoReader.NoteObject(deliveryTaskResponse4, reader);
            obj = deliveryTaskResponse4;
        }
        return obj;
    }

    /// <summary>
    /// Writes modules as a repeated field in unpacked form: each element gets its own field-1
    /// header, so a list of n values produces n tag/value pairs, and an empty or null list produces
    /// no field bytes. Example: [3, 7] becomes 0x08 0x03 0x08 0x07.
    /// </summary>
    private static void WriteDelModuleListPush(pomelo.area.DelModuleListPush obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(pomelo.area.DelModuleListPush))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.DelModuleListPush), obj.GetType());
        }
        List<int> list = obj.modules;
        if (list != null)
        {
            // Enumerating through the List<int>.Enumerator struct avoids boxing; adding to or
            // removing from the list during the write would make MoveNext throw.
            List<int>.Enumerator enumerator = list.GetEnumerator();
            while (enumerator.MoveNext())
            {
                int num = enumerator.Current;
                // The header is repeated for every element, never combined into one
                // length-prefixed block, so each value costs at least two bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            }
        }
        // Extension data follows all the module entries, so unknown fields come after every
        // field-1 entry that this writer emits.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Accepts both encodings of the repeated field, so a packed list from another writer and this
    /// model's own unpacked output are read the same way.
    /// </summary>
    private static pomelo.area.DelModuleListPush ReadDelModuleListPush(pomelo.area.DelModuleListPush obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            pomelo.area.DelModuleListPush delModuleListPush = new pomelo.area.DelModuleListPush();
                            global::ProtoBuf.ProtoReader.NoteObject(delModuleListPush, reader);
                            obj = delModuleListPush;
                        }
                        // When modules already holds values, incoming ones are appended after them
                        // instead of replacing them.
                        List<int> list = obj.modules;
                        if (list == null)
                        {
                            list = new List<int>();
                        }
                        // A wire type of String here means a packed block: one length-prefixed run
                        // of varints under a single field-1 header. Any other wire type is treated
                        // as one unpacked element.
                        if (reader.WireType != global::ProtoBuf.WireType.String)
                        {
                            // The unpacked path reads the first value, then TryReadFieldHeader
                            // consumes the next header only if it repeats the same field number,
                            // so a run of consecutive elements is read in one pass. Tracing 0x08
                            // 0x03 0x08 0x07: 3 is read, the second 0x08 matches, 7 is read, and
                            // the loop stops at the next different header or at the end of input.
                            int field = reader.FieldNumber;
                            do
                            {
                                list.Add(reader.ReadInt32());
                            }
                            while (reader.TryReadFieldHeader(field));
                        }
                        else
                        {
                            // StartSubItem reads the length prefix and limits reading to that many
                            // bytes, and HasSubValue stays true until they are used up. Example:
                            // 0x0A 0x02 0x03 0x07 declares two bytes and yields 3 and 7.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                            {
                                list.Add(reader.ReadInt32());
                            }
                            // EndSubItem returns the reader to the enclosing message and requires
                            // the packed block to have been consumed exactly.
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        }
                        continue;
                    }
            }
            if (obj == null)
            {
                pomelo.area.DelModuleListPush delModuleListPush2 = new pomelo.area.DelModuleListPush();
                global::ProtoBuf.ProtoReader.NoteObject(delModuleListPush2, reader);
                obj = delModuleListPush2;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            pomelo.area.DelModuleListPush delModuleListPush3 = new pomelo.area.DelModuleListPush();
            global::ProtoBuf.ProtoReader.NoteObject(delModuleListPush3, reader);
            obj = delModuleListPush3;
        }
        return obj;
    }

    /// <summary>
    /// Writes all three integer fields unconditionally, zeros included, in the order index,
    /// leader_index, is_self. Example: index 2, leader_index 0 and is_self 1 encode as 0x08 0x02
    /// 0x10 0x00 0x18 0x01.
    /// </summary>
    private static void WritedelMokuTeamMem(pomelo.area.delMokuTeamMem obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(pomelo.area.delMokuTeamMem))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.delMokuTeamMem), obj.GetType());
        }
        int num = obj.index;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        int num2 = obj.leader_index;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        int num3 = obj.is_self;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Field order on the wire does not matter: each case sets its own property, and a field that
    /// never arrives leaves the property as the instance already had it.
    /// </summary>
    private static pomelo.area.delMokuTeamMem ReaddelMokuTeamMem(pomelo.area.delMokuTeamMem obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            pomelo.area.delMokuTeamMem delMokuTeamMem = new pomelo.area.delMokuTeamMem();
                            global::ProtoBuf.ProtoReader.NoteObject(delMokuTeamMem, reader);
                            obj = delMokuTeamMem;
                        }
                        // Each case repeats the null check because any of the three fields may be
                        // the first one read.
                        int num4 = reader.ReadInt32();
                        obj.index = num4;
                        continue;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            pomelo.area.delMokuTeamMem delMokuTeamMem2 = new pomelo.area.delMokuTeamMem();
                            global::ProtoBuf.ProtoReader.NoteObject(delMokuTeamMem2, reader);
                            obj = delMokuTeamMem2;
                        }
                        int num5 = reader.ReadInt32();
                        obj.leader_index = num5;
                        continue;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            pomelo.area.delMokuTeamMem delMokuTeamMem3 = new pomelo.area.delMokuTeamMem();
                            global::ProtoBuf.ProtoReader.NoteObject(delMokuTeamMem3, reader);
                            obj = delMokuTeamMem3;
                        }
                        int num6 = reader.ReadInt32();
                        obj.is_self = num6;
                        continue;
                    }
            }
            if (obj == null)
            {
                pomelo.area.delMokuTeamMem delMokuTeamMem4 = new pomelo.area.delMokuTeamMem();
                global::ProtoBuf.ProtoReader.NoteObject(delMokuTeamMem4, reader);
                obj = delMokuTeamMem4;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            pomelo.area.delMokuTeamMem delMokuTeamMem5 = new pomelo.area.delMokuTeamMem();
            global::ProtoBuf.ProtoReader.NoteObject(delMokuTeamMem5, reader);
            obj = delMokuTeamMem5;
        }
        return obj;
    }

    /// <summary>
    /// Both positions are written only when non-zero, so an instance whose pet_pos and used_pet_pos
    /// are both 0 produces no field bytes, only any stored extension data.
    /// </summary>
    private static void WriteDelPetPush(pomelo.area.DelPetPush obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(pomelo.area.DelPetPush))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.DelPetPush), obj.GetType());
        }
        int num = obj.pet_pos;
        // Because zero is not written, reading into an existing instance leaves the old value in
        // place and does not reset it to zero.
        if (num != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        int num2 = obj.used_pet_pos;
        if (num2 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the two positions in any order; only fields present in the input change the supplied
    /// instance.
    /// </summary>
    private static pomelo.area.DelPetPush ReadDelPetPush(pomelo.area.DelPetPush obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            pomelo.area.DelPetPush delPetPush = new pomelo.area.DelPetPush();
                            global::ProtoBuf.ProtoReader.NoteObject(delPetPush, reader);
                            obj = delPetPush;
                        }
                        int num4 = reader.ReadInt32();
                        obj.pet_pos = num4;
                        continue;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            pomelo.area.DelPetPush delPetPush2 = new pomelo.area.DelPetPush();
                            global::ProtoBuf.ProtoReader.NoteObject(delPetPush2, reader);
                            obj = delPetPush2;
                        }
                        int num5 = reader.ReadInt32();
                        obj.used_pet_pos = num5;
                        continue;
                    }
            }
            if (obj == null)
            {
                pomelo.area.DelPetPush delPetPush3 = new pomelo.area.DelPetPush();
                global::ProtoBuf.ProtoReader.NoteObject(delPetPush3, reader);
                obj = delPetPush3;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            pomelo.area.DelPetPush delPetPush4 = new pomelo.area.DelPetPush();
            global::ProtoBuf.ProtoReader.NoteObject(delPetPush4, reader);
            obj = delPetPush4;
        }
        return obj;
    }

    /// <summary>
    /// Writes type and index only when they are non-zero. Example: type 2 with index 0 encodes as
    /// just 0x08 0x02, and the reader then leaves index at the instance's existing value.
    /// </summary>
    private static void WriteDelPhotoRequest(pomelo.area.DelPhotoRequest obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(pomelo.area.DelPhotoRequest))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.DelPhotoRequest), obj.GetType());
        }
        int num = obj.type;
        if (num != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        int num2 = obj.index;
        if (num2 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirrors WriteDelPhotoRequest; a field number other than 1 or 2 goes to extension data after
    /// the switch.
    /// </summary>
    private static pomelo.area.DelPhotoRequest ReadDelPhotoRequest(pomelo.area.DelPhotoRequest obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            pomelo.area.DelPhotoRequest delPhotoRequest = new pomelo.area.DelPhotoRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(delPhotoRequest, reader);
                            obj = delPhotoRequest;
                        }
                        int num4 = reader.ReadInt32();
                        obj.type = num4;
                        continue;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            pomelo.area.DelPhotoRequest delPhotoRequest2 = new pomelo.area.DelPhotoRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(delPhotoRequest2, reader);
                            obj = delPhotoRequest2;
                        }
                        int num5 = reader.ReadInt32();
                        obj.index = num5;
                        continue;
                    }
            }
            if (obj == null)
            {
                pomelo.area.DelPhotoRequest delPhotoRequest3 = new pomelo.area.DelPhotoRequest();
                global::ProtoBuf.ProtoReader.NoteObject(delPhotoRequest3, reader);
                obj = delPhotoRequest3;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            pomelo.area.DelPhotoRequest delPhotoRequest4 = new pomelo.area.DelPhotoRequest();
            global::ProtoBuf.ProtoReader.NoteObject(delPhotoRequest4, reader);
            obj = delPhotoRequest4;
        }
        return obj;
    }

    /// <summary>
    /// Has the same shape as the other responses in this file: the code is always written, and the
    /// text only when it is non-null and non-empty.
    /// </summary>
    private static void WriteDelPhotoResponse(pomelo.area.DelPhotoResponse obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(pomelo.area.DelPhotoResponse))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.DelPhotoResponse), obj.GetType());
        }
        int num = obj.s2c_code;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        string text = obj.s2c_msg;
        if (text != null)
        {
            if (!(text == ""))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirrors WriteDelPhotoResponse. A repeated field 2 replaces the stored text each time, so the
    /// last non-null string read is kept.
    /// </summary>
    private static pomelo.area.DelPhotoResponse ReadDelPhotoResponse(pomelo.area.DelPhotoResponse obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            pomelo.area.DelPhotoResponse delPhotoResponse = new pomelo.area.DelPhotoResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(delPhotoResponse, reader);
                            obj = delPhotoResponse;
                        }
                        int num2 = reader.ReadInt32();
                        obj.s2c_code = num2;
                        continue;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            pomelo.area.DelPhotoResponse delPhotoResponse2 = new pomelo.area.DelPhotoResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(delPhotoResponse2, reader);
                            obj = delPhotoResponse2;
                        }
                        string value = reader.ReadString();
                        if (value != null)
                        {
                            obj.s2c_msg = value;
                            continue;
                        }
                        continue;
                    }
            }
            if (obj == null)
            {
                pomelo.area.DelPhotoResponse delPhotoResponse3 = new pomelo.area.DelPhotoResponse();
                global::ProtoBuf.ProtoReader.NoteObject(delPhotoResponse3, reader);
                obj = delPhotoResponse3;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            pomelo.area.DelPhotoResponse delPhotoResponse4 = new pomelo.area.DelPhotoResponse();
            global::ProtoBuf.ProtoReader.NoteObject(delPhotoResponse4, reader);
            obj = delPhotoResponse4;
        }
        return obj;
    }

    /// <summary>
    /// Applies a different rule to each field: name is written whenever it is non-null, damage
    /// always, and id only when non-zero.
    /// </summary>
    private static void WritedemageData(pomelo.area.demageData obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(pomelo.area.demageData))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.demageData), obj.GetType());
        }
        // Unlike the s2c_msg fields, an empty name is still written. Example: name "" gives 0x0A
        // 0x00, a field-1 header and a zero length, so the reader receives an empty string and not
        // a missing field.
        string value = obj.name;
        if (value != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(value, writer);
        }
        // damage is written even at zero, so a reader always gets an explicit value. Example:
        // damage 0 gives 0x10 0x00.
        int num = obj.damage;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        int num2 = obj.id;
        if (num2 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// A null name on the writing side is simply absent here, so the instance keeps its existing
    /// name; the null guard on ReadString's result has the same effect.
    /// </summary>
    private static pomelo.area.demageData ReaddemageData(pomelo.area.demageData obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            pomelo.area.demageData demageData = new pomelo.area.demageData();
                            global::ProtoBuf.ProtoReader.NoteObject(demageData, reader);
                            obj = demageData;
                        }
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            obj.name = text;
                            continue;
                        }
                        continue;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            pomelo.area.demageData demageData2 = new pomelo.area.demageData();
                            global::ProtoBuf.ProtoReader.NoteObject(demageData2, reader);
                            obj = demageData2;
                        }
                        int num2 = reader.ReadInt32();
                        obj.damage = num2;
                        continue;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            pomelo.area.demageData demageData3 = new pomelo.area.demageData();
                            global::ProtoBuf.ProtoReader.NoteObject(demageData3, reader);
                            obj = demageData3;
                        }
                        int num3 = reader.ReadInt32();
                        obj.id = num3;
                        continue;
                    }
            }
            if (obj == null)
            {
                pomelo.area.demageData demageData4 = new pomelo.area.demageData();
                global::ProtoBuf.ProtoReader.NoteObject(demageData4, reader);
                obj = demageData4;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            pomelo.area.demageData demageData5 = new pomelo.area.demageData();
            global::ProtoBuf.ProtoReader.NoteObject(demageData5, reader);
            obj = demageData5;
        }
        return obj;
    }

    /// <summary>
    /// All three request fields are zero-skipped, so an all-zero request encodes to no field bytes
    /// and decodes to whatever the target instance already holds.
    /// </summary>
    private static void WritedevelopPetSkillRequest(pomelo.area.developPetSkillRequest obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(pomelo.area.developPetSkillRequest))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.developPetSkillRequest), obj.GetType());
        }
        int num = obj.pet_pos;
        if (num != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        int num2 = obj.skill_pos;
        if (num2 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        }
        int num3 = obj.skill_item;
        if (num3 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads pet_pos, skill_pos and skill_item from fields 1 to 3 in any order; any other number
    /// becomes extension data.
    /// </summary>
    private static pomelo.area.developPetSkillRequest ReaddevelopPetSkillRequest(pomelo.area.developPetSkillRequest obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            pomelo.area.developPetSkillRequest developPetSkillRequest = new pomelo.area.developPetSkillRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(developPetSkillRequest, reader);
                            obj = developPetSkillRequest;
                        }
                        int num4 = reader.ReadInt32();
                        obj.pet_pos = num4;
                        continue;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            pomelo.area.developPetSkillRequest developPetSkillRequest2 = new pomelo.area.developPetSkillRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(developPetSkillRequest2, reader);
                            obj = developPetSkillRequest2;
                        }
                        int num5 = reader.ReadInt32();
                        obj.skill_pos = num5;
                        continue;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            pomelo.area.developPetSkillRequest developPetSkillRequest3 = new pomelo.area.developPetSkillRequest();
                            global::ProtoBuf.ProtoReader.NoteObject(developPetSkillRequest3, reader);
                            obj = developPetSkillRequest3;
                        }
                        int num6 = reader.ReadInt32();
                        obj.skill_item = num6;
                        continue;
                    }
            }
            if (obj == null)
            {
                pomelo.area.developPetSkillRequest developPetSkillRequest4 = new pomelo.area.developPetSkillRequest();
                global::ProtoBuf.ProtoReader.NoteObject(developPetSkillRequest4, reader);
                obj = developPetSkillRequest4;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            pomelo.area.developPetSkillRequest developPetSkillRequest5 = new pomelo.area.developPetSkillRequest();
            global::ProtoBuf.ProtoReader.NoteObject(developPetSkillRequest5, reader);
            obj = developPetSkillRequest5;
        }
        return obj;
    }

    /// <summary>
    /// Seven fields follow three rules: s2c_code is always written; s2c_msg, next_level_desc and
    /// skill_name only when non-null and non-empty; cur_exp, max_exp and cur_level only when
    /// non-zero. Example: s2c_code 0 and cur_level 3, with the other strings empty and the other
    /// numbers zero, encodes as 0x08 0x00 0x28 0x03, where 0x28 is field 5 shifted left three bits
    /// with wire type 0.
    /// </summary>
    private static void WritedevelopPetSkillResponse(pomelo.area.developPetSkillResponse obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(pomelo.area.developPetSkillResponse))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.developPetSkillResponse), obj.GetType());
        }
        int num = obj.s2c_code;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        string text = obj.s2c_msg;
        if (text != null)
        {
            if (!(text == ""))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
        }
        // Example: cur_exp 40 encodes as 0x18 0x28, the field-3 tag followed by the varint 40.
        int num2 = obj.cur_exp;
        if (num2 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        }
        int num3 = obj.max_exp;
        if (num3 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        }
        // cur_level uses field 5; like the experience values, it is left out when it is zero.
        int num4 = obj.cur_level;
        if (num4 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
        }
        // The field-6 tag byte is 0x32 (6 shifted left three bits, plus wire type 2), followed by
        // the UTF-8 byte length and then the bytes.
        string text2 = obj.next_level_desc;
        if (text2 != null)
        {
            if (!(text2 == ""))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(text2, writer);
            }
        }
        // skill_name uses field 7 with the same null-or-empty test as field 6, so an empty name is
        // never sent.
        string text3 = obj.skill_name;
        if (text3 != null)
        {
            if (!(text3 == ""))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(text3, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Each of the seven cases assigns exactly one property: strings only when ReadString gives a
    /// non-null value, integers unconditionally.
    /// </summary>
    private static pomelo.area.developPetSkillResponse ReaddevelopPetSkillResponse(pomelo.area.developPetSkillResponse obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            pomelo.area.developPetSkillResponse developPetSkillResponse = new pomelo.area.developPetSkillResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(developPetSkillResponse, reader);
                            obj = developPetSkillResponse;
                        }
                        int num2 = reader.ReadInt32();
                        obj.s2c_code = num2;
                        continue;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            pomelo.area.developPetSkillResponse developPetSkillResponse2 = new pomelo.area.developPetSkillResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(developPetSkillResponse2, reader);
                            obj = developPetSkillResponse2;
                        }
                        string value = reader.ReadString();
                        if (value != null)
                        {
                            obj.s2c_msg = value;
                            continue;
                        }
                        continue;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            pomelo.area.developPetSkillResponse developPetSkillResponse3 = new pomelo.area.developPetSkillResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(developPetSkillResponse3, reader);
                            obj = developPetSkillResponse3;
                        }
                        int num3 = reader.ReadInt32();
                        obj.cur_exp = num3;
                        continue;
                    }
                case 4:
                    {
                        if (obj == null)
                        {
                            pomelo.area.developPetSkillResponse developPetSkillResponse4 = new pomelo.area.developPetSkillResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(developPetSkillResponse4, reader);
                            obj = developPetSkillResponse4;
                        }
                        int num4 = reader.ReadInt32();
                        obj.max_exp = num4;
                        continue;
                    }
                case 5:
                    {
                        if (obj == null)
                        {
                            pomelo.area.developPetSkillResponse developPetSkillResponse5 = new pomelo.area.developPetSkillResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(developPetSkillResponse5, reader);
                            obj = developPetSkillResponse5;
                        }
                        int num5 = reader.ReadInt32();
                        obj.cur_level = num5;
                        continue;
                    }
                case 6:
                    {
                        if (obj == null)
                        {
                            pomelo.area.developPetSkillResponse developPetSkillResponse6 = new pomelo.area.developPetSkillResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(developPetSkillResponse6, reader);
                            obj = developPetSkillResponse6;
                        }
                        string value2 = reader.ReadString();
                        if (value2 != null)
                        {
                            obj.next_level_desc = value2;
                            continue;
                        }
                        continue;
                    }
                case 7:
                    {
                        if (obj == null)
                        {
                            pomelo.area.developPetSkillResponse developPetSkillResponse7 = new pomelo.area.developPetSkillResponse();
                            global::ProtoBuf.ProtoReader.NoteObject(developPetSkillResponse7, reader);
                            obj = developPetSkillResponse7;
                        }
                        string value3 = reader.ReadString();
                        if (value3 != null)
                        {
                            obj.skill_name = value3;
                            continue;
                        }
                        continue;
                    }
            }
            // Any field number outside 1 to 7 is kept as extension data so that the writer emits
            // it again.
            if (obj == null)
            {
                pomelo.area.developPetSkillResponse developPetSkillResponse8 = new pomelo.area.developPetSkillResponse();
                global::ProtoBuf.ProtoReader.NoteObject(developPetSkillResponse8, reader);
                obj = developPetSkillResponse8;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            pomelo.area.developPetSkillResponse developPetSkillResponse9 = new pomelo.area.developPetSkillResponse();
            global::ProtoBuf.ProtoReader.NoteObject(developPetSkillResponse9, reader);
            obj = developPetSkillResponse9;
        }
        return obj;
    }

    /// <summary>
    /// Writes type only when it is non-zero; an instance with type 0 and no extension data
    /// serializes to zero bytes, which is still a valid message.
    /// </summary>
    private static void WriteDiamondNotEnoughPush(pomelo.area.DiamondNotEnoughPush obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(pomelo.area.DiamondNotEnoughPush))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.DiamondNotEnoughPush), obj.GetType());
        }
        // type is the only field here; a value of 1 encodes as 0x08 0x01.
        int num = obj.type;
        if (num != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// With empty input the loop body never runs and the final check supplies a new instance, so an
    /// empty push decodes to a default DiamondNotEnoughPush when obj is null.
    /// </summary>
    private static pomelo.area.DiamondNotEnoughPush ReadDiamondNotEnoughPush(pomelo.area.DiamondNotEnoughPush obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            pomelo.area.DiamondNotEnoughPush diamondNotEnoughPush = new pomelo.area.DiamondNotEnoughPush();
                            global::ProtoBuf.ProtoReader.NoteObject(diamondNotEnoughPush, reader);
                            obj = diamondNotEnoughPush;
                        }
                        int num4 = reader.ReadInt32();
                        obj.type = num4;
                        continue;
                    }
            }
            if (obj == null)
            {
                pomelo.area.DiamondNotEnoughPush diamondNotEnoughPush2 = new pomelo.area.DiamondNotEnoughPush();
                global::ProtoBuf.ProtoReader.NoteObject(diamondNotEnoughPush2, reader);
                obj = diamondNotEnoughPush2;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            pomelo.area.DiamondNotEnoughPush diamondNotEnoughPush3 = new pomelo.area.DiamondNotEnoughPush();
            global::ProtoBuf.ProtoReader.NoteObject(diamondNotEnoughPush3, reader);
            obj = diamondNotEnoughPush3;
        }
        return obj;
    }
}
