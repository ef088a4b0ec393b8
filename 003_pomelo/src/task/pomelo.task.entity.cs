/*
 * Defines ItemShow, a single protobuf-net contract with a required int id and optional quality,
 * picture id, count, new-flag and name fields. Unknown fields from the wire are kept in its
 * extensionObject.
 */
#pragma warning disable CS1591, CS0612, CS3021

namespace pomelo.task
{
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"ItemShow")]
  public class ItemShow : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Required with no DefaultValue, so id is always written, even when it is 0 (bytes 0x08 0x00).
    /// </summary>
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _quality = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int quality
    {
      get { return _quality; }
      set { _quality = value; }
    }
    private int _picId = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"picId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int picId
    {
      get { return _picId; }
      set { _picId = value; }
    }
    private int _num = default(int);
    /// <summary>
    /// num is an optional int, so a count of 0 is not sent and reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
    private int _isNew = default(int);
    /// <summary>
    /// isNew is an int rather than a bool; any nonzero value is written, and 0 is omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isNew", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isNew
    {
      get { return _isNew; }
      set { _isNew = value; }
    }
    /// <summary>
    /// The default is "", so a missing name decodes as an empty string, not null.
    /// </summary>
    private string _name = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}

#pragma warning restore CS1591, CS0612, CS3021
