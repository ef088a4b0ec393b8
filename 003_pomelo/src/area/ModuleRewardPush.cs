/*
 * Defines the ModuleRewardPush contract with four optional fields. icon, state and destroy_effect
 * are integers, and effect_id is a string. Each field is skipped on the wire when it equals its
 * default.
 */
using System;
using ProtoBuf;
namespace pomelo.area
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ModuleRewardPush")]
  public class ModuleRewardPush : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// icon is field 1, a varint that is omitted when 0. A reader cannot tell 0 from absent.
    /// </summary>
    private int _icon = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    private int _state = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int state
    {
      get { return _state; }
      set { _state = value; }
    }
    /// <summary>
    /// Unlike the integer fields around it, this identifier is a string. Its default is "", so an
    /// unset value decodes as empty text rather than null.
    /// </summary>
    private string _effect_id = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"effect_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string effect_id
    {
      get { return _effect_id; }
      set { _effect_id = value; }
    }
    /// <summary>
    /// destroy_effect is field 4, an integer with a default of 0 that is omitted when 0. Any
    /// non-zero value, including a negative one, is written.
    /// </summary>
    private int _destroy_effect = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"destroy_effect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int destroy_effect
    {
      get { return _destroy_effect; }
      set { _destroy_effect = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
  }
  
}
