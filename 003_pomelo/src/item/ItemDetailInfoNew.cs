/*
 * Defines a single protobuf-net message class that carries one item's full detail record as plain
 * data, with no logic beyond storage. Each field sits behind a property whose ProtoMember tag
 * fixes its place on the wire, so data flows only through serializer reads and writes or direct
 * property access. Scalar fields start at the same value their DefaultValue attribute names, which
 * lets the serializer omit unchanged fields. The two collections are created once and exposed
 * without setters, so callers and the serializer fill them in place. Fields with tags the class
 * does not declare are kept in a lazily created extension object.
 */
namespace pomelo.item {

  using System;
  using System.Collections.Generic;
  using ProtoBuf;

#region Messages
  /// <summary>
  /// The ProtoContract attribute is what lets protobuf-net map this type, while Serializable
  /// separately allows .NET runtime serialization of the same fields; the Name given here matches
  /// the class name and does not affect the bytes on the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ItemDetailInfoNew")]
  public class ItemDetailInfoNew : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Holds wire fields whose tag numbers are not declared below, so a message carrying extra tags
    /// can be read and written back without losing them; it stays null until the serializer or a
    /// caller asks for it through GetExtensionObject with creation allowed.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Every backing field starts at the value named by its property's DefaultValue attribute,
    /// empty string for text and zero for numbers. Because IsRequired is false, the serializer
    /// skips a field still holding that value, so an item with uid left empty writes nothing for
    /// tag 1. A reader then sees the same default, and an explicit empty or zero value cannot be
    /// told apart from an absent one.
    /// </summary>
    private string _uid = "";
    private int _templateId = 0;
    private string _name = "";
    private int _type = 0;
    private int _quality = 0;
    private int _curStackNum = 0;
    private int _maxStackNum = 0;
    private int _level_limit = 0;
    private int _iconId = 0;
    private string _desc = "";
    private int _price = 0;
    private int _can_trade = 0;
    private int _trade_num = 0;
    private int _equip_pos = 0;
    private int _max_embed_num = 0;
    private int _embedPos = 0;
    private int _leftTradeNum = 0;
    private int _pos = 0;
    private int _refineLevel = 0;
    private int _broken = 0;
    private int _lucky = 0;
    /// <summary>
    /// Message-typed fields start null. A null value writes nothing, and a reader leaves the
    /// property null when the tag is absent, so code reading attr_system or the other nested
    /// members must handle null.
    /// </summary>
    private pomelo.attribute.AttrSystem _attr_system = null;
    private SuitInfo _suitInfo = null;
    private int _score = 0;
    private int _fight = 0;
    /// <summary>
    /// Readonly means the list object itself is never replaced. Deserialization adds incoming
    /// elements to this same instance, and code holding a reference from gemsList keeps seeing
    /// later contents.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GemsInItem> _gemsList = new global::System.Collections.Generic.List<GemsInItem>();
    private string _source = "";
    private pomelo.attribute.AttrSystem _refine_attr_system = null;
    private pomelo.attribute.AttrSystem _library_random_attr_system = null;
    private int _is_templateItem = 0;
    /// <summary>
    /// Like the gem list, this list is created with the object and only ever added to or cleared in
    /// place; it is empty, not null, when no tag 31 entries arrived.
    /// </summary>
    private readonly global::System.Collections.Generic.List<CheckUpCostInfo> _itemCheckUpCost = new global::System.Collections.Generic.List<CheckUpCostInfo>();
    private int _title_time_type = 0;
    private int _title_time_limit = 0;
    private int _title_resources = 0;
    private int _weapon_type = 0;
    private int _can_compose = 0;
    private ItemEventInfo _event_info = null;
    private int _sec_type = 0;
    private pomelo.attribute.AttrSystem _wash_attr_system = null;
    private int _embed_num_limit = 0;
    private int _equip_rand_skill_id = 0;
    private int _equip_rand_skill_level = 0;
    private ItemPetEggInfo _pet_egg = null;
    private string _model_id = "";
    private string _atlas_id = "";
    private int _avatar_time_limit = 0;
    private int _even_ui = 0;
    private int _can_batch = 0;
    private int _avatarType = 0;
    private int _client_display = 0;
    private int _prior = 0;
    private int _avatar_time_type = 0;
    private string _color = "";
    private int _sex = 0;
    private ItemMarryInfo _marry_info = null;
    private int _refine_limits = 0;
    private pomelo.itemCommon.OpenCostList _open_cost_list = null;
    private int _gems_level = 0;
    private int _gems_subclass = 0;
    private int _equip_bind = 0;
    /// <summary>
    /// Tag 1 uses wire type 2, a length-prefixed string, so its key byte is (1 &lt;&lt; 3) | 2 = 10
    /// followed by the byte length and the text. Only the number 1 identifies the field on the
    /// wire; renaming the property leaves the format unchanged, but changing the number breaks
    /// compatibility with any peer using tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid {
      get { return _uid; }
      set { _uid = value; }
    }

    /// <summary>
    /// TwosComplement writes the int as a plain varint. Small non-negative values stay short, but
    /// any negative value is sign-extended to 64 bits and always takes ten bytes, so a templateId
    /// of -1 costs ten bytes after the key.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"templateId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int templateId {
      get { return _templateId; }
      set { _templateId = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name {
      get { return _name; }
      set { _name = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type {
      get { return _type; }
      set { _type = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int quality {
      get { return _quality; }
      set { _quality = value; }
    }

    /// <summary>
    /// As an example of a complete small field, curStackNum = 5 is written as key (6 &lt;&lt; 3) |
    /// 0 = 48 and then the byte 5, two bytes in total. The setter does no validation, so nothing
    /// here keeps it at or below maxStackNum.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"curStackNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int curStackNum {
      get { return _curStackNum; }
      set { _curStackNum = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"maxStackNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int maxStackNum {
      get { return _maxStackNum; }
      set { _maxStackNum = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"level_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level_limit {
      get { return _level_limit; }
      set { _level_limit = value; }
    }

    /// <summary>
    /// Field keys stay one byte only while (tag &lt;&lt; 3) | wireType is below 128. Tag 9 gives (9
    /// &lt;&lt; 3) | 0 = 72, so iconId costs one key byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"iconId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int iconId {
      get { return _iconId; }
      set { _iconId = value; }
    }

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string desc {
      get { return _desc; }
      set { _desc = value; }
    }

    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int price {
      get { return _price; }
      set { _price = value; }
    }

    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"can_trade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int can_trade {
      get { return _can_trade; }
      set { _can_trade = value; }
    }

    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"trade_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int trade_num {
      get { return _trade_num; }
      set { _trade_num = value; }
    }

    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"equip_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int equip_pos {
      get { return _equip_pos; }
      set { _equip_pos = value; }
    }

    /// <summary>
    /// Tag 15 is the highest tag whose varint key still fits in one byte: (15 &lt;&lt; 3) | 0 =
    /// 120. From tag 16 onward every field key needs two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"max_embed_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int max_embed_num {
      get { return _max_embed_num; }
      set { _max_embed_num = value; }
    }

    /// <summary>
    /// At tag 16 the key is (16 &lt;&lt; 3) | 0 = 128, which crosses the one-byte limit, so
    /// embedPos and every later field cost one extra byte per occurrence when written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"embedPos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int embedPos {
      get { return _embedPos; }
      set { _embedPos = value; }
    }

    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"leftTradeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int leftTradeNum {
      get { return _leftTradeNum; }
      set { _leftTradeNum = value; }
    }

    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pos {
      get { return _pos; }
      set { _pos = value; }
    }

    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"refineLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int refineLevel {
      get { return _refineLevel; }
      set { _refineLevel = value; }
    }

    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"broken", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int broken {
      get { return _broken; }
      set { _broken = value; }
    }

    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"lucky", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int lucky {
      get { return _lucky; }
      set { _lucky = value; }
    }

    /// <summary>
    /// Nested messages use DataFormat.Default, which writes them length-prefixed with wire type 2;
    /// the key here is (22 &lt;&lt; 3) | 2 = 178, a two-byte varint. The contents of AttrSystem are
    /// encoded by that type's own contract.
    /// </summary>
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"attr_system", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public pomelo.attribute.AttrSystem attr_system {
      get { return _attr_system; }
      set { _attr_system = value; }
    }

    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"suitInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SuitInfo suitInfo {
      get { return _suitInfo; }
      set { _suitInfo = value; }
    }

    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score {
      get { return _score; }
      set { _score = value; }
    }

    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"fight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fight {
      get { return _fight; }
      set { _fight = value; }
    }

    /// <summary>
    /// Repeated field: each GemsInItem is written as its own tag-26 length-prefixed entry, one per
    /// list element. An empty list writes nothing. No DefaultValue or IsRequired applies because a
    /// collection has no single default to compare against.
    /// </summary>
    [global::ProtoBuf.ProtoMember(26, Name=@"gemsList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GemsInItem> gemsList {
      // Only a getter is offered. The serializer reaches the list through it and appends to it, so
      // reading a second message into the same object adds its gems after the existing ones
      // instead of replacing them.
      get { return _gemsList; }
    }

    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"source", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string source {
      get { return _source; }
      set { _source = value; }
    }

    /// <summary>
    /// This has the same AttrSystem type as attr_system, library_random_attr_system and
    /// wash_attr_system. On the wire only the tag number (28, 29, 39 or 22) tells the four apart,
    /// so swapping two of these tags would silently move data between them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"refine_attr_system", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public pomelo.attribute.AttrSystem refine_attr_system {
      get { return _refine_attr_system; }
      set { _refine_attr_system = value; }
    }

    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"library_random_attr_system", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public pomelo.attribute.AttrSystem library_random_attr_system {
      get { return _library_random_attr_system; }
      set { _library_random_attr_system = value; }
    }

    /// <summary>
    /// Even flags like is_templateItem are plain ints, not bools, so any int value is accepted and
    /// carried. Zero is the default and is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"is_templateItem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int is_templateItem {
      get { return _is_templateItem; }
      set { _is_templateItem = value; }
    }

    /// <summary>
    /// Behaves like gemsList: repeated tag 31, appended into the readonly list on read, and written
    /// only when it has elements.
    /// </summary>
    [global::ProtoBuf.ProtoMember(31, Name=@"itemCheckUpCost", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CheckUpCostInfo> itemCheckUpCost {
      get { return _itemCheckUpCost; }
    }

    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"title_time_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int title_time_type {
      get { return _title_time_type; }
      set { _title_time_type = value; }
    }

    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"title_time_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int title_time_limit {
      get { return _title_time_limit; }
      set { _title_time_limit = value; }
    }

    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"title_resources", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int title_resources {
      get { return _title_resources; }
      set { _title_resources = value; }
    }

    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"weapon_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int weapon_type {
      get { return _weapon_type; }
      set { _weapon_type = value; }
    }

    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"can_compose", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int can_compose {
      get { return _can_compose; }
      set { _can_compose = value; }
    }

    /// <summary>
    /// A null event_info writes nothing; once assigned, the whole ItemEventInfo is written even if
    /// all of its own fields are at their defaults, so an empty nested message still adds bytes,
    /// while null adds none.
    /// </summary>
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"event_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ItemEventInfo event_info {
      get { return _event_info; }
      set { _event_info = value; }
    }

    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"sec_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sec_type {
      get { return _sec_type; }
      set { _sec_type = value; }
    }

    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"wash_attr_system", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public pomelo.attribute.AttrSystem wash_attr_system {
      get { return _wash_attr_system; }
      set { _wash_attr_system = value; }
    }

    /// <summary>
    /// This field and max_embed_num at tag 15 are separate tags with no link in this class; nothing
    /// compares either one with the count of entries in gemsList.
    /// </summary>
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"embed_num_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int embed_num_limit {
      get { return _embed_num_limit; }
      set { _embed_num_limit = value; }
    }

    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"equip_rand_skill_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int equip_rand_skill_id {
      get { return _equip_rand_skill_id; }
      set { _equip_rand_skill_id = value; }
    }

    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"equip_rand_skill_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int equip_rand_skill_level {
      get { return _equip_rand_skill_level; }
      set { _equip_rand_skill_level = value; }
    }

    /// <summary>
    /// Like the other nested-message members, pet_egg is written only when non-null and comes back
    /// null when the tag is missing from the input.
    /// </summary>
    [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"pet_egg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ItemPetEggInfo pet_egg {
      get { return _pet_egg; }
      set { _pet_egg = value; }
    }

    /// <summary>
    /// model_id and atlas_id are strings, unlike the int iconId. They are written as
    /// length-prefixed text under tags 44 and 45, and an empty string means the same as absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"model_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string model_id {
      get { return _model_id; }
      set { _model_id = value; }
    }

    [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"atlas_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string atlas_id {
      get { return _atlas_id; }
      set { _atlas_id = value; }
    }

    [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"avatar_time_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int avatar_time_limit {
      get { return _avatar_time_limit; }
      set { _avatar_time_limit = value; }
    }

    [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"even_ui", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int even_ui {
      get { return _even_ui; }
      set { _even_ui = value; }
    }

    [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"can_batch", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int can_batch {
      get { return _can_batch; }
      set { _can_batch = value; }
    }

    [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"avatarType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int avatarType {
      get { return _avatarType; }
      set { _avatarType = value; }
    }

    /// <summary>
    /// client_display, prior and the neighbouring ints go through the same varint path as
    /// templateId. Only values other than zero are emitted, and a negative value would again take
    /// ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"client_display", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int client_display {
      get { return _client_display; }
      set { _client_display = value; }
    }

    [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"prior", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int prior {
      get { return _prior; }
      set { _prior = value; }
    }

    [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"avatar_time_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int avatar_time_type {
      get { return _avatar_time_type; }
      set { _avatar_time_type = value; }
    }

    /// <summary>
    /// color is kept as free text with no format check. Any string, including one a reader cannot
    /// interpret, is carried through serialization unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"color", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string color {
      get { return _color; }
      set { _color = value; }
    }

    [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sex {
      get { return _sex; }
      set { _sex = value; }
    }

    /// <summary>
    /// ItemMarryInfo follows the nested-message pattern: null by default and omitted until a caller
    /// assigns an instance.
    /// </summary>
    [global::ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"marry_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ItemMarryInfo marry_info {
      get { return _marry_info; }
      set { _marry_info = value; }
    }

    [global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"refine_limits", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int refine_limits {
      get { return _refine_limits; }
      set { _refine_limits = value; }
    }

    /// <summary>
    /// This member's type comes from the pomelo.itemCommon namespace, not pomelo.item. Its wire
    /// layout is therefore defined by that namespace's contract, and changing it there changes what
    /// tag 57 carries here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(57, IsRequired = false, Name=@"open_cost_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public pomelo.itemCommon.OpenCostList open_cost_list {
      get { return _open_cost_list; }
      set { _open_cost_list = value; }
    }

    [global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"gems_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gems_level {
      get { return _gems_level; }
      set { _gems_level = value; }
    }

    [global::ProtoBuf.ProtoMember(59, IsRequired = false, Name=@"gems_subclass", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gems_subclass {
      get { return _gems_subclass; }
      set { _gems_subclass = value; }
    }

    /// <summary>
    /// Tag 60 is the highest declared number, and tags 1 to 60 are used without gaps. A new field
    /// needs a number not already taken, or reading old data will assign that tag's bytes to the
    /// new property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(60, IsRequired = false, Name=@"equip_bind", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int equip_bind {
      get { return _equip_bind; }
      set { _equip_bind = value; }
    }
    /// <summary>
    /// This is an explicit implementation of the interface, so it is reachable only through an
    /// IExtensible reference. It forwards to Extensible.GetExtensionObject with the field passed by
    /// ref, which lets the helper store a newly created extension object in extensionObject when
    /// createIfMissing is true. When createIfMissing is false and nothing was stored, the field
    /// stays null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

#endregion
}
