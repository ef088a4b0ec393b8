public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills a RechargeOrderPush from the reader and returns it. A caller may pass an existing
    /// instance to fill in place, or null to have one created. The method never returns null: even
    /// a message with no fields yields a fresh object.
    /// </summary>
    private static pomelo.area.RechargeOrderPush ReadRechargeOrderPush(pomelo.area.RechargeOrderPush instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 once the current message or sub-item has no more fields, which
        // ends the loop. Each pass handles exactly one field.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            string text;
            switch (num)
            {
                // Every case creates the instance lazily before its first assignment. A null
                // passed in is replaced only when the first field actually arrives, or by the
                // fallback after the loop.
                case 1:
                {
                    if (instance == null)
                    {
                        pomelo.area.RechargeOrderPush obj = new pomelo.area.RechargeOrderPush();
                        // NoteObject registers the newly created object with the reader before any
                        // of its fields are set. protobuf-net uses this for reference tracking of
                        // objects under construction.
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        instance = obj;
                    }

                    // A null string from the reader leaves any value already in sell_id untouched
                    // rather than clearing it. This matters when an existing instance is being
                    // refilled.
                    text = reader.ReadString();
                    if (text != null)
                    {
                        instance.sell_id = text;
                    }

                    // continue jumps straight to the next header, so a recognised field never
                    // reaches the extension-data handling after the switch.
                    continue;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        pomelo.area.RechargeOrderPush obj2 = new pomelo.area.RechargeOrderPush();
                        ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                        instance = obj2;
                    }

                    text = reader.ReadString();
                    if (text != null)
                    {
                        instance.sell_desc = text;
                    }

                    continue;
                }
                case 3:
                {
                    int num2;
                    if (instance == null)
                    {
                        pomelo.area.RechargeOrderPush obj3 = new pomelo.area.RechargeOrderPush();
                        ProtoBuf.ProtoReader.NoteObject(obj3, reader);
                        instance = obj3;
                    }

                    // sell_price is read as a varint int32. If field 3 repeats in the stream, the
                    // last occurrence wins because each read simply overwrites the field.
                    num2 = reader.ReadInt32();
                    instance.sell_price = num2;
                    continue;
                }
                case 4:
                {
                    if (instance == null)
                    {
                        pomelo.area.RechargeOrderPush obj4 = new pomelo.area.RechargeOrderPush();
                        ProtoBuf.ProtoReader.NoteObject(obj4, reader);
                        instance = obj4;
                    }

                    text = reader.ReadString();
                    if (text != null)
                    {
                        instance.name = text;
                    }

                    continue;
                }
                case 5:
                {
                    int num2;
                    if (instance == null)
                    {
                        pomelo.area.RechargeOrderPush obj5 = new pomelo.area.RechargeOrderPush();
                        ProtoBuf.ProtoReader.NoteObject(obj5, reader);
                        instance = obj5;
                    }

                    num2 = reader.ReadInt32();
                    instance.vip_level = num2;
                    continue;
                }
                case 6:
                {
                    if (instance == null)
                    {
                        pomelo.area.RechargeOrderPush obj6 = new pomelo.area.RechargeOrderPush();
                        ProtoBuf.ProtoReader.NoteObject(obj6, reader);
                        instance = obj6;
                    }

                    text = reader.ReadString();
                    if (text != null)
                    {
                        instance.order = text;
                    }

                    continue;
                }
                case 7:
                {
                    int num2;
                    if (instance == null)
                    {
                        pomelo.area.RechargeOrderPush obj7 = new pomelo.area.RechargeOrderPush();
                        ProtoBuf.ProtoReader.NoteObject(obj7, reader);
                        instance = obj7;
                    }

                    num2 = reader.ReadInt32();
                    // Field 7 is the last field number this reader knows. Any other number drops
                    // out of the switch to the code below.
                    instance.id = num2;
                    continue;
                }
            }

            // Unknown field numbers fall through to here. The instance still has to exist first,
            // because the unread data is stored on it.
            if (instance == null)
            {
                pomelo.area.RechargeOrderPush obj8 = new pomelo.area.RechargeOrderPush();
                ProtoBuf.ProtoReader.NoteObject(obj8, reader);
                instance = obj8;
            }

            // AppendExtensionData consumes the unknown field's payload and keeps it on the
            // IExtensible instance. That lets a matching writer emit it again and keeps the stream
            // position in step.
            reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
        }

        // A message with no fields never enters the loop body, so this fallback guarantees a
        // non-null result. A zero-length sub-item, for example, still produces a default
        // RechargeOrderPush.
        if (instance == null)
        {
            pomelo.area.RechargeOrderPush obj9 = new pomelo.area.RechargeOrderPush();
            ProtoBuf.ProtoReader.NoteObject(obj9, reader);
            instance = obj9;
        }

        return instance;
    }

    /// <summary>
    /// Serializes a RechargeUnreadOrderInfo as fields 1 to 5 in ascending order, then any retained
    /// unknown fields. The instance must be non-null, since GetType is called on it.
    /// </summary>
    private static void WriteRechargeUnreadOrderInfo(pomelo.area.RechargeUnreadOrderInfo instance, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted. A subclass carries fields this writer does not know, so
        // ThrowUnexpectedSubtype rejects it instead of silently dropping data.
        if ((instance).GetType() != typeof(pomelo.area.RechargeUnreadOrderInfo))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.RechargeUnreadOrderInfo), (instance).GetType());
        }
        int obj = instance.type;
        // A zero type is not written at all. A reader of this message then sees field 1 as absent
        // and keeps whatever value the receiving object already holds.
        if (obj != 0)
        {
            // The header packs field number and wire type into one varint. Field 1 with Variant
            // (wire type 0) becomes the single byte 0x08.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            int value = obj;
            ProtoBuf.ProtoWriter.WriteInt32(value, writer);
        }

        pomelo.item.PrizeList prizeList = instance.itemList;
        // A null itemList writes nothing for field 2, so the reader leaves its own itemList as it
        // was.
        if (prizeList != null)
        {
            // Field 2 with the String (length-delimited) wire type gives header byte 0x12,
            // followed by the nested PrizeList's length and bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            // StartSubItem opens a length-prefixed nested message, and EndSubItem closes it and
            // fixes the length. WritePrizeList must run strictly between the two calls using the
            // same token.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(prizeList, writer);
            WritePrizeList(prizeList, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }

        int obj2 = instance.cardType;
        if (obj2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            int value2 = obj2;
            ProtoBuf.ProtoWriter.WriteInt32(value2, writer);
        }

        int obj3 = instance.popType;
        if (obj3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            int value3 = obj3;
            ProtoBuf.ProtoWriter.WriteInt32(value3, writer);
        }

        string text = instance.orderId;
        // Both null and the empty string are omitted, so an empty orderId round-trips as an absent
        // field 5.
        if (text != null && !(text == ""))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(text, writer);
        }

        // Unknown fields captured when this object was read are appended after the known ones.
        // This preserves data from a newer message layout.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
    }

    /// <summary>
    /// Reads fields 1 to 5 into a RechargeUnreadOrderInfo, creating it on demand. Unknown fields
    /// are stored as extension data, and the result is never null.
    /// </summary>
    private static pomelo.area.RechargeUnreadOrderInfo ReadRechargeUnreadOrderInfo(pomelo.area.RechargeUnreadOrderInfo instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    int num3;
                    if (instance == null)
                    {
                        pomelo.area.RechargeUnreadOrderInfo obj = new pomelo.area.RechargeUnreadOrderInfo();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        instance = obj;
                    }

                    num3 = reader.ReadInt32();
                    instance.type = num3;
                    continue;
                }
                case 2:
                {
                    pomelo.item.PrizeList prizeList;
                    ProtoBuf.SubItemToken token;
                    pomelo.item.PrizeList prizeList2;
                    if (instance == null)
                    {
                        pomelo.area.RechargeUnreadOrderInfo obj2 = new pomelo.area.RechargeUnreadOrderInfo();
                        ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                        instance = obj2;
                    }

                    // The current itemList, possibly null, is handed to ReadPrizeList as its
                    // instance argument. The nested reader receives the existing object rather
                    // than always starting from nothing.
                    prizeList = instance.itemList;
                    // StartSubItem reads the length prefix and limits the reader to the nested
                    // bytes. ReadPrizeList's own header loop then stops at the end of the
                    // PrizeList, not at the end of the outer message.
                    token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    prizeList2 = ReadPrizeList(prizeList, reader);
                    // EndSubItem must be called with the token from StartSubItem to restore the
                    // outer message's bounds before the next outer header is read.
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // itemList is only replaced when the nested read produced an object. A null
                    // result keeps the previous reference.
                    if (prizeList2 != null)
                    {
                        instance.itemList = prizeList2;
                    }

                    continue;
                }
                case 3:
                {
                    int num3;
                    if (instance == null)
                    {
                        pomelo.area.RechargeUnreadOrderInfo obj4 = new pomelo.area.RechargeUnreadOrderInfo();
                        ProtoBuf.ProtoReader.NoteObject(obj4, reader);
                        instance = obj4;
                    }

                    // cardType and popType (fields 3 and 4) follow the same int32 varint pattern
                    // as type. Later occurrences overwrite earlier ones.
                    num3 = reader.ReadInt32();
                    instance.cardType = num3;
                    continue;
                }
                case 4:
                {
                    int num3;
                    if (instance == null)
                    {
                        pomelo.area.RechargeUnreadOrderInfo obj5 = new pomelo.area.RechargeUnreadOrderInfo();
                        ProtoBuf.ProtoReader.NoteObject(obj5, reader);
                        instance = obj5;
                    }

                    num3 = reader.ReadInt32();
                    instance.popType = num3;
                    continue;
                }
                case 5:
                {
                    if (instance == null)
                    {
                        pomelo.area.RechargeUnreadOrderInfo obj6 = new pomelo.area.RechargeUnreadOrderInfo();
                        ProtoBuf.ProtoReader.NoteObject(obj6, reader);
                        instance = obj6;
                    }

                    // A null string leaves orderId as it was, matching the string handling of the
                    // other readers here.
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        instance.orderId = text;
                    }

                    continue;
                }
            }

            // Any field number other than 1 to 5 arrives here and is kept as extension data on the
            // instance.
            if (instance == null)
            {
                pomelo.area.RechargeUnreadOrderInfo obj7 = new pomelo.area.RechargeUnreadOrderInfo();
                ProtoBuf.ProtoReader.NoteObject(obj7, reader);
                instance = obj7;
            }

            reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
        }

        // An empty RechargeUnreadOrderInfo sub-item still yields a new default instance, so
        // callers collecting these into a list never receive null.
        if (instance == null)
        {
            pomelo.area.RechargeUnreadOrderInfo obj8 = new pomelo.area.RechargeUnreadOrderInfo();
            ProtoBuf.ProtoReader.NoteObject(obj8, reader);
            instance = obj8;
        }

        return instance;
    }

    /// <summary>
    /// Writes orderList as repeated field 3, one length-delimited RechargeUnreadOrderInfo per
    /// element, then any retained unknown fields. Field numbers 1 and 2 are not written by this
    /// method.
    /// </summary>
    private static void WriteRechargeUnreadOrderPush(pomelo.area.RechargeUnreadOrderPush instance, ProtoBuf.ProtoWriter writer)
    {
        ProtoBuf.SubItemToken token;
        if ((instance).GetType() != typeof(pomelo.area.RechargeUnreadOrderPush))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.RechargeUnreadOrderPush), (instance).GetType());
        }

        System.Collections.Generic.List<pomelo.area.RechargeUnreadOrderInfo> obj = instance.orderList;
        // A null list writes nothing, and an empty list writes nothing as well. On the wire the
        // two cannot be told apart.
        if (obj != null)
        {
            foreach (pomelo.area.RechargeUnreadOrderInfo current in obj)
            {
                // Each element gets its own header, so the entries are not packed. Two orders
                // produce two 0x1A headers (field 3, wire type 2), each followed by a
                // length-prefixed body.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                // WriteRechargeUnreadOrderInfo runs its exact-type check on each element. An
                // element that is a subclass therefore throws partway through the list.
                WriteRechargeUnreadOrderInfo(current, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
    }

    /// <summary>
    /// Reads RechargeUnreadOrderPush messages whose only known field is the repeated field 3. Every
    /// other field number is kept as extension data.
    /// </summary>
    private static pomelo.area.RechargeUnreadOrderPush ReadRechargeUnreadOrderPush(pomelo.area.RechargeUnreadOrderPush instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // Anything but field 3 is treated as unknown and stored on the instance. continue
            // moves on to the next header.
            if (num != 3)
            {
                if (instance == null)
                {
                    pomelo.area.RechargeUnreadOrderPush obj = new pomelo.area.RechargeUnreadOrderPush();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    instance = obj;
                }

                reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
                continue;
            }

            if (instance == null)
            {
                pomelo.area.RechargeUnreadOrderPush obj2 = new pomelo.area.RechargeUnreadOrderPush();
                ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                instance = obj2;
            }

            // A missing orderList is replaced by a fresh list held in the local variable for the
            // loop below.
            System.Collections.Generic.List<pomelo.area.RechargeUnreadOrderInfo> list = instance.orderList;
            if (list == null)
            {
                System.Collections.Generic.List<pomelo.area.RechargeUnreadOrderInfo> obj3 = new System.Collections.Generic.List<pomelo.area.RechargeUnreadOrderInfo>();
                list = obj3;
            }

            // The field number is captured so the loop below can keep consuming consecutive
            // entries of the same repeated field.
            int fieldNumber = reader.FieldNumber;
            // Each pass reads one length-delimited RechargeUnreadOrderInfo. TryReadFieldHeader
            // consumes the next header only if it is field 3 again. Otherwise it leaves that
            // header in place for the outer loop to read.
            do
            {
                System.Collections.Generic.List<pomelo.area.RechargeUnreadOrderInfo> obj4 = list;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                // Passing null makes the nested reader create a new RechargeUnreadOrderInfo for
                // every entry, so entries never share an object.
                pomelo.area.RechargeUnreadOrderInfo rechargeUnreadOrderInfo = ReadRechargeUnreadOrderInfo(null, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                obj4.Add(rechargeUnreadOrderInfo);
            }
            while (reader.TryReadFieldHeader(fieldNumber));
        }

        // With no field 3 and no unknown fields, this fallback still produces a default push
        // object.
        if (instance == null)
        {
            pomelo.area.RechargeUnreadOrderPush obj5 = new pomelo.area.RechargeUnreadOrderPush();
            ProtoBuf.ProtoReader.NoteObject(obj5, reader);
            instance = obj5;
        }

        return instance;
    }

    /// <summary>
    /// Writes the three int32 counters as fields 1 to 3, skipping any that are zero, then appends
    /// retained unknown fields.
    /// </summary>
    private static void WriteRedHotFuncNumPush(pomelo.area.RedHotFuncNumPush instance, ProtoBuf.ProtoWriter writer)
    {
        if ((instance).GetType() != typeof(pomelo.area.RedHotFuncNumPush))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.RedHotFuncNumPush), (instance).GetType());
        }
        int obj = instance.main_func_id;
        if (obj != 0)
        {
            // A negative main_func_id is still written as a varint. For int32, protobuf encodes
            // negatives as ten bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            int value = obj;
            ProtoBuf.ProtoWriter.WriteInt32(value, writer);
        }

        int obj2 = instance.sub_func_id;
        if (obj2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            int value2 = obj2;
            ProtoBuf.ProtoWriter.WriteInt32(value2, writer);
        }

        int obj3 = instance.func_num;
        if (obj3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            int value3 = obj3;
            ProtoBuf.ProtoWriter.WriteInt32(value3, writer);
        }

        // Extension data always comes after the known fields, whatever order it arrived in.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
    }

    /// <summary>
    /// Reads fields 1 to 3 into a RedHotFuncNumPush, creating it on first use. Other fields become
    /// extension data, and the result is never null.
    /// </summary>
    private static pomelo.area.RedHotFuncNumPush ReadRedHotFuncNumPush(pomelo.area.RedHotFuncNumPush instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    int num3;
                    if (instance == null)
                    {
                        pomelo.area.RedHotFuncNumPush obj = new pomelo.area.RedHotFuncNumPush();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        instance = obj;
                    }

                    num3 = reader.ReadInt32();
                    instance.main_func_id = num3;
                    continue;
                }
                case 2:
                {
                    int num3;
                    if (instance == null)
                    {
                        pomelo.area.RedHotFuncNumPush obj2 = new pomelo.area.RedHotFuncNumPush();
                        ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                        instance = obj2;
                    }

                    num3 = reader.ReadInt32();
                    instance.sub_func_id = num3;
                    continue;
                }
                case 3:
                {
                    int num3;
                    if (instance == null)
                    {
                        pomelo.area.RedHotFuncNumPush obj3 = new pomelo.area.RedHotFuncNumPush();
                        ProtoBuf.ProtoReader.NoteObject(obj3, reader);
                        instance = obj3;
                    }

                    num3 = reader.ReadInt32();
                    instance.func_num = num3;
                    continue;
                }
            }

            // Any field number above 3, or an unexpected one, is routed here and retained so it
            // can be written back out.
            if (instance == null)
            {
                pomelo.area.RedHotFuncNumPush obj4 = new pomelo.area.RedHotFuncNumPush();
                ProtoBuf.ProtoReader.NoteObject(obj4, reader);
                instance = obj4;
            }

            reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
        }

        // An empty message still returns a new instance whose three counters keep their default
        // values.
        if (instance == null)
        {
            pomelo.area.RedHotFuncNumPush obj5 = new pomelo.area.RedHotFuncNumPush();
            ProtoBuf.ProtoReader.NoteObject(obj5, reader);
            instance = obj5;
        }

        return instance;
    }

    /// <summary>
    /// Writes chat, mail and friend as int32 fields 1 to 3, omitting zeros, followed by retained
    /// unknown fields.
    /// </summary>
    private static void WriteRedPointPush(pomelo.area.RedPointPush instance, ProtoBuf.ProtoWriter writer)
    {
        if ((instance).GetType() != typeof(pomelo.area.RedPointPush))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.RedPointPush), (instance).GetType());
        }

        int obj = instance.chat;
        // A zero count is left off the wire. A message where all three are zero contains only
        // extension data, if any.
        if (obj != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            int value = obj;
            ProtoBuf.ProtoWriter.WriteInt32(value, writer);
        }

        int obj2 = instance.mail;
        if (obj2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            int value2 = obj2;
            ProtoBuf.ProtoWriter.WriteInt32(value2, writer);
        }

        int obj3 = instance.friend;
        if (obj3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            int value3 = obj3;
            ProtoBuf.ProtoWriter.WriteInt32(value3, writer);
        }

        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
    }

    /// <summary>
    /// Reads the three counters into a RedPointPush, creating the object lazily and never returning
    /// null. Unrecognised fields are kept as extension data.
    /// </summary>
    private static pomelo.area.RedPointPush ReadRedPointPush(pomelo.area.RedPointPush instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    int num3;
                    if (instance == null)
                    {
                        pomelo.area.RedPointPush obj = new pomelo.area.RedPointPush();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        instance = obj;
                    }

                    num3 = reader.ReadInt32();
                    instance.chat = num3;
                    continue;
                }
                case 2:
                {
                    int num3;
                    if (instance == null)
                    {
                        pomelo.area.RedPointPush obj2 = new pomelo.area.RedPointPush();
                        ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                        instance = obj2;
                    }

                    num3 = reader.ReadInt32();
                    instance.mail = num3;
                    continue;
                }
                case 3:
                {
                    int num3;
                    if (instance == null)
                    {
                        pomelo.area.RedPointPush obj3 = new pomelo.area.RedPointPush();
                        ProtoBuf.ProtoReader.NoteObject(obj3, reader);
                        instance = obj3;
                    }

                    num3 = reader.ReadInt32();
                    instance.friend = num3;
                    continue;
                }
            }

            if (instance == null)
            {
                pomelo.area.RedPointPush obj4 = new pomelo.area.RedPointPush();
                ProtoBuf.ProtoReader.NoteObject(obj4, reader);
                instance = obj4;
            }

            // Unknown fields are consumed here. Without this call the reader would not advance
            // past their payload.
            reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
        }

        if (instance == null)
        {
            pomelo.area.RedPointPush obj5 = new pomelo.area.RedPointPush();
            ProtoBuf.ProtoReader.NoteObject(obj5, reader);
            instance = obj5;
        }

        return instance;
    }

    /// <summary>
    /// Writes a RefinePetRequest: pet_pos as field 1 unconditionally, count as field 2 only when
    /// non-zero, then extension data.
    /// </summary>
    private static void WriteRefinePetRequest(pomelo.area.RefinePetRequest instance, ProtoBuf.ProtoWriter writer)
    {
        if ((instance).GetType() != typeof(pomelo.area.RefinePetRequest))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.RefinePetRequest), (instance).GetType());
        }

        // Unlike most fields here, pet_pos has no zero check. A pet_pos of 0 is still sent as the
        // two bytes 0x08 0x00.
        int pet_pos = instance.pet_pos;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        int value = pet_pos;
        ProtoBuf.ProtoWriter.WriteInt32(value, writer);
        int obj = instance.count;
        // count is optional on the wire. A count of 0 produces no field 2.
        if (obj != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            int value2 = obj;
            ProtoBuf.ProtoWriter.WriteInt32(value2, writer);
        }

        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
    }

    /// <summary>
    /// Reads pet_pos and count into a RefinePetRequest, creating it when needed. Other fields are
    /// kept as extension data, and the result is never null.
    /// </summary>
    private static pomelo.area.RefinePetRequest ReadRefinePetRequest(pomelo.area.RefinePetRequest instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    int num3;
                    if (instance == null)
                    {
                        pomelo.area.RefinePetRequest obj = new pomelo.area.RefinePetRequest();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        instance = obj;
                    }

                    num3 = reader.ReadInt32();
                    instance.pet_pos = num3;
                    continue;
                }
                case 2:
                {
                    int num3;
                    if (instance == null)
                    {
                        pomelo.area.RefinePetRequest obj2 = new pomelo.area.RefinePetRequest();
                        ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                        instance = obj2;
                    }

                    num3 = reader.ReadInt32();
                    instance.count = num3;
                    continue;
                }
            }

            if (instance == null)
            {
                pomelo.area.RefinePetRequest obj3 = new pomelo.area.RefinePetRequest();
                ProtoBuf.ProtoReader.NoteObject(obj3, reader);
                instance = obj3;
            }

            // Unknown fields in a request are retained on the instance rather than discarded.
            reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
        }

        if (instance == null)
        {
            pomelo.area.RefinePetRequest obj4 = new pomelo.area.RefinePetRequest();
            ProtoBuf.ProtoReader.NoteObject(obj4, reader);
            instance = obj4;
        }

        return instance;
    }

    /// <summary>
    /// Writes a RefinePetResponse. s2c_code is always written, s2c_msg only when non-empty, and
    /// bak_growth and bak_fight only when non-zero. The two lists are written as repeated
    /// length-delimited fields 4 and 5.
    /// </summary>
    private static void WriteRefinePetResponse(pomelo.area.RefinePetResponse instance, ProtoBuf.ProtoWriter writer)
    {
        ProtoBuf.SubItemToken token;
        if ((instance).GetType() != typeof(pomelo.area.RefinePetResponse))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.RefinePetResponse), (instance).GetType());
        }

        // s2c_code is written even when it is 0, so field 1 is always present in the output.
        int obj = instance.s2c_code;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        int value = obj;
        ProtoBuf.ProtoWriter.WriteInt32(value, writer);
        string text = instance.s2c_msg;
        // Null and empty messages are both omitted from field 2.
        if (text != null && !(text == ""))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(text, writer);
        }

        int obj2 = instance.bak_growth;
        if (obj2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            int value2 = obj2;
            ProtoBuf.ProtoWriter.WriteInt32(value2, writer);
        }

        System.Collections.Generic.List<pomelo.pet.PetAptitude> obj3 = instance.bak_aptitudes;
        if (obj3 != null)
        {
            // Each PetAptitude is written under its own field-4 header inside a
            // StartSubItem/EndSubItem pair. The shared token variable is reassigned for every
            // element.
            foreach (pomelo.pet.PetAptitude current in obj3)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                WritePetAptitude(current, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        System.Collections.Generic.List<pomelo.attribute.AttrInfo> obj4 = instance.bak_attr;
        if (obj4 != null)
        {
            // The bak_attr entries follow the same per-element pattern under field 5, written
            // after all field-4 entries.
            foreach (pomelo.attribute.AttrInfo current2 in obj4)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                token = ProtoBuf.ProtoWriter.StartSubItem(current2, writer);
                WriteAttrInfo(current2, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        int obj5 = instance.bak_fight;
        if (obj5 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            int value3 = obj5;
            ProtoBuf.ProtoWriter.WriteInt32(value3, writer);
        }

        // Retained unknown fields go last, after bak_fight.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
    }

    /// <summary>
    /// Reads a RefinePetResponse, including the repeated PetAptitude and AttrInfo fields. The
    /// object is created lazily, and the result is never null.
    /// </summary>
    private static pomelo.area.RefinePetResponse ReadRefinePetResponse(pomelo.area.RefinePetResponse instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    int num3;
                    if (instance == null)
                    {
                        pomelo.area.RefinePetResponse obj = new pomelo.area.RefinePetResponse();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        instance = obj;
                    }

                    num3 = reader.ReadInt32();
                    instance.s2c_code = num3;
                    continue;
                }
                case 2:
                {
                    string text;
                    if (instance == null)
                    {
                        pomelo.area.RefinePetResponse obj2 = new pomelo.area.RefinePetResponse();
                        ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                        instance = obj2;
                    }

                    text = reader.ReadString();
                    if (text != null)
                    {
                        instance.s2c_msg = text;
                    }

                    continue;
                }
                case 3:
                {
                    int num3;
                    if (instance == null)
                    {
                        pomelo.area.RefinePetResponse obj3 = new pomelo.area.RefinePetResponse();
                        ProtoBuf.ProtoReader.NoteObject(obj3, reader);
                        instance = obj3;
                    }

                    num3 = reader.ReadInt32();
                    instance.bak_growth = num3;
                    continue;
                }
                case 4:
                {
                    System.Collections.Generic.List<pomelo.pet.PetAptitude> list;
                    int fieldNumber;
                    if (instance == null)
                    {
                        pomelo.area.RefinePetResponse obj4 = new pomelo.area.RefinePetResponse();
                        ProtoBuf.ProtoReader.NoteObject(obj4, reader);
                        instance = obj4;
                    }

                    // A null bak_aptitudes is replaced by a fresh list held in the local variable
                    // for the loop below.
                    list = instance.bak_aptitudes;
                    ProtoBuf.SubItemToken token;
                    if (list == null)
                    {
                        System.Collections.Generic.List<pomelo.pet.PetAptitude> obj5 = new System.Collections.Generic.List<pomelo.pet.PetAptitude>();
                        list = obj5;
                    }

                    // The current field number (4) is kept so consecutive field-4 entries are read
                    // in one tight loop.
                    fieldNumber = reader.FieldNumber;
                    // Each iteration reads one length-delimited PetAptitude into a newly created
                    // object. The loop stops when the next header is not field 4, leaving that
                    // header unconsumed for the outer switch.
                    do
                    {
                        System.Collections.Generic.List<pomelo.pet.PetAptitude> obj6 = list;
                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null gives every entry its own new PetAptitude, created by the
                        // nested reader.
                        pomelo.pet.PetAptitude petAptitude = ReadPetAptitude(null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        obj6.Add(petAptitude);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                case 5:
                {
                    System.Collections.Generic.List<pomelo.attribute.AttrInfo> list;
                    int fieldNumber;
                    if (instance == null)
                    {
                        pomelo.area.RefinePetResponse obj7 = new pomelo.area.RefinePetResponse();
                        ProtoBuf.ProtoReader.NoteObject(obj7, reader);
                        instance = obj7;
                    }

                    // bak_attr uses the same pattern as case 4, but for field 5 and AttrInfo
                    // entries.
                    list = instance.bak_attr;
                    ProtoBuf.SubItemToken token;
                    if (list == null)
                    {
                        System.Collections.Generic.List<pomelo.attribute.AttrInfo> obj8 = new System.Collections.Generic.List<pomelo.attribute.AttrInfo>();
                        list = obj8;
                    }

                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<pomelo.attribute.AttrInfo> obj9 = list;
                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each AttrInfo entry is read inside its own sub-item bounds, so the
                        // nested reader stops at that entry's end.
                        pomelo.attribute.AttrInfo attrInfo = ReadAttrInfo(null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        obj9.Add(attrInfo);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                case 6:
                {
                    int num3;
                    if (instance == null)
                    {
                        pomelo.area.RefinePetResponse obj10 = new pomelo.area.RefinePetResponse();
                        ProtoBuf.ProtoReader.NoteObject(obj10, reader);
                        instance = obj10;
                    }

                    num3 = reader.ReadInt32();
                    instance.bak_fight = num3;
                    continue;
                }
            }

            // Fields other than 1 to 6 are stored as extension data on the response.
            if (instance == null)
            {
                pomelo.area.RefinePetResponse obj11 = new pomelo.area.RefinePetResponse();
                ProtoBuf.ProtoReader.NoteObject(obj11, reader);
                instance = obj11;
            }

            reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
        }

        if (instance == null)
        {
            pomelo.area.RefinePetResponse obj12 = new pomelo.area.RefinePetResponse();
            ProtoBuf.ProtoReader.NoteObject(obj12, reader);
            instance = obj12;
        }

        return instance;
    }

    /// <summary>
    /// Writes a RefreshRewardTaskRequest with rewardIndex as field 1, unconditionally, followed by
    /// extension data.
    /// </summary>
    private static void WriteRefreshRewardTaskRequest(pomelo.area.RefreshRewardTaskRequest instance, ProtoBuf.ProtoWriter writer)
    {
        if ((instance).GetType() != typeof(pomelo.area.RefreshRewardTaskRequest))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.RefreshRewardTaskRequest), (instance).GetType());
        }

        // rewardIndex is written even when it is 0, so the field is always present.
        int rewardIndex = instance.rewardIndex;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        int value = rewardIndex;
        ProtoBuf.ProtoWriter.WriteInt32(value, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
    }

    /// <summary>
    /// Reads a RefreshRewardTaskRequest whose only known field is 1. Everything else is kept as
    /// extension data, and the result is never null.
    /// </summary>
    private static pomelo.area.RefreshRewardTaskRequest ReadRefreshRewardTaskRequest(pomelo.area.RefreshRewardTaskRequest instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // An if takes the place of a switch because only one field number is recognised.
            if (num != 1)
            {
                if (instance == null)
                {
                    pomelo.area.RefreshRewardTaskRequest obj = new pomelo.area.RefreshRewardTaskRequest();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    instance = obj;
                }

                reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
                continue;
            }

            if (instance == null)
            {
                pomelo.area.RefreshRewardTaskRequest obj2 = new pomelo.area.RefreshRewardTaskRequest();
                ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                instance = obj2;
            }

            // Repeated occurrences of field 1 overwrite one another, so the last one wins.
            int num2 = reader.ReadInt32();
            instance.rewardIndex = num2;
        }

        // A request with no fields still returns a new instance with rewardIndex at its default.
        if (instance == null)
        {
            pomelo.area.RefreshRewardTaskRequest obj3 = new pomelo.area.RefreshRewardTaskRequest();
            ProtoBuf.ProtoReader.NoteObject(obj3, reader);
            instance = obj3;
        }

        return instance;
    }

    /// <summary>
    /// Writes a RefreshRewardTaskResponse: the status code always, the message only when it is
    /// neither null nor empty.
    /// </summary>
    private static void WriteRefreshRewardTaskResponse(pomelo.area.RefreshRewardTaskResponse instance, ProtoBuf.ProtoWriter writer)
    {
        if ((instance).GetType() != typeof(pomelo.area.RefreshRewardTaskResponse))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.RefreshRewardTaskResponse), (instance).GetType());
        }
        // s2c_code is written even when it is 0, so field 1 is always present.
        int obj = instance.s2c_code;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        int value = obj;
        ProtoBuf.ProtoWriter.WriteInt32(value, writer);
        string text = instance.s2c_msg;
        if (text != null && !(text == ""))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(text, writer);
        }

        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
    }

    /// <summary>
    /// Reads the status code and message into a RefreshRewardTaskResponse, creating it on demand.
    /// Unknown fields are retained, and the result is never null.
    /// </summary>
    private static pomelo.area.RefreshRewardTaskResponse ReadRefreshRewardTaskResponse(pomelo.area.RefreshRewardTaskResponse instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    int num3;
                    if (instance == null)
                    {
                        pomelo.area.RefreshRewardTaskResponse obj = new pomelo.area.RefreshRewardTaskResponse();
                        ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        instance = obj;
                    }

                    num3 = reader.ReadInt32();
                    instance.s2c_code = num3;
                    continue;
                }
                case 2:
                {
                    string text;
                    if (instance == null)
                    {
                        pomelo.area.RefreshRewardTaskResponse obj2 = new pomelo.area.RefreshRewardTaskResponse();
                        ProtoBuf.ProtoReader.NoteObject(obj2, reader);
                        instance = obj2;
                    }

                    // A null string leaves s2c_msg unchanged. An empty string read from the wire
                    // is assigned.
                    text = reader.ReadString();
                    if (text != null)
                    {
                        instance.s2c_msg = text;
                    }

                    continue;
                }
            }

            if (instance == null)
            {
                pomelo.area.RefreshRewardTaskResponse obj3 = new pomelo.area.RefreshRewardTaskResponse();
                ProtoBuf.ProtoReader.NoteObject(obj3, reader);
                instance = obj3;
            }

            reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
        }

        if (instance == null)
        {
            pomelo.area.RefreshRewardTaskResponse obj4 = new pomelo.area.RefreshRewardTaskResponse();
            ProtoBuf.ProtoReader.NoteObject(obj4, reader);
            instance = obj4;
        }

        return instance;
    }

    /// <summary>
    /// Writes a RelationChangeRequest with rid and operType as fields 1 and 2, both
    /// unconditionally, followed by extension data.
    /// </summary>
    private static void WriteRelationChangeRequest(pomelo.area.RelationChangeRequest instance, ProtoBuf.ProtoWriter writer)
    {
        if ((instance).GetType() != typeof(pomelo.area.RelationChangeRequest))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.RelationChangeRequest), (instance).GetType());
        }
        // rid is written even when zero. With rid 0 and operType 0 the known part is the four
        // bytes 0x08 0x00 0x10 0x00.
        int rid = instance.rid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        int value = rid;
        ProtoBuf.ProtoWriter.WriteInt32(value, writer);
        // operType goes out as field 2 without a zero check, right after rid, keeping field
        // numbers in ascending order.
        int operType = instance.operType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        int value2 = operType;
        ProtoBuf.ProtoWriter.WriteInt32(value2, writer);
        // Unknown fields retained on the instance are appended after the two known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, writer);
    }
}
