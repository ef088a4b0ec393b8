/*
 * Defines message contracts for item details and costs. OpenConsumptionDetail describes one item
 * with fields tagged 1 through 50, four of which are nested pomelo.attribute.AttrSystem messages.
 * OpenCostList gathers item details and OpenMoneyInfo entries plus an ext int. OpenMoneyInfo pairs
 * a type and amount with an optional nested OpenConsumptionDetail, so a detail can appear either
 * directly in itemList or inside a money entry. All fields are optional, and values equal to their
 * defaults are omitted when written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace pomelo.itemCommon
{
	/// <summary>
	/// Every field is optional: ints default to 0, strings to "" and nested AttrSystem fields to
	/// null, and none of these defaults is written. A freshly constructed instance therefore
	/// serializes to an empty message.
	/// </summary>
	[Serializable, ProtoContract(Name=@"OpenConsumptionDetail")]
	public class OpenConsumptionDetail : IExtensible
	{
		public OpenConsumptionDetail() {}
		/// <summary>
		/// uid is a string, while templateId at tag 2 is an int. Both are omitted when left at
		/// their defaults.
		/// </summary>
		private string _uid = "";
		[ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = DataFormat.Default), DefaultValue("")]
		public string uid { get { return _uid; } set { _uid = value; } }
		private int _templateId;
		[ProtoMember(2, IsRequired = false, Name=@"templateId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int templateId { get { return _templateId; } set { _templateId = value; } }
		private string _name = "";
		[ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default), DefaultValue("")]
		public string name { get { return _name; } set { _name = value; } }
		private int _type;
		[ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int type { get { return _type; } set { _type = value; } }
		private int _quality;
		[ProtoMember(5, IsRequired = false, Name=@"quality", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int quality { get { return _quality; } set { _quality = value; } }
		private int _curStackNum;
		[ProtoMember(6, IsRequired = false, Name=@"curStackNum", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int curStackNum { get { return _curStackNum; } set { _curStackNum = value; } }
		private int _maxStackNum;
		[ProtoMember(7, IsRequired = false, Name=@"maxStackNum", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int maxStackNum { get { return _maxStackNum; } set { _maxStackNum = value; } }
		private int _level_limit;
		[ProtoMember(8, IsRequired = false, Name=@"level_limit", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int level_limit { get { return _level_limit; } set { _level_limit = value; } }
		private int _iconId;
		[ProtoMember(9, IsRequired = false, Name=@"iconId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int iconId { get { return _iconId; } set { _iconId = value; } }
		private string _desc = "";
		[ProtoMember(10, IsRequired = false, Name=@"desc", DataFormat = DataFormat.Default), DefaultValue("")]
		public string desc { get { return _desc; } set { _desc = value; } }
		private int _price;
		[ProtoMember(11, IsRequired = false, Name=@"price", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int price { get { return _price; } set { _price = value; } }
		private int _can_trade;
		/// <summary>
		/// Flag-like fields such as can_trade are declared as ints, not bools. Any nonzero value is
		/// written as a varint, and 0 is dropped.
		/// </summary>
		[ProtoMember(12, IsRequired = false, Name=@"can_trade", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int can_trade { get { return _can_trade; } set { _can_trade = value; } }
		private int _trade_num;
		[ProtoMember(13, IsRequired = false, Name=@"trade_num", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int trade_num { get { return _trade_num; } set { _trade_num = value; } }
		private int _equip_pos;
		[ProtoMember(14, IsRequired = false, Name=@"equip_pos", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int equip_pos { get { return _equip_pos; } set { _equip_pos = value; } }
		private int _max_embed_num;
		[ProtoMember(15, IsRequired = false, Name=@"max_embed_num", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int max_embed_num { get { return _max_embed_num; } set { _max_embed_num = value; } }
		/// <summary>
		/// Tags from 16 up need a two-byte field key. For example, tag 16 as a varint gives (16
		/// &lt;&lt; 3) | 0 = 128, which takes two bytes, while tags 1 to 15 fit in one byte.
		/// </summary>
		private int _embedPos;
		[ProtoMember(16, IsRequired = false, Name=@"embedPos", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int embedPos { get { return _embedPos; } set { _embedPos = value; } }
		private int _leftTradeNum;
		[ProtoMember(17, IsRequired = false, Name=@"leftTradeNum", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int leftTradeNum { get { return _leftTradeNum; } set { _leftTradeNum = value; } }
		private int _pos;
		[ProtoMember(18, IsRequired = false, Name=@"pos", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int pos { get { return _pos; } set { _pos = value; } }
		private int _refineLevel;
		[ProtoMember(19, IsRequired = false, Name=@"refineLevel", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int refineLevel { get { return _refineLevel; } set { _refineLevel = value; } }
		private int _broken;
		[ProtoMember(20, IsRequired = false, Name=@"broken", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int broken { get { return _broken; } set { _broken = value; } }
		private int _lucky;
		[ProtoMember(21, IsRequired = false, Name=@"lucky", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int lucky { get { return _lucky; } set { _lucky = value; } }
		/// <summary>
		/// attr_system is the first of four nested AttrSystem fields, along with
		/// refine_attr_system, library_random_attr_system and wash_attr_system. Each is null until
		/// assigned, is not written while null, and stays null when absent on read.
		/// </summary>
		private pomelo.attribute.AttrSystem _attr_system;
		[ProtoMember(22, IsRequired = false, Name=@"attr_system", DataFormat = DataFormat.Default)]
		public pomelo.attribute.AttrSystem attr_system { get { return _attr_system; } set { _attr_system = value; } }
		private int _score;
		[ProtoMember(23, IsRequired = false, Name=@"score", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int score { get { return _score; } set { _score = value; } }
		private int _fight;
		[ProtoMember(24, IsRequired = false, Name=@"fight", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int fight { get { return _fight; } set { _fight = value; } }
		private string _source = "";
		[ProtoMember(25, IsRequired = false, Name=@"source", DataFormat = DataFormat.Default), DefaultValue("")]
		public string source { get { return _source; } set { _source = value; } }
		private pomelo.attribute.AttrSystem _refine_attr_system;
		/// <summary>
		/// refine_attr_system has the same AttrSystem type as attr_system but its own tag, 26. Each
		/// field is encoded and decoded separately.
		/// </summary>
		[ProtoMember(26, IsRequired = false, Name=@"refine_attr_system", DataFormat = DataFormat.Default)]
		public pomelo.attribute.AttrSystem refine_attr_system { get { return _refine_attr_system; } set { _refine_attr_system = value; } }
		private pomelo.attribute.AttrSystem _library_random_attr_system;
		[ProtoMember(27, IsRequired = false, Name=@"library_random_attr_system", DataFormat = DataFormat.Default)]
		public pomelo.attribute.AttrSystem library_random_attr_system { get { return _library_random_attr_system; } set { _library_random_attr_system = value; } }
		private int _is_templateItem;
		[ProtoMember(28, IsRequired = false, Name=@"is_templateItem", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int is_templateItem { get { return _is_templateItem; } set { _is_templateItem = value; } }
		private int _title_time_type;
		[ProtoMember(29, IsRequired = false, Name=@"title_time_type", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int title_time_type { get { return _title_time_type; } set { _title_time_type = value; } }
		private int _title_time_limit;
		[ProtoMember(30, IsRequired = false, Name=@"title_time_limit", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int title_time_limit { get { return _title_time_limit; } set { _title_time_limit = value; } }
		private int _title_resources;
		[ProtoMember(31, IsRequired = false, Name=@"title_resources", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int title_resources { get { return _title_resources; } set { _title_resources = value; } }
		private int _weapon_type;
		[ProtoMember(32, IsRequired = false, Name=@"weapon_type", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int weapon_type { get { return _weapon_type; } set { _weapon_type = value; } }
		private int _can_compose;
		[ProtoMember(33, IsRequired = false, Name=@"can_compose", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int can_compose { get { return _can_compose; } set { _can_compose = value; } }
		private int _sec_type;
		[ProtoMember(34, IsRequired = false, Name=@"sec_type", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int sec_type { get { return _sec_type; } set { _sec_type = value; } }
		private pomelo.attribute.AttrSystem _wash_attr_system;
		[ProtoMember(35, IsRequired = false, Name=@"wash_attr_system", DataFormat = DataFormat.Default)]
		public pomelo.attribute.AttrSystem wash_attr_system { get { return _wash_attr_system; } set { _wash_attr_system = value; } }
		private int _embed_num_limit;
		[ProtoMember(36, IsRequired = false, Name=@"embed_num_limit", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int embed_num_limit { get { return _embed_num_limit; } set { _embed_num_limit = value; } }
		private int _equip_rand_skill_id;
		[ProtoMember(37, IsRequired = false, Name=@"equip_rand_skill_id", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int equip_rand_skill_id { get { return _equip_rand_skill_id; } set { _equip_rand_skill_id = value; } }
		private int _equip_rand_skill_level;
		[ProtoMember(38, IsRequired = false, Name=@"equip_rand_skill_level", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int equip_rand_skill_level { get { return _equip_rand_skill_level; } set { _equip_rand_skill_level = value; } }
		/// <summary>
		/// model_id is a string here, whereas ModelConfigInfo.model_id in pomelo.connector is an
		/// int. The two are unrelated on the wire.
		/// </summary>
		private string _model_id = "";
		[ProtoMember(39, IsRequired = false, Name=@"model_id", DataFormat = DataFormat.Default), DefaultValue("")]
		public string model_id { get { return _model_id; } set { _model_id = value; } }
		private string _atlas_id = "";
		[ProtoMember(40, IsRequired = false, Name=@"atlas_id", DataFormat = DataFormat.Default), DefaultValue("")]
		public string atlas_id { get { return _atlas_id; } set { _atlas_id = value; } }
		private int _avatar_time_limit;
		[ProtoMember(41, IsRequired = false, Name=@"avatar_time_limit", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int avatar_time_limit { get { return _avatar_time_limit; } set { _avatar_time_limit = value; } }
		private int _even_ui;
		[ProtoMember(42, IsRequired = false, Name=@"even_ui", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int even_ui { get { return _even_ui; } set { _even_ui = value; } }
		private int _can_batch;
		[ProtoMember(43, IsRequired = false, Name=@"can_batch", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int can_batch { get { return _can_batch; } set { _can_batch = value; } }
		private int _avatarType;
		[ProtoMember(44, IsRequired = false, Name=@"avatarType", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int avatarType { get { return _avatarType; } set { _avatarType = value; } }
		private int _client_display;
		[ProtoMember(45, IsRequired = false, Name=@"client_display", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int client_display { get { return _client_display; } set { _client_display = value; } }
		private int _prior;
		[ProtoMember(46, IsRequired = false, Name=@"prior", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int prior { get { return _prior; } set { _prior = value; } }
		private int _avatar_time_type;
		[ProtoMember(47, IsRequired = false, Name=@"avatar_time_type", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int avatar_time_type { get { return _avatar_time_type; } set { _avatar_time_type = value; } }
		private string _color = "";
		/// <summary>
		/// color is a free string that defaults to "" and is not written when empty.
		/// </summary>
		[ProtoMember(48, IsRequired = false, Name=@"color", DataFormat = DataFormat.Default), DefaultValue("")]
		public string color { get { return _color; } set { _color = value; } }
		private int _sex;
		[ProtoMember(49, IsRequired = false, Name=@"sex", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int sex { get { return _sex; } set { _sex = value; } }
		private int _refine_limits;
		/// <summary>
		/// Tag 50 is the highest tag in this class. Its key is (50 &lt;&lt; 3) | 0 = 400, which
		/// encodes as a two-byte varint.
		/// </summary>
		[ProtoMember(50, IsRequired = false, Name=@"refine_limits", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int refine_limits { get { return _refine_limits; } set { _refine_limits = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// OpenCostList holds two repeated lists and one optional int. Either list may be empty, and an
	/// empty list writes nothing.
	/// </summary>
	[Serializable, ProtoContract(Name=@"OpenCostList")]
	public class OpenCostList : IExtensible
	{
		public OpenCostList() {}
		/// <summary>
		/// Elements are appended to this readonly list on deserialize, each decoded as a complete
		/// OpenConsumptionDetail.
		/// </summary>
		private readonly List<OpenConsumptionDetail> _itemList = new List<OpenConsumptionDetail>();
		[ProtoMember(1, Name=@"itemList", DataFormat = DataFormat.Default)]
		public List<OpenConsumptionDetail> itemList { get { return _itemList; } }
		/// <summary>
		/// The money entries are a separate list from itemList. Order within each list is kept as
		/// written.
		/// </summary>
		private readonly List<OpenMoneyInfo> _moneyList = new List<OpenMoneyInfo>();
		[ProtoMember(2, Name=@"moneyList", DataFormat = DataFormat.Default)]
		public List<OpenMoneyInfo> moneyList { get { return _moneyList; } }
		private int _ext;
		[ProtoMember(3, IsRequired = false, Name=@"ext", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int ext { get { return _ext; } set { _ext = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/// <summary>
	/// OpenMoneyInfo holds type and num as optional ints, omitted at 0, plus an optional nested
	/// detail.
	/// </summary>
	[Serializable, ProtoContract(Name=@"OpenMoneyInfo")]
	public class OpenMoneyInfo : IExtensible
	{
		public OpenMoneyInfo() {}
		private int _type;
		[ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int type { get { return _type; } set { _type = value; } }
		private int _num;
		[ProtoMember(2, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int num { get { return _num; } set { _num = value; } }
		private OpenConsumptionDetail _moneyBasicInfo;
		/// <summary>
		/// The nested detail is null until set and is not written while null. A reader gets null
		/// when it is absent, so moneyBasicInfo must be checked before use.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"moneyBasicInfo", DataFormat = DataFormat.Default)]
		public OpenConsumptionDetail moneyBasicInfo { get { return _moneyBasicInfo; } set { _moneyBasicInfo = value; } }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
