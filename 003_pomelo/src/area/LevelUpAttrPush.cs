/*
 * Defines the LevelUpAttrPush contract. It carries two repeated pomelo.attribute.AttrInfo lists at
 * fields 1 and 2 and an integer cur_level at field 3. Each list keeps its items in wire order.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace pomelo.area
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LevelUpAttrPush")]
  public class LevelUpAttrPush : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field 1. Like field 2, this list is get-only, so decoded items are appended to the existing
    /// instance. An empty list puts nothing on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<pomelo.attribute.AttrInfo> _last_level_attr_list = new global::System.Collections.Generic.List<pomelo.attribute.AttrInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"last_level_attr_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<pomelo.attribute.AttrInfo> last_level_attr_list
    {
      get { return _last_level_attr_list; }
    }

    /// <summary>
    /// Field 2. It holds a separate list from field 1, and the two lists can differ in length
    /// because nothing in this contract ties them together.
    /// </summary>
    private readonly global::System.Collections.Generic.List<pomelo.attribute.AttrInfo> _cur_level_attr_list = new global::System.Collections.Generic.List<pomelo.attribute.AttrInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"cur_level_attr_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<pomelo.attribute.AttrInfo> cur_level_attr_list
    {
      get { return _cur_level_attr_list; }
    }

    /// <summary>
    /// Optional, with a default of 0, so a level of 0 is not written and a missing field reads back
    /// as 0. A negative level would encode as a ten-byte varint.
    /// </summary>
    private int _cur_level = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cur_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int cur_level
    {
      get { return _cur_level; }
      set { _cur_level = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
  }
  
}
