/*
 * Protobuf-net serialization routines for several pomelo message types, inside a TypeModel
 * subclass. Each Write method emits an instance's known fields as tagged protobuf fields to a
 * ProtoWriter, and each Read method builds or fills an instance from a ProtoReader. Read methods
 * loop over field headers until the reader returns 0 (end of the current message), switch on the
 * field number, and create the target object lazily so that an empty payload still yields a fresh
 * instance. Nested messages are wrapped in StartSubItem/EndSubItem pairs around the element's own
 * Read or Write helper, such as ReadModelConfigInfo or WriteItemDetailInfoNew. Unknown field
 * numbers are kept as extension data on the instance and appended again after the known fields
 * when written.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using pomelo;
using pomelo.connector;
using pomelo.gate;
using pomelo.item;

public sealed partial class ProtobufSerializer : TypeModel {
  /// <summary>
  /// Reads a PositionModelConfigInfo, with field 1 as the int32 pos, field 2 as a repeated embedded
  /// ModelConfigInfo message, and any other number as extension data. Passing an existing instance
  /// merges into it, and passing null makes the method create one.
  /// </summary>
  private static PositionModelConfigInfo ReadPositionModelConfigInfo(PositionModelConfigInfo instance, ProtoBuf.ProtoReader source){
    int fieldNumber;
    // ReadFieldHeader returns 0 once the enclosing message or stream ends, which ends the loop;
    // positive values are field numbers to dispatch on.
    while ((fieldNumber = source.ReadFieldHeader()) > 0) {
    switch (fieldNumber) {
      case 1:
        // The object is created on the first field so callers that pass null still get an
        // instance. NoteObject registers it with the reader for reference tracking before any
        // field is set.
        if ((object) instance == null) {
          var newobj = new PositionModelConfigInfo();
          ProtoReader.NoteObject(newobj, source);
          instance = newobj;
        }
        // pos is overwritten directly, so if field 1 appears more than once the last value wins.
        instance.pos = source.ReadInt32();
        continue;
      case 2:
        if ((object) instance == null) {
          var newobj = new PositionModelConfigInfo();
          ProtoReader.NoteObject(newobj, source);
          instance = newobj;
        }
        // Starts from the instance's current list so elements decoded here follow any already
        // present; when model_config is null a new empty list is made to collect them.
        var _model_config = instance.model_config;
        if (_model_config == null) {
          _model_config = new List<ModelConfigInfo>();
        }
        // Remembers the current field number (2) so the do-while below can keep consuming
        // consecutive elements of the same repeated field without returning to the outer switch.
        int num = source.FieldNumber;
        // Example: for three adjacent field-2 entries, one pass of the outer loop reads all three,
        // because TryReadFieldHeader(2) succeeds twice. The first differing header is left for the
        // outer loop.
        do {
          var list = _model_config;
          // Each element is a length-delimited sub-message. StartSubItem limits the reader to that
          // element's bytes and returns a token, and EndSubItem needs the same token to restore
          // the outer scope.
          var token = ProtoReader.StartSubItem(source);
          // Passing null makes ReadModelConfigInfo build a new element for each entry instead of
          // merging into an existing one.
          var value = ReadModelConfigInfo(null, source);
          ProtoReader.EndSubItem(token, source);
          list.Add(value);
        }
        while (source.TryReadFieldHeader(num));
        continue;
      default:
        if ((object) instance == null) {
          var newobj = new PositionModelConfigInfo();
          ProtoReader.NoteObject(newobj, source);
          instance = newobj;
        }
        // Unrecognised fields are kept rather than dropped: the raw field is stored on the
        // instance as extension data, which the Write methods re-emit through
        // ProtoWriter.AppendExtensionData.
        source.AppendExtensionData(instance);
        continue;
    }
    }
    // Reached when the message has no fields at all, such as a zero-length sub-item. The caller
    // then gets a new, registered instance instead of null.
    if ((object) instance == null) {;
      var newobj = new PositionModelConfigInfo();
      ProtoReader.NoteObject(newobj, source);
      instance = newobj;
    };
    return instance;
  }

  /// <summary>
  /// Writes a ReconnectRequest as field 1 (c2s_uid), field 2 (c2s_token) and field 3
  /// (c2s_logicServerId).
  /// </summary>
  private static void WriteReconnectRequest(ReconnectRequest instance, ProtoBuf.ProtoWriter dest) {
    // Only the exact type is accepted. A derived instance has a runtime type different from
    // typeof(ReconnectRequest), so ThrowUnexpectedSubtype throws instead of writing only the base
    // fields.
    if (((object) instance).GetType() != typeof (ReconnectRequest)) TypeModel.ThrowUnexpectedSubtype(typeof (ReconnectRequest), ((object) instance).GetType());
    string _c2s_uid = instance.c2s_uid;
    // Only null suppresses this field. An empty string is still written as a zero-length field:
    // header byte 0x0A followed by length 0.
    if (_c2s_uid != null){
      ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
      ProtoWriter.WriteString(_c2s_uid, dest);
    }
    string _c2s_token = instance.c2s_token;
    if (_c2s_token != null){
      ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
      ProtoWriter.WriteString(_c2s_token, dest);
    }
    // c2s_logicServerId is written even when it is 0, so field 3 is present on the wire in every
    // message (header byte 0x18, then the varint).
    int num = instance.c2s_logicServerId;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
    ProtoWriter.WriteInt32(num, dest);
    // Extension data captured by an earlier read is appended after the known fields, so unknown
    // fields survive a read-then-write round trip.
    ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Reverses WriteReconnectRequest. A string field is assigned only when ReadString returns
  /// non-null, so otherwise a passed-in instance keeps its existing value.
  /// </summary>
  private static ReconnectRequest ReadReconnectRequest(ReconnectRequest instance, ProtoBuf.ProtoReader source){
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0) {
    switch (fieldNumber) {
      case 1:
        if ((object) instance == null) {
          var newobj = new ReconnectRequest();
          ProtoReader.NoteObject(newobj, source);
          instance = newobj;
        }
        string _c2s_uid = source.ReadString();
        if (_c2s_uid != null) {
          instance.c2s_uid = _c2s_uid;
        }
        continue;
      case 2:
        if ((object) instance == null) {
          var newobj = new ReconnectRequest();
          ProtoReader.NoteObject(newobj, source);
          instance = newobj;
        }
        string _c2s_token = source.ReadString();
        if (_c2s_token != null) {
          instance.c2s_token = _c2s_token;
        }
        continue;
      case 3:
        if ((object) instance == null) {
          var newobj = new ReconnectRequest();
          ProtoReader.NoteObject(newobj, source);
          instance = newobj;
        }
        // A negative id arrives as a 10-byte sign-extended varint and is read back as the same
        // int32.
        instance.c2s_logicServerId = source.ReadInt32();
        continue;
      default:
        if ((object) instance == null) {
          var newobj = new ReconnectRequest();
          ProtoReader.NoteObject(newobj, source);
          instance = newobj;
        }
        source.AppendExtensionData(instance);
        continue;
    }
    }
    if ((object) instance == null) {;
      var newobj = new ReconnectRequest();
      ProtoReader.NoteObject(newobj, source);
      instance = newobj;
    };
    return instance;
  }

  /// <summary>
  /// s2c_code is written unconditionally. s2c_msg is left out when it is null or empty, so a reader
  /// of this message keeps whatever s2c_msg its target already held.
  /// </summary>
  private static void WriteReconnectResponse(ReconnectResponse instance, ProtoBuf.ProtoWriter dest) {
    if (((object) instance).GetType() != typeof (ReconnectResponse)) TypeModel.ThrowUnexpectedSubtype(typeof (ReconnectResponse), ((object) instance).GetType());
    // Example: an s2c_code of 0 still produces the two bytes 0x08 0x00.
    int num = instance.s2c_code;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(num, dest);
    string _s2c_msg = instance.s2c_msg;
    if (_s2c_msg != null && _s2c_msg != ""){
      ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
      ProtoWriter.WriteString(_s2c_msg, dest);
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Reads field 1 into s2c_code and field 2 into s2c_msg; any other field number goes to extension
  /// data.
  /// </summary>
  private static ReconnectResponse ReadReconnectResponse(ReconnectResponse instance, ProtoBuf.ProtoReader source){
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0) {
    switch (fieldNumber) {
      case 1:
        if ((object) instance == null) {
          var newobj = new ReconnectResponse();
          ProtoReader.NoteObject(newobj, source);
          instance = newobj;
        }
        instance.s2c_code = source.ReadInt32();
        continue;
      case 2:
        if ((object) instance == null) {
          var newobj = new ReconnectResponse();
          ProtoReader.NoteObject(newobj, source);
          instance = newobj;
        }
        string _s2c_msg = source.ReadString();
        if (_s2c_msg != null) {
          instance.s2c_msg = _s2c_msg;
        }
        continue;
      default:
        if ((object) instance == null) {
          var newobj = new ReconnectResponse();
          ProtoReader.NoteObject(newobj, source);
          instance = newobj;
        }
        source.AppendExtensionData(instance);
        continue;
    }
    }
    if ((object) instance == null) {;
      var newobj = new ReconnectResponse();
      ProtoReader.NoteObject(newobj, source);
      instance = newobj;
    };
    return instance;
  }

  /// <summary>
  /// Fields are written as follows: 1 describ when non-null, 2 value when non-zero, and 3 maxValue
  /// and 4 name when neither null nor empty.
  /// </summary>
  private static void WriteEffectPropertyStruct(EffectPropertyStruct instance, ProtoBuf.ProtoWriter dest) {
    if (((object) instance).GetType() != typeof (EffectPropertyStruct)) TypeModel.ThrowUnexpectedSubtype(typeof (EffectPropertyStruct), ((object) instance).GetType());
    string _describ = instance.describ;
    if (_describ != null){
      ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
      ProtoWriter.WriteString(_describ, dest);
    }
    int num1 = instance.value;
    // Zero is treated as the default and omitted, so on the wire a value of 0 and a missing field
    // look the same.
    if (num1 != 0){
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num1, dest);
    }
    string _maxValue = instance.maxValue;
    // Here both null and empty are left out. describ above differs: an empty describ is still
    // written.
    if (_maxValue != null && _maxValue != ""){
      ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
      ProtoWriter.WriteString(_maxValue, dest);
    }
    string _name = instance.name;
    if (_name != null && _name != ""){
      ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
      ProtoWriter.WriteString(_name, dest);
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Reads fields 1 to 4 back into describ, value, maxValue and name. A field absent from the
  /// message leaves the instance's existing value in place.
  /// </summary>
  private static EffectPropertyStruct ReadEffectPropertyStruct(EffectPropertyStruct instance, ProtoBuf.ProtoReader source){
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0) {
    switch (fieldNumber) {
      case 1:
        if ((object) instance == null) {
          var newobj = new EffectPropertyStruct();
          ProtoReader.NoteObject(newobj, source);
          instance = newobj;
        }
        string _describ = source.ReadString();
        if (_describ != null) {
          instance.describ = _describ;
        }
        continue;
      case 2:
        if ((object) instance == null) {
          var newobj = new EffectPropertyStruct();
          ProtoReader.NoteObject(newobj, source);
          instance = newobj;
        }
        // value is assigned directly, so a repeated field 2 overrides an earlier one.
        instance.value = source.ReadInt32();
        continue;
      case 3:
        if ((object) instance == null) {
          var newobj = new EffectPropertyStruct();
          ProtoReader.NoteObject(newobj, source);
          instance = newobj;
        }
        string _maxValue = source.ReadString();
        if (_maxValue != null) {
          instance.maxValue = _maxValue;
        }
        continue;
      case 4:
        if ((object) instance == null) {
          var newobj = new EffectPropertyStruct();
          ProtoReader.NoteObject(newobj, source);
          instance = newobj;
        }
        string _name = source.ReadString();
        if (_name != null) {
          instance.name = _name;
        }
        continue;
      default:
        if ((object) instance == null) {
          var newobj = new EffectPropertyStruct();
          ProtoReader.NoteObject(newobj, source);
          instance = newobj;
        }
        source.AppendExtensionData(instance);
        continue;
    }
    }
    if ((object) instance == null) {;
      var newobj = new EffectPropertyStruct();
      ProtoReader.NoteObject(newobj, source);
      instance = newobj;
    };
    return instance;
  }

  /// <summary>
  /// Writes only c2s_token as field 1, and only when it is non-null, followed by any extension
  /// data.
  /// </summary>
  private static void WriteQueryEntryRequest(QueryEntryRequest instance, ProtoBuf.ProtoWriter dest) {
    if (((object) instance).GetType() != typeof (QueryEntryRequest)) TypeModel.ThrowUnexpectedSubtype(typeof (QueryEntryRequest), ((object) instance).GetType());
    string _c2s_token = instance.c2s_token;
    if (_c2s_token != null){
      ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
      ProtoWriter.WriteString(_c2s_token, dest);
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Reads field 1 into c2s_token; every other field number is kept as extension data.
  /// </summary>
  private static QueryEntryRequest ReadQueryEntryRequest(QueryEntryRequest instance, ProtoBuf.ProtoReader source){
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0) {
    switch (fieldNumber) {
      case 1:
        if ((object) instance == null) {
          var newobj = new QueryEntryRequest();
          ProtoReader.NoteObject(newobj, source);
          instance = newobj;
        }
        string _c2s_token = source.ReadString();
        if (_c2s_token != null) {
          instance.c2s_token = _c2s_token;
        }
        continue;
      default:
        if ((object) instance == null) {
          var newobj = new QueryEntryRequest();
          ProtoReader.NoteObject(newobj, source);
          instance = newobj;
        }
        source.AppendExtensionData(instance);
        continue;
    }
    }
    if ((object) instance == null) {;
      var newobj = new QueryEntryRequest();
      ProtoReader.NoteObject(newobj, source);
      instance = newobj;
    };
    return instance;
  }

  /// <summary>
  /// s2c_code is written unconditionally. It is followed by s2c_msg, s2c_pubHost and s2c_host when
  /// non-empty, and s2c_port when non-zero, in field order 1 to 5.
  /// </summary>
  private static void WriteQueryEntryResponse(QueryEntryResponse instance, ProtoBuf.ProtoWriter dest) {
    if (((object) instance).GetType() != typeof (QueryEntryResponse)) TypeModel.ThrowUnexpectedSubtype(typeof (QueryEntryResponse), ((object) instance).GetType());
    int num1 = instance.s2c_code;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(num1, dest);
    string _s2c_msg = instance.s2c_msg;
    if (_s2c_msg != null && _s2c_msg != ""){
      ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
      ProtoWriter.WriteString(_s2c_msg, dest);
    }
    string _s2c_pubHost = instance.s2c_pubHost;
    if (_s2c_pubHost != null && _s2c_pubHost != ""){
      ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
      ProtoWriter.WriteString(_s2c_pubHost, dest);
    }
    string _s2c_host = instance.s2c_host;
    if (_s2c_host != null && _s2c_host != ""){
      ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
      ProtoWriter.WriteString(_s2c_host, dest);
    }
    int num2 = instance.s2c_port;
    // Port 0 is omitted. Example: port 1000 becomes header 0x28, then the varint bytes 0xE8 0x07
    // (low seven bits 104 with the continuation bit, then 7).
    if (num2 != 0){
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num2, dest);
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Reads fields 1 to 5 into s2c_code, s2c_msg, s2c_pubHost, s2c_host and s2c_port. Because the
  /// writer omits defaults, a missing port or host leaves the target's current value.
  /// </summary>
  private static QueryEntryResponse ReadQueryEntryResponse(QueryEntryResponse instance, ProtoBuf.ProtoReader source){
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0) {
    switch (fieldNumber) {
      case 1:
        if ((object) instance == null) {
          var newobj = new QueryEntryResponse();
          ProtoReader.NoteObject(newobj, source);
          instance = newobj;
        }
        instance.s2c_code = source.ReadInt32();
        continue;
      case 2:
        if ((object) instance == null) {
          var newobj = new QueryEntryResponse();
          ProtoReader.NoteObject(newobj, source);
          instance = newobj;
        }
        string _s2c_msg = source.ReadString();
        if (_s2c_msg != null) {
          instance.s2c_msg = _s2c_msg;
        }
        continue;
      case 3:
        if ((object) instance == null) {
          var newobj = new QueryEntryResponse();
          ProtoReader.NoteObject(newobj, source);
          instance = newobj;
        }
        string _s2c_pubHost = source.ReadString();
        if (_s2c_pubHost != null) {
          instance.s2c_pubHost = _s2c_pubHost;
        }
        continue;
      case 4:
        if ((object) instance == null) {
          var newobj = new QueryEntryResponse();
          ProtoReader.NoteObject(newobj, source);
          instance = newobj;
        }
        string _s2c_host = source.ReadString();
        if (_s2c_host != null) {
          instance.s2c_host = _s2c_host;
        }
        continue;
      case 5:
        if ((object) instance == null) {
          var newobj = new QueryEntryResponse();
          ProtoReader.NoteObject(newobj, source);
          instance = newobj;
        }
        // The port is stored as the raw int32 read; no range check is made here.
        instance.s2c_port = source.ReadInt32();
        continue;
      default:
        if ((object) instance == null) {
          var newobj = new QueryEntryResponse();
          ProtoReader.NoteObject(newobj, source);
          instance = newobj;
        }
        source.AppendExtensionData(instance);
        continue;
    }
    }
    if ((object) instance == null) {;
      var newobj = new QueryEntryResponse();
      ProtoReader.NoteObject(newobj, source);
      instance = newobj;
    };
    return instance;
  }

  /// <summary>
  /// Writes PartTag as field 1 (omitted at 0), and FileName and DefaultName as fields 2 and 3
  /// (omitted when null or empty).
  /// </summary>
  private static void WriteAvatarEffectInfo(AvatarEffectInfo instance, ProtoBuf.ProtoWriter dest) {
    if (((object) instance).GetType() != typeof (AvatarEffectInfo)) TypeModel.ThrowUnexpectedSubtype(typeof (AvatarEffectInfo), ((object) instance).GetType());
    int num = instance.PartTag;
    if (num != 0){
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num, dest);
    }
    string _FileName = instance.FileName;
    if (_FileName != null && _FileName != ""){
      ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
      ProtoWriter.WriteString(_FileName, dest);
    }
    string _DefaultName = instance.DefaultName;
    if (_DefaultName != null && _DefaultName != ""){
      ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
      ProtoWriter.WriteString(_DefaultName, dest);
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Reads fields 1 to 3 into PartTag, FileName and DefaultName; a string is assigned only when
  /// ReadString returns non-null.
  /// </summary>
  private static AvatarEffectInfo ReadAvatarEffectInfo(AvatarEffectInfo instance, ProtoBuf.ProtoReader source){
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0) {
    switch (fieldNumber) {
      case 1:
        if ((object) instance == null) {
          var newobj = new AvatarEffectInfo();
          ProtoReader.NoteObject(newobj, source);
          instance = newobj;
        }
        instance.PartTag = source.ReadInt32();
        continue;
      case 2:
        if ((object) instance == null) {
          var newobj = new AvatarEffectInfo();
          ProtoReader.NoteObject(newobj, source);
          instance = newobj;
        }
        string _FileName = source.ReadString();
        if (_FileName != null) {
          instance.FileName = _FileName;
        }
        continue;
      case 3:
        if ((object) instance == null) {
          var newobj = new AvatarEffectInfo();
          ProtoReader.NoteObject(newobj, source);
          instance = newobj;
        }
        string _DefaultName = source.ReadString();
        if (_DefaultName != null) {
          instance.DefaultName = _DefaultName;
        }
        continue;
      default:
        if ((object) instance == null) {
          var newobj = new AvatarEffectInfo();
          ProtoReader.NoteObject(newobj, source);
          instance = newobj;
        }
        source.AppendExtensionData(instance);
        continue;
    }
    }
    if ((object) instance == null) {;
      var newobj = new AvatarEffectInfo();
      ProtoReader.NoteObject(newobj, source);
      instance = newobj;
    };
    return instance;
  }

  /// <summary>
  /// Writes avatarType as field 1 (omitted at 0), and modelId and color as fields 2 and 3 (omitted
  /// when null or empty).
  /// </summary>
  private static void WriteAvatarModelInfo(AvatarModelInfo instance, ProtoBuf.ProtoWriter dest) {
    if (((object) instance).GetType() != typeof (AvatarModelInfo)) TypeModel.ThrowUnexpectedSubtype(typeof (AvatarModelInfo), ((object) instance).GetType());
    int num = instance.avatarType;
    if (num != 0){
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num, dest);
    }
    string _modelId = instance.modelId;
    if (_modelId != null && _modelId != ""){
      ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
      ProtoWriter.WriteString(_modelId, dest);
    }
    string _color = instance.color;
    if (_color != null && _color != ""){
      ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
      ProtoWriter.WriteString(_color, dest);
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Reads fields 1 to 3 into avatarType, modelId and color; any other field number is stored as
  /// extension data.
  /// </summary>
  private static AvatarModelInfo ReadAvatarModelInfo(AvatarModelInfo instance, ProtoBuf.ProtoReader source){
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0) {
    switch (fieldNumber) {
      case 1:
        if ((object) instance == null) {
          var newobj = new AvatarModelInfo();
          ProtoReader.NoteObject(newobj, source);
          instance = newobj;
        }
        instance.avatarType = source.ReadInt32();
        continue;
      case 2:
        if ((object) instance == null) {
          var newobj = new AvatarModelInfo();
          ProtoReader.NoteObject(newobj, source);
          instance = newobj;
        }
        string _modelId = source.ReadString();
        if (_modelId != null) {
          instance.modelId = _modelId;
        }
        continue;
      case 3:
        if ((object) instance == null) {
          var newobj = new AvatarModelInfo();
          ProtoReader.NoteObject(newobj, source);
          instance = newobj;
        }
        string _color = source.ReadString();
        if (_color != null) {
          instance.color = _color;
        }
        continue;
      default:
        if ((object) instance == null) {
          var newobj = new AvatarModelInfo();
          ProtoReader.NoteObject(newobj, source);
          instance = newobj;
        }
        source.AppendExtensionData(instance);
        continue;
    }
    }
    if ((object) instance == null) {;
      var newobj = new AvatarModelInfo();
      ProtoReader.NoteObject(newobj, source);
      instance = newobj;
    };
    return instance;
  }

  /// <summary>
  /// Writes itemName, itemCurNum and itemMaxNum as fields 1 to 3. Each is skipped at its default: a
  /// null or empty string, or 0.
  /// </summary>
  private static void WriteCheckUpCostInfo(CheckUpCostInfo instance, ProtoBuf.ProtoWriter dest) {
    if (((object) instance).GetType() != typeof (CheckUpCostInfo)) TypeModel.ThrowUnexpectedSubtype(typeof (CheckUpCostInfo), ((object) instance).GetType());
    string _itemName = instance.itemName;
    if (_itemName != null && _itemName != ""){
      ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
      ProtoWriter.WriteString(_itemName, dest);
    }
    int num1 = instance.itemCurNum;
    if (num1 != 0){
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num1, dest);
    }
    int num2 = instance.itemMaxNum;
    if (num2 != 0){
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num2, dest);
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Because zero counts are never written, reading a message whose itemCurNum was 0 leaves that
  /// field as it was on a passed-in instance, or as a new CheckUpCostInfo holds it.
  /// </summary>
  private static CheckUpCostInfo ReadCheckUpCostInfo(CheckUpCostInfo instance, ProtoBuf.ProtoReader source){
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0) {
    switch (fieldNumber) {
      case 1:
        if ((object) instance == null) {
          var newobj = new CheckUpCostInfo();
          ProtoReader.NoteObject(newobj, source);
          instance = newobj;
        }
        string _itemName = source.ReadString();
        if (_itemName != null) {
          instance.itemName = _itemName;
        }
        continue;
      case 2:
        if ((object) instance == null) {
          var newobj = new CheckUpCostInfo();
          ProtoReader.NoteObject(newobj, source);
          instance = newobj;
        }
        instance.itemCurNum = source.ReadInt32();
        continue;
      case 3:
        if ((object) instance == null) {
          var newobj = new CheckUpCostInfo();
          ProtoReader.NoteObject(newobj, source);
          instance = newobj;
        }
        instance.itemMaxNum = source.ReadInt32();
        continue;
      default:
        if ((object) instance == null) {
          var newobj = new CheckUpCostInfo();
          ProtoReader.NoteObject(newobj, source);
          instance = newobj;
        }
        source.AppendExtensionData(instance);
        continue;
    }
    }
    if ((object) instance == null) {;
      var newobj = new CheckUpCostInfo();
      ProtoReader.NoteObject(newobj, source);
      instance = newobj;
    };
    return instance;
  }

  /// <summary>
  /// Writes each itemList entry as repeated field 1 and each moneyList entry as repeated field 2,
  /// both as length-delimited sub-messages, then writes ext as field 3 when non-zero.
  /// </summary>
  private static void WriteCostList(CostList instance, ProtoBuf.ProtoWriter dest) {
    if (((object) instance).GetType() != typeof (CostList)) TypeModel.ThrowUnexpectedSubtype(typeof (CostList), ((object) instance).GetType());
    var _itemList = instance.itemList;
    // A null list writes nothing, just like an empty one, so on the wire the two cannot be told
    // apart.
    if (_itemList != null)
    {
      foreach (ItemDetailInfoNew example in _itemList)
      {
        // Each element gets its own header, the unpacked form of a repeated message field. For
        // example, two items produce two separate field-1 entries.
        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
        // StartSubItem opens a length-delimited scope for this element and EndSubItem closes it
        // with the final length. The tokens must be closed in the order they were opened.
        SubItemToken token = ProtoWriter.StartSubItem(example, dest);
        WriteItemDetailInfoNew(example, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
    }
    var _moneyList = instance.moneyList;
    if (_moneyList != null)
    {
      foreach (MoneyInfo example in _moneyList)
      {
        // moneyList elements use the same per-element header and sub-item framing, with
        // WriteMoneyInfo emitting each element's fields.
        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem(example, dest);
        WriteMoneyInfo(example, dest);
        ProtoWriter.EndSubItem(token, dest);
      }
    }
    int num = instance.ext;
    // ext is omitted at 0, so it is written only when it carries a non-default value.
    if (num != 0){
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
      ProtoWriter.WriteInt32(num, dest);
    }
    // Unknown fields kept from an earlier read are written last, after fields 1 to 3.
    ProtoWriter.AppendExtensionData(instance, dest);
  }

}
