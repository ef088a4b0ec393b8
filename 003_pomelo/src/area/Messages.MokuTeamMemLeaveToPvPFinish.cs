/*
 * Declares protobuf-net message contracts for the pomelo.area namespace: bodies whose names mark
 * them as requests, responses and pushes, plus the player and kill records nested inside some of
 * them. Each class is a set of properties backed by private fields, and the ProtoMember numbers,
 * not the property or class names, decide where each value sits in the encoded bytes. Most
 * responses open with s2c_code at field 1 and s2c_msg at field 2. Several borrow item, cost, prize
 * and attribute types from other namespaces for their lists and nested objects. Every class
 * implements IExtensible, so fields whose numbers it does not declare are kept in its extension
 * object and written back out when the instance is serialized again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace pomelo.area
{
	/// <summary>
	/// Holds one required integer at field 1. Because IsRequired is true and no DefaultValue is
	/// given, protobuf-net writes id even when it is 0, so an id of 5 encodes as the two bytes 0x08
	/// 0x05 and an id of 0 as 0x08 0x00.
	/// </summary>
	[Serializable, ProtoContract(Name=@"mokuTeamMemLeave")]
	public class mokuTeamMemLeave : IExtensible
	{
		/// <summary>
		/// protobuf-net builds instances through a parameterless constructor by default and then
		/// fills fields from the stream, so removing this constructor or giving it parameters would
		/// stop deserialization of this type.
		/// </summary>
		public mokuTeamMemLeave() {}
		private int _id;
		/// <summary>
		/// The name given here only affects schema output; the bytes carry only the number 1.
		/// Renaming the property leaves the encoding unchanged, but renumbering it breaks
		/// compatibility with existing senders and receivers. With TwosComplement, a negative id
		/// such as -1 costs ten bytes after the tag, not one.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public int id { get { return _id; } set { _id = value; } }
		/// <summary>
		/// Stores fields read from the stream whose numbers this class does not declare, so they
		/// survive a decode and re-encode round trip. It stays null until protobuf-net asks for it
		/// with createIfMissing set.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// The interface is implemented explicitly, so this method does not appear on the class's
		/// public surface. Extensible.GetExtensionObject allocates into the ref field only when
		/// createIfMissing is true; otherwise it hands back whatever is already stored.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Another single required integer, gird, at field 1. Like every member marked IsRequired in
	/// this file, it is sent even when its value is 0, so a decoded 0 always means an explicit 0
	/// from the sender.
	/// </summary>
	[Serializable, ProtoContract(Name=@"MovePush")]
	public class MovePush : IExtensible
	{
		/// <summary>
		/// The parameterless constructor lets protobuf-net create the object before reading field 1
		/// into _gird.
		/// </summary>
		public MovePush() {}
		private int _gird;
		[ProtoMember(1, IsRequired = true, Name=@"gird", DataFormat = DataFormat.TwosComplement)]
		public int gird { get { return _gird; } set { _gird = value; } }
		/// <summary>
		/// Each instance keeps its own unknown-field store; it is an instance field, so nothing
		/// here is shared between messages.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Declares no fields, so a fresh instance encodes to zero bytes. The only bytes it can ever
	/// emit are unknown fields carried over in its extension object from an earlier decode.
	/// </summary>
	[Serializable, ProtoContract(Name=@"NearPlayersRequest")]
	public class NearPlayersRequest : IExtensible
	{
		public NearPlayersRequest() {}
		/// <summary>
		/// Even this empty contract keeps an extension store, so fields added by a newer peer pass
		/// through a decode and re-encode without loss.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// A status-only reply. Both members are optional with defaults, so a reply with code 0 and an
	/// empty message encodes to zero bytes and decodes back to 0 and "". A code of 7 with message
	/// "ok" encodes as 0x08 0x07, then 0x12 0x02 and the two UTF-8 bytes.
	/// </summary>
	[Serializable, ProtoContract(Name=@"OneKeyDevelopPetSkillResponse")]
	public class OneKeyDevelopPetSkillResponse : IExtensible
	{
		public OneKeyDevelopPetSkillResponse() {}
		private int _s2c_code;
		/// <summary>
		/// DefaultValue(0) makes protobuf-net skip the field when it equals 0. A reader that never
		/// sees field 1 leaves the field at its C# default, which is also 0, so sender and receiver
		/// agree. Changing the attribute without also changing the field's starting value would
		/// make an unsent value read back differently.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		/// <summary>
		/// Initialised to "" rather than null, so a reader that never sees field 2 still ends up
		/// with an empty string, matching DefaultValue("") on the attribute below.
		/// </summary>
		private string _s2c_msg = "";
		/// <summary>
		/// With DataFormat.Default a string is written length-prefixed as UTF-8 under tag 0x12
		/// (field 2, length-delimited). A value equal to "" is skipped because of the default, and
		/// protobuf-net does not write a null reference member at all.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Empty request. Any member added later needs a field number not already used in this
	/// contract, because numbers alone identify fields in the encoded bytes.
	/// </summary>
	[Serializable, ProtoContract(Name=@"OnFreshAvatarListRequest")]
	public class OnFreshAvatarListRequest : IExtensible
	{
		public OnFreshAvatarListRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Same shape as the other status-only replies: optional code at 1 and message at 2, with an
	/// all-default reply encoding to nothing.
	/// </summary>
	[Serializable, ProtoContract(Name=@"OnFreshAvatarListResponse")]
	public class OnFreshAvatarListResponse : IExtensible
	{
		public OnFreshAvatarListResponse() {}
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
	/// Carries no fields; an encoded instance is empty unless unknown fields were retained from an
	/// earlier decode.
	/// </summary>
	[Serializable, ProtoContract(Name=@"OnGetAvatarListRequest")]
	public class OnGetAvatarListRequest : IExtensible
	{
		public OnGetAvatarListRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Adds two repeated item lists after the status pair. Each avatar entry is written as its own
	/// field-3 record under tag 0x1A and each bag entry as a field-4 record under tag 0x22, with
	/// the item encoded length-prefixed, so empty lists add no bytes.
	/// </summary>
	[Serializable, ProtoContract(Name=@"OnGetAvatarListResponse")]
	public class OnGetAvatarListResponse : IExtensible
	{
		public OnGetAvatarListResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = false, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		/// <summary>
		/// The list is readonly and created here because the property below has no setter.
		/// protobuf-net adds decoded elements to the list the getter returns, so merging into an
		/// instance that already holds items appends to them rather than replacing them.
		/// </summary>
		private readonly List<pomelo.item.ItemDetailInfoNew> _s2c_avatar_list = new List<pomelo.item.ItemDetailInfoNew>();
		/// <summary>
		/// No IsRequired or DefaultValue applies to a repeated member. Elements are written one by
		/// one, not packed, in list order, and the member is omitted entirely when the list is
		/// empty.
		/// </summary>
		[ProtoMember(3, Name=@"s2c_avatar_list", DataFormat = DataFormat.Default)]
		public List<pomelo.item.ItemDetailInfoNew> s2c_avatar_list { get { return _s2c_avatar_list; } }
		/// <summary>
		/// Works the same way as the avatar list above but under field 4. Two three-item lists cost
		/// six tagged records, three under each tag.
		/// </summary>
		private readonly List<pomelo.item.ItemDetailInfoNew> _s2c_bag_list = new List<pomelo.item.ItemDetailInfoNew>();
		[ProtoMember(4, Name=@"s2c_bag_list", DataFormat = DataFormat.Default)]
		public List<pomelo.item.ItemDetailInfoNew> s2c_bag_list { get { return _s2c_bag_list; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Empty request.
	/// </summary>
	[Serializable, ProtoContract(Name=@"OnGetModelInfoRequest")]
	public class OnGetModelInfoRequest : IExtensible
	{
		public OnGetModelInfoRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Status pair plus a repeated list of pomelo.item.AvatarModelInfo at field 3. The list is
	/// never null; a reply without field 3 decodes to an empty list.
	/// </summary>
	[Serializable, ProtoContract(Name=@"OnGetModelInfoResponse")]
	public class OnGetModelInfoResponse : IExtensible
	{
		public OnGetModelInfoResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = false, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		/// <summary>
		/// Getter-only and pre-created, so decoded entries are appended to this instance's own
		/// list.
		/// </summary>
		private readonly List<pomelo.item.AvatarModelInfo> _s2c_model_list = new List<pomelo.item.AvatarModelInfo>();
		[ProtoMember(3, Name=@"s2c_model_list", DataFormat = DataFormat.Default)]
		public List<pomelo.item.AvatarModelInfo> s2c_model_list { get { return _s2c_model_list; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Names an item by string uid together with a count. Both are optional with defaults, so an
	/// empty uid or a count of 0 cannot be told apart on the wire from a field that was never set.
	/// </summary>
	[Serializable, ProtoContract(Name=@"OnItemComposeRequest")]
	public class OnItemComposeRequest : IExtensible
	{
		public OnItemComposeRequest() {}
		private string _c2s_itemUid = "";
		[ProtoMember(1, IsRequired = false, Name=@"c2s_itemUid", DataFormat = DataFormat.Default), DefaultValue("")]
		public string c2s_itemUid { get { return _c2s_itemUid; } set { _c2s_itemUid = value; } }
		private int _c2s_itemNum;
		/// <summary>
		/// A count of 3 encodes as 0x10 0x03 (field 2, varint). Nothing here rejects negative
		/// counts, and with TwosComplement a negative count costs ten bytes after the tag.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"c2s_itemNum", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int c2s_itemNum { get { return _c2s_itemNum; } set { _c2s_itemNum = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Status-only reply, again encoding to zero bytes when the code is 0 and the message is empty.
	/// </summary>
	[Serializable, ProtoContract(Name=@"OnItemComposeResponse")]
	public class OnItemComposeResponse : IExtensible
	{
		public OnItemComposeResponse() {}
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
	/// Sends only the item uid at field 1. Unlike OnItemComposeRequest, it has no count field.
	/// </summary>
	[Serializable, ProtoContract(Name=@"OnPreviewItemComposeRequest")]
	public class OnPreviewItemComposeRequest : IExtensible
	{
		public OnPreviewItemComposeRequest() {}
		private string _c2s_itemUid = "";
		[ProtoMember(1, IsRequired = false, Name=@"c2s_itemUid", DataFormat = DataFormat.Default), DefaultValue("")]
		public string c2s_itemUid { get { return _c2s_itemUid; } set { _c2s_itemUid = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Besides the status pair it returns three nested objects. None is required and none is
	/// created by the constructor, so each stays null when the sender leaves it out, and readers
	/// must check for null before use.
	/// </summary>
	[Serializable, ProtoContract(Name=@"OnPreviewItemComposeResponse")]
	public class OnPreviewItemComposeResponse : IExtensible
	{
		public OnPreviewItemComposeResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = false, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private pomelo.item.ItemDetailInfoNew _s2c_need_item;
		/// <summary>
		/// Written length-prefixed under tag 0x1A when set. A null reference is not written, and a
		/// reader then leaves the property null.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"s2c_need_item", DataFormat = DataFormat.Default)]
		public pomelo.item.ItemDetailInfoNew s2c_need_item { get { return _s2c_need_item; } set { _s2c_need_item = value; } }
		private pomelo.item.CostList _s2c_synthetic_cost;
		/// <summary>
		/// Field 4 (tag 0x22), null unless the reply includes it.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name=@"s2c_synthetic_cost", DataFormat = DataFormat.Default)]
		public pomelo.item.CostList s2c_synthetic_cost { get { return _s2c_synthetic_cost; } set { _s2c_synthetic_cost = value; } }
		private pomelo.item.PrizeList _s2c_synthetic_target;
		/// <summary>
		/// Field 5 (tag 0x2A). Its type is the same PrizeList type that OnUseItemResponse uses for
		/// s2c_item_list.
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name=@"s2c_synthetic_target", DataFormat = DataFormat.Default)]
		public pomelo.item.PrizeList s2c_synthetic_target { get { return _s2c_synthetic_target; } set { _s2c_synthetic_target = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Empty request.
	/// </summary>
	[Serializable, ProtoContract(Name=@"OnQueryPlayerAttributeRequest")]
	public class OnQueryPlayerAttributeRequest : IExtensible
	{
		public OnQueryPlayerAttributeRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Status pair plus a repeated list of pomelo.attribute.AttrInfo. The list is appended to on
	/// decode and never replaced.
	/// </summary>
	[Serializable, ProtoContract(Name=@"OnQueryPlayerAttributeResponse")]
	public class OnQueryPlayerAttributeResponse : IExtensible
	{
		public OnQueryPlayerAttributeResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = false, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private readonly List<pomelo.attribute.AttrInfo> _s2c_attr_list = new List<pomelo.attribute.AttrInfo>();
		[ProtoMember(3, Name=@"s2c_attr_list", DataFormat = DataFormat.Default)]
		public List<pomelo.attribute.AttrInfo> s2c_attr_list { get { return _s2c_attr_list; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Sends one optional position. With DefaultValue(0), a position of 0 is never transmitted, so
	/// the receiver sees 0 both for an explicit 0 and for an absent field.
	/// </summary>
	[Serializable, ProtoContract(Name=@"OnTakeOffAvatarRequest")]
	public class OnTakeOffAvatarRequest : IExtensible
	{
		public OnTakeOffAvatarRequest() {}
		private int _avatarPos;
		[ProtoMember(1, IsRequired = false, Name=@"avatarPos", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int avatarPos { get { return _avatarPos; } set { _avatarPos = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Uses the same field numbers and types (1 to 4) as OnGetAvatarListResponse, so the same bytes
	/// decode correctly as either class.
	/// </summary>
	[Serializable, ProtoContract(Name=@"OnTakeOffAvatarResponse")]
	public class OnTakeOffAvatarResponse : IExtensible
	{
		public OnTakeOffAvatarResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = false, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private readonly List<pomelo.item.ItemDetailInfoNew> _s2c_avatar_list = new List<pomelo.item.ItemDetailInfoNew>();
		[ProtoMember(3, Name=@"s2c_avatar_list", DataFormat = DataFormat.Default)]
		public List<pomelo.item.ItemDetailInfoNew> s2c_avatar_list { get { return _s2c_avatar_list; } }
		private readonly List<pomelo.item.ItemDetailInfoNew> _s2c_bag_list = new List<pomelo.item.ItemDetailInfoNew>();
		[ProtoMember(4, Name=@"s2c_bag_list", DataFormat = DataFormat.Default)]
		public List<pomelo.item.ItemDetailInfoNew> s2c_bag_list { get { return _s2c_bag_list; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Empty request.
	/// </summary>
	[Serializable, ProtoContract(Name=@"OnUnlockBagRequest")]
	public class OnUnlockBagRequest : IExtensible
	{
		public OnUnlockBagRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Status-only reply; code and message follow the same default-skipping rules as the other
	/// optional status pairs.
	/// </summary>
	[Serializable, ProtoContract(Name=@"OnUnlockBagResponse")]
	public class OnUnlockBagResponse : IExtensible
	{
		public OnUnlockBagResponse() {}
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
	/// Sends one item uid. An empty uid is omitted, so the receiver reads "" either way.
	/// </summary>
	[Serializable, ProtoContract(Name=@"OnUseBuffItemRequest")]
	public class OnUseBuffItemRequest : IExtensible
	{
		public OnUseBuffItemRequest() {}
		private string _c2s_itemUid = "";
		[ProtoMember(1, IsRequired = false, Name=@"c2s_itemUid", DataFormat = DataFormat.Default), DefaultValue("")]
		public string c2s_itemUid { get { return _c2s_itemUid; } set { _c2s_itemUid = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Status-only reply.
	/// </summary>
	[Serializable, ProtoContract(Name=@"OnUseBuffItemResponse")]
	public class OnUseBuffItemResponse : IExtensible
	{
		public OnUseBuffItemResponse() {}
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
	/// Same single-uid layout as OnUseBuffItemRequest; only the contract name differs, so their
	/// bytes are interchangeable.
	/// </summary>
	[Serializable, ProtoContract(Name=@"OnUseColorItemRequest")]
	public class OnUseColorItemRequest : IExtensible
	{
		public OnUseColorItemRequest() {}
		private string _c2s_itemUid = "";
		[ProtoMember(1, IsRequired = false, Name=@"c2s_itemUid", DataFormat = DataFormat.Default), DefaultValue("")]
		public string c2s_itemUid { get { return _c2s_itemUid; } set { _c2s_itemUid = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Status-only reply.
	/// </summary>
	[Serializable, ProtoContract(Name=@"OnUseColorItemResponse")]
	public class OnUseColorItemResponse : IExtensible
	{
		public OnUseColorItemResponse() {}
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
	/// Carries two optional strings, s2c_msg at 2 and s2c_success_msg at 4, with a nested PrizeList
	/// at 3 between them. The PrizeList stays null when not sent, while both strings fall back to
	/// "".
	/// </summary>
	[Serializable, ProtoContract(Name=@"OnUseItemResponse")]
	public class OnUseItemResponse : IExtensible
	{
		public OnUseItemResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = false, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private pomelo.item.PrizeList _s2c_item_list;
		[ProtoMember(3, IsRequired = false, Name=@"s2c_item_list", DataFormat = DataFormat.Default)]
		public pomelo.item.PrizeList s2c_item_list { get { return _s2c_item_list; } set { _s2c_item_list = value; } }
		private string _s2c_success_msg = "";
		[ProtoMember(4, IsRequired = false, Name=@"s2c_success_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_success_msg { get { return _s2c_success_msg; } set { _s2c_success_msg = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// unitId is required, so it is always written, including when it is 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"OpenChestRequest")]
	public class OpenChestRequest : IExtensible
	{
		public OpenChestRequest() {}
		private int _unitId;
		[ProtoMember(1, IsRequired = true, Name=@"unitId", DataFormat = DataFormat.TwosComplement)]
		public int unitId { get { return _unitId; } set { _unitId = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Here s2c_code is required, unlike the optional codes in the On... replies above. An
	/// all-default reply therefore costs two bytes (0x08 0x00) instead of none, and both encodings
	/// still read back as code 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"OpenChestResponse")]
	public class OpenChestResponse : IExtensible
	{
		public OpenChestResponse() {}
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
	/// Two optional positions at fields 1 and 2. Positions 0 and 0 encode to an empty body; 2 and 1
	/// encode as 0x08 0x02 0x10 0x01.
	/// </summary>
	[Serializable, ProtoContract(Name=@"OpenDevelopSkillRequest")]
	public class OpenDevelopSkillRequest : IExtensible
	{
		public OpenDevelopSkillRequest() {}
		private int _pet_pos;
		[ProtoMember(1, IsRequired = false, Name=@"pet_pos", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int pet_pos { get { return _pet_pos; } set { _pet_pos = value; } }
		private int _skill_pos;
		[ProtoMember(2, IsRequired = false, Name=@"skill_pos", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int skill_pos { get { return _skill_pos; } set { _skill_pos = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Required code, optional message, and two repeated lists of camp and player records at fields
	/// 3 and 4. Both lists decode to empty rather than null when absent.
	/// </summary>
	[Serializable, ProtoContract(Name=@"PKScoreEventInfoResponse")]
	public class PKScoreEventInfoResponse : IExtensible
	{
		public PKScoreEventInfoResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		/// <summary>
		/// Element type PKScoreEventCampInfo is declared elsewhere. Each element is written as its
		/// own field-3 record.
		/// </summary>
		private readonly List<PKScoreEventCampInfo> _camps = new List<PKScoreEventCampInfo>();
		[ProtoMember(3, Name=@"camps", DataFormat = DataFormat.Default)]
		public List<PKScoreEventCampInfo> camps { get { return _camps; } }
		/// <summary>
		/// Holds PKScoreEventPlayerInfo records, written as field-4 records in list order.
		/// </summary>
		private readonly List<PKScoreEventPlayerInfo> _players = new List<PKScoreEventPlayerInfo>();
		[ProtoMember(4, Name=@"players", DataFormat = DataFormat.Default)]
		public List<PKScoreEventPlayerInfo> players { get { return _players; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Empty request.
	/// </summary>
	[Serializable, ProtoContract(Name=@"PKScoreEventInitRequest")]
	public class PKScoreEventInitRequest : IExtensible
	{
		public PKScoreEventInitRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Required code, optional message, a repeated camp list at 3, then scalar score and rank at 4
	/// and 5. The scalars read as 0 when omitted.
	/// </summary>
	[Serializable, ProtoContract(Name=@"PKScoreEventInitResponse")]
	public class PKScoreEventInitResponse : IExtensible
	{
		public PKScoreEventInitResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private readonly List<PKScoreEventCampInfo> _camps = new List<PKScoreEventCampInfo>();
		[ProtoMember(3, Name=@"camps", DataFormat = DataFormat.Default)]
		public List<PKScoreEventCampInfo> camps { get { return _camps; } }
		private int _score;
		[ProtoMember(4, IsRequired = false, Name=@"score", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int score { get { return _score; } set { _score = value; } }
		private int _rank;
		[ProtoMember(5, IsRequired = false, Name=@"rank", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int rank { get { return _rank; } set { _rank = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// A record used for both members of PKScoreEventKillPush. Fields 1 to 6 match
	/// PKScoreEventPlayerInfo in number and type, so those six decode the same in either class, but
	/// fields 7 and 8 hold different members in each.
	/// </summary>
	[Serializable, ProtoContract(Name=@"PKScoreEventKillPlayerInfo")]
	public class PKScoreEventKillPlayerInfo : IExtensible
	{
		public PKScoreEventKillPlayerInfo() {}
		private int _rid;
		[ProtoMember(1, IsRequired = false, Name=@"rid", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int rid { get { return _rid; } set { _rid = value; } }
		private string _name = "";
		/// <summary>
		/// Optional string, read back as "" when absent because of the initialiser.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default), DefaultValue("")]
		public string name { get { return _name; } set { _name = value; } }
		private int _gender;
		[ProtoMember(3, IsRequired = false, Name=@"gender", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int gender { get { return _gender; } set { _gender = value; } }
		private int _weapon_type;
		[ProtoMember(4, IsRequired = false, Name=@"weapon_type", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int weapon_type { get { return _weapon_type; } set { _weapon_type = value; } }
		private int _head;
		[ProtoMember(5, IsRequired = false, Name=@"head", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int head { get { return _head; } set { _head = value; } }
		private int _camp;
		[ProtoMember(6, IsRequired = false, Name=@"camp", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int camp { get { return _camp; } set { _camp = value; } }
		private int _multi_kill;
		/// <summary>
		/// Field 7 here is multi_kill, whereas in PKScoreEventPlayerInfo field 7 is score. Decoding
		/// one type's bytes as the other would put one value into the other's slot.
		/// </summary>
		[ProtoMember(7, IsRequired = false, Name=@"multi_kill", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int multi_kill { get { return _multi_kill; } set { _multi_kill = value; } }
		private int _time_limit_multi_kill;
		/// <summary>
		/// Field 8 varint (tag 0x40). Its counterpart number in PKScoreEventPlayerInfo is kill.
		/// </summary>
		[ProtoMember(8, IsRequired = false, Name=@"time_limit_multi_kill", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int time_limit_multi_kill { get { return _time_limit_multi_kill; } set { _time_limit_multi_kill = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// killer and dead share one record type. Either may be null after decoding if the sender
	/// omitted it, since both are optional and neither is created by the constructor.
	/// </summary>
	[Serializable, ProtoContract(Name=@"PKScoreEventKillPush")]
	public class PKScoreEventKillPush : IExtensible
	{
		public PKScoreEventKillPush() {}
		private PKScoreEventKillPlayerInfo _killer;
		[ProtoMember(1, IsRequired = false, Name=@"killer", DataFormat = DataFormat.Default)]
		public PKScoreEventKillPlayerInfo killer { get { return _killer; } set { _killer = value; } }
		private PKScoreEventKillPlayerInfo _dead;
		/// <summary>
		/// Written under tag 0x12 as a length-prefixed nested record when not null.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"dead", DataFormat = DataFormat.Default)]
		public PKScoreEventKillPlayerInfo dead { get { return _dead; } set { _dead = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Ten optional members with defaults; a record whose members are all 0 or "" encodes to zero
	/// bytes.
	/// </summary>
	[Serializable, ProtoContract(Name=@"PKScoreEventPlayerInfo")]
	public class PKScoreEventPlayerInfo : IExtensible
	{
		public PKScoreEventPlayerInfo() {}
		private int _rid;
		[ProtoMember(1, IsRequired = false, Name=@"rid", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int rid { get { return _rid; } set { _rid = value; } }
		private string _name = "";
		[ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default), DefaultValue("")]
		public string name { get { return _name; } set { _name = value; } }
		private int _gender;
		[ProtoMember(3, IsRequired = false, Name=@"gender", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int gender { get { return _gender; } set { _gender = value; } }
		private int _weapon_type;
		[ProtoMember(4, IsRequired = false, Name=@"weapon_type", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int weapon_type { get { return _weapon_type; } set { _weapon_type = value; } }
		private int _head;
		[ProtoMember(5, IsRequired = false, Name=@"head", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int head { get { return _head; } set { _head = value; } }
		private int _camp;
		[ProtoMember(6, IsRequired = false, Name=@"camp", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int camp { get { return _camp; } set { _camp = value; } }
		private int _score;
		[ProtoMember(7, IsRequired = false, Name=@"score", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int score { get { return _score; } set { _score = value; } }
		private int _kill;
		/// <summary>
		/// Field 8, whose number PKScoreEventKillPlayerInfo uses for time_limit_multi_kill.
		/// </summary>
		[ProtoMember(8, IsRequired = false, Name=@"kill", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int kill { get { return _kill; } set { _kill = value; } }
		private int _die;
		[ProtoMember(9, IsRequired = false, Name=@"die", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int die { get { return _die; } set { _die = value; } }
		private int _rank;
		/// <summary>
		/// Field 10 varint takes the tag (10 &lt;&lt; 3) | 0 = 80, written as 0x50, which still
		/// fits in one byte.
		/// </summary>
		[ProtoMember(10, IsRequired = false, Name=@"rank", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int rank { get { return _rank; } set { _rank = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// A single nested camp record plus score and rank. The camp stays null when absent, and the
	/// two integers read as 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"PKScoreEventPush")]
	public class PKScoreEventPush : IExtensible
	{
		public PKScoreEventPush() {}
		private PKScoreEventCampInfo _camp;
		[ProtoMember(1, IsRequired = false, Name=@"camp", DataFormat = DataFormat.Default)]
		public PKScoreEventCampInfo camp { get { return _camp; } set { _camp = value; } }
		private int _score;
		[ProtoMember(2, IsRequired = false, Name=@"score", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int score { get { return _score; } set { _score = value; } }
		private int _rank;
		[ProtoMember(3, IsRequired = false, Name=@"rank", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int rank { get { return _rank; } set { _rank = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Two optional integers followed by two repeated lists, reusing the camp and player record
	/// types from the info and init replies.
	/// </summary>
	[Serializable, ProtoContract(Name=@"PKScoreEventResultPush")]
	public class PKScoreEventResultPush : IExtensible
	{
		public PKScoreEventResultPush() {}
		private int _win_camp;
		/// <summary>
		/// Optional with default 0, so a winning-camp value of 0 is never sent, and the receiver
		/// sees 0 for both an absent field and an explicit 0.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"win_camp", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int win_camp { get { return _win_camp; } set { _win_camp = value; } }
		private int _mvp;
		[ProtoMember(2, IsRequired = false, Name=@"mvp", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int mvp { get { return _mvp; } set { _mvp = value; } }
		private readonly List<PKScoreEventCampInfo> _camps = new List<PKScoreEventCampInfo>();
		[ProtoMember(3, Name=@"camps", DataFormat = DataFormat.Default)]
		public List<PKScoreEventCampInfo> camps { get { return _camps; } }
		private readonly List<PKScoreEventPlayerInfo> _players = new List<PKScoreEventPlayerInfo>();
		[ProtoMember(4, Name=@"players", DataFormat = DataFormat.Default)]
		public List<PKScoreEventPlayerInfo> players { get { return _players; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// One optional score. A push carrying score 0 has an empty body and decodes as 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"PKScoreEventScorePush")]
	public class PKScoreEventScorePush : IExtensible
	{
		public PKScoreEventScorePush() {}
		private int _score;
		[ProtoMember(1, IsRequired = false, Name=@"score", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int score { get { return _score; } set { _score = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// playerId is required and always written, as 0x08 followed by its varint.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ProcessHelpReliveRequest")]
	public class ProcessHelpReliveRequest : IExtensible
	{
		public ProcessHelpReliveRequest() {}
		private int _playerId;
		[ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = DataFormat.TwosComplement)]
		public int playerId { get { return _playerId; } set { _playerId = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Required code and optional message, the same layout as the other required-code replies.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ProcessHelpReliveResponse")]
	public class ProcessHelpReliveResponse : IExtensible
	{
		public ProcessHelpReliveResponse() {}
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
	/// Another single required playerId at field 1; its bytes match ProcessHelpReliveRequest
	/// exactly.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ProcessRelivePush")]
	public class ProcessRelivePush : IExtensible
	{
		public ProcessRelivePush() {}
		private int _playerId;
		[ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = DataFormat.TwosComplement)]
		public int playerId { get { return _playerId; } set { _playerId = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Empty request.
	/// </summary>
	[Serializable, ProtoContract(Name=@"PvEReliveInfoRequest")]
	public class PvEReliveInfoRequest : IExtensible
	{
		public PvEReliveInfoRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Beyond the status pair it carries two optional integers and a nested CostList at 5, which
	/// stays null when not sent.
	/// </summary>
	[Serializable, ProtoContract(Name=@"PvEReliveInfoResponse")]
	public class PvEReliveInfoResponse : IExtensible
	{
		public PvEReliveInfoResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private int _s2c_type;
		[ProtoMember(3, IsRequired = false, Name=@"s2c_type", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int s2c_type { get { return _s2c_type; } set { _s2c_type = value; } }
		private int _s2c_time;
		/// <summary>
		/// Field 4 varint. A value of 30 encodes as 0x20 0x1E, and 0 is left out.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name=@"s2c_time", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int s2c_time { get { return _s2c_time; } set { _s2c_time = value; } }
		private pomelo.item.CostList _relive_cost;
		[ProtoMember(5, IsRequired = false, Name=@"relive_cost", DataFormat = DataFormat.Default)]
		public pomelo.item.CostList relive_cost { get { return _relive_cost; } set { _relive_cost = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// type is optional here, so type 0 produces an empty body.
	/// </summary>
	[Serializable, ProtoContract(Name=@"PvEReliveRequest")]
	public class PvEReliveRequest : IExtensible
	{
		public PvEReliveRequest() {}
		private int _type;
		[ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int type { get { return _type; } set { _type = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Status reply with a required code.
	/// </summary>
	[Serializable, ProtoContract(Name=@"PvEReliveResponse")]
	public class PvEReliveResponse : IExtensible
	{
		public PvEReliveResponse() {}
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
	/// Empty request.
	/// </summary>
	[Serializable, ProtoContract(Name=@"PvPCancelMatchRequest")]
	public class PvPCancelMatchRequest : IExtensible
	{
		public PvPCancelMatchRequest() {}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Required-code status reply.
	/// </summary>
	[Serializable, ProtoContract(Name=@"PvPCancelMatchResponse")]
	public class PvPCancelMatchResponse : IExtensible
	{
		public PvPCancelMatchResponse() {}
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
	/// Here type is required, unlike PvEReliveRequest.type, so a type of 0 is still sent explicitly
	/// as 0x08 0x00.
	/// </summary>
	[Serializable, ProtoContract(Name=@"PvPDailyRewardRequest")]
	public class PvPDailyRewardRequest : IExtensible
	{
		public PvPDailyRewardRequest() {}
		private int _type;
		[ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		public int type { get { return _type; } set { _type = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Required-code status reply.
	/// </summary>
	[Serializable, ProtoContract(Name=@"PvPDailyRewardResponse")]
	public class PvPDailyRewardResponse : IExtensible
	{
		public PvPDailyRewardResponse() {}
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
	/// The largest contract in the file, with 22 fields mixing integers, strings and nested
	/// objects. Fields 16 and above need two-byte tags, because shifting a field number of 16 or
	/// more left by three reaches 128, the first value that no longer fits in a single varint byte.
	/// </summary>
	[Serializable, ProtoContract(Name=@"PvPDetailResponse")]
	public class PvPDetailResponse : IExtensible
	{
		public PvPDetailResponse() {}
		private int _s2c_code;
		[ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = DataFormat.TwosComplement)]
		public int s2c_code { get { return _s2c_code; } set { _s2c_code = value; } }
		private string _s2c_msg = "";
		[ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = DataFormat.Default), DefaultValue("")]
		public string s2c_msg { get { return _s2c_msg; } set { _s2c_msg = value; } }
		private string _season = "";
		/// <summary>
		/// Optional string defaulting to "", so an absent season and an empty one read the same.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"season", DataFormat = DataFormat.Default), DefaultValue("")]
		public string season { get { return _season; } set { _season = value; } }
		private int _group;
		[ProtoMember(4, IsRequired = false, Name=@"group", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int group { get { return _group; } set { _group = value; } }
		private int _qualifying;
		[ProtoMember(5, IsRequired = false, Name=@"qualifying", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int qualifying { get { return _qualifying; } set { _qualifying = value; } }
		private int _star;
		[ProtoMember(6, IsRequired = false, Name=@"star", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int star { get { return _star; } set { _star = value; } }
		private int _medal;
		[ProtoMember(7, IsRequired = false, Name=@"medal", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int medal { get { return _medal; } set { _medal = value; } }
		private SoloDailyReward _winReward;
		/// <summary>
		/// Nested SoloDailyReward at field 8. It stays null unless sent; joinReward below uses the
		/// same type at field 9.
		/// </summary>
		[ProtoMember(8, IsRequired = false, Name=@"winReward", DataFormat = DataFormat.Default)]
		public SoloDailyReward winReward { get { return _winReward; } set { _winReward = value; } }
		private SoloDailyReward _joinReward;
		[ProtoMember(9, IsRequired = false, Name=@"joinReward", DataFormat = DataFormat.Default)]
		public SoloDailyReward joinReward { get { return _joinReward; } set { _joinReward = value; } }
		private int _qualifyState;
		[ProtoMember(10, IsRequired = false, Name=@"qualifyState", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int qualifyState { get { return _qualifyState; } set { _qualifyState = value; } }
		private string _tip = "";
		[ProtoMember(11, IsRequired = false, Name=@"tip", DataFormat = DataFormat.Default), DefaultValue("")]
		public string tip { get { return _tip; } set { _tip = value; } }
		private PvP _pvp;
		/// <summary>
		/// Nested object of type PvP at field 12 (tag 0x62), null when absent.
		/// </summary>
		[ProtoMember(12, IsRequired = false, Name=@"pvp", DataFormat = DataFormat.Default)]
		public PvP pvp { get { return _pvp; } set { _pvp = value; } }
		private int _total_star;
		/// <summary>
		/// Field 13 varint takes the tag 104 (0x68), still a single byte.
		/// </summary>
		[ProtoMember(13, IsRequired = false, Name=@"total_star", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int total_star { get { return _total_star; } set { _total_star = value; } }
		private int _win_medal;
		[ProtoMember(14, IsRequired = false, Name=@"win_medal", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int win_medal { get { return _win_medal; } set { _win_medal = value; } }
		private int _fail_medal;
		[ProtoMember(15, IsRequired = false, Name=@"fail_medal", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int fail_medal { get { return _fail_medal; } set { _fail_medal = value; } }
		private int _score;
		/// <summary>
		/// Field 16 varint takes the tag 128, encoded as 0x80 0x01, so a non-zero score costs at
		/// least three bytes.
		/// </summary>
		[ProtoMember(16, IsRequired = false, Name=@"score", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int score { get { return _score; } set { _score = value; } }
		private int _have_star_reward;
		[ProtoMember(17, IsRequired = false, Name=@"have_star_reward", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int have_star_reward { get { return _have_star_reward; } set { _have_star_reward = value; } }
		private int _is_placement;
		[ProtoMember(18, IsRequired = false, Name=@"is_placement", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int is_placement { get { return _is_placement; } set { _is_placement = value; } }
		private string _placement_tips = "";
		[ProtoMember(19, IsRequired = false, Name=@"placement_tips", DataFormat = DataFormat.Default), DefaultValue("")]
		public string placement_tips { get { return _placement_tips; } set { _placement_tips = value; } }
		private pomelo.item.PrizeList _seasonReward;
		/// <summary>
		/// Field 20, length-delimited, has the tag (20 &lt;&lt; 3) | 2 = 162, written as 0xA2 0x01
		/// before the length and the PrizeList bytes.
		/// </summary>
		[ProtoMember(20, IsRequired = false, Name=@"seasonReward", DataFormat = DataFormat.Default)]
		public pomelo.item.PrizeList seasonReward { get { return _seasonReward; } set { _seasonReward = value; } }
		private int _leftBuyCount;
		/// <summary>
		/// Field 21 varint has the tag 168, written as 0xA8 0x01. A count of 0 is omitted.
		/// </summary>
		[ProtoMember(21, IsRequired = false, Name=@"leftBuyCount", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int leftBuyCount { get { return _leftBuyCount; } set { _leftBuyCount = value; } }
		private pomelo.item.CostList _buyCost;
		/// <summary>
		/// Field 22, length-delimited, has the tag 178, written as 0xB2 0x01. It stays null when
		/// the reply omits it.
		/// </summary>
		[ProtoMember(22, IsRequired = false, Name=@"buyCost", DataFormat = DataFormat.Default)]
		public pomelo.item.CostList buyCost { get { return _buyCost; } set { _buyCost = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// Only field 1 is required and always present. The remaining five are optional integers
	/// skipped at 0, so a receiver cannot tell a sent 0 from an omitted field for any of them.
	/// </summary>
	[Serializable, ProtoContract(Name=@"PvPFinishPush")]
	public class PvPFinishPush : IExtensible
	{
		public PvPFinishPush() {}
		private int _v;
		/// <summary>
		/// Required, so it is written even when 0, as 0x08 0x00.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"v", DataFormat = DataFormat.TwosComplement)]
		public int v { get { return _v; } set { _v = value; } }
		private int _medal;
		[ProtoMember(2, IsRequired = false, Name=@"medal", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int medal { get { return _medal; } set { _medal = value; } }
		private int _group;
		[ProtoMember(3, IsRequired = false, Name=@"group", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int group { get { return _group; } set { _group = value; } }
		private int _qualifying;
		[ProtoMember(4, IsRequired = false, Name=@"qualifying", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int qualifying { get { return _qualifying; } set { _qualifying = value; } }
		private int _star;
		[ProtoMember(5, IsRequired = false, Name=@"star", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int star { get { return _star; } set { _star = value; } }
		private int _group_change;
		/// <summary>
		/// As a TwosComplement integer, a group_change of 1 takes one byte after its tag 0x30,
		/// while -1 takes ten.
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name=@"group_change", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int group_change { get { return _group_change; } set { _group_change = value; } }
		/// <summary>
		/// Unknown fields from the stream are kept here and written again when this push is
		/// re-encoded.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
