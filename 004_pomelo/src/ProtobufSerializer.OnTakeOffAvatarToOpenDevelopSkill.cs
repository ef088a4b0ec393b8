/*
 * Converts a group of area request and response messages to and from the protobuf wire format,
 * with one static Write and one Read method per message type. Each Read uses the same field
 * numbers and wire types that its Write emits. Write methods reject subclasses, emit the known
 * fields in field-number order (usually leaving out default values), then re-emit any stored
 * unknown fields. Read methods loop over field headers until the message ends and create the
 * target object on the first field. Nested messages go to their own Read or Write helper inside a
 * paired sub-item token, and unrecognised fields are kept as extension data so a later Write
 * carries them forward.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtobufSerializer : TypeModel {
  /// <summary>
  /// Reads fields until ReadFieldHeader returns 0 at the end of the message or sub-item, so fields
  /// may arrive in any order. A scalar field seen twice keeps the value from its last occurrence.
  /// When value is null, the object is created on the first field and registered with the reader
  /// through NoteObject before any of its fields are set.
  /// </summary>
  private static pomelo.area.OnTakeOffAvatarResponse ReadOnTakeOffAvatarResponse(pomelo.area.OnTakeOffAvatarResponse value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
      switch (field) {
        case 1: {
          if (value == null)
            ProtoReader.NoteObject(value = new pomelo.area.OnTakeOffAvatarResponse(), source);
          // Field 1 is a varint that ReadInt32 decodes; for example, the bytes 0x08 0x05 set
          // s2c_code to 5.
          int vInt32 = source.ReadInt32();
          value.s2c_code = vInt32;
          break;
        }
        case 2: {
          if (value == null)
            ProtoReader.NoteObject(value = new pomelo.area.OnTakeOffAvatarResponse(), source);
          // A null result leaves any earlier s2c_msg in place rather than clearing it.
          string vString = source.ReadString();
          if (vString != null)
            value.s2c_msg = vString;
          break;
        }
        case 3: {
          if (value == null)
            ProtoReader.NoteObject(value = new pomelo.area.OnTakeOffAvatarResponse(), source);
          // When value already holds a list, the entries read here are appended to it and don't
          // replace its contents.
          List<pomelo.item.ItemDetailInfoNew> list = value.s2c_avatar_list;
          if (list == null)
            list = new List<pomelo.item.ItemDetailInfoNew>();
          // Keeps the field number so the do/while can consume consecutive entries of this
          // repeated field. TryReadFieldHeader advances only when the next header has the same
          // number; any other header is left for the outer loop. For example, three field-3
          // entries in a row are all read during one visit to this case.
          int num = source.FieldNumber;
          do {
            // Each element is length-delimited. StartSubItem limits the reader to that element's
            // bytes, and EndSubItem checks that they were consumed and restores the outer limit,
            // so the two calls must stay paired around the element read.
            SubItemToken token1 = ProtoReader.StartSubItem(source);
            // Null is passed so that no earlier element is handed in to be merged; each iteration
            // produces its own element.
            pomelo.item.ItemDetailInfoNew newItem = ReadItemDetailInfoNew(null, source);
            ProtoReader.EndSubItem(token1, source);
            list.Add(newItem);
          } while (source.TryReadFieldHeader(num));
          break;
        }
        case 4: {
          if (value == null)
            ProtoReader.NoteObject(value = new pomelo.area.OnTakeOffAvatarResponse(), source);
          // Field 4 uses the same repeated-message pattern as field 3, but fills s2c_bag_list.
          List<pomelo.item.ItemDetailInfoNew> list = value.s2c_bag_list;
          if (list == null)
            list = new List<pomelo.item.ItemDetailInfoNew>();
          int num = source.FieldNumber;
          do {
            SubItemToken token1 = ProtoReader.StartSubItem(source);
            pomelo.item.ItemDetailInfoNew newItem = ReadItemDetailInfoNew(null, source);
            ProtoReader.EndSubItem(token1, source);
            list.Add(newItem);
          } while (source.TryReadFieldHeader(num));
          break;
        }
        default: {
          if (value == null)
            ProtoReader.NoteObject(value = new pomelo.area.OnTakeOffAvatarResponse(), source);
          // Unknown field numbers are not dropped: AppendExtensionData copies the raw field into
          // the object's extension store, and the matching Write method re-emits it after the
          // known fields.
          source.AppendExtensionData(value);
          break;
        }
      }
    // An empty message yields no headers, so the object is created here instead; callers get a
    // non-null result even from zero bytes of input.
    if (value == null)
      ProtoReader.NoteObject(value = new pomelo.area.OnTakeOffAvatarResponse(), source);
    return value;
  }
  /// <summary>
  /// OnUnlockBagRequest has no known fields, so its encoding is only the extension data the object
  /// carries; an object with none produces zero bytes.
  /// </summary>
  private static void WriteOnUnlockBagRequest(pomelo.area.OnUnlockBagRequest value, ProtoWriter dest) {
    // Only the exact type is accepted. A derived type's extra members would be lost, so writing
    // one throws through ThrowUnexpectedSubtype.
    if (value.GetType() != typeof(pomelo.area.OnUnlockBagRequest))
      ThrowUnexpectedSubtype(typeof(pomelo.area.OnUnlockBagRequest), value.GetType());
    ProtoWriter.AppendExtensionData(value, dest);
  }
  /// <summary>
  /// This reader knows no field numbers, so all input goes through the default case into extension
  /// data.
  /// </summary>
  private static pomelo.area.OnUnlockBagRequest ReadOnUnlockBagRequest(pomelo.area.OnUnlockBagRequest value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
      switch (field) {
        default: {
          if (value == null)
            ProtoReader.NoteObject(value = new pomelo.area.OnUnlockBagRequest(), source);
          source.AppendExtensionData(value);
          break;
        }
      }
    if (value == null)
      ProtoReader.NoteObject(value = new pomelo.area.OnUnlockBagRequest(), source);
    return value;
  }
  private static void WriteOnUnlockBagResponse(pomelo.area.OnUnlockBagResponse value, ProtoWriter dest) {
    if (value.GetType() != typeof(pomelo.area.OnUnlockBagResponse))
      ThrowUnexpectedSubtype(typeof(pomelo.area.OnUnlockBagResponse), value.GetType());
    // Zero is the protobuf int32 default and is not written, so the reader sees no field 1. For
    // example, s2c_code 0 writes nothing, while 7 writes 0x08 0x07.
    int num1 = value.s2c_code;
    if (num1 != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num1, dest);
    }
    string s = value.s2c_msg;
    // Null and empty strings are both left out. For example, "ok" writes header 0x12, length 0x02
    // and then its two UTF-8 bytes, while "" writes nothing.
    if (s != null && s != "") {
      ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
      ProtoWriter.WriteString(s, dest);
    }
    // Extension data goes after the known fields, so unknown fields kept by an earlier Read come
    // out last, wherever they first appeared.
    ProtoWriter.AppendExtensionData(value, dest);
  }
  /// <summary>
  /// Reads field 1 into s2c_code and field 2 into s2c_msg, the same numbering
  /// WriteOnUnlockBagResponse uses.
  /// </summary>
  private static pomelo.area.OnUnlockBagResponse ReadOnUnlockBagResponse(pomelo.area.OnUnlockBagResponse value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
      switch (field) {
        case 1: {
          if (value == null)
            ProtoReader.NoteObject(value = new pomelo.area.OnUnlockBagResponse(), source);
          int vInt32 = source.ReadInt32();
          value.s2c_code = vInt32;
          break;
        }
        case 2: {
          if (value == null)
            ProtoReader.NoteObject(value = new pomelo.area.OnUnlockBagResponse(), source);
          string vString = source.ReadString();
          if (vString != null)
            value.s2c_msg = vString;
          break;
        }
        default: {
          if (value == null)
            ProtoReader.NoteObject(value = new pomelo.area.OnUnlockBagResponse(), source);
          source.AppendExtensionData(value);
          break;
        }
      }
    if (value == null)
      ProtoReader.NoteObject(value = new pomelo.area.OnUnlockBagResponse(), source);
    return value;
  }
  private static void WriteOnUseBuffItemRequest(pomelo.area.OnUseBuffItemRequest value, ProtoWriter dest) {
    if (value.GetType() != typeof(pomelo.area.OnUseBuffItemRequest))
      ThrowUnexpectedSubtype(typeof(pomelo.area.OnUseBuffItemRequest), value.GetType());
    // The item uid travels as string field 1; an empty uid is sent as no field at all.
    string s = value.c2s_itemUid;
    if (s != null && s != "") {
      ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
      ProtoWriter.WriteString(s, dest);
    }
    ProtoWriter.AppendExtensionData(value, dest);
  }
  /// <summary>
  /// If a non-null value is passed in, the input merges into it: fields present in the stream
  /// overwrite, and fields absent from it keep their prior values.
  /// </summary>
  private static pomelo.area.OnUseBuffItemRequest ReadOnUseBuffItemRequest(pomelo.area.OnUseBuffItemRequest value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
      switch (field) {
        case 1: {
          if (value == null)
            ProtoReader.NoteObject(value = new pomelo.area.OnUseBuffItemRequest(), source);
          string vString = source.ReadString();
          if (vString != null)
            value.c2s_itemUid = vString;
          break;
        }
        default: {
          if (value == null)
            ProtoReader.NoteObject(value = new pomelo.area.OnUseBuffItemRequest(), source);
          source.AppendExtensionData(value);
          break;
        }
      }
    if (value == null)
      ProtoReader.NoteObject(value = new pomelo.area.OnUseBuffItemRequest(), source);
    return value;
  }
  private static void WriteOnUseBuffItemResponse(pomelo.area.OnUseBuffItemResponse value, ProtoWriter dest) {
    if (value.GetType() != typeof(pomelo.area.OnUseBuffItemResponse))
      ThrowUnexpectedSubtype(typeof(pomelo.area.OnUseBuffItemResponse), value.GetType());
    // This response uses the same two-field layout as OnUnlockBagResponse: a code as varint 1 and
    // a message as string 2.
    int num1 = value.s2c_code;
    if (num1 != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num1, dest);
    }
    string s = value.s2c_msg;
    if (s != null && s != "") {
      ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
      ProtoWriter.WriteString(s, dest);
    }
    ProtoWriter.AppendExtensionData(value, dest);
  }
  /// <summary>
  /// A message that contains only unknown fields still returns an object, with every one of those
  /// fields held as extension data.
  /// </summary>
  private static pomelo.area.OnUseBuffItemResponse ReadOnUseBuffItemResponse(pomelo.area.OnUseBuffItemResponse value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
      switch (field) {
        case 1: {
          if (value == null)
            ProtoReader.NoteObject(value = new pomelo.area.OnUseBuffItemResponse(), source);
          int vInt32 = source.ReadInt32();
          value.s2c_code = vInt32;
          break;
        }
        case 2: {
          if (value == null)
            ProtoReader.NoteObject(value = new pomelo.area.OnUseBuffItemResponse(), source);
          string vString = source.ReadString();
          if (vString != null)
            value.s2c_msg = vString;
          break;
        }
        default: {
          if (value == null)
            ProtoReader.NoteObject(value = new pomelo.area.OnUseBuffItemResponse(), source);
          source.AppendExtensionData(value);
          break;
        }
      }
    if (value == null)
      ProtoReader.NoteObject(value = new pomelo.area.OnUseBuffItemResponse(), source);
    return value;
  }
  private static void WriteOnUseColorItemRequest(pomelo.area.OnUseColorItemRequest value, ProtoWriter dest) {
    if (value.GetType() != typeof(pomelo.area.OnUseColorItemRequest))
      ThrowUnexpectedSubtype(typeof(pomelo.area.OnUseColorItemRequest), value.GetType());
    // This request has the same single uid field as OnUseBuffItemRequest, so the two encode
    // identically and only the calling code tells them apart.
    string s = value.c2s_itemUid;
    if (s != null && s != "") {
      ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
      ProtoWriter.WriteString(s, dest);
    }
    ProtoWriter.AppendExtensionData(value, dest);
  }
  /// <summary>
  /// Field 1 is read as a string into c2s_itemUid; because a null read is ignored, the previous uid
  /// survives in that case.
  /// </summary>
  private static pomelo.area.OnUseColorItemRequest ReadOnUseColorItemRequest(pomelo.area.OnUseColorItemRequest value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
      switch (field) {
        case 1: {
          if (value == null)
            ProtoReader.NoteObject(value = new pomelo.area.OnUseColorItemRequest(), source);
          string vString = source.ReadString();
          if (vString != null)
            value.c2s_itemUid = vString;
          break;
        }
        default: {
          if (value == null)
            ProtoReader.NoteObject(value = new pomelo.area.OnUseColorItemRequest(), source);
          source.AppendExtensionData(value);
          break;
        }
      }
    if (value == null)
      ProtoReader.NoteObject(value = new pomelo.area.OnUseColorItemRequest(), source);
    return value;
  }
  private static void WriteOnUseColorItemResponse(pomelo.area.OnUseColorItemResponse value, ProtoWriter dest) {
    if (value.GetType() != typeof(pomelo.area.OnUseColorItemResponse))
      ThrowUnexpectedSubtype(typeof(pomelo.area.OnUseColorItemResponse), value.GetType());
    // This response uses the same code-and-message layout as the other response writers here.
    int num1 = value.s2c_code;
    if (num1 != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num1, dest);
    }
    string s = value.s2c_msg;
    if (s != null && s != "") {
      ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
      ProtoWriter.WriteString(s, dest);
    }
    ProtoWriter.AppendExtensionData(value, dest);
  }
  /// <summary>
  /// Reads the fields written by WriteOnUseColorItemResponse, field 1 into s2c_code and field 2
  /// into s2c_msg.
  /// </summary>
  private static pomelo.area.OnUseColorItemResponse ReadOnUseColorItemResponse(pomelo.area.OnUseColorItemResponse value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
      switch (field) {
        case 1: {
          if (value == null)
            ProtoReader.NoteObject(value = new pomelo.area.OnUseColorItemResponse(), source);
          int vInt32 = source.ReadInt32();
          value.s2c_code = vInt32;
          break;
        }
        case 2: {
          if (value == null)
            ProtoReader.NoteObject(value = new pomelo.area.OnUseColorItemResponse(), source);
          string vString = source.ReadString();
          if (vString != null)
            value.s2c_msg = vString;
          break;
        }
        default: {
          if (value == null)
            ProtoReader.NoteObject(value = new pomelo.area.OnUseColorItemResponse(), source);
          source.AppendExtensionData(value);
          break;
        }
      }
    if (value == null)
      ProtoReader.NoteObject(value = new pomelo.area.OnUseColorItemResponse(), source);
    return value;
  }
  private static void WriteOnUseItemRequest(pomelo.area.OnUseItemRequest value, ProtoWriter dest) {
    if (value.GetType() != typeof(pomelo.area.OnUseItemRequest))
      ThrowUnexpectedSubtype(typeof(pomelo.area.OnUseItemRequest), value.GetType());
    // Negative values are still written as varints; WriteInt32 sign-extends them, so each takes
    // ten bytes on the wire.
    int num1 = value.c2s_useItemPos;
    if (num1 != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num1, dest);
    }
    // For example, with position 3 and count 0 only 0x08 0x03 is written. The reader then leaves
    // c2s_useItemNum unset, so on the wire a count of 0 and an omitted count look the same.
    int num2 = value.c2s_useItemNum;
    if (num2 != 0) {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num2, dest);
    }
    ProtoWriter.AppendExtensionData(value, dest);
  }
  /// <summary>
  /// Reads the two varint fields into position and count in the same order the writer uses.
  /// </summary>
  private static pomelo.area.OnUseItemRequest ReadOnUseItemRequest(pomelo.area.OnUseItemRequest value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
      switch (field) {
        case 1: {
          if (value == null)
            ProtoReader.NoteObject(value = new pomelo.area.OnUseItemRequest(), source);
          int vInt32 = source.ReadInt32();
          value.c2s_useItemPos = vInt32;
          break;
        }
        case 2: {
          if (value == null)
            ProtoReader.NoteObject(value = new pomelo.area.OnUseItemRequest(), source);
          int vInt322 = source.ReadInt32();
          value.c2s_useItemNum = vInt322;
          break;
        }
        default: {
          if (value == null)
            ProtoReader.NoteObject(value = new pomelo.area.OnUseItemRequest(), source);
          source.AppendExtensionData(value);
          break;
        }
      }
    if (value == null)
      ProtoReader.NoteObject(value = new pomelo.area.OnUseItemRequest(), source);
    return value;
  }
  private static void WriteOnUseItemResponse(pomelo.area.OnUseItemResponse value, ProtoWriter dest) {
    if (value.GetType() != typeof(pomelo.area.OnUseItemResponse))
      ThrowUnexpectedSubtype(typeof(pomelo.area.OnUseItemResponse), value.GetType());
    int num1 = value.s2c_code;
    if (num1 != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num1, dest);
    }
    string s1 = value.s2c_msg;
    if (s1 != null && s1 != "") {
      ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
      ProtoWriter.WriteString(s1, dest);
    }
    // A null prize list is left out. Otherwise it is written as length-delimited field 3:
    // StartSubItem reserves space for the length, and EndSubItem fills it in once WritePrizeList
    // finishes, so the nested writes must stay between those two calls.
    pomelo.item.PrizeList prizeList = value.s2c_item_list;
    if (prizeList != null) {
      ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
      SubItemToken token1 = ProtoWriter.StartSubItem(prizeList, dest);
      WritePrizeList(prizeList, dest);
      ProtoWriter.EndSubItem(token1, dest);
    }
    // The success message is field 4 and is written after the nested list to keep field-number
    // order.
    string s2 = value.s2c_success_msg;
    if (s2 != null && s2 != "") {
      ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
      ProtoWriter.WriteString(s2, dest);
    }
    ProtoWriter.AppendExtensionData(value, dest);
  }
  private static pomelo.area.OnUseItemResponse ReadOnUseItemResponse(pomelo.area.OnUseItemResponse value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
      switch (field) {
        case 1: {
          if (value == null)
            ProtoReader.NoteObject(value = new pomelo.area.OnUseItemResponse(), source);
          int vInt32 = source.ReadInt32();
          value.s2c_code = vInt32;
          break;
        }
        case 2: {
          if (value == null)
            ProtoReader.NoteObject(value = new pomelo.area.OnUseItemResponse(), source);
          string vString1 = source.ReadString();
          if (vString1 != null)
            value.s2c_msg = vString1;
          break;
        }
        case 3: {
          if (value == null)
            ProtoReader.NoteObject(value = new pomelo.area.OnUseItemResponse(), source);
          // The current list is passed to ReadPrizeList, so a second field-3 occurrence merges
          // into the same object instead of starting a new one.
          pomelo.item.PrizeList prizeList = value.s2c_item_list;
          SubItemToken token1 = ProtoReader.StartSubItem(source);
          pomelo.item.PrizeList vValue = ReadPrizeList(prizeList, source);
          ProtoReader.EndSubItem(token1, source);
          pomelo.item.PrizeList plist = vValue;
          // s2c_item_list is replaced only when ReadPrizeList returns an object.
          if (plist != null)
            value.s2c_item_list = plist;
          break;
        }
        case 4: {
          if (value == null)
            ProtoReader.NoteObject(value = new pomelo.area.OnUseItemResponse(), source);
          string vString2 = source.ReadString();
          if (vString2 != null)
            value.s2c_success_msg = vString2;
          break;
        }
        default: {
          if (value == null)
            ProtoReader.NoteObject(value = new pomelo.area.OnUseItemResponse(), source);
          source.AppendExtensionData(value);
          break;
        }
      }
    if (value == null)
      ProtoReader.NoteObject(value = new pomelo.area.OnUseItemResponse(), source);
    return value;
  }
  private static void WriteOpenChestRequest(pomelo.area.OpenChestRequest value, ProtoWriter dest) {
    if (value.GetType() != typeof(pomelo.area.OpenChestRequest))
      ThrowUnexpectedSubtype(typeof(pomelo.area.OpenChestRequest), value.GetType());
    // Unlike most writers here, unitId is written even when it is 0 (0x08 0x00), so the reader
    // always receives field 1 explicitly.
    int num1 = value.unitId;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(num1, dest);
    ProtoWriter.AppendExtensionData(value, dest);
  }
  private static pomelo.area.OpenChestRequest ReadOpenChestRequest(pomelo.area.OpenChestRequest value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
      switch (field) {
        case 1: {
          if (value == null)
            ProtoReader.NoteObject(value = new pomelo.area.OpenChestRequest(), source);
          int vInt32 = source.ReadInt32();
          value.unitId = vInt32;
          break;
        }
        default: {
          if (value == null)
            ProtoReader.NoteObject(value = new pomelo.area.OpenChestRequest(), source);
          source.AppendExtensionData(value);
          break;
        }
      }
    if (value == null)
      ProtoReader.NoteObject(value = new pomelo.area.OpenChestRequest(), source);
    return value;
  }
  private static void WriteOpenChestResponse(pomelo.area.OpenChestResponse value, ProtoWriter dest) {
    if (value.GetType() != typeof(pomelo.area.OpenChestResponse))
      ThrowUnexpectedSubtype(typeof(pomelo.area.OpenChestResponse), value.GetType());
    // s2c_code is written without a zero check, while an empty s2c_msg is still left out.
    int num1 = value.s2c_code;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(num1, dest);
    string s = value.s2c_msg;
    if (s != null && s != "") {
      ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
      ProtoWriter.WriteString(s, dest);
    }
    ProtoWriter.AppendExtensionData(value, dest);
  }
  private static pomelo.area.OpenChestResponse ReadOpenChestResponse(pomelo.area.OpenChestResponse value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
      switch (field) {
        case 1: {
          if (value == null)
            ProtoReader.NoteObject(value = new pomelo.area.OpenChestResponse(), source);
          int vInt32 = source.ReadInt32();
          value.s2c_code = vInt32;
          break;
        }
        case 2: {
          if (value == null)
            ProtoReader.NoteObject(value = new pomelo.area.OpenChestResponse(), source);
          string vString = source.ReadString();
          if (vString != null)
            value.s2c_msg = vString;
          break;
        }
        default: {
          if (value == null)
            ProtoReader.NoteObject(value = new pomelo.area.OpenChestResponse(), source);
          source.AppendExtensionData(value);
          break;
        }
      }
    if (value == null)
      ProtoReader.NoteObject(value = new pomelo.area.OpenChestResponse(), source);
    return value;
  }
  private static void WriteOpenDevelopSkillRequest(pomelo.area.OpenDevelopSkillRequest value, ProtoWriter dest) {
    if (value.GetType() != typeof(pomelo.area.OpenDevelopSkillRequest))
      ThrowUnexpectedSubtype(typeof(pomelo.area.OpenDevelopSkillRequest), value.GetType());
    // pet_pos is written as field 1 and skill_pos as field 2, each left out when zero, so a reader
    // sees zero for both cases in the same way.
    int num1 = value.pet_pos;
    if (num1 != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num1, dest);
    }
    int num2 = value.skill_pos;
    if (num2 != 0) {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num2, dest);
    }
    ProtoWriter.AppendExtensionData(value, dest);
  }
  /// <summary>
  /// A zero pet_pos or skill_pos that the writer left out is never assigned here, so such fields
  /// keep the object's initial values.
  /// </summary>
  private static pomelo.area.OpenDevelopSkillRequest ReadOpenDevelopSkillRequest(pomelo.area.OpenDevelopSkillRequest value, ProtoReader source) {
    int field;
    while ((field = source.ReadFieldHeader()) > 0)
      switch (field) {
        case 1: {
          if (value == null)
            ProtoReader.NoteObject(value = new pomelo.area.OpenDevelopSkillRequest(), source);
          int vInt32 = source.ReadInt32();
          value.pet_pos = vInt32;
          break;
        }
        case 2: {
          if (value == null)
            ProtoReader.NoteObject(value = new pomelo.area.OpenDevelopSkillRequest(), source);
          int vInt322 = source.ReadInt32();
          value.skill_pos = vInt322;
          break;
        }
        default: {
          if (value == null)
            ProtoReader.NoteObject(value = new pomelo.area.OpenDevelopSkillRequest(), source);
          source.AppendExtensionData(value);
          break;
        }
      }
    if (value == null)
      ProtoReader.NoteObject(value = new pomelo.area.OpenDevelopSkillRequest(), source);
    return value;
  }
}
