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
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UpdateUsedPetPush")]
    public class UpdateUsedPetPush : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        public UpdateUsedPetPush() {}
        /// <summary>
        /// A value of 0 equals the DefaultValue and is not written. A message with used_pet_pos set
        /// to 0 carries no bytes for tag 1 and decodes back to 0.
        /// </summary>
        private int _used_pet_pos = default(int);

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"used_pet_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int used_pet_pos
        {
            get { return _used_pet_pos; }
            set { _used_pet_pos = value; }
        }
        /// <summary>
        /// Gives protobuf-net access to the unknown-field store.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
