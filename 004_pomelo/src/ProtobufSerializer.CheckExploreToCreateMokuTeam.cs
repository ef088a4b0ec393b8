/*
 * Converts a group of pomelo.area message types to and from the protobuf wire format, with one
 * static Write and one static Read method per type, inside a ProtobufSerializer that derives from
 * protobuf-net's TypeModel. Each writer checks the exact runtime type, emits its known fields in
 * ascending field-number order through ProtoWriter, and finishes by appending stored extension
 * data. Each reader loops over field headers, creates its instance on the first field seen,
 * assigns the known fields and keeps unknown ones as extension data. Because readers store
 * unrecognised fields and writers emit them again, such fields can pass through a read-then-write.
 * Nested messages such as PrizeList and mokuMemInfo are wrapped in StartSubItem/EndSubItem and
 * handed to their own Write and Read methods.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes a CheckExploreResponse as fields 1 to 3. s2c_code is always written, while s2c_msg
    /// and gird are left out when they are empty or zero. Example: code 0, an empty message and
    /// gird 0 produce only the two bytes 08 00, which are the varint tag for field 1 followed by
    /// the value zero.
    /// </summary>
    private static void WriteCheckExploreResponse(pomelo.area.CheckExploreResponse instance, ProtoBuf.ProtoWriter dest)
    {
        // Only an instance whose runtime type is exactly CheckExploreResponse takes the normal
        // path. Any subclass is passed to ThrowUnexpectedSubtype, because this writer handles only
        // the fields declared here.
        if(instance.GetType()!=typeof(pomelo.area.CheckExploreResponse))
        ThrowUnexpectedSubtype(typeof(pomelo.area.CheckExploreResponse), instance.GetType());
        int num;
        num = instance.s2c_code;
        // The header packs the field number and wire type as (1 << 3) | 0 = 8. There is no zero
        // check, so a reader always receives field 1. A negative int32 such as -1 takes ten bytes
        // as a varint.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        string str;
        str = instance.s2c_msg;
        // The two nested ifs skip both a null and an empty string. A reader then leaves s2c_msg at
        // whatever value its instance already holds.
        if(str!=null)
        if(str!="")
        {
        // Field 2 with the length-delimited wire type gives the tag (2 << 3) | 2 = 18, followed by
        // the UTF-8 byte length and the bytes themselves.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        int num2;
        num2 = instance.gird;
        // Zero is left out because it matches the protobuf default, so a zero gird adds no bytes
        // to the message.
        if(num2!=0)
        {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        }
        // Writes any unknown fields that a Read method stored on this instance, so fields this
        // code does not recognise can survive a read followed by a write. It runs after all known
        // fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads fields until the end of the current message or sub-item. The instance may be null, in
    /// which case one is created. If an existing object is passed, it is filled in place, and only
    /// fields present on the wire overwrite its values.
    /// </summary>
    private static pomelo.area.CheckExploreResponse ReadCheckExploreResponse(pomelo.area.CheckExploreResponse instance, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, or 0 at the end of the input or of the
        // enclosing sub-item, which ends the loop. Fields may arrive in any order and may repeat;
        // a later value for the same scalar field replaces the earlier one.
        while(0<(num=source.ReadFieldHeader()))
        {
        if (num == 1)
        {
        // The instance is created only when the first field is seen, and NoteObject registers it
        // with the reader at that point. Each branch repeats this guard because any field may come
        // first.
        if((instance == null))
        {
        instance = new pomelo.area.CheckExploreResponse();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
                int num2;
        // ReadInt32 reads a varint; for example, the bytes 08 05 give s2c_code the value 5.
        num2 = source.ReadInt32();
        instance.s2c_code = num2;
                continue;
        }
        if (num == 2)
        {
        if((instance == null))
        {
        instance = new pomelo.area.CheckExploreResponse();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
                string str;
        str = source.ReadString();
                // The guard stops a null result from replacing an existing message, but an empty
                // string on the wire is still assigned.
                if(str!=null)
                instance.s2c_msg = str;
                continue;
        }
        if (num == 3)
        {
        if((instance == null))
        {
        instance = new pomelo.area.CheckExploreResponse();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
                int num3;
        num3 = source.ReadInt32();
        instance.gird = num3;
                continue;
        }
        // Any field number not matched above, such as 4, falls through to here and is kept as
        // extension data instead of being dropped.
        if((instance == null))
        {
        instance = new pomelo.area.CheckExploreResponse();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        source.AppendExtensionData(instance);
        }
        // Reached when the input contained no fields at all. An empty message still returns the
        // passed-in instance or a fresh one, never null.
        if((instance == null))
        {
        instance = new pomelo.area.CheckExploreResponse();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes the nine string fields of a ClientInfoP, each only when it is non-null and non-empty.
    /// An instance whose strings are all empty writes nothing except its extension data. Field
    /// numbers 3 and 6 are not used.
    /// </summary>
    private static void WriteClientInfoP(pomelo.area.ClientInfoP instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType()!=typeof(pomelo.area.ClientInfoP))
        ThrowUnexpectedSubtype(typeof(pomelo.area.ClientInfoP), instance.GetType());
        string str;
        str = instance.userSource1;
        if(str!=null)
        if(str!="")
        {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        string str2;
        str2 = instance.userSource2;
        if(str2!=null)
        if(str2!="")
        {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(str2, dest);
        }
        string str3;
        str3 = instance.deviceId;
        if(str3!=null)
        if(str3!="")
        {
        // deviceId is written as field 4 (tag 34), not field 3, so the field numbers do not follow
        // the numbering of the local string variables.
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(str3, dest);
        }
        string str4;
        str4 = instance.deviceType;
        if(str4!=null)
        if(str4!="")
        {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(str4, dest);
        }
        string str5;
        str5 = instance.clientRegion;
        if(str5!=null)
        if(str5!="")
        {
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(str5, dest);
        }
        string str6;
        str6 = instance.clientChannel;
        if(str6!=null)
        if(str6!="")
        {
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(str6, dest);
        }
        string str7;
        str7 = instance.clientVersion;
        if(str7!=null)
        if(str7!="")
        {
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(str7, dest);
        }
        string str8;
        str8 = instance.deviceModel;
        if(str8!=null)
        if(str8!="")
        {
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(str8, dest);
        }
        string str9;
        str9 = instance.clientChildChannel;
        if(str9!=null)
        if(str9!="")
        {
        // The header for field 11 is (11 << 3) | 2 = 90.
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(str9, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Mirrors WriteClientInfoP: each of the nine known field numbers sets one string property.
    /// Field 3, field 6 and any other unknown number are kept as extension data, so they can be
    /// written back out.
    /// </summary>
    private static pomelo.area.ClientInfoP ReadClientInfoP(pomelo.area.ClientInfoP instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while(0<(num=source.ReadFieldHeader()))
        {
        if (num == 1)
        {
        if((instance == null))
        {
        instance = new pomelo.area.ClientInfoP();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
                string str;
        str = source.ReadString();
                if(str!=null)
                instance.userSource1 = str;
                continue;
        }
        if (num == 2)
        {
        if((instance == null))
        {
        instance = new pomelo.area.ClientInfoP();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
                string str2;
        str2 = source.ReadString();
                if(str2!=null)
                instance.userSource2 = str2;
                continue;
        }
        // Field 3 has no branch, so a value sent as field 3 ends up in the extension data below
        // rather than in any property.
        if (num == 4)
        {
        if((instance == null))
        {
        instance = new pomelo.area.ClientInfoP();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
                string str3;
        str3 = source.ReadString();
                if(str3!=null)
                instance.deviceId = str3;
                continue;
        }
        if (num == 5)
        {
        if((instance == null))
        {
        instance = new pomelo.area.ClientInfoP();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
                string str4;
        str4 = source.ReadString();
                if(str4!=null)
                instance.deviceType = str4;
                continue;
        }
        if (num == 7)
        {
        if((instance == null))
        {
        instance = new pomelo.area.ClientInfoP();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
                string str5;
        str5 = source.ReadString();
                if(str5!=null)
                instance.clientRegion = str5;
                continue;
        }
        if (num == 8)
        {
        if((instance == null))
        {
        instance = new pomelo.area.ClientInfoP();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
                string str6;
        str6 = source.ReadString();
                if(str6!=null)
                instance.clientChannel = str6;
                continue;
        }
        if (num == 9)
        {
        if((instance == null))
        {
        instance = new pomelo.area.ClientInfoP();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
                string str7;
        str7 = source.ReadString();
                if(str7!=null)
                instance.clientVersion = str7;
                continue;
        }
        if (num == 10)
        {
        if((instance == null))
        {
        instance = new pomelo.area.ClientInfoP();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
                string str8;
        str8 = source.ReadString();
                if(str8!=null)
                instance.deviceModel = str8;
                continue;
        }
        if (num == 11)
        {
        if((instance == null))
        {
        instance = new pomelo.area.ClientInfoP();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
                string str9;
        str9 = source.ReadString();
                if(str9!=null)
                instance.clientChildChannel = str9;
                continue;
        }
        if((instance == null))
        {
        instance = new pomelo.area.ClientInfoP();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        source.AppendExtensionData(instance);
        }
        if((instance == null))
        {
        instance = new pomelo.area.ClientInfoP();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// CloseExploreRequest has no fields of its own, so the only bytes written are any extension
    /// data it collected when it was read.
    /// </summary>
    private static void WriteCloseExploreRequest(pomelo.area.CloseExploreRequest instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType()!=typeof(pomelo.area.CloseExploreRequest))
        ThrowUnexpectedSubtype(typeof(pomelo.area.CloseExploreRequest), instance.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// There are no known field numbers here, so every field in the input goes to extension data.
    /// An empty input still returns a new instance.
    /// </summary>
    private static pomelo.area.CloseExploreRequest ReadCloseExploreRequest(pomelo.area.CloseExploreRequest instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while(0<(num=source.ReadFieldHeader()))
        {
        if((instance == null))
        {
        instance = new pomelo.area.CloseExploreRequest();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        source.AppendExtensionData(instance);
        }
        if((instance == null))
        {
        instance = new pomelo.area.CloseExploreRequest();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Follows the same pattern as the other responses: s2c_code is always written, and s2c_msg
    /// only when it is non-null and non-empty.
    /// </summary>
    private static void WriteCloseExploreResponse(pomelo.area.CloseExploreResponse instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType()!=typeof(pomelo.area.CloseExploreResponse))
        ThrowUnexpectedSubtype(typeof(pomelo.area.CloseExploreResponse), instance.GetType());
        int num;
        num = instance.s2c_code;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        string str;
        str = instance.s2c_msg;
        if(str!=null)
        if(str!="")
        {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static pomelo.area.CloseExploreResponse ReadCloseExploreResponse(pomelo.area.CloseExploreResponse instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while(0<(num=source.ReadFieldHeader()))
        {
        if (num == 1)
        {
        if((instance == null))
        {
        instance = new pomelo.area.CloseExploreResponse();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
                int num2;
        num2 = source.ReadInt32();
        instance.s2c_code = num2;
                continue;
        }
        if (num == 2)
        {
        if((instance == null))
        {
        instance = new pomelo.area.CloseExploreResponse();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
                string str;
        str = source.ReadString();
                if(str!=null)
                instance.s2c_msg = str;
                continue;
        }
        if((instance == null))
        {
        instance = new pomelo.area.CloseExploreResponse();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        source.AppendExtensionData(instance);
        }
        if((instance == null))
        {
        instance = new pomelo.area.CloseExploreResponse();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Unlike the s2c_msg fields, rsp is checked only for null. An empty rsp is therefore still
    /// written as field 2 with length 0 (bytes 12 00), and rid is always written.
    /// </summary>
    private static void WriteCloseFriendResultPush(pomelo.area.CloseFriendResultPush instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType()!=typeof(pomelo.area.CloseFriendResultPush))
        ThrowUnexpectedSubtype(typeof(pomelo.area.CloseFriendResultPush), instance.GetType());
        int num;
        num = instance.rid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        string str;
        str = instance.rsp;
        if(str!=null)
        {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Field 1 fills rid and field 2 fills rsp. A null string result leaves rsp unchanged, and
    /// every other field number is kept as extension data.
    /// </summary>
    private static pomelo.area.CloseFriendResultPush ReadCloseFriendResultPush(pomelo.area.CloseFriendResultPush instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while(0<(num=source.ReadFieldHeader()))
        {
        if (num == 1)
        {
        if((instance == null))
        {
        instance = new pomelo.area.CloseFriendResultPush();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
                int num2;
        num2 = source.ReadInt32();
        instance.rid = num2;
                continue;
        }
        if (num == 2)
        {
        if((instance == null))
        {
        instance = new pomelo.area.CloseFriendResultPush();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
                string str;
        str = source.ReadString();
                if(str!=null)
                instance.rsp = str;
                continue;
        }
        if((instance == null))
        {
        instance = new pomelo.area.CloseFriendResultPush();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        source.AppendExtensionData(instance);
        }
        if((instance == null))
        {
        instance = new pomelo.area.CloseFriendResultPush();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes the nested PrizeList as field 1. When it is null, the field is left out entirely.
    /// </summary>
    private static void WritecommonAwardPush(pomelo.area.commonAwardPush instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType()!=typeof(pomelo.area.commonAwardPush))
        ThrowUnexpectedSubtype(typeof(pomelo.area.commonAwardPush), instance.GetType());
        pomelo.item.PrizeList list;
        list = instance.s2c_prize_list;
        if(list!=null)
        {
        // A nested message uses the length-delimited wire type. The header comes before
        // StartSubItem, and the length prefix is settled by EndSubItem once WritePrizeList has
        // written the body.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        // The token must be passed to the matching EndSubItem, and sub-item calls must nest in
        // order.
        ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(list, dest);
        WritePrizeList(list, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static pomelo.area.commonAwardPush ReadcommonAwardPush(pomelo.area.commonAwardPush instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while(0<(num=source.ReadFieldHeader()))
        {
        if (num == 1)
        {
        if((instance == null))
        {
        instance = new pomelo.area.commonAwardPush();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
                // The current s2c_prize_list is passed to ReadPrizeList instead of null. A
                // repeated field 1 in the same message is therefore read against the object
                // already built rather than a new one.
                pomelo.item.PrizeList list;
        list = instance.s2c_prize_list;
        // StartSubItem reads the length prefix and limits the reader to that many bytes, so the
        // header loop in ReadPrizeList stops at the end of the nested message. EndSubItem then
        // returns to the outer message.
        ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
        pomelo.item.PrizeList list2 = ReadPrizeList(list, source);
        ProtoBuf.ProtoReader.EndSubItem(token2, source);
        // Only a non-null result replaces the property.
        if(list2!=null)
        instance.s2c_prize_list = list2;
                continue;
        }
        if((instance == null))
        {
        instance = new pomelo.area.commonAwardPush();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        source.AppendExtensionData(instance);
        }
        if((instance == null))
        {
        instance = new pomelo.area.commonAwardPush();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// A request carrying a single int32, rewardIndex, which is written as field 1 even when it is
    /// zero.
    /// </summary>
    private static void WriteCompleteFindItemTaskRequest(pomelo.area.CompleteFindItemTaskRequest instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType()!=typeof(pomelo.area.CompleteFindItemTaskRequest))
        ThrowUnexpectedSubtype(typeof(pomelo.area.CompleteFindItemTaskRequest), instance.GetType());
        int num;
        num = instance.rewardIndex;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Field 1 sets rewardIndex; any other field goes to extension data.
    /// </summary>
    private static pomelo.area.CompleteFindItemTaskRequest ReadCompleteFindItemTaskRequest(pomelo.area.CompleteFindItemTaskRequest instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while(0<(num=source.ReadFieldHeader()))
        {
        if (num == 1)
        {
        if((instance == null))
        {
        instance = new pomelo.area.CompleteFindItemTaskRequest();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
                int num2;
        num2 = source.ReadInt32();
        instance.rewardIndex = num2;
                continue;
        }
        if((instance == null))
        {
        instance = new pomelo.area.CompleteFindItemTaskRequest();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        source.AppendExtensionData(instance);
        }
        if((instance == null))
        {
        instance = new pomelo.area.CompleteFindItemTaskRequest();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// s2c_code is always written as field 1, and s2c_msg as field 2 only when it is non-null and
    /// non-empty.
    /// </summary>
    private static void WriteCompleteFindItemTaskResponse(pomelo.area.CompleteFindItemTaskResponse instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType()!=typeof(pomelo.area.CompleteFindItemTaskResponse))
        ThrowUnexpectedSubtype(typeof(pomelo.area.CompleteFindItemTaskResponse), instance.GetType());
        int num;
        num = instance.s2c_code;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        string str;
        str = instance.s2c_msg;
        if(str!=null)
        if(str!="")
        {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static pomelo.area.CompleteFindItemTaskResponse ReadCompleteFindItemTaskResponse(pomelo.area.CompleteFindItemTaskResponse instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while(0<(num=source.ReadFieldHeader()))
        {
        if (num == 1)
        {
        if((instance == null))
        {
        instance = new pomelo.area.CompleteFindItemTaskResponse();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
                int num2;
        num2 = source.ReadInt32();
        instance.s2c_code = num2;
                continue;
        }
        if (num == 2)
        {
        if((instance == null))
        {
        instance = new pomelo.area.CompleteFindItemTaskResponse();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
                string str;
        str = source.ReadString();
                if(str!=null)
                instance.s2c_msg = str;
                continue;
        }
        if((instance == null))
        {
        instance = new pomelo.area.CompleteFindItemTaskResponse();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        source.AppendExtensionData(instance);
        }
        if((instance == null))
        {
        instance = new pomelo.area.CompleteFindItemTaskResponse();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Cost writes both money_type and money unconditionally, so even a zero Cost takes four bytes:
    /// 08 00 10 00, where 0x10 is (2 &lt;&lt; 3) | 0 for field 2.
    /// </summary>
    private static void WriteCost(pomelo.area.Cost instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType()!=typeof(pomelo.area.Cost))
        ThrowUnexpectedSubtype(typeof(pomelo.area.Cost), instance.GetType());
        int num;
        num = instance.money_type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2;
        num2 = instance.money;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Fields 1 and 2 may arrive in either order. A field missing from the input leaves that
    /// property as it was on the instance.
    /// </summary>
    private static pomelo.area.Cost ReadCost(pomelo.area.Cost instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while(0<(num=source.ReadFieldHeader()))
        {
        if (num == 1)
        {
        if((instance == null))
        {
        instance = new pomelo.area.Cost();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
                int num2;
        num2 = source.ReadInt32();
        instance.money_type = num2;
                continue;
        }
        if (num == 2)
        {
        if((instance == null))
        {
        instance = new pomelo.area.Cost();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
                int num3;
        num3 = source.ReadInt32();
        instance.money = num3;
                continue;
        }
        if((instance == null))
        {
        instance = new pomelo.area.Cost();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        source.AppendExtensionData(instance);
        }
        if((instance == null))
        {
        instance = new pomelo.area.Cost();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// The single id is written as field 1, including when it is zero.
    /// </summary>
    private static void WritecreateMokuTeamRequest(pomelo.area.createMokuTeamRequest instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType()!=typeof(pomelo.area.createMokuTeamRequest))
        ThrowUnexpectedSubtype(typeof(pomelo.area.createMokuTeamRequest), instance.GetType());
        int num;
        num = instance.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static pomelo.area.createMokuTeamRequest ReadcreateMokuTeamRequest(pomelo.area.createMokuTeamRequest instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while(0<(num=source.ReadFieldHeader()))
        {
        if (num == 1)
        {
        if((instance == null))
        {
        instance = new pomelo.area.createMokuTeamRequest();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
                int num2;
        num2 = source.ReadInt32();
        instance.id = num2;
                continue;
        }
        if((instance == null))
        {
        instance = new pomelo.area.createMokuTeamRequest();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        source.AppendExtensionData(instance);
        }
        if((instance == null))
        {
        instance = new pomelo.area.createMokuTeamRequest();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes s2c_code, then s2c_msg if it is non-empty, then index (always written, even when
    /// zero), and finally one field-4 record per team member.
    /// </summary>
    private static void WritecreateMokuTeamResponse(pomelo.area.createMokuTeamResponse instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType()!=typeof(pomelo.area.createMokuTeamResponse))
        ThrowUnexpectedSubtype(typeof(pomelo.area.createMokuTeamResponse), instance.GetType());
        int num;
        num = instance.s2c_code;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        string str;
        str = instance.s2c_msg;
        if(str!=null)
        if(str!="")
        {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        int num2;
        num2 = instance.index;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        System.Collections.Generic.List<pomelo.area.mokuMemInfo> list;
        list = instance.s2c_teaminfo;
        // A null list writes nothing for field 4, and an empty list also writes nothing, so a
        // reader cannot tell the two apart.
        if(list!=null)
        {
            foreach(pomelo.area.mokuMemInfo item in list)
            {
        // Each member is a separate field-4 record with its own header and length prefix rather
        // than one packed block. Three members therefore produce three field-4 entries in list
        // order.
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
        WritemokuMemInfo(item, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the response fields. Field 4 can appear several times, and each occurrence adds one
    /// mokuMemInfo.
    /// </summary>
    private static pomelo.area.createMokuTeamResponse ReadcreateMokuTeamResponse(pomelo.area.createMokuTeamResponse instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while(0<(num=source.ReadFieldHeader()))
        {
        if (num == 1)
        {
        if((instance == null))
        {
        instance = new pomelo.area.createMokuTeamResponse();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
                int num2;
        num2 = source.ReadInt32();
        instance.s2c_code = num2;
                continue;
        }
        if (num == 2)
        {
        if((instance == null))
        {
        instance = new pomelo.area.createMokuTeamResponse();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
                string str;
        str = source.ReadString();
                if(str!=null)
                instance.s2c_msg = str;
                continue;
        }
        if (num == 3)
        {
        if((instance == null))
        {
        instance = new pomelo.area.createMokuTeamResponse();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
                int num3;
        num3 = source.ReadInt32();
        instance.index = num3;
                continue;
        }
        if (num == 4)
        {
        if((instance == null))
        {
        instance = new pomelo.area.createMokuTeamResponse();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
                System.Collections.Generic.List<pomelo.area.mokuMemInfo> list;
        // Starts from the existing s2c_teaminfo when there is one, so new members are added to
        // that list rather than replacing its contents.
        list = instance.s2c_teaminfo;
        if(list==null)
        list = new System.Collections.Generic.List<pomelo.area.mokuMemInfo>();
        int fieldNumber;
        // fieldNumber holds 4, so the loop below can keep taking consecutive field-4 records
        // without going back through the outer loop.
        fieldNumber = source.FieldNumber;
        // The loop reads at least one member, the one whose header was just read.
        // TryReadFieldHeader then consumes the next header only if it is also field 4, and
        // otherwise leaves it for the outer ReadFieldHeader. Example: headers 4, 4, 2 read two
        // members here, and field 2 is handled by the outer loop.
        do {
        pomelo.area.mokuMemInfo item;
        ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
        // Passing null asks for a new object for each element instead of merging into an existing
        // one, so list entries never share an instance.
        item = ReadmokuMemInfo(null, source);
        ProtoBuf.ProtoReader.EndSubItem(token2, source);
                list.Add(item);
        } while (source.TryReadFieldHeader(fieldNumber));
                continue;
        }
        if((instance == null))
        {
        instance = new pomelo.area.createMokuTeamResponse();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        source.AppendExtensionData(instance);
        }
        if((instance == null))
        {
        instance = new pomelo.area.createMokuTeamResponse();
        ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
}
