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
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"UpdatePetSceneInfoPush")]
    public class UpdatePetSceneInfoPush : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        public UpdatePetSceneInfoPush() {}

        /// <summary>
        /// Null when the message omits tag 1, and a null value is not written at all, so receivers
        /// must handle a missing info.
        /// </summary>
        private pomelo.pet.PetSceneInfo _info = null;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public pomelo.pet.PetSceneInfo info
        {
            get { return _info; }
            set { _info = value; }
        }

        /// <summary>
        /// Keeps unrecognised tags in extensionObject so they round-trip.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
