/*
 * Converts several area message classes to and from the protocol buffers wire format, using
 * protobuf-net's low-level ProtoWriter and ProtoReader inside a TypeModel subclass. Each Write
 * method rejects subclasses, emits fields in ascending field-number order and ends by re-emitting
 * unknown fields captured earlier. Each Read method loops over field headers, creates the target
 * lazily on the first field and dispatches by field number. Nested messages and lists go through
 * sibling Write/Read methods (WriteCostList, ReadCost, ReadGirdInfo, WritePrizeList and others)
 * bracketed by StartSubItem/EndSubItem pairs that must stay matched. A Read method whose obj is
 * null returns a fresh instance when the input has no fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Serializes an eventTreasureCDResponse into up to eight fields. Field 1 is always written.
    /// Fields 2 to 8 are written only when set: ints when non-zero, strings when neither null nor
    /// empty, cost_list when not null. A default-valued instance with no extension data therefore
    /// encodes as the two bytes 08 00.
    /// </summary>
    private static void WriteeventTreasureCDResponse(pomelo.area.eventTreasureCDResponse obj, ProtoBuf.ProtoWriter writer) {
        // Only the exact type is accepted, because the fields below are the only ones this method
        // writes. A derived instance makes ThrowUnexpectedSubtype throw.
        if ((object) obj.GetType() != typeof(pomelo.area.eventTreasureCDResponse)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.eventTreasureCDResponse), obj.GetType());
        }

        int code;
        ProtoBuf.SubItemToken token;
        code = obj.s2c_code;
        // s2c_code has no default check, so 0 is still sent: header 0x08, which is (1 << 3) |
        // Variant, then the varint. Under the standard int32 encoding a negative code is
        // sign-extended to a ten-byte varint.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(code, writer);
        string message = obj.s2c_msg;
        // Null and empty both leave field 2 out, so the two cases look the same on the wire and
        // the reader leaves s2c_msg untouched for either.
        if (message == null) {
        } else if (message == "") {
        } else {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(message, writer);
        }

        int cdSec;
        cdSec = obj.cd_sec;
        // Zero is the int32 wire default, so it is skipped to keep the message short. When the
        // field is absent, the reader does not assign cd_sec at all.
        if (cdSec != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(cdSec, writer);
        }

        string cdDesc = obj.cd_desc;
        if (cdDesc == null) {
        } else if (cdDesc == "") {
        } else {
            // Field 4 header is 0x22, which is (4 << 3) | String, followed by the UTF-8 length and
            // bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(cdDesc, writer);
        }

        int action;
        action = obj.action;
        if (action != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(action, writer);
        }

        int needItem;
        needItem = obj.need_item;
        // need_item, action and need_pop follow the same rule: absent on the wire when 0.
        if (needItem != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(needItem, writer);
        }

        pomelo.item.CostList costList = obj.cost_list;
        if (costList == null) {
        } else {
            // Nested message. The header uses the length-delimited wire type, StartSubItem
            // reserves room for the length, WriteCostList writes the body and EndSubItem
            // back-fills the length. Writing anything else between the two calls, or dropping
            // EndSubItem, would corrupt the prefix.
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
            token = ProtoBuf.ProtoWriter.StartSubItem(costList, writer);
            WriteCostList(costList, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }

        int needPop;
        needPop = obj.need_pop;
        if (needPop != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(needPop, writer);
        }

        // Re-emits fields that ReadeventTreasureCDResponse stored as extension data because it did
        // not recognise them, so a decode-then-encode round trip keeps them. They always follow
        // the known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes an eventTreasureCDResponse. It merges into obj when one is supplied and otherwise
    /// creates one on the first field. Fields may arrive in any order, and for repeated scalar
    /// fields the last value wins.
    /// </summary>
    private static pomelo.area.eventTreasureCDResponse ReadeventTreasureCDResponse(pomelo.area.eventTreasureCDResponse obj, ProtoBuf.ProtoReader reader) {
        int field;
        // ReadFieldHeader returns 0 at the end of the stream or the current sub-item, which ends
        // the loop. Each positive value is the field number of the next entry.
        while ((field = reader.ReadFieldHeader()) > 0) {
            int intValue;
            if (field == 1) {
                // Lazy creation: the instance is built only once a field arrives, and NoteObject
                // registers it with the reader for reference tracking. The same block repeats in
                // every branch because any field can come first.
                if ((object) obj == null) {
                    pomelo.area.eventTreasureCDResponse created = new pomelo.area.eventTreasureCDResponse();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                // ReadInt32 reverses the varint encoding, so a ten-byte sign-extended value
                // decodes back to the original negative int.
                intValue = reader.ReadInt32();
                obj.s2c_code = intValue;
            } else {
                string text;
                if (field == 2) {
                    if ((object) obj == null) {
                        pomelo.area.eventTreasureCDResponse created = new pomelo.area.eventTreasureCDResponse();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }

                    // A null result leaves the current s2c_msg in place rather than clearing it.
                    // The same guard is used for cd_desc.
                    text = reader.ReadString();
                    if (text != null) {
                        obj.s2c_msg = text;
                    }
                } else if (field == 3) {
                    if ((object) obj == null) {
                        pomelo.area.eventTreasureCDResponse created = new pomelo.area.eventTreasureCDResponse();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }

                    intValue = reader.ReadInt32();
                    obj.cd_sec = intValue;
                } else if (field == 4) {
                    if ((object) obj == null) {
                        pomelo.area.eventTreasureCDResponse created = new pomelo.area.eventTreasureCDResponse();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }

                    text = reader.ReadString();
                    if (text != null) {
                        obj.cd_desc = text;
                    }
                } else if (field == 5) {
                    if ((object) obj == null) {
                        pomelo.area.eventTreasureCDResponse created = new pomelo.area.eventTreasureCDResponse();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }

                    intValue = reader.ReadInt32();
                    obj.action = intValue;
                } else if (field == 6) {
                    if ((object) obj == null) {
                        pomelo.area.eventTreasureCDResponse created = new pomelo.area.eventTreasureCDResponse();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }

                    intValue = reader.ReadInt32();
                    obj.need_item = intValue;
                } else if (field == 7) {
                    if ((object) obj == null) {
                        pomelo.area.eventTreasureCDResponse created = new pomelo.area.eventTreasureCDResponse();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }

                    // The current cost_list is passed to ReadCostList so that a second field 7
                    // merges into the first object instead of replacing it. StartSubItem bounds
                    // the reader to the nested length, and EndSubItem restores the outer bound.
                    pomelo.item.CostList existing = obj.cost_list;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    pomelo.item.CostList readList = ReadCostList(existing, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    pomelo.item.CostList costList = readList;
                    // Only a non-null result is stored, so an existing cost_list is never cleared
                    // here.
                    if (object.ReferenceEquals(costList, null)) {
                    } else {
                        obj.cost_list = costList;
                    }
                } else if (field == 8) {
                    if ((object) obj == null) {
                        pomelo.area.eventTreasureCDResponse created = new pomelo.area.eventTreasureCDResponse();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }

                    intValue = reader.ReadInt32();
                    obj.need_pop = intValue;
                } else {
                    // Unknown field numbers (anything but 1 to 8) are copied into obj's extension
                    // data by AppendExtensionData, so WriteeventTreasureCDResponse can emit them
                    // again later.
                    if ((object) obj == null) {
                        pomelo.area.eventTreasureCDResponse created = new pomelo.area.eventTreasureCDResponse();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }

                    reader.AppendExtensionData(obj);
                }
            }
        }

        // An input with no fields, such as a zero-length message, still yields an instance, so a
        // null obj never becomes a null result.
        if ((object) obj == null) {
            pomelo.area.eventTreasureCDResponse result = new pomelo.area.eventTreasureCDResponse();
            ProtoBuf.ProtoReader.NoteObject(result, reader);
            obj = result;
        }

        return obj;
    }

    /// <summary>
    /// Serializes eventTreasureGetRequest as its single id field, always written even when 0, then
    /// any preserved unknown fields. An id of 5 encodes as 08 05.
    /// </summary>
    private static void WriteeventTreasureGetRequest(pomelo.area.eventTreasureGetRequest obj, ProtoBuf.ProtoWriter writer) {
        if ((object) obj.GetType() != typeof(pomelo.area.eventTreasureGetRequest)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.eventTreasureGetRequest), obj.GetType());
        }

        int id;
        id = obj.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(id, writer);

        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads id from field 1 and keeps every other field as extension data. With no input fields
    /// and a null obj, it returns a new instance.
    /// </summary>
    private static pomelo.area.eventTreasureGetRequest ReadeventTreasureGetRequest(pomelo.area.eventTreasureGetRequest obj, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if ((object) obj == null) {
                    pomelo.area.eventTreasureGetRequest created = new pomelo.area.eventTreasureGetRequest();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                int intValue = reader.ReadInt32();
                obj.id = intValue;
            } else {
                if ((object) obj == null) {
                    pomelo.area.eventTreasureGetRequest created = new pomelo.area.eventTreasureGetRequest();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                reader.AppendExtensionData(obj);
            }
        }

        if ((object) obj == null) {
            pomelo.area.eventTreasureGetRequest result = new pomelo.area.eventTreasureGetRequest();
            ProtoBuf.ProtoReader.NoteObject(result, reader);
            obj = result;
        }

        return obj;
    }

    /// <summary>
    /// Writes the same first two fields as the CD response: s2c_code always, and s2c_msg only when
    /// neither null nor empty.
    /// </summary>
    private static void WriteeventTreasureGetResponse(pomelo.area.eventTreasureGetResponse obj, ProtoBuf.ProtoWriter writer) {
        if ((object) obj.GetType() != typeof(pomelo.area.eventTreasureGetResponse)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.eventTreasureGetResponse), obj.GetType());
        }

        int code;
        code = obj.s2c_code;
        // Header 0x08 is written before the value even for 0, so the receiver always sees an
        // explicit code.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(code, writer);
        string message = obj.s2c_msg;
        if (message == null) {
        } else if (message == "") {
        } else {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(message, writer);
        }

        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes field 1 into s2c_code and field 2 into s2c_msg. A later duplicate overwrites an
    /// earlier one, and unknown fields go to extension data.
    /// </summary>
    private static pomelo.area.eventTreasureGetResponse ReadeventTreasureGetResponse(pomelo.area.eventTreasureGetResponse obj, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if ((object) obj == null) {
                    pomelo.area.eventTreasureGetResponse created = new pomelo.area.eventTreasureGetResponse();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                int intValue = reader.ReadInt32();
                obj.s2c_code = intValue;
            } else if (field == 2) {
                if ((object) obj == null) {
                    pomelo.area.eventTreasureGetResponse created = new pomelo.area.eventTreasureGetResponse();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                string text = reader.ReadString();
                if (text != null) {
                    obj.s2c_msg = text;
                }
            } else {
                if ((object) obj == null) {
                    pomelo.area.eventTreasureGetResponse created = new pomelo.area.eventTreasureGetResponse();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                reader.AppendExtensionData(obj);
            }
        }

        if ((object) obj == null) {
            pomelo.area.eventTreasureGetResponse result = new pomelo.area.eventTreasureGetResponse();
            ProtoBuf.ProtoReader.NoteObject(result, reader);
            obj = result;
        }

        return obj;
    }

    /// <summary>
    /// ExploreChestRequest has no known fields, so the output holds only preserved extension data.
    /// A freshly constructed instance with no extension data writes zero bytes.
    /// </summary>
    private static void WriteExploreChestRequest(pomelo.area.ExploreChestRequest obj, ProtoBuf.ProtoWriter writer) {
        if ((object) obj.GetType() != typeof(pomelo.area.ExploreChestRequest)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.ExploreChestRequest), obj.GetType());
        }

        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Every incoming field is unknown to this type, so each one becomes extension data on the
    /// lazily created object.
    /// </summary>
    private static pomelo.area.ExploreChestRequest ReadExploreChestRequest(pomelo.area.ExploreChestRequest obj, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if ((object) obj == null) {
                pomelo.area.ExploreChestRequest created = new pomelo.area.ExploreChestRequest();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }

            reader.AppendExtensionData(obj);
        }

        // A zero-length body, which is what a fresh request serializes to, lands here and produces
        // a new instance.
        if ((object) obj == null) {
            pomelo.area.ExploreChestRequest result = new pomelo.area.ExploreChestRequest();
            ProtoBuf.ProtoReader.NoteObject(result, reader);
            obj = result;
        }

        return obj;
    }

    /// <summary>
    /// Writes code and message in the same way as WriteeventTreasureGetResponse, including omitting
    /// field 2 when s2c_msg is null or empty.
    /// </summary>
    private static void WriteExploreChestResponse(pomelo.area.ExploreChestResponse obj, ProtoBuf.ProtoWriter writer) {
        if ((object) obj.GetType() != typeof(pomelo.area.ExploreChestResponse)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.ExploreChestResponse), obj.GetType());
        }

        int code;
        code = obj.s2c_code;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(code, writer);
        string message = obj.s2c_msg;
        if (message == null) {
        } else if (message == "") {
        } else {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(message, writer);
        }

        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirrors ReadeventTreasureGetResponse for ExploreChestResponse, with the same last-wins rule
    /// and extension-data fallback.
    /// </summary>
    private static pomelo.area.ExploreChestResponse ReadExploreChestResponse(pomelo.area.ExploreChestResponse obj, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if ((object) obj == null) {
                    pomelo.area.ExploreChestResponse created = new pomelo.area.ExploreChestResponse();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                int intValue = reader.ReadInt32();
                obj.s2c_code = intValue;
            } else if (field == 2) {
                if ((object) obj == null) {
                    pomelo.area.ExploreChestResponse created = new pomelo.area.ExploreChestResponse();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                string text = reader.ReadString();
                if (text != null) {
                    obj.s2c_msg = text;
                }
            } else {
                if ((object) obj == null) {
                    pomelo.area.ExploreChestResponse created = new pomelo.area.ExploreChestResponse();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                reader.AppendExtensionData(obj);
            }
        }

        if ((object) obj == null) {
            pomelo.area.ExploreChestResponse result = new pomelo.area.ExploreChestResponse();
            ProtoBuf.ProtoReader.NoteObject(result, reader);
            obj = result;
        }

        return obj;
    }

    /// <summary>
    /// Serializes ExploreDataPush. gird is always written, and each stage entry becomes its own
    /// field 2 sub-message. The three counters are written only when non-zero, the two Cost
    /// sub-messages only when present, and remain_buy_reset only when non-zero.
    /// </summary>
    private static void WriteExploreDataPush(pomelo.area.ExploreDataPush obj, ProtoBuf.ProtoWriter writer) {
        if ((object) obj.GetType() != typeof(pomelo.area.ExploreDataPush)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.ExploreDataPush), obj.GetType());
        }

        int gird;
        gird = obj.gird;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(gird, writer);
        // A null stage writes nothing, just as an empty one does. Repeated messages are never
        // packed: each element gets its own 0x12 header and length prefix, so three entries
        // produce three field-2 records.
        IEnumerable<pomelo.area.GirdInfo> stage = obj.stage;
        if (stage == null) {
        } else {
            foreach (pomelo.area.GirdInfo item in stage) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                WriteGirdInfo(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        int diceCount;
        diceCount = obj.dice_count;
        if (diceCount != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(diceCount, writer);
        }

        int resetCount;
        resetCount = obj.reset_count;
        if (resetCount != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(resetCount, writer);
        }

        int fixCount;
        fixCount = obj.fix_count;
        if (fixCount != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(fixCount, writer);
        }

        // dice_cost and reset_cost use the same Cost encoder under different field numbers (6 and
        // 7) with separate tokens. Each Start/End pair closes before the next field starts.
        pomelo.area.Cost diceCost = obj.dice_cost;
        if (diceCost == null) {
        } else {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken diceToken = ProtoBuf.ProtoWriter.StartSubItem(diceCost, writer);
            WriteCost(diceCost, writer);
            ProtoBuf.ProtoWriter.EndSubItem(diceToken, writer);
        }

        pomelo.area.Cost resetCost = obj.reset_cost;
        if (resetCost == null) {
        } else {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken resetToken = ProtoBuf.ProtoWriter.StartSubItem(resetCost, writer);
            WriteCost(resetCost, writer);
            ProtoBuf.ProtoWriter.EndSubItem(resetToken, writer);
        }

        int remainBuyReset;
        remainBuyReset = obj.remain_buy_reset;
        if (remainBuyReset != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(remainBuyReset, writer);
        }

        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes ExploreDataPush by dispatching on field numbers 1 to 8 and treating any other number
    /// as extension data.
    /// </summary>
    private static pomelo.area.ExploreDataPush ReadExploreDataPush(pomelo.area.ExploreDataPush obj, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            int intValue;
            if (field == 1) {
                if ((object) obj == null) {
                    pomelo.area.ExploreDataPush created = new pomelo.area.ExploreDataPush();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                intValue = reader.ReadInt32();
                obj.gird = intValue;
            } else if (field == 2) {
                if ((object) obj == null) {
                    pomelo.area.ExploreDataPush created = new pomelo.area.ExploreDataPush();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                // When stage already holds a list, entries are appended to it, so reading into an
                // existing object adds to its entries rather than replacing them.
                IList<pomelo.area.GirdInfo> list = obj.stage;
                if (list == null) {
                    list = new List<pomelo.area.GirdInfo>();
                }

                // The current field number is kept so that TryReadFieldHeader can consume
                // consecutive entries of field 2 in this inner loop. It advances only when the
                // next header matches; otherwise that header is left for the outer
                // ReadFieldHeader.
                intValue = reader.FieldNumber;
                do {
                    IList<pomelo.area.GirdInfo> target = list;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // null is passed so each element is a new GirdInfo, not a merge into an
                    // earlier entry.
                    pomelo.area.GirdInfo item = ReadGirdInfo(null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    target.Add(item);
                } while (reader.TryReadFieldHeader(intValue));
            } else if (field == 3) {
                if ((object) obj == null) {
                    pomelo.area.ExploreDataPush created = new pomelo.area.ExploreDataPush();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                intValue = reader.ReadInt32();
                obj.dice_count = intValue;
            } else if (field == 4) {
                if ((object) obj == null) {
                    pomelo.area.ExploreDataPush created = new pomelo.area.ExploreDataPush();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                intValue = reader.ReadInt32();
                obj.reset_count = intValue;
            } else if (field == 5) {
                if ((object) obj == null) {
                    pomelo.area.ExploreDataPush created = new pomelo.area.ExploreDataPush();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                intValue = reader.ReadInt32();
                obj.fix_count = intValue;
            } else if (field == 6) {
                if ((object) obj == null) {
                    pomelo.area.ExploreDataPush created = new pomelo.area.ExploreDataPush();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                // dice_cost and reset_cost each merge into their existing instance, and a null
                // result leaves the property unchanged, as cost_list does in the CD response.
                pomelo.area.Cost existing = obj.dice_cost;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                pomelo.area.Cost readCost = ReadCost(existing, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                pomelo.area.Cost cost = readCost;
                if (object.ReferenceEquals(cost, null)) {
                } else {
                    obj.dice_cost = cost;
                }
            } else if (field == 7) {
                if ((object) obj == null) {
                    pomelo.area.ExploreDataPush created = new pomelo.area.ExploreDataPush();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                pomelo.area.Cost existing = obj.reset_cost;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                pomelo.area.Cost readCost = ReadCost(existing, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                pomelo.area.Cost cost = readCost;
                if (object.ReferenceEquals(cost, null)) {
                } else {
                    obj.reset_cost = cost;
                }
            } else if (field == 8) {
                if ((object) obj == null) {
                    pomelo.area.ExploreDataPush created = new pomelo.area.ExploreDataPush();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                intValue = reader.ReadInt32();
                obj.remain_buy_reset = intValue;
            } else {
                if ((object) obj == null) {
                    pomelo.area.ExploreDataPush created = new pomelo.area.ExploreDataPush();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                reader.AppendExtensionData(obj);
            }
        }

        if ((object) obj == null) {
            pomelo.area.ExploreDataPush result = new pomelo.area.ExploreDataPush();
            ProtoBuf.ProtoReader.NoteObject(result, reader);
            obj = result;
        }

        return obj;
    }

    /// <summary>
    /// Serializes ExploreTask. taskId, working, num and costSeconds are always written, even when
    /// 0. Its strings are skipped only when null, and remainSeconds is the only int left out at 0.
    /// </summary>
    private static void WriteExploreTask(pomelo.area.ExploreTask obj, ProtoBuf.ProtoWriter writer) {
        if ((object) obj.GetType() != typeof(pomelo.area.ExploreTask)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.ExploreTask), obj.GetType());
        }

        int taskId;
        taskId = obj.taskId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(taskId, writer);
        string name = obj.name;
        // Only null is skipped: an empty name goes out as header 0x12 followed by length 0, unlike
        // s2c_msg above.
        if (name == null) {
        } else {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(name, writer);
        }

        int working;
        working = obj.working;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(working, writer);
        int num;
        num = obj.num;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        string conditionDesc = obj.conditionDesc;
        if (conditionDesc == null) {
        } else {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(conditionDesc, writer);
        }

        // conditionFomular is read from the object under that spelling and written as field 6.
        string conditionFormula = obj.conditionFomular;
        if (conditionFormula == null) {
        } else {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(conditionFormula, writer);
        }

        // rewards follows the nested-message pattern: header, StartSubItem, WritePrizeList,
        // EndSubItem, in that order.
        pomelo.item.PrizeList rewards = obj.rewards;
        if (rewards == null) {
        } else {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(rewards, writer);
            WritePrizeList(rewards, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }

        int costSeconds;
        costSeconds = obj.costSeconds;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(costSeconds, writer);
        // pets is written unpacked, with one header per value. For example, pets [3, 5] becomes 48
        // 03 48 05, where 0x48 is (9 << 3) | Variant.
        IEnumerable<int> pets = obj.pets;
        if (pets == null) {
        } else {
            foreach (int pet in pets) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(pet, writer);
            }
        }

        int remainSeconds;
        remainSeconds = obj.remainSeconds;
        // The field 10 header is 0x50. When remainSeconds is 0 nothing is written, and the reader
        // leaves the property as constructed.
        if (remainSeconds != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(remainSeconds, writer);
        }

        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes ExploreTask by dispatching on fields 1 to 10. Unknown fields go to extension data,
    /// and an empty input with a null obj returns a new object.
    /// </summary>
    private static pomelo.area.ExploreTask ReadExploreTask(pomelo.area.ExploreTask obj, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            int intValue;
            if (field == 1) {
                if ((object) obj == null) {
                    pomelo.area.ExploreTask created = new pomelo.area.ExploreTask();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }

                intValue = reader.ReadInt32();
                obj.taskId = intValue;
            } else {
                string text;
                if (field == 2) {
                    if ((object) obj == null) {
                        pomelo.area.ExploreTask created = new pomelo.area.ExploreTask();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }

                    text = reader.ReadString();
                    if (text != null) {
                        obj.name = text;
                    }
                } else if (field == 3) {
                    if ((object) obj == null) {
                        pomelo.area.ExploreTask created = new pomelo.area.ExploreTask();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }

                    intValue = reader.ReadInt32();
                    obj.working = intValue;
                } else if (field == 4) {
                    if ((object) obj == null) {
                        pomelo.area.ExploreTask created = new pomelo.area.ExploreTask();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }

                    intValue = reader.ReadInt32();
                    obj.num = intValue;
                } else if (field == 5) {
                    if ((object) obj == null) {
                        pomelo.area.ExploreTask created = new pomelo.area.ExploreTask();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }

                    text = reader.ReadString();
                    if (text != null) {
                        obj.conditionDesc = text;
                    }
                } else if (field == 6) {
                    if ((object) obj == null) {
                        pomelo.area.ExploreTask created = new pomelo.area.ExploreTask();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }

                    text = reader.ReadString();
                    if (text != null) {
                        obj.conditionFomular = text;
                    }
                } else if (field == 7) {
                    if ((object) obj == null) {
                        pomelo.area.ExploreTask created = new pomelo.area.ExploreTask();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }

                    // rewards merges into the existing PrizeList when one is present, and a null
                    // result keeps the previous value.
                    pomelo.item.PrizeList existing = obj.rewards;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    pomelo.item.PrizeList readPrizes = ReadPrizeList(existing, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    pomelo.item.PrizeList rewards = readPrizes;
                    if (object.ReferenceEquals(rewards, null)) {
                    } else {
                        obj.rewards = rewards;
                    }
                } else if (field == 8) {
                    if ((object) obj == null) {
                        pomelo.area.ExploreTask created = new pomelo.area.ExploreTask();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }

                    intValue = reader.ReadInt32();
                    obj.costSeconds = intValue;
                } else if (field == 9) {
                    if ((object) obj == null) {
                        pomelo.area.ExploreTask created = new pomelo.area.ExploreTask();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }

                    // Values go into the list pets already holds, so reading into an existing task
                    // appends to it.
                    IList<int> pets = obj.pets;
                    if (pets == null) {
                        pets = new List<int>();
                    }

                    // Both encodings of a repeated int32 are accepted. The Variant wire type means
                    // unpacked values, read one per header for as long as field 9 headers follow.
                    // The String wire type means a packed block: 4A 02 03 05 is one header, a
                    // length of 2, then the varints 3 and 5, which HasSubValue walks until the
                    // block ends.
                    if (reader.WireType != ProtoBuf.WireType.String) {
                        intValue = reader.FieldNumber;
                        do {
                            pets.Add(reader.ReadInt32());
                        } while (reader.TryReadFieldHeader(intValue));
                    } else {
                        // EndSubItem after the packed loop returns the reader to the outer
                        // message's limit. Without it, the next ReadFieldHeader would still be
                        // bounded by the packed block.
                        ProtoBuf.SubItemToken packedToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                            pets.Add(reader.ReadInt32());
                        }

                        ProtoBuf.ProtoReader.EndSubItem(packedToken, reader);
                    }
                } else if (field == 10) {
                    if ((object) obj == null) {
                        pomelo.area.ExploreTask created = new pomelo.area.ExploreTask();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }

                    intValue = reader.ReadInt32();
                    obj.remainSeconds = intValue;
                } else {
                    // Any field number outside 1 to 10 is kept as extension data so that
                    // WriteExploreTask can emit it again.
                    if ((object) obj == null) {
                        pomelo.area.ExploreTask created = new pomelo.area.ExploreTask();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }

                    reader.AppendExtensionData(obj);
                }
            }
        }

        if ((object) obj == null) {
            pomelo.area.ExploreTask result = new pomelo.area.ExploreTask();
            ProtoBuf.ProtoReader.NoteObject(result, reader);
            obj = result;
        }

        return obj;
    }

    /// <summary>
    /// Serializes FeedbackRequest. type is written under header 0x08 only when non-zero, so with
    /// type 0 the output is only the preserved extension data.
    /// </summary>
    private static void WriteFeedbackRequest(pomelo.area.FeedbackRequest obj, ProtoBuf.ProtoWriter writer) {
        if ((object) obj.GetType() != typeof(pomelo.area.FeedbackRequest)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.FeedbackRequest), obj.GetType());
        }

        int type;
        type = obj.type;
        if (type != default(int)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(type, writer);
        }

        // Unknown fields captured on read are appended after type, which keeps them on a round
        // trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
