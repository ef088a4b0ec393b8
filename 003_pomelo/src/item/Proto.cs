/*
 * Defines protobuf-net message contracts for item and bag traffic: a refine buff record in
 * pomelo.item, and request and response pairs in pomelo.area for listing all items and quest
 * items, selling, sorting, fetching one item's detail and using an item. Every class is a plain
 * data holder: each property wraps a private field and carries a ProtoMember tag, and the only
 * other member is the IExtensible hook. The responses nest UnlockBagInfo, WareRoomCsvInfo and
 * pomelo.item.ItemDetailInfoNew as sub-messages or repeated entries. No state is shared between
 * instances, and no call order is needed beyond filling an object before it is serialized.
 */
namespace pomelo.item
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RefineBuffInfo")]
	public partial class RefineBuffInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Each optional scalar follows the same pattern: the backing field starts at the value
		/// named in DefaultValue. protobuf-net can then skip writing the field while it equals that
		/// default, and a reader that never sees the tag keeps the same starting value.
		/// </summary>
		private int _id = default(int);
		/// <summary>
		/// The tag number, not the property name, identifies the field on the wire, so renumbering
		/// breaks peers while renaming does not. TwosComplement writes a plain varint: 5 takes one
		/// byte, but any negative value takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			// The accessors do no validation, so any int round-trips unchanged.
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Nothing here keeps lv_min at or below lv_max; the class stores whatever pair it is
		/// given.
		/// </summary>
		private int _lv_min = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lv_min", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int lv_min
		{
			get { return _lv_min; }
			set { _lv_min = value; }
		}
		private int _lv_max = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lv_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int lv_max
		{
			get { return _lv_max; }
			set { _lv_max = value; }
		}
		private int _refine_num = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"refine_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int refine_num
		{
			get { return _refine_num; }
			set { _refine_num = value; }
		}
		private int _buff_id = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"buff_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int buff_id
		{
			get { return _buff_id; }
			set { _buff_id = value; }
		}
		/// <summary>
		/// Because 0 is the default and is not written, a receiver cannot tell a player_refine_num
		/// sent as 0 from one never sent.
		/// </summary>
		private int _player_refine_num = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"player_refine_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int player_refine_num
		{
			get { return _player_refine_num; }
			set { _player_refine_num = value; }
		}
		/// <summary>
		/// Declared as int rather than bool, so values other than 0 and 1 also survive a round
		/// trip.
		/// </summary>
		private int _player_can_add_buff = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"player_can_add_buff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int player_can_add_buff
		{
			get { return _player_can_add_buff; }
			set { _player_can_add_buff = value; }
		}
		private int _effect_min_level = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"effect_min_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int effect_min_level
		{
			get { return _effect_min_level; }
			set { _effect_min_level = value; }
		}
		/// <summary>
		/// Holds wire fields whose tags this class does not declare, so a message read and written
		/// again keeps them. It stays null until protobuf-net asks for a store.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Implemented explicitly, so the hook is reachable only through the IExtensible interface.
		/// Extensible.GetExtensionObject creates the store on demand only when createIfMissing is
		/// true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}

namespace pomelo.area
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OnGetAllItemRequest")]
	public partial class OnGetAllItemRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Declares no fields of its own, so a fresh instance serializes to an empty payload; only
		/// retained unknown fields would add bytes.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnlockBagInfo")]
	public partial class UnlockBagInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Used both as the single s2c_unlock_info and as each entry of s2c_unlock_config in
		/// OnGetAllItemResponse. No check ties unlock_begin to unlock_end.
		/// </summary>
		private int _unlock_begin = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"unlock_begin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int unlock_begin
		{
			get { return _unlock_begin; }
			set { _unlock_begin = value; }
		}
		private int _unlock_end = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"unlock_end", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int unlock_end
		{
			get { return _unlock_end; }
			set { _unlock_end = value; }
		}
		/// <summary>
		/// The unit of left_time is not fixed by this code. A value of 0 is omitted from the wire
		/// like every other default.
		/// </summary>
		private int _left_time = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"left_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int left_time
		{
			get { return _left_time; }
			set { _left_time = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WareRoomCsvInfo")]
	public partial class WareRoomCsvInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Appears only as entries of OnGetAllItemResponse.s2c_ware_room_config. Nothing keeps
		/// warehouse_min at or below warehouse_max.
		/// </summary>
		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _vip_lv = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"vip_lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int vip_lv
		{
			get { return _vip_lv; }
			set { _vip_lv = value; }
		}
		private int _warehouse_id = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"warehouse_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int warehouse_id
		{
			get { return _warehouse_id; }
			set { _warehouse_id = value; }
		}
		private int _warehouse_min = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"warehouse_min", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int warehouse_min
		{
			get { return _warehouse_min; }
			set { _warehouse_min = value; }
		}
		private int _warehouse_max = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"warehouse_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int warehouse_max
		{
			get { return _warehouse_max; }
			set { _warehouse_max = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OnGetAllItemResponse")]
	public partial class OnGetAllItemResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Optional with default 0, so a zero code is left off the wire. OnSortBagResponse and
		/// GetItemDetailResponse instead mark the same tag as required.
		/// </summary>
		private int _s2c_code = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"s2c_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int s2c_code
		{
			get { return _s2c_code; }
			set { _s2c_code = value; }
		}
		/// <summary>
		/// Starts as a non-null string, so a freshly built response or one read without tag 2 still
		/// yields a non-null value.
		/// </summary>
		private string _s2c_msg = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string s2c_msg
		{
			get { return _s2c_msg; }
			set { _s2c_msg = value; }
		}
		private int _s2c_bagGridCount = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"s2c_bagGridCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int s2c_bagGridCount
		{
			get { return _s2c_bagGridCount; }
			set { _s2c_bagGridCount = value; }
		}
		/// <summary>
		/// Carried as a string while leftSortTime is an int; this class does not define its format.
		/// </summary>
		private string _s2c_bagGridTime = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"s2c_bagGridTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string s2c_bagGridTime
		{
			get { return _s2c_bagGridTime; }
			set { _s2c_bagGridTime = value; }
		}
		private int _leftSortTime = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"leftSortTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int leftSortTime
		{
			get { return _leftSortTime; }
			set { _leftSortTime = value; }
		}
		/// <summary>
		/// Read-only with no setter: callers fill it with Add or Clear instead of replacing it.
		/// protobuf-net reads repeated tag 6 by appending to this same list, so deserializing into
		/// a reused instance adds to the old entries. An empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew> _s2c_baginfo = new global::System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew>();
		[global::ProtoBuf.ProtoMember(6, Name=@"s2c_baginfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew> s2c_baginfo
		{
			get { return _s2c_baginfo; }
		}
  
		/// <summary>
		/// No relation between s2c_maxBagCount and s2c_bagGridCount is enforced here.
		/// </summary>
		private int _s2c_maxBagCount = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"s2c_maxBagCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int s2c_maxBagCount
		{
			get { return _s2c_maxBagCount; }
			set { _s2c_maxBagCount = value; }
		}
		/// <summary>
		/// Defaults to null and stays null when tag 8 is absent, so readers must check it before
		/// use.
		/// </summary>
		private UnlockBagInfo _s2c_unlock_info = null;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"s2c_unlock_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public UnlockBagInfo s2c_unlock_info
		{
			get { return _s2c_unlock_info; }
			set { _s2c_unlock_info = value; }
		}
		/// <summary>
		/// Repeated sub-messages under tag 9, kept in wire order. This field follows the same
		/// append-on-read rule as s2c_baginfo.
		/// </summary>
		private readonly global::System.Collections.Generic.List<UnlockBagInfo> _s2c_unlock_config = new global::System.Collections.Generic.List<UnlockBagInfo>();
		[global::ProtoBuf.ProtoMember(9, Name=@"s2c_unlock_config", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<UnlockBagInfo> s2c_unlock_config
		{
			get { return _s2c_unlock_config; }
		}
  
		private readonly global::System.Collections.Generic.List<WareRoomCsvInfo> _s2c_ware_room_config = new global::System.Collections.Generic.List<WareRoomCsvInfo>();
		[global::ProtoBuf.ProtoMember(10, Name=@"s2c_ware_room_config", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<WareRoomCsvInfo> s2c_ware_room_config
		{
			get { return _s2c_ware_room_config; }
		}
  
		/// <summary>
		/// Tag 11 follows the repeated tags 9 and 10. Declaration order does not affect decoding,
		/// because fields are matched by number.
		/// </summary>
		private int _s2c_vipLevel = default(int);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"s2c_vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int s2c_vipLevel
		{
			get { return _s2c_vipLevel; }
			set { _s2c_vipLevel = value; }
		}
		/// <summary>
		/// Each message instance owns its own extension store; nothing is shared between instances
		/// or classes.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OnGetAllQuestItemRequest")]
	public partial class OnGetAllQuestItemRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Also declares no fields, so its serialized form is empty unless unknown fields were
		/// kept.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OnGetAllQuestItemResponse")]
	public partial class OnGetAllQuestItemResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Tags 1 to 7 match OnGetAllItemResponse in number, type and name. Bytes of that larger
		/// message read as this class keep those seven fields, and tags 8 to 11 land in the
		/// extension store.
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
		private int _s2c_bagGridCount = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"s2c_bagGridCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int s2c_bagGridCount
		{
			get { return _s2c_bagGridCount; }
			set { _s2c_bagGridCount = value; }
		}
		private string _s2c_bagGridTime = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"s2c_bagGridTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string s2c_bagGridTime
		{
			get { return _s2c_bagGridTime; }
			set { _s2c_bagGridTime = value; }
		}
		private int _leftSortTime = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"leftSortTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int leftSortTime
		{
			get { return _leftSortTime; }
			set { _leftSortTime = value; }
		}
		/// <summary>
		/// Same append-on-read behaviour as the other repeated s2c_baginfo lists.
		/// </summary>
		private readonly global::System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew> _s2c_baginfo = new global::System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew>();
		[global::ProtoBuf.ProtoMember(6, Name=@"s2c_baginfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew> s2c_baginfo
		{
			get { return _s2c_baginfo; }
		}
  
		private int _s2c_maxBagCount = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"s2c_maxBagCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int s2c_maxBagCount
		{
			get { return _s2c_maxBagCount; }
			set { _s2c_maxBagCount = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OnSaleItemRequest")]
	public partial class OnSaleItemRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Worked bytes: with saleItemPos 0 and saleItemNum 3, field 1 is skipped at its default.
		/// Field 2 is written as tag byte (2 &lt;&lt; 3) | 0 = 0x10 followed by 0x03, so the whole
		/// payload is 10 03.
		/// </summary>
		private int _saleItemPos = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"saleItemPos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int saleItemPos
		{
			get { return _saleItemPos; }
			set { _saleItemPos = value; }
		}
		/// <summary>
		/// No range check: zero, negative or oversized counts are stored and sent as given.
		/// </summary>
		private int _saleItemNum = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"saleItemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int saleItemNum
		{
			get { return _saleItemNum; }
			set { _saleItemNum = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OnSaleItemResponse")]
	public partial class OnSaleItemResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Optional like the code in OnGetAllItemResponse, so a zero code produces no bytes for tag
		/// 1.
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
		/// Uses bagGridCount rather than the s2c_ prefix of the other responses, but keeps tag 3.
		/// Code copying between response types must map by property, not by name pattern.
		/// </summary>
		private int _bagGridCount = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bagGridCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int bagGridCount
		{
			get { return _bagGridCount; }
			set { _bagGridCount = value; }
		}
		private string _bagGridTime = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bagGridTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string bagGridTime
		{
			get { return _bagGridTime; }
			set { _bagGridTime = value; }
		}
		/// <summary>
		/// The list sits on tag 5 here, while OnGetAllItemResponse, OnGetAllQuestItemResponse and
		/// OnSortBagResponse use tag 6. This class also has no leftSortTime, so tag numbers are not
		/// interchangeable between these messages.
		/// </summary>
		private readonly global::System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew> _s2c_baginfo = new global::System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew>();
		[global::ProtoBuf.ProtoMember(5, Name=@"s2c_baginfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew> s2c_baginfo
		{
			get { return _s2c_baginfo; }
		}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OnSortBagRequest")]
	public partial class OnSortBagRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The meaning of c2s_type and c2s_id values is not defined in this class; both are sent as
		/// plain varints and omitted when 0.
		/// </summary>
		private int _c2s_type = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"c2s_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int c2s_type
		{
			get { return _c2s_type; }
			set { _c2s_type = value; }
		}
		private int _c2s_id = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"c2s_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int c2s_id
		{
			get { return _c2s_id; }
			set { _c2s_id = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OnSortBagResponse")]
	public partial class OnSortBagResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Required with no DefaultValue, so the code is always written even when 0: a zero code
		/// becomes the two bytes 08 00. The optional responses write nothing for the same value.
		/// </summary>
		private int _s2c_code = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
		private int _bagGridCount = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bagGridCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int bagGridCount
		{
			get { return _bagGridCount; }
			set { _bagGridCount = value; }
		}
		/// <summary>
		/// Same string field and tag as s2c_bagGridTime in the fetch responses, but under a
		/// different property name.
		/// </summary>
		private string _bagGridTime = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bagGridTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string bagGridTime
		{
			get { return _bagGridTime; }
			set { _bagGridTime = value; }
		}
		/// <summary>
		/// Tag 5 holds leftSortTime here, whereas OnSaleItemResponse uses tag 5 for its item list.
		/// </summary>
		private int _leftSortTime = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"leftSortTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int leftSortTime
		{
			get { return _leftSortTime; }
			set { _leftSortTime = value; }
		}
		/// <summary>
		/// Tag 6, matching the fetch responses. It is read by appending, like the other repeated
		/// lists.
		/// </summary>
		private readonly global::System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew> _s2c_baginfo = new global::System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew>();
		[global::ProtoBuf.ProtoMember(6, Name=@"s2c_baginfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew> s2c_baginfo
		{
			get { return _s2c_baginfo; }
		}
  
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetItemDetailRequest")]
	public partial class GetItemDetailRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// rid and locate are optional ints omitted at 0; this class attaches no further meaning to
		/// them.
		/// </summary>
		private int _rid = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rid
		{
			get { return _rid; }
			set { _rid = value; }
		}
		private int _locate = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"locate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int locate
		{
			get { return _locate; }
			set { _locate = value; }
		}
		/// <summary>
		/// Unlike the other string fields, this one has no initializer and no DefaultValue, so it
		/// is null after construction. It is marked required, so protobuf-net treats tag 3 as a
		/// field that is always present rather than one skipped at a default.
		/// </summary>
		private string _id;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// serverId, templateId and reserveId share the optional int pattern: each is skipped when
		/// 0 and reads back as 0 when absent.
		/// </summary>
		private int _serverId = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int serverId
		{
			get { return _serverId; }
			set { _serverId = value; }
		}
		private int _templateId = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"templateId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int templateId
		{
			get { return _templateId; }
			set { _templateId = value; }
		}
		private int _reserveId = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"reserveId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int reserveId
		{
			get { return _reserveId; }
			set { _reserveId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetItemDetailResponse")]
	public partial class GetItemDetailResponse : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Required like OnSortBagResponse.s2c_code, so tag 1 appears in every serialized response,
		/// including one whose code is 0.
		/// </summary>
		private int _s2c_code = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
		/// A single nested message rather than a list. It defaults to null and stays null when tag
		/// 3 is missing, so callers must check it before reading item data.
		/// </summary>
		private pomelo.item.ItemDetailInfoNew _s2c_baginfo = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"s2c_baginfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public pomelo.item.ItemDetailInfoNew s2c_baginfo
		{
			get { return _s2c_baginfo; }
			set { _s2c_baginfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OnUseItemRequest")]
	public partial class OnUseItemRequest : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Position and count are passed through unchecked; with both at 0, the request serializes
		/// to an empty payload.
		/// </summary>
		private int _c2s_useItemPos = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"c2s_useItemPos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int c2s_useItemPos
		{
			get { return _c2s_useItemPos; }
			set { _c2s_useItemPos = value; }
		}
		private int _c2s_useItemNum = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"c2s_useItemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int c2s_useItemNum
		{
			get { return _c2s_useItemNum; }
			set { _c2s_useItemNum = value; }
		}
		/// <summary>
		/// Like every class here, this one keeps undeclared tags in its own extension store so they
		/// survive re-serialization.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
