/*
 * Defines the PlaySceneEffectsPush contract with an integer playTime at field 1 and a string
 * effect at field 2. Both fields are optional and dropped when they equal their defaults.
 */
using System;
using ProtoBuf;
namespace pomelo.area
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlaySceneEffectsPush")]
  public class PlaySceneEffectsPush : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A playTime of 0 is not written, so the receiver reads 0 both for an explicit zero and for an
    /// absent field.
    /// </summary>
    private int _playTime = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int playTime
    {
      get { return _playTime; }
      set { _playTime = value; }
    }
    /// <summary>
    /// The default is "", so an omitted effect decodes as an empty string, never null.
    /// </summary>
    private string _effect = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"effect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string effect
    {
      get { return _effect; }
      set { _effect = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
  }
  
}
