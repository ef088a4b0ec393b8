/*
 * Declares the protobuf-net contract for a team dungeon entry in a newer layout than
 * teamDungeonDetailInfo. It has the same leading fields, awards at 5, strength at 6, an optional
 * tip at 7, two optional ints, and a repeated avatar model list at 10. WriteteamDungeonNewInfo and
 * ReadteamDungeonNewInfo rely on these numbers, and unknown fields are kept through IExtensible.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace pomelo.area
{

    [global::ProtoBuf.ProtoContract()]
    public partial class teamDungeonNewInfo : global::ProtoBuf.IExtensible
    {
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _name;
        /// <summary>
        /// Required, yet a null name is omitted by the writer and left unset by the reader.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private int _is_enable;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"is_enable", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int is_enable
        {
            get { return _is_enable; }
            set { _is_enable = value; }
        }
        private int _requireLev;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"requireLev", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int requireLev
        {
            get { return _requireLev; }
            set { _requireLev = value; }
        }
        /// <summary>
        /// A readonly, getter-only list, so readers append awards to it; it is never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::pomelo.item.ItemDetailInfoNew> _s2c_get_awardinfo = new global::System.Collections.Generic.List<global::pomelo.item.ItemDetailInfoNew>();
        [global::ProtoBuf.ProtoMember(5, Name = @"s2c_get_awardinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::pomelo.item.ItemDetailInfoNew> s2c_get_awardinfo
        {
            get { return _s2c_get_awardinfo; }
        }
        private int _strength;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"strength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int strength
        {
            get { return _strength; }
            set { _strength = value; }
        }
        private string _disenable_tip;
        /// <summary>
        /// Optional with DefaultValue(""): null and empty text are both left off the wire, and an
        /// instance that never received field 7 holds null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"disenable_tip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string disenable_tip
        {
            get { return _disenable_tip; }
            set { _disenable_tip = value; }
        }
        private int _diffi_type;
        /// <summary>
        /// Optional, default 0, written only when nonzero; the same rule applies to is_expert_model
        /// below.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"diffi_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int diffi_type
        {
            get { return _diffi_type; }
            set { _diffi_type = value; }
        }
        private int _is_expert_model;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"is_expert_model", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int is_expert_model
        {
            get { return _is_expert_model; }
            set { _is_expert_model = value; }
        }
        /// <summary>
        /// Getter-only, never-null list of avatar models that the reader fills from each field-10
        /// entry.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::pomelo.item.AvatarModelInfo> _s2c_model_info = new global::System.Collections.Generic.List<global::pomelo.item.AvatarModelInfo>();
        [global::ProtoBuf.ProtoMember(10, Name = @"s2c_model_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::pomelo.item.AvatarModelInfo> s2c_model_info
        {
            get { return _s2c_model_info; }
        }
        /// <summary>
        /// Unknown fields are kept here by the reader's default case and written back after field
        /// 10.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
