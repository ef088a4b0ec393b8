/*
 * Defines a protobuf-net contract named DiamondNotEnoughPush with one integer field, type, at
 * field number 1.
 */
using System;
using ProtoBuf;
namespace pomelo.area
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DiamondNotEnoughPush")]
  public class DiamondNotEnoughPush : global::ProtoBuf.IExtensible
  {
    private int _type = default(int);
    /// <summary>
    /// This optional varint declares a default of 0, so protobuf-net leaves it out when it is 0. A
    /// reader then sees 0 whether the sender set 0 or left the field unset.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
  }
  
}
