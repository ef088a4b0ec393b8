/*
 * Defines four protobuf-net contracts. NewModuleInfo is a record of three optional integers.
 * InitModuleListPush and NewModuleListPush have exactly the same layout: a repeated NewModuleInfo
 * at field 1. Because contract names never go on the wire, bytes written from one parse without
 * change into the other; only the type the caller picks tells them apart. DelModuleListPush reuses
 * field 1 but as a repeated plain integer, so its bytes do not match the other two lists.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace pomelo.area
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InitModuleListPush")]
  public class InitModuleListPush : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The list is readonly and exposed only through a getter. protobuf-net therefore adds decoded
    /// items to this existing instance instead of replacing it. Deserializing into an object that
    /// already holds entries appends to them rather than clearing them. An empty list writes no
    /// bytes for field 1.
    /// </summary>
    private readonly global::System.Collections.Generic.List<NewModuleInfo> _modules = new global::System.Collections.Generic.List<NewModuleInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"modules", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<NewModuleInfo> modules
    {
      get { return _modules; }
    }

    /// <summary>
    /// Holds any fields whose numbers this contract does not declare, so they survive a
    /// decode-then-encode round trip. The store is created lazily, only when createIfMissing is
    /// true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
  }
  
  /// <summary>
  /// Each of the three integers is omitted when it is 0. An entry with id 5 and the other two
  /// fields at 0 encodes as the two bytes 08 05. An all-zero entry encodes to nothing inside, but
  /// it is still written as a zero-length element, so it survives as one item in the list.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NewModuleInfo")]
  public class NewModuleInfo : global::ProtoBuf.IExtensible
  {
    private int _id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _need_fly = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"need_fly", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int need_fly
    {
      get { return _need_fly; }
      set { _need_fly = value; }
    }
    private int _is_lock = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"is_lock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int is_lock
    {
      get { return _is_lock; }
      set { _is_lock = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NewModuleListPush")]
  public class NewModuleListPush : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Same field number, element type and append-on-decode behaviour as
    /// InitModuleListPush.modules.
    /// </summary>
    private readonly global::System.Collections.Generic.List<NewModuleInfo> _modules = new global::System.Collections.Generic.List<NewModuleInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"modules", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<NewModuleInfo> modules
    {
      get { return _modules; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DelModuleListPush")]
  public class DelModuleListPush : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// No IsPacked is set, so each integer is written with its own tag byte followed by its varint.
    /// For example, the list [3, 300] encodes as 08 03 08 AC 02, which is five bytes in total.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _modules = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"modules", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> modules
    {
      get { return _modules; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
  }
  
}
