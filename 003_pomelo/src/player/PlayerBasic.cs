/*
 * Defines a protobuf-net message that carries one player's basic record: a required id, optional
 * scalar and string fields, and five repeated lists of avatar, item and buff messages. The
 * serializer reads and writes it through the ProtoMember attributes, and each number in them is
 * the field's wire tag. Peers decode by tag, not by property name, so tags 1 to 15 must stay the
 * same on both ends. Fields the reader does not know are kept in the extension object.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace pomelo.player {

  #region Messages
  /// <summary>
  /// Serializable enables standard .NET serialization as well; the ProtoContract name is the
  /// message name used on the wire.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = @"PlayerBasic")]
  public class PlayerBasic : global::ProtoBuf.IExtensible {

    /// <summary>
    /// protobuf-net creates the instance through this constructor before it fills fields from the
    /// stream, so every field starts at its initializer.
    /// </summary>
    public PlayerBasic() {}

    /// <summary>
    /// A required field has no DefaultValue, so it is written even when it is 0.
    /// </summary>
    private int _rid;
    /// <summary>
    /// TwosComplement writes a plain varint: small positive values take one byte, but a negative
    /// value takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"rid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rid {
      get { return _rid; }
      set { _rid = value; }
    }

    /// <summary>
    /// Starts as "" so readers never see null when the field is absent from the stream.
    /// </summary>
    private string _name = "";
    /// <summary>
    ///以下都是可选项
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name {
      get { return _name; }
      set { _name = value; }
    }

    private int _level = default(int);
    /// <summary>
    /// protobuf-net skips writing a value equal to its DefaultValue, so a level of 0 is not sent
    /// and reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level {
      get { return _level; }
      set { _level = value; }
    }

    private int _gender = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gender {
      get { return _gender; }
      set { _gender = value; }
    }

    private int _templateId = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"templateId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int templateId {
      get { return _templateId; }
      set { _templateId = value; }
    }

    private int _weapon_type = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"weapon_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int weapon_type {
      get { return _weapon_type; }
      set { _weapon_type = value; }
    }

    private int _logicServerId = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"logicServerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int logicServerId {
      get { return _logicServerId; }
      set { _logicServerId = value; }
    }

    /// <summary>
    /// The list is created once and has no setter; deserialization adds to this instance. Reading
    /// into an object that already holds data appends to it rather than replacing it.
    /// </summary>
    private readonly scg::List<pomelo.item.ItemDetailInfoNew> _s2c_avatar_list = new scg::List<pomelo.item.ItemDetailInfoNew>();
    /// <summary>
    /// Repeated fields carry no IsRequired or DefaultValue; an empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, Name = @"s2c_avatar_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<pomelo.item.ItemDetailInfoNew> s2c_avatar_list {
      get { return _s2c_avatar_list; }
    }

    private readonly scg::List<pomelo.item.AvatarModelInfo> _s2c_avatar_model_list = new scg::List<pomelo.item.AvatarModelInfo>();
    [global::ProtoBuf.ProtoMember(9, Name = @"s2c_avatar_model_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<pomelo.item.AvatarModelInfo> s2c_avatar_model_list {
      get { return _s2c_avatar_model_list; }
    }

    private readonly scg::List<pomelo.item.RefineBuffInfo> _s2c_refine_buff_list = new scg::List<pomelo.item.RefineBuffInfo>();
    [global::ProtoBuf.ProtoMember(10, Name = @"s2c_refine_buff_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<pomelo.item.RefineBuffInfo> s2c_refine_buff_list {
      get { return _s2c_refine_buff_list; }
    }

    /// <summary>
    /// Unlike the other lists, its element type is from the player namespace, not the item
    /// namespace.
    /// </summary>
    private readonly scg::List<pomelo.player.CreatePlayerAvatarInfo> _avatar_list = new scg::List<pomelo.player.CreatePlayerAvatarInfo>();
    [global::ProtoBuf.ProtoMember(11, Name = @"avatar_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<pomelo.player.CreatePlayerAvatarInfo> avatar_list {
      get { return _avatar_list; }
    }

    private int _head_id = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"head_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int head_id {
      get { return _head_id; }
      set { _head_id = value; }
    }

    private int _suit = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"suit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int suit {
      get { return _suit; }
      set { _suit = value; }
    }

    /// <summary>
    /// The time is kept as text, so its format is whatever the sender writes.
    /// </summary>
    private string _createTime = "";
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"createTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string createTime {
      get { return _createTime; }
      set { _createTime = value; }
    }

    private readonly scg::List<pomelo.item.AvatarEffectInfo> _avatar_effect_list = new scg::List<pomelo.item.AvatarEffectInfo>();
    /// <summary>
    /// Tag 15 is the highest used here; any new field needs an unused number.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, Name = @"avatar_effect_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<pomelo.item.AvatarEffectInfo> avatar_effect_list {
      get { return _avatar_effect_list; }
    }

    /// <summary>
    /// Holds fields whose tags this class does not declare, so they are written back out when the
    /// object is serialized again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Delegates to the library helper, which creates the store through the ref field only when
    /// createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  #endregion

}

#endregion Designer generated code
