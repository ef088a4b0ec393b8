/*
 * Defines the MaxMoneyNumTipPush contract: two integers, moneyType and moneyMax, plus a text
 * field, tip. Each field is optional and is dropped from the wire when it equals its declared
 * default.
 */
using System;
using ProtoBuf;
namespace pomelo.area
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MaxMoneyNumTipPush")]
  public class MaxMoneyNumTipPush : global::ProtoBuf.IExtensible
  {
    private int _moneyType = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"moneyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int moneyType
    {
      get { return _moneyType; }
      set { _moneyType = value; }
    }
    /// <summary>
    /// moneyMax uses a TwosComplement varint. A value of 300 takes two bytes (AC 02), while any
    /// negative value takes ten.
    /// </summary>
    private int _moneyMax = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"moneyMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int moneyMax
    {
      get { return _moneyMax; }
      set { _moneyMax = value; }
    }
    /// <summary>
    /// The field starts as "" rather than null, and an absent field also reads back as "". A caller
    /// therefore sees an empty string, not null, unless it assigns null itself.
    /// </summary>
    private string _tip = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"tip", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string tip
    {
      get { return _tip; }
      set { _tip = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
  }
  
}
