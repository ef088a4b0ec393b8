/*
 * Defines a request/response pair. PlayerKillRequest sends a required integer playerId.
 * PlayerKillResponse returns a required integer code and an optional message.
 */
using System;
using ProtoBuf;
namespace pomelo.area
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerKillRequest")]
  public class PlayerKillRequest : global::ProtoBuf.IExtensible
  {
    private int _playerId;
    /// <summary>
    /// Required, so field 1 is always written. Even a playerId of 0 goes on the wire as 08 00.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerKillResponse")]
  public class PlayerKillResponse : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Required, unlike the optional s2c_code in the Pray contracts, so a code of 0 is still
    /// serialized. The field has no initializer, so it holds 0 until it is set.
    /// </summary>
    private int _s2c_code;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int s2c_code
    {
      get { return _s2c_code; }
      set { _s2c_code = value; }
    }
    /// <summary>
    /// Optional with a default of "", so an empty message costs no bytes and an absent one reads
    /// back as "".
    /// </summary>
    private string _s2c_msg = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string s2c_msg
    {
      get { return _s2c_msg; }
      set { _s2c_msg = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
  }
  
}
