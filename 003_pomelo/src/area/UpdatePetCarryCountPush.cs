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
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"UpdatePetCarryCountPush")]
    public class UpdatePetCarryCountPush : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        public UpdatePetCarryCountPush() {}
        
        /// <summary>
        /// TwosComplement writes this as a plain varint. For example, 5 takes one byte, while any
        /// negative value such as -1 takes ten.
        /// </summary>
        private int _carry_count = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"carry_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int carry_count
        {
            get { return _carry_count; }
            set { _carry_count = value; }
        }

        /// <summary>
        /// Stays null when tag 2 is absent from the message, unlike carry_count, which falls back
        /// to 0.
        /// </summary>
        private pomelo.item.CostList _add_carry_count_cost = null;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"add_carry_count_cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public pomelo.item.CostList add_carry_count_cost
        {
            get { return _add_carry_count_cost; }
            set { _add_carry_count_cost = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
