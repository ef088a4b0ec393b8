/*
 * Defines the ResourceDownloadPush contract with one optional integer, is_download, at field 1.
 */
using System;
using ProtoBuf;
namespace pomelo.area
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResourceDownloadPush")]
  public class ResourceDownloadPush : global::ProtoBuf.IExtensible
  {
    private int _is_download = default(int);
    /// <summary>
    /// Optional with a default of 0, so a value of 0 produces an empty message. Any non-zero value
    /// is written as a varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"is_download", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int is_download
    {
      get { return _is_download; }
      set { _is_download = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
  }
  
}
