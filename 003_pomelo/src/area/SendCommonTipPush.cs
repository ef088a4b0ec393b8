/*
 * Defines the SendCommonTipPush contract with one optional string field, tipString, at field 1.
 */
using System;
using ProtoBuf;
namespace pomelo.area
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendCommonTipPush")]
  public class SendCommonTipPush : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The default is "", so an empty string is omitted when sending, and a missing field decodes
    /// as "" rather than null.
    /// </summary>
    private string _tipString = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tipString", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string tipString
    {
      get { return _tipString; }
      set { _tipString = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
  }
  
}
