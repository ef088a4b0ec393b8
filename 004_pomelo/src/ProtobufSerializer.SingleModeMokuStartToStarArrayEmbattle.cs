public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes the message body with no length prefix of its own, in field-number order: field 1,
    /// then field 2, then any stored unknown fields. Nested messages elsewhere in this class get
    /// their length framing from StartSubItem/EndSubItem around the call.
    /// </summary>
    private static void WritesingleModeMokuStartResponse(pomelo.area.singleModeMokuStartResponse obj, ProtoBuf.ProtoWriter writer)
    {
        // Only an exact type match is accepted. An instance of a derived type is rejected through
        // ThrowUnexpectedSubtype instead of being written with just this type's fields.
        if(((object)obj).GetType()!=typeof(pomelo.area.singleModeMokuStartResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.singleModeMokuStartResponse),((object)obj).GetType());
        var val=obj.s2c_code;
        // s2c_code is written even when it is 0, so a zero code still takes two bytes (header
        // 0x08, value 0x00). Under protobuf's int32 varint encoding a negative code takes ten
        // bytes.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1,global::ProtoBuf.WireType.Variant,writer);
        ProtoBuf.ProtoWriter.WriteInt32(val,writer);
        var val2=obj.s2c_msg;
        // Null and empty strings both write nothing, so a reader cannot tell them apart. A
        // non-empty message is written as header 0x12 (field 2, length-delimited), then the byte
        // length, then the UTF-8 bytes.
        if(val2== null)
        {
        }
        else if(val2 != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2,global::ProtoBuf.WireType.String,writer);
            ProtoBuf.ProtoWriter.WriteString(val2,writer);
        }
        else
        {
        }
        // Writes back the fields that an earlier read stored because this type does not declare
        // them, so unknown data survives a read-write round trip. These bytes always follow the
        // known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj,writer);
    }
    /// <summary>
    /// Merges fields into obj when a caller supplies one. When obj is null it creates an instance
    /// only when needed. The returned object is never null, even for a payload with no fields.
    /// </summary>
    private static pomelo.area.singleModeMokuStartResponse ReadsingleModeMokuStartResponse(pomelo.area.singleModeMokuStartResponse obj, ProtoBuf.ProtoReader reader)
    {
        int head;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, and
        // that ends the loop. Fields may arrive in any order, and a field that appears twice
        // overwrites the earlier value.
        while((head=reader.ReadFieldHeader())>0)
        {
            if(head==1)
            {
                // Each branch creates the object lazily and registers it with NoteObject before
                // filling it. The block is repeated in every branch because any field can be the
                // first one on the wire.
                if(obj== null)
                {
                    var tmp=new pomelo.area.singleModeMokuStartResponse();
                    ProtoBuf.ProtoReader.NoteObject(tmp,reader);
                    obj=tmp;
                }
                var val=reader.ReadInt32();
                // Only fields present on the wire are assigned. If s2c_code is absent, obj keeps
                // the value it already had, or the constructor's value for a new instance.
                obj.s2c_code=val;
            }
            else if(head==2)
            {
                if(obj== null)
                {
                    var tmp2=new pomelo.area.singleModeMokuStartResponse();
                    ProtoBuf.ProtoReader.NoteObject(tmp2,reader);
                    obj=tmp2;
                }
                var val2=reader.ReadString();
                // If ReadString gives null, the existing s2c_msg is kept. An empty string on the
                // wire is stored as empty.
                if(val2 != null)obj.s2c_msg=val2;
            }
            else
            {
                if(obj== null)
                {
                    var tmp3=new pomelo.area.singleModeMokuStartResponse();
                    ProtoBuf.ProtoReader.NoteObject(tmp3,reader);
                    obj=tmp3;
                }
                // Field numbers other than 1 and 2 are kept on the object rather than dropped, so
                // the writer can emit them again through AppendExtensionData.
                reader.AppendExtensionData(obj);
            }
        }
        // Reached when the payload had no fields at all, for example a zero-length sub-item. A new
        // registered instance is returned so callers never receive null.
        if(obj== null)
        {
            var tmp4=new pomelo.area.singleModeMokuStartResponse();
            ProtoBuf.ProtoReader.NoteObject(tmp4,reader);
            obj=tmp4;
        }
        return obj;
    }
    /// <summary>
    /// Unlike the response writers, this writer leaves out both int fields when they are zero. For
    /// example, item_id=0 with add_exp=7 writes only 0x10 0x07, and an all-zero object writes
    /// nothing except extension data.
    /// </summary>
    private static void WriteskillIteamExp(pomelo.area.skillIteamExp obj, ProtoBuf.ProtoWriter writer)
    {
        if(((object)obj).GetType()!=typeof(pomelo.area.skillIteamExp)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.skillIteamExp),((object)obj).GetType());
        var val=obj.item_id;
        if(val!=0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1,global::ProtoBuf.WireType.Variant,writer);
            ProtoBuf.ProtoWriter.WriteInt32(val,writer);
        }
        else
        {
        }
        var val2=obj.add_exp;
        if(val2!=0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2,global::ProtoBuf.WireType.Variant,writer);
            ProtoBuf.ProtoWriter.WriteInt32(val2,writer);
        }
        else
        {
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj,writer);
    }
    /// <summary>
    /// Follows the same lazy-create and merge pattern as the other readers. Because zero fields are
    /// never written, a missing item_id or add_exp on the wire normally means the sender held 0.
    /// </summary>
    private static pomelo.area.skillIteamExp ReadskillIteamExp(pomelo.area.skillIteamExp obj, ProtoBuf.ProtoReader reader)
    {
        int head;
        while((head=reader.ReadFieldHeader())>0)
        {
            // Both branches share val because both fields are plain int32 varints. It holds
            // nothing from one loop iteration to the next.
            int val;
            if(head==1)
            {
                if(obj== null)
                {
                    var tmp=new pomelo.area.skillIteamExp();
                    ProtoBuf.ProtoReader.NoteObject(tmp,reader);
                    obj=tmp;
                }
                val=reader.ReadInt32();
                obj.item_id=val;
            }
            else if(head==2)
            {
                if(obj== null)
                {
                    var tmp2=new pomelo.area.skillIteamExp();
                    ProtoBuf.ProtoReader.NoteObject(tmp2,reader);
                    obj=tmp2;
                }
                val=reader.ReadInt32();
                obj.add_exp=val;
            }
            else
            {
                if(obj== null)
                {
                    var tmp3=new pomelo.area.skillIteamExp();
                    ProtoBuf.ProtoReader.NoteObject(tmp3,reader);
                    obj=tmp3;
                }
                reader.AppendExtensionData(obj);
            }
        }
        if(obj== null)
        {
            var tmp4=new pomelo.area.skillIteamExp();
            ProtoBuf.ProtoReader.NoteObject(tmp4,reader);
            obj=tmp4;
        }
        return obj;
    }
    /// <summary>
    /// Writes three int32 counters, one nested PrizeList and two strings. Zero ints, a null items
    /// and null or empty strings are left out, so the decoded object receives only the fields that
    /// carried data.
    /// </summary>
    private static void WriteSoloDailyReward(pomelo.area.SoloDailyReward obj, ProtoBuf.ProtoWriter writer)
    {
        if(((object)obj).GetType()!=typeof(pomelo.area.SoloDailyReward)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.SoloDailyReward),((object)obj).GetType());
        var val=obj.cur;
        if(val!=0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1,global::ProtoBuf.WireType.Variant,writer);
            ProtoBuf.ProtoWriter.WriteInt32(val,writer);
        }
        else
        {
        }
        var val2=obj.total;
        if(val2!=0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2,global::ProtoBuf.WireType.Variant,writer);
            ProtoBuf.ProtoWriter.WriteInt32(val2,writer);
        }
        else
        {
        }
        // state is handled like cur and total: a value of 0 is not written, so a reader cannot
        // tell zero apart from "not sent".
        var val3=obj.state;
        if(val3!=0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3,global::ProtoBuf.WireType.Variant,writer);
            ProtoBuf.ProtoWriter.WriteInt32(val3,writer);
        }
        else
        {
        }
        var val4=obj.items;
        if(val4== null)
        {
        }
        else
        {
            // items is embedded as a length-delimited sub-message with header 0x22 (field 4, wire
            // type 2). The token from StartSubItem must be passed back to EndSubItem after
            // WritePrizeList so the writer can complete the nested message's length prefix.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4,global::ProtoBuf.WireType.String,writer);
            var token=ProtoBuf.ProtoWriter.StartSubItem(val4,writer);
            WritePrizeList(val4,writer);
            ProtoBuf.ProtoWriter.EndSubItem(token,writer);
        }
        var val5=obj.item_name;
        if(val5== null)
        {
        }
        else if(val5 != "")
        {
            // item_name and tips both follow the string rule used throughout this class: a
            // non-empty value goes out with a wire-type-2 header (0x2A for field 5, 0x32 for field
            // 6), and null or empty goes out as nothing.
            ProtoBuf.ProtoWriter.WriteFieldHeader(5,global::ProtoBuf.WireType.String,writer);
            ProtoBuf.ProtoWriter.WriteString(val5,writer);
        }
        else
        {
        }
        var val6=obj.tips;
        if(val6== null)
        {
        }
        else if(val6 != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6,global::ProtoBuf.WireType.String,writer);
            ProtoBuf.ProtoWriter.WriteString(val6,writer);
        }
        else
        {
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj,writer);
    }
    /// <summary>
    /// Decodes the six declared fields. Every field number outside 1 to 6 goes to extension data,
    /// so newer senders can add fields without breaking this reader.
    /// </summary>
    private static pomelo.area.SoloDailyReward ReadSoloDailyReward(pomelo.area.SoloDailyReward obj, ProtoBuf.ProtoReader reader)
    {
        int head;
        while((head=reader.ReadFieldHeader())>0)
        {
            int val;
            if(head==1)
            {
                if(obj== null)
                {
                    var tmp=new pomelo.area.SoloDailyReward();
                    ProtoBuf.ProtoReader.NoteObject(tmp,reader);
                    obj=tmp;
                }
                val=reader.ReadInt32();
                obj.cur=val;
            }
            else if(head==2)
            {
                if(obj== null)
                {
                    var tmp2=new pomelo.area.SoloDailyReward();
                    ProtoBuf.ProtoReader.NoteObject(tmp2,reader);
                    obj=tmp2;
                }
                val=reader.ReadInt32();
                obj.total=val;
            }
            else if(head==3)
            {
                if(obj== null)
                {
                    var tmp3=new pomelo.area.SoloDailyReward();
                    ProtoBuf.ProtoReader.NoteObject(tmp3,reader);
                    obj=tmp3;
                }
                val=reader.ReadInt32();
                obj.state=val;
            }
            else if(head==4)
            {
                if(obj== null)
                {
                    var tmp4=new pomelo.area.SoloDailyReward();
                    ProtoBuf.ProtoReader.NoteObject(tmp4,reader);
                    obj=tmp4;
                }
                // The current items value is passed to ReadPrizeList as its target, following the
                // obj-or-null convention of the readers here. Any non-null object it returns
                // replaces items.
                var val2=obj.items;
                // StartSubItem limits the reader to the nested message's length so ReadPrizeList's
                // own header loop stops at the boundary. EndSubItem, given the same token,
                // restores the outer limit; skipping it would leave the outer loop reading inside
                // the wrong bounds.
                var token=ProtoBuf.ProtoReader.StartSubItem(reader);
                var val3=ReadPrizeList(val2,reader);
                ProtoBuf.ProtoReader.EndSubItem(token,reader);
                var tmp5=val3;
                if(tmp5 != null)obj.items=tmp5;
            }
            else if(head==5)
            {
                if(obj== null)
                {
                    var tmp6=new pomelo.area.SoloDailyReward();
                    ProtoBuf.ProtoReader.NoteObject(tmp6,reader);
                    obj=tmp6;
                }
                var val4=reader.ReadString();
                // As with every string field here, only a non-null read result is stored, so
                // item_name and tips keep their previous values when ReadString yields null.
                if(val4 != null)obj.item_name=val4;
            }
            else if(head==6)
            {
                if(obj== null)
                {
                    var tmp7=new pomelo.area.SoloDailyReward();
                    ProtoBuf.ProtoReader.NoteObject(tmp7,reader);
                    obj=tmp7;
                }
                var val5=reader.ReadString();
                if(val5 != null)obj.tips=val5;
            }
            else
            {
                if(obj== null)
                {
                    var tmp8=new pomelo.area.SoloDailyReward();
                    ProtoBuf.ProtoReader.NoteObject(tmp8,reader);
                    obj=tmp8;
                }
                reader.AppendExtensionData(obj);
            }
        }
        if(obj== null)
        {
            var tmp9=new pomelo.area.SoloDailyReward();
            ProtoBuf.ProtoReader.NoteObject(tmp9,reader);
            obj=tmp9;
        }
        return obj;
    }
    /// <summary>
    /// The type declares no fields, so the output consists only of stored unknown fields. An
    /// instance with no extension data encodes as zero bytes.
    /// </summary>
    private static void WriteSoloJoinRewardRequest(pomelo.area.SoloJoinRewardRequest obj, ProtoBuf.ProtoWriter writer)
    {
        if(((object)obj).GetType()!=typeof(pomelo.area.SoloJoinRewardRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.SoloJoinRewardRequest),((object)obj).GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj,writer);
    }
    /// <summary>
    /// Every header that arrives is sent to extension data because no field numbers are recognised.
    /// The loop must still consume each one so the reader reaches the end of the message.
    /// </summary>
    private static pomelo.area.SoloJoinRewardRequest ReadSoloJoinRewardRequest(pomelo.area.SoloJoinRewardRequest obj, ProtoBuf.ProtoReader reader)
    {
        int head;
        while((head=reader.ReadFieldHeader())>0)
        {
            if(obj== null)
            {
                var tmp=new pomelo.area.SoloJoinRewardRequest();
                ProtoBuf.ProtoReader.NoteObject(tmp,reader);
                obj=tmp;
            }
            reader.AppendExtensionData(obj);
        }
        if(obj== null)
        {
            var tmp2=new pomelo.area.SoloJoinRewardRequest();
            ProtoBuf.ProtoReader.NoteObject(tmp2,reader);
            obj=tmp2;
        }
        return obj;
    }
    /// <summary>
    /// Same layout as the other code-and-message responses: field 1 is always written, and field 2
    /// only when the text is non-empty.
    /// </summary>
    private static void WriteSoloJoinRewardResponse(pomelo.area.SoloJoinRewardResponse obj, ProtoBuf.ProtoWriter writer)
    {
        if(((object)obj).GetType()!=typeof(pomelo.area.SoloJoinRewardResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.SoloJoinRewardResponse),((object)obj).GetType());
        var val=obj.s2c_code;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1,global::ProtoBuf.WireType.Variant,writer);
        ProtoBuf.ProtoWriter.WriteInt32(val,writer);
        var val2=obj.s2c_msg;
        if(val2== null)
        {
        }
        else if(val2 != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2,global::ProtoBuf.WireType.String,writer);
            ProtoBuf.ProtoWriter.WriteString(val2,writer);
        }
        else
        {
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj,writer);
    }
    /// <summary>
    /// Mirrors the writer. Field 1 fills s2c_code, field 2 fills s2c_msg, and anything else is kept
    /// as extension data.
    /// </summary>
    private static pomelo.area.SoloJoinRewardResponse ReadSoloJoinRewardResponse(pomelo.area.SoloJoinRewardResponse obj, ProtoBuf.ProtoReader reader)
    {
        int head;
        while((head=reader.ReadFieldHeader())>0)
        {
            if(head==1)
            {
                if(obj== null)
                {
                    var tmp=new pomelo.area.SoloJoinRewardResponse();
                    ProtoBuf.ProtoReader.NoteObject(tmp,reader);
                    obj=tmp;
                }
                var val=reader.ReadInt32();
                obj.s2c_code=val;
            }
            else if(head==2)
            {
                if(obj== null)
                {
                    var tmp2=new pomelo.area.SoloJoinRewardResponse();
                    ProtoBuf.ProtoReader.NoteObject(tmp2,reader);
                    obj=tmp2;
                }
                var val2=reader.ReadString();
                if(val2 != null)obj.s2c_msg=val2;
            }
            else
            {
                if(obj== null)
                {
                    var tmp3=new pomelo.area.SoloJoinRewardResponse();
                    ProtoBuf.ProtoReader.NoteObject(tmp3,reader);
                    obj=tmp3;
                }
                reader.AppendExtensionData(obj);
            }
        }
        if(obj== null)
        {
            var tmp4=new pomelo.area.SoloJoinRewardResponse();
            ProtoBuf.ProtoReader.NoteObject(tmp4,reader);
            obj=tmp4;
        }
        return obj;
    }
    /// <summary>
    /// Writes id, rank_begin and rank_end as optional int32 fields and reward as an embedded
    /// PrizeList at field 4. For example, id=3, rank_begin=1, rank_end=10 with a null reward gives
    /// 08 03 10 01 18 0A.
    /// </summary>
    private static void WriteSoloRankRewardInfo(pomelo.area.SoloRankRewardInfo obj, ProtoBuf.ProtoWriter writer)
    {
        if(((object)obj).GetType()!=typeof(pomelo.area.SoloRankRewardInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.SoloRankRewardInfo),((object)obj).GetType());
        var val=obj.id;
        if(val!=0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1,global::ProtoBuf.WireType.Variant,writer);
            ProtoBuf.ProtoWriter.WriteInt32(val,writer);
        }
        else
        {
        }
        var val2=obj.rank_begin;
        if(val2!=0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2,global::ProtoBuf.WireType.Variant,writer);
            ProtoBuf.ProtoWriter.WriteInt32(val2,writer);
        }
        else
        {
        }
        var val3=obj.rank_end;
        if(val3!=0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3,global::ProtoBuf.WireType.Variant,writer);
            ProtoBuf.ProtoWriter.WriteInt32(val3,writer);
        }
        else
        {
        }
        var val4=obj.reward;
        if(val4== null)
        {
        }
        else
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4,global::ProtoBuf.WireType.String,writer);
            var token=ProtoBuf.ProtoWriter.StartSubItem(val4,writer);
            WritePrizeList(val4,writer);
            ProtoBuf.ProtoWriter.EndSubItem(token,writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj,writer);
    }
    /// <summary>
    /// Each SoloRankRewardInfo entry of a reward list is decoded here, inside a sub-item started by
    /// the caller. The header loop therefore ends at that entry's boundary, not at the end of the
    /// whole response.
    /// </summary>
    private static pomelo.area.SoloRankRewardInfo ReadSoloRankRewardInfo(pomelo.area.SoloRankRewardInfo obj, ProtoBuf.ProtoReader reader)
    {
        int head;
        while((head=reader.ReadFieldHeader())>0)
        {
            int val;
            if(head==1)
            {
                if(obj== null)
                {
                    var tmp=new pomelo.area.SoloRankRewardInfo();
                    ProtoBuf.ProtoReader.NoteObject(tmp,reader);
                    obj=tmp;
                }
                val=reader.ReadInt32();
                obj.id=val;
            }
            else if(head==2)
            {
                if(obj== null)
                {
                    var tmp2=new pomelo.area.SoloRankRewardInfo();
                    ProtoBuf.ProtoReader.NoteObject(tmp2,reader);
                    obj=tmp2;
                }
                val=reader.ReadInt32();
                obj.rank_begin=val;
            }
            else if(head==3)
            {
                if(obj== null)
                {
                    var tmp3=new pomelo.area.SoloRankRewardInfo();
                    ProtoBuf.ProtoReader.NoteObject(tmp3,reader);
                    obj=tmp3;
                }
                val=reader.ReadInt32();
                obj.rank_end=val;
            }
            else if(head==4)
            {
                if(obj== null)
                {
                    var tmp4=new pomelo.area.SoloRankRewardInfo();
                    ProtoBuf.ProtoReader.NoteObject(tmp4,reader);
                    obj=tmp4;
                }
                // reward is handled like items in SoloDailyReward: the existing value is passed to
                // ReadPrizeList, and a non-null result is stored back.
                var val2=obj.reward;
                var token=ProtoBuf.ProtoReader.StartSubItem(reader);
                var val3=ReadPrizeList(val2,reader);
                ProtoBuf.ProtoReader.EndSubItem(token,reader);
                var tmp5=val3;
                if(tmp5 != null)obj.reward=tmp5;
            }
            else
            {
                if(obj== null)
                {
                    var tmp6=new pomelo.area.SoloRankRewardInfo();
                    ProtoBuf.ProtoReader.NoteObject(tmp6,reader);
                    obj=tmp6;
                }
                reader.AppendExtensionData(obj);
            }
        }
        if(obj== null)
        {
            var tmp7=new pomelo.area.SoloRankRewardInfo();
            ProtoBuf.ProtoReader.NoteObject(tmp7,reader);
            obj=tmp7;
        }
        return obj;
    }
    private static void WriteSoloRankRewardRequest(pomelo.area.SoloRankRewardRequest obj, ProtoBuf.ProtoWriter writer)
    {
        if(((object)obj).GetType()!=typeof(pomelo.area.SoloRankRewardRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.SoloRankRewardRequest),((object)obj).GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj,writer);
    }
    private static pomelo.area.SoloRankRewardRequest ReadSoloRankRewardRequest(pomelo.area.SoloRankRewardRequest obj, ProtoBuf.ProtoReader reader)
    {
        int head;
        while((head=reader.ReadFieldHeader())>0)
        {
            if(obj== null)
            {
                var tmp=new pomelo.area.SoloRankRewardRequest();
                ProtoBuf.ProtoReader.NoteObject(tmp,reader);
                obj=tmp;
            }
            reader.AppendExtensionData(obj);
        }
        if(obj== null)
        {
            var tmp2=new pomelo.area.SoloRankRewardRequest();
            ProtoBuf.ProtoReader.NoteObject(tmp2,reader);
            obj=tmp2;
        }
        return obj;
    }
    /// <summary>
    /// Unlike the other responses in this class, s2c_code is not written when it is zero. A zero
    /// code therefore leaves no field 1 on the wire, and the reader keeps its existing or default
    /// value.
    /// </summary>
    private static void WriteSoloRankRewardResponse(pomelo.area.SoloRankRewardResponse obj, ProtoBuf.ProtoWriter writer)
    {
        if(((object)obj).GetType()!=typeof(pomelo.area.SoloRankRewardResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.SoloRankRewardResponse),((object)obj).GetType());
        var val=obj.s2c_code;
        if(val!=0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1,global::ProtoBuf.WireType.Variant,writer);
            ProtoBuf.ProtoWriter.WriteInt32(val,writer);
        }
        else
        {
        }
        var val2=obj.s2c_msg;
        if(val2== null)
        {
        }
        else if(val2 != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2,global::ProtoBuf.WireType.String,writer);
            ProtoBuf.ProtoWriter.WriteString(val2,writer);
        }
        else
        {
        }
        var val3=obj.reward_list;
        if(val3== null)
        {
        }
        else
        {
            // Each list element is written as its own field-3 record (header 0x1A, then length,
            // then the SoloRankRewardInfo body), not packed, so three entries produce three
            // headers. An empty list writes nothing, the same as null.
            foreach(var obj2 in val3)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3,global::ProtoBuf.WireType.String,writer);
                var token=ProtoBuf.ProtoWriter.StartSubItem(obj2,writer);
                WriteSoloRankRewardInfo(obj2,writer);
                ProtoBuf.ProtoWriter.EndSubItem(token,writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj,writer);
    }
    /// <summary>
    /// Besides the two scalar fields, this reader gathers repeated field 3. Adjacent entries are
    /// read in one inner loop, and any entry that comes after another field re-enters through the
    /// outer loop.
    /// </summary>
    private static pomelo.area.SoloRankRewardResponse ReadSoloRankRewardResponse(pomelo.area.SoloRankRewardResponse obj, ProtoBuf.ProtoReader reader)
    {
        int head;
        while((head=reader.ReadFieldHeader())>0)
        {
            // tryNum holds the int32 code in the field-1 branch and the current field number in
            // the field-3 branch.
            int tryNum;
            if(head==1)
            {
                if(obj== null)
                {
                    var tmp=new pomelo.area.SoloRankRewardResponse();
                    ProtoBuf.ProtoReader.NoteObject(tmp,reader);
                    obj=tmp;
                }
                tryNum=reader.ReadInt32();
                obj.s2c_code=tryNum;
            }
            else if(head==2)
            {
                if(obj== null)
                {
                    var tmp2=new pomelo.area.SoloRankRewardResponse();
                    ProtoBuf.ProtoReader.NoteObject(tmp2,reader);
                    obj=tmp2;
                }
                var val=reader.ReadString();
                if(val != null)obj.s2c_msg=val;
            }
            else if(head==3)
            {
                if(obj== null)
                {
                    var tmp3=new pomelo.area.SoloRankRewardResponse();
                    ProtoBuf.ProtoReader.NoteObject(tmp3,reader);
                    obj=tmp3;
                }
                var val2=obj.reward_list;
                if(val2== null)val2=new System.Collections.Generic.List<pomelo.area.SoloRankRewardInfo>();
                // The do-while reads one entry per record. TryReadFieldHeader then consumes the
                // next header only if it is field 3 again, so adjacent entries are read here and
                // any other header is left for the outer ReadFieldHeader.
                tryNum=reader.FieldNumber;
                do
                {
                    var list=val2;
                    var token=ProtoBuf.ProtoReader.StartSubItem(reader);
                    // null is passed so each entry is a new SoloRankRewardInfo rather than merged
                    // into an earlier one.
                    var val3=ReadSoloRankRewardInfo(null,reader);
                    ProtoBuf.ProtoReader.EndSubItem(token,reader);
                    list.Add(val3);
                }
                while(reader.TryReadFieldHeader(tryNum));
            }
            else
            {
                if(obj== null)
                {
                    var tmp5=new pomelo.area.SoloRankRewardResponse();
                    ProtoBuf.ProtoReader.NoteObject(tmp5,reader);
                    obj=tmp5;
                }
                reader.AppendExtensionData(obj);
            }
        }
        if(obj== null)
        {
            var tmp6=new pomelo.area.SoloRankRewardResponse();
            ProtoBuf.ProtoReader.NoteObject(tmp6,reader);
            obj=tmp6;
        }
        return obj;
    }
    /// <summary>
    /// Declares no fields. Writing and reading only move extension data, so an instance without
    /// stored unknown fields encodes as zero bytes.
    /// </summary>
    private static void WriteSOSCancelPush(pomelo.area.SOSCancelPush obj, ProtoBuf.ProtoWriter writer)
    {
        if(((object)obj).GetType()!=typeof(pomelo.area.SOSCancelPush)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.SOSCancelPush),((object)obj).GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj,writer);
    }
    /// <summary>
    /// Consumes and stores every header it meets, because no field numbers are recognised. It
    /// always returns an instance, even for an empty payload.
    /// </summary>
    private static pomelo.area.SOSCancelPush ReadSOSCancelPush(pomelo.area.SOSCancelPush obj, ProtoBuf.ProtoReader reader)
    {
        int head;
        while((head=reader.ReadFieldHeader())>0)
        {
            if(obj== null)
            {
                var tmp=new pomelo.area.SOSCancelPush();
                ProtoBuf.ProtoReader.NoteObject(tmp,reader);
                obj=tmp;
            }
            reader.AppendExtensionData(obj);
        }
        if(obj== null)
        {
            var tmp2=new pomelo.area.SOSCancelPush();
            ProtoBuf.ProtoReader.NoteObject(tmp2,reader);
            obj=tmp2;
        }
        return obj;
    }
    private static void WriteSOSPush(pomelo.area.SOSPush obj, ProtoBuf.ProtoWriter writer)
    {
        if(((object)obj).GetType()!=typeof(pomelo.area.SOSPush)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.SOSPush),((object)obj).GetType());
        // playerId is written even when it is 0, so field 1 (header 0x08) is always on the wire.
        // For example, playerId=300 encodes as 08 AC 02.
        var val=obj.playerId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1,global::ProtoBuf.WireType.Variant,writer);
        ProtoBuf.ProtoWriter.WriteInt32(val,writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj,writer);
    }
    /// <summary>
    /// Reads playerId from field 1 and stores any other field as extension data. If field 1 is
    /// absent, the instance keeps its constructor value.
    /// </summary>
    private static pomelo.area.SOSPush ReadSOSPush(pomelo.area.SOSPush obj, ProtoBuf.ProtoReader reader)
    {
        int head;
        while((head=reader.ReadFieldHeader())>0)
        {
            if(head==1)
            {
                if(obj== null)
                {
                    var tmp=new pomelo.area.SOSPush();
                    ProtoBuf.ProtoReader.NoteObject(tmp,reader);
                    obj=tmp;
                }
                var val=reader.ReadInt32();
                obj.playerId=val;
            }
            else
            {
                if(obj== null)
                {
                    var tmp2=new pomelo.area.SOSPush();
                    ProtoBuf.ProtoReader.NoteObject(tmp2,reader);
                    obj=tmp2;
                }
                reader.AppendExtensionData(obj);
            }
        }
        if(obj== null)
        {
            var tmp3=new pomelo.area.SOSPush();
            ProtoBuf.ProtoReader.NoteObject(tmp3,reader);
            obj=tmp3;
        }
        return obj;
    }
    /// <summary>
    /// Another message with no fields. Only stored extension data reaches the writer.
    /// </summary>
    private static void WriteSosRequest(pomelo.area.SosRequest obj, ProtoBuf.ProtoWriter writer)
    {
        if(((object)obj).GetType()!=typeof(pomelo.area.SosRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.SosRequest),((object)obj).GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj,writer);
    }
    /// <summary>
    /// Same field-less reading pattern as SoloJoinRewardRequest: every header goes to extension
    /// data, and a non-null instance is returned.
    /// </summary>
    private static pomelo.area.SosRequest ReadSosRequest(pomelo.area.SosRequest obj, ProtoBuf.ProtoReader reader)
    {
        int head;
        while((head=reader.ReadFieldHeader())>0)
        {
            if(obj== null)
            {
                var tmp=new pomelo.area.SosRequest();
                ProtoBuf.ProtoReader.NoteObject(tmp,reader);
                obj=tmp;
            }
            reader.AppendExtensionData(obj);
        }
        if(obj== null)
        {
            var tmp2=new pomelo.area.SosRequest();
            ProtoBuf.ProtoReader.NoteObject(tmp2,reader);
            obj=tmp2;
        }
        return obj;
    }
    private static void WriteSosResponse(pomelo.area.SosResponse obj, ProtoBuf.ProtoWriter writer)
    {
        if(((object)obj).GetType()!=typeof(pomelo.area.SosResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.SosResponse),((object)obj).GetType());
        // s2c_code is written unconditionally, as in the other code-and-message responses except
        // SoloRankRewardResponse.
        var val=obj.s2c_code;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1,global::ProtoBuf.WireType.Variant,writer);
        ProtoBuf.ProtoWriter.WriteInt32(val,writer);
        var val2=obj.s2c_msg;
        if(val2== null)
        {
        }
        else if(val2 != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2,global::ProtoBuf.WireType.String,writer);
            ProtoBuf.ProtoWriter.WriteString(val2,writer);
        }
        else
        {
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj,writer);
    }
    /// <summary>
    /// Mirrors the writer, with lazy creation in each branch and extension data for unknown fields.
    /// </summary>
    private static pomelo.area.SosResponse ReadSosResponse(pomelo.area.SosResponse obj, ProtoBuf.ProtoReader reader)
    {
        int head;
        while((head=reader.ReadFieldHeader())>0)
        {
            if(head==1)
            {
                if(obj== null)
                {
                    var tmp=new pomelo.area.SosResponse();
                    ProtoBuf.ProtoReader.NoteObject(tmp,reader);
                    obj=tmp;
                }
                var val=reader.ReadInt32();
                obj.s2c_code=val;
            }
            else if(head==2)
            {
                if(obj== null)
                {
                    var tmp2=new pomelo.area.SosResponse();
                    ProtoBuf.ProtoReader.NoteObject(tmp2,reader);
                    obj=tmp2;
                }
                var val2=reader.ReadString();
                if(val2 != null)obj.s2c_msg=val2;
            }
            else
            {
                if(obj== null)
                {
                    var tmp3=new pomelo.area.SosResponse();
                    ProtoBuf.ProtoReader.NoteObject(tmp3,reader);
                    obj=tmp3;
                }
                reader.AppendExtensionData(obj);
            }
        }
        if(obj== null)
        {
            var tmp4=new pomelo.area.SosResponse();
            ProtoBuf.ProtoReader.NoteObject(tmp4,reader);
            obj=tmp4;
        }
        return obj;
    }
    private static void WriteStarArrayEmbattleRequest(pomelo.area.StarArrayEmbattleRequest obj, ProtoBuf.ProtoWriter writer)
    {
        if(((object)obj).GetType()!=typeof(pomelo.area.StarArrayEmbattleRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.StarArrayEmbattleRequest),((object)obj).GetType());
        // petPos and arrayPos are both optional int32 fields left out when zero. For example,
        // petPos=2 with arrayPos=0 encodes as 08 02 only, and 0 for both encodes as nothing
        // besides extension data.
        var val=obj.petPos;
        if(val!=0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1,global::ProtoBuf.WireType.Variant,writer);
            ProtoBuf.ProtoWriter.WriteInt32(val,writer);
        }
        else
        {
        }
        var val2=obj.arrayPos;
        if(val2!=0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2,global::ProtoBuf.WireType.Variant,writer);
            ProtoBuf.ProtoWriter.WriteInt32(val2,writer);
        }
        else
        {
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj,writer);
    }
}
