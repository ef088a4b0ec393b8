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
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"UpdatePetNicknamePush")]
    public class UpdatePetNicknamePush : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        public UpdatePetNicknamePush() {}
        
        private int _pet_pos = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"pet_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pet_pos
        {
            get { return _pet_pos; }
            set { _pet_pos = value; }
        }

        /// <summary>
        /// Initialised to match its DefaultValue, so a message without tag 2 decodes to that value
        /// instead of null. Writing that value emits no field.
        /// </summary>
        private string _pet_name = "";
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"pet_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string pet_name
        {
            get { return _pet_name; }
            set { _pet_name = value; }
        }

        /// <summary>
        /// Routes unknown tags into extensionObject, so fields this class does not declare survive
        /// a decode and re-encode unchanged.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
