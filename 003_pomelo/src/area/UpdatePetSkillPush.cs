using System;
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.IO;
using global::System.Text;
using global::ProtoBuf;
namespace pomelo.area
{
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"UpdatePetSkillPush")]
    public class UpdatePetSkillPush : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        public UpdatePetSkillPush() {}

        private int _pet_pos = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"pet_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pet_pos
        {
            get { return _pet_pos; }
            set { _pet_pos = value; }
        }

        /// <summary>
        /// Never null. Decoding appends each PetSkill through the getter, and an empty list
        /// produces no bytes, so an empty skills list and a missing one decode identically.
        /// </summary>
        private readonly global::System.Collections.Generic.List<pomelo.pet.PetSkill> _skills = new global::System.Collections.Generic.List<pomelo.pet.PetSkill>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"skills", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<pomelo.pet.PetSkill> skills
        {
            get { return _skills; }
        }

        private readonly global::System.Collections.Generic.List<pomelo.attribute.AttrInfo> _attr = new global::System.Collections.Generic.List<pomelo.attribute.AttrInfo>();
        [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"attr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<pomelo.attribute.AttrInfo> attr
        {
            get { return _attr; }
        }

        /// <summary>
        /// fight and bak_fight are independent integers. Nothing here keeps them consistent with
        /// the attr and bak_attr lists beside them.
        /// </summary>
        private int _fight = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"fight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fight
        {
            get { return _fight; }
            set { _fight = value; }
        }

        /// <summary>
        /// Tag 5 here holds bak_attr, whereas tag 5 in UpdatePetLevelPush holds attr. Each
        /// message's tag table must match the one its sender uses.
        /// </summary>
        private readonly global::System.Collections.Generic.List<pomelo.attribute.AttrInfo> _bak_attr = new global::System.Collections.Generic.List<pomelo.attribute.AttrInfo>();
        [global::ProtoBuf.ProtoMemberAttribute(5, Name=@"bak_attr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<pomelo.attribute.AttrInfo> bak_attr
        {
            get { return _bak_attr; }
        }

        private int _bak_fight = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"bak_fight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bak_fight
        {
            get { return _bak_fight; }
            set { _bak_fight = value; }
        }

        /// <summary>
        /// Backs the unknown-field store lazily through protobuf-net's Extensible helper.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
