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
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"UpdatePetLevelPush")]
    public class UpdatePetLevelPush : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        public UpdatePetLevelPush() {}

        /// <summary>
        /// Like every int here, a value of 0 equals the DefaultValue and is left out on write, and
        /// a missing tag reads back as 0.
        /// </summary>
        private int _pet_pos = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"pet_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pet_pos
        {
            get { return _pet_pos; }
            set { _pet_pos = value; }
        }

        private int _level = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        /// <summary>
        /// exp and up_exp travel as separate fields. Nothing in this class relates one to the
        /// other, so any such rule belongs to the code that reads the message.
        /// </summary>
        private int _exp = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }

        private int _up_exp = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"up_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int up_exp
        {
            get { return _up_exp; }
            set { _up_exp = value; }
        }

        /// <summary>
        /// Readonly and created up front, so attr is never null. protobuf-net fills it by adding
        /// decoded items through the getter, and decoding into an instance that already holds items
        /// appends to them instead of replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<pomelo.attribute.AttrInfo> _attr = new global::System.Collections.Generic.List<pomelo.attribute.AttrInfo>();
        [global::ProtoBuf.ProtoMemberAttribute(5, Name=@"attr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<pomelo.attribute.AttrInfo> attr
        {
            get { return _attr; }
        }

        private int _fight = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"fight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fight
        {
            get { return _fight; }
            set { _fight = value; }
        }

        /// <summary>
        /// Follows the same rules as attr but on its own tag 7. An empty list writes nothing, so
        /// the reader cannot tell an empty list from a missing field.
        /// </summary>
        private readonly global::System.Collections.Generic.List<pomelo.attribute.AttrInfo> _bak_attr = new global::System.Collections.Generic.List<pomelo.attribute.AttrInfo>();
        [global::ProtoBuf.ProtoMemberAttribute(7, Name=@"bak_attr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<pomelo.attribute.AttrInfo> bak_attr
        {
            get { return _bak_attr; }
        }

        private int _bak_fight = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"bak_fight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bak_fight
        {
            get { return _bak_fight; }
            set { _bak_fight = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
