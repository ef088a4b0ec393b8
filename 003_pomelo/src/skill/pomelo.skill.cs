/*
 * Defines the protobuf-net contracts for skill data. SkillBasicInfo carries the descriptive, cost
 * and level fields. RuneInfo and SkillInfo each wrap one SkillBasicInfo and add their own level
 * and state, and SkillInfo also owns a list of RuneInfo. ShortCutManager holds two lists of small
 * id pairs: ActiveRuneInfo pairs a skillId with a runeId, and ActiveShortCutInfo pairs a pos with
 * a skillId. No member here is marked required, so a message whose fields all sit at their
 * defaults writes nothing beyond its nested messages and list entries, and every class keeps
 * unknown fields in its own extensionObject.
 */
#pragma warning disable CS1591, CS0612, CS3021

namespace pomelo.skill
{
  /// <summary>
  /// Twenty optional fields, numbered 1 to 20. The numbers are the wire identity, so a new member
  /// takes an unused number such as 21 rather than reusing one.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SkillBasicInfo")]
  public class SkillBasicInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A string default of "" means an unset uid is omitted on write and reads back as "", never
    /// null.
    /// </summary>
    private string _uid = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    private int _templateId = default(int);
    /// <summary>
    /// templateId is an int field, so a value such as 1001 costs one key byte plus a two-byte
    /// varint (values 128 to 16383 need two bytes).
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"templateId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int templateId
    {
      get { return _templateId; }
      set { _templateId = value; }
    }
    private string _name = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private int _level = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    private int _icon = default(int);
    /// <summary>
    /// icon is an int here, while atlas_id below is a string; they use different wire types, 0
    /// (varint) and 2 (length-delimited).
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    private string _desc = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }
    private int _rp_cost = default(int);
    /// <summary>
    /// The cost fields rp_cost, ap_cost and gold_cost are plain TwosComplement varints: a cost of
    /// 50 takes two bytes with its key, and a negative cost takes eleven.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"rp_cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rp_cost
    {
      get { return _rp_cost; }
      set { _rp_cost = value; }
    }
    private int _cool_time = default(int);
    /// <summary>
    /// Optional with default 0, so a cool_time of 0 is omitted, and a reader cannot tell 0 apart
    /// from unset.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"cool_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int cool_time
    {
      get { return _cool_time; }
      set { _cool_time = value; }
    }
    private int _ap_cost = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"ap_cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ap_cost
    {
      get { return _ap_cost; }
      set { _ap_cost = value; }
    }
    private int _shortcut_pos = default(int);
    /// <summary>
    /// shortcut_pos is stored here as part of the skill data itself, separately from the pos values
    /// in ActiveShortCutInfo.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"shortcut_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int shortcut_pos
    {
      get { return _shortcut_pos; }
      set { _shortcut_pos = value; }
    }
    private int _is_new = default(int);
    /// <summary>
    /// is_new and can_state are ints, not bools: any nonzero value is sent, and only 0 is dropped
    /// as the default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"is_new", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int is_new
    {
      get { return _is_new; }
      set { _is_new = value; }
    }
    private int _can_state = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"can_state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int can_state
    {
      get { return _can_state; }
      set { _can_state = value; }
    }
    private int _open_level = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"open_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int open_level
    {
      get { return _open_level; }
      set { _open_level = value; }
    }
    private int _profession = default(int);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"profession", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int profession
    {
      get { return _profession; }
      set { _profession = value; }
    }
    private int _fight = default(int);
    /// <summary>
    /// Field 15 is the last number that fits a one-byte key; fields 16 to 20 below each need a
    /// two-byte key.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"fight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fight
    {
      get { return _fight; }
      set { _fight = value; }
    }
    private string _source = "";
    /// <summary>
    /// source is field 16, so its key is two bytes, 0x82 0x01 ((16&lt;&lt;3)|2 = 130 as a varint),
    /// before the length and text.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"source", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string source
    {
      get { return _source; }
      set { _source = value; }
    }
    private int _gold_cost = default(int);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"gold_cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gold_cost
    {
      get { return _gold_cost; }
      set { _gold_cost = value; }
    }
    private int _equip_add_level = default(int);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"equip_add_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int equip_add_level
    {
      get { return _equip_add_level; }
      set { _equip_add_level = value; }
    }
    private string _atlas_id = "";
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"atlas_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string atlas_id
    {
      get { return _atlas_id; }
      set { _atlas_id = value; }
    }
    private string _talent_describe = "";
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"talent_describe", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string talent_describe
    {
      get { return _talent_describe; }
      set { _talent_describe = value; }
    }
    /// <summary>
    /// Same lazily created extension store as every other contract here.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Wraps one SkillBasicInfo under runeBasicInfo and adds its own runeLevel and runeState next to
  /// it.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"RuneInfo")]
  public class RuneInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A nested message with a null default. When field 1 is absent after decoding it stays null,
    /// so readers check it before touching members such as uid.
    /// </summary>
    private SkillBasicInfo _runeBasicInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"runeBasicInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SkillBasicInfo runeBasicInfo
    {
      get { return _runeBasicInfo; }
      set { _runeBasicInfo = value; }
    }
    private int _runeLevel = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"runeLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int runeLevel
    {
      get { return _runeLevel; }
      set { _runeLevel = value; }
    }
    private int _runeState = default(int);
    /// <summary>
    /// runeState is a separate optional int; 0 is treated as the default and is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"runeState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int runeState
    {
      get { return _runeState; }
      set { _runeState = value; }
    }
    /// <summary>
    /// The type comes from pomelo.item. Null leaves field 4 out, and a set value is written as a
    /// length-delimited sub-message.
    /// </summary>
    private pomelo.item.ItemDetailInfoNew _runeCostItemInfo = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"runeCostItemInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public pomelo.item.ItemDetailInfoNew runeCostItemInfo
    {
      get { return _runeCostItemInfo; }
      set { _runeCostItemInfo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Combines one SkillBasicInfo, a level, a list of RuneInfo and a list of int icon ids.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"SkillInfo")]
  public class SkillInfo : global::ProtoBuf.IExtensible
  {
    private SkillBasicInfo _skillBasicInfo = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"skillBasicInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public SkillBasicInfo skillBasicInfo
    {
      get { return _skillBasicInfo; }
      set { _skillBasicInfo = value; }
    }
    private int _skillLevel = default(int);
    /// <summary>
    /// skillLevel sits beside skillBasicInfo.level. The two fields are independent on the wire, and
    /// the code does nothing to keep them equal.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"skillLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skillLevel
    {
      get { return _skillLevel; }
      set { _skillLevel = value; }
    }

    /// <summary>
    /// Get-only and readonly: protobuf-net appends each decoded RuneInfo to this instance, so the
    /// list is never null, and it is filled by Add rather than assigned.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RuneInfo> _runeList = new global::System.Collections.Generic.List<RuneInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"runeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RuneInfo> runeList
    {
      get { return _runeList; }
    }
  
    private readonly global::System.Collections.Generic.List<int> _collocation_skill_icon_list = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Repeated int without IsPacked, so each element gets its own key and varint. For example, [3,
    /// 7] is written as 0x20 0x03 0x20 0x07 ((4&lt;&lt;3)|0 = 0x20).
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"collocation_skill_icon_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> collocation_skill_icon_list
    {
      get { return _collocation_skill_icon_list; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Holds a skillId and runeId pair; these entries make up ShortCutManager.activeRuneList.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"ActiveRuneInfo")]
  public class ActiveRuneInfo : global::ProtoBuf.IExtensible
  {
    private int _skillId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skillId
    {
      get { return _skillId; }
      set { _skillId = value; }
    }
    private int _runeId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"runeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int runeId
    {
      get { return _runeId; }
      set { _runeId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Holds a pos and skillId pair; these entries make up ShortCutManager.activeShortCutList.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"ActiveShortCutInfo")]
  public class ActiveShortCutInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Because pos is optional with default 0, an entry at pos 0 writes only its skillId.
    /// </summary>
    private int _pos = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pos
    {
      get { return _pos; }
      set { _pos = value; }
    }
    private int _skillId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skillId
    {
      get { return _skillId; }
      set { _skillId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Holds two get-only lists and no scalar fields, so with both lists empty the message serializes
  /// to zero bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"ShortCutManager")]
  public class ShortCutManager : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Repeated field 1: each ActiveRuneInfo is written as its own length-delimited entry with key
    /// byte 0x0A.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ActiveRuneInfo> _activeRuneList = new global::System.Collections.Generic.List<ActiveRuneInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"activeRuneList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ActiveRuneInfo> activeRuneList
    {
      get { return _activeRuneList; }
    }
  
    /// <summary>
    /// Repeated field 2 with key byte 0x12 per entry. The code does not enforce unique positions,
    /// so duplicates are kept as received.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ActiveShortCutInfo> _activeShortCutList = new global::System.Collections.Generic.List<ActiveShortCutInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"activeShortCutList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ActiveShortCutInfo> activeShortCutList
    {
      get { return _activeShortCutList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}

#pragma warning restore CS1591, CS0612, CS3021
