/*
 * Defines a protobuf-net message contract named BattleClearPush with one string field. The field,
 * s2c_name, is field number 1 on the wire.
 */
using System;
using ProtoBuf;
namespace pomelo.area
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleClearPush")]
  public class BattleClearPush : global::ProtoBuf.IExtensible
  {
    private string _s2c_name;
    /// <summary>
    /// Marked required, so protobuf-net writes this field even when it holds an empty string. The
    /// backing field stays null until it is assigned or read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"s2c_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
