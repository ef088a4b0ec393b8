/*
 * Defines PvPDetailRequest, which has no members and encodes to zero bytes, and PvP. PvP carries
 * three required integers and two optional fields, open and open_desc. The required integers are
 * always written, even when 0. The optional fields are dropped when they equal their defaults.
 */
using System;
using ProtoBuf;
namespace pomelo.area
{
  /// <summary>
  /// Only its type distinguishes this request from other empty contracts. Unknown incoming fields
  /// go to the extension object.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PvPDetailRequest")]
  public class PvPDetailRequest : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PvP")]
  public class PvP : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Required, so field 1 is emitted even when type is 0. The same holds for curr at field 2 and
    /// total at field 3.
    /// </summary>
    private int _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private int _curr;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"curr", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int curr
    {
      get { return _curr; }
      set { _curr = value; }
    }
    /// <summary>
    /// total is a required integer with no initializer, so it reads 0 until it is set or decoded.
    /// Nothing in this contract checks that curr stays within total.
    /// </summary>
    private int _total;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"total", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int total
    {
      get { return _total; }
      set { _total = value; }
    }
    /// <summary>
    /// open is optional with a default of 0, so an open value of 0 is left off the wire and reads
    /// back as 0.
    /// </summary>
    private int _open = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"open", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int open
    {
      get { return _open; }
      set { _open = value; }
    }
    /// <summary>
    /// open_desc is field 5 and defaults to "", so a missing description decodes as an empty string
    /// rather than null.
    /// </summary>
    private string _open_desc = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"open_desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string open_desc
    {
      get { return _open_desc; }
      set { _open_desc = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
  }
  
}
