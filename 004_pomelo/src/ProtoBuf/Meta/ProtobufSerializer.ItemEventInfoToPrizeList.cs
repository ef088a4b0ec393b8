/*
 * Serializes and deserializes several item-related message types with protobuf-net as static
 * Write/Read pairs in a partial ProtobufSerializer. Each writer checks the exact runtime type,
 * emits only non-default fields with fixed tag numbers, then re-emits stored unknown fields. Each
 * reader loops over field headers until the current message or sub-item ends, and creates the
 * target instance lazily on the first field it sees. Nested messages are handled by calling the
 * matching Write or Read method between StartSubItem and EndSubItem, so PrizeList and MoneyInfo
 * rely on WriteItemDetailInfoNew and ReadItemDetailInfoNew, and ItemMoneyList relies on the
 * ItemMoneyInfo pair.
 */
using System;
#pragma warning disable 1591 // Disable missing doc comments

using ProtoBuf; using ProtoBuf.Meta;
    public sealed partial class ProtobufSerializer : TypeModel
    {
        /// <summary>
        /// Fills an ItemEventInfo from the reader, or creates one if obj is null, using tags 1 to
        /// 9: ints for scene_id, cd, action, is_single_dungeon, left_num and total_num, 32-bit
        /// floats for x and y, and a string for cd_desc. Fields missing from the input keep the
        /// value already in obj, which for a new instance is the type's default. A field that
        /// appears twice ends up with the last value read.
        /// </summary>
        static pomelo.item.ItemEventInfo ReadItemEventInfo(pomelo.item.ItemEventInfo obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            // ReadFieldHeader returns 0 once the end of the current message or length-limited
            // sub-item is reached, so the loop stops at the message boundary and does not run on
            // into the parent's fields.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            // The instance is created only when a field actually arrives, and
                            // NoteObject records it with the reader before any field is set; every
                            // case repeats this guard because any tag may come first.
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.ItemEventInfo(), reader);
                            int tmp5 = reader.ReadInt32();
                            obj.scene_id = tmp5;
                            break;
                        }
                    case 2:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.ItemEventInfo(), reader);
                            // ReadSingle decodes a fixed 4-byte float, so x and y must be written
                            // with the matching 32-bit wire type for the bytes to line up.
                            float tmp10 = reader.ReadSingle();
                            obj.x = tmp10;
                            break;
                        }
                    case 3:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.ItemEventInfo(), reader);
                            float tmp15 = reader.ReadSingle();
                            obj.y = tmp15;
                            break;
                        }
                    case 4:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.ItemEventInfo(), reader);
                            int tmp20 = reader.ReadInt32();
                            obj.cd = tmp20;
                            break;
                        }
                    case 5:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.ItemEventInfo(), reader);
                            var tmp25 = reader.ReadString();
                            // A null result leaves the current cd_desc unchanged instead of
                            // clearing it; an empty string is still assigned.
                            if (tmp25 != null) obj.cd_desc = tmp25;
                            break;
                        }
                    case 6:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.ItemEventInfo(), reader);
                            int tmp30 = reader.ReadInt32();
                            obj.action = tmp30;
                            break;
                        }
                    case 7:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.ItemEventInfo(), reader);
                            int tmp34 = reader.ReadInt32();
                            obj.is_single_dungeon = tmp34;
                            break;
                        }
                    case 8:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.ItemEventInfo(), reader);
                            int tmp39 = reader.ReadInt32();
                            obj.left_num = tmp39;
                            break;
                        }
                    case 9:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.ItemEventInfo(), reader);
                            int tmp44 = reader.ReadInt32();
                            obj.total_num = tmp44;
                            break;
                        }
                    // An unrecognized tag is not an error: its raw data is kept on obj as
                    // extension data, and a writer that calls AppendExtensionData can emit it
                    // again.
                    default:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.ItemEventInfo(), reader);
                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            // An empty message, where the loop ends on the first header, still yields a fresh
            // ItemEventInfo rather than null, so callers never receive null when they passed null.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.ItemEventInfo(), reader);
            return obj;
        }
        /// <summary>
        /// Writes an ItemMarryInfo as tags 1 to 7, in tag order: groom_rid and bride_rid as varint
        /// ints, and the groom, bride and wedding string fields as length-delimited strings. It
        /// pairs with ReadItemMarryInfo, which reads back the same tag numbers and wire types.
        /// </summary>
        static void WriteItemMarryInfo(pomelo.item.ItemMarryInfo obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Only the exact ItemMarryInfo type is accepted; a derived instance throws here,
            // before any bytes are written, because this writer knows only the base fields.
            if (obj.GetType() != typeof(pomelo.item.ItemMarryInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.item.ItemMarryInfo), obj.GetType());
            int tmp = obj.groom_rid;
            // Zero is the default and is skipped entirely; the reader then leaves the field at its
            // default, so a zero groom_rid survives a round trip with no bytes spent on it.
            if (tmp != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
            }
            string tmp3 = obj.groom_name;
            // Both null and empty strings are left out, so after a round trip through a new
            // instance either one comes back as the field's default value.
            if (tmp3 != null && tmp3 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(tmp3, writer);
            }
            int tmp5 = obj.bride_rid;
            if (tmp5 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp5, writer);
            }
            string tmp7 = obj.bride_name;
            if (tmp7 != null && tmp7 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(tmp7, writer);
            }
            string tmp9 = obj.wedding_date;
            if (tmp9 != null && tmp9 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(tmp9, writer);
            }
            string tmp11 = obj.wedding_time;
            if (tmp11 != null && tmp11 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(tmp11, writer);
            }
            string tmp13 = obj.wedding_place;
            if (tmp13 != null && tmp13 != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(tmp13, writer);
            }
            // Writes any unknown fields that ReadItemMarryInfo stored as extension data, after all
            // known tags, so data from other tags is passed through.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Mirror of WriteItemMarryInfo: tags 1 and 3 are read as ints, tags 2 and 4 to 7 as
        /// strings, and other tags go to extension data. Strings that read as null do not overwrite
        /// existing values.
        /// </summary>
        static pomelo.item.ItemMarryInfo ReadItemMarryInfo(pomelo.item.ItemMarryInfo obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.ItemMarryInfo(), reader);
                            int tmp5 = reader.ReadInt32();
                            obj.groom_rid = tmp5;
                            break;
                        }
                    case 2:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.ItemMarryInfo(), reader);
                            var tmp10 = reader.ReadString();
                            // As in the other string cases, only a non-null result replaces
                            // groom_name, so merging into an existing object keeps the prior name
                            // when nothing usable was read.
                            if (tmp10 != null) obj.groom_name = tmp10;
                            break;
                        }
                    case 3:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.ItemMarryInfo(), reader);
                            int tmp15 = reader.ReadInt32();
                            obj.bride_rid = tmp15;
                            break;
                        }
                    case 4:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.ItemMarryInfo(), reader);
                            var tmp20 = reader.ReadString();
                            if (tmp20 != null) obj.bride_name = tmp20;
                            break;
                        }
                    case 5:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.ItemMarryInfo(), reader);
                            var tmp25 = reader.ReadString();
                            if (tmp25 != null) obj.wedding_date = tmp25;
                            break;
                        }
                    case 6:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.ItemMarryInfo(), reader);
                            var tmp30 = reader.ReadString();
                            if (tmp30 != null) obj.wedding_time = tmp30;
                            break;
                        }
                    case 7:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.ItemMarryInfo(), reader);
                            var tmp35 = reader.ReadString();
                            if (tmp35 != null) obj.wedding_place = tmp35;
                            break;
                        }
                    default:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.ItemMarryInfo(), reader);
                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.ItemMarryInfo(), reader);
            return obj;
        }
        /// <summary>
        /// Writes moneyType as tag 1 and moneyNum as tag 2, skipping zeros. Example: moneyType 3
        /// and moneyNum 0 produce only the key byte for tag 1 with varint type, 0x08, followed by
        /// 0x03; tag 2 is omitted, and ReadItemMoneyInfo leaves moneyNum at 0.
        /// </summary>
        static void WriteItemMoneyInfo(pomelo.item.ItemMoneyInfo obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(pomelo.item.ItemMoneyInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.item.ItemMoneyInfo), obj.GetType());
            int tmp = obj.moneyType;
            if (tmp != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
            }
            int tmp3 = obj.moneyNum;
            if (tmp3 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads tags 1 and 2 into moneyType and moneyNum. It is also called with null for each
        /// element of ItemMoneyList.moneyList, so each element becomes its own instance bounded by
        /// the enclosing sub-item.
        /// </summary>
        static pomelo.item.ItemMoneyInfo ReadItemMoneyInfo(pomelo.item.ItemMoneyInfo obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.ItemMoneyInfo(), reader);
                            int tmp5 = reader.ReadInt32();
                            obj.moneyType = tmp5;
                            break;
                        }
                    case 2:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.ItemMoneyInfo(), reader);
                            int tmp10 = reader.ReadInt32();
                            obj.moneyNum = tmp10;
                            break;
                        }
                    default:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.ItemMoneyInfo(), reader);
                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.ItemMoneyInfo(), reader);
            return obj;
        }
        /// <summary>
        /// Writes each element of moneyList as its own tag-1 embedded message, then ext as tag 2
        /// when it is non-zero, then extension data. A null list writes nothing for tag 1, and so
        /// does an empty list, so on the wire the two look the same.
        /// </summary>
        static void WriteItemMoneyList(pomelo.item.ItemMoneyList obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(pomelo.item.ItemMoneyList)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.item.ItemMoneyList), obj.GetType());
            var tmpRepeated = obj.moneyList;
            if (tmpRepeated != null)
            {
                // Repeated messages are not packed: every element repeats the tag-1 header with
                // length-delimited type, so three elements produce three separate tag-1 entries in
                // list order.
                foreach (var tmpSubItem3 in tmpRepeated)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    // StartSubItem opens a length-prefixed block that EndSubItem closes after
                    // WriteItemMoneyInfo has written the element's fields; the token must be
                    // passed back to EndSubItem so nested blocks are closed in the right order.
                    var tmpToken2 = global::ProtoBuf.ProtoWriter.StartSubItem(tmpSubItem3, writer);
                    WriteItemMoneyInfo(tmpSubItem3, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tmpToken2, writer);
                }
            }
            int tmp = obj.ext;
            if (tmp != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads tag 1 as a run of embedded ItemMoneyInfo messages, tag 2 as ext, and keeps other
        /// tags as extension data.
        /// </summary>
        static pomelo.item.ItemMoneyList ReadItemMoneyList(pomelo.item.ItemMoneyList obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.ItemMoneyList(), reader);
                            var tmpRepeated = obj.moneyList;
                            if (tmpRepeated == null)
                            {
                                tmpRepeated = new global::System.Collections.Generic.List<pomelo.item.ItemMoneyInfo>();
                            }
                            // The current field number is captured so the following loop keeps
                            // reading while the next header has this same number; a different tag
                            // ends the run and returns control to the outer switch.
                            int tmpField = reader.FieldNumber;
                            // Each pass reads one element: StartSubItem limits the reader to that
                            // element's length, ReadItemMoneyInfo is given null so it builds a
                            // fresh instance, and EndSubItem moves the reader past the element's
                            // end. TryReadFieldHeader then reads the next header only if it
                            // matches tmpField.
                            do
                            {
                                var tmpToken4 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                var tmpValue2 = ReadItemMoneyInfo(null, reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(tmpToken4, reader);
                                tmpRepeated.Add(tmpValue2);
                            }
                            while (reader.TryReadFieldHeader(tmpField));
                            break;
                        }
                    case 2:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.ItemMoneyList(), reader);
                            int tmp7 = reader.ReadInt32();
                            obj.ext = tmp7;
                            break;
                        }
                    default:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.ItemMoneyList(), reader);
                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.ItemMoneyList(), reader);
            return obj;
        }
        /// <summary>
        /// Writes id, min and max as varint ints on tags 1, 2 and 3, each left out when zero, so a
        /// zero min cannot be told apart from a missing min after reading.
        /// </summary>
        static void WriteItemPetEggAptitude(pomelo.item.ItemPetEggAptitude obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(pomelo.item.ItemPetEggAptitude)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.item.ItemPetEggAptitude), obj.GetType());
            int tmp = obj.id;
            if (tmp != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
            }
            int tmp3 = obj.min;
            if (tmp3 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, writer);
            }
            int tmp5 = obj.max;
            if (tmp5 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp5, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads tags 1 to 3 into id, min and max, with other tags kept as extension data. When
        /// called with null for an aptitudes element, it returns a new instance even if the element
        /// body is empty.
        /// </summary>
        static pomelo.item.ItemPetEggAptitude ReadItemPetEggAptitude(pomelo.item.ItemPetEggAptitude obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.ItemPetEggAptitude(), reader);
                            int tmp5 = reader.ReadInt32();
                            obj.id = tmp5;
                            break;
                        }
                    case 2:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.ItemPetEggAptitude(), reader);
                            int tmp10 = reader.ReadInt32();
                            obj.min = tmp10;
                            break;
                        }
                    case 3:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.ItemPetEggAptitude(), reader);
                            int tmp15 = reader.ReadInt32();
                            obj.max = tmp15;
                            break;
                        }
                    default:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.ItemPetEggAptitude(), reader);
                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.ItemPetEggAptitude(), reader);
            return obj;
        }
        /// <summary>
        /// Writes use_level, growth_min and growth_max as tags 1 to 3, each aptitude as a separate
        /// tag-4 embedded message, and type as tag 5, skipping zero ints and a null list. Output
        /// order follows tag order, with the aptitudes in list order.
        /// </summary>
        static void WriteItemPetEggInfo(pomelo.item.ItemPetEggInfo obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(pomelo.item.ItemPetEggInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.item.ItemPetEggInfo), obj.GetType());
            int tmp = obj.use_level;
            if (tmp != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
            }
            int tmp3 = obj.growth_min;
            if (tmp3 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, writer);
            }
            int tmp5 = obj.growth_max;
            if (tmp5 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp5, writer);
            }
            var tmpRepeated = obj.aptitudes;
            if (tmpRepeated != null)
            {
                // Every ItemPetEggAptitude gets its own tag-4 header and length-prefixed block
                // written by WriteItemPetEggAptitude; a list of two aptitudes yields two tag-4
                // entries.
                foreach (var tmpSubItem7 in tmpRepeated)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    var tmpToken6 = global::ProtoBuf.ProtoWriter.StartSubItem(tmpSubItem7, writer);
                    WriteItemPetEggAptitude(tmpSubItem7, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tmpToken6, writer);
                }
            }
            int tmp8 = obj.type;
            if (tmp8 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp8, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads tags 1, 2, 3 and 5 as ints, tag 4 as a run of ItemPetEggAptitude sub-messages, and
        /// other tags as extension data.
        /// </summary>
        static pomelo.item.ItemPetEggInfo ReadItemPetEggInfo(pomelo.item.ItemPetEggInfo obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.ItemPetEggInfo(), reader);
                            int tmp5 = reader.ReadInt32();
                            obj.use_level = tmp5;
                            break;
                        }
                    case 2:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.ItemPetEggInfo(), reader);
                            int tmp10 = reader.ReadInt32();
                            obj.growth_min = tmp10;
                            break;
                        }
                    case 3:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.ItemPetEggInfo(), reader);
                            int tmp15 = reader.ReadInt32();
                            obj.growth_max = tmp15;
                            break;
                        }
                    case 4:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.ItemPetEggInfo(), reader);
                            var tmpRepeated = obj.aptitudes;
                            if (tmpRepeated == null)
                            {
                                tmpRepeated = new global::System.Collections.Generic.List<pomelo.item.ItemPetEggAptitude>();
                            }
                            // Remembers tag 4 so the do-while below consumes every consecutive
                            // tag-4 entry in one pass; if tag 4 shows up again later, after other
                            // tags, this case is entered again.
                            int tmpField = reader.FieldNumber;
                            do
                            {
                                // Each aptitude is read inside its own StartSubItem/EndSubItem
                                // pair, and ReadItemPetEggAptitude receives null so each element
                                // is a separate object.
                                var tmpToken22 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                var tmpValue20 = ReadItemPetEggAptitude(null, reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(tmpToken22, reader);
                                tmpRepeated.Add(tmpValue20);
                            }
                            while (reader.TryReadFieldHeader(tmpField));
                            break;
                        }
                    case 5:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.ItemPetEggInfo(), reader);
                            int tmp25 = reader.ReadInt32();
                            obj.type = tmp25;
                            break;
                        }
                    default:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.ItemPetEggInfo(), reader);
                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.ItemPetEggInfo(), reader);
            return obj;
        }
        /// <summary>
        /// Writes type and num as tags 1 and 2 when non-zero, and moneyBasicInfo as a tag-3
        /// embedded message when it is not null. The nested body is written by
        /// WriteItemDetailInfoNew inside a length-prefixed sub-item, so its fields do not mix with
        /// MoneyInfo's own tags.
        /// </summary>
        static void WriteMoneyInfo(pomelo.item.MoneyInfo obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(pomelo.item.MoneyInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.item.MoneyInfo), obj.GetType());
            int tmp = obj.type;
            if (tmp != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
            }
            int tmp3 = obj.num;
            if (tmp3 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, writer);
            }
            var tmp5 = obj.moneyBasicInfo;
            if (tmp5 != null)
            {
                // Tag 3 uses the length-delimited wire type because the value is an embedded
                // message; ReadMoneyInfo expects this type when it calls StartSubItem for the same
                // tag.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                var tmpToken4 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp5, writer);
                WriteItemDetailInfoNew(tmp5, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(tmpToken4, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads type and num from tags 1 and 2, moneyBasicInfo from tag 3 as an embedded message,
        /// and keeps other tags as extension data.
        /// </summary>
        static pomelo.item.MoneyInfo ReadMoneyInfo(pomelo.item.MoneyInfo obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.MoneyInfo(), reader);
                            int tmp5 = reader.ReadInt32();
                            obj.type = tmp5;
                            break;
                        }
                    case 2:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.MoneyInfo(), reader);
                            int tmp10 = reader.ReadInt32();
                            obj.num = tmp10;
                            break;
                        }
                    case 3:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.MoneyInfo(), reader);
                            var tmpToken14 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // The existing moneyBasicInfo is passed in, so when tag 3 appears more
                            // than once the later data is merged into the same object. When it is
                            // null, ReadItemDetailInfoNew is left to supply a new instance.
                            var tmpValue12 = ReadItemDetailInfoNew(obj.moneyBasicInfo, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(tmpToken14, reader);
                            var tmp15 = tmpValue12;
                            // The field is replaced only by a non-null result, so a null return
                            // keeps any earlier moneyBasicInfo in place.
                            if (tmp15 != null) obj.moneyBasicInfo = tmp15;
                            break;
                        }
                    default:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.MoneyInfo(), reader);
                            reader.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.item.MoneyInfo(), reader);
            return obj;
        }
        /// <summary>
        /// Writes a PrizeList as a run of tag-1 item entries, then a run of tag-2 money entries,
        /// then ext as tag 3 when non-zero, then extension data. Each list is skipped when null,
        /// and each entry is a separate length-prefixed embedded message.
        /// </summary>
        static void WritePrizeList(pomelo.item.PrizeList obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(pomelo.item.PrizeList)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.item.PrizeList), obj.GetType());
            var tmpRepeated = obj.itemList;
            if (tmpRepeated != null)
            {
                foreach (var tmpSubItem3 in tmpRepeated)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    var tmpToken2 = global::ProtoBuf.ProtoWriter.StartSubItem(tmpSubItem3, writer);
                    // Items are encoded by WriteItemDetailInfoNew, the same writer MoneyInfo uses
                    // for its tag-3 field, so an item in this list and a moneyBasicInfo share one
                    // wire layout.
                    WriteItemDetailInfoNew(tmpSubItem3, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tmpToken2, writer);
                }
            }
            var tmpRepeated5 = obj.moneyList;
            if (tmpRepeated5 != null)
            {
                foreach (var tmpSubItem7 in tmpRepeated5)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    var tmpToken6 = global::ProtoBuf.ProtoWriter.StartSubItem(tmpSubItem7, writer);
                    // Each money entry goes through WriteMoneyInfo, which may itself open a nested
                    // sub-item for moneyBasicInfo, so the sub-item tokens nest two levels deep
                    // here.
                    WriteMoneyInfo(tmpSubItem7, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tmpToken6, writer);
                }
            }
            // ext follows the same zero-skip rule as the other ints, so a PrizeList with ext 0 and
            // empty or null lists writes nothing except any stored extension data.
            int tmp8 = obj.ext;
            if (tmp8 != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp8, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
