/*
 * Converts between protocol buffer wire data and the pet-list, single-pet, pet-skill-info,
 * pet-skill-item and recharge-card request and response objects, as one slice of a serializer
 * built on the protobuf-net TypeModel. Each message has a Write method that emits its known fields
 * in ascending field number and then any stored extension data, and a Read method that loops over
 * field headers until the reader reports the end of the message. Reads either merge into a
 * passed-in instance or create one on the first field, so a null argument is allowed and the
 * result is never null. Nested messages and list elements are delegated to sibling Read/Write
 * methods such as ReadPet, WritePet, ReadCostList and WritePetSkillInfo, each wrapped in a
 * StartSubItem/EndSubItem pair that frames the length-prefixed sub-message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
#pragma warning disable CS1591, CS0612, CS3021
public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Decodes a GetPetInfoListResponse with field 1 as an int32 code, field 2 as a string message
    /// and field 3 as repeated PetInfo sub-messages. When instance is non-null, fields found on the
    /// wire overwrite or extend it, and fields absent from the wire keep their current values.
    /// </summary>
    private static pomelo.area.GetPetInfoListResponse ReadGetPetInfoListResponse(pomelo.area.GetPetInfoListResponse instance, ProtoReader source)
    {
        int num;
        // ReadFieldHeader consumes the next tag and returns its field number, or zero once the
        // current message or sub-item is exhausted, which ends the loop.
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                {
                    // Every case creates the object lazily on its first field, so a stream of only
                    // unknown fields still yields an instance; NoteObject registers the new object
                    // with the reader before any field is stored in it.
                    if(instance == null)
                    {
                        pomelo.area.GetPetInfoListResponse __newInstance = new pomelo.area.GetPetInfoListResponse();
                        ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }
                    // A varint field; if field 1 appears more than once on the wire, the last
                    // value read is the one kept.
                    instance.s2c_code = source.ReadInt32();
                    break;
                }
                case 2:
                {
                    if(instance == null)
                    {
                        pomelo.area.GetPetInfoListResponse __newInstance = new pomelo.area.GetPetInfoListResponse();
                        ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }
                    string __typedValue3 = source.ReadString();
                    // The string is only assigned when ReadString returns non-null, so an existing
                    // s2c_msg is not cleared by this branch.
                    if(__typedValue3 != null) instance.s2c_msg = __typedValue3;
                    break;
                }
                case 3:
                {
                    if(instance == null)
                    {
                        pomelo.area.GetPetInfoListResponse __newInstance = new pomelo.area.GetPetInfoListResponse();
                        ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }
                    // Starts from the list already on the instance when one exists, so decoded
                    // elements are appended after any existing entries.
                    List<pomelo.pet.PetInfo> __list = instance.infos;
                    if(__list == null) __list = new List<pomelo.pet.PetInfo>();
                    // The header for this first element has already been consumed by the loop, so
                    // the field number is saved to match the following headers against.
                    int __fieldNumber = source.FieldNumber;
                    // The do-while reads the first element without looking for another header,
                    // then TryReadFieldHeader consumes the next header only when it carries the
                    // same field number; three adjacent field-3 entries are therefore read in one
                    // pass, while a field-3 entry after some other field returns here through the
                    // switch.
                    do
                    {
                        SubItemToken __token = ProtoReader.StartSubItem(source);
                        // Each element is decoded into a fresh object by passing null, so elements
                        // never merge into each other.
                        pomelo.pet.PetInfo __item = ReadPetInfo(null, source);
                        ProtoReader.EndSubItem(__token, source);
                        __list.Add(__item);
                    } while(source.TryReadFieldHeader(__fieldNumber));
                    break;
                }
                default:
                {
                    if(instance == null)
                    {
                        pomelo.area.GetPetInfoListResponse __newInstance = new pomelo.area.GetPetInfoListResponse();
                        ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }
                    // Field numbers this method does not know are kept on the instance as
                    // extension data, which lets the matching Write method emit them again on
                    // re-serialization.
                    source.AppendExtensionData((IExtensible)instance);
                    break;
                }
            }
        }
        // An empty message never enters the loop, so the default object is created here to keep
        // the result non-null.
        if(instance == null)
        {
            pomelo.area.GetPetInfoListResponse __newInstance = new pomelo.area.GetPetInfoListResponse();
            ProtoReader.NoteObject(__newInstance, source);
            instance = __newInstance;
        }
        return instance;
    }

    /// <summary>
    /// Encodes a GetPetListRequest, which has a single int32 id in field 1 followed by any retained
    /// extension data.
    /// </summary>
    private static void WriteGetPetListRequest(pomelo.area.GetPetListRequest obj, ProtoWriter dest)
    {
        // Only the exact type is accepted; an instance of a subclass is rejected through
        // ThrowUnexpectedSubtype rather than written with only the base fields.
        if (obj.GetType() != typeof(pomelo.area.GetPetListRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.GetPetListRequest), obj.GetType());
        
        int num15 = obj.id;
        // A zero id is left off the wire, and the reader then leaves id at its default, so zero
        // and absent mean the same; an id of 5 becomes the two bytes 0x08 0x05, the tag being (1
        // << 3) | 0 for a varint.
        if(num15 != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num15, dest);
        }
        
        // Extension fields gathered by the Read method's default branch are written after the
        // known fields.
        ProtoWriter.AppendExtensionData(obj, dest);  
    }

    /// <summary>
    /// Decodes a GetPetListRequest, storing field 1 in id and sending any other field number to the
    /// extension data.
    /// </summary>
    private static pomelo.area.GetPetListRequest ReadGetPetListRequest(pomelo.area.GetPetListRequest instance, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                {
                    if(instance == null)
                    {
                        pomelo.area.GetPetListRequest __newInstance = new pomelo.area.GetPetListRequest();
                        ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }
                    // A negative id still reads back correctly, because int32 values are
                    // sign-extended to a ten-byte varint on the wire and decoded back to the same
                    // 32-bit value.
                    instance.id = source.ReadInt32();
                    break;
                }
                default:
                {
                    if(instance == null)
                    {
                        pomelo.area.GetPetListRequest __newInstance = new pomelo.area.GetPetListRequest();
                        ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }
                    source.AppendExtensionData((IExtensible)instance);
                    break;
                }
            }
        }
        // With no fields on the wire, a default GetPetListRequest is returned, so id is zero, the
        // same as when zero was written and then skipped.
        if(instance == null)
        {
            pomelo.area.GetPetListRequest __newInstance = new pomelo.area.GetPetListRequest();
            ProtoReader.NoteObject(__newInstance, source);
            instance = __newInstance;
        }
        return instance;
    }

    /// <summary>
    /// Encodes a GetPetListResponse: code, message, the pet list, three counters and two cost lists
    /// in field order 1 to 8, then extension data.
    /// </summary>
    private static void WriteGetPetListResponse(pomelo.area.GetPetListResponse obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(pomelo.area.GetPetListResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.GetPetListResponse), obj.GetType());
        
        // Unlike the other int fields in this method, s2c_code is written even when zero, so field
        // 1 is always present in the output.
        int num16 = obj.s2c_code;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num16, dest);
        string strVal0 = obj.s2c_msg;
        // A null message and an empty message are both skipped, since the empty-string branch does
        // nothing; after a round trip both come back as whatever s2c_msg the reader's instance
        // already holds.
        if(strVal0 != default(string))
        {
            if(true && strVal0 == "")
            {
            }
            else
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(strVal0, dest);
            }
        }
        List<pomelo.pet.Pet> list17 = obj.pets;
        // One token variable is reused for every sub-item in this method; this works because each
        // StartSubItem is closed by its EndSubItem before the next one opens.
        SubItemToken st;
        // A null list writes nothing, and so does an empty one; each element gets its own field-3
        // header and length prefix rather than one packed block.
        if(list17 != null) // Repeated type
        {
            using(var enumerator18 = list17.GetEnumerator())
            {
                while (enumerator18.MoveNext())
                {
                    pomelo.pet.Pet item = enumerator18.Current;
                    // Sub-messages use the length-delimited wire type, so the tag byte is (3 << 3)
                    // | 2, which is 0x1A.
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    // StartSubItem opens a length-prefixed region and EndSubItem closes it with
                    // the length of what WritePet wrote, so the two calls must stay paired around
                    // the nested write.
                    st = ProtoWriter.StartSubItem(item, dest);
                    WritePet(item, dest);
                    ProtoWriter.EndSubItem(st, dest);
                }
            }
        }
        // The three counters in fields 4, 5 and 6 are left off the wire when zero, so a reader
        // sees zero for them either way.
        int num19 = obj.used_pet_pos;
        if(num19 != default(int))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num19, dest);
        }
        int num20 = obj.carry_count;
        if(num20 != default(int))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num20, dest);
        }
        int num21 = obj.max_carry_count;
        if(num21 != default(int))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num21, dest);
        }
        // The two cost lists in fields 7 and 8 share WriteCostList and are skipped when null.
        pomelo.item.CostList val22 = obj.giveup_skill_cost;
        if(val22 != null)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            st = ProtoWriter.StartSubItem(val22, dest);
            WriteCostList(val22, dest);
            ProtoWriter.EndSubItem(st, dest);
        }
        pomelo.item.CostList val23 = obj.add_carry_count_cost;
        if(val23 != null)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
            st = ProtoWriter.StartSubItem(val23, dest);
            WriteCostList(val23, dest);
            ProtoWriter.EndSubItem(st, dest);
        }
        // Extension data always goes last, after field 8.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes a GetPetListResponse field by field; scalar fields overwrite, field 3 appends Pet
    /// elements, and fields 7 and 8 merge into any CostList the instance already holds.
    /// </summary>
    private static pomelo.area.GetPetListResponse ReadGetPetListResponse(pomelo.area.GetPetListResponse instance, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                {
                    if(instance == null)
                    {
                        pomelo.area.GetPetListResponse __newInstance = new pomelo.area.GetPetListResponse();
                        ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }
                    // Overwrites any s2c_code already on a passed-in instance.
                    instance.s2c_code = source.ReadInt32();
                    break;
                }
                case 2:
                {
                    if(instance == null)
                    {
                        pomelo.area.GetPetListResponse __newInstance = new pomelo.area.GetPetListResponse();
                        ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }
                    string __typedValue4 = source.ReadString();
                    // A null result from ReadString leaves the previous s2c_msg in place.
                    if(__typedValue4 != null) instance.s2c_msg = __typedValue4;
                    break;
                }
                case 3:
                {
                    if(instance == null)
                    {
                        pomelo.area.GetPetListResponse __newInstance = new pomelo.area.GetPetListResponse();
                        ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }
                    // As in the other list fields, elements are appended after existing entries
                    // when the instance already has a pets list.
                    List<pomelo.pet.Pet> __list = instance.pets;
                    if(__list == null) __list = new List<pomelo.pet.Pet>();
                    int __fieldNumber = source.FieldNumber;
                    do
                    {
                        SubItemToken __token = ProtoReader.StartSubItem(source);
                        // Passing null gives each Pet element its own new object.
                        pomelo.pet.Pet __item = ReadPet(null, source);
                        ProtoReader.EndSubItem(__token, source);
                        __list.Add(__item);
                    } while(source.TryReadFieldHeader(__fieldNumber));
                    break;
                }
                case 4:
                {
                    if(instance == null)
                    {
                        pomelo.area.GetPetListResponse __newInstance = new pomelo.area.GetPetListResponse();
                        ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }
                    // Fields 4 to 6 are plain varints; a repeated field number keeps the last
                    // value read.
                    instance.used_pet_pos = source.ReadInt32();
                    break;
                }
                case 5:
                {
                    if(instance == null)
                    {
                        pomelo.area.GetPetListResponse __newInstance = new pomelo.area.GetPetListResponse();
                        ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }
                    instance.carry_count = source.ReadInt32();
                    break;
                }
                case 6:
                {
                    if(instance == null)
                    {
                        pomelo.area.GetPetListResponse __newInstance = new pomelo.area.GetPetListResponse();
                        ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }
                    instance.max_carry_count = source.ReadInt32();
                    break;
                }
                case 7:
                {
                    if(instance == null)
                    {
                        pomelo.area.GetPetListResponse __newInstance = new pomelo.area.GetPetListResponse();
                        ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }
                    // The existing cost list is handed to ReadCostList, so when field 7 appears
                    // more than once or the instance already holds a list, the new data merges
                    // into it instead of replacing it.
                    pomelo.item.CostList __newRef = instance.giveup_skill_cost;
                    // The token bounds the reader to this sub-message's length, so ReadCostList
                    // sees the end of its own fields instead of running into field 8.
                    SubItemToken __token = ProtoReader.StartSubItem(source);
                    pomelo.item.CostList __typedValue = ReadCostList(__newRef, source);
                    ProtoReader.EndSubItem(__token, source);
                    // The result is assigned only when non-null, which keeps an existing
                    // giveup_skill_cost untouched if nothing is returned.
                    if(__typedValue != null) instance.giveup_skill_cost = __typedValue;
                    break;
                }
                case 8:
                {
                    if(instance == null)
                    {
                        pomelo.area.GetPetListResponse __newInstance = new pomelo.area.GetPetListResponse();
                        ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }
                    // Field 8 follows the same merge-then-assign steps as field 7, working on
                    // add_carry_count_cost.
                    pomelo.item.CostList __newRef = instance.add_carry_count_cost;
                    SubItemToken __token = ProtoReader.StartSubItem(source);
                    pomelo.item.CostList __typedValue = ReadCostList(__newRef, source);
                    ProtoReader.EndSubItem(__token, source);
                    if(__typedValue != null) instance.add_carry_count_cost = __typedValue;
                    break;
                }
                default:
                {
                    if(instance == null)
                    {
                        pomelo.area.GetPetListResponse __newInstance = new pomelo.area.GetPetListResponse();
                        ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }
                    // Unknown field numbers, including any beyond 8, are kept as extension data.
                    source.AppendExtensionData((IExtensible)instance);
                    break;
                }
            }
        }
        // A message with no fields still produces a default GetPetListResponse rather than null.
        if(instance == null)
        {
            pomelo.area.GetPetListResponse __newInstance = new pomelo.area.GetPetListResponse();
            ProtoReader.NoteObject(__newInstance, source);
            instance = __newInstance;
        }
        return instance;
    }

    /// <summary>
    /// Encodes a GetPetRequest with one int32 pet_pos in field 1.
    /// </summary>
    private static void WriteGetPetRequest(pomelo.area.GetPetRequest obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(pomelo.area.GetPetRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.GetPetRequest), obj.GetType());
        
        // pet_pos is written even when zero, so a pet_pos of 0 is sent as 0x08 0x00 rather than
        // dropped as the default value would be in the other requests.
        int num24 = obj.pet_pos;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num24, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes a GetPetRequest, reading field 1 into pet_pos and keeping every other field as
    /// extension data.
    /// </summary>
    private static pomelo.area.GetPetRequest ReadGetPetRequest(pomelo.area.GetPetRequest instance, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                {
                    if(instance == null)
                    {
                        pomelo.area.GetPetRequest __newInstance = new pomelo.area.GetPetRequest();
                        ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }
                    // A later field 1 overwrites an earlier one.
                    instance.pet_pos = source.ReadInt32();
                    break;
                }
                default:
                {
                    if(instance == null)
                    {
                        pomelo.area.GetPetRequest __newInstance = new pomelo.area.GetPetRequest();
                        ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }
                    source.AppendExtensionData((IExtensible)instance);
                    break;
                }
            }
        }
        // When field 1 is missing, the new instance keeps pet_pos at its default.
        if(instance == null)
        {
            pomelo.area.GetPetRequest __newInstance = new pomelo.area.GetPetRequest();
            ProtoReader.NoteObject(__newInstance, source);
            instance = __newInstance;
        }
        return instance;
    }

    /// <summary>
    /// Encodes a GetPetResponse: the always-written code, the optional message and an optional
    /// single Pet sub-message in field 3.
    /// </summary>
    private static void WriteGetPetResponse(pomelo.area.GetPetResponse obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(pomelo.area.GetPetResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.GetPetResponse), obj.GetType());
        
        int num25 = obj.s2c_code;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num25, dest);
        string strVal1 = obj.s2c_msg;
        if(strVal1 != default(string))
        {
            // Both null and empty messages are omitted from the output.
            if(true && strVal1 == "")
            {
            }
            else
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(strVal1, dest);
            }
        }
        pomelo.pet.Pet instance26 = obj.pet;
        // A null pet writes no field 3; otherwise the Pet is framed as one length-prefixed
        // sub-message.
        if(instance26 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            SubItemToken st = ProtoWriter.StartSubItem(instance26, dest);
            WritePet(instance26, dest);
            ProtoWriter.EndSubItem(st, dest);
        }
        // Stored extension fields follow the known ones.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes a GetPetResponse; field 3 is a single Pet that merges into any Pet already on the
    /// instance.
    /// </summary>
    private static pomelo.area.GetPetResponse ReadGetPetResponse(pomelo.area.GetPetResponse instance, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                {
                    if(instance == null)
                    {
                        pomelo.area.GetPetResponse __newInstance = new pomelo.area.GetPetResponse();
                        ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }
                    // The code from the wire replaces any earlier value.
                    instance.s2c_code = source.ReadInt32();
                    break;
                }
                case 2:
                {
                    if(instance == null)
                    {
                        pomelo.area.GetPetResponse __newInstance = new pomelo.area.GetPetResponse();
                        ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }
                    string __typedValue5 = source.ReadString();
                    if(__typedValue5 != null) instance.s2c_msg = __typedValue5;
                    break;
                }
                case 3:
                {
                    if(instance == null)
                    {
                        pomelo.area.GetPetResponse __newInstance = new pomelo.area.GetPetResponse();
                        ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }
                    // The existing Pet is passed to ReadPet, so a second field 3 merges into the
                    // first instead of replacing it.
                    pomelo.pet.Pet __newRef = instance.pet;
                    SubItemToken __token = ProtoReader.StartSubItem(source);
                    pomelo.pet.Pet __typedValue = ReadPet(__newRef, source);
                    ProtoReader.EndSubItem(__token, source);
                    // Only a non-null result replaces the instance's pet.
                    if(__typedValue != null) instance.pet = __typedValue;
                    break;
                }
                default:
                {
                    if(instance == null)
                    {
                        pomelo.area.GetPetResponse __newInstance = new pomelo.area.GetPetResponse();
                        ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }
                    source.AppendExtensionData((IExtensible)instance);
                    break;
                }
            }
        }
        // An empty stream still returns a usable GetPetResponse.
        if(instance == null)
        {
            pomelo.area.GetPetResponse __newInstance = new pomelo.area.GetPetResponse();
            ProtoReader.NoteObject(__newInstance, source);
            instance = __newInstance;
        }
        return instance;
    }

    /// <summary>
    /// GetPetSkillInfoListRequest has no known fields, so its encoding is only whatever extension
    /// data the object holds, which can be nothing at all.
    /// </summary>
    private static void WriteGetPetSkillInfoListRequest(pomelo.area.GetPetSkillInfoListRequest obj, ProtoWriter dest)
    {
        // The exact-type check still runs, even though no known fields follow.
        if (obj.GetType() != typeof(pomelo.area.GetPetSkillInfoListRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.GetPetSkillInfoListRequest), obj.GetType());
        
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes a GetPetSkillInfoListRequest; with no known fields, every header on the wire goes to
    /// the default branch.
    /// </summary>
    private static pomelo.area.GetPetSkillInfoListRequest ReadGetPetSkillInfoListRequest(pomelo.area.GetPetSkillInfoListRequest instance, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                default:
                {
                    if(instance == null)
                    {
                        pomelo.area.GetPetSkillInfoListRequest __newInstance = new pomelo.area.GetPetSkillInfoListRequest();
                        ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }
                    // Each unknown field is appended to the instance's extension data so it can be
                    // written back unchanged.
                    source.AppendExtensionData((IExtensible)instance);
                    break;
                }
            }
        }
        // A zero-length message, the usual form for this request, yields a new default instance
        // here.
        if(instance == null)
        {
            pomelo.area.GetPetSkillInfoListRequest __newInstance = new pomelo.area.GetPetSkillInfoListRequest();
            ProtoReader.NoteObject(__newInstance, source);
            instance = __newInstance;
        }
        return instance;
    }

    /// <summary>
    /// Encodes a GetPetSkillInfoListResponse: code, optional message, and PetSkillInfo elements in
    /// field 3.
    /// </summary>
    private static void WriteGetPetSkillInfoListResponse(pomelo.area.GetPetSkillInfoListResponse obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(pomelo.area.GetPetSkillInfoListResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.GetPetSkillInfoListResponse), obj.GetType());
        
        int num27 = obj.s2c_code;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num27, dest);
        string strVal2 = obj.s2c_msg;
        if(strVal2 != default(string))
        {
            // As in the other responses, an empty message is written the same as a null one, which
            // is not at all.
            if(true && strVal2 == "")
            {
            }
            else
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(strVal2, dest);
            }
        }
        List<pomelo.pet.PetSkillInfo> list28 = obj.infos;
        SubItemToken st;
        // Each non-null list element is framed separately under field 3; a null list produces no
        // field 3.
        if(list28 != null) // Repeated type
        {
            using(var enumerator29 = list28.GetEnumerator())
            {
                while (enumerator29.MoveNext())
                {
                    pomelo.pet.PetSkillInfo item = enumerator29.Current;
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    st = ProtoWriter.StartSubItem(item, dest);
                    // WritePetSkillInfo writes the element's own fields inside the length-prefixed
                    // region that StartSubItem opened.
                    WritePetSkillInfo(item, dest);
                    ProtoWriter.EndSubItem(st, dest);
                }
            }
        }
        // Extension fields come after the list.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes a GetPetSkillInfoListResponse; field 3 appends PetSkillInfo elements.
    /// </summary>
    private static pomelo.area.GetPetSkillInfoListResponse ReadGetPetSkillInfoListResponse(pomelo.area.GetPetSkillInfoListResponse instance, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                {
                    if(instance == null)
                    {
                        pomelo.area.GetPetSkillInfoListResponse __newInstance = new pomelo.area.GetPetSkillInfoListResponse();
                        ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }
                    // A repeated field 1 keeps the last value.
                    instance.s2c_code = source.ReadInt32();
                    break;
                }
                case 2:
                {
                    if(instance == null)
                    {
                        pomelo.area.GetPetSkillInfoListResponse __newInstance = new pomelo.area.GetPetSkillInfoListResponse();
                        ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }
                    string __typedValue6 = source.ReadString();
                    if(__typedValue6 != null) instance.s2c_msg = __typedValue6;
                    break;
                }
                case 3:
                {
                    if(instance == null)
                    {
                        pomelo.area.GetPetSkillInfoListResponse __newInstance = new pomelo.area.GetPetSkillInfoListResponse();
                        ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }
                    // Existing entries in infos stay in front of newly decoded ones.
                    List<pomelo.pet.PetSkillInfo> __list = instance.infos;
                    if(__list == null) __list = new List<pomelo.pet.PetSkillInfo>();
                    int __fieldNumber = source.FieldNumber;
                    do
                    {
                        SubItemToken __token = ProtoReader.StartSubItem(source);
                        // Every element starts from null, so each decoded PetSkillInfo is a
                        // separate object.
                        pomelo.pet.PetSkillInfo __item = ReadPetSkillInfo(null, source);
                        ProtoReader.EndSubItem(__token, source);
                        __list.Add(__item);
                    } while(source.TryReadFieldHeader(__fieldNumber));
                    break;
                }
                default:
                {
                    if(instance == null)
                    {
                        pomelo.area.GetPetSkillInfoListResponse __newInstance = new pomelo.area.GetPetSkillInfoListResponse();
                        ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }
                    source.AppendExtensionData((IExtensible)instance);
                    break;
                }
            }
        }
        // Returns a default GetPetSkillInfoListResponse when the stream has no fields.
        if(instance == null)
        {
            pomelo.area.GetPetSkillInfoListResponse __newInstance = new pomelo.area.GetPetSkillInfoListResponse();
            ProtoReader.NoteObject(__newInstance, source);
            instance = __newInstance;
        }
        return instance;
    }

    /// <summary>
    /// Encodes a GetPetSkillItemListRequest with a pet_pos in field 1, written even when zero, as
    /// in GetPetRequest.
    /// </summary>
    private static void WriteGetPetSkillItemListRequest(pomelo.area.GetPetSkillItemListRequest obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(pomelo.area.GetPetSkillItemListRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.GetPetSkillItemListRequest), obj.GetType());
        
        int num30 = obj.pet_pos;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num30, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes a GetPetSkillItemListRequest; field 1 fills pet_pos and any other field number
    /// becomes extension data.
    /// </summary>
    private static pomelo.area.GetPetSkillItemListRequest ReadGetPetSkillItemListRequest(pomelo.area.GetPetSkillItemListRequest instance, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                {
                    if(instance == null)
                    {
                        pomelo.area.GetPetSkillItemListRequest __newInstance = new pomelo.area.GetPetSkillItemListRequest();
                        ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }
                    // pet_pos takes the last field-1 value seen on the wire.
                    instance.pet_pos = source.ReadInt32();
                    break;
                }
                default:
                {
                    if(instance == null)
                    {
                        pomelo.area.GetPetSkillItemListRequest __newInstance = new pomelo.area.GetPetSkillItemListRequest();
                        ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }
                    source.AppendExtensionData((IExtensible)instance);
                    break;
                }
            }
        }
        // A missing field 1 leaves pet_pos at its default on the newly created instance.
        if(instance == null)
        {
            pomelo.area.GetPetSkillItemListRequest __newInstance = new pomelo.area.GetPetSkillItemListRequest();
            ProtoReader.NoteObject(__newInstance, source);
            instance = __newInstance;
        }
        return instance;
    }

    /// <summary>
    /// Encodes a GetPetSkillItemListResponse, whose field 3 holds PetSkillItemInfo elements in the
    /// items list.
    /// </summary>
    private static void WriteGetPetSkillItemListResponse(pomelo.area.GetPetSkillItemListResponse obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(pomelo.area.GetPetSkillItemListResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.GetPetSkillItemListResponse), obj.GetType());
        
        // Field 1 is always written, zero included.
        int num31 = obj.s2c_code;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num31, dest);
        string strVal3 = obj.s2c_msg;
        if(strVal3 != default(string))
        {
            // The message string is written only when it is neither null nor empty.
            if(true && strVal3 == "")
            {
            }
            else
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(strVal3, dest);
            }
        }
        List<pomelo.pet.PetSkillItemInfo> list32 = obj.items;
        SubItemToken st;
        // Elements are written in list order, each under its own field-3 header and length prefix;
        // a null list contributes nothing.
        if(list32 != null) // Repeated type
        {
            using(var enumerator33 = list32.GetEnumerator())
            {
                while (enumerator33.MoveNext())
                {
                    pomelo.pet.PetSkillItemInfo item = enumerator33.Current;
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    st = ProtoWriter.StartSubItem(item, dest);
                    WritePetSkillItemInfo(item, dest);
                    ProtoWriter.EndSubItem(st, dest);
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes a GetPetSkillItemListResponse; field 3 appends PetSkillItemInfo elements read by
    /// ReadPetSkillItemInfo.
    /// </summary>
    private static pomelo.area.GetPetSkillItemListResponse ReadGetPetSkillItemListResponse(pomelo.area.GetPetSkillItemListResponse instance, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                {
                    if(instance == null)
                    {
                        pomelo.area.GetPetSkillItemListResponse __newInstance = new pomelo.area.GetPetSkillItemListResponse();
                        ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }
                    instance.s2c_code = source.ReadInt32();
                    break;
                }
                case 2:
                {
                    if(instance == null)
                    {
                        pomelo.area.GetPetSkillItemListResponse __newInstance = new pomelo.area.GetPetSkillItemListResponse();
                        ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }
                    // A null string result does not overwrite s2c_msg.
                    string __typedValue7 = source.ReadString();
                    if(__typedValue7 != null) instance.s2c_msg = __typedValue7;
                    break;
                }
                case 3:
                {
                    if(instance == null)
                    {
                        pomelo.area.GetPetSkillItemListResponse __newInstance = new pomelo.area.GetPetSkillItemListResponse();
                        ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }
                    // Decoded items are added after any items already on the instance.
                    List<pomelo.pet.PetSkillItemInfo> __list = instance.items;
                    if(__list == null) __list = new List<pomelo.pet.PetSkillItemInfo>();
                    int __fieldNumber = source.FieldNumber;
                    // The first item follows a header already consumed, and further items are read
                    // while the next header is also field 3.
                    do
                    {
                        SubItemToken __token = ProtoReader.StartSubItem(source);
                        pomelo.pet.PetSkillItemInfo __item = ReadPetSkillItemInfo(null, source);
                        ProtoReader.EndSubItem(__token, source);
                        __list.Add(__item);
                    } while(source.TryReadFieldHeader(__fieldNumber));
                    break;
                }
                default:
                {
                    if(instance == null)
                    {
                        pomelo.area.GetPetSkillItemListResponse __newInstance = new pomelo.area.GetPetSkillItemListResponse();
                        ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }
                    // Unrecognised fields are kept so they survive a read/write round trip.
                    source.AppendExtensionData((IExtensible)instance);
                    break;
                }
            }
        }
        // An empty stream yields a new default instance.
        if(instance == null)
        {
            pomelo.area.GetPetSkillItemListResponse __newInstance = new pomelo.area.GetPetSkillItemListResponse();
            ProtoReader.NoteObject(__newInstance, source);
            instance = __newInstance;
        }
        return instance;
    }

    /// <summary>
    /// Encodes a GetRechargeCardInfoRequest with one int32 platform in field 1.
    /// </summary>
    private static void WriteGetRechargeCardInfoRequest(pomelo.area.GetRechargeCardInfoRequest obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(pomelo.area.GetRechargeCardInfoRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.GetRechargeCardInfoRequest), obj.GetType());
        
        int num34 = obj.platform;
        // A zero platform is omitted, so the reader leaves platform at its default; a platform of
        // 2 is written as 0x08 0x02.
        if(num34 != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num34, dest);
        }
        // Extension data follows the optional platform field.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes a GetRechargeCardInfoRequest, putting field 1 into platform and keeping every other
    /// field as extension data.
    /// </summary>
    private static pomelo.area.GetRechargeCardInfoRequest ReadGetRechargeCardInfoRequest(pomelo.area.GetRechargeCardInfoRequest instance, ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                {
                    if(instance == null)
                    {
                        pomelo.area.GetRechargeCardInfoRequest __newInstance = new pomelo.area.GetRechargeCardInfoRequest();
                        ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }
                    // The last field-1 value on the wire wins.
                    instance.platform = source.ReadInt32();
                    break;
                }
                default:
                {
                    if(instance == null)
                    {
                        pomelo.area.GetRechargeCardInfoRequest __newInstance = new pomelo.area.GetRechargeCardInfoRequest();
                        ProtoReader.NoteObject(__newInstance, source);
                        instance = __newInstance;
                    }
                    source.AppendExtensionData((IExtensible)instance);
                    break;
                }
            }
        }
        // When no fields arrived, including the case where platform was zero and skipped, a
        // default instance is returned.
        if(instance == null)
        {
            pomelo.area.GetRechargeCardInfoRequest __newInstance = new pomelo.area.GetRechargeCardInfoRequest();
            ProtoReader.NoteObject(__newInstance, source);
            instance = __newInstance;
        }
        return instance;
    }

}
