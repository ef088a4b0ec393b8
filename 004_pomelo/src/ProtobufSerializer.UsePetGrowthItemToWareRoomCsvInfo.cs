/*
 * Reads and writes protobuf messages by hand for a set of pet, view, VIP, VS and warehouse types,
 * one static method per direction and type, with no reflection. Each Write method first rejects
 * subclasses, then emits each field's header and value in field-number order, and finally appends
 * any unknown fields kept from an earlier read. Each Read method loops over field headers until
 * the reader reports none left, creates the target object only when it is needed, and routes
 * unknown field numbers into extension data so they survive a later write. VSPush nests VSHead
 * messages, so its Read and Write methods call ReadVSHead and WriteVSHead inside sub-item scopes.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using pomelo.area;

public sealed partial class ProtobufSerializer : TypeModel
{
  /// <summary>
  /// Merges the fields of one UsePetGrowthItemResponse into instance, or into a new object when
  /// instance is null, and never returns null. Field 1 is the int code and field 2 is the message
  /// text; a field that appears twice keeps the last value read.
  /// </summary>
  private static UsePetGrowthItemResponse ReadUsePetGrowthItemResponse(UsePetGrowthItemResponse instance, ProtoReader source)
  {
    // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop; each
    // positive value selects a case below.
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader())>0)
      switch(fieldNumber)
      {
        case 1:
          // The object is created lazily, on the first field of any kind, so a caller-supplied
          // instance is filled in place rather than replaced.
          if(instance == null)
          {
            UsePetGrowthItemResponse obj0 = new UsePetGrowthItemResponse();
            // Registers the new object with the reader before its fields are set, so the reader
            // can track it as the object now being built.
            ProtoReader.NoteObject(obj0,source);
            instance = obj0;
          }
          int v0 = source.ReadInt32();
          instance.s2c_code = v0;
          break;
        case 2:
          if(instance == null)
          {
            UsePetGrowthItemResponse obj1 = new UsePetGrowthItemResponse();
            ProtoReader.NoteObject(obj1,source);
            instance = obj1;
          }
          string v1 = source.ReadString();
          // A null string leaves any existing s2c_msg untouched instead of clearing it.
          if(v1 != null)
            instance.s2c_msg = v1;
          break;
        // Any field number other than 1 or 2 is kept as raw extension data on the instance rather
        // than dropped, so writing the object back out preserves it.
        default:
          if(instance == null)
          {
            UsePetGrowthItemResponse obj2 = new UsePetGrowthItemResponse();
            ProtoReader.NoteObject(obj2,source);
            instance = obj2;
          }
          source.AppendExtensionData(instance);
          break;
      }
    // An empty message body reaches this point with instance still null, so an empty object is
    // created here to keep the result non-null.
    if(instance == null)
    {
      UsePetGrowthItemResponse obj3 = new UsePetGrowthItemResponse();
      ProtoReader.NoteObject(obj3,source);
      instance = obj3;
    }
    return instance;
  }

  /// <summary>
  /// Writes a UsePetRefineRequest as a single int field followed by any kept unknown fields.
  /// </summary>
  private static void WriteUsePetRefineRequest(UsePetRefineRequest instance, ProtoWriter dest)
  {
    // Only the exact class is accepted, because this writer knows only that class's fields; a
    // derived object would otherwise lose its extra members silently.
    if(instance.GetType()!=typeof(UsePetRefineRequest))
      ThrowUnexpectedSubtype(typeof(UsePetRefineRequest), instance.GetType());
    int wval0 = instance.pet_pos;
    // pet_pos is written even when it is 0, so a reader always sees field 1 for this message; a
    // value of 0 costs two bytes, the header 0x08 and the value 0x00.
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(wval0, dest);
    // Re-emits the unknown fields that a Read method stored through AppendExtensionData, placing
    // them after the known fields.
    ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Reads field 1 into pet_pos; when instance is passed in, fields missing from the data keep
  /// their old values.
  /// </summary>
  private static UsePetRefineRequest ReadUsePetRefineRequest(UsePetRefineRequest instance, ProtoReader source)
  {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader())>0)
      switch(fieldNumber)
      {
        case 1:
          if(instance == null)
          {
            UsePetRefineRequest obj0 = new UsePetRefineRequest();
            ProtoReader.NoteObject(obj0,source);
            instance = obj0;
          }
          int v0 = source.ReadInt32();
          instance.pet_pos = v0;
          break;
        default:
          if(instance == null)
          {
            UsePetRefineRequest obj1 = new UsePetRefineRequest();
            ProtoReader.NoteObject(obj1,source);
            instance = obj1;
          }
          source.AppendExtensionData(instance);
          break;
      }
    if(instance == null)
    {
      UsePetRefineRequest obj2 = new UsePetRefineRequest();
      ProtoReader.NoteObject(obj2,source);
      instance = obj2;
    }
    return instance;
  }

  /// <summary>
  /// Writes the response code unconditionally and the message text only when it has content.
  /// </summary>
  private static void WriteUsePetRefineResponse(UsePetRefineResponse instance, ProtoWriter dest)
  {
    if(instance.GetType()!=typeof(UsePetRefineResponse))
      ThrowUnexpectedSubtype(typeof(UsePetRefineResponse), instance.GetType());
    int wval0 = instance.s2c_code;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(wval0, dest);
    string wval1 = instance.s2c_msg;
    // Both null and "" produce no field 2, so a reader cannot tell them apart; for example,
    // s2c_code 5 with s2c_msg "" encodes as just 0x08 0x05.
    if(wval1 == null)
    {
    }
    else if(wval1!="")
    {
      // Field 2 with the String wire type gives the header byte (2 << 3) | 2 = 0x12, followed by a
      // length prefix and the UTF-8 bytes.
      ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
      ProtoWriter.WriteString(wval1, dest);
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Uses the same two fields and layout as the other response readers in this class: 1 for the
  /// code and 2 for the message.
  /// </summary>
  private static UsePetRefineResponse ReadUsePetRefineResponse(UsePetRefineResponse instance, ProtoReader source)
  {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader())>0)
      switch(fieldNumber)
      {
        case 1:
          if(instance == null)
          {
            UsePetRefineResponse obj0 = new UsePetRefineResponse();
            ProtoReader.NoteObject(obj0,source);
            instance = obj0;
          }
          int v0 = source.ReadInt32();
          instance.s2c_code = v0;
          break;
        case 2:
          if(instance == null)
          {
            UsePetRefineResponse obj1 = new UsePetRefineResponse();
            ProtoReader.NoteObject(obj1,source);
            instance = obj1;
          }
          string v1 = source.ReadString();
          if(v1 != null)
            instance.s2c_msg = v1;
          break;
        default:
          if(instance == null)
          {
            UsePetRefineResponse obj2 = new UsePetRefineResponse();
            ProtoReader.NoteObject(obj2,source);
            instance = obj2;
          }
          source.AppendExtensionData(instance);
          break;
      }
    if(instance == null)
    {
      UsePetRefineResponse obj3 = new UsePetRefineResponse();
      ProtoReader.NoteObject(obj3,source);
      instance = obj3;
    }
    return instance;
  }

  /// <summary>
  /// Writes the position as field 1 unconditionally, matching WriteUsePetRefineRequest.
  /// </summary>
  private static void WriteUsePetRequest(UsePetRequest instance, ProtoWriter dest)
  {
    if(instance.GetType()!=typeof(UsePetRequest))
      ThrowUnexpectedSubtype(typeof(UsePetRequest), instance.GetType());
    int wval0 = instance.pet_pos;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(wval0, dest);
    ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Fills pet_pos from field 1; every other field number goes to extension data.
  /// </summary>
  private static UsePetRequest ReadUsePetRequest(UsePetRequest instance, ProtoReader source)
  {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader())>0)
      switch(fieldNumber)
      {
        case 1:
          if(instance == null)
          {
            UsePetRequest obj0 = new UsePetRequest();
            ProtoReader.NoteObject(obj0,source);
            instance = obj0;
          }
          int v0 = source.ReadInt32();
          instance.pet_pos = v0;
          break;
        default:
          if(instance == null)
          {
            UsePetRequest obj1 = new UsePetRequest();
            ProtoReader.NoteObject(obj1,source);
            instance = obj1;
          }
          source.AppendExtensionData(instance);
          break;
      }
    if(instance == null)
    {
      UsePetRequest obj2 = new UsePetRequest();
      ProtoReader.NoteObject(obj2,source);
      instance = obj2;
    }
    return instance;
  }

  /// <summary>
  /// Writes s2c_code always, and s2c_msg only when it is neither null nor empty.
  /// </summary>
  private static void WriteUsePetResponse(UsePetResponse instance, ProtoWriter dest)
  {
    if(instance.GetType()!=typeof(UsePetResponse))
      ThrowUnexpectedSubtype(typeof(UsePetResponse), instance.GetType());
    int wval0 = instance.s2c_code;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(wval0, dest);
    string wval1 = instance.s2c_msg;
    if(wval1 == null)
    {
    }
    else if(wval1!="")
    {
      ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
      ProtoWriter.WriteString(wval1, dest);
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// A missing field 2 leaves s2c_msg at whatever the instance already held, its default value when
  /// a new object is created.
  /// </summary>
  private static UsePetResponse ReadUsePetResponse(UsePetResponse instance, ProtoReader source)
  {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader())>0)
      switch(fieldNumber)
      {
        case 1:
          if(instance == null)
          {
            UsePetResponse obj0 = new UsePetResponse();
            ProtoReader.NoteObject(obj0,source);
            instance = obj0;
          }
          int v0 = source.ReadInt32();
          instance.s2c_code = v0;
          break;
        case 2:
          if(instance == null)
          {
            UsePetResponse obj1 = new UsePetResponse();
            ProtoReader.NoteObject(obj1,source);
            instance = obj1;
          }
          string v1 = source.ReadString();
          if(v1 != null)
            instance.s2c_msg = v1;
          break;
        default:
          if(instance == null)
          {
            UsePetResponse obj2 = new UsePetResponse();
            ProtoReader.NoteObject(obj2,source);
            instance = obj2;
          }
          source.AppendExtensionData(instance);
          break;
      }
    if(instance == null)
    {
      UsePetResponse obj3 = new UsePetResponse();
      ProtoReader.NoteObject(obj3,source);
      instance = obj3;
    }
    return instance;
  }

  /// <summary>
  /// s2c_state is the only field, and it is skipped when 0, so a push whose state is 0 with no
  /// extension data encodes as zero bytes.
  /// </summary>
  private static void WriteValuePackagePush(ValuePackagePush instance, ProtoWriter dest)
  {
    if(instance.GetType()!=typeof(ValuePackagePush))
      ThrowUnexpectedSubtype(typeof(ValuePackagePush), instance.GetType());
    int wval0 = instance.s2c_state;
    // Omitting the zero is lossless for readers that start from a new object, since
    // ReadValuePackagePush then leaves s2c_state at its default value.
    if(wval0 != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(wval0, dest);
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Reads field 1 into s2c_state; an empty body still yields a new object through the final
  /// fallback.
  /// </summary>
  private static ValuePackagePush ReadValuePackagePush(ValuePackagePush instance, ProtoReader source)
  {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader())>0)
      switch(fieldNumber)
      {
        case 1:
          if(instance == null)
          {
            ValuePackagePush obj0 = new ValuePackagePush();
            ProtoReader.NoteObject(obj0,source);
            instance = obj0;
          }
          int v0 = source.ReadInt32();
          instance.s2c_state = v0;
          break;
        default:
          if(instance == null)
          {
            ValuePackagePush obj1 = new ValuePackagePush();
            ProtoReader.NoteObject(obj1,source);
            instance = obj1;
          }
          source.AppendExtensionData(instance);
          break;
      }
    if(instance == null)
    {
      ValuePackagePush obj2 = new ValuePackagePush();
      ProtoReader.NoteObject(obj2,source);
      instance = obj2;
    }
    return instance;
  }

  /// <summary>
  /// playerId is always written, zero included, as field 1 with the Variant wire type.
  /// </summary>
  private static void WriteViewRequest(ViewRequest instance, ProtoWriter dest)
  {
    if(instance.GetType()!=typeof(ViewRequest))
      ThrowUnexpectedSubtype(typeof(ViewRequest), instance.GetType());
    int wval0 = instance.playerId;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    // A negative int32 written as a varint takes ten bytes, because it is sign-extended to 64
    // bits.
    ProtoWriter.WriteInt32(wval0, dest);
    ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Reads playerId from field 1 and keeps any other field as extension data.
  /// </summary>
  private static ViewRequest ReadViewRequest(ViewRequest instance, ProtoReader source)
  {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader())>0)
      switch(fieldNumber)
      {
        case 1:
          if(instance == null)
          {
            ViewRequest obj0 = new ViewRequest();
            ProtoReader.NoteObject(obj0,source);
            instance = obj0;
          }
          int v0 = source.ReadInt32();
          instance.playerId = v0;
          break;
        default:
          if(instance == null)
          {
            ViewRequest obj1 = new ViewRequest();
            ProtoReader.NoteObject(obj1,source);
            instance = obj1;
          }
          source.AppendExtensionData(instance);
          break;
      }
    if(instance == null)
    {
      ViewRequest obj2 = new ViewRequest();
      ProtoReader.NoteObject(obj2,source);
      instance = obj2;
    }
    return instance;
  }

  /// <summary>
  /// Uses the same code and message layout as the other responses: field 1 always, field 2 only
  /// when it has content.
  /// </summary>
  private static void WriteViewResponse(ViewResponse instance, ProtoWriter dest)
  {
    if(instance.GetType()!=typeof(ViewResponse))
      ThrowUnexpectedSubtype(typeof(ViewResponse), instance.GetType());
    int wval0 = instance.s2c_code;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(wval0, dest);
    string wval1 = instance.s2c_msg;
    if(wval1 == null)
    {
    }
    else if(wval1!="")
    {
      ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
      ProtoWriter.WriteString(wval1, dest);
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Merges field 1 into s2c_code and field 2 into s2c_msg, skipping a null string.
  /// </summary>
  private static ViewResponse ReadViewResponse(ViewResponse instance, ProtoReader source)
  {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader())>0)
      switch(fieldNumber)
      {
        case 1:
          if(instance == null)
          {
            ViewResponse obj0 = new ViewResponse();
            ProtoReader.NoteObject(obj0,source);
            instance = obj0;
          }
          int v0 = source.ReadInt32();
          instance.s2c_code = v0;
          break;
        case 2:
          if(instance == null)
          {
            ViewResponse obj1 = new ViewResponse();
            ProtoReader.NoteObject(obj1,source);
            instance = obj1;
          }
          string v1 = source.ReadString();
          if(v1 != null)
            instance.s2c_msg = v1;
          break;
        default:
          if(instance == null)
          {
            ViewResponse obj2 = new ViewResponse();
            ProtoReader.NoteObject(obj2,source);
            instance = obj2;
          }
          source.AppendExtensionData(instance);
          break;
      }
    if(instance == null)
    {
      ViewResponse obj3 = new ViewResponse();
      ProtoReader.NoteObject(obj3,source);
      instance = obj3;
    }
    return instance;
  }

  /// <summary>
  /// Writes six int fields, each skipped when 0; for example, vip_level 3 with the rest at 0
  /// encodes as just 0x08 0x03.
  /// </summary>
  private static void WriteVipInfo(VipInfo instance, ProtoWriter dest)
  {
    if(instance.GetType()!=typeof(VipInfo))
      ThrowUnexpectedSubtype(typeof(VipInfo), instance.GetType());
    // Field order on the wire follows the field numbers 1 to 6, which is the order the reader's
    // switch expects, though the reader accepts any order.
    int wval0 = instance.vip_level;
    if(wval0 != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(wval0, dest);
    }
    int wval1 = instance.vip_max_level;
    if(wval1 != 0)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteInt32(wval1, dest);
    }
    int wval2 = instance.vip_cur_exp;
    if(wval2 != 0)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
      ProtoWriter.WriteInt32(wval2, dest);
    }
    int wval3 = instance.vip_max_exp;
    if(wval3 != 0)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
      ProtoWriter.WriteInt32(wval3, dest);
    }
    int wval4 = instance.next_level_charge_num;
    if(wval4 != 0)
    {
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
      ProtoWriter.WriteInt32(wval4, dest);
    }
    int wval5 = instance.next_level;
    if(wval5 != 0)
    {
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
      ProtoWriter.WriteInt32(wval5, dest);
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Each of the six cases assigns one int field. A field absent from the data is not reset, so
  /// reading into an existing VipInfo keeps its old value for a zero the writer omitted.
  /// </summary>
  private static VipInfo ReadVipInfo(VipInfo instance, ProtoReader source)
  {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader())>0)
      switch(fieldNumber)
      {
        case 1:
          if(instance == null)
          {
            VipInfo obj0 = new VipInfo();
            ProtoReader.NoteObject(obj0,source);
            instance = obj0;
          }
          int v0 = source.ReadInt32();
          instance.vip_level = v0;
          break;
        case 2:
          if(instance == null)
          {
            VipInfo obj1 = new VipInfo();
            ProtoReader.NoteObject(obj1,source);
            instance = obj1;
          }
          int v1 = source.ReadInt32();
          instance.vip_max_level = v1;
          break;
        case 3:
          if(instance == null)
          {
            VipInfo obj2 = new VipInfo();
            ProtoReader.NoteObject(obj2,source);
            instance = obj2;
          }
          int v2 = source.ReadInt32();
          instance.vip_cur_exp = v2;
          break;
        case 4:
          if(instance == null)
          {
            VipInfo obj3 = new VipInfo();
            ProtoReader.NoteObject(obj3,source);
            instance = obj3;
          }
          int v3 = source.ReadInt32();
          instance.vip_max_exp = v3;
          break;
        case 5:
          if(instance == null)
          {
            VipInfo obj4 = new VipInfo();
            ProtoReader.NoteObject(obj4,source);
            instance = obj4;
          }
          int v4 = source.ReadInt32();
          instance.next_level_charge_num = v4;
          break;
        case 6:
          if(instance == null)
          {
            VipInfo obj5 = new VipInfo();
            ProtoReader.NoteObject(obj5,source);
            instance = obj5;
          }
          int v5 = source.ReadInt32();
          instance.next_level = v5;
          break;
        default:
          if(instance == null)
          {
            VipInfo obj6 = new VipInfo();
            ProtoReader.NoteObject(obj6,source);
            instance = obj6;
          }
          source.AppendExtensionData(instance);
          break;
      }
    if(instance == null)
    {
      VipInfo obj7 = new VipInfo();
      ProtoReader.NoteObject(obj7,source);
      instance = obj7;
    }
    return instance;
  }

  /// <summary>
  /// Writes weapon_type and head always, then name only when it is not null.
  /// </summary>
  private static void WriteVSHead(VSHead instance, ProtoWriter dest)
  {
    if(instance.GetType()!=typeof(VSHead))
      ThrowUnexpectedSubtype(typeof(VSHead), instance.GetType());
    int wval0 = instance.weapon_type;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(wval0, dest);
    int wval1 = instance.head;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoWriter.WriteInt32(wval1, dest);
    string wval2 = instance.name;
    // Unlike s2c_msg in the responses, an empty name is still written, as field 2's header byte
    // 0x1A followed by a zero length, so a reader gets "" rather than keeping an old value.
    if(wval2 == null)
    {
    }
    else
    {
      ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
      ProtoWriter.WriteString(wval2, dest);
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Reads the three VSHead fields; ReadVSPush calls it with null inside a sub-item, so each nested
  /// entry becomes a new object.
  /// </summary>
  private static VSHead ReadVSHead(VSHead instance, ProtoReader source)
  {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader())>0)
      switch(fieldNumber)
      {
        case 1:
          if(instance == null)
          {
            VSHead obj0 = new VSHead();
            ProtoReader.NoteObject(obj0,source);
            instance = obj0;
          }
          int v0 = source.ReadInt32();
          instance.weapon_type = v0;
          break;
        case 2:
          if(instance == null)
          {
            VSHead obj1 = new VSHead();
            ProtoReader.NoteObject(obj1,source);
            instance = obj1;
          }
          int v1 = source.ReadInt32();
          instance.head = v1;
          break;
        case 3:
          if(instance == null)
          {
            VSHead obj2 = new VSHead();
            ProtoReader.NoteObject(obj2,source);
            instance = obj2;
          }
          string v2 = source.ReadString();
          // A null result leaves the current name in place; an empty string is still assigned.
          if(v2 != null)
            instance.name = v2;
          break;
        default:
          if(instance == null)
          {
            VSHead obj3 = new VSHead();
            ProtoReader.NoteObject(obj3,source);
            instance = obj3;
          }
          source.AppendExtensionData(instance);
          break;
      }
    if(instance == null)
    {
      VSHead obj4 = new VSHead();
      ProtoReader.NoteObject(obj4,source);
      instance = obj4;
    }
    return instance;
  }

  /// <summary>
  /// Writes the red and blue lists as repeated embedded messages in fields 2 and 3, then ext in
  /// field 4 only when it is nonzero.
  /// </summary>
  private static void WriteVSPush(VSPush instance, ProtoWriter dest)
  {
    if(instance.GetType()!=typeof(VSPush))
      ThrowUnexpectedSubtype(typeof(VSPush), instance.GetType());
    List<VSHead> list0 = instance.red;
    // A null list and an empty list both write nothing, so after a round trip a reader cannot tell
    // them apart.
    if(list0 != null)
    {
      List<VSHead> list0_ = (List<VSHead>)list0;
      foreach(VSHead obj0 in list0_)
      {
        // Each element gets its own header, so two red entries produce two separate field-2
        // records rather than one packed block.
        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        // StartSubItem and EndSubItem wrap the nested VSHead with the length prefix that the
        // String wire type needs; EndSubItem must be called with the matching token after
        // WriteVSHead.
        SubItemToken subItemToken0 = ProtoWriter.StartSubItem(obj0, dest);
        WriteVSHead(obj0, dest);
        ProtoWriter.EndSubItem(subItemToken0, dest);
      }
    }
    List<VSHead> list1 = instance.blue;
    if(list1 != null)
    {
      List<VSHead> list1_ = (List<VSHead>)list1;
      foreach(VSHead obj1 in list1_)
      {
        // The blue entries use field 3 with the same per-element framing as the red entries.
        ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
        SubItemToken subItemToken1 = ProtoWriter.StartSubItem(obj1, dest);
        WriteVSHead(obj1, dest);
        ProtoWriter.EndSubItem(subItemToken1, dest);
      }
    }
    int wval0 = instance.ext;
    if(wval0 != 0)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
      ProtoWriter.WriteInt32(wval0, dest);
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Field numbers 2 and 3 hold repeated VSHead entries and 4 holds ext; field 1 has no case, so it
  /// falls through to the extension-data branch.
  /// </summary>
  private static VSPush ReadVSPush(VSPush instance, ProtoReader source)
  {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader())>0)
      switch(fieldNumber)
      {
        case 2:
          if(instance == null)
          {
            VSPush obj0 = new VSPush();
            ProtoReader.NoteObject(obj0,source);
            instance = obj0;
          }
          List<VSHead> list0;
          // Entries are appended to an existing red list when there is one, so reading into a
          // filled instance adds to its entries rather than replacing them.
          if(instance.red == null)
            list0 = new List<VSHead>();
          else
            list0 = (List<VSHead>)instance.red;
          // Saves the current field number so the loop below can keep consuming entries as long as
          // the next header repeats it.
          int tag0 = source.FieldNumber;
          // A do-while is used because the header for the first entry has already been read;
          // TryReadFieldHeader then advances only when the next field is again field 2, otherwise
          // it leaves the header for the outer loop.
          do
          {
            List<VSHead> obj1 = list0;
            // Each entry is read within its own length-bounded scope, so ReadVSHead's loop stops
            // at that entry's end instead of running into the following fields.
            SubItemToken subItemToken0 = ProtoReader.StartSubItem(source);
            // Passing null makes ReadVSHead create a new VSHead for every entry.
            VSHead obj2 = ReadVSHead(null, source);
            ProtoReader.EndSubItem(subItemToken0, source);
            obj1.Add(obj2);
          }
          while(source.TryReadFieldHeader(tag0));
          break;
        case 3:
          if(instance == null)
          {
            VSPush obj3 = new VSPush();
            ProtoReader.NoteObject(obj3,source);
            instance = obj3;
          }
          List<VSHead> list1;
          if(instance.blue == null)
            list1 = new List<VSHead>();
          else
            list1 = (List<VSHead>)instance.blue;
          // Same as the red case, but for field 3; entries of the two lists may appear in any
          // order, and each run of repeated headers is consumed at once.
          int tag1 = source.FieldNumber;
          do
          {
            List<VSHead> obj4 = list1;
            SubItemToken subItemToken1 = ProtoReader.StartSubItem(source);
            VSHead obj5 = ReadVSHead(null, source);
            ProtoReader.EndSubItem(subItemToken1, source);
            obj4.Add(obj5);
          }
          while(source.TryReadFieldHeader(tag1));
          break;
        case 4:
          if(instance == null)
          {
            VSPush obj6 = new VSPush();
            ProtoReader.NoteObject(obj6,source);
            instance = obj6;
          }
          // ext is read as a plain int32; when the writer omits it for 0, it stays at the
          // instance's current value.
          int v0 = source.ReadInt32();
          instance.ext = v0;
          break;
        default:
          if(instance == null)
          {
            VSPush obj7 = new VSPush();
            ProtoReader.NoteObject(obj7,source);
            instance = obj7;
          }
          source.AppendExtensionData(instance);
          break;
      }
    if(instance == null)
    {
      VSPush obj8 = new VSPush();
      ProtoReader.NoteObject(obj8,source);
      instance = obj8;
    }
    return instance;
  }

  /// <summary>
  /// Writes five int fields, each omitted when 0; for example, id 7, vip_lv 0, warehouse_id 2 and
  /// the rest 0 encode as 0x08 0x07 0x18 0x02.
  /// </summary>
  private static void WriteWareRoomCsvInfo(WareRoomCsvInfo instance, ProtoWriter dest)
  {
    if(instance.GetType()!=typeof(WareRoomCsvInfo))
      ThrowUnexpectedSubtype(typeof(WareRoomCsvInfo), instance.GetType());
    int wval0 = instance.id;
    if(wval0 != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(wval0, dest);
    }
    int wval1 = instance.vip_lv;
    if(wval1 != 0)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteInt32(wval1, dest);
    }
    int wval2 = instance.warehouse_id;
    if(wval2 != 0)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
      ProtoWriter.WriteInt32(wval2, dest);
    }
    // warehouse_min and warehouse_max are written independently; this writer does not check that
    // the minimum is at most the maximum.
    int wval3 = instance.warehouse_min;
    if(wval3 != 0)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
      ProtoWriter.WriteInt32(wval3, dest);
    }
    int wval4 = instance.warehouse_max;
    if(wval4 != 0)
    {
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
      ProtoWriter.WriteInt32(wval4, dest);
    }
    // As in every writer here, unknown fields captured while reading are appended last, after all
    // known fields.
    ProtoWriter.AppendExtensionData(instance, dest);
  }
}
