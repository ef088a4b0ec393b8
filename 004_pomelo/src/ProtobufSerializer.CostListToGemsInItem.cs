/*
 * Deserializes CostList and both serializes and deserializes GemsInItem, using protobuf-net's
 * low-level ProtoReader and ProtoWriter calls inside a partial TypeModel. Each reader loops over
 * field headers until the current message ends and dispatches on the field number. It creates its
 * instance lazily on the first field and registers it with NoteObject, so a caller can pass an
 * existing object to merge into, or null to get a fresh one. WriteGemsInItem emits only
 * non-default fields, in ascending field order, and ReadGemsInItem maps the same numbers back.
 * Nested messages are framed by paired StartSubItem/EndSubItem calls and handed to the matching
 * Read/Write method of this class.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
using pomelo.item;

public sealed partial class ProtobufSerializer : TypeModel {
  /// <summary>
  /// Merges fields from the current message into instance, creating a CostList only once a field or
  /// the end of the message is reached. ReadFieldHeader returns 0 at the end of the current message
  /// or sub-item, which ends the loop. Field 1 is a repeated ItemDetailInfoNew, field 2 a repeated
  /// MoneyInfo, and field 3 an int32.
  /// </summary>
  private static global::pomelo.item.CostList ReadCostList(global::pomelo.item.CostList instance, ProtoReader source) {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0) {
      switch(fieldNumber) {
        // Unrecognised field numbers are kept on the instance as extension data instead of being
        // dropped, so the loop can step past fields this reader has no case for.
        default:
          if(instance == null) {
            // NoteObject registers the new object with the reader as soon as it exists, before any
            // field is applied, so protobuf-net's object tracking sees the same instance that is
            // filled in below.
            ProtoReader.NoteObject(instance = new global::pomelo.item.CostList(), source);
          }
          source.AppendExtensionData(instance);
          break;
        case 1:
          if(instance == null) {
            ProtoReader.NoteObject(instance = new global::pomelo.item.CostList(), source);
          }
          // Entries are appended to the list the instance already holds, so several runs of field
          // 1 add to each other rather than replace earlier items.
          List<global::pomelo.item.ItemDetailInfoNew> list = instance.itemList;
          if(list == null) {
            list = new List<global::pomelo.item.ItemDetailInfoNew>();
          }
          // The field number is saved so the do/while can consume consecutive entries of this
          // repeated field. TryReadFieldHeader advances only when the next header has the same
          // number; otherwise it leaves that header for the outer loop. For fields arriving as 1,
          // 1, 2 this loop reads two items, then the outer ReadFieldHeader yields 2.
          int num = source.FieldNumber;
          do {
            List<global::pomelo.item.ItemDetailInfoNew> obj = list;
            // Each entry is a length-delimited sub-message: StartSubItem confines reading to its
            // bytes, and the token must be handed back to EndSubItem before the next entry.
            // Passing null makes ReadItemDetailInfoNew build a new item for each entry.
            SubItemToken token = ProtoReader.StartSubItem(source);
            global::pomelo.item.ItemDetailInfoNew arg = ReadItemDetailInfoNew(null, source);
            ProtoReader.EndSubItem(token, source);
            obj.Add(arg);
          } while(source.TryReadFieldHeader(num));
          break;
        case 2:
          if(instance == null) {
            ProtoReader.NoteObject(instance = new global::pomelo.item.CostList(), source);
          }
          List<global::pomelo.item.MoneyInfo> list3 = instance.moneyList;
          if(list3 == null) {
            list3 = new List<global::pomelo.item.MoneyInfo>();
          }
          // Same per-entry pattern as field 1, for MoneyInfo entries collected into moneyList.
          int num2 = source.FieldNumber;
          do {
            List<global::pomelo.item.MoneyInfo> obj2 = list3;
            SubItemToken token2 = ProtoReader.StartSubItem(source);
            global::pomelo.item.MoneyInfo arg2 = ReadMoneyInfo(null, source);
            ProtoReader.EndSubItem(token2, source);
            obj2.Add(arg2);
          } while(source.TryReadFieldHeader(num2));
          break;
        case 3:
          if(instance == null) {
            ProtoReader.NoteObject(instance = new global::pomelo.item.CostList(), source);
          }
          // A varint read as int32. If field 3 appears more than once, the last value overwrites
          // the earlier ones.
          int num3 = source.ReadInt32();
          instance.ext = num3;
          break;
      }
    }
    // A message with no fields at all still yields a new, registered CostList rather than null.
    if(instance == null) {
      ProtoReader.NoteObject(instance = new global::pomelo.item.CostList(), source);
    }
    return instance;
  }
  /// <summary>
  /// Writes every GemsInItem field that holds a non-default value, then any extension data. The
  /// exact-type check throws for subclasses, since only GemsInItem's own fields are written here.
  /// Omitted fields are not sent, so a reader keeps whatever values its target instance already had
  /// for them.
  /// </summary>
  private static void WriteGemsInItem(global::pomelo.item.GemsInItem instance, ProtoWriter dest) {
    if(((object)instance).GetType() != typeof(global::pomelo.item.GemsInItem)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.item.GemsInItem), ((object)instance).GetType());
    }
    string arg;
    // Null and empty strings are both skipped. After a round trip, an empty uid therefore comes
    // back as the target instance's existing value, not necessarily as "".
    if((arg = instance.uid) != null && arg != "") {
      ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
      ProtoWriter.WriteString(arg, dest);
    }
    int num;
    // Zero is skipped. Non-zero ints are written as varints with WireType.Variant; under
    // protobuf's int32 encoding a negative value takes ten bytes on the wire.
    if((num = instance.templateId) != 0) {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num, dest);
    }
    string arg2;
    if((arg2 = instance.name) != null && arg2 != "") {
      ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
      ProtoWriter.WriteString(arg2, dest);
    }
    int num2;
    if((num2 = instance.type) != 0) {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num2, dest);
    }
    int num3;
    if((num3 = instance.quality) != 0) {
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num3, dest);
    }
    int num4;
    if((num4 = instance.curStackNum) != 0) {
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num4, dest);
    }
    int num5;
    if((num5 = instance.maxStackNum) != 0) {
      ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num5, dest);
    }
    int num6;
    // Ints are checked against zero and strings against null or empty, in the same way for every
    // scalar up to field 21.
    if((num6 = instance.level_limit) != 0) {
      ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num6, dest);
    }
    int num7;
    if((num7 = instance.iconId) != 0) {
      ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num7, dest);
    }
    string arg3;
    if((arg3 = instance.desc) != null && arg3 != "") {
      ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
      ProtoWriter.WriteString(arg3, dest);
    }
    int num8;
    if((num8 = instance.price) != 0) {
      ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num8, dest);
    }
    int num9;
    if((num9 = instance.can_trade) != 0) {
      ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num9, dest);
    }
    int num10;
    if((num10 = instance.trade_num) != 0) {
      ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num10, dest);
    }
    int num11;
    if((num11 = instance.equip_pos) != 0) {
      ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num11, dest);
    }
    int num12;
    if((num12 = instance.max_embed_num) != 0) {
      ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num12, dest);
    }
    int num13;
    if((num13 = instance.embedPos) != 0) {
      ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num13, dest);
    }
    int num14;
    if((num14 = instance.leftTradeNum) != 0) {
      ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num14, dest);
    }
    int num15;
    if((num15 = instance.pos) != 0) {
      ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num15, dest);
    }
    int num16;
    if((num16 = instance.refineLevel) != 0) {
      ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num16, dest);
    }
    int num17;
    if((num17 = instance.broken) != 0) {
      ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num17, dest);
    }
    int num18;
    if((num18 = instance.lucky) != 0) {
      ProtoWriter.WriteFieldHeader(21, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num18, dest);
    }
    global::pomelo.attribute.AttrSystem arg4;
    // A nested message is written as a length-delimited field (WireType.String). StartSubItem
    // opens the length prefix, WriteAttrSystem writes the body, and EndSubItem completes the
    // prefix. Only null is skipped, so a non-null AttrSystem with no set fields is still written,
    // as a zero-length field 22.
    if((arg4 = instance.attr_system) != null) {
      ProtoWriter.WriteFieldHeader(22, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem(arg4, dest);
      WriteAttrSystem(arg4, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
    global::pomelo.item.SuitInfo arg5;
    // Same nested framing as field 22, for suitInfo as field 23.
    if((arg5 = instance.suitInfo) != null) {
      ProtoWriter.WriteFieldHeader(23, WireType.String, dest);
      SubItemToken token2 = ProtoWriter.StartSubItem(arg5, dest);
      WriteSuitInfo(arg5, dest);
      ProtoWriter.EndSubItem(token2, dest);
    }
    int num19;
    // After the two nested messages, the remaining scalar fields 24 to 33 follow the same
    // skip-if-default rules as fields 1 to 21.
    if((num19 = instance.score) != 0) {
      ProtoWriter.WriteFieldHeader(24, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num19, dest);
    }
    int num20;
    if((num20 = instance.fight) != 0) {
      ProtoWriter.WriteFieldHeader(25, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num20, dest);
    }
    string arg6;
    if((arg6 = instance.source) != null && arg6 != "") {
      ProtoWriter.WriteFieldHeader(26, WireType.String, dest);
      ProtoWriter.WriteString(arg6, dest);
    }
    int num21;
    if((num21 = instance.can_compose) != 0) {
      ProtoWriter.WriteFieldHeader(27, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num21, dest);
    }
    int num22;
    if((num22 = instance.sec_type) != 0) {
      ProtoWriter.WriteFieldHeader(28, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num22, dest);
    }
    int num23;
    if((num23 = instance.gems_type) != 0) {
      ProtoWriter.WriteFieldHeader(29, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num23, dest);
    }
    string arg7;
    if((arg7 = instance.model_id) != null && arg7 != "") {
      ProtoWriter.WriteFieldHeader(30, WireType.String, dest);
      ProtoWriter.WriteString(arg7, dest);
    }
    string arg8;
    if((arg8 = instance.atlas_id) != null && arg8 != "") {
      ProtoWriter.WriteFieldHeader(31, WireType.String, dest);
      ProtoWriter.WriteString(arg8, dest);
    }
    string arg9;
    if((arg9 = instance.color) != null && arg9 != "") {
      ProtoWriter.WriteFieldHeader(32, WireType.String, dest);
      ProtoWriter.WriteString(arg9, dest);
    }
    int num24;
    if((num24 = instance.sex) != 0) {
      ProtoWriter.WriteFieldHeader(33, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num24, dest);
    }
    // Extension data goes last, after field 33, so unknown fields collected by ReadGemsInItem's
    // default case are written back after all known fields.
    ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Inverse of WriteGemsInItem: each case number matches the field number the writer uses. Fields
  /// absent from the stream leave the instance's current values in place, and a field that repeats
  /// overwrites the earlier value, except for nested messages, which are merged.
  /// </summary>
  private static global::pomelo.item.GemsInItem ReadGemsInItem(global::pomelo.item.GemsInItem instance, ProtoReader source) {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0) {
      switch(fieldNumber) {
        // As in ReadCostList, unknown fields are kept as extension data so the loop can move past
        // them.
        default:
          if(instance == null) {
            ProtoReader.NoteObject(instance = new global::pomelo.item.GemsInItem(), source);
          }
          source.AppendExtensionData(instance);
          break;
        case 1:
          if(instance == null) {
            ProtoReader.NoteObject(instance = new global::pomelo.item.GemsInItem(), source);
          }
          // The null check means an assignment happens only when ReadString produced a value. A
          // present but empty string still replaces the old uid with "".
          string s = source.ReadString();
          if(s != null) {
            instance.uid = s;
          }
          break;
        case 2:
          if(instance == null) {
            ProtoReader.NoteObject(instance = new global::pomelo.item.GemsInItem(), source);
          }
          // Read with ReadInt32 to match the writer's WriteInt32 for field 2.
          int num = source.ReadInt32();
          instance.templateId = num;
          break;
        case 3:
          if(instance == null) {
            ProtoReader.NoteObject(instance = new global::pomelo.item.GemsInItem(), source);
          }
          string s2 = source.ReadString();
          if(s2 != null) {
            instance.name = s2;
          }
          break;
        case 4:
          if(instance == null) {
            ProtoReader.NoteObject(instance = new global::pomelo.item.GemsInItem(), source);
          }
          int num2 = source.ReadInt32();
          instance.type = num2;
          break;
        case 5:
          if(instance == null) {
            ProtoReader.NoteObject(instance = new global::pomelo.item.GemsInItem(), source);
          }
          int num3 = source.ReadInt32();
          instance.quality = num3;
          break;
        case 6:
          if(instance == null) {
            ProtoReader.NoteObject(instance = new global::pomelo.item.GemsInItem(), source);
          }
          int num4 = source.ReadInt32();
          instance.curStackNum = num4;
          break;
        case 7:
          if(instance == null) {
            ProtoReader.NoteObject(instance = new global::pomelo.item.GemsInItem(), source);
          }
          int num5 = source.ReadInt32();
          instance.maxStackNum = num5;
          break;
        case 8:
          if(instance == null) {
            ProtoReader.NoteObject(instance = new global::pomelo.item.GemsInItem(), source);
          }
          int num6 = source.ReadInt32();
          instance.level_limit = num6;
          break;
        case 9:
          if(instance == null) {
            ProtoReader.NoteObject(instance = new global::pomelo.item.GemsInItem(), source);
          }
          int num7 = source.ReadInt32();
          instance.iconId = num7;
          break;
        case 10:
          if(instance == null) {
            ProtoReader.NoteObject(instance = new global::pomelo.item.GemsInItem(), source);
          }
          string s3 = source.ReadString();
          if(s3 != null) {
            instance.desc = s3;
          }
          break;
        case 11:
          if(instance == null) {
            ProtoReader.NoteObject(instance = new global::pomelo.item.GemsInItem(), source);
          }
          int num8 = source.ReadInt32();
          instance.price = num8;
          break;
        case 12:
          if(instance == null) {
            ProtoReader.NoteObject(instance = new global::pomelo.item.GemsInItem(), source);
          }
          int num9 = source.ReadInt32();
          instance.can_trade = num9;
          break;
        case 13:
          if(instance == null) {
            ProtoReader.NoteObject(instance = new global::pomelo.item.GemsInItem(), source);
          }
          int num10 = source.ReadInt32();
          instance.trade_num = num10;
          break;
        case 14:
          if(instance == null) {
            ProtoReader.NoteObject(instance = new global::pomelo.item.GemsInItem(), source);
          }
          int num11 = source.ReadInt32();
          instance.equip_pos = num11;
          break;
        case 15:
          if(instance == null) {
            ProtoReader.NoteObject(instance = new global::pomelo.item.GemsInItem(), source);
          }
          int num12 = source.ReadInt32();
          instance.max_embed_num = num12;
          break;
        case 16:
          if(instance == null) {
            ProtoReader.NoteObject(instance = new global::pomelo.item.GemsInItem(), source);
          }
          int num13 = source.ReadInt32();
          instance.embedPos = num13;
          break;
        case 17:
          if(instance == null) {
            ProtoReader.NoteObject(instance = new global::pomelo.item.GemsInItem(), source);
          }
          int num14 = source.ReadInt32();
          instance.leftTradeNum = num14;
          break;
        case 18:
          if(instance == null) {
            ProtoReader.NoteObject(instance = new global::pomelo.item.GemsInItem(), source);
          }
          int num15 = source.ReadInt32();
          instance.pos = num15;
          break;
        case 19:
          if(instance == null) {
            ProtoReader.NoteObject(instance = new global::pomelo.item.GemsInItem(), source);
          }
          int num16 = source.ReadInt32();
          instance.refineLevel = num16;
          break;
        case 20:
          if(instance == null) {
            ProtoReader.NoteObject(instance = new global::pomelo.item.GemsInItem(), source);
          }
          int num17 = source.ReadInt32();
          instance.broken = num17;
          break;
        case 21:
          if(instance == null) {
            ProtoReader.NoteObject(instance = new global::pomelo.item.GemsInItem(), source);
          }
          int num18 = source.ReadInt32();
          instance.lucky = num18;
          break;
        case 22:
          if(instance == null) {
            ProtoReader.NoteObject(instance = new global::pomelo.item.GemsInItem(), source);
          }
          // The current attr_system is passed to ReadAttrSystem so the nested fields merge into
          // the existing object instead of replacing it. The result is stored only when it is
          // non-null.
          global::pomelo.attribute.AttrSystem arg = instance.attr_system;
          // StartSubItem confines ReadAttrSystem to the nested message's bytes. EndSubItem must
          // get the same token before the outer loop continues, or reading resumes at the wrong
          // position.
          SubItemToken token = ProtoReader.StartSubItem(source);
          global::pomelo.attribute.AttrSystem arg2 = ReadAttrSystem(arg, source);
          ProtoReader.EndSubItem(token, source);
          global::pomelo.attribute.AttrSystem attr_system;
          if((attr_system = arg2) != null) {
            instance.attr_system = attr_system;
          }
          break;
        case 23:
          if(instance == null) {
            ProtoReader.NoteObject(instance = new global::pomelo.item.GemsInItem(), source);
          }
          // Same merge-into-existing pattern as field 22, for suitInfo.
          SuitInfo arg3 = instance.suitInfo;
          SubItemToken token2 = ProtoReader.StartSubItem(source);
          SuitInfo arg4 = ReadSuitInfo(arg3, source);
          ProtoReader.EndSubItem(token2, source);
          SuitInfo suitInfo;
          if((suitInfo = arg4) != null) {
            instance.suitInfo = suitInfo;
          }
          break;
        case 24:
          if(instance == null) {
            ProtoReader.NoteObject(instance = new global::pomelo.item.GemsInItem(), source);
          }
          int num19 = source.ReadInt32();
          instance.score = num19;
          break;
        case 25:
          if(instance == null) {
            ProtoReader.NoteObject(instance = new global::pomelo.item.GemsInItem(), source);
          }
          int num20 = source.ReadInt32();
          instance.fight = num20;
          break;
        case 26:
          if(instance == null) {
            ProtoReader.NoteObject(instance = new global::pomelo.item.GemsInItem(), source);
          }
          // Field 26 is stored in a member named source, which is separate from the ProtoReader
          // parameter of the same name.
          string s4 = source.ReadString();
          if(s4 != null) {
            instance.source = s4;
          }
          break;
        case 27:
          if(instance == null) {
            ProtoReader.NoteObject(instance = new global::pomelo.item.GemsInItem(), source);
          }
          int num21 = source.ReadInt32();
          instance.can_compose = num21;
          break;
        case 28:
          if(instance == null) {
            ProtoReader.NoteObject(instance = new global::pomelo.item.GemsInItem(), source);
          }
          int num22 = source.ReadInt32();
          instance.sec_type = num22;
          break;
        case 29:
          if(instance == null) {
            ProtoReader.NoteObject(instance = new global::pomelo.item.GemsInItem(), source);
          }
          int num23 = source.ReadInt32();
          instance.gems_type = num23;
          break;
        case 30:
          if(instance == null) {
            ProtoReader.NoteObject(instance = new global::pomelo.item.GemsInItem(), source);
          }
          // String fields 30 to 32 follow the same null-check-then-assign pattern as field 1.
          string s5 = source.ReadString();
          if(s5 != null) {
            instance.model_id = s5;
          }
          break;
        case 31:
          if(instance == null) {
            ProtoReader.NoteObject(instance = new global::pomelo.item.GemsInItem(), source);
          }
          string s6 = source.ReadString();
          if(s6 != null) {
            instance.atlas_id = s6;
          }
          break;
        case 32:
          if(instance == null) {
            ProtoReader.NoteObject(instance = new global::pomelo.item.GemsInItem(), source);
          }
          string s7 = source.ReadString();
          if(s7 != null) {
            instance.color = s7;
          }
          break;
        case 33:
          if(instance == null) {
            ProtoReader.NoteObject(instance = new global::pomelo.item.GemsInItem(), source);
          }
          // Field 33 is the last numbered field. Any higher number falls to the default case and
          // goes into extension data.
          int num24 = source.ReadInt32();
          instance.sex = num24;
          break;
      }
    }
    // An empty GemsInItem message (for example, a zero-length sub-item) still produces a new,
    // registered instance, so callers never receive null from this method.
    if(instance == null) {
      ProtoReader.NoteObject(instance = new global::pomelo.item.GemsInItem(), source);
    }
    return instance;
  }
}
