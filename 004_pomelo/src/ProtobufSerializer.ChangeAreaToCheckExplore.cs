#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using pomelo.area;
using ProtoBuf;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {

  /// <summary>
  /// Fields 1 to 4 are written even when zero, so a receiver always gets code, scene id, scene type
  /// and day-or-night. Fields 5, 6 and 9 are left out when zero, and fields 7 and 8 when null or
  /// empty. For those, the receiving object keeps whatever value it already had.
  /// </summary>
  private static void WriteChangeAreaPush(pomelo.area.ChangeAreaPush r, ProtoWriter w) {
    // The check compares the exact runtime type, so an instance of any class derived from
    // ChangeAreaPush throws here rather than being written with only the base fields.
    if (((object)r).GetType() != typeof(ChangeAreaPush)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangeAreaPush), ((object)r).GetType());
    var a = (ChangeAreaPush)r;
    int fieldData;
    fieldData = a.s2c_code;
    // Field 1 with wire type Variant gives the tag byte 0x08, from (1 << 3) | 0. A code of 300
    // then follows as the two varint bytes 0xAC 0x02. A negative value takes ten bytes, because
    // int32 varints are sign-extended to 64 bits.
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
    ProtoWriter.WriteInt32(fieldData, w);
    fieldData = a.s2c_sceneId;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, w);
    ProtoWriter.WriteInt32(fieldData, w);
    fieldData = a.s2c_sceneType;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, w);
    ProtoWriter.WriteInt32(fieldData, w);
    fieldData = a.s2c_dayOrNight;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, w);
    ProtoWriter.WriteInt32(fieldData, w);
    fieldData = a.s2c_temp_package;
    // Zero is what a fresh int field already holds, so leaving it out saves the tag and value
    // bytes without changing what a fresh object decodes to.
    if(fieldData != default(int)) {
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, w);
      ProtoWriter.WriteInt32(fieldData, w);
    }
    fieldData = a.s2c_special;
    if(fieldData != default(int)) {
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, w);
      ProtoWriter.WriteInt32(fieldData, w);
    }
    string strafieldData;
    strafieldData = a.s2c_scene_res;
    // Null and empty strings are both left out, so a reader cannot tell them apart: each decodes
    // to whatever the target already holds. Field 7 with wire type String has the tag (7 << 3) | 2
    // = 58.
    if(strafieldData != default(string) && strafieldData != "") {
      ProtoWriter.WriteFieldHeader(7, WireType.String, w);
      ProtoWriter.WriteString(strafieldData, w);
    }
    strafieldData = a.s2c_music_res;
    if(strafieldData != default(string) && strafieldData != "") {
      ProtoWriter.WriteFieldHeader(8, WireType.String, w);
      ProtoWriter.WriteString(strafieldData, w);
    }
    // s2c_is_death_camera follows the same rule as fields 5 and 6: it is written only when
    // non-zero.
    fieldData = a.s2c_is_death_camera;
    if(fieldData != default(int)) {
      ProtoWriter.WriteFieldHeader(9, WireType.Variant, w);
      ProtoWriter.WriteInt32(fieldData, w);
    }
    // Unknown fields that a reader stored on this object are appended after all known fields. They
    // therefore come out last, wherever they appeared in the input.
    ProtoWriter.AppendExtensionData(a, w);
  }
  /// <summary>
  /// Decodes into r when it is non-null, otherwise into a new ChangeAreaPush. Fields are taken in
  /// whatever order they arrive. A repeated field number overwrites the earlier value, so the last
  /// occurrence wins.
  /// </summary>
  private static pomelo.area.ChangeAreaPush ReadChangeAreaPush(pomelo.area.ChangeAreaPush r, ProtoReader pr) {
    var a = (ChangeAreaPush)r;
    int fieldNumber;
    // ReadFieldHeader returns zero once the current message has no more fields, which ends the
    // loop. Each case below reads exactly the payload of its own field.
    while((fieldNumber = pr.ReadFieldHeader()) > 0)
      switch(fieldNumber) {
        case 1:
          // a is null only when r was null, so the as-cast yields null here and a new instance is
          // made. NoteObject registers it with the reader before any field is assigned.
          if (a==null)
          {
              var x = r as ChangeAreaPush ?? new ChangeAreaPush();
              ProtoReader.NoteObject(x, pr);
              a = x;
          }
          // fieldData and stra are declared in the first case that uses them and reused by later
          // cases, because all sections of a switch share one scope.
          int fieldData;
          fieldData = pr.ReadInt32();
          a.s2c_code = fieldData;
          break;
        case 2:
          if (a==null)
          {
              var x = r as ChangeAreaPush ?? new ChangeAreaPush();
              ProtoReader.NoteObject(x, pr);
              a = x;
          }
          fieldData = pr.ReadInt32();
          a.s2c_sceneId = fieldData;
          break;
        case 3:
          if (a==null)
          {
              var x = r as ChangeAreaPush ?? new ChangeAreaPush();
              ProtoReader.NoteObject(x, pr);
              a = x;
          }
          fieldData = pr.ReadInt32();
          a.s2c_sceneType = fieldData;
          break;
        case 4:
          if (a==null)
          {
              var x = r as ChangeAreaPush ?? new ChangeAreaPush();
              ProtoReader.NoteObject(x, pr);
              a = x;
          }
          fieldData = pr.ReadInt32();
          a.s2c_dayOrNight = fieldData;
          break;
        case 5:
          if (a==null)
          {
              var x = r as ChangeAreaPush ?? new ChangeAreaPush();
              ProtoReader.NoteObject(x, pr);
              a = x;
          }
          fieldData = pr.ReadInt32();
          a.s2c_temp_package = fieldData;
          break;
        case 6:
          if (a==null)
          {
              var x = r as ChangeAreaPush ?? new ChangeAreaPush();
              ProtoReader.NoteObject(x, pr);
              a = x;
          }
          fieldData = pr.ReadInt32();
          a.s2c_special = fieldData;
          break;
        case 7:
          if (a==null)
          {
              var x = r as ChangeAreaPush ?? new ChangeAreaPush();
              ProtoReader.NoteObject(x, pr);
              a = x;
          }
          string stra;
          stra = pr.ReadString();
          // Only a non-null result replaces s2c_scene_res, so the field keeps its previous value
          // if the reader yields null. An empty string does replace it.
          if(stra != null)
          {
              a.s2c_scene_res = stra;
          }
          break;
        case 8:
          if (a==null)
          {
              var x = r as ChangeAreaPush ?? new ChangeAreaPush();
              ProtoReader.NoteObject(x, pr);
              a = x;
          }
          stra = pr.ReadString();
          if(stra != null)
          {
              a.s2c_music_res = stra;
          }
          break;
        case 9:
          if (a==null)
          {
              var x = r as ChangeAreaPush ?? new ChangeAreaPush();
              ProtoReader.NoteObject(x, pr);
              a = x;
          }
          fieldData = pr.ReadInt32();
          a.s2c_is_death_camera = fieldData;
          break;
        // Any field number other than 1 to 9 is copied into the object's extension data rather
        // than discarded. This is what lets WriteChangeAreaPush write it back out.
        default:
          if (a==null)
          {
              var x = r as ChangeAreaPush ?? new ChangeAreaPush();
              ProtoReader.NoteObject(x, pr);
              a = x;
          }
          pr.AppendExtensionData(a);
          break;
      }
    // An input with no fields never enters a case, so this final step still guarantees a non-null
    // result: the caller's object when one was given, or a new instance with no fields set.
    if (a==null)
    {
        var x = r as ChangeAreaPush ?? new ChangeAreaPush();
        ProtoReader.NoteObject(x, pr);
        a = x;
    }
    return (pomelo.area.ChangeAreaPush)a;
  }
  /// <summary>
  /// ChangeAreaRequest carries a single int, s2c_sceneId, as field 1. It is written even when zero,
  /// so the request always states a scene id.
  /// </summary>
  private static void WriteChangeAreaRequest(pomelo.area.ChangeAreaRequest r, ProtoWriter w) {
    if (((object)r).GetType() != typeof(ChangeAreaRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangeAreaRequest), ((object)r).GetType());
    var a = (ChangeAreaRequest)r;
    int fieldData;
    fieldData = a.s2c_sceneId;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
    ProtoWriter.WriteInt32(fieldData, w);
    ProtoWriter.AppendExtensionData(a, w);
  }
  /// <summary>
  /// Uses the same lazy-create pattern as ReadChangeAreaPush with only field 1 known; every other
  /// field number goes to extension data.
  /// </summary>
  private static pomelo.area.ChangeAreaRequest ReadChangeAreaRequest(pomelo.area.ChangeAreaRequest r, ProtoReader pr) {
    var a = (ChangeAreaRequest)r;
    int fieldNumber;
    while((fieldNumber = pr.ReadFieldHeader()) > 0)
      switch(fieldNumber) {
        case 1:
          if (a==null)
          {
              var x = r as ChangeAreaRequest ?? new ChangeAreaRequest();
              ProtoReader.NoteObject(x, pr);
              a = x;
          }
          int fieldData;
          fieldData = pr.ReadInt32();
          a.s2c_sceneId = fieldData;
          break;
        default:
          if (a==null)
          {
              var x = r as ChangeAreaRequest ?? new ChangeAreaRequest();
              ProtoReader.NoteObject(x, pr);
              a = x;
          }
          pr.AppendExtensionData(a);
          break;
      }
    if (a==null)
    {
        var x = r as ChangeAreaRequest ?? new ChangeAreaRequest();
        ProtoReader.NoteObject(x, pr);
        a = x;
    }
    return (pomelo.area.ChangeAreaRequest)a;
  }
  /// <summary>
  /// The code in field 1 is always written, while s2c_msg in field 2 is left out when null or
  /// empty. With no extension data, code 0 and an empty message encode as just the two bytes 0x08
  /// 0x00.
  /// </summary>
  private static void WriteChangeAreaResponse(pomelo.area.ChangeAreaResponse r, ProtoWriter w) {
    if (((object)r).GetType() != typeof(ChangeAreaResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangeAreaResponse), ((object)r).GetType());
    var a = (ChangeAreaResponse)r;
    int fieldData;
    fieldData = a.s2c_code;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
    ProtoWriter.WriteInt32(fieldData, w);
    string strafieldData;
    strafieldData = a.s2c_msg;
    if(strafieldData != default(string) && strafieldData != "") {
      ProtoWriter.WriteFieldHeader(2, WireType.String, w);
      ProtoWriter.WriteString(strafieldData, w);
    }
    ProtoWriter.AppendExtensionData(a, w);
  }
  /// <summary>
  /// When r is an existing object and field 2 is absent, s2c_msg keeps the value it had before the
  /// read.
  /// </summary>
  private static pomelo.area.ChangeAreaResponse ReadChangeAreaResponse(pomelo.area.ChangeAreaResponse r, ProtoReader pr) {
    var a = (ChangeAreaResponse)r;
    int fieldNumber;
    while((fieldNumber = pr.ReadFieldHeader()) > 0)
      switch(fieldNumber) {
        case 1:
          if (a==null)
          {
              var x = r as ChangeAreaResponse ?? new ChangeAreaResponse();
              ProtoReader.NoteObject(x, pr);
              a = x;
          }
          int fieldData;
          fieldData = pr.ReadInt32();
          a.s2c_code = fieldData;
          break;
        case 2:
          if (a==null)
          {
              var x = r as ChangeAreaResponse ?? new ChangeAreaResponse();
              ProtoReader.NoteObject(x, pr);
              a = x;
          }
          string stra;
          stra = pr.ReadString();
          if(stra != null)
          {
              a.s2c_msg = stra;
          }
          break;
        default:
          if (a==null)
          {
              var x = r as ChangeAreaResponse ?? new ChangeAreaResponse();
              ProtoReader.NoteObject(x, pr);
              a = x;
          }
          pr.AppendExtensionData(a);
          break;
      }
    if (a==null)
    {
        var x = r as ChangeAreaResponse ?? new ChangeAreaResponse();
        ProtoReader.NoteObject(x, pr);
        a = x;
    }
    return (pomelo.area.ChangeAreaResponse)a;
  }
  /// <summary>
  /// All four fields of ChangeAutoMatchDialogPush are optional on the wire: is_open and dungeonType
  /// are dropped at zero, and the two strings at null or empty. An instance with all of these unset
  /// and no extension data encodes to zero bytes.
  /// </summary>
  private static void WriteChangeAutoMatchDialogPush(pomelo.area.ChangeAutoMatchDialogPush r, ProtoWriter w) {
    if (((object)r).GetType() != typeof(ChangeAutoMatchDialogPush)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangeAutoMatchDialogPush), ((object)r).GetType());
    var a = (ChangeAutoMatchDialogPush)r;
    int fieldData;
    fieldData = a.is_open;
    if(fieldData != default(int)) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
      ProtoWriter.WriteInt32(fieldData, w);
    }
    string strafieldData;
    strafieldData = a.s2c_msg;
    if(strafieldData != default(string) && strafieldData != "") {
      ProtoWriter.WriteFieldHeader(2, WireType.String, w);
      ProtoWriter.WriteString(strafieldData, w);
    }
    strafieldData = a.title;
    if(strafieldData != default(string) && strafieldData != "") {
      ProtoWriter.WriteFieldHeader(3, WireType.String, w);
      ProtoWriter.WriteString(strafieldData, w);
    }
    fieldData = a.dungeonType;
    if(fieldData != default(int)) {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, w);
      ProtoWriter.WriteInt32(fieldData, w);
    }
    ProtoWriter.AppendExtensionData(a, w);
  }
  /// <summary>
  /// Cases 1 and 4 fill the int fields and cases 2 and 3 the strings. Each string is assigned only
  /// when the reader returns non-null.
  /// </summary>
  private static pomelo.area.ChangeAutoMatchDialogPush ReadChangeAutoMatchDialogPush(pomelo.area.ChangeAutoMatchDialogPush r, ProtoReader pr) {
    var a = (ChangeAutoMatchDialogPush)r;
    int fieldNumber;
    while((fieldNumber = pr.ReadFieldHeader()) > 0)
      switch(fieldNumber) {
        case 1:
          if (a==null)
          {
              var x = r as ChangeAutoMatchDialogPush ?? new ChangeAutoMatchDialogPush();
              ProtoReader.NoteObject(x, pr);
              a = x;
          }
          int fieldData;
          fieldData = pr.ReadInt32();
          a.is_open = fieldData;
          break;
        case 2:
          if (a==null)
          {
              var x = r as ChangeAutoMatchDialogPush ?? new ChangeAutoMatchDialogPush();
              ProtoReader.NoteObject(x, pr);
              a = x;
          }
          string stra;
          stra = pr.ReadString();
          if(stra != null)
          {
              a.s2c_msg = stra;
          }
          break;
        case 3:
          if (a==null)
          {
              var x = r as ChangeAutoMatchDialogPush ?? new ChangeAutoMatchDialogPush();
              ProtoReader.NoteObject(x, pr);
              a = x;
          }
          stra = pr.ReadString();
          if(stra != null)
          {
              a.title = stra;
          }
          break;
        case 4:
          if (a==null)
          {
              var x = r as ChangeAutoMatchDialogPush ?? new ChangeAutoMatchDialogPush();
              ProtoReader.NoteObject(x, pr);
              a = x;
          }
          fieldData = pr.ReadInt32();
          a.dungeonType = fieldData;
          break;
        default:
          if (a==null)
          {
              var x = r as ChangeAutoMatchDialogPush ?? new ChangeAutoMatchDialogPush();
              ProtoReader.NoteObject(x, pr);
              a = x;
          }
          pr.AppendExtensionData(a);
          break;
      }
    if (a==null)
    {
        var x = r as ChangeAutoMatchDialogPush ?? new ChangeAutoMatchDialogPush();
        ProtoReader.NoteObject(x, pr);
        a = x;
    }
    return (pomelo.area.ChangeAutoMatchDialogPush)a;
  }
  /// <summary>
  /// ChangeCityRequest has no known fields, so after the subtype check its encoding is exactly its
  /// stored extension data, which may be empty.
  /// </summary>
  private static void WriteChangeCityRequest(pomelo.area.ChangeCityRequest r, ProtoWriter w) {
    if (((object)r).GetType() != typeof(ChangeCityRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangeCityRequest), ((object)r).GetType());
    var a = (ChangeCityRequest)r;
    ProtoWriter.AppendExtensionData(a, w);
  }
  /// <summary>
  /// With no known field numbers the loop needs no switch: every field header leads straight to
  /// AppendExtensionData. The object is created on the first field if r was null.
  /// </summary>
  private static pomelo.area.ChangeCityRequest ReadChangeCityRequest(pomelo.area.ChangeCityRequest r, ProtoReader pr) {
    var a = (ChangeCityRequest)r;
    int fieldNumber;
    while((fieldNumber = pr.ReadFieldHeader()) > 0) {
        if (a==null)
        {
            var x = r as ChangeCityRequest ?? new ChangeCityRequest();
            ProtoReader.NoteObject(x, pr);
            a = x;
        }
        pr.AppendExtensionData(a);
      }
    if (a==null)
    {
        var x = r as ChangeCityRequest ?? new ChangeCityRequest();
        ProtoReader.NoteObject(x, pr);
        a = x;
    }
    return (pomelo.area.ChangeCityRequest)a;
  }
  /// <summary>
  /// Uses the same layout as the other responses here: an always-written code in field 1 and an
  /// optional message string in field 2.
  /// </summary>
  private static void WriteChangeCityResponse(pomelo.area.ChangeCityResponse r, ProtoWriter w) {
    if (((object)r).GetType() != typeof(ChangeCityResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangeCityResponse), ((object)r).GetType());
    var a = (ChangeCityResponse)r;
    int fieldData;
    fieldData = a.s2c_code;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
    ProtoWriter.WriteInt32(fieldData, w);
    string strafieldData;
    strafieldData = a.s2c_msg;
    if(strafieldData != default(string) && strafieldData != "") {
      ProtoWriter.WriteFieldHeader(2, WireType.String, w);
      ProtoWriter.WriteString(strafieldData, w);
    }
    ProtoWriter.AppendExtensionData(a, w);
  }
  private static pomelo.area.ChangeCityResponse ReadChangeCityResponse(pomelo.area.ChangeCityResponse r, ProtoReader pr) {
    var a = (ChangeCityResponse)r;
    int fieldNumber;
    while((fieldNumber = pr.ReadFieldHeader()) > 0)
      switch(fieldNumber) {
        case 1:
          if (a==null)
          {
              var x = r as ChangeCityResponse ?? new ChangeCityResponse();
              ProtoReader.NoteObject(x, pr);
              a = x;
          }
          int fieldData;
          fieldData = pr.ReadInt32();
          a.s2c_code = fieldData;
          break;
        case 2:
          if (a==null)
          {
              var x = r as ChangeCityResponse ?? new ChangeCityResponse();
              ProtoReader.NoteObject(x, pr);
              a = x;
          }
          string stra;
          stra = pr.ReadString();
          if(stra != null)
          {
              a.s2c_msg = stra;
          }
          break;
        default:
          if (a==null)
          {
              var x = r as ChangeCityResponse ?? new ChangeCityResponse();
              ProtoReader.NoteObject(x, pr);
              a = x;
          }
          pr.AppendExtensionData(a);
          break;
      }
    if (a==null)
    {
        var x = r as ChangeCityResponse ?? new ChangeCityResponse();
        ProtoReader.NoteObject(x, pr);
        a = x;
    }
    return (pomelo.area.ChangeCityResponse)a;
  }
  /// <summary>
  /// s2c_fight is dropped at zero, so a ChangeFightPush holding zero and no extension data writes
  /// nothing at all.
  /// </summary>
  private static void WriteChangeFightPush(pomelo.area.ChangeFightPush r, ProtoWriter w) {
    if (((object)r).GetType() != typeof(ChangeFightPush)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangeFightPush), ((object)r).GetType());
    var a = (ChangeFightPush)r;
    int fieldData;
    fieldData = a.s2c_fight;
    if(fieldData != default(int)) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
      ProtoWriter.WriteInt32(fieldData, w);
    }
    ProtoWriter.AppendExtensionData(a, w);
  }
  /// <summary>
  /// When r is an existing object, an absent field 1 leaves its s2c_fight untouched, whereas an
  /// explicit zero on the wire overwrites it.
  /// </summary>
  private static pomelo.area.ChangeFightPush ReadChangeFightPush(pomelo.area.ChangeFightPush r, ProtoReader pr) {
    var a = (ChangeFightPush)r;
    int fieldNumber;
    while((fieldNumber = pr.ReadFieldHeader()) > 0)
      switch(fieldNumber) {
        case 1:
          if (a==null)
          {
              var x = r as ChangeFightPush ?? new ChangeFightPush();
              ProtoReader.NoteObject(x, pr);
              a = x;
          }
          int fieldData;
          fieldData = pr.ReadInt32();
          a.s2c_fight = fieldData;
          break;
        default:
          if (a==null)
          {
              var x = r as ChangeFightPush ?? new ChangeFightPush();
              ProtoReader.NoteObject(x, pr);
              a = x;
          }
          pr.AppendExtensionData(a);
          break;
      }
    if (a==null)
    {
        var x = r as ChangeFightPush ?? new ChangeFightPush();
        ProtoReader.NoteObject(x, pr);
        a = x;
    }
    return (pomelo.area.ChangeFightPush)a;
  }
  /// <summary>
  /// pet_pos and pet_name are both optional: a zero position, or a null or empty name, is left off
  /// the wire.
  /// </summary>
  private static void WriteChangePetNicknameRequest(pomelo.area.ChangePetNicknameRequest r, ProtoWriter w) {
    if (((object)r).GetType() != typeof(ChangePetNicknameRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangePetNicknameRequest), ((object)r).GetType());
    var a = (ChangePetNicknameRequest)r;
    int fieldData;
    fieldData = a.pet_pos;
    if(fieldData != default(int)) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
      ProtoWriter.WriteInt32(fieldData, w);
    }
    string strafieldData;
    strafieldData = a.pet_name;
    if(strafieldData != default(string) && strafieldData != "") {
      ProtoWriter.WriteFieldHeader(2, WireType.String, w);
      ProtoWriter.WriteString(strafieldData, w);
    }
    ProtoWriter.AppendExtensionData(a, w);
  }
  /// <summary>
  /// Reads pet_pos from field 1 and pet_name from field 2. A name that arrives as an empty string
  /// is assigned as empty, although WriteChangePetNicknameRequest never sends one.
  /// </summary>
  private static pomelo.area.ChangePetNicknameRequest ReadChangePetNicknameRequest(pomelo.area.ChangePetNicknameRequest r, ProtoReader pr) {
    var a = (ChangePetNicknameRequest)r;
    int fieldNumber;
    while((fieldNumber = pr.ReadFieldHeader()) > 0)
      switch(fieldNumber) {
        case 1:
          if (a==null)
          {
              var x = r as ChangePetNicknameRequest ?? new ChangePetNicknameRequest();
              ProtoReader.NoteObject(x, pr);
              a = x;
          }
          int fieldData;
          fieldData = pr.ReadInt32();
          a.pet_pos = fieldData;
          break;
        case 2:
          if (a==null)
          {
              var x = r as ChangePetNicknameRequest ?? new ChangePetNicknameRequest();
              ProtoReader.NoteObject(x, pr);
              a = x;
          }
          string stra;
          stra = pr.ReadString();
          if(stra != null)
          {
              a.pet_name = stra;
          }
          break;
        default:
          if (a==null)
          {
              var x = r as ChangePetNicknameRequest ?? new ChangePetNicknameRequest();
              ProtoReader.NoteObject(x, pr);
              a = x;
          }
          pr.AppendExtensionData(a);
          break;
      }
    if (a==null)
    {
        var x = r as ChangePetNicknameRequest ?? new ChangePetNicknameRequest();
        ProtoReader.NoteObject(x, pr);
        a = x;
    }
    return (pomelo.area.ChangePetNicknameRequest)a;
  }
  /// <summary>
  /// Writes the code even when zero and the message only when it is non-empty, matching the other
  /// responses here.
  /// </summary>
  private static void WriteChangePetNicknameResponse(pomelo.area.ChangePetNicknameResponse r, ProtoWriter w) {
    if (((object)r).GetType() != typeof(ChangePetNicknameResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangePetNicknameResponse), ((object)r).GetType());
    var a = (ChangePetNicknameResponse)r;
    int fieldData;
    fieldData = a.s2c_code;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
    ProtoWriter.WriteInt32(fieldData, w);
    string strafieldData;
    strafieldData = a.s2c_msg;
    if(strafieldData != default(string) && strafieldData != "") {
      ProtoWriter.WriteFieldHeader(2, WireType.String, w);
      ProtoWriter.WriteString(strafieldData, w);
    }
    ProtoWriter.AppendExtensionData(a, w);
  }
  /// <summary>
  /// Reads code and message by field number; any other field is kept as extension data, and a
  /// repeated field keeps its last value.
  /// </summary>
  private static pomelo.area.ChangePetNicknameResponse ReadChangePetNicknameResponse(pomelo.area.ChangePetNicknameResponse r, ProtoReader pr) {
    var a = (ChangePetNicknameResponse)r;
    int fieldNumber;
    while((fieldNumber = pr.ReadFieldHeader()) > 0)
      switch(fieldNumber) {
        case 1:
          if (a==null)
          {
              var x = r as ChangePetNicknameResponse ?? new ChangePetNicknameResponse();
              ProtoReader.NoteObject(x, pr);
              a = x;
          }
          int fieldData;
          fieldData = pr.ReadInt32();
          a.s2c_code = fieldData;
          break;
        case 2:
          if (a==null)
          {
              var x = r as ChangePetNicknameResponse ?? new ChangePetNicknameResponse();
              ProtoReader.NoteObject(x, pr);
              a = x;
          }
          string stra;
          stra = pr.ReadString();
          if(stra != null)
          {
              a.s2c_msg = stra;
          }
          break;
        default:
          if (a==null)
          {
              var x = r as ChangePetNicknameResponse ?? new ChangePetNicknameResponse();
              ProtoReader.NoteObject(x, pr);
              a = x;
          }
          pr.AppendExtensionData(a);
          break;
      }
    if (a==null)
    {
        var x = r as ChangePetNicknameResponse ?? new ChangePetNicknameResponse();
        ProtoReader.NoteObject(x, pr);
        a = x;
    }
    return (pomelo.area.ChangePetNicknameResponse)a;
  }
  /// <summary>
  /// ChangePush holds one int, gird, as field 1 and always writes it, so even a zero value costs
  /// the two bytes 0x08 0x00.
  /// </summary>
  private static void WriteChangePush(pomelo.area.ChangePush r, ProtoWriter w) {
    if (((object)r).GetType() != typeof(ChangePush)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangePush), ((object)r).GetType());
    var a = (ChangePush)r;
    int fieldData;
    fieldData = a.gird;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
    ProtoWriter.WriteInt32(fieldData, w);
    ProtoWriter.AppendExtensionData(a, w);
  }
  /// <summary>
  /// Assigns gird from field 1 and keeps every other field as extension data.
  /// </summary>
  private static pomelo.area.ChangePush ReadChangePush(pomelo.area.ChangePush r, ProtoReader pr) {
    var a = (ChangePush)r;
    int fieldNumber;
    while((fieldNumber = pr.ReadFieldHeader()) > 0)
      switch(fieldNumber) {
        case 1:
          if (a==null)
          {
              var x = r as ChangePush ?? new ChangePush();
              ProtoReader.NoteObject(x, pr);
              a = x;
          }
          int fieldData;
          fieldData = pr.ReadInt32();
          a.gird = fieldData;
          break;
        default:
          if (a==null)
          {
              var x = r as ChangePush ?? new ChangePush();
              ProtoReader.NoteObject(x, pr);
              a = x;
          }
          pr.AppendExtensionData(a);
          break;
      }
    if (a==null)
    {
        var x = r as ChangePush ?? new ChangePush();
        ProtoReader.NoteObject(x, pr);
        a = x;
    }
    return (pomelo.area.ChangePush)a;
  }
  /// <summary>
  /// All three fields of ChangeUnitBuffPush are written unconditionally, so the receiver always
  /// gets unit_id, buff_id and enable. For example, unit 5, buff 12 and enable 1 encode as 08 05 10
  /// 0C 18 01.
  /// </summary>
  private static void WriteChangeUnitBuffPush(pomelo.area.ChangeUnitBuffPush r, ProtoWriter w) {
    if (((object)r).GetType() != typeof(ChangeUnitBuffPush)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ChangeUnitBuffPush), ((object)r).GetType());
    var a = (ChangeUnitBuffPush)r;
    int fieldData;
    fieldData = a.unit_id;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
    ProtoWriter.WriteInt32(fieldData, w);
    fieldData = a.buff_id;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, w);
    ProtoWriter.WriteInt32(fieldData, w);
    fieldData = a.enable;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, w);
    ProtoWriter.WriteInt32(fieldData, w);
    ProtoWriter.AppendExtensionData(a, w);
  }
  /// <summary>
  /// Each of the three cases overwrites its own field, so a message that repeats field 2 ends with
  /// the last buff_id sent.
  /// </summary>
  private static pomelo.area.ChangeUnitBuffPush ReadChangeUnitBuffPush(pomelo.area.ChangeUnitBuffPush r, ProtoReader pr) {
    var a = (ChangeUnitBuffPush)r;
    int fieldNumber;
    while((fieldNumber = pr.ReadFieldHeader()) > 0)
      switch(fieldNumber) {
        case 1:
          if (a==null)
          {
              var x = r as ChangeUnitBuffPush ?? new ChangeUnitBuffPush();
              ProtoReader.NoteObject(x, pr);
              a = x;
          }
          int fieldData;
          fieldData = pr.ReadInt32();
          a.unit_id = fieldData;
          break;
        case 2:
          if (a==null)
          {
              var x = r as ChangeUnitBuffPush ?? new ChangeUnitBuffPush();
              ProtoReader.NoteObject(x, pr);
              a = x;
          }
          fieldData = pr.ReadInt32();
          a.buff_id = fieldData;
          break;
        case 3:
          if (a==null)
          {
              var x = r as ChangeUnitBuffPush ?? new ChangeUnitBuffPush();
              ProtoReader.NoteObject(x, pr);
              a = x;
          }
          fieldData = pr.ReadInt32();
          a.enable = fieldData;
          break;
        default:
          if (a==null)
          {
              var x = r as ChangeUnitBuffPush ?? new ChangeUnitBuffPush();
              ProtoReader.NoteObject(x, pr);
              a = x;
          }
          pr.AppendExtensionData(a);
          break;
      }
    if (a==null)
    {
        var x = r as ChangeUnitBuffPush ?? new ChangeUnitBuffPush();
        ProtoReader.NoteObject(x, pr);
        a = x;
    }
    return (pomelo.area.ChangeUnitBuffPush)a;
  }
  /// <summary>
  /// CheckExploreRequest, like ChangeCityRequest, has no known fields and writes only what it holds
  /// as extension data.
  /// </summary>
  private static void WriteCheckExploreRequest(pomelo.area.CheckExploreRequest r, ProtoWriter w) {
    if (((object)r).GetType() != typeof(CheckExploreRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CheckExploreRequest), ((object)r).GetType());
    var a = (CheckExploreRequest)r;
    ProtoWriter.AppendExtensionData(a, w);
  }
  /// <summary>
  /// Every incoming field is kept as extension data. An empty input returns r unchanged when one
  /// was given, or a new instance otherwise.
  /// </summary>
  private static pomelo.area.CheckExploreRequest ReadCheckExploreRequest(pomelo.area.CheckExploreRequest r, ProtoReader pr) {
    var a = (CheckExploreRequest)r;
    int fieldNumber;
    while((fieldNumber = pr.ReadFieldHeader()) > 0) {
        if (a==null)
        {
            var x = r as CheckExploreRequest ?? new CheckExploreRequest();
            ProtoReader.NoteObject(x, pr);
            a = x;
        }
        pr.AppendExtensionData(a);
      }
    if (a==null)
    {
        var x = r as CheckExploreRequest ?? new CheckExploreRequest();
        ProtoReader.NoteObject(x, pr);
        a = x;
    }
    return (pomelo.area.CheckExploreRequest)a;
  }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
