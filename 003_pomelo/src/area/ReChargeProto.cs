/*
 * Declares protobuf-net message contracts: four PvP pushes (a ready-state list, one player's ready
 * flag, a player quit and a time value) and the recharge messages, which are a catalogue request
 * and response, an order request and response, and a charge request and response. Each class is a
 * property bag with no logic. protobuf-net reads and writes each member by its ProtoMember field
 * number, not by its property name, so those numbers must match the peer's schema. Every class
 * also implements IExtensible through a lazily created extension object that keeps fields the
 * class does not declare. OnReChargeListResponse nests ReChargeInfo items and one VipInfo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace pomelo.area
{

    /// <summary>
    /// Carries a list of PvPPlayerReadyInfo entries at field 1 and an int at field 2. The class
    /// only holds the data and does not check it.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PvPPlayerReadyInitPush")]
    public class PvPPlayerReadyInitPush : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is created once and has no setter, so protobuf-net fills it by adding each
        /// decoded element in wire order. Decoding into an instance that already holds items
        /// appends to them rather than replacing them, so a reused instance would have to be
        /// cleared first. An empty list writes nothing for field 1.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PvPPlayerReadyInfo> _infos = new global::System.Collections.Generic.List<PvPPlayerReadyInfo>();
          
        /// <summary>
        /// This is a repeated embedded message, so each element is written as its own
        /// length-delimited record with tag 1. For example, three players produce three separate
        /// tag-1 records.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PvPPlayerReadyInfo> infos
        {
            get { return _infos; }
        }

        /// <summary>
        /// TwosComplement is plain varint encoding. A value of 0 is skipped because it equals the
        /// DefaultValue, 5 takes one byte, 300 takes two bytes, and any negative value takes ten
        /// bytes because it is sign-extended to 64 bits. A receiver that sees no field 2 leaves ext
        /// at 0.
        /// </summary>
        private int _ext = (int)0;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ext", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ext
        {
            get { return _ext; }
            set { _ext = value; }
        }
        /// <summary>
        /// Holds fields read from the wire whose numbers this class does not declare, so they
        /// survive a decode-then-encode round trip. It stays null until protobuf-net asks for it to
        /// be created.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// protobuf-net calls this explicit interface member. It passes createIfMissing true when
        /// it needs to store unknown fields, so the helper allocates the extension into the ref
        /// field. It passes false when it only checks for existing data, and then the result can be
        /// null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds a single player's ready update: rid at field 1 and all_ready at field 2. Both default
    /// to 0 and are left out of the bytes at that value, so a decoded message cannot tell an
    /// explicit 0 from a missing field.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PvPPlayerReadyPush")]
    public class PvPPlayerReadyPush : global::ProtoBuf.IExtensible
    {

        private int _rid = (int)0;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rid
        {
            get { return _rid; }
            set { _rid = value; }
        }

        /// <summary>
        /// all_ready is an int on the wire, not a bool. Any value, including values other than 0
        /// and 1, decodes unchanged, and the reader decides what it means.
        /// </summary>
        private int _all_ready = (int)0;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"all_ready", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int all_ready
        {
            get { return _all_ready; }
            set { _all_ready = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries only field 1. When rid is 0, the encoded message is zero bytes long because its only
    /// field equals its default.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PvPPlayerQuitPush")]
    public class PvPPlayerQuitPush : global::ProtoBuf.IExtensible
    {
        private int _rid = (int)0;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rid
        {
            get { return _rid; }
            set { _rid = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// time is a 32-bit signed int written as a varint at field 1. A time of 0 encodes to an empty
    /// message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PvPPlayerSyncTimePush")]
    public class PvPPlayerSyncTimePush : global::ProtoBuf.IExtensible
    {
        private int _time = (int)0;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int time
        {
            get { return _time; }
            set { _time = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

	/// <summary>
	/// 充值信息
	/// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OnReChargeListRequest")]
    public class OnReChargeListRequest : global::ProtoBuf.IExtensible
    {
		/// <summary>
		/// platform is the only field of the list request. At 0 the request encodes to zero bytes,
		/// which is still a valid protobuf message.
		/// </summary>
		private int _platform = (int)0;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"platform", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int platform
        {
            get { return _platform; }
            set { _platform = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

	/// <summary>
	/// 充值信息
	/// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReChargeInfo")]
    public class ReChargeInfo : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// A catalogue entry with fields 1 to 15. Strings default to empty and ints default to 0,
        /// and any field equal to its default is skipped on encode. As a result, a decoded entry
        /// reports the default for every field the sender left out.
        /// </summary>
        private int _id = (int)0;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
		
		/// <summary>
		/// sell_id is a length-prefixed UTF-8 string at field 2. OnReChargeOrderRequest has a
		/// string of the same kind, c2s_sell_id, but at field 12, so values have to be copied
		/// between the two by property, not by field number.
		/// </summary>
		private string _sell_id = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sell_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string sell_id
        {
            get { return _sell_id; }
            set { _sell_id = value; }
        }
		
		private int _mark = (int)0;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mark", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mark
        {
            get { return _mark; }
            set { _mark = value; }
        }
		
		/// <summary>
		/// sell_name is declared as an int and encoded as a varint, not as text, so the peer must
		/// send field 4 as an integer.
		/// </summary>
		private int _sell_name = (int)0;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sell_name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int sell_name
        {
            get { return _sell_name; }
            set { _sell_name = value; }
        }
		
		private int _sell_type = (int)0;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"sell_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int sell_type
        {
            get { return _sell_type; }
            set { _sell_type = value; }
        }
		
		private int _sell_icon = (int)0;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"sell_icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int sell_icon
        {
            get { return _sell_icon; }
            set { _sell_icon = value; }
        }
		
		private string _sell_desc = "";
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"sell_desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string sell_desc
        {
            get { return _sell_desc; }
            set { _sell_desc = value; }
        }
		
		/// <summary>
		/// The price appears twice: as text in sell_price at field 8 and as an int in real_price at
		/// field 15. Nothing in this class links the two or converts one into the other.
		/// </summary>
		private string _sell_price = "";
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"sell_price", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string sell_price
        {
            get { return _sell_price; }
            set { _sell_price = value; }
        }
		
		/// <summary>
		/// Fields 9 to 14 are independent ints that are stored as received, with no range checks.
		/// Negative numbers therefore decode unchanged, at ten bytes each on the wire.
		/// </summary>
		private int _present_diamond = (int)0;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"present_diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int present_diamond
        {
            get { return _present_diamond; }
            set { _present_diamond = value; }
        }
		
		private int _outdate = (int)0;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"outdate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int outdate
        {
            get { return _outdate; }
            set { _outdate = value; }
        }
		
		private int _exist = (int)0;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"exist", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exist
        {
            get { return _exist; }
            set { _exist = value; }
        }
		
		private int _buy_diamond = (int)0;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"buy_diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buy_diamond
        {
            get { return _buy_diamond; }
            set { _buy_diamond = value; }
        }
		
		private int _daily_diamond = (int)0;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"daily_diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int daily_diamond
        {
            get { return _daily_diamond; }
            set { _daily_diamond = value; }
        }
		
		private int _daily_coupon = (int)0;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"daily_coupon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int daily_coupon
        {
            get { return _daily_coupon; }
            set { _daily_coupon = value; }
        }
		
		private int _real_price = (int)0;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"real_price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int real_price
        {
            get { return _real_price; }
            set { _real_price = value; }
        }
        /// <summary>
        /// Works the same way as in the other contracts: this slot keeps any unknown fields of a
        /// catalogue entry, so the entry re-encodes with them intact.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

	/// <summary>
	/// VIP信息
	/// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VipInfo")]
    public class VipInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Level and experience arrive as independent ints, and nothing here enforces vip_level
        /// &lt;= vip_max_level or vip_cur_exp &lt;= vip_max_exp. A reader computing progress, for
        /// example 30 of 120 exp giving 25 percent, must guard against vip_max_exp being 0 itself.
        /// </summary>
        private int _vip_level = (int)0;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"vip_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int vip_level
        {
            get { return _vip_level; }
            set { _vip_level = value; }
        }

        private int _vip_max_level = (int)0;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"vip_max_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int vip_max_level
        {
            get { return _vip_max_level; }
            set { _vip_max_level = value; }
        }

        private int _vip_cur_exp = (int)0;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"vip_cur_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int vip_cur_exp
        {
            get { return _vip_cur_exp; }
            set { _vip_cur_exp = value; }
        }

        private int _vip_max_exp = (int)0;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"vip_max_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int vip_max_exp
        {
            get { return _vip_max_exp; }
            set { _vip_max_exp = value; }
        }
		
		/// <summary>
		/// Fields 5 and 6 are plain ints. At their default of 0 they are not encoded, so a
		/// top-level VIP state reads as 0 for both.
		/// </summary>
		private int _next_level_charge_num = (int)0;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"next_level_charge_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int next_level_charge_num
        {
            get { return _next_level_charge_num; }
            set { _next_level_charge_num = value; }
        }
		
		private int _next_level = (int)0;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"next_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int next_level
        {
            get { return _next_level; }
            set { _next_level = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// s2c_code and s2c_msg sit at fields 1 and 2 here, in OnReChargeOrderResponse and in
    /// OnReChargeResponse. Code that reads only the status can therefore decode any of the three
    /// the same way at the wire level.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OnReChargeListResponse")]
    public class OnReChargeListResponse : global::ProtoBuf.IExtensible
    {
		private int _s2c_code = (int)0;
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
		/// Holds repeated embedded ReChargeInfo messages at field 3, with the same append-on-decode
		/// behaviour as the read-only list in PvPPlayerReadyInitPush. An empty catalogue sends no
		/// field 3 at all.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ReChargeInfo> _s2c_recharge_list = new global::System.Collections.Generic.List<ReChargeInfo>();
        [global::ProtoBuf.ProtoMember(3, Name=@"s2c_recharge_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ReChargeInfo> s2c_recharge_list
        {
            get { return _s2c_recharge_list; }
        }
		
		/// <summary>
		/// Starts as null and stays null when field 4 is absent, so readers must check s2c_vip_info
		/// for null before reading vip_level. When it is set, it is written as a length-delimited
		/// embedded VipInfo.
		/// </summary>
		private VipInfo _s2c_vip_info = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"s2c_vip_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public VipInfo s2c_vip_info
        {
            get { return _s2c_vip_info; }
            set { _s2c_vip_info = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
	
	/// <summary>
	/// 充值请求
	/// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OnReChargeOrderRequest")]
    public class OnReChargeOrderRequest : global::ProtoBuf.IExtensible
    {
		/// <summary>
		/// Fields 1 to 9 here have the same numbers, names and types as in OnReChargeRequest, so
		/// bytes from one decode into the other for those fields. Fields 10 to 15 exist only in
		/// this order request; an OnReChargeRequest decoding them would keep them in its extension
		/// object.
		/// </summary>
		private int _c2s_charge_id = (int)0;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"c2s_charge_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int c2s_charge_id
        {
            get { return _c2s_charge_id; }
            set { _c2s_charge_id = value; }
        }
		
		private int _c2s_appid = (int)0;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"c2s_appid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int c2s_appid
        {
            get { return _c2s_appid; }
            set { _c2s_appid = value; }
        }

        /// <summary>
        /// c2s_money is an int written as a varint. A value of 0 is left out of the bytes, which is
        /// the same as leaving it unset.
        /// </summary>
        private int _c2s_money = (int)0;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"c2s_money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int c2s_money
        {
            get { return _c2s_money; }
            set { _c2s_money = value; }
        }
		
		private string _c2s_username = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"c2s_username", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string c2s_username
        {
            get { return _c2s_username; }
            set { _c2s_username = value; }
        }
		
		private string _c2s_roleid = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"c2s_roleid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string c2s_roleid
        {
            get { return _c2s_roleid; }
            set { _c2s_roleid = value; }
        }
		
		private int _c2s_channel = (int)0;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"c2s_channel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int c2s_channel
        {
            get { return _c2s_channel; }
            set { _c2s_channel = value; }
        }
		
		private int _c2s_serverid = (int)0;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"c2s_serverid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int c2s_serverid
        {
            get { return _c2s_serverid; }
            set { _c2s_serverid = value; }
        }
		
		private string _c2s_mac = "";
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"c2s_mac", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string c2s_mac
        {
            get { return _c2s_mac; }
            set { _c2s_mac = value; }
        }
		
		/// <summary>
		/// c2s_transaction is a string at field 9. An empty string is not written, and a receiver
		/// reads it back as empty.
		/// </summary>
		private string _c2s_transaction = "";
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"c2s_transaction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string c2s_transaction
        {
            get { return _c2s_transaction; }
            set { _c2s_transaction = value; }
        }

		private int _c2s_os_type = (int)0;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"c2s_os_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int c2s_os_type
        {
            get { return _c2s_os_type; }
            set { _c2s_os_type = value; }
        }

		/// <summary>
		/// Field 11 is free-form text. The Name argument does not affect the binary encoding, which
		/// identifies the field only by the number 11.
		/// </summary>
		private string _c2s_extention = "";
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"c2s_extention", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string c2s_extention
        {
            get { return _c2s_extention; }
            set { _c2s_extention = value; }
        }
        /// <summary>
        /// Fields 12 and 13 hold strings of the same kind as sell_id and sell_desc in ReChargeInfo,
        /// but at different field numbers, so copying between the two classes happens by property.
        /// </summary>
        private string _c2s_sell_id = "";
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"c2s_sell_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string c2s_sell_id
        {
            get { return _c2s_sell_id; }
            set { _c2s_sell_id = value; }
        }

        private string _c2s_sell_desc = "";
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"c2s_sell_desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string c2s_sell_desc
        {
            get { return _c2s_sell_desc; }
            set { _c2s_sell_desc = value; }
        }

        /// <summary>
        /// c2s_vip_level is an int at field 14. It has no tie to VipInfo in this class, so a sender
        /// fills it separately.
        /// </summary>
        private int _c2s_vip_level = (int)0;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"c2s_vip_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int c2s_vip_level
        {
            get { return _c2s_vip_level; }
            set { _c2s_vip_level = value; }
        }

		/// <summary>
		/// c2s_child_channel is the last field, number 15. New fields would need unused numbers so
		/// that older peers put them in the extension object instead of misreading them.
		/// </summary>
		private int _c2s_child_channel = (int)0;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"c2s_child_channel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int c2s_child_channel
        {
            get { return _c2s_child_channel; }
            set { _c2s_child_channel = value; }
        }
        /// <summary>
        /// Keeps unknown fields of an order request, such as numbers above 15 from a newer peer, so
        /// the request re-encodes them unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
	
	/// <summary>
	/// 充值响应
	/// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OnReChargeOrderResponse")]
    public class OnReChargeOrderResponse : global::ProtoBuf.IExtensible
    {
		/// <summary>
		/// When s2c_code is the only non-default value, the encoded reply contains only field 1.
		/// s2c_msg, s2c_order and s2c_charge_diamond_num then read back as empty, empty and 0.
		/// </summary>
		private int _s2c_code = (int)0;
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
		/// s2c_order is a string at field 3, so it is carried as text and is not parsed here.
		/// </summary>
		private string _s2c_order = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"s2c_order", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string s2c_order
        {
            get { return _s2c_order; }
            set { _s2c_order = value; }
        }
		
		/// <summary>
		/// s2c_charge_diamond_num is a varint int at field 4. At 0 it is omitted and cannot be told
		/// apart from a missing field.
		/// </summary>
		private int _s2c_charge_diamond_num = (int)0;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"s2c_charge_diamond_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int s2c_charge_diamond_num
        {
            get { return _s2c_charge_diamond_num; }
            set { _s2c_charge_diamond_num = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
	
	/// <summary>
	/// 充值请求
	/// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OnReChargeRequest")]
    public class OnReChargeRequest : global::ProtoBuf.IExtensible
    {
		/// <summary>
		/// Has the same nine-field layout as fields 1 to 9 of OnReChargeOrderRequest. Bytes of an
		/// order request decoded as this class fill these nine fields and keep the rest as
		/// extension data.
		/// </summary>
		private int _c2s_charge_id = (int)0;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"c2s_charge_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int c2s_charge_id
        {
            get { return _c2s_charge_id; }
            set { _c2s_charge_id = value; }
        }
		
		private int _c2s_appid = (int)0;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"c2s_appid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int c2s_appid
        {
            get { return _c2s_appid; }
            set { _c2s_appid = value; }
        }
		
		private int _c2s_money = (int)0;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"c2s_money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int c2s_money
        {
            get { return _c2s_money; }
            set { _c2s_money = value; }
        }
		
		private string _c2s_username = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"c2s_username", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string c2s_username
        {
            get { return _c2s_username; }
            set { _c2s_username = value; }
        }
		
		private string _c2s_roleid = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"c2s_roleid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string c2s_roleid
        {
            get { return _c2s_roleid; }
            set { _c2s_roleid = value; }
        }
		
		private int _c2s_channel = (int)0;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"c2s_channel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int c2s_channel
        {
            get { return _c2s_channel; }
            set { _c2s_channel = value; }
        }
		
		private int _c2s_serverid = (int)0;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"c2s_serverid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int c2s_serverid
        {
            get { return _c2s_serverid; }
            set { _c2s_serverid = value; }
        }
		
		private string _c2s_mac = "";
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"c2s_mac", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string c2s_mac
        {
            get { return _c2s_mac; }
            set { _c2s_mac = value; }
        }
		
		private string _c2s_transaction = "";
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"c2s_transaction", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string c2s_transaction
        {
            get { return _c2s_transaction; }
            set { _c2s_transaction = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
	
	/// <summary>
	/// 充值响应
	/// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OnReChargeResponse")]
    public class OnReChargeResponse : global::ProtoBuf.IExtensible
    {
		/// <summary>
		/// Carries only the status pair at fields 1 and 2. A reply with code 0 and an empty message
		/// encodes to zero bytes.
		/// </summary>
		private int _s2c_code = (int)0;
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
        /// Keeps any undeclared fields of a charge response, so they survive a decode-then-encode
        /// round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
