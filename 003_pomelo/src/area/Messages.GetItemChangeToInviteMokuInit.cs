/*
 * Declares protobuf-net message contracts for request, response and push payloads, and none of the
 * classes holds any logic of its own. Data moves only through the serializer. It builds each
 * object with the public parameterless constructor, sets scalar members through their setters and
 * fills repeated members by adding to the list that the getter returns. The number in each
 * ProtoMember attribute is the field's identity on the wire, so a property can be renamed freely,
 * but changing or reusing a tag breaks peers built from the same schema. Every class implements
 * IExtensible and keeps a private extension object, so fields with unknown tags survive a read
 * followed by a re-write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace pomelo.area
{
	/// <summary>
	/// Push message that carries a batch of item change entries plus one extra integer; it has no
	/// code or message fields, unlike the response types below.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetItemChangePush")]
	public class GetItemChangePush : IExtensible
	{
		public GetItemChangePush() {}
		/// <summary>
		/// The list is created once and never replaced, so it is never null. On deserialization
		/// protobuf-net appends the decoded entries to it through the getter, because the property
		/// has no setter. An empty list writes nothing, and a reader then sees an empty list, not
		/// null.
		/// </summary>
		private readonly List<ItemChangeInfo> _s2c_data = new List<ItemChangeInfo>();
		/// <summary>
		/// Tag 1 is a repeated field with no IsPacked setting, so each ItemChangeInfo is written as
		/// its own length-delimited record carrying the same tag.
		/// </summary>
		[ProtoMember(1, Name=@"s2c_data", DataFormat = DataFormat.Default)]
		public List<ItemChangeInfo> s2c_data { get { return _s2c_data; } }
		private int _ext;
		/// <summary>
		/// The field is optional with DefaultValue(0), so a value of 0 is left off the wire and a
		/// reader that finds no tag 2 keeps the field's initial 0. The two cases cannot be told
		/// apart, which is harmless because they decode to the same value.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"ext", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int ext { get { return _ext; } set { _ext = value; } }
		/// <summary>
		/// Storage for fields this contract does not declare. It stays null until the serializer or
		/// a caller asks for it with createIfMissing set to true.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// Passes the field by ref to the library helper, which creates and stores the extension
		/// object on first demand. With createIfMissing false and nothing stored, the helper
		/// returns null, so callers must check the result before using it.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Push message carrying a single detailed item plus a text prefix.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetItemPush")]
	public class GetItemPush : IExtensible
	{
		public GetItemPush() {}
		/// <summary>
		/// This reference starts as null and stays null unless set or decoded. A null nested
		/// message is not written, so a receiver of this push can get a null s2c_item and must
		/// check for it.
		/// </summary>
		private pomelo.item.ItemDetailInfoNew _s2c_item;
		[ProtoMember(1, IsRequired = false, Name=@"s2c_item", DataFormat = DataFormat.Default)]
		public pomelo.item.ItemDetailInfoNew s2c_item { get { return _s2c_item; } set { _s2c_item = value; } }
		private string _prefix = "";
		/// <summary>
		/// With DefaultValue(""), an empty prefix is not sent. Because the backing field starts as
		/// "", a decoded message with no tag 2 yields an empty string rather than null.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"prefix", DataFormat = DataFormat.Default), DefaultValue("")]
		public string prefix { get { return _prefix; } set { _prefix = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Request that names a task by integer id.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetMainTaskItemRequest")]
	public class GetMainTaskItemRequest : IExtensible
	{
		public GetMainTaskItemRequest() {}
		private int _c2s_taskId;
		/// <summary>
		/// IsRequired = true makes protobuf-net write tag 1 even when the id is 0, so the field is
		/// always present on the wire. TwosComplement encodes it as a plain varint, so a negative
		/// id costs ten bytes.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"c2s_taskId", DataFormat = DataFormat.TwosComplement)]
		public int c2s_taskId { get { return _c2s_taskId; } set { _c2s_taskId = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Request with no declared fields. Apart from any stored extension data, it serializes to an
	/// empty payload, and the message type alone conveys the request.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetMobaInfoRequest")]
	public class GetMobaInfoRequest : IExtensible
	{
		public GetMobaInfoRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Response with a progress pair, an open flag, a description string and a prize list, placed
	/// after the shared code and message fields.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetMobaInfoResponse")]
	public class GetMobaInfoResponse : IExtensible
	{
		public GetMobaInfoResponse() {}
		private int _s2c_code;
		/// <summary>
		/// The result code is required here, so it is written even when it is 0.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		/// <summary>
		/// The optional message text defaults to "", which is not sent, so an absent message
		/// decodes to "" and never to null.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private int _finish_count;
		/// <summary>
		/// The count fields at tags 3 and 4 are independent integers. Nothing in this class relates
		/// finish_count to total_count or checks that one is at most the other.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"finish_count", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int finish_count { get { return _finish_count; } set { _finish_count = value; } }
		private int _total_count;
		[ProtoMember(4, IsRequired = false, Name=@"total_count", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int total_count { get { return _total_count; } set { _total_count = value; } }
		private int _is_open;
		/// <summary>
		/// This flag is an int, not a bool. It is written as a varint and left off the wire when 0,
		/// so any nonzero value survives a round trip unchanged.
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name=@"is_open", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int is_open { get { return _is_open; } set { _is_open = value; } }
		private string _open_desc = "";
		[ProtoMember(6, IsRequired = false, Name=@"open_desc", DataFormat = DataFormat.Default), DefaultValue("")]
		public string open_desc { get { return _open_desc; } set { _open_desc = value; } }
		private pomelo.item.PrizeList _items;
		/// <summary>
		/// Nested message reference with no initializer. When the sender leaves it unset, nothing
		/// is written and the decoded value is null.
		/// </summary>
		[ProtoMember(7, IsRequired = false, Name=@"items", DataFormat = DataFormat.Default)]
		public pomelo.item.PrizeList items { get { return _items; } set { _items = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Response listing detailed items after the shared code and message fields.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetPetExpItemListResponse")]
	public class GetPetExpItemListResponse : IExtensible
	{
		public GetPetExpItemListResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		/// <summary>
		/// Getter-only list that the serializer appends into. Decoding into an instance that
		/// already holds items adds to them instead of replacing them.
		/// </summary>
		private readonly List<pomelo.item.ItemDetailInfoNew> _items = new List<pomelo.item.ItemDetailInfoNew>();
		[ProtoMember(3, Name=@"items", DataFormat = DataFormat.Default)]
		public List<pomelo.item.ItemDetailInfoNew> items { get { return _items; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Field-less request. Its encoded form is empty unless extension data has been attached.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetPetInfoListRequest")]
	public class GetPetInfoListRequest : IExtensible
	{
		public GetPetInfoListRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Response listing pet info records after the shared code and message fields.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetPetInfoListResponse")]
	public class GetPetInfoListResponse : IExtensible
	{
		public GetPetInfoListResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		/// <summary>
		/// Each PetInfo is written as a separate tag 3 record, and the receiver gets them back in
		/// the order the list held them.
		/// </summary>
		private readonly List<pomelo.pet.PetInfo> _infos = new List<pomelo.pet.PetInfo>();
		[ProtoMember(3, Name=@"infos", DataFormat = DataFormat.Default)]
		public List<pomelo.pet.PetInfo> infos { get { return _infos; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Request that selects a pet by an integer position.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetPetRequest")]
	public class GetPetRequest : IExtensible
	{
		public GetPetRequest() {}
		private int _pet_pos;
		/// <summary>
		/// Required, so position 0 is still written. The class does no range check, so any int,
		/// including a negative one, is accepted and sent.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"pet_pos", DataFormat = DataFormat.TwosComplement)]
		public int pet_pos { get { return _pet_pos; } set { _pet_pos = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Response carrying one nested pet after the shared code and message fields.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetPetResponse")]
	public class GetPetResponse : IExtensible
	{
		public GetPetResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private pomelo.pet.Pet _pet;
		/// <summary>
		/// Optional nested message. It stays null when the sender omits it, for example alongside a
		/// nonzero code, so readers should test for null before dereferencing it.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"pet", DataFormat = DataFormat.Default)]
		public pomelo.pet.Pet pet { get { return _pet; } set { _pet = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Field-less request, encoded as an empty payload.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetPetSkillInfoListRequest")]
	public class GetPetSkillInfoListRequest : IExtensible
	{
		public GetPetSkillInfoListRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Response listing pet skill info records.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetPetSkillInfoListResponse")]
	public class GetPetSkillInfoListResponse : IExtensible
	{
		public GetPetSkillInfoListResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		/// <summary>
		/// A readonly backing list, so the collection can be changed but never swapped for another
		/// one. The serializer relies on this and adds decoded skill entries through the getter.
		/// </summary>
		private readonly List<pomelo.pet.PetSkillInfo> _infos = new List<pomelo.pet.PetSkillInfo>();
		[ProtoMember(3, Name=@"infos", DataFormat = DataFormat.Default)]
		public List<pomelo.pet.PetSkillInfo> infos { get { return _infos; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Request carrying the same required pet_pos shape as the single-pet request.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetPetSkillItemListRequest")]
	public class GetPetSkillItemListRequest : IExtensible
	{
		public GetPetSkillItemListRequest() {}
		private int _pet_pos;
		[ProtoMember(1, IsRequired = true, Name=@"pet_pos", DataFormat = DataFormat.TwosComplement)]
		public int pet_pos { get { return _pet_pos; } set { _pet_pos = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Response listing pet skill item records after the shared code and message fields.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetPetSkillItemListResponse")]
	public class GetPetSkillItemListResponse : IExtensible
	{
		public GetPetSkillItemListResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		/// <summary>
		/// Repeated tag 3 of skill item records. It stays empty, not null, when none arrive.
		/// </summary>
		private readonly List<pomelo.pet.PetSkillItemInfo> _items = new List<pomelo.pet.PetSkillItemInfo>();
		[ProtoMember(3, Name=@"items", DataFormat = DataFormat.Default)]
		public List<pomelo.pet.PetSkillItemInfo> items { get { return _items; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Request carrying an optional platform integer.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetRechargeCardInfoRequest")]
	public class GetRechargeCardInfoRequest : IExtensible
	{
		public GetRechargeCardInfoRequest() {}
		private int _platform;
		/// <summary>
		/// Because it is optional with default 0, a platform of 0 produces an empty payload,
		/// identical to sending no field at all.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"platform", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int platform { get { return _platform; } set { _platform = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Response listing recharge card entries. Unlike the pet responses above, its code field is
	/// optional.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetRechargeCardInfoResponse")]
	public class GetRechargeCardInfoResponse : IExtensible
	{
		public GetRechargeCardInfoResponse() {}
		private int _s2c_code;
		/// <summary>
		/// With IsRequired false and DefaultValue(0), a code of 0 is omitted on write and read back
		/// as 0, so the value seen by the receiver matches the required form. Only the bytes on the
		/// wire differ.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		/// <summary>
		/// Repeated tag 3 of RechargeCardInfo records, appended into this getter-only list during
		/// decoding.
		/// </summary>
		private readonly List<RechargeCardInfo> _s2c_recharge_list = new List<RechargeCardInfo>();
		[ProtoMember(3, Name=@"s2c_recharge_list", DataFormat = DataFormat.Default)]
		public List<RechargeCardInfo> s2c_recharge_list { get { return _s2c_recharge_list; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Request carrying one optional integer id.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetRechargeCardRewardRequest")]
	public class GetRechargeCardRewardRequest : IExtensible
	{
		public GetRechargeCardRewardRequest() {}
		private int _c2s_id;
		/// <summary>
		/// An id of 0 is not transmitted, so the receiver cannot tell 0 apart from an absent field.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"c2s_id", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int c2s_id { get { return _c2s_id; } set { _c2s_id = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Response holding only the shared optional code and message fields.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetRechargeCardRewardResponse")]
	public class GetRechargeCardRewardResponse : IExtensible
	{
		public GetRechargeCardRewardResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = false, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Field-less request.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetRechargeInfoRequest")]
	public class GetRechargeInfoRequest : IExtensible
	{
		public GetRechargeInfoRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Response holding one optional integer total after the code and message fields.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetRechargeInfoResponse")]
	public class GetRechargeInfoResponse : IExtensible
	{
		public GetRechargeInfoResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = false, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private int _total_money;
		/// <summary>
		/// Optional varint with default 0. Both 0 and an omitted field decode to 0, and a negative
		/// total would take ten bytes.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"total_money", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int total_money { get { return _total_money; } set { _total_money = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Field-less request.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetRechargeUnreadOrderRequest")]
	public class GetRechargeUnreadOrderRequest : IExtensible
	{
		public GetRechargeUnreadOrderRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Response holding a list of unread order records.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetRechargeUnreadOrderResponse")]
	public class GetRechargeUnreadOrderResponse : IExtensible
	{
		public GetRechargeUnreadOrderResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = false, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		/// <summary>
		/// The repeated field's wire name keeps its mixed case. Protobuf-net matches fields by tag
		/// number, so the name matters only for schema text, not for decoding.
		/// </summary>
		private readonly List<RechargeUnreadOrderInfo> _orderList = new List<RechargeUnreadOrderInfo>();
		[ProtoMember(3, Name=@"orderList", DataFormat = DataFormat.Default)]
		public List<RechargeUnreadOrderInfo> orderList { get { return _orderList; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Field-less request.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetRelationCountRequest")]
	public class GetRelationCountRequest : IExtensible
	{
		public GetRelationCountRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Response holding a list of relation count records, with a required code.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetRelationCountResponse")]
	public class GetRelationCountResponse : IExtensible
	{
		public GetRelationCountResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		/// <summary>
		/// The list starts empty and is filled by appending during decoding.
		/// </summary>
		private readonly List<RelationCount> _relationCountList = new List<RelationCount>();
		[ProtoMember(3, Name=@"relationCountList", DataFormat = DataFormat.Default)]
		public List<RelationCount> relationCountList { get { return _relationCountList; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Request carrying one required integer position.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetShortCutInfoRequest")]
	public class GetShortCutInfoRequest : IExtensible
	{
		public GetShortCutInfoRequest() {}
		private int _pos;
		/// <summary>
		/// Required, so position 0 is always encoded, and no bounds are enforced in this class.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"pos", DataFormat = DataFormat.TwosComplement)]
		public int pos { get { return _pos; } set { _pos = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Response with only the required code and the optional message.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetShortCutInfoResponse")]
	public class GetShortCutInfoResponse : IExtensible
	{
		public GetShortCutInfoResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Push carrying one optional detailed item, with the same tag 1 shape as the first field of
	/// GetItemPush but without the prefix.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetShortCutUseItemPush")]
	public class GetShortCutUseItemPush : IExtensible
	{
		public GetShortCutUseItemPush() {}
		private pomelo.item.ItemDetailInfoNew _s2c_item;
		[ProtoMember(1, IsRequired = false, Name=@"s2c_item", DataFormat = DataFormat.Default)]
		public pomelo.item.ItemDetailInfoNew s2c_item { get { return _s2c_item; } set { _s2c_item = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Field-less request.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetStarArrayInfoRequest")]
	public class GetStarArrayInfoRequest : IExtensible
	{
		public GetStarArrayInfoRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Response carrying one nested info message, with an optional code.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetStarArrayInfoResponse")]
	public class GetStarArrayInfoResponse : IExtensible
	{
		public GetStarArrayInfoResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = false, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private pomelo.pet.StarArrayInfo _info;
		/// <summary>
		/// Stays null when absent. Only a sender that sets it makes tag 3 appear.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"info", DataFormat = DataFormat.Default)]
		public pomelo.pet.StarArrayInfo info { get { return _info; } set { _info = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Request that picks a reward by a required integer index.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetTaskItemRequest")]
	public class GetTaskItemRequest : IExtensible
	{
		public GetTaskItemRequest() {}
		private int _rewardIndex;
		/// <summary>
		/// The index is always written, even when 0, and this class does no range check on it.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"rewardIndex", DataFormat = DataFormat.TwosComplement)]
		public int rewardIndex { get { return _rewardIndex; } set { _rewardIndex = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Response listing the detailed items granted, after a required code.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetTaskItemResponse")]
	public class GetTaskItemResponse : IExtensible
	{
		public GetTaskItemResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private readonly List<pomelo.item.ItemDetailInfoNew> _items = new List<pomelo.item.ItemDetailInfoNew>();
		/// <summary>
		/// Repeated field that decodes to an empty list when no items were sent.
		/// </summary>
		[ProtoMember(3, Name=@"items", DataFormat = DataFormat.Default)]
		public List<pomelo.item.ItemDetailInfoNew> items { get { return _items; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Request with the same required task id field as the main task item request.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetTaskPetInfoRequest")]
	public class GetTaskPetInfoRequest : IExtensible
	{
		public GetTaskPetInfoRequest() {}
		private int _c2s_taskId;
		[ProtoMember(1, IsRequired = true, Name=@"c2s_taskId", DataFormat = DataFormat.TwosComplement)]
		public int c2s_taskId { get { return _c2s_taskId; } set { _c2s_taskId = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Response whose tag 3 holds a list even though its name is singular.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetTaskPetInfoResponse")]
	public class GetTaskPetInfoResponse : IExtensible
	{
		public GetTaskPetInfoResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		/// <summary>
		/// Getter-only repeated field. Entries are appended on decode and written as separate tag 3
		/// records.
		/// </summary>
		private readonly List<pomelo.pet.PetInfo> _info = new List<pomelo.pet.PetInfo>();
		[ProtoMember(3, Name=@"info", DataFormat = DataFormat.Default)]
		public List<pomelo.pet.PetInfo> info { get { return _info; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Request that picks a reward by a required integer index, in the same shape as
	/// GetTaskItemRequest.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetTaskRewardRequest")]
	public class GetTaskRewardRequest : IExtensible
	{
		public GetTaskRewardRequest() {}
		private int _rewardIndex;
		[ProtoMember(1, IsRequired = true, Name=@"rewardIndex", DataFormat = DataFormat.TwosComplement)]
		public int rewardIndex { get { return _rewardIndex; } set { _rewardIndex = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Response with only the required code and the optional message.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetTaskRewardResponse")]
	public class GetTaskRewardResponse : IExtensible
	{
		public GetTaskRewardResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Field-less request. Its contract name keeps the lower-case first letter, and that name is
	/// what appears in any schema generated from these classes.
	/// </summary>
	[Serializable, ProtoContract(Name=@"getTempPackageRequest")]
	public class getTempPackageRequest : IExtensible
	{
		public getTempPackageRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Request carrying an optional platform integer that is left off the wire when 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetValuePackageRequest")]
	public class GetValuePackageRequest : IExtensible
	{
		public GetValuePackageRequest() {}
		private int _platform;
		[ProtoMember(1, IsRequired = false, Name=@"platform", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int platform { get { return _platform; } set { _platform = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Response carrying charge details, prices, a prize list and a day count, all optional.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GetValuePackageResponse")]
	public class GetValuePackageResponse : IExtensible
	{
		public GetValuePackageResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = false, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private int _s2c_charge_id;
		/// <summary>
		/// Optional integer id that is omitted when 0.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"s2c_charge_id", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int s2c_charge_id { get { return _s2c_charge_id; } set { _s2c_charge_id = value; } }
		private string _sell_id = "";
		/// <summary>
		/// String identifier that is not sent when empty, and that decodes to "" when absent.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name=@"sell_id", DataFormat = DataFormat.Default), DefaultValue("")]
		public string sell_id { get { return _sell_id; } set { _sell_id = value; } }
		private pomelo.item.PrizeList _s2c_item_list;
		[ProtoMember(5, IsRequired = false, Name=@"s2c_item_list", DataFormat = DataFormat.Default)]
		public pomelo.item.PrizeList s2c_item_list { get { return _s2c_item_list; } set { _s2c_item_list = value; } }
		private string _original_price = "";
		/// <summary>
		/// Both display prices at tags 6 and 7 are carried as strings and sent only when non-empty.
		/// This class never parses them or relates them to the integer at tag 9.
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name=@"original_price", DataFormat = DataFormat.Default), DefaultValue("")]
		public string original_price { get { return _original_price; } set { _original_price = value; } }
		private string _cur_price = "";
		[ProtoMember(7, IsRequired = false, Name=@"cur_price", DataFormat = DataFormat.Default), DefaultValue("")]
		public string cur_price { get { return _cur_price; } set { _cur_price = value; } }
		private int _left_days;
		/// <summary>
		/// Integer day count that is omitted when 0, so a receiver sees 0 both for zero days left
		/// and for a field the sender never set.
		/// </summary>
		[ProtoMember(8, IsRequired = false, Name=@"left_days", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int left_days { get { return _left_days; } set { _left_days = value; } }
		private int _real_price;
		/// <summary>
		/// Integer price kept separate from the string prices. Nothing here converts between them
		/// or checks that they agree.
		/// </summary>
		[ProtoMember(9, IsRequired = false, Name=@"real_price", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int real_price { get { return _real_price; } set { _real_price = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Small record holding two required integers, written even when both are 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GirdInfo")]
	public class GirdInfo : IExtensible
	{
		public GirdInfo() {}
		private int _gird;
		[ProtoMember(1, IsRequired = true, Name=@"gird", DataFormat = DataFormat.TwosComplement)]
		public int gird { get { return _gird; } set { _gird = value; } }
		private int _type;
		[ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		public int type { get { return _type; } set { _type = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Request whose three fields are all optional with default 0. If every field is 0, the request
	/// encodes to an empty payload.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GiveFlowerRequest")]
	public class GiveFlowerRequest : IExtensible
	{
		public GiveFlowerRequest() {}
		private int _rid;
		[ProtoMember(1, IsRequired = false, Name=@"rid", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int rid { get { return _rid; } set { _rid = value; } }
		private int _templateId;
		[ProtoMember(2, IsRequired = false, Name=@"templateId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int templateId { get { return _templateId; } set { _templateId = value; } }
		private int _num;
		/// <summary>
		/// Count field with no lower bound in this class, so zero or negative values pass through
		/// unchanged.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int num { get { return _num; } set { _num = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Response carrying an optional nested relation record after a required code.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GiveFlowerResponse")]
	public class GiveFlowerResponse : IExtensible
	{
		public GiveFlowerResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private pomelo.relation.Relation _friend;
		/// <summary>
		/// Null unless the sender includes tag 3, so callers must check it before use.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"friend", DataFormat = DataFormat.Default)]
		public pomelo.relation.Relation friend { get { return _friend; } set { _friend = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Request naming a player by a required integer id, which is written even when 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"HelpReliveRequest")]
	public class HelpReliveRequest : IExtensible
	{
		public HelpReliveRequest() {}
		private int _playerId;
		[ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = DataFormat.TwosComplement)]
		public int playerId { get { return _playerId; } set { _playerId = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Response with only the required code and the optional message.
	/// </summary>
	[Serializable, ProtoContract(Name=@"HelpReliveResponse")]
	public class HelpReliveResponse : IExtensible
	{
		public HelpReliveResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Request carrying one required integer type, which is always written.
	/// </summary>
	[Serializable, ProtoContract(Name=@"initNewMokuRequest")]
	public class initNewMokuRequest : IExtensible
	{
		public initNewMokuRequest() {}
		private int _type;
		[ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		public int type { get { return _type; } set { _type = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Response that mixes required and optional integers. Tags 3, 4 and 5 are required and always
	/// written, while tags 6 and 7 are dropped when 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"initNewMokuResponse")]
	public class initNewMokuResponse : IExtensible
	{
		public initNewMokuResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private int _pass_step;
		/// <summary>
		/// Required, so a step value of 0 is still emitted. This class does not enforce any
		/// relation to max_step at tag 7.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name=@"pass_step", DataFormat = DataFormat.TwosComplement)]
		public int pass_step { get { return _pass_step; } set { _pass_step = value; } }
		private int _left_times;
		[ProtoMember(4, IsRequired = true, Name=@"left_times", DataFormat = DataFormat.TwosComplement)]
		public int left_times { get { return _left_times; } set { _left_times = value; } }
		private int _moku_id;
		[ProtoMember(5, IsRequired = true, Name=@"moku_id", DataFormat = DataFormat.TwosComplement)]
		public int moku_id { get { return _moku_id; } set { _moku_id = value; } }
		private int _can_get_award;
		/// <summary>
		/// Optional int flag with default 0, so only nonzero values reach the wire.
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name=@"can_get_award", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int can_get_award { get { return _can_get_award; } set { _can_get_award = value; } }
		private int _max_step;
		[ProtoMember(7, IsRequired = false, Name=@"max_step", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int max_step { get { return _max_step; } set { _max_step = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Field-less request.
	/// </summary>
	[Serializable, ProtoContract(Name=@"initTryTipsRequest")]
	public class initTryTipsRequest : IExtensible
	{
		public initTryTipsRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Response with four optional integers after the shared code and message fields, each omitted
	/// when 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"initTryTipsResponse")]
	public class initTryTipsResponse : IExtensible
	{
		public initTryTipsResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private int _gold_num;
		[ProtoMember(3, IsRequired = false, Name=@"gold_num", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int gold_num { get { return _gold_num; } set { _gold_num = value; } }
		private int _diamond_num;
		[ProtoMember(4, IsRequired = false, Name=@"diamond_num", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int diamond_num { get { return _diamond_num; } set { _diamond_num = value; } }
		private int _award_item_1;
		/// <summary>
		/// The two award fields at tags 5 and 6 are separate optional ints, not a list, so the
		/// message holds at most two of them.
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name=@"award_item_1", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int award_item_1 { get { return _award_item_1; } set { _award_item_1 = value; } }
		private int _award_item_2;
		[ProtoMember(6, IsRequired = false, Name=@"award_item_2", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int award_item_2 { get { return _award_item_2; } set { _award_item_2 = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Request with two required integers, both always written even when 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"inviteMokuAgreeRequest")]
	public class inviteMokuAgreeRequest : IExtensible
	{
		public inviteMokuAgreeRequest() {}
		private int _is_agree;
		[ProtoMember(1, IsRequired = true, Name=@"is_agree", DataFormat = DataFormat.TwosComplement)]
		public int is_agree { get { return _is_agree; } set { _is_agree = value; } }
		private int _leader_id;
		[ProtoMember(2, IsRequired = true, Name=@"leader_id", DataFormat = DataFormat.TwosComplement)]
		public int leader_id { get { return _leader_id; } set { _leader_id = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Response that adds a required index, a list of member records and a required name string to
	/// the shared code and message fields.
	/// </summary>
	[Serializable, ProtoContract(Name=@"inviteMokuAgreeResponse")]
	public class inviteMokuAgreeResponse : IExtensible
	{
		public inviteMokuAgreeResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private int _index;
		/// <summary>
		/// Required, so an index of 0 is still encoded.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name=@"index", DataFormat = DataFormat.TwosComplement)]
		public int index { get { return _index; } set { _index = value; } }
		/// <summary>
		/// Getter-only repeated field of mokuMemInfo records that the serializer appends into.
		/// </summary>
		private readonly List<mokuMemInfo> _s2c_teaminfo = new List<mokuMemInfo>();
		[ProtoMember(4, Name=@"s2c_teaminfo", DataFormat = DataFormat.Default)]
		public List<mokuMemInfo> s2c_teaminfo { get { return _s2c_teaminfo; } }
		/// <summary>
		/// Unlike the other strings in this namespace, this field has no initializer, so a newly
		/// built instance holds null until a value is set or decoded.
		/// </summary>
		private string _dungeon_name;
		[ProtoMember(5, IsRequired = true, Name=@"dungeon_name", DataFormat = DataFormat.Default)]
		public string dungeon_name { get { return _dungeon_name; } set { _dungeon_name = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Field-less request, encoded as an empty payload apart from any extension data.
	/// </summary>
	[Serializable, ProtoContract(Name=@"InviteMokuInitRequest")]
	public class InviteMokuInitRequest : IExtensible
	{
		public InviteMokuInitRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
