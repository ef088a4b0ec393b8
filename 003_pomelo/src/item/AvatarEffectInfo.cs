/*
 * Defines a protobuf-net message with three optional fields, an int part tag and two strings, and
 * keeps any unrecognized wire fields in an extension object so they survive a round trip.
 */
namespace pomelo.item
{
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"AvatarEffectInfo")]
  public class AvatarEffectInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds fields read from the wire that match no declared member.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    private int _PartTag = default(int);
    /// <summary>
    /// Field 1 is written as a plain varint (TwosComplement), so a negative value takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"PartTag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int PartTag
    {
      get { return _PartTag; }
      set { _PartTag = value; }
    }

    /// <summary>
    /// Starts as "" to match DefaultValue, so protobuf-net omits the field while it holds that
    /// value.
    /// </summary>
    private string _FileName = "";
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"FileName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string FileName
    {
      get { return _FileName; }
      set { _FileName = value; }
    }

    private string _DefaultName = "";
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"DefaultName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string DefaultName
    {
      get { return _DefaultName; }
      set { _DefaultName = value; }
    }

    /// <summary>
    /// Passes createIfMissing through, so with false the extension object may remain null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
