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
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"DelPetPush")]
    public class DelPetPush : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        public DelPetPush() {}
        /// <summary>
        /// DefaultValue is 0, so protobuf-net omits a zero pet_pos when writing. A reader therefore
        /// cannot tell an explicit 0 from a missing field, since both decode as 0.
        /// </summary>
        private int _pet_pos = default(int);

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pet_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pet_pos
        {
            get { return _pet_pos; }
            set { _pet_pos = value; }
        }
        private int _used_pet_pos = default(int);

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"used_pet_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int used_pet_pos
        {
            get { return _used_pet_pos; }
            set { _used_pet_pos = value; }
        }

        /// <summary>
        /// Lets protobuf-net keep unknown tags in extensionObject, which is created lazily and only
        /// when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
