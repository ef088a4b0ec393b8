#pragma warning disable CS1591, CS0612, CS3021
namespace pomelo.connector
{
  /// <summary>
  /// The Name in ProtoContract is the message name protobuf-net uses for schema output. On the
  /// wire, members are identified only by their field numbers, so those numbers, not the property
  /// names, must match on both ends.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OnGetCreatePlayerConfigResponse")]
  public class OnGetCreatePlayerConfigResponse : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Starts null and is filled lazily through GetExtensionObject when unknown tags are met while
    /// reading.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    private int _s2c_code = default(int);
    /// <summary>
    /// Optional with DefaultValue 0, so protobuf-net leaves the field off the wire when it is 0,
    /// and a reader that sees no field 1 keeps 0. A code of 5 is written as key byte 0x08 (field 1,
    /// varint) then 0x05. Because TwosComplement is a plain varint rather than zigzag, a negative
    /// code takes 10 bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"s2c_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int s2c_code
    {
      get { return _s2c_code; }
      set { _s2c_code = value; }
    }
    private string _s2c_msg = "";
    /// <summary>
    /// The default is "", not null. An empty message is not written, and decoding a message without
    /// field 2 leaves "".
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string s2c_msg
    {
      get { return _s2c_msg; }
      set { _s2c_msg = value; }
    }
    /// <summary>
    /// Readonly and get-only, so the list is never null and never replaced. protobuf-net adds each
    /// decoded CreateRoleModelInfo to this existing instance, and senders add items to it before
    /// serializing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<CreateRoleModelInfo> _s2c_create_role_model_list = new global::System.Collections.Generic.List<CreateRoleModelInfo>();
    /// <summary>
    /// Repeated field 3: each element goes out as its own length-delimited entry with key byte 0x1A
    /// ((3&lt;&lt;3)|2), and an empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"s2c_create_role_model_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CreateRoleModelInfo> s2c_create_role_model_list
    {
      get { return _s2c_create_role_model_list; }
    }
  
    private int _weapon_type = default(int);
    /// <summary>
    /// Has no s2c_ prefix but follows the same optional-int rule: 0 is the default and is omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"weapon_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int weapon_type
    {
      get { return _weapon_type; }
      set { _weapon_type = value; }
    }
    /// <summary>
    /// Explicit IExtensible implementation that hands the backing field by ref to protobuf-net's
    /// Extensible helper. The helper creates the extension object only when createIfMissing is
    /// true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Holds a pos and id pair; instances travel in CreatePlayerRequest.c2s_avatar_list.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CreatePlayerAvatarInfoNew")]
  public class CreatePlayerAvatarInfoNew : global::ProtoBuf.IExtensible
  {
    private int _pos = default(int);
    private int _id = default(int);
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// The public parameterless constructor is what protobuf-net calls to create each list element
    /// while reading.
    /// </summary>
    public CreatePlayerAvatarInfoNew()
    {
    }

    /// <summary>
    /// Both ints are optional, so an entry with pos 0 and id 0 encodes as an empty sub-message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pos
    {
      get { return _pos; }
      set { _pos = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Fields 1 and 2 are marked required and the rest are optional; the avatar list is repeated.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CreatePlayerRequest")]
  public class CreatePlayerRequest : global::ProtoBuf.IExtensible
  {
    private int _c2s_gender;
    /// <summary>
    /// Because IsRequired is true, protobuf-net writes c2s_gender even when it is 0, unlike the
    /// optional ints below.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"c2s_gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int c2s_gender
    {
      get { return _c2s_gender; }
      set { _c2s_gender = value; }
    }
    /// <summary>
    /// Has no initializer, so c2s_name stays null until assigned, unlike the "" defaults used on
    /// the optional strings.
    /// </summary>
    private string _c2s_name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"c2s_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string c2s_name
    {
      get { return _c2s_name; }
      set { _c2s_name = value; }
    }
    /// <summary>
    /// A nested message. Null leaves field 3 off the wire; when set, it is written as a
    /// length-delimited sub-message with key byte 0x1A.
    /// </summary>
    private ClientInfoR _clientInfo = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"clientInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ClientInfoR clientInfo
    {
      get { return _clientInfo; }
      set { _clientInfo = value; }
    }
    private int _c2s_weapon_type = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"c2s_weapon_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int c2s_weapon_type
    {
      get { return _c2s_weapon_type; }
      set { _c2s_weapon_type = value; }
    }
    private int _c2s_suit = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"c2s_suit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int c2s_suit
    {
      get { return _c2s_suit; }
      set { _c2s_suit = value; }
    }
    /// <summary>
    /// Same get-only list pattern as the config response: add CreatePlayerAvatarInfoNew items to
    /// this instance rather than assigning a new list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<CreatePlayerAvatarInfoNew> _c2s_avatar_list = new global::System.Collections.Generic.List<CreatePlayerAvatarInfoNew>();
    [global::ProtoBuf.ProtoMember(6, Name=@"c2s_avatar_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CreatePlayerAvatarInfoNew> c2s_avatar_list
    {
      get { return _c2s_avatar_list; }
    }
  
    private int _c2_head_id = default(int);
    /// <summary>
    /// Field 7 is optional, so a head id of 0 is not sent, and a reader cannot tell 0 apart from
    /// absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"c2_head_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int c2_head_id
    {
      get { return _c2_head_id; }
      set { _c2_head_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CreatePlayerResponse")]
  public class CreatePlayerResponse : global::ProtoBuf.IExtensible
  {
    private int _s2c_code;
    /// <summary>
    /// Required here, so the code is always written: a 0 still costs two bytes, 0x08 0x00. In
    /// OnGetCreatePlayerConfigResponse the same field is optional, and a 0 sends nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int s2c_code
    {
      get { return _s2c_code; }
      set { _s2c_code = value; }
    }
    private string _s2c_msg = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string s2c_msg
    {
      get { return _s2c_msg; }
      set { _s2c_msg = value; }
    }
    /// <summary>
    /// The type comes from pomelo.player. It stays null after decoding when field 3 is absent, so
    /// readers check it before use.
    /// </summary>
    private pomelo.player.PlayerBasic _s2c_player = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"s2c_player", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public pomelo.player.PlayerBasic s2c_player
    {
      get { return _s2c_player; }
      set { _s2c_player = value; }
    }
    private int _is_redirect_server = default(int);
    /// <summary>
    /// An int rather than a bool: any nonzero value is written as a varint, and 0 is omitted as the
    /// default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"is_redirect_server", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int is_redirect_server
    {
      get { return _is_redirect_server; }
      set { _is_redirect_server = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Holds only one optional int, so a request with c2s_pro 0 serializes to zero bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GetRandomNameRequest")]
  public class GetRandomNameRequest : global::ProtoBuf.IExtensible
  {
    private int _c2s_pro = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"c2s_pro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int c2s_pro
    {
      get { return _c2s_pro; }
      set { _c2s_pro = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GetRandomNameResponse")]
  public class GetRandomNameResponse : global::ProtoBuf.IExtensible
  {
    private int _s2c_code;
    /// <summary>
    /// Required, like CreatePlayerResponse.s2c_code, so it is written even when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int s2c_code
    {
      get { return _s2c_code; }
      set { _s2c_code = value; }
    }
    private string _s2c_msg = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string s2c_msg
    {
      get { return _s2c_msg; }
      set { _s2c_msg = value; }
    }
    /// <summary>
    /// Starts as "", so a response without field 3 decodes to an empty name rather than null.
    /// </summary>
    private string _s2c_name = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"s2c_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string s2c_name
    {
      get { return _s2c_name; }
      set { _s2c_name = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}

#pragma warning restore CS1591, CS0612, CS3021
