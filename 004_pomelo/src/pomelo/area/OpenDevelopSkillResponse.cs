/*
 * Message class for a reply that carries a result code and text, experience and level counters, a
 * next-level description, a skill name and two lists of nested records. Scalar fields have
 * setters, but the two lists are created with the object and have no setter, so serializers add to
 * them in place. Unknown fields are kept in an extension object.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace pomelo.area
{
    //打开共享 回应
    [ProtoContract]
    public class OpenDevelopSkillResponse : IExtensible
    {
    
    private int _s2c_code = default(int);
    /// <summary>
    /// Field numbers here must match the cases in ReadOpenDevelopSkillResponse and
    /// WriteOpenDevelopSkillResponse, which refer to members by number only.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int s2c_code
    {
      get { return _s2c_code; }
      set { _s2c_code = value; }
    }
      	
    /// <summary>
    /// Starts as an empty string rather than null, so a reply without field 2 still has a non-null
    /// message.
    /// </summary>
    private string _s2c_msg = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"s2c_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string s2c_msg
    {
      get { return _s2c_msg; }
      set { _s2c_msg = value; }
    }
      	
    private int _cur_exp = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"cur_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cur_exp
    {
      get { return _cur_exp; }
      set { _cur_exp = value; }
    }
      	
    private int _max_exp = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"max_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int max_exp
    {
      get { return _max_exp; }
      set { _max_exp = value; }
    }
      	
    private int _cur_level = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"cur_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cur_level
    {
      get { return _cur_level; }
      set { _cur_level = value; }
    }
      	
    private string _next_level_desc = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"next_level_desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string next_level_desc
    {
      get { return _next_level_desc; }
      set { _next_level_desc = value; }
    }
      
        /// <summary>
        /// readonly and getter-only, so this list instance is never replaced and callers add to it.
        /// No IsRequired is set, and an empty list is sent as no field 7 at all.
        /// </summary>
        private readonly List<pomelo.pet.PetSkillItemInfo> _items = new List<pomelo.pet.PetSkillItemInfo>();
        [global::ProtoBuf.ProtoMember(7, Name = @"items")]
        public List<pomelo.pet.PetSkillItemInfo> items
        {
            get { return _items; }
        }

      	
    private string _skill_name = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"skill_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string skill_name
    {
      get { return _skill_name; }
      set { _skill_name = value; }
    }
      	
    private int _max_level = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"max_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int max_level
    {
      get { return _max_level; }
      set { _max_level = value; }
    }
      
        /// <summary>
        /// Declared after max_level but numbered 8, so wire order follows the number, not the
        /// declaration order.
        /// </summary>
        private readonly List<pomelo.area.skillIteamExp> _item_exp = new List<pomelo.area.skillIteamExp>();
        [global::ProtoBuf.ProtoMember(8, Name = @"item_exp")]
        public List<pomelo.area.skillIteamExp> item_exp
        {
            get { return _item_exp; }
        }

  /// <summary>
  /// Holds unknown fields captured while reading. Extensible.GetExtensionObject creates it on
  /// demand when createIfMissing is true.
  /// </summary>
  private IExtension extensionObject;
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
  {
    return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
}
