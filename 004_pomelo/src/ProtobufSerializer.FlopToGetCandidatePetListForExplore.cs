/*
 * Encodes and decodes a group of protobuf messages by hand for a protobuf-net TypeModel: each
 * message type has a static Write method that emits its fields to a ProtoWriter and a Read method
 * that fills an instance from a ProtoReader. Write methods emit field headers in ascending
 * field-number order and skip fields holding their default value, except s2c_code and taskId,
 * which are always written. Read methods loop over incoming field headers in any order, create the
 * target lazily and register it with NoteObject, send unknown field numbers to extension data, and
 * always return a non-null instance. Nested messages go through the matching Write/Read pair
 * between StartSubItem and EndSubItem, so FlopPush, FlowerRank and the GameSetting wrappers depend
 * on the PrizeList and GameSetting methods.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel {
    /// <summary>
    /// Serializes a FlopPush as a repeated PrizeList at field 1 followed by three optional int32
    /// fields at 2 to 4, then any retained unknown fields.
    /// </summary>
    private static void WriteFlopPush(global::pomelo.area.FlopPush message, ProtoWriter writer) {
        // Compares the runtime type by reference against the exact declared type, so an instance
        // of a derived class is rejected through ThrowUnexpectedSubtype instead of being written
        // with only the base fields.
        if ((object)message.GetType() != (object)typeof(global::pomelo.area.FlopPush)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.FlopPush), message.GetType());
        // Each element becomes its own length-delimited field-1 record; no packed form is used, so
        // three prizes produce three 0x0A headers, each followed by a length and that prize's
        // bytes. A null list writes nothing, exactly like an empty one.
        List<global::pomelo.item.PrizeList> items = message.items;
        if (items != null) {
            foreach (global::pomelo.item.PrizeList item in items) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // The token ties this StartSubItem to the EndSubItem that completes the length
                // prefix around what WritePrizeList writes, so the two calls must pair up in this
                // order around the body.
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                WritePrizeList(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Zero is treated as absent and emits no bytes, so a reader cannot tell an explicit 0 from
        // a missing field; both leave money_type at whatever the target already holds.
        int moneyType = message.money_type;
        if (moneyType != 0) {
            // WireType.Variant must match the int writer that follows; a negative money_type is
            // sign-extended on the wire and costs ten bytes instead of one to five.
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(moneyType, writer);
        }
        // Example: money = 150 writes header byte 0x18 (field 3 shifted left by three, wire type
        // 0) followed by the varint 0x96 0x01.
        int money = message.money;
        if (money != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(money, writer);
        }
        int moneyTotal = message.money_total;
        if (moneyTotal != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(moneyTotal, writer);
        }
        // Writes back fields that a previous read stored as extension data because this model did
        // not recognise them, so they survive a read-then-write round trip; they are placed after
        // all known fields.
        ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Fills message, or a new FlopPush when message is null, from the current reader position
    /// until the end of this message, and returns the instance that was filled.
    /// </summary>
    private static global::pomelo.area.FlopPush ReadFlopPush(global::pomelo.area.FlopPush message, ProtoReader reader) {
        int num;
        // ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item, which
        // ends the loop; a field number seen twice is handled again, so for scalar fields the last
        // value wins.
        while ((num = reader.ReadFieldHeader()) > 0) {
            global::pomelo.area.FlopPush flopPush;
            if (num != 1) {
                if (num != 2) {
                    if (num != 3) {
                        if (num != 4) {
                            // The object is created only when a field arrives, and NoteObject
                            // registers it with the reader straight after construction, before any
                            // of its fields are read.
                            if (message == null) {
                                flopPush = new global::pomelo.area.FlopPush();
                                ProtoReader.NoteObject(flopPush, reader);
                                message = flopPush;
                            }
                            // Any number other than 1 to 4 is not discarded: the reader stores the
                            // raw field in the message's extension data, which WriteFlopPush
                            // appends again on output.
                            reader.AppendExtensionData(message);
                        }
                        else {
                            if (message == null) {
                                flopPush = new global::pomelo.area.FlopPush();
                                ProtoReader.NoteObject(flopPush, reader);
                                message = flopPush;
                            }
                            // The value is decoded as a varint int32 and overwrites any earlier
                            // money_total, so two field-4 records of 5 and then 9 leave 9.
                            int num2 = reader.ReadInt32();
                            message.money_total = num2;
                        }
                    }
                    else {
                        if (message == null) {
                            flopPush = new global::pomelo.area.FlopPush();
                            ProtoReader.NoteObject(flopPush, reader);
                            message = flopPush;
                        }
                        int num2 = reader.ReadInt32();
                        message.money = num2;
                    }
                }
                else {
                    if (message == null) {
                        flopPush = new global::pomelo.area.FlopPush();
                        ProtoReader.NoteObject(flopPush, reader);
                        message = flopPush;
                    }
                    int num2 = reader.ReadInt32();
                    message.money_type = num2;
                }
            }
            else {
                if (message == null) {
                    flopPush = new global::pomelo.area.FlopPush();
                    ProtoReader.NoteObject(flopPush, reader);
                    message = flopPush;
                }
                // Elements are added to the list found in message.items; when that is null, a
                // fresh list is started for this run of records instead.
                List<global::pomelo.item.PrizeList> list = message.items;
                if (list == null) {
                    list = new List<global::pomelo.item.PrizeList>();
                }
                // The field number is kept so the do/while can consume back-to-back records of the
                // same number: TryReadFieldHeader advances only when the next header matches and
                // otherwise leaves it for the outer loop. Three consecutive field-1 records are
                // therefore read in one pass of the outer loop.
                int field = reader.FieldNumber;
                do {
                    List<global::pomelo.item.PrizeList> obj = list;
                    // StartSubItem reads the length prefix and limits ReadPrizeList to that many
                    // bytes; the matching EndSubItem restores the outer limit, so the pair must
                    // stay balanced.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Passing null makes ReadPrizeList build a separate PrizeList for every record
                    // rather than merging into an existing one.
                    global::pomelo.item.PrizeList value = ReadPrizeList(null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    obj.Add(value);
                } while (reader.TryReadFieldHeader(field));
            }
        }
        // Reached with message still null only when no field was read at all, for example an empty
        // body and a null argument; this guarantees a non-null return, again registered through
        // NoteObject.
        if (message == null) {
            global::pomelo.area.FlopPush flopPush;
            flopPush = new global::pomelo.area.FlopPush();
            ProtoReader.NoteObject(flopPush, reader);
            message = flopPush;
        }
        return message;
    }
    /// <summary>
    /// Serializes a FlopRequest with a single optional int32 at field 1, plus retained unknown
    /// fields.
    /// </summary>
    private static void WriteFlopRequest(global::pomelo.area.FlopRequest message, ProtoWriter writer) {
        if ((object)message.GetType() != (object)typeof(global::pomelo.area.FlopRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.FlopRequest), message.GetType());
        int value = message.type;
        // A type of 0 writes nothing, so a default request has an empty body; type = 2 writes the
        // two bytes 0x08 0x02.
        if (value != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Same loop shape as ReadFlopPush with one known field; any other number goes to extension
    /// data, and an empty body yields a new default FlopRequest.
    /// </summary>
    private static global::pomelo.area.FlopRequest ReadFlopRequest(global::pomelo.area.FlopRequest message, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            global::pomelo.area.FlopRequest flopRequest;
            if (num != 1) {
                if (message == null) {
                    flopRequest = new global::pomelo.area.FlopRequest();
                    ProtoReader.NoteObject(flopRequest, reader);
                    message = flopRequest;
                }
                reader.AppendExtensionData(message);
            }
            else {
                if (message == null) {
                    flopRequest = new global::pomelo.area.FlopRequest();
                    ProtoReader.NoteObject(flopRequest, reader);
                    message = flopRequest;
                }
                int num2 = reader.ReadInt32();
                message.type = num2;
            }
        }
        if (message == null) {
            global::pomelo.area.FlopRequest flopRequest;
            flopRequest = new global::pomelo.area.FlopRequest();
            ProtoReader.NoteObject(flopRequest, reader);
            message = flopRequest;
        }
        return message;
    }
    /// <summary>
    /// Serializes a FlopResponse: a status code and message at fields 1 and 2, then the three money
    /// fields at 3 to 5.
    /// </summary>
    private static void WriteFlopResponse(global::pomelo.area.FlopResponse message, ProtoWriter writer) {
        if ((object)message.GetType() != (object)typeof(global::pomelo.area.FlopResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.FlopResponse), message.GetType());
        // s2c_code is written unconditionally, unlike the other int fields, so a code of 0 still
        // costs the two bytes 0x08 0x00 and the reader always sees field 1.
        int num = message.s2c_code;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
        string s2c_msg = message.s2c_msg;
        // Null and the empty string are both treated as absent, so neither puts field 2 on the
        // wire and a reader cannot tell them apart.
        if (s2c_msg != null && s2c_msg != "") {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(s2c_msg, writer);
        }
        // The money fields carry the same names as in FlopPush but sit one number higher here, at
        // 3 to 5, so the two types' field numbers are not interchangeable.
        int num2 = message.money_type;
        if (num2 != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num2, writer);
        }
        int num3 = message.money;
        if (num3 != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num3, writer);
        }
        int value = message.money_total;
        if (value != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Mirrors WriteFlopResponse field for field; numbers 1 to 5 map to s2c_code, s2c_msg,
    /// money_type, money and money_total, and anything else goes to extension data.
    /// </summary>
    private static global::pomelo.area.FlopResponse ReadFlopResponse(global::pomelo.area.FlopResponse message, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            global::pomelo.area.FlopResponse flopResponse;
            if (num != 1) {
                if (num != 2) {
                    if (num != 3) {
                        if (num != 4) {
                            if (num != 5) {
                                if (message == null) {
                                    flopResponse = new global::pomelo.area.FlopResponse();
                                    ProtoReader.NoteObject(flopResponse, reader);
                                    message = flopResponse;
                                }
                                // Extension data is attached to the instance just created or
                                // passed in, so unknown fields read here are kept for the next
                                // WriteFlopResponse of the same object.
                                reader.AppendExtensionData(message);
                            }
                            else {
                                if (message == null) {
                                    flopResponse = new global::pomelo.area.FlopResponse();
                                    ProtoReader.NoteObject(flopResponse, reader);
                                    message = flopResponse;
                                }
                                int num2 = reader.ReadInt32();
                                message.money_total = num2;
                            }
                        }
                        else {
                            if (message == null) {
                                flopResponse = new global::pomelo.area.FlopResponse();
                                ProtoReader.NoteObject(flopResponse, reader);
                                message = flopResponse;
                            }
                            int num2 = reader.ReadInt32();
                            message.money = num2;
                        }
                    }
                    else {
                        if (message == null) {
                            flopResponse = new global::pomelo.area.FlopResponse();
                            ProtoReader.NoteObject(flopResponse, reader);
                            message = flopResponse;
                        }
                        int num2 = reader.ReadInt32();
                        message.money_type = num2;
                    }
                }
                else {
                    if (message == null) {
                        flopResponse = new global::pomelo.area.FlopResponse();
                        ProtoReader.NoteObject(flopResponse, reader);
                        message = flopResponse;
                    }
                    // The string is assigned only when ReadString returns a non-null value, so a
                    // null result never clears an s2c_msg already on the target.
                    string text = reader.ReadString();
                    if (text != null) {
                        message.s2c_msg = text;
                    }
                }
            }
            else {
                if (message == null) {
                    flopResponse = new global::pomelo.area.FlopResponse();
                    ProtoReader.NoteObject(flopResponse, reader);
                    message = flopResponse;
                }
                // A later field-1 record overwrites the code, as with every scalar field in this
                // method.
                int num2 = reader.ReadInt32();
                message.s2c_code = num2;
            }
        }
        if (message == null) {
            global::pomelo.area.FlopResponse flopResponse;
            flopResponse = new global::pomelo.area.FlopResponse();
            ProtoReader.NoteObject(flopResponse, reader);
            message = flopResponse;
        }
        return message;
    }
    /// <summary>
    /// Serializes a FlowerInfo as three optional int32 fields at 1 to 3; each is omitted when zero.
    /// </summary>
    private static void WriteFlowerInfo(global::pomelo.area.FlowerInfo message, ProtoWriter writer) {
        if ((object)message.GetType() != (object)typeof(global::pomelo.area.FlowerInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.FlowerInfo), message.GetType());
        int num = message.templateId;
        if (num != 0) {
            // Example: templateId = 1001 writes 0x08 then the varint 0xE9 0x07, since 1001 splits
            // into low seven bits 0x69 with the continuation bit set and a remaining 7.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
        int num2 = message.type;
        if (num2 != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num2, writer);
        }
        int value = message.num;
        if (value != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Reads templateId, type and num from fields 1, 2 and 3 in whatever order they arrive; other
    /// numbers are kept as extension data.
    /// </summary>
    private static global::pomelo.area.FlowerInfo ReadFlowerInfo(global::pomelo.area.FlowerInfo message, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            global::pomelo.area.FlowerInfo flowerInfo;
            if (num != 1) {
                if (num != 2) {
                    if (num != 3) {
                        if (message == null) {
                            flowerInfo = new global::pomelo.area.FlowerInfo();
                            ProtoReader.NoteObject(flowerInfo, reader);
                            message = flowerInfo;
                        }
                        reader.AppendExtensionData(message);
                    }
                    else {
                        if (message == null) {
                            flowerInfo = new global::pomelo.area.FlowerInfo();
                            ProtoReader.NoteObject(flowerInfo, reader);
                            message = flowerInfo;
                        }
                        int num2 = reader.ReadInt32();
                        message.num = num2;
                    }
                }
                else {
                    if (message == null) {
                        flowerInfo = new global::pomelo.area.FlowerInfo();
                        ProtoReader.NoteObject(flowerInfo, reader);
                        message = flowerInfo;
                    }
                    int num2 = reader.ReadInt32();
                    message.type = num2;
                }
            }
            else {
                if (message == null) {
                    flowerInfo = new global::pomelo.area.FlowerInfo();
                    ProtoReader.NoteObject(flowerInfo, reader);
                    message = flowerInfo;
                }
                int num2 = reader.ReadInt32();
                // Fields missing from the stream keep their current value on a passed-in target,
                // or the constructor default on a new one.
                message.templateId = num2;
            }
        }
        if (message == null) {
            global::pomelo.area.FlowerInfo flowerInfo;
            flowerInfo = new global::pomelo.area.FlowerInfo();
            ProtoReader.NoteObject(flowerInfo, reader);
            message = flowerInfo;
        }
        return message;
    }
    /// <summary>
    /// Serializes a FlowerRank with nine fields: five int32 values, two strings and one nested
    /// PrizeList, each skipped when it holds its default.
    /// </summary>
    private static void WriteFlowerRank(global::pomelo.area.FlowerRank message, ProtoWriter writer) {
        if ((object)message.GetType() != (object)typeof(global::pomelo.area.FlowerRank)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.FlowerRank), message.GetType());
        int rid = message.rid;
        if (rid != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rid, writer);
        }
        string name = message.name;
        // An empty name is treated like null and omitted, so a reader merging into an existing
        // object keeps its old name in both cases.
        if (name != null && name != "") {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }
        int rank = message.rank;
        if (rank != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rank, writer);
        }
        int level = message.level;
        if (level != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(level, writer);
        }
        int num = message.num;
        if (num != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
        // A single nested PrizeList at field 6, written with header 0x32 and a length prefix;
        // unlike FlopPush's list, it appears at most once per write.
        global::pomelo.item.PrizeList items = message.items;
        if (items != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(items, writer);
            WritePrizeList(items, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        int weapon_type = message.weapon_type;
        if (weapon_type != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(weapon_type, writer);
        }
        int head = message.head;
        if (head != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(head, writer);
        }
        // custom_head uses field 9 with wire type String, giving header byte 0x4A, and like name
        // it is skipped when null or empty.
        string custom_head = message.custom_head;
        if (custom_head != null && custom_head != "") {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            ProtoWriter.WriteString(custom_head, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Reads a FlowerRank; the nested ifs test numbers 1 to 9 in turn, and anything outside that
    /// range lands in extension data.
    /// </summary>
    private static global::pomelo.area.FlowerRank ReadFlowerRank(global::pomelo.area.FlowerRank message, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            global::pomelo.area.FlowerRank flowerRank;
            if (num != 1) {
                if (num != 2) {
                    if (num != 3) {
                        if (num != 4) {
                            if (num != 5) {
                                if (num != 6) {
                                    if (num != 7) {
                                        if (num != 8) {
                                            if (num != 9) {
                                                if (message == null) {
                                                    flowerRank = new global::pomelo.area.FlowerRank();
                                                    ProtoReader.NoteObject(flowerRank, reader);
                                                    message = flowerRank;
                                                }
                                                reader.AppendExtensionData(message);
                                            }
                                            else {
                                                if (message == null) {
                                                    flowerRank = new global::pomelo.area.FlowerRank();
                                                    ProtoReader.NoteObject(flowerRank, reader);
                                                    message = flowerRank;
                                                }
                                                // As with name, a null from ReadString leaves
                                                // custom_head untouched.
                                                string text = reader.ReadString();
                                                if (text != null) {
                                                    message.custom_head = text;
                                                }
                                            }
                                        }
                                        else {
                                            if (message == null) {
                                                flowerRank = new global::pomelo.area.FlowerRank();
                                                ProtoReader.NoteObject(flowerRank, reader);
                                                message = flowerRank;
                                            }
                                            int num2 = reader.ReadInt32();
                                            message.head = num2;
                                        }
                                    }
                                    else {
                                        if (message == null) {
                                            flowerRank = new global::pomelo.area.FlowerRank();
                                            ProtoReader.NoteObject(flowerRank, reader);
                                            message = flowerRank;
                                        }
                                        int num2 = reader.ReadInt32();
                                        message.weapon_type = num2;
                                    }
                                }
                                else {
                                    if (message == null) {
                                        flowerRank = new global::pomelo.area.FlowerRank();
                                        ProtoReader.NoteObject(flowerRank, reader);
                                        message = flowerRank;
                                    }
                                    // The existing items object is handed to ReadPrizeList as its
                                    // target, unlike ReadFlopPush, which always passes null, and
                                    // the returned object is stored only when non-null, so a null
                                    // result never clears items.
                                    global::pomelo.item.PrizeList prizeList = message.items;
                                    // The sub-item bounds keep ReadPrizeList from reading past
                                    // field 6's length prefix into the following FlowerRank
                                    // fields.
                                    SubItemToken token = ProtoReader.StartSubItem(reader);
                                    global::pomelo.item.PrizeList prizeList2 = ReadPrizeList(prizeList, reader);
                                    ProtoReader.EndSubItem(token, reader);
                                    global::pomelo.item.PrizeList prizeList3 = prizeList2;
                                    if (prizeList3 != null) {
                                        message.items = prizeList3;
                                    }
                                }
                            }
                            else {
                                if (message == null) {
                                    flowerRank = new global::pomelo.area.FlowerRank();
                                    ProtoReader.NoteObject(flowerRank, reader);
                                    message = flowerRank;
                                }
                                int num2 = reader.ReadInt32();
                                message.num = num2;
                            }
                        }
                        else {
                            if (message == null) {
                                flowerRank = new global::pomelo.area.FlowerRank();
                                ProtoReader.NoteObject(flowerRank, reader);
                                message = flowerRank;
                            }
                            int num2 = reader.ReadInt32();
                            message.level = num2;
                        }
                    }
                    else {
                        if (message == null) {
                            flowerRank = new global::pomelo.area.FlowerRank();
                            ProtoReader.NoteObject(flowerRank, reader);
                            message = flowerRank;
                        }
                        int num2 = reader.ReadInt32();
                        message.rank = num2;
                    }
                }
                else {
                    if (message == null) {
                        flowerRank = new global::pomelo.area.FlowerRank();
                        ProtoReader.NoteObject(flowerRank, reader);
                        message = flowerRank;
                    }
                    string text = reader.ReadString();
                    if (text != null) {
                        message.name = text;
                    }
                }
            }
            else {
                if (message == null) {
                    flowerRank = new global::pomelo.area.FlowerRank();
                    ProtoReader.NoteObject(flowerRank, reader);
                    message = flowerRank;
                }
                int num2 = reader.ReadInt32();
                message.rid = num2;
            }
        }
        if (message == null) {
            global::pomelo.area.FlowerRank flowerRank;
            flowerRank = new global::pomelo.area.FlowerRank();
            ProtoReader.NoteObject(flowerRank, reader);
            message = flowerRank;
        }
        return message;
    }
    /// <summary>
    /// Serializes a GameSetting as three optional int32 fields at 1 to 3; an all-zero setting
    /// produces an empty body apart from extension data.
    /// </summary>
    private static void WriteGameSetting(global::pomelo.area.GameSetting message, ProtoWriter writer) {
        if ((object)message.GetType() != (object)typeof(global::pomelo.area.GameSetting)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.GameSetting), message.GetType());
        int num = message.player_num;
        // Example: player_num = 4 writes 0x08 0x04, and a zero here leaves the field out entirely.
        if (num != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
        int num2 = message.trying;
        if (num2 != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num2, writer);
        }
        int value = message.team;
        if (value != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Reads player_num, trying and team from fields 1 to 3; this is also the reader used for the
    /// nested setting inside GameSettingPush and GameSettingRequest.
    /// </summary>
    private static global::pomelo.area.GameSetting ReadGameSetting(global::pomelo.area.GameSetting message, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            global::pomelo.area.GameSetting gameSetting;
            if (num != 1) {
                if (num != 2) {
                    if (num != 3) {
                        if (message == null) {
                            gameSetting = new global::pomelo.area.GameSetting();
                            ProtoReader.NoteObject(gameSetting, reader);
                            message = gameSetting;
                        }
                        reader.AppendExtensionData(message);
                    }
                    else {
                        if (message == null) {
                            gameSetting = new global::pomelo.area.GameSetting();
                            ProtoReader.NoteObject(gameSetting, reader);
                            message = gameSetting;
                        }
                        int num2 = reader.ReadInt32();
                        message.team = num2;
                    }
                }
                else {
                    if (message == null) {
                        gameSetting = new global::pomelo.area.GameSetting();
                        ProtoReader.NoteObject(gameSetting, reader);
                        message = gameSetting;
                    }
                    int num2 = reader.ReadInt32();
                    message.trying = num2;
                }
            }
            else {
                if (message == null) {
                    gameSetting = new global::pomelo.area.GameSetting();
                    ProtoReader.NoteObject(gameSetting, reader);
                    message = gameSetting;
                }
                int num2 = reader.ReadInt32();
                message.player_num = num2;
            }
        }
        if (message == null) {
            global::pomelo.area.GameSetting gameSetting;
            gameSetting = new global::pomelo.area.GameSetting();
            ProtoReader.NoteObject(gameSetting, reader);
            message = gameSetting;
        }
        return message;
    }
    /// <summary>
    /// Serializes a GameSettingPush as one optional nested GameSetting at field 1; a null setting
    /// gives an empty body.
    /// </summary>
    private static void WriteGameSettingPush(global::pomelo.area.GameSettingPush message, ProtoWriter writer) {
        if ((object)message.GetType() != (object)typeof(global::pomelo.area.GameSettingPush)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.GameSettingPush), message.GetType());
        global::pomelo.area.GameSetting setting = message.setting;
        if (setting != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            // Each nested write is bracketed by its own StartSubItem/EndSubItem pair, so the
            // setting's length prefix counts only the bytes WriteGameSetting emits.
            SubItemToken token = ProtoWriter.StartSubItem(setting, writer);
            WriteGameSetting(setting, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Reads a GameSettingPush; only field 1 is known, and it is decoded as a length-delimited
    /// GameSetting.
    /// </summary>
    private static global::pomelo.area.GameSettingPush ReadGameSettingPush(global::pomelo.area.GameSettingPush message, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (num != 1) {
                if (message == null) {
                    global::pomelo.area.GameSettingPush gameSettingPush;
                    gameSettingPush = new global::pomelo.area.GameSettingPush();
                    ProtoReader.NoteObject(gameSettingPush, reader);
                    message = gameSettingPush;
                }
                reader.AppendExtensionData(message);
            }
            else {
                if (message == null) {
                    global::pomelo.area.GameSettingPush gameSettingPush;
                    gameSettingPush = new global::pomelo.area.GameSettingPush();
                    ProtoReader.NoteObject(gameSettingPush, reader);
                    message = gameSettingPush;
                }
                // The current setting, which may be null, is passed to ReadGameSetting, which
                // returns it filled or a new instance; the result replaces message.setting only
                // when non-null.
                global::pomelo.area.GameSetting gameSetting = message.setting;
                SubItemToken token = ProtoReader.StartSubItem(reader);
                global::pomelo.area.GameSetting gameSetting2 = ReadGameSetting(gameSetting, reader);
                ProtoReader.EndSubItem(token, reader);
                global::pomelo.area.GameSetting gameSetting3 = gameSetting2;
                if (gameSetting3 != null) {
                    message.setting = gameSetting3;
                }
            }
        }
        if (message == null) {
            global::pomelo.area.GameSettingPush gameSettingPush;
            gameSettingPush = new global::pomelo.area.GameSettingPush();
            ProtoReader.NoteObject(gameSettingPush, reader);
            message = gameSettingPush;
        }
        return message;
    }
    /// <summary>
    /// Serializes a GameSettingRequest with exactly the same layout as GameSettingPush, so the
    /// bytes written for one can be read as the other.
    /// </summary>
    private static void WriteGameSettingRequest(global::pomelo.area.GameSettingRequest message, ProtoWriter writer) {
        if ((object)message.GetType() != (object)typeof(global::pomelo.area.GameSettingRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.GameSettingRequest), message.GetType());
        global::pomelo.area.GameSetting setting = message.setting;
        if (setting != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(setting, writer);
            WriteGameSetting(setting, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }
    private static global::pomelo.area.GameSettingRequest ReadGameSettingRequest(global::pomelo.area.GameSettingRequest message, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if (num != 1) {
                if (message == null) {
                    global::pomelo.area.GameSettingRequest gameSettingRequest;
                    gameSettingRequest = new global::pomelo.area.GameSettingRequest();
                    ProtoReader.NoteObject(gameSettingRequest, reader);
                    message = gameSettingRequest;
                }
                reader.AppendExtensionData(message);
            }
            else {
                if (message == null) {
                    global::pomelo.area.GameSettingRequest gameSettingRequest;
                    gameSettingRequest = new global::pomelo.area.GameSettingRequest();
                    ProtoReader.NoteObject(gameSettingRequest, reader);
                    message = gameSettingRequest;
                }
                // Same merge rule as in ReadGameSettingPush: a setting already present is the
                // target for the incoming fields, and a null result leaves it untouched.
                global::pomelo.area.GameSetting gameSetting = message.setting;
                SubItemToken token = ProtoReader.StartSubItem(reader);
                global::pomelo.area.GameSetting gameSetting2 = ReadGameSetting(gameSetting, reader);
                ProtoReader.EndSubItem(token, reader);
                global::pomelo.area.GameSetting gameSetting3 = gameSetting2;
                if (gameSetting3 != null) {
                    message.setting = gameSetting3;
                }
            }
        }
        if (message == null) {
            global::pomelo.area.GameSettingRequest gameSettingRequest;
            gameSettingRequest = new global::pomelo.area.GameSettingRequest();
            ProtoReader.NoteObject(gameSettingRequest, reader);
            message = gameSettingRequest;
        }
        return message;
    }
    /// <summary>
    /// Serializes a GameSettingResponse as an always-written s2c_code at field 1 and an optional
    /// s2c_msg at field 2.
    /// </summary>
    private static void WriteGameSettingResponse(global::pomelo.area.GameSettingResponse message, ProtoWriter writer) {
        if ((object)message.GetType() != (object)typeof(global::pomelo.area.GameSettingResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.GameSettingResponse), message.GetType());
        int num = message.s2c_code;
        // Because the code is always written, even a zero code yields at least the two bytes 0x08
        // 0x00 for this message.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
        string s2c_msg = message.s2c_msg;
        if (s2c_msg != null && s2c_msg != "") {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(s2c_msg, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Reads the status code and message from fields 1 and 2; any other number is kept as extension
    /// data, and an empty body returns a new default response.
    /// </summary>
    private static global::pomelo.area.GameSettingResponse ReadGameSettingResponse(global::pomelo.area.GameSettingResponse message, ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            global::pomelo.area.GameSettingResponse gameSettingResponse;
            if (num != 1) {
                if (num != 2) {
                    if (message == null) {
                        gameSettingResponse = new global::pomelo.area.GameSettingResponse();
                        ProtoReader.NoteObject(gameSettingResponse, reader);
                        message = gameSettingResponse;
                    }
                    reader.AppendExtensionData(message);
                }
                else {
                    if (message == null) {
                        gameSettingResponse = new global::pomelo.area.GameSettingResponse();
                        ProtoReader.NoteObject(gameSettingResponse, reader);
                        message = gameSettingResponse;
                    }
                    // ReadString consumes the length prefix and the UTF-8 bytes that follow; a
                    // null result leaves s2c_msg as it was.
                    string text = reader.ReadString();
                    if (text != null) {
                        message.s2c_msg = text;
                    }
                }
            }
            else {
                if (message == null) {
                    gameSettingResponse = new global::pomelo.area.GameSettingResponse();
                    ProtoReader.NoteObject(gameSettingResponse, reader);
                    message = gameSettingResponse;
                }
                int num2 = reader.ReadInt32();
                message.s2c_code = num2;
            }
        }
        if (message == null) {
            global::pomelo.area.GameSettingResponse gameSettingResponse;
            gameSettingResponse = new global::pomelo.area.GameSettingResponse();
            ProtoReader.NoteObject(gameSettingResponse, reader);
            message = gameSettingResponse;
        }
        return message;
    }
    /// <summary>
    /// Serializes a GetCandidatePetListForExploreRequest with one int32, taskId, at field 1,
    /// followed by retained unknown fields.
    /// </summary>
    private static void WriteGetCandidatePetListForExploreRequest(global::pomelo.area.GetCandidatePetListForExploreRequest message, ProtoWriter writer) {
        if ((object)message.GetType() != (object)typeof(global::pomelo.area.GetCandidatePetListForExploreRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.GetCandidatePetListForExploreRequest), message.GetType());
        // taskId is written even when zero, unlike the optional ints elsewhere, so a taskId of 0
        // produces 0x08 0x00 and a reader always receives field 1.
        int value = message.taskId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value, writer);
        // Any extension data stored on the request by an earlier read is appended after taskId.
        ProtoWriter.AppendExtensionData(message, writer);
    }
}
