/*
 * Protobuf-net message contracts with no logic: every setter stores its value unchecked, and the
 * ProtoMember tag numbers, not the property names, identify each value on the wire. Pet is the
 * largest and nests lists of PetSkill, PetChat and PetAptitude, plus attribute and cost types from
 * other namespaces. PetInfo nests PetSkillInfo the same way, and StarArrayInfo wraps a list of
 * StarArrayArrayInfo. The only explicit method in each class, GetExtensionObject, gives
 * protobuf-net a lazily created store for unknown fields. Scalars fall back to 0, "" or null, and
 * a value equal to its default is not written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace pomelo.pet{
    /// <summary>
    /// Wire message for one skill entry. With every field at its default (0 or ""), nothing is
    /// written and the encoded size is zero bytes. A reader then sees the field initializer values,
    /// so an absent field and an explicit default cannot be told apart.
    /// </summary>
    [ProtoContract(Name = @"PetSkill")]
    [Serializable]
    public class PetSkill : IExtensible
    {
        private IExtension extensionObject;
        private int _pos = 0;
        /// <summary>
        /// IsRequired=false with a matching DefaultValue(0) makes protobuf-net skip the field while
        /// it holds 0. TwosComplement is a plain varint: pos=5 goes out as key 0x08
        /// ((1&lt;&lt;3)|0) followed by 0x05, while any negative value takes ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"pos", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int pos
        {
            get { return this._pos; }
            set { this._pos = value; }
        }
        /// <summary>
        /// C# attributes are unordered, so putting DefaultValue before or after ProtoMember makes
        /// no difference to encoding.
        /// </summary>
        private int _id = 0;
        [DefaultValue(0)]
        [ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        private string _name = "";
        /// <summary>
        /// DataFormat.Default on a string means length-delimited UTF-8: name="ab" is written as key
        /// 0x1A ((3&lt;&lt;3)|2), length 0x02, then the two bytes. "" matches DefaultValue and is
        /// omitted.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string name
        {
            get { return this._name; }
            set { this._name = value; }
        }
        private int _type = 0;
        [DefaultValue(0)]
        [ProtoMember(4, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return this._type; }
            set { this._type = value; }
        }
        private string _desc = "";
        [DefaultValue("")]
        [ProtoMember(5, IsRequired = false, Name = @"desc", DataFormat = DataFormat.Default)]
        public string desc
        {
            get { return this._desc; }
            set { this._desc = value; }
        }
        private string _icon_id = "";
        [DefaultValue("")]
        [ProtoMember(6, IsRequired = false, Name = @"icon_id", DataFormat = DataFormat.Default)]
        public string icon_id
        {
            get { return this._icon_id; }
            set { this._icon_id = value; }
        }
        private int _level = 0;
        [ProtoMember(7, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int level
        {
            get { return this._level; }
            set { this._level = value; }
        }
        /// <summary>
        /// Nothing here checks level against max_level; each is stored and sent exactly as given.
        /// </summary>
        private int _max_level = 0;
        [DefaultValue(0)]
        [ProtoMember(8, IsRequired = false, Name = @"max_level", DataFormat = DataFormat.TwosComplement)]
        public int max_level
        {
            get { return this._max_level; }
            set { this._max_level = value; }
        }
        /// <summary>
        /// Explicit IExtensible implementation that protobuf-net calls.
        /// Extensible.GetExtensionObject creates the store in extensionObject only when
        /// createIfMissing is true, so fields with tags this class does not declare can be kept on
        /// read and written back out rather than dropped.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
  
    /// <summary>
    /// Two-field message carried in Pet.chats under tag 20. Even with both fields at their
    /// defaults, each list entry still appears on the wire as an empty length-prefixed element.
    /// </summary>
    [ProtoContract(Name = @"PetChat")]
    [Serializable]
    public class PetChat : IExtensible
    {
        private IExtension extensionObject;
        private int _type = 0;
        [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int type
        {
            get { return this._type; }
            set { this._type = value; }
        }
        private string _desc = "";
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"desc", DataFormat = DataFormat.Default)]
        public string desc
        {
            get { return this._desc; }
            set { this._desc = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
  
    /// <summary>
    /// Largest contract here, using tags 1 to 32. Tags are the compatibility key: a property may be
    /// renamed freely, but changing or reusing a number makes peers misread each other. Scalars are
    /// optional with defaults, the six List properties have no setter, and the three CostList
    /// fields start null and stay null when absent from the input.
    /// </summary>
    [ProtoContract(Name = @"Pet")]
    [Serializable]
    public class Pet : IExtensible
    {
        private IExtension extensionObject;
        private int _pos = 0;
        [ProtoMember(1, IsRequired = false, Name = @"pos", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int pos
        {
            get { return this._pos; }
            set { this._pos = value; }
        }
        private int _id = 0;
        [ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        private string _name = "";
        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return this._name; }
            set { this._name = value; }
        }
        private string _nickname = "";
        [DefaultValue("")]
        [ProtoMember(4, IsRequired = false, Name = @"nickname", DataFormat = DataFormat.Default)]
        public string nickname
        {
            get { return this._nickname; }
            set { this._nickname = value; }
        }
        private int _level = 0;
        [ProtoMember(5, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int level
        {
            get { return this._level; }
            set { this._level = value; }
        }
        /// <summary>
        /// exp and up_exp are separate fields with no relation enforced here; each is sent only
        /// when non-zero.
        /// </summary>
        private int _exp = 0;
        [ProtoMember(6, IsRequired = false, Name = @"exp", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int exp
        {
            get { return this._exp; }
            set { this._exp = value; }
        }
        private int _up_exp = 0;
        [ProtoMember(7, IsRequired = false, Name = @"up_exp", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int up_exp
        {
            get { return this._up_exp; }
            set { this._up_exp = value; }
        }
        private int _type = 0;
        [ProtoMember(8, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int type
        {
            get { return this._type; }
            set { this._type = value; }
        }
        private int _unit_id = 0;
        [ProtoMember(9, IsRequired = false, Name = @"unit_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int unit_id
        {
            get { return this._unit_id; }
            set { this._unit_id = value; }
        }
        private int _quality = 0;
        [ProtoMember(10, IsRequired = false, Name = @"quality", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int quality
        {
            get { return this._quality; }
            set { this._quality = value; }
        }
        
        private int _character = 0;
        [ProtoMember(11, IsRequired = false, Name = @"character", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int character
        {
            get { return this._character; }
            set { this._character = value; }
        }
        private int _growth = 0;
        [ProtoMember(12, IsRequired = false, Name = @"growth", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int growth
        {
            get { return this._growth; }
            set { this._growth = value; }
        }
        /// <summary>
        /// Get-only list created with the object. While reading, protobuf-net fills this existing
        /// instance, adding one element for each tag-13 entry. Deserializing into an object that
        /// already holds items appends rather than replaces, so reusing an instance needs an
        /// explicit Clear. An empty list writes nothing.
        /// </summary>
        private readonly List<PetAptitude> _aptitudes = new List<PetAptitude>();
        [ProtoMember(13, Name = @"aptitudes", DataFormat = DataFormat.Default)]
        public List<PetAptitude> aptitudes
        {
            get { return this._aptitudes; }
        }
        				/// <summary>
        				/// Stored as an int, not a bool: 0 is the default and is omitted, any other
        				/// value is sent, and nothing here limits it to 0 or 1.
        				/// </summary>
        				private int _have_bak_refine = 0;
        [ProtoMember(14, IsRequired = false, Name = @"have_bak_refine", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int have_bak_refine
        {
            get { return this._have_bak_refine; }
            set { this._have_bak_refine = value; }
        }
        /// <summary>
        /// bak_growth, bak_aptitudes (16), bak_attr (26) and bak_fight (28) use the same types as
        /// growth (12), aptitudes (13), attr (17) and fight (23), but they are independent fields;
        /// nothing here copies one set into the other.
        /// </summary>
        private int _bak_growth = 0;
        [ProtoMember(15, IsRequired = false, Name = @"bak_growth", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int bak_growth
        {
            get { return this._bak_growth; }
            set { this._bak_growth = value; }
        }
        private readonly List<PetAptitude> _bak_aptitudes = new List<PetAptitude>();
        [ProtoMember(16, Name = @"bak_aptitudes", DataFormat = DataFormat.Default)]
        public List<PetAptitude> bak_aptitudes
        {
            get { return this._bak_aptitudes; }
        }
        /// <summary>
        /// Element type comes from pomelo.attribute; each element is written as a length-prefixed
        /// sub-message under tag 17, in list order.
        /// </summary>
        private readonly List<pomelo.attribute.AttrInfo> _attr = new List<pomelo.attribute.AttrInfo>();
        [ProtoMember(17, Name = @"attr", DataFormat = DataFormat.Default)]
        public List<pomelo.attribute.AttrInfo> attr
        {
            get { return this._attr; }
        }
        private readonly List<PetSkill> _skills = new List<PetSkill>();
        [ProtoMember(18, Name = @"skills", DataFormat = DataFormat.Default)]
        public List<PetSkill> skills
        {
            get { return this._skills; }
        }
        /// <summary>
        /// skill_count is its own tag and is not derived from skills. A message with three entries
        /// in skills and skill_count 0 is valid here, and skill_count is then omitted.
        /// </summary>
        private int _skill_count = 0;
        [ProtoMember(19, IsRequired = false, Name = @"skill_count", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int skill_count
        {
            get { return this._skill_count; }
            set { this._skill_count = value; }
        }
        private readonly List<PetChat> _chats = new List<PetChat>();
        [ProtoMember(20, Name = @"chats", DataFormat = DataFormat.Default)]
        public List<PetChat> chats
        {
            get { return this._chats; }
        }
        /// <summary>
        /// Wire name iconId differs in style from PetSkill.icon_id. The Name argument matters only
        /// for schema export, not for the binary form, so renaming either one leaves the encoding
        /// unchanged as long as tag 21 stays.
        /// </summary>
        private string _iconId = "";
        [DefaultValue("")]
        [ProtoMember(21, IsRequired = false, Name = @"iconId", DataFormat = DataFormat.Default)]
        public string iconId
        {
            get { return this._iconId; }
            set { this._iconId = value; }
        }
        private int _use_level = 0;
        [DefaultValue(0)]
        [ProtoMember(22, IsRequired = false, Name = @"use_level", DataFormat = DataFormat.TwosComplement)]
        public int use_level
        {
            get { return this._use_level; }
            set { this._use_level = value; }
        }
        private int _fight = 0;
        [ProtoMember(23, IsRequired = false, Name = @"fight", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int fight
        {
            get { return this._fight; }
            set { this._fight = value; }
        }
        /// <summary>
        /// growth_min and growth_max are plain ints, with no ordering check against each other or
        /// against growth.
        /// </summary>
        private int _growth_min = 0;
        [ProtoMember(24, IsRequired = false, Name = @"growth_min", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int growth_min
        {
            get { return this._growth_min; }
            set { this._growth_min = value; }
        }
        private int _growth_max = 0;
        [ProtoMember(25, IsRequired = false, Name = @"growth_max", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int growth_max
        {
            get { return this._growth_max; }
            set { this._growth_max = value; }
        }
        
        private readonly List<pomelo.attribute.AttrInfo> _bak_attr = new List<pomelo.attribute.AttrInfo>();
        [ProtoMember(26, Name = @"bak_attr", DataFormat = DataFormat.Default)]
        public List<pomelo.attribute.AttrInfo> bak_attr
        {
            get { return this._bak_attr; }
        }
        /// <summary>
        /// Message-typed field defaulting to null. Protobuf-net writes nothing for null, and
        /// reading a message without tag 27 leaves it null, so callers must check before
        /// dereferencing.
        /// </summary>
        private pomelo.item.CostList _refine_cost = null;
        [DefaultValue(null)]
        [ProtoMember(27, IsRequired = false, Name = @"refine_cost", DataFormat = DataFormat.Default)]
        public pomelo.item.CostList refine_cost
        {
            get { return this._refine_cost; }
            set { this._refine_cost = value; }
        }
        private int _bak_fight = 0;
        [ProtoMember(28, IsRequired = false, Name = @"bak_fight", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int bak_fight
        {
            get { return this._bak_fight; }
            set { this._bak_fight = value; }
        }
        /// <summary>
        /// Paired by name with add_growth_tips (30), as add_aptitude_cost (31) is with
        /// add_aptitude_tips (32). Each of the four is optional on its own, and none requires the
        /// other to be present.
        /// </summary>
        private pomelo.item.CostList _add_growth_cost = null;
        [DefaultValue(null)]
        [ProtoMember(29, IsRequired = false, Name = @"add_growth_cost", DataFormat = DataFormat.Default)]
        public pomelo.item.CostList add_growth_cost
        {
            get { return this._add_growth_cost; }
            set { this._add_growth_cost = value; }
        }
        private string _add_growth_tips = "";
        [DefaultValue("")]
        [ProtoMember(30, IsRequired = false, Name = @"add_growth_tips", DataFormat = DataFormat.Default)]
        public string add_growth_tips
        {
            get { return this._add_growth_tips; }
            set { this._add_growth_tips = value; }
        }
        
        private pomelo.item.CostList _add_aptitude_cost = null;
        [DefaultValue(null)]
        [ProtoMember(31, IsRequired = false, Name = @"add_aptitude_cost", DataFormat = DataFormat.Default)]
        public pomelo.item.CostList add_aptitude_cost
        {
            get { return this._add_aptitude_cost; }
            set { this._add_aptitude_cost = value; }
        }
        private string _add_aptitude_tips = "";
        [DefaultValue("")]
        [ProtoMember(32, IsRequired = false, Name = @"add_aptitude_tips", DataFormat = DataFormat.Default)]
        public string add_aptitude_tips
        {
            get { return this._add_aptitude_tips; }
            set { this._add_aptitude_tips = value; }
        }
        
        /// <summary>
        /// Same extension hook as in PetSkill; the store lives in this Pet instance and is separate
        /// from the stores of its nested messages.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    

    /// <summary>
    /// Holds two nested messages, both null by default. An instance with neither set encodes to
    /// zero bytes, and readers must null-check both.
    /// </summary>
    [ProtoContract(Name = @"PetSkillItemInfo")]
    [Serializable]
    public class PetSkillItemInfo : IExtensible
    {
        private IExtension extensionObject;
        private pomelo.item.ItemDetailInfoNew _skill_item = null;
        [ProtoMember(1, IsRequired = false, Name = @"skill_item", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public pomelo.item.ItemDetailInfoNew skill_item
        {
            get { return this._skill_item; }
            set { this._skill_item = value; }
        }
        private pomelo.item.CostList _cost_items = null;
        [DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name = @"cost_items", DataFormat = DataFormat.Default)]
        public pomelo.item.CostList cost_items
        {
            get { return this._cost_items; }
            set { this._cost_items = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
  

    /// <summary>
    /// Shares id, name, type, desc and icon_id with PetSkill, but under different tag numbers (id
    /// is 1 here and 2 there). The two messages therefore cannot be read as each other, even though
    /// their properties overlap.
    /// </summary>
    [ProtoContract(Name = @"PetSkillInfo")]
    [Serializable]
    public class PetSkillInfo : IExtensible
    {
        private IExtension extensionObject;
        private int _id = 0;
        [DefaultValue(0)]
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        private string _name = "";
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string name
        {
            get { return this._name; }
            set { this._name = value; }
        }
        private int _type = 0;
        [ProtoMember(3, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int type
        {
            get { return this._type; }
            set { this._type = value; }
        }
        private string _desc = "";
        [ProtoMember(4, IsRequired = false, Name = @"desc", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string desc
        {
            get { return this._desc; }
            set { this._desc = value; }
        }
        private string _icon_id = "";
        [DefaultValue("")]
        [ProtoMember(5, IsRequired = false, Name = @"icon_id", DataFormat = DataFormat.Default)]
        public string icon_id
        {
            get { return this._icon_id; }
            set { this._icon_id = value; }
        }
        private int _character = 0;
        [ProtoMember(6, IsRequired = false, Name = @"character", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int character
        {
            get { return this._character; }
            set { this._character = value; }
        }
        private string _features = "";
        [DefaultValue("")]
        [ProtoMember(7, IsRequired = false, Name = @"features", DataFormat = DataFormat.Default)]
        public string features
        {
            get { return this._features; }
            set { this._features = value; }
        }
        private string _source = "";
        [ProtoMember(8, IsRequired = false, Name = @"source", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string source
        {
            get { return this._source; }
            set { this._source = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
  

    /// <summary>
    /// Overlaps many of Pet's fields (name, type, unit_id, quality, character, iconId, use_level,
    /// growth range, aptitudes) but numbers them on its own: unit_id is tag 4 here and 9 in Pet, so
    /// the two types are not wire-compatible.
    /// </summary>
    [ProtoContract(Name = @"PetInfo")]
    [Serializable]
    public class PetInfo : IExtensible
    {
        private IExtension extensionObject;
        private int _id = 0;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        private string _name = "";
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string name
        {
            get { return this._name; }
            set { this._name = value; }
        }
        private int _type = 0;
        [ProtoMember(3, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int type
        {
            get { return this._type; }
            set { this._type = value; }
        }
        private int _unit_id = 0;
        [ProtoMember(4, IsRequired = false, Name = @"unit_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int unit_id
        {
            get { return this._unit_id; }
            set { this._unit_id = value; }
        }
        private int _quality = 0;
        [DefaultValue(0)]
        [ProtoMember(5, IsRequired = false, Name = @"quality", DataFormat = DataFormat.TwosComplement)]
        public int quality
        {
            get { return this._quality; }
            set { this._quality = value; }
        }
        private int _character = 0;
        [ProtoMember(6, IsRequired = false, Name = @"character", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int character
        {
            get { return this._character; }
            set { this._character = value; }
        }
        private string _iconId = "";
        [DefaultValue("")]
        [ProtoMember(7, IsRequired = false, Name = @"iconId", DataFormat = DataFormat.Default)]
        public string iconId
        {
            get { return this._iconId; }
            set { this._iconId = value; }
        }
        private int _use_level = 0;
        [ProtoMember(8, IsRequired = false, Name = @"use_level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int use_level
        {
            get { return this._use_level; }
            set { this._use_level = value; }
        }
        private int _growth_min = 0;
        [ProtoMember(9, IsRequired = false, Name = @"growth_min", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int growth_min
        {
            get { return this._growth_min; }
            set { this._growth_min = value; }
        }
        private int _growth_max = 0;
        [ProtoMember(10, IsRequired = false, Name = @"growth_max", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int growth_max
        {
            get { return this._growth_max; }
            set { this._growth_max = value; }
        }
        /// <summary>
        /// Same PetAptitude element type as Pet.aptitudes but under tag 11; it is get-only and is
        /// filled in place during deserialization.
        /// </summary>
        private readonly List<PetAptitude> _aptitudes = new List<PetAptitude>();
        [ProtoMember(11, Name = @"aptitudes", DataFormat = DataFormat.Default)]
        public List<PetAptitude> aptitudes
        {
            get { return this._aptitudes; }
        }
        private string _source = "";
        [DefaultValue("")]
        [ProtoMember(12, IsRequired = false, Name = @"source", DataFormat = DataFormat.Default)]
        public string source
        {
            get { return this._source; }
            set { this._source = value; }
        }
        /// <summary>
        /// Elements are PetSkillInfo rather than the PetSkill used by Pet.skills, so the two skill
        /// lists are not interchangeable on the wire.
        /// </summary>
        private readonly List<PetSkillInfo> _skills = new List<PetSkillInfo>();
        [ProtoMember(13, Name = @"skills", DataFormat = DataFormat.Default)]
        public List<PetSkillInfo> skills
        {
            get { return this._skills; }
        }
        /// <summary>
        /// Optional int at tag 14; 0 is its default and is not sent.
        /// </summary>
        private int _group = 0;
        [DefaultValue(0)]
        [ProtoMember(14, IsRequired = false, Name = @"group", DataFormat = DataFormat.TwosComplement)]
        public int group
        {
            get { return this._group; }
            set { this._group = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
 

    /// <summary>
    /// Two optional ints, unit_id (1) and level (2); with both at zero the payload is empty.
    /// </summary>
    [ProtoContract(Name = @"PetSceneInfo")]
    [Serializable]
    public class PetSceneInfo : IExtensible
    {
        private IExtension extensionObject;
        private int _unit_id = 0;
        [ProtoMember(1, IsRequired = false, Name = @"unit_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int unit_id
        {
            get { return this._unit_id; }
            set { this._unit_id = value; }
        }
        private int _level = 0;
        [DefaultValue(0)]
        [ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public int level
        {
            get { return this._level; }
            set { this._level = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    

    /// <summary>
    /// Element type of StarArrayInfo.petInfo: an id, a name, an addition value, petPos and
    /// isUnlock, plus an optional cost list. Every value is stored as given, with no range checks.
    /// </summary>
    [ProtoContract(Name = @"StarArrayArrayInfo")]
    [Serializable]
    public class StarArrayArrayInfo : IExtensible
    {
        private IExtension extensionObject;
        private int _id = 0;
        						[DefaultValue(0)]
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        private string _array_name = "";
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"array_name", DataFormat = DataFormat.Default)]
        public string array_name
        {
            get { return this._array_name; }
            set { this._array_name = value; }
        }
        private int _addition = 0;
        [DefaultValue(0)]
        [ProtoMember(3, IsRequired = false, Name = @"addition", DataFormat = DataFormat.TwosComplement)]
        public int addition
        {
            get { return this._addition; }
            set { this._addition = value; }
        }
        private int _petPos = 0;
        [ProtoMember(4, IsRequired = false, Name = @"petPos", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int petPos
        {
            get { return this._petPos; }
            set { this._petPos = value; }
        }
        /// <summary>
        /// isUnlock is an int rather than a bool. 0 is its default and is left off the wire, so a
        /// reader cannot tell an explicit 0 from an absent field.
        /// </summary>
        private int _isUnlock = 0;
        [DefaultValue(0)]
        [ProtoMember(5, IsRequired = false, Name = @"isUnlock", DataFormat = DataFormat.TwosComplement)]
        public int isUnlock
        {
            get { return this._isUnlock; }
            set { this._isUnlock = value; }
        }
        /// <summary>
        /// Null by default and omitted while null, so readers must test it before use.
        /// </summary>
        private pomelo.item.CostList _cost_items = null;
        [DefaultValue(null)]
        [ProtoMember(6, IsRequired = false, Name = @"cost_items", DataFormat = DataFormat.Default)]
        public pomelo.item.CostList cost_items
        {
            get { return this._cost_items; }
            set { this._cost_items = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
  
    /// <summary>
    /// Wrapper holding a list of StarArrayArrayInfo (tag 1), an optional
    /// pomelo.attribute.AttrSystem message (tag 2, null when absent) and an int fight (tag 3,
    /// omitted when 0).
    /// </summary>
    [ProtoContract(Name = @"StarArrayInfo")]
    [Serializable]
    public class StarArrayInfo : IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// The property name petInfo does not match its element type. The list is get-only, starts
        /// empty, and is appended to in wire order when reading.
        /// </summary>
        private readonly List<StarArrayArrayInfo> _petInfo = new List<StarArrayArrayInfo>();
        [ProtoMember(1, Name = @"petInfo", DataFormat = DataFormat.Default)]
        public List<StarArrayArrayInfo> petInfo
        {
            get { return this._petInfo; }
        }
        private pomelo.attribute.AttrSystem _attr_list = null;
        [DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name = @"attr_list", DataFormat = DataFormat.Default)]
        public pomelo.attribute.AttrSystem attr_list
        {
            get { return this._attr_list; }
            set { this._attr_list = value; }
        }
        private int _fight = 0;
        [ProtoMember(3, IsRequired = false, Name = @"fight", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int fight
        {
            get { return this._fight; }
            set { this._fight = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
  
}
