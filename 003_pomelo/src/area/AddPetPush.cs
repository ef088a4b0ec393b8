/*
 * Defines a protobuf-net message whose only field is an optional nested pomelo.pet.Pet at tag 1.
 * It has no logic of its own; the serializer or callers fill it in through the property.
 */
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
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"AddPetPush")]
    public class AddPetPush : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        public AddPetPush() {}

        /// <summary>
        /// Null by default, so a message without tag 1 decodes with pet still null. Callers must
        /// check for null before reading it.
        /// </summary>
        private pomelo.pet.Pet _pet = null;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"pet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public pomelo.pet.Pet pet
        {
            get { return _pet; }
            set { _pet = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
