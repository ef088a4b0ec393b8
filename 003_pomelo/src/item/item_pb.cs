/*
 * Defines protobuf-net message contracts for item data, so instances can be serialized to and from
 * the protobuf wire format. Each class maps its properties to fixed field numbers and pairs each
 * backing-field initializer with a matching DefaultValue, so a value equal to its default is left
 * off the wire. Messages nest by reference: GemsInItem embeds an AttrSystem and a SuitInfo, and
 * ItemPetEggInfo holds a repeated list of ItemPetEggAptitude. Every class keeps an extension
 * object that carries fields the reader does not recognize. No state is shared between instances,
 * and no call order is required beyond construction followed by property access.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace pomelo.item
{
	/// <summary>
	/// Message whose fields use tags 1 to 33 with no gaps. The field number, not the property name
	/// or the Name string, identifies a field on the wire, so renumbering a member breaks
	/// compatibility with data that is already encoded.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GemsInItem")]
	public class GemsInItem : IExtensible
	{
		/// <summary>
		/// protobuf-net by default builds an instance through this parameterless constructor and
		/// then assigns fields as it reads them.
		/// </summary>
		public GemsInItem() {}

		/// <summary>
		/// The initializer equals the DefaultValue below, so a reader sees the same value whether
		/// the field was omitted for being default or never set.
		/// </summary>
		private string _uid = "";
		/// <summary>
		/// DataFormat.Default for a string writes a length-prefixed UTF-8 value under tag 1. With
		/// IsRequired false, a value equal to the default is skipped, so the receiver cannot tell
		/// "sent as default" from "not sent".
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		private int _templateId = 0;
		/// <summary>
		/// TwosComplement writes the int as a plain varint. For example, 300 takes two bytes, while
		/// -1 is sign-extended to 64 bits and takes ten bytes.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"templateId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int templateId
		{
			get { return _templateId; }
			set { _templateId = value; }
		}
		private string _name = "";
		[ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private int _type = 0;
		[ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		private int _quality = 0;
		[ProtoMember(5, IsRequired = false, Name=@"quality", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int quality
		{
			get { return _quality; }
			set { _quality = value; }
		}
		private int _curStackNum = 0;
		[ProtoMember(6, IsRequired = false, Name=@"curStackNum", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int curStackNum
		{
			get { return _curStackNum; }
			set { _curStackNum = value; }
		}
		private int _maxStackNum = 0;
		[ProtoMember(7, IsRequired = false, Name=@"maxStackNum", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int maxStackNum
		{
			get { return _maxStackNum; }
			set { _maxStackNum = value; }
		}
		private int _level_limit = 0;
		[ProtoMember(8, IsRequired = false, Name=@"level_limit", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int level_limit
		{
			get { return _level_limit; }
			set { _level_limit = value; }
		}
		private int _iconId = 0;
		[ProtoMember(9, IsRequired = false, Name=@"iconId", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int iconId
		{
			get { return _iconId; }
			set { _iconId = value; }
		}
		private string _desc = "";
		[ProtoMember(10, IsRequired = false, Name=@"desc", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string desc
		{
			get { return _desc; }
			set { _desc = value; }
		}
		private int _price = 0;
		[ProtoMember(11, IsRequired = false, Name=@"price", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int price
		{
			get { return _price; }
			set { _price = value; }
		}
		private int _can_trade = 0;
		[ProtoMember(12, IsRequired = false, Name=@"can_trade", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int can_trade
		{
			get { return _can_trade; }
			set { _can_trade = value; }
		}
		private int _trade_num = 0;
		[ProtoMember(13, IsRequired = false, Name=@"trade_num", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int trade_num
		{
			get { return _trade_num; }
			set { _trade_num = value; }
		}
		private int _equip_pos = 0;
		[ProtoMember(14, IsRequired = false, Name=@"equip_pos", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int equip_pos
		{
			get { return _equip_pos; }
			set { _equip_pos = value; }
		}
		private int _max_embed_num = 0;
		[ProtoMember(15, IsRequired = false, Name=@"max_embed_num", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int max_embed_num
		{
			get { return _max_embed_num; }
			set { _max_embed_num = value; }
		}
		private int _embedPos = 0;
		[ProtoMember(16, IsRequired = false, Name=@"embedPos", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int embedPos
		{
			get { return _embedPos; }
			set { _embedPos = value; }
		}
		private int _leftTradeNum = 0;
		[ProtoMember(17, IsRequired = false, Name=@"leftTradeNum", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int leftTradeNum
		{
			get { return _leftTradeNum; }
			set { _leftTradeNum = value; }
		}
		private int _pos = 0;
		[ProtoMember(18, IsRequired = false, Name=@"pos", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int pos
		{
			get { return _pos; }
			set { _pos = value; }
		}
		private int _refineLevel = 0;
		[ProtoMember(19, IsRequired = false, Name=@"refineLevel", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int refineLevel
		{
			get { return _refineLevel; }
			set { _refineLevel = value; }
		}
		private int _broken = 0;
		[ProtoMember(20, IsRequired = false, Name=@"broken", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int broken
		{
			get { return _broken; }
			set { _broken = value; }
		}
		private int _lucky = 0;
		[ProtoMember(21, IsRequired = false, Name=@"lucky", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int lucky
		{
			get { return _lucky; }
			set { _lucky = value; }
		}
		/// <summary>
		/// Nested message field with a null default, so nothing is written under tag 22 while it is
		/// null. On read, an instance is created when tag 22 appears, so consumers must null-check
		/// it after decoding a message that lacked it.
		/// </summary>
		private pomelo.attribute.AttrSystem _attr_system = null;
		[ProtoMember(22, IsRequired = false, Name=@"attr_system", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public pomelo.attribute.AttrSystem attr_system
		{
			get { return _attr_system; }
			set { _attr_system = value; }
		}
		/// <summary>
		/// Same null handling as attr_system. SuitInfo resolves inside the pomelo.item namespace,
		/// unlike AttrSystem, which is fully qualified.
		/// </summary>
		private SuitInfo _suitInfo = null;
		[ProtoMember(23, IsRequired = false, Name=@"suitInfo", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public SuitInfo suitInfo
		{
			get { return _suitInfo; }
			set { _suitInfo = value; }
		}
		private int _score = 0;
		[ProtoMember(24, IsRequired = false, Name=@"score", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}
		private int _fight = 0;
		[ProtoMember(25, IsRequired = false, Name=@"fight", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int fight
		{
			get { return _fight; }
			set { _fight = value; }
		}
		private string _source = "";
		[ProtoMember(26, IsRequired = false, Name=@"source", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string source
		{
			get { return _source; }
			set { _source = value; }
		}
		private int _can_compose = 0;
		[ProtoMember(27, IsRequired = false, Name=@"can_compose", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int can_compose
		{
			get { return _can_compose; }
			set { _can_compose = value; }
		}
		private int _sec_type = 0;
		[ProtoMember(28, IsRequired = false, Name=@"sec_type", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int sec_type
		{
			get { return _sec_type; }
			set { _sec_type = value; }
		}
		private int _gems_type = 0;
		[ProtoMember(29, IsRequired = false, Name=@"gems_type", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int gems_type
		{
			get { return _gems_type; }
			set { _gems_type = value; }
		}
		private string _model_id = "";
		[ProtoMember(30, IsRequired = false, Name=@"model_id", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string model_id
		{
			get { return _model_id; }
			set { _model_id = value; }
		}
		private string _atlas_id = "";
		[ProtoMember(31, IsRequired = false, Name=@"atlas_id", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string atlas_id
		{
			get { return _atlas_id; }
			set { _atlas_id = value; }
		}
		private string _color = "";
		[ProtoMember(32, IsRequired = false, Name=@"color", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string color
		{
			get { return _color; }
			set { _color = value; }
		}
		private int _sex = 0;
		[ProtoMember(33, IsRequired = false, Name=@"sex", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int sex
		{
			get { return _sex; }
			set { _sex = value; }
		}
		/// <summary>
		/// Holds the raw bytes of any field numbers this class does not declare. These are written
		/// back on re-serialization, so a round trip through an older copy of the contract keeps
		/// newer fields.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// Extensible.GetExtensionObject allocates the store into extensionObject only when
		/// createIfMissing is true; otherwise it returns whatever is already there, which may be
		/// null.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Message whose fields use tags 1 to 9, mixing varint ints, a string and two fixed-size
	/// floats.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ItemEventInfo")]
	public class ItemEventInfo : IExtensible
	{
		public ItemEventInfo() {}

		private int _scene_id = 0;
		[ProtoMember(1, IsRequired = false, Name=@"scene_id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int scene_id
		{
			get { return _scene_id; }
			set { _scene_id = value; }
		}
		private float _x = 0f;
		/// <summary>
		/// FixedSize on a float writes a 4-byte fixed32 value for every non-default x, whatever its
		/// magnitude. Switching the format would make existing encoded data unreadable under tag 2.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"x", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(0f)]
		public float x
		{
			get { return _x; }
			set { _x = value; }
		}
		private float _y = 0f;
		/// <summary>
		/// Encoded like x, with 4 bytes under tag 3 whenever the value is not 0f.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"y", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(0f)]
		public float y
		{
			get { return _y; }
			set { _y = value; }
		}
		private int _cd = 0;
		[ProtoMember(4, IsRequired = false, Name=@"cd", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int cd
		{
			get { return _cd; }
			set { _cd = value; }
		}
		private string _cd_desc = "";
		[ProtoMember(5, IsRequired = false, Name=@"cd_desc", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string cd_desc
		{
			get { return _cd_desc; }
			set { _cd_desc = value; }
		}
		private int _action = 0;
		[ProtoMember(6, IsRequired = false, Name=@"action", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int action
		{
			get { return _action; }
			set { _action = value; }
		}
		private int _is_single_dungeon = 0;
		[ProtoMember(7, IsRequired = false, Name=@"is_single_dungeon", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int is_single_dungeon
		{
			get { return _is_single_dungeon; }
			set { _is_single_dungeon = value; }
		}
		private int _left_num = 0;
		[ProtoMember(8, IsRequired = false, Name=@"left_num", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int left_num
		{
			get { return _left_num; }
			set { _left_num = value; }
		}
		private int _total_num = 0;
		[ProtoMember(9, IsRequired = false, Name=@"total_num", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int total_num
		{
			get { return _total_num; }
			set { _total_num = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Message whose fields use tags 1 to 7. The three trailing string fields are carried as free
	/// text and are never parsed here, so their format is set entirely by whoever fills them in.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ItemMarryInfo")]
	public class ItemMarryInfo : IExtensible
	{
		public ItemMarryInfo() {}

		private int _groom_rid = 0;
		/// <summary>
		/// Varint int under tag 1. The default of 0 is omitted, so a zero value is never sent
		/// explicitly.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"groom_rid", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int groom_rid
		{
			get { return _groom_rid; }
			set { _groom_rid = value; }
		}
		private string _groom_name = "";
		[ProtoMember(2, IsRequired = false, Name=@"groom_name", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string groom_name
		{
			get { return _groom_name; }
			set { _groom_name = value; }
		}
		private int _bride_rid = 0;
		[ProtoMember(3, IsRequired = false, Name=@"bride_rid", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int bride_rid
		{
			get { return _bride_rid; }
			set { _bride_rid = value; }
		}
		private string _bride_name = "";
		[ProtoMember(4, IsRequired = false, Name=@"bride_name", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string bride_name
		{
			get { return _bride_name; }
			set { _bride_name = value; }
		}
		private string _wedding_date = "";
		[ProtoMember(5, IsRequired = false, Name=@"wedding_date", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string wedding_date
		{
			get { return _wedding_date; }
			set { _wedding_date = value; }
		}
		private string _wedding_time = "";
		[ProtoMember(6, IsRequired = false, Name=@"wedding_time", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string wedding_time
		{
			get { return _wedding_time; }
			set { _wedding_time = value; }
		}
		private string _wedding_place = "";
		[ProtoMember(7, IsRequired = false, Name=@"wedding_place", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string wedding_place
		{
			get { return _wedding_place; }
			set { _wedding_place = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Small message holding an id with a min and max pair. Nothing here checks that min is at most
	/// max, so a range such as min 50 with max 10 decodes without complaint.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ItemPetEggAptitude")]
	public class ItemPetEggAptitude : IExtensible
	{
		public ItemPetEggAptitude() {}

		private int _id = 0;
		[ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _min = 0;
		[ProtoMember(2, IsRequired = false, Name=@"min", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int min
		{
			get { return _min; }
			set { _min = value; }
		}
		private int _max = 0;
		[ProtoMember(3, IsRequired = false, Name=@"max", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int max
		{
			get { return _max; }
			set { _max = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Message whose fields use tags 1 to 5. Its only non-scalar member is the repeated aptitudes
	/// list.
	/// </summary>
	[Serializable, ProtoContract(Name=@"ItemPetEggInfo")]
	public class ItemPetEggInfo : IExtensible
	{
		public ItemPetEggInfo() {}

		private int _use_level = 0;
		[ProtoMember(1, IsRequired = false, Name=@"use_level", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int use_level
		{
			get { return _use_level; }
			set { _use_level = value; }
		}
		private int _growth_min = 0;
		[ProtoMember(2, IsRequired = false, Name=@"growth_min", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int growth_min
		{
			get { return _growth_min; }
			set { _growth_min = value; }
		}
		private int _growth_max = 0;
		[ProtoMember(3, IsRequired = false, Name=@"growth_max", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int growth_max
		{
			get { return _growth_max; }
			set { _growth_max = value; }
		}
		/// <summary>
		/// The list is created with the object and has no setter, so it is never null. protobuf-net
		/// fills it through the getter with Add, which means deserializing into an
		/// already-populated instance appends to the existing entries rather than replacing them.
		/// </summary>
		private readonly List<ItemPetEggAptitude> _aptitudes = new List<ItemPetEggAptitude>();
		/// <summary>
		/// A repeated field takes no IsRequired or DefaultValue. An empty list writes nothing, and
		/// each element is written as its own length-delimited ItemPetEggAptitude record under tag
		/// 4, in list order.
		/// </summary>
		[ProtoMember(4, Name=@"aptitudes", DataFormat = DataFormat.Default)]
		public List<ItemPetEggAptitude> aptitudes
		{
			get { return _aptitudes; }
		}
		private int _type = 0;
		/// <summary>
		/// Tag 5 follows the list's tag 4. Field numbers, not declaration order, decide how the
		/// wire data maps back to properties, and readers accept fields in any order.
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		private IExtension extensionObject;
		/// <summary>
		/// Works like the extension accessor on the other messages, keeping unknown fields of
		/// ItemPetEggInfo for re-serialization.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
