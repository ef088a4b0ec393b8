/*
 * Defines the TimPush contract with four required strings at fields 1–4: identifier, sign,
 * account_type and sdk_appid.
 */
using System;
using ProtoBuf;
namespace pomelo.area
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimPush")]
  public class TimPush : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// All four strings are required and have no initializer, so each one stays null until it is
    /// assigned or decoded.
    /// </summary>
    private string _identifier;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"identifier", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string identifier
    {
      get { return _identifier; }
      set { _identifier = value; }
    }
    /// <summary>
    /// sign is field 2, a length-delimited string, so its size on the wire grows with its UTF-8
    /// length.
    /// </summary>
    private string _sign;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"sign", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sign
    {
      get { return _sign; }
      set { _sign = value; }
    }
    private string _account_type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"account_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string account_type
    {
      get { return _account_type; }
      set { _account_type = value; }
    }
    /// <summary>
    /// sdk_appid is carried as text rather than as a number, so any leading zeros and its exact
    /// formatting are kept as sent.
    /// </summary>
    private string _sdk_appid;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"sdk_appid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sdk_appid
    {
      get { return _sdk_appid; }
      set { _sdk_appid = value; }
    }
    /// <summary>
    /// Any fields beyond 1–4 are kept here rather than discarded, so re-serializing passes them on.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
  }
  
}
