/*
 * Defines protocol-buffer message contracts, mapped with protobuf-net attributes, for a player
 * profile and for the enter-game, enter-scene and player-query exchanges. Each class only holds
 * data: callers fill its properties and hand the object to protobuf-net, which writes or reads
 * each member under its numbered tag. The tag numbers travel on the wire, not the property names
 * or the Name values, so both ends must agree on every number. Player nests item, attribute and
 * avatar messages in lists, and EnterGameRequest nests a ClientInfoP. Every class keeps an
 * extension object, so tags it does not declare survive a read followed by a write.
 */
namespace pomelo.player {
  /// <summary>
  /// Player carries 54 tagged members, numbered 1 to 54 with no gaps. The ProtoContract Name labels
  /// the message in schema output but does not change the encoded bytes. Because the class
  /// implements IExtensible, extra fields from a sender with a larger schema are kept rather than
  /// dropped.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Player")]
  public class Player : global::ProtoBuf.IExtensible {
    /// <summary>
    /// protobuf-net calls this empty constructor when it builds an instance during deserialization.
    /// The field initializers then set every int to 0, every string to "" and every list to a new
    /// empty list before any tag is read, so absent tags leave those values in place.
    /// </summary>
    public Player() {}

    /// <summary>
    /// Every int member of Player uses TwosComplement, which is a plain varint: 0 to 127 take one
    /// byte and 300 takes two. A negative value such as -1 is sign-extended to 64 bits and always
    /// costs ten bytes. With IsRequired false and a DefaultValue equal to the initializer 0,
    /// protobuf-net omits the field when it is 0, and a reader that sees no tag 1 keeps 0, so a
    /// sent 0 and an absent field look the same.
    /// </summary>
    private int _rid = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rid {
      get { return _rid; }
      set { _rid = value; }
    }

    /// <summary>
    /// Strings use DataFormat.Default and are written as length-prefixed UTF-8. Because
    /// DefaultValue("") matches the initializer, an empty name is not written at all, and a
    /// receiver keeps "" in that case.
    /// </summary>
    private string _name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name {
      get { return _name; }
      set { _name = value; }
    }

    private int _gender = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gender {
      get { return _gender; }
      set { _gender = value; }
    }

    private int _suit = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"suit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int suit {
      get { return _suit; }
      set { _suit = value; }
    }

    private string _title = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string title {
      get { return _title; }
      set { _title = value; }
    }

    private int _level = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level {
      get { return _level; }
      set { _level = value; }
    }

    /// <summary>
    /// exp, upExp and all_exp (tag 43) are independent ints. Nothing here compares them or derives
    /// one from another, so any combination, including exp above upExp, is stored and encoded
    /// exactly as set.
    /// </summary>
    private int _exp = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int exp {
      get { return _exp; }
      set { _exp = value; }
    }

    private int _upExp = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"upExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int upExp {
      get { return _upExp; }
      set { _upExp = value; }
    }

    private int _vip = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"vip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int vip {
      get { return _vip; }
      set { _vip = value; }
    }

    private int _weapon_type = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"weapon_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int weapon_type {
      get { return _weapon_type; }
      set { _weapon_type = value; }
    }

    private int _ap_point = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"ap_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ap_point {
      get { return _ap_point; }
      set { _ap_point = value; }
    }

    /// <summary>
    /// gold, diamond, gem and bind_diamond (tag 32) are separate int fields limited to the int
    /// range of -2,147,483,648 to 2,147,483,647. No code here adds them together or clamps them.
    /// </summary>
    private int _gold = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gold {
      get { return _gold; }
      set { _gold = value; }
    }

    private int _diamond = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int diamond {
      get { return _diamond; }
      set { _diamond = value; }
    }

    private int _gem = default(int);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gem {
      get { return _gem; }
      set { _gem = value; }
    }

    /// <summary>
    /// No check ties cur_hp to max_hp or to hp at tag 21. A cur_hp larger than max_hp, or a
    /// negative one, is stored and sent unchanged.
    /// </summary>
    private int _cur_hp = default(int);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"cur_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int cur_hp {
      get { return _cur_hp; }
      set { _cur_hp = value; }
    }

    private int _max_hp = default(int);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"max_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int max_hp {
      get { return _max_hp; }
      set { _max_hp = value; }
    }

    private int _magic_atk = default(int);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"magic_atk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int magic_atk {
      get { return _magic_atk; }
      set { _magic_atk = value; }
    }

    private int _magic_def = default(int);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"magic_def", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int magic_def {
      get { return _magic_def; }
      set { _magic_def = value; }
    }

    private int _atk = default(int);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"atk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int atk {
      get { return _atk; }
      set { _atk = value; }
    }

    private int _def = default(int);
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"def", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int def {
      get { return _def; }
      set { _def = value; }
    }

    private int _hp = default(int);
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int hp {
      get { return _hp; }
      set { _hp = value; }
    }

    private int _cri_rate = default(int);
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"cri_rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int cri_rate {
      get { return _cri_rate; }
      set { _cri_rate = value; }
    }

    private int _cri_resist = default(int);
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"cri_resist", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int cri_resist {
      get { return _cri_resist; }
      set { _cri_resist = value; }
    }

    private int _fighting = default(int);
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"fighting", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fighting {
      get { return _fighting; }
      set { _fighting = value; }
    }

    /// <summary>
    /// weapons has no setter, so protobuf-net fills it by calling Add on the list returned by the
    /// getter. Deserializing into an instance that already holds items therefore appends to them
    /// instead of replacing them; clear the list first when reusing an object. Each element is
    /// written as its own length-prefixed tag-25 entry in list order, and an empty list writes
    /// nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew> _weapons = new global::System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew>();
    [global::ProtoBuf.ProtoMember(25, Name=@"weapons", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew> weapons {
      get { return _weapons; }
    }
  
    /// <summary>
    /// equips follows the same append-on-read rule as weapons, under tag 26. Sharing the
    /// ItemDetailInfoNew type does not link the two lists; an item can appear in both or in
    /// neither.
    /// </summary>
    private readonly global::System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew> _equips = new global::System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew>();
    [global::ProtoBuf.ProtoMember(26, Name=@"equips", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew> equips {
      get { return _equips; }
    }
  
    /// <summary>
    /// guild_id, guild_name and guild_title are stored independently. Setting guild_id to 0 does
    /// not clear the name or title, so a stale guild_name can still be sent alongside a 0 id.
    /// </summary>
    private int _guild_id = default(int);
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int guild_id {
      get { return _guild_id; }
      set { _guild_id = value; }
    }

    private string _guild_name = "";
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"guild_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string guild_name {
      get { return _guild_name; }
      set { _guild_name = value; }
    }

    private int _guild_title = default(int);
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"guild_title", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int guild_title {
      get { return _guild_title; }
      set { _guild_title = value; }
    }

    private int _areaId = default(int);
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"areaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int areaId {
      get { return _areaId; }
      set { _areaId = value; }
    }

    private int _templateId = default(int);
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"templateId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int templateId {
      get { return _templateId; }
      set { _templateId = value; }
    }

    private int _bind_diamond = default(int);
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"bind_diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bind_diamond {
      get { return _bind_diamond; }
      set { _bind_diamond = value; }
    }

    private int _family_id = default(int);
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"family_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int family_id {
      get { return _family_id; }
      set { _family_id = value; }
    }

    /// <summary>
    /// cri_damagePer is a plain int. No scaling or percentage conversion happens in this class, and
    /// it is encoded as the raw integer given.
    /// </summary>
    private int _cri_damagePer = default(int);
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"cri_damagePer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int cri_damagePer {
      get { return _cri_damagePer; }
      set { _cri_damagePer = value; }
    }

    private string _ppp_name = "";
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"ppp_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ppp_name {
      get { return _ppp_name; }
      set { _ppp_name = value; }
    }

    /// <summary>
    /// final_attr_system is a getter-only list filled by appending during deserialization, like
    /// weapons. Reading a second message into the same Player adds its AttrInfo entries after the
    /// existing ones.
    /// </summary>
    private readonly global::System.Collections.Generic.List<pomelo.attribute.AttrInfo> _final_attr_system = new global::System.Collections.Generic.List<pomelo.attribute.AttrInfo>();
    [global::ProtoBuf.ProtoMember(36, Name=@"final_attr_system", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<pomelo.attribute.AttrInfo> final_attr_system {
      get { return _final_attr_system; }
    }
  
    /// <summary>
    /// is_team_leader is an int rather than a bool, so the wire carries a varint. Nothing here
    /// restricts it to 0 or 1, and it is not checked against team_mem_num.
    /// </summary>
    private int _is_team_leader = default(int);
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"is_team_leader", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int is_team_leader {
      get { return _is_team_leader; }
      set { _is_team_leader = value; }
    }

    private int _team_mem_num = default(int);
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"team_mem_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int team_mem_num {
      get { return _team_mem_num; }
      set { _team_mem_num = value; }
    }

    private int _additionExp = default(int);
    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"additionExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int additionExp {
      get { return _additionExp; }
      set { _additionExp = value; }
    }

    /// <summary>
    /// avatar_list is appended to on read like the other lists, and its tag-40 entries are written
    /// one per element in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<CreatePlayerAvatarInfo> _avatar_list = new global::System.Collections.Generic.List<CreatePlayerAvatarInfo>();
    [global::ProtoBuf.ProtoMember(40, Name=@"avatar_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CreatePlayerAvatarInfo> avatar_list {
      get { return _avatar_list; }
    }
  
    private int _head_id = default(int);
    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"head_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int head_id {
      get { return _head_id; }
      set { _head_id = value; }
    }

    private int _soul_point = default(int);
    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"soul_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int soul_point {
      get { return _soul_point; }
      set { _soul_point = value; }
    }

    private int _all_exp = default(int);
    [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"all_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int all_exp {
      get { return _all_exp; }
      set { _all_exp = value; }
    }

    private int _master_state = default(int);
    [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"master_state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int master_state {
      get { return _master_state; }
      set { _master_state = value; }
    }

    private int _register_type = default(int);
    [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"register_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int register_type {
      get { return _register_type; }
      set { _register_type = value; }
    }

    private int _master_lv = default(int);
    [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"master_lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int master_lv {
      get { return _master_lv; }
      set { _master_lv = value; }
    }

    private int _pearl_point = default(int);
    [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"pearl_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pearl_point {
      get { return _pearl_point; }
      set { _pearl_point = value; }
    }

    /// <summary>
    /// marry_state and marryName at tag 52 are independent. Either can be set without the other,
    /// and each is omitted on its own when it holds its default.
    /// </summary>
    private int _marry_state = default(int);
    [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"marry_state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int marry_state {
      get { return _marry_state; }
      set { _marry_state = value; }
    }

    private int _leagueGuessCoin = default(int);
    [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"leagueGuessCoin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int leagueGuessCoin {
      get { return _leagueGuessCoin; }
      set { _leagueGuessCoin = value; }
    }

    private int _arenaDan = default(int);
    [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"arenaDan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int arenaDan {
      get { return _arenaDan; }
      set { _arenaDan = value; }
    }

    private int _medal = default(int);
    [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"medal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int medal {
      get { return _medal; }
      set { _medal = value; }
    }

    private string _marryName = "";
    [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"marryName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string marryName {
      get { return _marryName; }
      set { _marryName = value; }
    }

    private string _militaryLevelName = "";
    [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"militaryLevelName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string militaryLevelName {
      get { return _militaryLevelName; }
      set { _militaryLevelName = value; }
    }

    private int _battle_god_score = default(int);
    [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"battle_god_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int battle_god_score {
      get { return _battle_god_score; }
      set { _battle_god_score = value; }
    }

    /// <summary>
    /// The extension object starts as null. While reading, protobuf-net stores tags this class does
    /// not declare here, and on the next serialization it writes them back out, so unknown data
    /// round-trips through Player.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Extensible.GetExtensionObject creates the store lazily, and only when createIfMissing is
    /// true. With false on a fresh instance it returns null, so reading a message with no unknown
    /// tags never allocates one. As an explicit interface implementation, this method is reachable
    /// only through IExtensible.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}

namespace pomelo.area {
  /// <summary>
  /// ClientInfoP holds only strings, under tags 1, 2, 4, 5, 7, 8, 9, 10 and 11. Values a peer sends
  /// under tags 3 or 6 are kept in the extension object, not in a property. Every member starts as
  /// "" and is written only when non-empty.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"ClientInfoP")]
  public class ClientInfoP : global::ProtoBuf.IExtensible {
    public ClientInfoP() {}
    
    private string _userSource1 = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"userSource1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string userSource1 {
      get { return _userSource1; }
      set { _userSource1 = value; }
    }

    private string _userSource2 = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"userSource2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string userSource2 {
      get { return _userSource2; }
      set { _userSource2 = value; }
    }

    /// <summary>
    /// deviceId is at tag 4, directly after tag 2. Renumbering it to close the gap would make it
    /// unreadable by any peer that still uses 4.
    /// </summary>
    private string _deviceId = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"deviceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string deviceId {
      get { return _deviceId; }
      set { _deviceId = value; }
    }

    private string _deviceType = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"deviceType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string deviceType {
      get { return _deviceType; }
      set { _deviceType = value; }
    }

    private string _clientRegion = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"clientRegion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string clientRegion {
      get { return _clientRegion; }
      set { _clientRegion = value; }
    }

    private string _clientChannel = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"clientChannel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string clientChannel {
      get { return _clientChannel; }
      set { _clientChannel = value; }
    }

    /// <summary>
    /// clientVersion is carried as a free-form string. This class does not parse or compare it, so
    /// any text, including an empty one that is then omitted, is accepted.
    /// </summary>
    private string _clientVersion = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"clientVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string clientVersion {
      get { return _clientVersion; }
      set { _clientVersion = value; }
    }

    private string _deviceModel = "";
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"deviceModel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string deviceModel {
      get { return _deviceModel; }
      set { _deviceModel = value; }
    }

    private string _clientChildChannel = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"clientChildChannel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string clientChildChannel {
      get { return _clientChildChannel; }
      set { _clientChildChannel = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// GameSetting holds three int members, all omitted at 0, so a GameSetting with every value at
  /// default serializes to zero bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GameSetting")]
  public class GameSetting : global::ProtoBuf.IExtensible {
    public GameSetting() {}
    
    /// <summary>
    /// player_num accepts any int, including 0 and negatives. No range check happens here, and a
    /// negative value costs ten bytes on the wire.
    /// </summary>
    private int _player_num = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"player_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int player_num {
      get { return _player_num; }
      set { _player_num = value; }
    }

    private int _trying = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"trying", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int trying {
      get { return _trying; }
      set { _trying = value; }
    }

    private int _team = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"team", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int team {
      get { return _team; }
      set { _team = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// EnterGameRequest carries a single nested ClientInfoP under tag 1 and no other fields.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"EnterGameRequest")]
  public class EnterGameRequest : global::ProtoBuf.IExtensible {
    public EnterGameRequest() {}


    /// <summary>
    /// clientInfo starts as null, and with DefaultValue(null) nothing is written for tag 1 while it
    /// stays null; a reader then also gets null, so handlers must null-check before reading device
    /// fields. When it is set, the ClientInfoP is written as a length-prefixed sub-message. An
    /// empty ClientInfoP still emits the tag with length 0, so the reader receives a non-null
    /// instance whose strings are all "".
    /// </summary>
    private pomelo.area.ClientInfoP _clientInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"clientInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public pomelo.area.ClientInfoP clientInfo {
      get { return _clientInfo; }
      set { _clientInfo = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// EnterGameResponse pairs a required int status code with an optional text message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"EnterGameResponse")]
  public class EnterGameResponse : global::ProtoBuf.IExtensible {
    public EnterGameResponse() {}
    
    /// <summary>
    /// s2c_code has IsRequired true and no DefaultValue, so it is written even when 0. Worked
    /// through: the key for field 1 as a varint is (1 &lt;&lt; 3) | 0 = 8, so a code of 0 encodes
    /// as the two bytes 0x08 0x00.
    /// </summary>
    private int _s2c_code;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int s2c_code {
      get { return _s2c_code; }
      set { _s2c_code = value; }
    }

    /// <summary>
    /// s2c_msg is left out when empty, so a response with code 0 and no message encodes to exactly
    /// the two bytes of s2c_code.
    /// </summary>
    private string _s2c_msg = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string s2c_msg {
      get { return _s2c_msg; }
      set { _s2c_msg = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// EnterSceneRequest declares no members, so a new instance serializes to zero bytes. Only
  /// extension data that was read into an instance is emitted again.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"EnterSceneRequest")]
  public class EnterSceneRequest : global::ProtoBuf.IExtensible {
    public EnterSceneRequest() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// EnterSceneResponse has the same required code and optional message as EnterGameResponse, plus
  /// a string at tag 3 and an int at tag 4.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"EnterSceneResponse")]
  public class EnterSceneResponse : global::ProtoBuf.IExtensible {
    public EnterSceneResponse() {}
    
    /// <summary>
    /// As in EnterGameResponse, s2c_code is always written because it is required, and a value of 0
    /// still costs two bytes on the wire.
    /// </summary>
    private int _s2c_code;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int s2c_code {
      get { return _s2c_code; }
      set { _s2c_code = value; }
    }

    private string _s2c_msg = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string s2c_msg {
      get { return _s2c_msg; }
      set { _s2c_msg = value; }
    }

    /// <summary>
    /// s2c_instanceId is an opaque string here. It is omitted when empty, and no format or length
    /// check is applied.
    /// </summary>
    private string _s2c_instanceId = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"s2c_instanceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string s2c_instanceId {
      get { return _s2c_instanceId; }
      set { _s2c_instanceId = value; }
    }

    /// <summary>
    /// s2c_lineIndex is omitted at 0, so a reader cannot tell an index of 0 that was sent from one
    /// that was absent. Both yield 0.
    /// </summary>
    private int _s2c_lineIndex = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"s2c_lineIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int s2c_lineIndex {
      get { return _s2c_lineIndex; }
      set { _s2c_lineIndex = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// QueryPlayerRequest sends a required int at tag 1 and an optional string at tag 3. A value a
  /// peer sends under tag 2 is kept in the extension object.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"QueryPlayerRequest")]
  public class QueryPlayerRequest : global::ProtoBuf.IExtensible {
    public QueryPlayerRequest() {}
    
    /// <summary>
    /// playerId is always written because IsRequired is true, so an id of 0 still appears on the
    /// wire. A negative id makes the value ten bytes long.
    /// </summary>
    private int _playerId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int playerId {
      get { return _playerId; }
      set { _playerId = value; }
    }

    /// <summary>
    /// serverId is omitted when empty, and a receiver that gets no tag 3 keeps the initializer "",
    /// so an absent serverId and an empty one look identical.
    /// </summary>
    private string _serverId = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"serverId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string serverId {
      get { return _serverId; }
      set { _serverId = value; }
    }

    /// <summary>
    /// Same lazy extension store as the other classes, keeping any tags this contract does not
    /// declare for re-serialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
