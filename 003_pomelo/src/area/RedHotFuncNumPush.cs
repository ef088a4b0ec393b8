/*
 * Defines the RedHotFuncNumPush contract with three optional integers: main_func_id, sub_func_id
 * and func_num. Each is a varint omitted when 0, so a message with all three at 0 serializes to
 * zero bytes.
 */
using System;
using ProtoBuf;
namespace pomelo.area
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RedHotFuncNumPush")]
  public class RedHotFuncNumPush : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// main_func_id is field 1. It is not written when 0, and a reader cannot tell 0 from absent.
    /// </summary>
    private int _main_func_id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"main_func_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int main_func_id
    {
      get { return _main_func_id; }
      set { _main_func_id = value; }
    }
    /// <summary>
    /// sub_func_id is field 2. It is omitted and read back the same way as field 1.
    /// </summary>
    private int _sub_func_id = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sub_func_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sub_func_id
    {
      get { return _sub_func_id; }
      set { _sub_func_id = value; }
    }
    /// <summary>
    /// func_num is field 3. A count of 0 costs no bytes, while a count of 300 encodes as 18 AC 02:
    /// the tag byte followed by a two-byte varint.
    /// </summary>
    private int _func_num = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"func_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int func_num
    {
      get { return _func_num; }
      set { _func_num = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
  }
  
}
