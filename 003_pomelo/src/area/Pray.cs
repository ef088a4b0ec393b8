/*
 * Defines the contracts for a prayer feature. PrayInfo bundles three integer counters with four
 * nested messages from pomelo.item. OnGetPrayInfoRequest and OnPrayRequest declare no fields and
 * encode to zero bytes. Their two responses share one layout: an optional code at field 1, a
 * message at field 2 and a PrayInfo at field 3. PrayLeftTimePush carries just two integers. Every
 * field here is optional, so each one can be missing from a decoded message and then holds its
 * default.
 */
using System;
using ProtoBuf;
namespace pomelo.area
{
  /// <summary>
  /// Fields 1–3 are varints omitted when 0. Fields 4–7 are nested messages whose default is null.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PrayInfo")]
  public class PrayInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// id is field 1, a varint with a default of 0. An id of 0 is never written, so readers see 0
    /// either way.
    /// </summary>
    private int _id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// left_pray_num is field 2 and left_time is field 3. Both are omitted at 0, and a negative
    /// value would take ten bytes on the wire.
    /// </summary>
    private int _left_pray_num = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"left_pray_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int left_pray_num
    {
      get { return _left_pray_num; }
      set { _left_pray_num = value; }
    }
    private int _left_time = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"left_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int left_time
    {
      get { return _left_time; }
      set { _left_time = value; }
    }
    /// <summary>
    /// The default is null, so this field is omitted whenever it is unset. Code reading a decoded
    /// PrayInfo must check for null before touching cost_item, and the same applies to fields 5–7.
    /// </summary>
    private pomelo.item.CostList _cost_item = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cost_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public pomelo.item.CostList cost_item
    {
      get { return _cost_item; }
      set { _cost_item = value; }
    }
    /// <summary>
    /// pray_item_min and pray_item_max share the PrizeList type but sit at distinct field numbers
    /// (5 and 6). Each can be present or null independently of the other.
    /// </summary>
    private pomelo.item.PrizeList _pray_item_min = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"pray_item_min", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public pomelo.item.PrizeList pray_item_min
    {
      get { return _pray_item_min; }
      set { _pray_item_min = value; }
    }
    private pomelo.item.PrizeList _pray_item_max = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"pray_item_max", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public pomelo.item.PrizeList pray_item_max
    {
      get { return _pray_item_max; }
      set { _pray_item_max = value; }
    }
    /// <summary>
    /// The default is null, like the other nested fields. When it is set, the whole MoneyInfo is
    /// written as a length-delimited sub-message at field 7.
    /// </summary>
    private pomelo.item.MoneyInfo _player_money_info = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"player_money_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public pomelo.item.MoneyInfo player_money_info
    {
      get { return _player_money_info; }
      set { _player_money_info = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
  }
  
  /// <summary>
  /// This contract declares no members, so serializing it produces an empty payload of zero bytes.
  /// Any fields present in incoming bytes are kept only in the extension object.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OnGetPrayInfoRequest")]
  public class OnGetPrayInfoRequest : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
  }
  
  /// <summary>
  /// Layout: an optional integer code at field 1, text at field 2 and a nested PrayInfo at field 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OnGetPrayInfoResponse")]
  public class OnGetPrayInfoResponse : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Optional with a default of 0, so a code of 0 is not written. A reader gets 0 both for an
    /// explicit zero and for a missing field.
    /// </summary>
    private int _s2c_code = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"s2c_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int s2c_code
    {
      get { return _s2c_code; }
      set { _s2c_code = value; }
    }
    private string _s2c_msg = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string s2c_msg
    {
      get { return _s2c_msg; }
      set { _s2c_msg = value; }
    }
    /// <summary>
    /// The default is null. A response that omits field 3 leaves this property null, so callers
    /// must check it before reading the counters or lists inside.
    /// </summary>
    private pomelo.area.PrayInfo _s2c_pray_info = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"s2c_pray_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public pomelo.area.PrayInfo s2c_pray_info
    {
      get { return _s2c_pray_info; }
      set { _s2c_pray_info = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
  }
  
  /// <summary>
  /// Like OnGetPrayInfoRequest, this contract has no members and serializes to zero bytes. Only its
  /// type distinguishes it.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OnPrayRequest")]
  public class OnPrayRequest : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
  }
  
  /// <summary>
  /// Same field numbers, types and defaults as OnGetPrayInfoResponse, so the bytes of either one
  /// decode into the other unchanged.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OnPrayResponse")]
  public class OnPrayResponse : global::ProtoBuf.IExtensible
  {
    private int _s2c_code = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"s2c_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int s2c_code
    {
      get { return _s2c_code; }
      set { _s2c_code = value; }
    }
    private string _s2c_msg = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string s2c_msg
    {
      get { return _s2c_msg; }
      set { _s2c_msg = value; }
    }
    private pomelo.area.PrayInfo _s2c_pray_info = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"s2c_pray_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public pomelo.area.PrayInfo s2c_pray_info
    {
      get { return _s2c_pray_info; }
      set { _s2c_pray_info = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
  }
  
  /// <summary>
  /// Carries two counters and nothing else. Both are dropped from the wire when 0, so a message
  /// with both at 0 is empty.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PrayLeftTimePush")]
  public class PrayLeftTimePush : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Here left_time is field 1, whereas in PrayInfo it is field 3. The two contracts are not
    /// interchangeable on the wire.
    /// </summary>
    private int _left_time = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"left_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int left_time
    {
      get { return _left_time; }
      set { _left_time = value; }
    }
    /// <summary>
    /// left_num is field 2, a varint with a default of 0, so a count of 0 is not sent.
    /// </summary>
    private int _left_num = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"left_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int left_num
    {
      get { return _left_num; }
      set { _left_num = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
  }
  
}
