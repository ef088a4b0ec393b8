/*
 * Declares the protobuf-net contract for one team dungeon entry: ids, level and counters, a
 * repeated award list at field 7, descriptive text, and an optional tip at field 10.
 * WriteteamDungeonDetailInfo and ReadteamDungeonDetailInfo encode and decode it by these numbers,
 * and unknown fields are kept through IExtensible.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace pomelo.area
{

    [global::ProtoBuf.ProtoContract()]
    public partial class teamDungeonDetailInfo : global::ProtoBuf.IExtensible
    {
        private int _id;
        /// <summary>
        /// Required int fields are always written by the serializer, including when they hold 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _name;
        /// <summary>
        /// Although marked required, a null name is skipped on write and simply not set on read.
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
        private int _left_times;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"left_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int left_times
        {
            get { return _left_times; }
            set { _left_times = value; }
        }
        private int _max_times;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"max_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int max_times
        {
            get { return _max_times; }
            set { _max_times = value; }
        }
        /// <summary>
        /// Getter-only and readonly: it is never null, and readers append awards to it rather than
        /// assigning a new list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::pomelo.item.ItemDetailInfoNew> _s2c_get_awardinfo = new global::System.Collections.Generic.List<global::pomelo.item.ItemDetailInfoNew>();
        [global::ProtoBuf.ProtoMember(7, Name = @"s2c_get_awardinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::pomelo.item.ItemDetailInfoNew> s2c_get_awardinfo
        {
            get { return _s2c_get_awardinfo; }
        }
        private int _strength;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"strength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int strength
        {
            get { return _strength; }
            set { _strength = value; }
        }
        private string _des;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"des", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string des
        {
            get { return _des; }
            set { _des = value; }
        }
        private string _disenable_tip;
        /// <summary>
        /// Optional with DefaultValue(""): the writer omits both null and empty text. The backing
        /// field has no initializer, so an instance that never received field 10 reports null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"disenable_tip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string disenable_tip
        {
            get { return _disenable_tip; }
            set { _disenable_tip = value; }
        }
        /// <summary>
        /// Lazily created store for fields this contract does not declare; it is read back by
        /// ProtoWriter.AppendExtensionData.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
