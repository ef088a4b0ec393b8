/*
 * Declares the protobuf-net contract for a team dungeon data response. It carries a code and
 * message, a repeated list of teamDungeonDetailInfo entries, and three ints under ProtoMember
 * numbers 1 to 6, which the serializer's reader switches on. Unknown fields are kept through
 * IExtensible.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace pomelo.area
{

    [global::ProtoBuf.ProtoContract()]
    public partial class teamDungeonDataResponse : global::ProtoBuf.IExtensible
    {
        private int _s2c_code;
        /// <summary>
        /// TwosComplement means a plain varint int32 on the wire. With no DefaultValue, the field
        /// keeps its value 0 until a message sets it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"s2c_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int s2c_code
        {
            get { return _s2c_code; }
            set { _s2c_code = value; }
        }
        private string _s2c_msg;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"s2c_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string s2c_msg
        {
            get { return _s2c_msg; }
            set { _s2c_msg = value; }
        }
        /// <summary>
        /// The list is readonly and exposed only through a getter, so it starts empty, is never
        /// null, and deserialization appends to this one list rather than replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::pomelo.area.teamDungeonDetailInfo> _s2c_detalinfo = new global::System.Collections.Generic.List<global::pomelo.area.teamDungeonDetailInfo>();
        [global::ProtoBuf.ProtoMember(3, Name = @"s2c_detalinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::pomelo.area.teamDungeonDetailInfo> s2c_detalinfo
        {
            get { return _s2c_detalinfo; }
        }
        private int _s2c_type;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"s2c_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int s2c_type
        {
            get { return _s2c_type; }
            set { _s2c_type = value; }
        }
        private int _s2c_chapter_id;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"s2c_chapter_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int s2c_chapter_id
        {
            get { return _s2c_chapter_id; }
            set { _s2c_chapter_id = value; }
        }
        private int _no_pass_id;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"no_pass_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int no_pass_id
        {
            get { return _no_pass_id; }
            set { _no_pass_id = value; }
        }
        /// <summary>
        /// Holds unknown fields kept by the reader's default case. GetExtensionObject creates it
        /// only when createIfMissing is true, so it stays null for messages that carried none.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
