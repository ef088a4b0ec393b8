/*
 * Defines protobuf-net message contracts. The pomelo.area types carry results for entering,
 * finishing and leaving a single dungeon, plus chapter star-count queries. The pomelo.connector
 * types carry the login entry exchange and the player-binding exchange. Each class pairs a private
 * backing field with a property whose ProtoMember tag fixes its position on the wire, so tags, not
 * property names or declaration order, decide compatibility with the peer. Each response type
 * opens with a required s2c_code at tag 1 and an optional s2c_msg at tag 2. Nested lists tie the
 * types together: finish replies hold StarData, star-init replies hold StarAwardInfo, and both
 * hold item details from pomelo.item.
 */
namespace pomelo.area
{

	/// <summary>
	/// Reply to a dungeon entry. Only s2c_code is required, so a reply holding just a code is a
	/// complete message. When the peer omits the other fields, the scalars decode as 0 or an empty
	/// string and the lists decode as empty.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SingleDungeonEnterByIDResponse")]
	public class SingleDungeonEnterByIDResponse : global::ProtoBuf.IExtensible
	{
		public SingleDungeonEnterByIDResponse() {}
		
		/// <summary>
		/// Required, so the serializer writes it even when it is 0. As a TwosComplement varint, a
		/// code of 300 takes two bytes (0xAC 0x02), while any negative code takes ten bytes.
		/// </summary>
		private int _s2c_code;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int s2c_code
		{
			get { return _s2c_code; }
			set { _s2c_code = value; }
		}
		/// <summary>
		/// Initialised to the same empty string that DefaultValue names. An empty message is
		/// therefore left off the wire, and an absent tag 2 reads back as empty rather than null.
		/// </summary>
		private string _s2c_msg = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string s2c_msg
		{
			get { return _s2c_msg; }
			set { _s2c_msg = value; }
		}
		/// <summary>
		/// Optional with default 0, so a value of 0 is not written. The receiver cannot tell an
		/// explicit 0 from an omitted field.
		/// </summary>
		private int _s2c_enter_id = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"s2c_enter_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int s2c_enter_id
		{
			get { return _s2c_enter_id; }
			set { _s2c_enter_id = value; }
		}
		/// <summary>
		/// Getter-only repeated field. The list is created once per instance and the deserializer
		/// appends decoded entries to it, so callers fill it with Add rather than assigning a new
		/// list. An empty list writes no bytes.
		/// </summary>
		private readonly global::System.Collections.Generic.List<EventdungeonAwardStep> _s2c_awardinfo = new global::System.Collections.Generic.List<EventdungeonAwardStep>();
		[global::ProtoBuf.ProtoMember(4, Name=@"s2c_awardinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<EventdungeonAwardStep> s2c_awardinfo
		{
			get { return _s2c_awardinfo; }
		}
	
		/// <summary>
		/// Optional here and omitted when 0, unlike the required type field at tag 4 of
		/// SingleDungeonFinishResponse.
		/// </summary>
		private int _type = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// Each element is written as its own length-prefixed tag-6 entry in list order, and
		/// decoding keeps that order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<EventStarDataDesc> _star1 = new global::System.Collections.Generic.List<EventStarDataDesc>();
		[global::ProtoBuf.ProtoMember(6, Name=@"star1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<EventStarDataDesc> star1
		{
			get { return _star1; }
		}
	
		/// <summary>
		/// Follows the same omit-when-0 rule as type, so a scene_type of 0 and a missing scene_type
		/// decode identically.
		/// </summary>
		private int _scene_type = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"scene_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int scene_type
		{
			get { return _scene_type; }
			set { _scene_type = value; }
		}
		/// <summary>
		/// Stores fields whose tags this class does not declare. Data from a peer with a wider
		/// schema therefore survives a decode followed by a re-encode of this object.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Creates the store only when createIfMissing is true and none exists yet. With false, it
		/// hands back whatever is stored, which is null if nothing was ever kept.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Item id and count pair. Both tags are required, so each is written even when its value is 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetItem")]
	public class GetItem : global::ProtoBuf.IExtensible
	{
		public GetItem() {}
		
		private int _item_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int item_id
		{
			get { return _item_id; }
			set { _item_id = value; }
		}
		private int _item_num;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"item_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int item_num
		{
			get { return _item_num; }
			set { _item_num = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Three required ints at tags 1 to 3. Because they are required, an all-zero request still
	/// encodes every field: six bytes in total, one key byte plus one value byte each.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SingleDungeonFinishRequest")]
	public class SingleDungeonFinishRequest : global::ProtoBuf.IExtensible
	{
		public SingleDungeonFinishRequest() {}
		
		private int _star_1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"star_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int star_1
		{
			get { return _star_1; }
			set { _star_1 = value; }
		}
		private int _star_2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"star_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int star_2
		{
			get { return _star_2; }
			set { _star_2 = value; }
		}
		private int _star_3;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"star_3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int star_3
		{
			get { return _star_3; }
			set { _star_3 = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// One star entry inside SingleDungeonFinishResponse.star_data: a description, a finish flag
	/// held as an int, and the items attached to that star.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StarData")]
	public class StarData : global::ProtoBuf.IExtensible
	{
		public StarData() {}
		
		/// <summary>
		/// Unlike the s2c_msg fields, this string has no initializer, so a new instance holds null
		/// until it is set or decoded.
		/// </summary>
		private string _star_desc;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"star_desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string star_desc
		{
			get { return _star_desc; }
			set { _star_desc = value; }
		}
		/// <summary>
		/// Any int can travel here; nothing in this class limits the flag to 0 or 1.
		/// </summary>
		private int _is_finish;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"is_finish", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int is_finish
		{
			get { return _is_finish; }
			set { _is_finish = value; }
		}
		/// <summary>
		/// Decoded item entries are appended to this fixed list in wire order. An empty list adds
		/// nothing to the encoded StarData.
		/// </summary>
		private readonly global::System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew> _star_awardinfo = new global::System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew>();
		[global::ProtoBuf.ProtoMember(3, Name=@"star_awardinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew> star_awardinfo
		{
			get { return _star_awardinfo; }
		}
	
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Reply to a dungeon finish. It carries per-star outcomes in star_data, a required type,
	/// reward items in s2c_awardinfo, and optional experience, level and currency figures at tags 6
	/// to 12.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SingleDungeonFinishResponse")]
	public class SingleDungeonFinishResponse : global::ProtoBuf.IExtensible
	{
		public SingleDungeonFinishResponse() {}
		
		private int _s2c_code;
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
		/// Each StarData is nested as a length-prefixed tag-3 entry. Decoding adds entries in the
		/// order the sender wrote them, so list position can be matched to star_1..star_3 only if
		/// both sides keep the same order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<StarData> _star_data = new global::System.Collections.Generic.List<StarData>();
		[global::ProtoBuf.ProtoMember(3, Name=@"star_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<StarData> star_data
		{
			get { return _star_data; }
		}
	
		/// <summary>
		/// Required in this message, so it is written even when 0. This differs from the optional
		/// type at tag 5 of the entry reply.
		/// </summary>
		private int _type;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// Separate from the per-star lists inside star_data. Items can appear in either place, and
		/// this class does not merge or cross-check them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew> _s2c_awardinfo = new global::System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew>();
		[global::ProtoBuf.ProtoMember(5, Name=@"s2c_awardinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew> s2c_awardinfo
		{
			get { return _s2c_awardinfo; }
		}
	
		/// <summary>
		/// The experience and level fields at tags 6 to 9 are independent values. The class does
		/// not derive one from another; for example, cur_exp is never computed from old_exp and
		/// add_exp.
		/// </summary>
		private int _old_exp = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"old_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int old_exp
		{
			get { return _old_exp; }
			set { _old_exp = value; }
		}
		private int _cur_exp = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"cur_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int cur_exp
		{
			get { return _cur_exp; }
			set { _cur_exp = value; }
		}
		private int _up_level = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"up_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int up_level
		{
			get { return _up_level; }
			set { _up_level = value; }
		}
		private int _cur_level = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"cur_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int cur_level
		{
			get { return _cur_level; }
			set { _cur_level = value; }
		}
		/// <summary>
		/// Like the other optional ints at tags 6 to 12, add_exp is omitted when 0. A reply with no
		/// gains sends none of these tags, and each reads back as 0.
		/// </summary>
		private int _add_exp = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"add_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int add_exp
		{
			get { return _add_exp; }
			set { _add_exp = value; }
		}
		private int _add_money = default(int);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"add_money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int add_money
		{
			get { return _add_money; }
			set { _add_money = value; }
		}
		private int _add_ap = default(int);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"add_ap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int add_ap
		{
			get { return _add_ap; }
			set { _add_ap = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Asks for a chapter's star state by chapter_id alone. StarNumInitResponse also carries a
	/// chapter_id, but at tag 3 rather than tag 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StarNumInitRequest")]
	public class StarNumInitRequest : global::ProtoBuf.IExtensible
	{
		public StarNumInitRequest() {}
		
		private int _chapter_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"chapter_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int chapter_id
		{
			get { return _chapter_id; }
			set { _chapter_id = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// One star threshold within a chapter: the star count needed, a claimed flag held as an int,
	/// and the reward items for that threshold.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StarAwardInfo")]
	public class StarAwardInfo : global::ProtoBuf.IExtensible
	{
		public StarAwardInfo() {}
		
		private int _need_star;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"need_star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int need_star
		{
			get { return _need_star; }
			set { _need_star = value; }
		}
		private int _is_get;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"is_get", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int is_get
		{
			get { return _is_get; }
			set { _is_get = value; }
		}
		private readonly global::System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew> _star_awardinfo = new global::System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew>();
		[global::ProtoBuf.ProtoMember(3, Name=@"star_awardinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew> star_awardinfo
		{
			get { return _star_awardinfo; }
		}
	
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Reply holding a chapter's star state. chapter_id and cur_star_num are required at tags 3 and
	/// 4, so both are written even when 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StarNumInitResponse")]
	public class StarNumInitResponse : global::ProtoBuf.IExtensible
	{
		public StarNumInitResponse() {}
		
		private int _s2c_code;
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
		private int _chapter_id;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"chapter_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int chapter_id
		{
			get { return _chapter_id; }
			set { _chapter_id = value; }
		}
		private int _cur_star_num;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"cur_star_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cur_star_num
		{
			get { return _cur_star_num; }
			set { _cur_star_num = value; }
		}
		/// <summary>
		/// StarAwardInfo entries are appended in wire order. The class keeps whatever order and
		/// count the sender used and does not sort by need_star.
		/// </summary>
		private readonly global::System.Collections.Generic.List<StarAwardInfo> _star_info = new global::System.Collections.Generic.List<StarAwardInfo>();
		[global::ProtoBuf.ProtoMember(5, Name=@"star_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<StarAwardInfo> star_info
		{
			get { return _star_info; }
		}
	
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Sends a chapter_id together with a star_num. Both are required ints, so a request for
	/// chapter 0 with 0 stars still writes both tags.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StarNumGetRequest")]
	public class StarNumGetRequest : global::ProtoBuf.IExtensible
	{
		public StarNumGetRequest() {}
		
		private int _chapter_id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"chapter_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int chapter_id
		{
			get { return _chapter_id; }
			set { _chapter_id = value; }
		}
		private int _star_num;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"star_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int star_num
		{
			get { return _star_num; }
			set { _star_num = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Reply carrying a single required star_num at tag 3, after the shared code and message
	/// fields.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StarNumGetResponse")]
	public class StarNumGetResponse : global::ProtoBuf.IExtensible
	{
		public StarNumGetResponse() {}
		
		private int _s2c_code;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int s2c_code
		{
			get { return _s2c_code; }
			set { _s2c_code = value; }
		}
		private string _s2c_msg = "";
		/// <summary>
		/// DefaultValue is listed before ProtoMember here. Attribute order has no effect on how the
		/// field is encoded.
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string s2c_msg
		{
			get { return _s2c_msg; }
			set { _s2c_msg = value; }
		}
		private int _star_num;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"star_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int star_num
		{
			get { return _star_num; }
			set { _star_num = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Declares no fields, so it encodes to zero bytes unless the extension store holds data.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"leaveSingleDungeonRequest")]
	public class leaveSingleDungeonRequest : global::ProtoBuf.IExtensible
	{
		public leaveSingleDungeonRequest() {}
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Reply carrying only the shared code and message fields.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"leaveSingleDungeonResponse")]
	public class leaveSingleDungeonResponse : global::ProtoBuf.IExtensible
	{
		public leaveSingleDungeonResponse() {}
		
		private int _s2c_code;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int s2c_code
		{
			get { return _s2c_code; }
			set { _s2c_code = value; }
		}
		private string _s2c_msg = "";
		/// <summary>
		/// Omitted from the wire while empty, the same as the other s2c_msg fields.
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string s2c_msg
		{
			get { return _s2c_msg; }
			set { _s2c_msg = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
}


namespace pomelo.connector
{
	
	/// <summary>
	/// Entry message sent to the connector. Tags 1 to 4 are required; the optional client details
	/// at tags 5 to 10 are omitted while empty or 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EntryRequest")]
	public class EntryRequest : global::ProtoBuf.IExtensible
	{
		public EntryRequest() {}
		
		/// <summary>
		/// Required string with no initializer, so a fresh instance holds null until the caller
		/// sets it.
		/// </summary>
		private string _c2s_uid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"c2s_uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string c2s_uid
		{
			get { return _c2s_uid; }
			set { _c2s_uid = value; }
		}
		private string _c2s_token;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"c2s_token", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string c2s_token
		{
			get { return _c2s_token; }
			set { _c2s_token = value; }
		}
		/// <summary>
		/// Encoded as a varint. A server id of 1 costs one value byte, and larger ids cost more as
		/// they grow.
		/// </summary>
		private int _c2s_logicServerId;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"c2s_logicServerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int c2s_logicServerId
		{
			get { return _c2s_logicServerId; }
			set { _c2s_logicServerId = value; }
		}
		/// <summary>
		/// The time travels as a string, not a number, so its format is set by whoever fills it in,
		/// not by this class.
		/// </summary>
		private string _c2s_time;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"c2s_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string c2s_time
		{
			get { return _c2s_time; }
			set { _c2s_time = value; }
		}
		/// <summary>
		/// clientUA and mac both start as the empty string their DefaultValue names. Leaving them
		/// unset sends neither tag 5 nor tag 6.
		/// </summary>
		private string _clientUA = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"clientUA", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string clientUA
    {
      get { return _clientUA; }
      set { _clientUA = value; }
    }
    private string _mac = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"mac", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string mac
    {
      get { return _mac; }
      set { _mac = value; }
    }
    /// <summary>
    /// isLogin, channel, osType and childChannel are optional ints defaulting to 0. A request that
    /// sets none of them sends nothing after tag 6.
    /// </summary>
    private int _isLogin = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"isLogin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
	public int isLogin
	{
	  get { return _isLogin; }
	  set { _isLogin = value; }
	}
	private int _channel = default(int);
	[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"channel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int channel
	{
		get { return _channel; }
			set { _channel = value; }
	}
	private int _osType = default(int);
	[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"osType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int osType
	{
		get { return _osType; }
			set { _osType = value; }
	}
	private int _childChannel = default(int);
	[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"childChannel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int childChannel
	{
		get { return _childChannel; }
			set { _childChannel = value; }
	}
	/// <summary>
	/// Keeps tags above 10, or any other undeclared tags, received from the peer, so they are
	/// re-emitted if this object is serialized again.
	/// </summary>
	private global::ProtoBuf.IExtension extensionObject;

	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

	/// <summary>
	/// Entry reply. It adds a list of PlayerBasic records and an optional download-resource flag to
	/// the shared code and message fields.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EntryResponse")]
	public class EntryResponse : global::ProtoBuf.IExtensible
	{
		public EntryResponse() {}

	private int _s2c_code;
	[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int s2c_code
	{
		get { return _s2c_code; }
		set { _s2c_code = value; }
	}
	private string _s2c_msg = "";
	[global::System.ComponentModel.DefaultValue("")]
	[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public string s2c_msg
	{
		get { return _s2c_msg; }
		set { _s2c_msg = value; }
	}
	/// <summary>
	/// Getter-only list filled by the deserializer in wire order. An empty list is sent as no tag-3
	/// entries at all.
	/// </summary>
	private readonly global::System.Collections.Generic.List<pomelo.player.PlayerBasic> _s2c_players = new global::System.Collections.Generic.List<pomelo.player.PlayerBasic>();
	[global::ProtoBuf.ProtoMember(3, Name=@"s2c_players", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public global::System.Collections.Generic.List<pomelo.player.PlayerBasic> s2c_players
	{
	  get { return _s2c_players; }
    }
    
    /// <summary>
    /// Optional and omitted when 0, so only a non-zero value reaches the client.
    /// </summary>
    private int _s2c_download_resource = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"s2c_download_resource", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int s2c_download_resource
    {
      get { return _s2c_download_resource; }
      set { _s2c_download_resource = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

	/// <summary>
	/// Binds by a single required player id at tag 1, encoded as a varint int.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BindPlayerRequest")]
	public class BindPlayerRequest : global::ProtoBuf.IExtensible
	{
		public BindPlayerRequest() {}
		
		private int _c2s_playerId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"c2s_playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int c2s_playerId
		{
			get { return _c2s_playerId; }
			set { _c2s_playerId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
	
	/// <summary>
	/// Bind reply. Beyond the shared fields, it holds an optional full Player plus scene, city,
	/// time-of-day, newcomer, package, camera and resource fields.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BindPlayerResponse")]
	public class BindPlayerResponse : global::ProtoBuf.IExtensible
	{
		public BindPlayerResponse() {}
		
		/// <summary>
		/// The explicit default(int) initializer matches the implicit zero. Because the field is
		/// required, a 0 is still written.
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
		/// DefaultValue(null) matches the initializer, so a null player is left off the wire. A
		/// reader that receives no tag 3 gets null and must check before use.
		/// </summary>
		private pomelo.player.Player _s2c_player = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"s2c_player", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public pomelo.player.Player s2c_player
		{
			get { return _s2c_player; }
			set { _s2c_player = value; }
		}
		private int _s2c_sceneType = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"s2c_sceneType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int s2c_sceneType
		{
			get { return _s2c_sceneType; }
			set { _s2c_sceneType = value; }
		}
		/// <summary>
		/// Strings at tags 5, 12 and 13 start empty and are omitted while empty, so an absent tag
		/// decodes as an empty string, not null.
		/// </summary>
		private string _s2c_city = "";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"s2c_city", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string s2c_city
		{
			get { return _s2c_city; }
			set { _s2c_city = value; }
		}
		private int _s2c_dayOrNight = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"s2c_dayOrNight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int s2c_dayOrNight
		{
			get { return _s2c_dayOrNight; }
			set { _s2c_dayOrNight = value; }
		}
		/// <summary>
		/// Tag numbers jump from 6 to 9 here. Incoming data tagged 7 or 8 is kept in the extension
		/// store rather than in any property.
		/// </summary>
		private int _newbee = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"newbee", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int newbee
		{
			get { return _newbee; }
			set { _newbee = value; }
		}
		private int _s2c_temp_package = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"s2c_temp_package", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int s2c_temp_package
		{
			get { return _s2c_temp_package; }
			set { _s2c_temp_package = value; }
		}
		/// <summary>
		/// An int flag with default 0. Only a non-zero value is sent.
		/// </summary>
		private int _s2c_is_death_camera = default(int);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"s2c_is_death_camera", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int s2c_is_death_camera
		{
			get { return _s2c_is_death_camera; }
			set { _s2c_is_death_camera = value; }
		}
		private string _s2c_scene_res = "";
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"s2c_scene_res", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string s2c_scene_res
		{
			get { return _s2c_scene_res; }
			set { _s2c_scene_res = value; }
		}
		/// <summary>
		/// Follows the same empty-string default as s2c_scene_res.
		/// </summary>
		private string _s2c_music_res = "";
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"s2c_music_res", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string s2c_music_res
		{
			get { return _s2c_music_res; }
			set { _s2c_music_res = value; }
		}
		/// <summary>
		/// Holds undeclared tags such as 7 or 8 for this message, so they are re-emitted on
		/// serialization.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
  
}
