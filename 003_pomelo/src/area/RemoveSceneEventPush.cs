/*
 * Defines the RemoveSceneEventPush contract with a single required integer id at field 1.
 */
using System;
using ProtoBuf;
namespace pomelo.area
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RemoveSceneEventPush")]
  public class RemoveSceneEventPush : global::ProtoBuf.IExtensible
  {
    private int _id;
    /// <summary>
    /// Required, so the id is always written, even when it is 0, in which case the bytes are 08 00.
    /// The field starts at 0 until it is set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
  }
  
}
