/*
 * Encodes and decodes a set of pomelo.area message types for protobuf-net, with one Write and one
 * Read routine per type, as static members of a partial TypeModel. Each Write rejects runtime
 * subtypes and emits known fields in ascending number order. It skips most members at their
 * default value, wraps nested messages in length-delimited sub-items written by the matching Write
 * routine, and ends by re-emitting stored unknown fields. Each Read loops over field headers until
 * the reader reports the end of the current message, creates its target lazily and registers it
 * with the reader, and keeps unrecognised fields as extension data. A Write and its Read must
 * agree on every field number and wire type, or data is misread.
 */
using System;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Encodes a dungeonAwardStep as two integer fields followed by one field-3 record per award
    /// entry.
    /// </summary>
    private static void WritedungeonAwardStep(global::pomelo.area.dungeonAwardStep obj, global::ProtoBuf.ProtoWriter writer)
    {
      // Only the members of dungeonAwardStep itself are written, so a derived instance would lose
      // its extra members; it is rejected through ThrowUnexpectedSubtype instead.
      if (obj.GetType() != typeof(global::pomelo.area.dungeonAwardStep)) {
        ThrowUnexpectedSubtype(typeof(global::pomelo.area.dungeonAwardStep), obj.GetType());
      }
      // Zero is the proto default, so it is omitted. Example: get_money = 5 yields key byte 0x08
      // (field 1 shifted left 3, wire type 0) followed by 0x05, while get_money = 0 yields no
      // bytes at all.
      if(obj.get_money != 0) {
        // The header must come before the value; WireType.Variant tells the reader that a base-128
        // integer follows.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.get_money, writer);
      }
      if(obj.ap_value != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.ap_value, writer);
      }
      // The repeated field is written unpacked, with one header per element all carrying number 3,
      // so three awards give three consecutive field-3 records. A null list writes nothing, just
      // as an empty one does.
      if(obj.awardinfo != null) { var list = obj.awardinfo; foreach(var value in list) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        // The token from StartSubItem is handed to EndSubItem so the length prefix spans exactly
        // the bytes WriteItemDetailInfoNew produced in between.
        var t = global::ProtoBuf.ProtoWriter.StartSubItem(value, writer);
        WriteItemDetailInfoNew(value, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(t, writer);
      } }
      // Fields that were read but not recognised are written back last, so they survive a
      // read-then-write round trip.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes into obj when one is passed, otherwise into a new instance, and returns it; passing
    /// an existing object merges the incoming fields into it.
    /// </summary>
    private static global::pomelo.area.dungeonAwardStep ReaddungeonAwardStep(global::pomelo.area.dungeonAwardStep obj, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      // ReadFieldHeader returns 0 at the end of the message or of the current sub-item, which ends
      // the loop. Fields may arrive in any order, and a scalar number seen twice overwrites the
      // earlier value, so the last one wins.
      while((field = reader.ReadFieldHeader()) > 0) switch(field) {
        case 1:
          // The object is created on the first field, and NoteObject registers the new instance
          // with the reader before any of its fields are filled in.
          if (obj == null) { obj = new global::pomelo.area.dungeonAwardStep(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.get_money = reader.ReadInt32();
          break;
        case 2:
          if (obj == null) { obj = new global::pomelo.area.dungeonAwardStep(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.ap_value = reader.ReadInt32();
          break;
        case 3: {
          if (obj == null) { obj = new global::pomelo.area.dungeonAwardStep(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          // When obj already holds a list, decoded entries are appended to it rather than
          // replacing it.
          var list = obj.awardinfo ?? new global::System.Collections.Generic.List<global::pomelo.item.ItemDetailInfoNew>();
          global::pomelo.item.ItemDetailInfoNew value = default(global::pomelo.item.ItemDetailInfoNew);
          // The field number is saved so the loop below keeps consuming entries while the next
          // header has the same number; TryReadFieldHeader leaves a header with another number for
          // the outer switch.
          var fieldNumber = reader.FieldNumber;
          do {
            var sub = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            // Null is passed, so ReadItemDetailInfoNew builds a fresh element for each sub-item
            // instead of merging into an existing one.
            value = ReadItemDetailInfoNew(null, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(sub, reader);
            // Elements are added in wire order, so the list order matches the order in which the
            // writer emitted them.
            list.Add(value);
          } while (reader.TryReadFieldHeader(fieldNumber));
          break; }
        // Unknown numbers are not dropped: AppendExtensionData stores them on obj so
        // WritedungeonAwardStep can emit them again.
        default:
          if (obj == null) { obj = new global::pomelo.area.dungeonAwardStep(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
        }
      // A message with no fields at all still yields a new, registered instance rather than null.
      if (obj == null) { obj = new global::pomelo.area.dungeonAwardStep(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
      return obj;
    }

    /// <summary>
    /// Encodes a dungeonGroupData, whose only known field is the repeated team dungeon list under
    /// number 1.
    /// </summary>
    private static void WritedungeonGroupData(global::pomelo.area.dungeonGroupData obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (obj.GetType() != typeof(global::pomelo.area.dungeonGroupData)) {
        ThrowUnexpectedSubtype(typeof(global::pomelo.area.dungeonGroupData), obj.GetType());
      }
      // Each teamDungeonNewInfo gets its own field-1 header and sub-item; a null or empty list
      // leaves only the extension data in the output.
      if(obj.s2c_detalinfo != null) { var list = obj.s2c_detalinfo; foreach(var value in list) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        var t = global::ProtoBuf.ProtoWriter.StartSubItem(value, writer);
        WriteteamDungeonNewInfo(value, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(t, writer);
      } }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Uses the same merge-or-create scheme as ReaddungeonAwardStep, with a single repeated field.
    /// </summary>
    private static global::pomelo.area.dungeonGroupData ReaddungeonGroupData(global::pomelo.area.dungeonGroupData obj, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while((field = reader.ReadFieldHeader()) > 0) switch(field) {
        case 1: {
          if (obj == null) { obj = new global::pomelo.area.dungeonGroupData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          var list = obj.s2c_detalinfo ?? new global::System.Collections.Generic.List<global::pomelo.area.teamDungeonNewInfo>();
          global::pomelo.area.teamDungeonNewInfo value = default(global::pomelo.area.teamDungeonNewInfo);
          // Consecutive field-1 entries are read in one pass; TryReadFieldHeader stops at the
          // first header with a different number and leaves it for the outer loop.
          var fieldNumber = reader.FieldNumber;
          do {
            var sub = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            // ReadteamDungeonNewInfo receives null, so each element is a new object, and it reads
            // only up to the end of the sub-item bounded by the token.
            value = ReadteamDungeonNewInfo(null, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(sub, reader);
            list.Add(value);
          } while (reader.TryReadFieldHeader(fieldNumber));
          break; }
        default:
          if (obj == null) { obj = new global::pomelo.area.dungeonGroupData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
        }
      if (obj == null) { obj = new global::pomelo.area.dungeonGroupData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
      return obj;
    }

    /// <summary>
    /// dungeonStart has no known fields, so its encoding consists only of stored extension data; an
    /// instance without any writes zero bytes.
    /// </summary>
    private static void WritedungeonStart(global::pomelo.area.dungeonStart obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (obj.GetType() != typeof(global::pomelo.area.dungeonStart)) {
        ThrowUnexpectedSubtype(typeof(global::pomelo.area.dungeonStart), obj.GetType());
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Every incoming field is unknown here, so each one goes to extension data; an empty input
    /// still produces a new empty instance.
    /// </summary>
    private static global::pomelo.area.dungeonStart ReaddungeonStart(global::pomelo.area.dungeonStart obj, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while((field = reader.ReadFieldHeader()) > 0) switch(field) {
        default:
          if (obj == null) { obj = new global::pomelo.area.dungeonStart(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
        }
      if (obj == null) { obj = new global::pomelo.area.dungeonStart(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
      return obj;
    }

    /// <summary>
    /// Same empty-message shape as dungeonStart: only extension data is written.
    /// </summary>
    private static void WriteEndEventRequest(global::pomelo.area.EndEventRequest obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (obj.GetType() != typeof(global::pomelo.area.EndEventRequest)) {
        ThrowUnexpectedSubtype(typeof(global::pomelo.area.EndEventRequest), obj.GetType());
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads an EndEventRequest, keeping every incoming field as extension data.
    /// </summary>
    private static global::pomelo.area.EndEventRequest ReadEndEventRequest(global::pomelo.area.EndEventRequest obj, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while((field = reader.ReadFieldHeader()) > 0) switch(field) {
        default:
          if (obj == null) { obj = new global::pomelo.area.EndEventRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
        }
      if (obj == null) { obj = new global::pomelo.area.EndEventRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
      return obj;
    }

    /// <summary>
    /// Encodes an EndEventResponse as a result code, an optional message and three counters.
    /// </summary>
    private static void WriteEndEventResponse(global::pomelo.area.EndEventResponse obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (obj.GetType() != typeof(global::pomelo.area.EndEventResponse)) {
        ThrowUnexpectedSubtype(typeof(global::pomelo.area.EndEventResponse), obj.GetType());
      }
      // s2c_code is written even when it is 0, so field 1 is present in every encoding, unlike the
      // counters below, which are skipped at 0. A negative code is still a varint and takes ten
      // bytes, as negative int32 values do in protobuf.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(obj.s2c_code, writer);
      // Both null and the empty string count as unset and are omitted, so after a round trip the
      // reader cannot tell the two apart; s2c_msg keeps whatever value the instance was built
      // with.
      if(obj.s2c_msg != null && obj.s2c_msg != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(obj.s2c_msg, writer);
      }
      // Counters follow the zero-means-absent rule: dice_count = 0 writes nothing, while
      // dice_count = 3 writes 0x18 0x03, since field 3 shifted left 3 with wire type 0 gives 24.
      if(obj.dice_count != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.dice_count, writer);
      }
      if(obj.fix_count != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.fix_count, writer);
      }
      if(obj.reset_count != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.reset_count, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes EndEventResponse fields 1 to 5 into obj or into a new instance.
    /// </summary>
    private static global::pomelo.area.EndEventResponse ReadEndEventResponse(global::pomelo.area.EndEventResponse obj, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while((field = reader.ReadFieldHeader()) > 0) switch(field) {
        case 1:
          if (obj == null) { obj = new global::pomelo.area.EndEventResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.s2c_code = reader.ReadInt32();
          break;
        case 2: {
          if (obj == null) { obj = new global::pomelo.area.EndEventResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          // The string is read into a local and assigned only when it is non-null, so a null
          // result keeps the current value of s2c_msg.
          var _s2c_msg = reader.ReadString();
          if (_s2c_msg != null ) obj.s2c_msg = _s2c_msg;
          break; }
        case 3:
          if (obj == null) { obj = new global::pomelo.area.EndEventResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.dice_count = reader.ReadInt32();
          break;
        case 4:
          if (obj == null) { obj = new global::pomelo.area.EndEventResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.fix_count = reader.ReadInt32();
          break;
        case 5:
          if (obj == null) { obj = new global::pomelo.area.EndEventResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.reset_count = reader.ReadInt32();
          break;
        default:
          if (obj == null) { obj = new global::pomelo.area.EndEventResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
        }
      if (obj == null) { obj = new global::pomelo.area.EndEventResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
      return obj;
    }

    /// <summary>
    /// The task id is written unconditionally as field 1, so taskId = 0 still produces the bytes
    /// 0x08 0x00.
    /// </summary>
    private static void WriteEndExploreTaskRequest(global::pomelo.area.EndExploreTaskRequest obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (obj.GetType() != typeof(global::pomelo.area.EndExploreTaskRequest)) {
        ThrowUnexpectedSubtype(typeof(global::pomelo.area.EndExploreTaskRequest), obj.GetType());
      }
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(obj.taskId, writer);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads field 1 into taskId; if the field is absent, the id keeps the value it had at
    /// construction.
    /// </summary>
    private static global::pomelo.area.EndExploreTaskRequest ReadEndExploreTaskRequest(global::pomelo.area.EndExploreTaskRequest obj, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while((field = reader.ReadFieldHeader()) > 0) switch(field) {
        case 1:
          if (obj == null) { obj = new global::pomelo.area.EndExploreTaskRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.taskId = reader.ReadInt32();
          break;
        default:
          if (obj == null) { obj = new global::pomelo.area.EndExploreTaskRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
        }
      if (obj == null) { obj = new global::pomelo.area.EndExploreTaskRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
      return obj;
    }

    /// <summary>
    /// Encodes the result code, the optional message and the interrupt value of an
    /// EndExploreTaskResponse.
    /// </summary>
    private static void WriteEndExploreTaskResponse(global::pomelo.area.EndExploreTaskResponse obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (obj.GetType() != typeof(global::pomelo.area.EndExploreTaskResponse)) {
        ThrowUnexpectedSubtype(typeof(global::pomelo.area.EndExploreTaskResponse), obj.GetType());
      }
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(obj.s2c_code, writer);
      if(obj.s2c_msg != null && obj.s2c_msg != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(obj.s2c_msg, writer);
      }
      // interrupt is omitted at 0, so a reader cannot tell 0 apart from a message that never set
      // it.
      if(obj.interrupt != 0) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.interrupt, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes fields 1 to 3; field 2 uses the same null-guarded string assignment as the other
    /// responses.
    /// </summary>
    private static global::pomelo.area.EndExploreTaskResponse ReadEndExploreTaskResponse(global::pomelo.area.EndExploreTaskResponse obj, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while((field = reader.ReadFieldHeader()) > 0) switch(field) {
        case 1:
          if (obj == null) { obj = new global::pomelo.area.EndExploreTaskResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.s2c_code = reader.ReadInt32();
          break;
        case 2: {
          if (obj == null) { obj = new global::pomelo.area.EndExploreTaskResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          var _s2c_msg = reader.ReadString();
          if (_s2c_msg != null ) obj.s2c_msg = _s2c_msg;
          break; }
        case 3:
          if (obj == null) { obj = new global::pomelo.area.EndExploreTaskResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.interrupt = reader.ReadInt32();
          break;
        default:
          if (obj == null) { obj = new global::pomelo.area.EndExploreTaskResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
        }
      if (obj == null) { obj = new global::pomelo.area.EndExploreTaskResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
      return obj;
    }

    /// <summary>
    /// EndMoveRequest has no known fields, so only stored extension data is emitted.
    /// </summary>
    private static void WriteEndMoveRequest(global::pomelo.area.EndMoveRequest obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (obj.GetType() != typeof(global::pomelo.area.EndMoveRequest)) {
        ThrowUnexpectedSubtype(typeof(global::pomelo.area.EndMoveRequest), obj.GetType());
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Consumes every field as extension data and returns a non-null instance in every case.
    /// </summary>
    private static global::pomelo.area.EndMoveRequest ReadEndMoveRequest(global::pomelo.area.EndMoveRequest obj, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while((field = reader.ReadFieldHeader()) > 0) switch(field) {
        default:
          if (obj == null) { obj = new global::pomelo.area.EndMoveRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
        }
      if (obj == null) { obj = new global::pomelo.area.EndMoveRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
      return obj;
    }

    /// <summary>
    /// EndMoveResponse holds only the code-and-message pair: field 1 is always written, and field 2
    /// only when the message is non-empty.
    /// </summary>
    private static void WriteEndMoveResponse(global::pomelo.area.EndMoveResponse obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (obj.GetType() != typeof(global::pomelo.area.EndMoveResponse)) {
        ThrowUnexpectedSubtype(typeof(global::pomelo.area.EndMoveResponse), obj.GetType());
      }
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(obj.s2c_code, writer);
      if(obj.s2c_msg != null && obj.s2c_msg != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(obj.s2c_msg, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes the code and the message; any other field number is kept as extension data on the
    /// result.
    /// </summary>
    private static global::pomelo.area.EndMoveResponse ReadEndMoveResponse(global::pomelo.area.EndMoveResponse obj, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while((field = reader.ReadFieldHeader()) > 0) switch(field) {
        case 1:
          if (obj == null) { obj = new global::pomelo.area.EndMoveResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.s2c_code = reader.ReadInt32();
          break;
        case 2: {
          if (obj == null) { obj = new global::pomelo.area.EndMoveResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          var _s2c_msg = reader.ReadString();
          if (_s2c_msg != null ) obj.s2c_msg = _s2c_msg;
          break; }
        default:
          if (obj == null) { obj = new global::pomelo.area.EndMoveResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
        }
      if (obj == null) { obj = new global::pomelo.area.EndMoveResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
      return obj;
    }

    /// <summary>
    /// This request has no known fields, so the output is the extension data alone.
    /// </summary>
    private static void WriteEnterBattleSceneRequest(global::pomelo.area.EnterBattleSceneRequest obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (obj.GetType() != typeof(global::pomelo.area.EnterBattleSceneRequest)) {
        ThrowUnexpectedSubtype(typeof(global::pomelo.area.EnterBattleSceneRequest), obj.GetType());
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads an EnterBattleSceneRequest, sending every field to extension data.
    /// </summary>
    private static global::pomelo.area.EnterBattleSceneRequest ReadEnterBattleSceneRequest(global::pomelo.area.EnterBattleSceneRequest obj, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while((field = reader.ReadFieldHeader()) > 0) switch(field) {
        default:
          if (obj == null) { obj = new global::pomelo.area.EnterBattleSceneRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
        }
      if (obj == null) { obj = new global::pomelo.area.EnterBattleSceneRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
      return obj;
    }

    /// <summary>
    /// Writes the code-and-message pair for EnterBattleSceneResponse in the same layout as
    /// EndMoveResponse.
    /// </summary>
    private static void WriteEnterBattleSceneResponse(global::pomelo.area.EnterBattleSceneResponse obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (obj.GetType() != typeof(global::pomelo.area.EnterBattleSceneResponse)) {
        ThrowUnexpectedSubtype(typeof(global::pomelo.area.EnterBattleSceneResponse), obj.GetType());
      }
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(obj.s2c_code, writer);
      if(obj.s2c_msg != null && obj.s2c_msg != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(obj.s2c_msg, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes field 1 as s2c_code and field 2 as s2c_msg, merging into obj when one is supplied.
    /// </summary>
    private static global::pomelo.area.EnterBattleSceneResponse ReadEnterBattleSceneResponse(global::pomelo.area.EnterBattleSceneResponse obj, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while((field = reader.ReadFieldHeader()) > 0) switch(field) {
        case 1:
          if (obj == null) { obj = new global::pomelo.area.EnterBattleSceneResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.s2c_code = reader.ReadInt32();
          break;
        case 2: {
          if (obj == null) { obj = new global::pomelo.area.EnterBattleSceneResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          var _s2c_msg = reader.ReadString();
          if (_s2c_msg != null ) obj.s2c_msg = _s2c_msg;
          break; }
        default:
          if (obj == null) { obj = new global::pomelo.area.EnterBattleSceneResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
        }
      if (obj == null) { obj = new global::pomelo.area.EnterBattleSceneResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
      return obj;
    }

    /// <summary>
    /// unitId is written as field 1 even when it is 0, so field 1 is present in every encoding of
    /// this request.
    /// </summary>
    private static void WriteEnterFlagRequest(global::pomelo.area.EnterFlagRequest obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (obj.GetType() != typeof(global::pomelo.area.EnterFlagRequest)) {
        ThrowUnexpectedSubtype(typeof(global::pomelo.area.EnterFlagRequest), obj.GetType());
      }
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(obj.unitId, writer);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads unitId from field 1; if the field repeats, the later value overwrites the earlier one.
    /// </summary>
    private static global::pomelo.area.EnterFlagRequest ReadEnterFlagRequest(global::pomelo.area.EnterFlagRequest obj, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while((field = reader.ReadFieldHeader()) > 0) switch(field) {
        case 1:
          if (obj == null) { obj = new global::pomelo.area.EnterFlagRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.unitId = reader.ReadInt32();
          break;
        default:
          if (obj == null) { obj = new global::pomelo.area.EnterFlagRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
        }
      if (obj == null) { obj = new global::pomelo.area.EnterFlagRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
      return obj;
    }

    /// <summary>
    /// Uses the same code-and-message layout as the other responses in this group.
    /// </summary>
    private static void WriteEnterFlagResponse(global::pomelo.area.EnterFlagResponse obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (obj.GetType() != typeof(global::pomelo.area.EnterFlagResponse)) {
        ThrowUnexpectedSubtype(typeof(global::pomelo.area.EnterFlagResponse), obj.GetType());
      }
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(obj.s2c_code, writer);
      if(obj.s2c_msg != null && obj.s2c_msg != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(obj.s2c_msg, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes an EnterFlagResponse into obj, or into a fresh instance registered with the reader.
    /// </summary>
    private static global::pomelo.area.EnterFlagResponse ReadEnterFlagResponse(global::pomelo.area.EnterFlagResponse obj, global::ProtoBuf.ProtoReader reader)
    {
      int field;
      while((field = reader.ReadFieldHeader()) > 0) switch(field) {
        case 1:
          if (obj == null) { obj = new global::pomelo.area.EnterFlagResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          obj.s2c_code = reader.ReadInt32();
          break;
        case 2: {
          if (obj == null) { obj = new global::pomelo.area.EnterFlagResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          var _s2c_msg = reader.ReadString();
          if (_s2c_msg != null ) obj.s2c_msg = _s2c_msg;
          break; }
        default:
          if (obj == null) { obj = new global::pomelo.area.EnterFlagResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
        }
      if (obj == null) { obj = new global::pomelo.area.EnterFlagResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
      return obj;
    }

    /// <summary>
    /// Encodes an EnterGameRequest, whose single known member is a nested client info message under
    /// field 1.
    /// </summary>
    private static void WriteEnterGameRequest(global::pomelo.area.EnterGameRequest obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (obj.GetType() != typeof(global::pomelo.area.EnterGameRequest)) {
        ThrowUnexpectedSubtype(typeof(global::pomelo.area.EnterGameRequest), obj.GetType());
      }
      // A null clientInfo writes no field 1 at all. Otherwise WriteClientInfoP writes the nested
      // message inside a length-delimited sub-item whose header key is 0x0A (field 1 shifted left
      // 3, wire type 2).
      if(obj.clientInfo != null) {
        var value = obj.clientInfo;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        var t = global::ProtoBuf.ProtoWriter.StartSubItem(value, writer);
        WriteClientInfoP(value, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(t, writer);
      }
      // Extension data follows the known field, in the same order as every other Write method
      // here.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
