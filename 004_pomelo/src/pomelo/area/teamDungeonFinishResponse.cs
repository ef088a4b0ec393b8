/*
 * Declares the protobuf-net contract for a team dungeon finish result. Fields 1 and 2 are
 * required, damage entries are repeated at field 3, the MVP award is an optional nested message at
 * field 5, and the remaining ints are optional with default 0. The serializer omits those defaults
 * on write and leaves them unchanged on read.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace pomelo.area
{

    [global::ProtoBuf.ProtoContract()]
    public partial class teamDungeonFinishResponse : global::ProtoBuf.IExtensible
    {
        private string _tips;
        /// <summary>
        /// Required, but the writer skips it when null, so it can be absent on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"tips", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string tips
        {
            get { return _tips; }
            set { _tips = value; }
        }
        private int _wait_second;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"wait_second", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int wait_second
        {
            get { return _wait_second; }
            set { _wait_second = value; }
        }
        /// <summary>
        /// Getter-only, never-null list; ReaddemageData results are appended to it one per field-3
        /// entry.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::pomelo.area.demageData> _demage_data = new global::System.Collections.Generic.List<global::pomelo.area.demageData>();
        [global::ProtoBuf.ProtoMember(3, Name = @"demage_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::pomelo.area.demageData> demage_data
        {
            get { return _demage_data; }
        }
        private int _win_type;
        /// <summary>
        /// Optional int whose DefaultValue is 0; the writer sends it only when nonzero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"win_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int win_type
        {
            get { return _win_type; }
            set { _win_type = value; }
        }
        /// <summary>
        /// Starts as null, and the writer omits field 5 while it stays null. A reader merges
        /// repeated occurrences into this object rather than replacing it.
        /// </summary>
        private global::pomelo.item.ItemDetailInfoNew _mvp_awardinfo = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"mvp_awardinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::pomelo.item.ItemDetailInfoNew mvp_awardinfo
        {
            get { return _mvp_awardinfo; }
            set { _mvp_awardinfo = value; }
        }
        /// <summary>
        /// The explicit default(int) initializer matches the DefaultValue attribute, so an unsent
        /// value and a sent 0 are indistinguishable after reading.
        /// </summary>
        private int _use_second = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"use_second", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int use_second
        {
            get { return _use_second; }
            set { _use_second = value; }
        }
        private int _best_second = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"best_second", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int best_second
        {
            get { return _best_second; }
            set { _best_second = value; }
        }
        private int _delay_second = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"delay_second", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int delay_second
        {
            get { return _delay_second; }
            set { _delay_second = value; }
        }
        private int _dungeon_type = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"dungeon_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dungeon_type
        {
            get { return _dungeon_type; }
            set { _dungeon_type = value; }
        }
        /// <summary>
        /// Unknown fields are stored here for replay by the writer; it stays null until one is
        /// appended.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
