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
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"UpdatePetRefinePush")]
    public class UpdatePetRefinePush : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        public UpdatePetRefinePush() {}

        private int _pet_pos = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"pet_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pet_pos
        {
            get { return _pet_pos; }
            set { _pet_pos = value; }
        }

        /// <summary>
        /// growth and bak_growth sit at separate tags, 2 and 7. Under TwosComplement, a negative
        /// value in either costs ten bytes.
        /// </summary>
        private int _growth = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"growth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int growth
        {
            get { return _growth; }
            set { _growth = value; }
        }

        /// <summary>
        /// A getter-only list that is never null. protobuf-net decodes tag 3 by appending each
        /// PetAptitude through the getter, so decoding twice into the same instance accumulates
        /// entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<pomelo.pet.PetAptitude> _aptitudes = new global::System.Collections.Generic.List<pomelo.pet.PetAptitude>();
        [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"aptitudes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<pomelo.pet.PetAptitude> aptitudes
        {
            get { return _aptitudes; }
        }

        private readonly global::System.Collections.Generic.List<pomelo.attribute.AttrInfo> _attr = new global::System.Collections.Generic.List<pomelo.attribute.AttrInfo>();
        [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"attr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<pomelo.attribute.AttrInfo> attr
        {
            get { return _attr; }
        }

        private int _fight = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"fight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fight
        {
            get { return _fight; }
            set { _fight = value; }
        }

        /// <summary>
        /// Because 0 matches the DefaultValue, it is omitted on write. A sender that sets 0 and one
        /// that never sets the field produce the same bytes.
        /// </summary>
        private int _have_bak_refine = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"have_bak_refine", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int have_bak_refine
        {
            get { return _have_bak_refine; }
            set { _have_bak_refine = value; }
        }

        private int _bak_growth = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"bak_growth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bak_growth
        {
            get { return _bak_growth; }
            set { _bak_growth = value; }
        }

        /// <summary>
        /// Tag 8 is separate from tag 3, so aptitudes and bak_aptitudes can differ in length. This
        /// includes an empty list, which writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<pomelo.pet.PetAptitude> _bak_aptitudes = new global::System.Collections.Generic.List<pomelo.pet.PetAptitude>();
        [global::ProtoBuf.ProtoMemberAttribute(8, Name=@"bak_aptitudes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<pomelo.pet.PetAptitude> bak_aptitudes
        {
            get { return _bak_aptitudes; }
        }

        /// <summary>
        /// Implements IExtensible by passing a ref to extensionObject to protobuf-net. It allocates
        /// the store only when createIfMissing is true and otherwise may return null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
