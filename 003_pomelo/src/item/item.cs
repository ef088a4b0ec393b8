/*
 * Defines protobuf-net message contracts for item data: a money entry with an optional nested
 * detail, cost and prize lists that each hold item details, money entries and an integer, and an
 * avatar model description. The classes carry no logic; protobuf-net reads and writes them by the
 * field numbers in their ProtoMember attributes, so those numbers fix the wire layout, not the C#
 * property order or names. Each class implements IExtensible and keeps a private extension object,
 * so fields it does not declare can survive a decode and re-encode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace pomelo.item
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MoneyInfo")]
    public class MoneyInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds fields the decoder finds but this class does not declare; it stays null until
        /// GetExtensionObject creates it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        private int _type = default(int);
        /// <summary>
        /// TwosComplement writes the value as a plain varint, so a negative type costs ten bytes on
        /// the wire. The DefaultValue of 0 lets protobuf-net skip the field when it is zero, so
        /// zero and absent decode alike.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _num = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }
        /// <summary>
        /// Null by default, so the nested message is left out of the encoded output unless set, and
        /// readers must check for null after decoding.
        /// </summary>
        private ItemDetailInfoNew _moneyBasicInfo = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"moneyBasicInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public ItemDetailInfoNew moneyBasicInfo
        {
            get { return _moneyBasicInfo; }
            set { _moneyBasicInfo = value; }
        }
        /// <summary>
        /// Passes the field by ref so the library helper can store a newly made extension object
        /// when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CostList")]
    public class CostList : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Repeated field with a readonly list and no setter: callers and the deserializer add to
        /// this list instead of replacing it. Decoding into an existing instance appends, and an
        /// empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew> _itemList = new global::System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew>();
        [global::ProtoBuf.ProtoMember(1, Name=@"itemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew> itemList
        {
            get { return _itemList; }
        }

        /// <summary>
        /// Money entries use their own field number, so items and money each keep their order, but
        /// how the two were interleaved is not recorded.
        /// </summary>
        private readonly global::System.Collections.Generic.List<pomelo.item.MoneyInfo> _moneyList = new global::System.Collections.Generic.List<pomelo.item.MoneyInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"moneyList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<pomelo.item.MoneyInfo> moneyList
        {
            get { return _moneyList; }
        }

        private int _ext = default(int);
        /// <summary>
        /// Encoded only when nonzero, like the other defaulted fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ext", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ext
        {
            get { return _ext; }
            set { _ext = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same field numbers, types and formats as CostList, so bytes encoded from one decode as the
    /// other; only the contract name differs.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PrizeList")]
    public class PrizeList : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private readonly global::System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew> _itemList = new global::System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew>();
        [global::ProtoBuf.ProtoMember(1, Name=@"itemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew> itemList
        {
            get { return _itemList; }
        }

        private readonly global::System.Collections.Generic.List<pomelo.item.MoneyInfo> _moneyList = new global::System.Collections.Generic.List<pomelo.item.MoneyInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"moneyList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<pomelo.item.MoneyInfo> moneyList
        {
            get { return _moneyList; }
        }

        private int _ext = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ext", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ext
        {
            get { return _ext; }
            set { _ext = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AvatarModelInfo")]
    public class AvatarModelInfo : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Zero is the default and is not written, so a decoder cannot tell an explicit 0 from a
        /// missing avatarType.
        /// </summary>
        private int _avatarType = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"avatarType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int avatarType
        {
            get { return _avatarType; }
            set { _avatarType = value; }
        }
        /// <summary>
        /// Strings start as empty rather than null, and with DefaultValue("") an empty modelId is
        /// not written, so a decoded message gives "" when the field was absent.
        /// </summary>
        private string _modelId = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"modelId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string modelId
        {
            get { return _modelId; }
            set { _modelId = value; }
        }
        /// <summary>
        /// Same empty-string default rule as modelId, under field number 3.
        /// </summary>
        private string _color = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"color", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string color
        {
            get { return _color; }
            set { _color = value; }
        }
        /// <summary>
        /// Same by-ref pattern as the other classes, giving this message its own independent
        /// extension store.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
