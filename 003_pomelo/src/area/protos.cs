/*
 * Declares message contracts that protobuf-net serializes and deserializes by reading the
 * ProtoContract and ProtoMember attributes, so the tag numbers, not the C# property names, decide
 * the byte layout. Every response type begins with the same pair: a required integer code at tag 1
 * and an optional text message at tag 2, followed by payload specific to that call. Request types
 * carry only their inputs, and several carry none at all. The classes hold no logic: properties
 * only read and write their backing fields. Each type also keeps an extension slot, so fields it
 * does not declare are kept through a read and write cycle.
 */
using System;

namespace pomelo.area
{
    /// <summary>
    /// The contract name set here is the message name protobuf-net uses when describing the schema.
    /// Renaming the C# class leaves the encoded bytes unchanged. Changing a tag number below breaks
    /// decoding by any peer that uses the current numbers.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"GetPetListResponse")]
    public class GetPetListResponse : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Backing field for tag 1. It has no initializer, so a newly built instance reports 0
        /// until it is set or read from the wire.
        /// </summary>
        private int _s2c_code;
        /// <summary>
        /// Starts as an empty string to match the DefaultValue on its property. Because the two
        /// agree, an empty message is left out on write and reads back as empty rather than null.
        /// </summary>
        private string _s2c_msg = "";
        /// <summary>
        /// Readonly and created up front because the property has no setter. protobuf-net appends
        /// decoded elements into this same list, and callers fill it with Add before serializing.
        /// Merging into an instance that already holds pets appends to them rather than replacing
        /// them.
        /// </summary>
        private readonly System.Collections.Generic.List<pomelo.pet.Pet> _pets = new System.Collections.Generic.List<pomelo.pet.Pet>();
        /// <summary>
        /// These int payload fields start at 0, and their properties declare DefaultValue 0, so a 0
        /// is never written. A reader cannot tell an explicit 0 from an absent field; both come out
        /// as 0.
        /// </summary>
        private int _used_pet_pos = default(int);
        private int _carry_count = default(int);
        private int _max_carry_count = default(int);
        /// <summary>
        /// Nested cost messages start as null. protobuf-net writes nothing for a null reference, so
        /// code reading this response must expect null whenever the sender left a cost unset.
        /// </summary>
        private pomelo.item.CostList _giveup_skill_cost = null;
        private pomelo.item.CostList _add_carry_count_cost = null;

        /// <summary>
        /// IsRequired makes the serializer write tag 1 even when the code is 0, so every encoded
        /// response carries a code. TwosComplement selects plain varint encoding: 300 becomes the
        /// two bytes 0xAC 0x02, but any negative code takes ten bytes because it is sign-extended
        /// to 64 bits.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"s2c_code", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int s2c_code
        {
            get { return _s2c_code; }
            set { _s2c_code = value; }
        }

        /// <summary>
        /// Optional length-delimited string at tag 2. The empty-string DefaultValue tells the
        /// writer to skip it when empty, so a response with no text is one field shorter.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(""), ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"s2c_msg", DataFormat = ProtoBuf.DataFormat.Default)]
        public string s2c_msg
        {
            get { return _s2c_msg; }
            set { _s2c_msg = value; }
        }

        /// <summary>
        /// Repeated field at tag 3 with no IsRequired flag. An empty list produces no bytes. Each
        /// pet is written as its own length-prefixed sub-message in list order, and the reader
        /// keeps that order.
        /// </summary>
        [ProtoBuf.ProtoMember(3, Name = @"pets", DataFormat = ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<pomelo.pet.Pet> pets
        {
            get { return _pets; }
        }

        /// <summary>
        /// DefaultValue must match the field initializer. If one changed without the other, a value
        /// equal to the attribute default would be skipped on write and then read back as the
        /// initializer's value instead.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"used_pet_pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int used_pet_pos
        {
            get { return _used_pet_pos; }
            set { _used_pet_pos = value; }
        }
        /// <summary>
        /// carry_count at tag 5 and max_carry_count at tag 6 travel as separate optional ints.
        /// Nothing in this class enforces any relation between them.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"carry_count", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int carry_count
        {
            get { return _carry_count; }
            set { _carry_count = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"max_carry_count", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int max_carry_count
        {
            get { return _max_carry_count; }
            set { _max_carry_count = value; }
        }
        /// <summary>
        /// Follows the same nullable pattern as add_carry_count_cost at tag 8. Both are optional
        /// sub-messages that are left out of the encoding whenever they are null.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"giveup_skill_cost", DataFormat = ProtoBuf.DataFormat.Default)]
        public pomelo.item.CostList giveup_skill_cost
        {
            get { return _giveup_skill_cost; }
            set { _giveup_skill_cost = value; }
        }
        [global::System.ComponentModel.DefaultValue(null)]
        [ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"add_carry_count_cost", DataFormat = ProtoBuf.DataFormat.Default)]
        public pomelo.item.CostList add_carry_count_cost
        {
            get { return _add_carry_count_cost; }
            set { _add_carry_count_cost = value; }
        }
        /// <summary>
        /// Stores any tags this class does not declare, so a reader can carry unknown fields
        /// through to re-serialization. It stays null until the serializer first asks for it.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, reachable only through an IExtensible reference. It
        /// delegates to the shared helper, which creates the store on demand when createIfMissing
        /// is true and otherwise returns the current value, possibly null.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
namespace pomelo.area
{
    /// <summary>
    /// Carries no fields, so it serializes to zero bytes and the message type alone signals the
    /// request. Any unknown tags sent with it still land in the extension slot.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContractAttribute(Name = @"GetPetEggListRequest")]
    public class GetPetEggListRequest : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
namespace pomelo.area
{
    /// <summary>
    /// Uses the same code-and-message header as every other response here, with the item list at
    /// tag 3.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContractAttribute(Name = @"GetPetEggListResponse")]
    public class GetPetEggListResponse : ProtoBuf.IExtensible
    {
        private int _s2c_code;
        private string _s2c_msg = "";
        /// <summary>
        /// Get-only list filled in place. A response with no items encodes just the header fields,
        /// and decoding it leaves this list empty rather than null.
        /// </summary>
        private readonly System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew> _items = new System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew>();

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"s2c_code", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int s2c_code
        {
            get { return _s2c_code; }
            set { _s2c_code = value; }
        }

        [global::System.ComponentModel.DefaultValue(""), ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"s2c_msg", DataFormat = ProtoBuf.DataFormat.Default)]
        public string s2c_msg
        {
            get { return _s2c_msg; }
            set { _s2c_msg = value; }
        }

        [ProtoBuf.ProtoMember(3, Name = @"items", DataFormat = ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew> items
        {
            get { return _items; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Takes a single required int at tag 1. Because it is required, 0 is still sent explicitly
    /// instead of being dropped as a default.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContractAttribute(Name = @"UsePetEggRequest")]
    public class UsePetEggRequest : ProtoBuf.IExtensible
    {
        private int _egg_item;

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"egg_item", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int egg_item
        {
            get { return _egg_item; }
            set { _egg_item = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
namespace pomelo.area
{
    /// <summary>
    /// Beyond the common header, this response adds two optional values: a string at tag 3 and an
    /// int at tag 4. Each is dropped from the wire when it is empty or 0.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContractAttribute(Name=@"UsePetEggResponse")]
    public class UsePetEggResponse : ProtoBuf.IExtensible
    {
        private int _s2c_code;
        private string _s2c_msg = "";
        private string _pet_name = "";
        private int _pet_quality = default(int);

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"s2c_code", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int s2c_code
        {
            get { return _s2c_code; }
            set { _s2c_code = value; }
        }

        [global::System.ComponentModel.DefaultValue(""), ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"s2c_msg", DataFormat = ProtoBuf.DataFormat.Default)]
        public string s2c_msg
        {
            get { return _s2c_msg; }
            set { _s2c_msg = value; }
        }

        /// <summary>
        /// The empty-string initializer and DefaultValue must stay equal, for the same reason as
        /// s2c_msg.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(""), ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"pet_name", DataFormat = ProtoBuf.DataFormat.Default)]
        public string pet_name
        {
            get { return _pet_name; }
            set { _pet_name = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"pet_quality", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int pet_quality
        {
            get { return _pet_quality; }
            set { _pet_quality = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Field-less request like GetPetEggListRequest: all its meaning comes from the message type,
    /// and it encodes to zero bytes.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContractAttribute(Name = @"AddPetCarryCountRequest")]
    public class AddPetCarryCountRequest : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
namespace pomelo.area
{
    /// <summary>
    /// Header-only response: the encoded form holds tag 1 and, when the message is non-empty, tag
    /// 2.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContractAttribute(Name = @"AddPetCarryCountResponse")]
    public class AddPetCarryCountResponse : ProtoBuf.IExtensible
    {
        private int _s2c_code;
        private string _s2c_msg = "";

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"s2c_code", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int s2c_code
        {
            get { return _s2c_code; }
            set { _s2c_code = value; }
        }

        [global::System.ComponentModel.DefaultValue(""), ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"s2c_msg", DataFormat = ProtoBuf.DataFormat.Default)]
        public string s2c_msg
        {
            get { return _s2c_msg; }
            set { _s2c_msg = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
namespace pomelo.area
{
    /// <summary>
    /// Both fields are optional, unlike the one in UsePetRequest. A position of 0 and an empty name
    /// are left off the wire and read back as 0 and empty, so a receiver cannot tell them apart
    /// from fields that were never set.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContractAttribute(Name = @"ChangePetNicknameRequest")]
    public class ChangePetNicknameRequest : ProtoBuf.IExtensible
    {
        private int _pet_pos = default(int);
        private string _pet_name = "";

        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pet_pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int pet_pos
        {
            get { return _pet_pos; }
            set { _pet_pos = value; }
        }

        /// <summary>
        /// Length-delimited on the wire: the byte count of the UTF-8 encoded name comes first, then
        /// the bytes.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(""), ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"pet_name", DataFormat = ProtoBuf.DataFormat.Default)]
        public string pet_name
        {
            get { return _pet_name; }
            set { _pet_name = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
namespace pomelo.area
{
    [Serializable, ProtoBuf.ProtoContractAttribute(Name = @"ChangePetNicknameResponse")]
    public class ChangePetNicknameResponse : ProtoBuf.IExtensible
    {
        private int _s2c_code;
        private string _s2c_msg = "";

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"s2c_code", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int s2c_code
        {
            get { return _s2c_code; }
            set { _s2c_code = value; }
        }

        [global::System.ComponentModel.DefaultValue(""), ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"s2c_msg", DataFormat = ProtoBuf.DataFormat.Default)]
        public string s2c_msg
        {
            get { return _s2c_msg; }
            set { _s2c_msg = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
namespace pomelo.area
{
    /// <summary>
    /// Same optional-int pattern as the nickname request: position and skill item each default to 0
    /// and vanish from the encoding when 0.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContractAttribute(Name = @"LearnPetSkillRequest")]
    public class LearnPetSkillRequest : ProtoBuf.IExtensible
    {
        private int _pet_pos = default(int);
        private int _skill_item = default(int);

        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pet_pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int pet_pos
        {
            get { return _pet_pos; }
            set { _pet_pos = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"skill_item", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int skill_item
        {
            get { return _skill_item; }
            set { _skill_item = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
namespace pomelo.area
{
    /// <summary>
    /// Returns an optional int at tag 3 on top of the header. A 0 there is not transmitted, so
    /// decoding gives 0 whether the sender set 0 or nothing.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContractAttribute(Name = @"LearnPetSkillResponse")]
    public class LearnPetSkillResponse : ProtoBuf.IExtensible
    {
        private int _s2c_code;
        private string _s2c_msg = "";
        private int _skill_pos = default(int);

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"s2c_code", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int s2c_code
        {
            get { return _s2c_code; }
            set { _s2c_code = value; }
        }

        [global::System.ComponentModel.DefaultValue(""), ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"s2c_msg", DataFormat = ProtoBuf.DataFormat.Default)]
        public string s2c_msg
        {
            get { return _s2c_msg; }
            set { _s2c_msg = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"skill_pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int skill_pos
        {
            get { return _skill_pos; }
            set { _skill_pos = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Puts skill_pos at tag 2, while LearnPetSkillResponse keeps a field of the same name at tag
    /// 3. Tags are scoped to each message, so the differing numbers do not conflict.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContractAttribute(Name = @"GiveUpPetSkillRequest")]
    public class GiveUpPetSkillRequest : ProtoBuf.IExtensible
    {
        private int _pet_pos = default(int);
        private int _skill_pos = default(int);

        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pet_pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int pet_pos
        {
            get { return _pet_pos; }
            set { _pet_pos = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"skill_pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int skill_pos
        {
            get { return _skill_pos; }
            set { _skill_pos = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
namespace pomelo.area
{
    /// <summary>
    /// Header-only response with the same encoded shape as AddPetCarryCountResponse.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContractAttribute(Name = @"GiveUpPetSkillResponse")]
    public class GiveUpPetSkillResponse : ProtoBuf.IExtensible
    {
        private int _s2c_code;
        private string _s2c_msg = "";

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"s2c_code", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int s2c_code
        {
            get { return _s2c_code; }
            set { _s2c_code = value; }
        }

        [global::System.ComponentModel.DefaultValue(""), ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"s2c_msg", DataFormat = ProtoBuf.DataFormat.Default)]
        public string s2c_msg
        {
            get { return _s2c_msg; }
            set { _s2c_msg = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Unlike the optional pet_pos fields in the nickname and skill requests, this one is required,
    /// so position 0 is always written.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContractAttribute(Name = @"UsePetRequest")]
    public class UsePetRequest : ProtoBuf.IExtensible
    {
        private int _pet_pos;

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"pet_pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int pet_pos
        {
            get { return _pet_pos; }
            set { _pet_pos = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
namespace pomelo.area
{
    /// <summary>
    /// Header-only response; the decoded object has no payload beyond s2c_code and s2c_msg.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContractAttribute(Name = @"UsePetResponse")]
    public class UsePetResponse : ProtoBuf.IExtensible
    {
        private int _s2c_code;
        private string _s2c_msg = "";

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"s2c_code", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int s2c_code
        {
            get { return _s2c_code; }
            set { _s2c_code = value; }
        }

        [global::System.ComponentModel.DefaultValue(""), ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"s2c_msg", DataFormat = ProtoBuf.DataFormat.Default)]
        public string s2c_msg
        {
            get { return _s2c_msg; }
            set { _s2c_msg = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same shape as UsePetRequest: one required int at tag 1. The two classes produce identical
    /// bytes for the same value, so a receiver tells them apart only by which message type it
    /// decodes into.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContractAttribute(Name = @"GiveUpPetRequest")]
    public class GiveUpPetRequest : ProtoBuf.IExtensible
    {
        private int _pet_pos;

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"pet_pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int pet_pos
        {
            get { return _pet_pos; }
            set { _pet_pos = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
namespace pomelo.area
{
    /// <summary>
    /// Header-only response, identical on the wire to the other header-only responses in this set.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContractAttribute(Name = @"GiveUpPetResponse")]
    public class GiveUpPetResponse : ProtoBuf.IExtensible
    {
        private int _s2c_code;
        private string _s2c_msg = "";

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"s2c_code", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int s2c_code
        {
            get { return _s2c_code; }
            set { _s2c_code = value; }
        }

        [global::System.ComponentModel.DefaultValue(""), ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"s2c_msg", DataFormat = ProtoBuf.DataFormat.Default)]
        public string s2c_msg
        {
            get { return _s2c_msg; }
            set { _s2c_msg = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
namespace pomelo.area
{
    /// <summary>
    /// Four optional payload fields follow the header: two ints and two repeated sub-message lists.
    /// Each is omitted when it is 0 or empty.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContractAttribute(Name=@"RefinePetResponse")]
    public class RefinePetResponse : ProtoBuf.IExtensible
    {
        private int _s2c_code;
        private string _s2c_msg = "";
        private int _bak_growth = default(int);
        /// <summary>
        /// Both lists are get-only and created up front for the same reason as the pet list. Their
        /// element order on the wire is the list order.
        /// </summary>
        private readonly System.Collections.Generic.List<pomelo.pet.PetAptitude> _bak_aptitudes = new System.Collections.Generic.List<pomelo.pet.PetAptitude>();
        private readonly System.Collections.Generic.List<pomelo.attribute.AttrInfo> _bak_attr = new System.Collections.Generic.List<pomelo.attribute.AttrInfo>();
        private int _bak_fight = default(int);

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"s2c_code", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int s2c_code
        {
            get { return _s2c_code; }
            set { _s2c_code = value; }
        }

        [global::System.ComponentModel.DefaultValue(""), ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"s2c_msg", DataFormat = ProtoBuf.DataFormat.Default)]
        public string s2c_msg
        {
            get { return _s2c_msg; }
            set { _s2c_msg = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"bak_growth", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int bak_growth
        {
            get { return _bak_growth; }
            set { _bak_growth = value; }
        }

        [ProtoBuf.ProtoMember(4, Name = @"bak_aptitudes", DataFormat = ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<pomelo.pet.PetAptitude> bak_aptitudes
        {
            get { return _bak_aptitudes; }
        }

        /// <summary>
        /// Tag 5 holds attribute entries as length-prefixed sub-messages, one field occurrence per
        /// element.
        /// </summary>
        [ProtoBuf.ProtoMember(5, Name = @"bak_attr", DataFormat = ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<pomelo.attribute.AttrInfo> bak_attr
        {
            get { return _bak_attr; }
        }

        /// <summary>
        /// Another optional TwosComplement int. Values from 0 to 127 fit in one byte, and a
        /// negative value costs ten.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"bak_fight", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int bak_fight
        {
            get { return _bak_fight; }
            set { _bak_fight = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Single required position, encoded exactly like UsePetRequest and GiveUpPetRequest.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContractAttribute(Name = @"UsePetRefineRequest")]
    public class UsePetRefineRequest : ProtoBuf.IExtensible
    {
        private int _pet_pos;

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"pet_pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int pet_pos
        {
            get { return _pet_pos; }
            set { _pet_pos = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Header-only response; a success with no message encodes as tag 1 alone.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContractAttribute(Name = @"UsePetRefineResponse")]
    public class UsePetRefineResponse : ProtoBuf.IExtensible
    {
        private int _s2c_code;
        private string _s2c_msg = "";

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"s2c_code", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int s2c_code
        {
            get { return _s2c_code; }
            set { _s2c_code = value; }
        }

        [global::System.ComponentModel.DefaultValue(""), ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"s2c_msg", DataFormat = ProtoBuf.DataFormat.Default)]
        public string s2c_msg
        {
            get { return _s2c_msg; }
            set { _s2c_msg = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
namespace pomelo.area
{
    /// <summary>
    /// All three fields are required, so each is written even when 0; an item_count of 0 still
    /// reaches the receiver as an explicit 0. Example: pet_pos 1, exp_item 5 and item_count 3
    /// encode as 08 01 10 05 18 03, six bytes in all.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContractAttribute(Name = @"UsePetExpItemRequest")]
    public class UsePetExpItemRequest : ProtoBuf.IExtensible
    {
        private int _pet_pos;
        private int _exp_item;
        private int _item_count;

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"pet_pos", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int pet_pos
        {
            get { return _pet_pos; }
            set { _pet_pos = value; }
        }

        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"exp_item", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int exp_item
        {
            get { return _exp_item; }
            set { _exp_item = value; }
        }

        /// <summary>
        /// Required count at tag 3. Its key byte is 0x18, that is tag 3 shifted left by three with
        /// varint wire type 0.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"item_count", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int item_count
        {
            get { return _item_count; }
            set { _item_count = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
namespace pomelo.area
{
    /// <summary>
    /// Header plus an optional int at tag 3. When the reported value is 0 it is not sent, and it
    /// decodes as 0.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContractAttribute(Name = @"UsePetExpItemResponse")]
    public class UsePetExpItemResponse : ProtoBuf.IExtensible
    {
        private int _s2c_code;
        private string _s2c_msg = "";
        private int _pet_exp = default(int);

        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"s2c_code", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int s2c_code
        {
            get { return _s2c_code; }
            set { _s2c_code = value; }
        }

        [global::System.ComponentModel.DefaultValue(""), ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"s2c_msg", DataFormat = ProtoBuf.DataFormat.Default)]
        public string s2c_msg
        {
            get { return _s2c_msg; }
            set { _s2c_msg = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"pet_exp", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int pet_exp
        {
            get { return _pet_exp; }
            set { _pet_exp = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Another field-less request; an instance encodes to an empty byte sequence, and only the
    /// message type carries meaning.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContractAttribute(Name = @"GetPetExpItemListRequest")]
    public class GetPetExpItemListRequest : ProtoBuf.IExtensible
    {
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
