#pragma warning disable CS1591, CS0612, CS0618, CS3021

namespace pomelo.area
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protogen", null)]
    [global::System.Serializable, global::ProtoBuf.ProtoContract()]
    public partial class NearPlayersResponse : global::ProtoBuf.IExtensible
    {
        private int _s2c_code;
        /// <summary>
        /// This field is always written. Readers of this message should not treat it as optional.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"s2c_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int s2c_code
        {
            get { return _s2c_code; }
            set { _s2c_code = value; }
        }

        private string _s2c_msg = "";

        /// <summary>
        /// Here s2c_msg is IsRequired, unlike the other responses, where it is optional.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"s2c_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string s2c_msg
        {
            get { return _s2c_msg; }
            set { _s2c_msg = value; }
        }

        /// <summary>
        /// This readonly list is never replaced, only filled, so the property is never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<pomelo.relation.Relation> _nearPlayers =
            new global::System.Collections.Generic.List<pomelo.relation.Relation>();

        [global::ProtoBuf.ProtoMember(3, Name = @"nearPlayers", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<pomelo.relation.Relation> nearPlayers
        {
            get { return _nearPlayers; }
        }

        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// The extension store is created lazily. It stays null until unknown fields are read or
        /// createIfMissing asks for one.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }
    }

#if REPEAT // repeat of 003_pomelo/src/area/InitModuleListPush.cs (NewModuleInfo, NewModuleListPush)
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protogen", null)]
    [global::System.Serializable, global::ProtoBuf.ProtoContract()]
    public partial class NewModuleInfo : global::ProtoBuf.IExtensible
    {
        private int _id;
        /// <summary>
        /// All three fields are optional, with a default of 0, which is also what an absent field
        /// reads as.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _need_fly;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"need_fly", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int need_fly
        {
            get { return _need_fly; }
            set { _need_fly = value; }
        }

        private int _is_lock;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"is_lock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int is_lock
        {
            get { return _is_lock; }
            set { _is_lock = value; }
        }

        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protogen", null)]
    [global::System.Serializable, global::ProtoBuf.ProtoContract()]
    public partial class NewModuleListPush : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<pomelo.area.NewModuleInfo> _modules =
            new global::System.Collections.Generic.List<pomelo.area.NewModuleInfo>();

        [global::ProtoBuf.ProtoMember(1, Name = @"modules", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<pomelo.area.NewModuleInfo> modules
        {
            get { return _modules; }
        }

        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }
    }
#endif

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protogen", null)]
    [global::System.Serializable, global::ProtoBuf.ProtoContract()]
    public partial class NowRankRequest : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protogen", null)]
    [global::System.Serializable, global::ProtoBuf.ProtoContract()]
    public partial class NowRankResponse : global::ProtoBuf.IExtensible
    {
        private int _s2c_code;
        /// <summary>
        /// This field is always written, including a value of 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"s2c_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int s2c_code
        {
            get { return _s2c_code; }
            set { _s2c_code = value; }
        }

        private string _s2c_msg = "";

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"s2c_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string s2c_msg
        {
            get { return _s2c_msg; }
            set { _s2c_msg = value; }
        }

        /// <summary>
        /// ours and others are separate repeated fields, 3 and 4, of the same RankGuild type.
        /// </summary>
        private readonly global::System.Collections.Generic.List<pomelo.area.RankGuild> _ours =
            new global::System.Collections.Generic.List<pomelo.area.RankGuild>();

        [global::ProtoBuf.ProtoMember(3, Name = @"ours", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<pomelo.area.RankGuild> ours
        {
            get { return _ours; }
        }

        private readonly global::System.Collections.Generic.List<pomelo.area.RankGuild> _others =
            new global::System.Collections.Generic.List<pomelo.area.RankGuild>();

        [global::ProtoBuf.ProtoMember(4, Name = @"others", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<pomelo.area.RankGuild> others
        {
            get { return _others; }
        }

        private int _redScore;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"redScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int redScore
        {
            get { return _redScore; }
            set { _redScore = value; }
        }

        private int _blueScore;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"blueScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int blueScore
        {
            get { return _blueScore; }
            set { _blueScore = value; }
        }

        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protogen", null)]
    [global::System.Serializable, global::ProtoBuf.ProtoContract()]
    public partial class OnCheckUpItemRequest : global::ProtoBuf.IExtensible
    {
        private int _c2s_useItemPos;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"c2s_useItemPos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int c2s_useItemPos
        {
            get { return _c2s_useItemPos; }
            set { _c2s_useItemPos = value; }
        }

        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protogen", null)]
    [global::System.Serializable, global::ProtoBuf.ProtoContract()]
    public partial class OnCheckUpItemResponse : global::ProtoBuf.IExtensible
    {
        private int _s2c_code;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"s2c_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int s2c_code
        {
            get { return _s2c_code; }
            set { _s2c_code = value; }
        }

        private string _s2c_msg = "";

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"s2c_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string s2c_msg
        {
            get { return _s2c_msg; }
            set { _s2c_msg = value; }
        }

        /// <summary>
        /// This stays null when field 3 is absent.
        /// </summary>
        private pomelo.item.ItemDetailInfoNew _s2c_newCheckUpItem = null;

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"s2c_newCheckUpItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public pomelo.item.ItemDetailInfoNew s2c_newCheckUpItem
        {
            get { return _s2c_newCheckUpItem; }
            set { _s2c_newCheckUpItem = value; }
        }

        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protogen", null)]
    [global::System.Serializable, global::ProtoBuf.ProtoContract()]
    public partial class OnDressAvatarRequest : global::ProtoBuf.IExtensible
    {
        private int _bagPos;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"bagPos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bagPos
        {
            get { return _bagPos; }
            set { _bagPos = value; }
        }

        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protogen", null)]
    [global::System.Serializable, global::ProtoBuf.ProtoContract()]
    public partial class OnDressAvatarResponse : global::ProtoBuf.IExtensible
    {
        private int _s2c_code;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"s2c_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int s2c_code
        {
            get { return _s2c_code; }
            set { _s2c_code = value; }
        }

        private string _s2c_msg = "";

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"s2c_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string s2c_msg
        {
            get { return _s2c_msg; }
            set { _s2c_msg = value; }
        }

        /// <summary>
        /// s2c_avatar_list is field 3 and s2c_bag_list is field 4. Both are built from
        /// ItemDetailInfoNew entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew> _s2c_avatar_list =
            new global::System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew>();

        [global::ProtoBuf.ProtoMember(3, Name = @"s2c_avatar_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew> s2c_avatar_list
        {
            get { return _s2c_avatar_list; }
        }

        private readonly global::System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew> _s2c_bag_list =
            new global::System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew>();

        [global::ProtoBuf.ProtoMember(4, Name = @"s2c_bag_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew> s2c_bag_list
        {
            get { return _s2c_bag_list; }
        }

        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protogen", null)]
    [global::System.Serializable, global::ProtoBuf.ProtoContract()]
    public partial class OneKeyDevelopPetSkillRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Both positions are optional with a default of 0, so 0 cannot be told apart from unset on
        /// the wire.
        /// </summary>
        private int _pet_pos;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"pet_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pet_pos
        {
            get { return _pet_pos; }
            set { _pet_pos = value; }
        }

        private int _skill_pos;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"skill_pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int skill_pos
        {
            get { return _skill_pos; }
            set { _skill_pos = value; }
        }

        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }
    }
}

public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads a NearPlayersResponse from the current message scope. If a message is passed in,
    /// fields are merged into it. ReadFieldHeader returns 0 at the end of the scope, which ends the
    /// loop.
    /// </summary>
    private static pomelo.area.NearPlayersResponse ReadNearPlayersResponse(pomelo.area.NearPlayersResponse message, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The message is created only when the first field arrives, so a caller-supplied
            // instance is filled in place rather than replaced. NoteObject registers the new
            // instance with the reader before any field is assigned, which is when the reader's
            // reference tracking expects it.
            if (message == null)
            {
                message = new pomelo.area.NearPlayersResponse();
                global::ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            switch (field)
            {
                case 1:
                    message.s2c_code = reader.ReadInt32();
                    break;
                case 2:
                {
                    string text = reader.ReadString();
                    // A null result keeps the "" default, so s2c_msg is never set to null by a
                    // read.
                    if (text != null)
                    {
                        message.s2c_msg = text;
                    }
                    break;
                }
                case 3:
                {
                    // The readonly list property always returns the same list instance, so
                    // repeated reads of field 3 append to it rather than replace it.
                    global::System.Collections.Generic.List<pomelo.relation.Relation> players = message.nearPlayers;
                    if (players == null)
                    {
                        players = new global::System.Collections.Generic.List<pomelo.relation.Relation>();
                    }
                    // Consecutive entries of a repeated field each carry their own header.
                    // TryReadFieldHeader consumes the next header only when it has this same
                    // number, so a run of N entries is read in one pass. If entries of field 3 are
                    // split by other fields, the case is entered again and appends to the same
                    // list.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        // Each Relation is length-delimited. StartSubItem limits the reader to its
                        // bytes and EndSubItem checks the nested read stopped exactly there. Both
                        // calls must stay paired, or the outer read goes out of step.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null makes ReadRelation build a fresh object for every entry, so
                        // entries never merge into each other.
                        pomelo.relation.Relation player = ReadRelation(null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        players.Add(player);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    // Unknown field numbers are kept as extension data instead of being dropped. A
                    // matching AppendExtensionData on write sends them back out unchanged.
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        // Empty input has no fields, so the loop body never runs. This still returns a registered,
        // all-default instance and never null.
        if (message == null)
        {
            message = new pomelo.area.NearPlayersResponse();
            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Writes a NewModuleInfo as fields 1 to 3 in ascending order.
    /// </summary>
    private static void WriteNewModuleInfo(pomelo.area.NewModuleInfo message, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted. A subclass would carry members this layout cannot
        // express, so it throws instead of writing a partial message.
        if (message.GetType() != typeof(pomelo.area.NewModuleInfo))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.NewModuleInfo), message.GetType());
        }
        // Zero is the declared default and is left off the wire. A reader that sees no field 1
        // keeps 0, so the value round-trips. Example: id 5 is written as header byte 0x08 ((1 <<
        // 3) | 0 for a varint) followed by 0x05, and id 0 writes no bytes. A negative value in
        // TwosComplement format takes ten bytes.
        if (message.id != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(message.id, writer);
        }
        if (message.need_fly != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(message.need_fly, writer);
        }
        if (message.is_lock != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(message.is_lock, writer);
        }
        // This must come after the known fields so that unknown fields captured on read go back
        // out too.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Same lazy-create and merge pattern as the other readers. A field that appears twice leaves
    /// its last value.
    /// </summary>
    private static pomelo.area.NewModuleInfo ReadNewModuleInfo(pomelo.area.NewModuleInfo message, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new pomelo.area.NewModuleInfo();
                global::ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            switch (field)
            {
                case 1:
                    message.id = reader.ReadInt32();
                    break;
                case 2:
                    message.need_fly = reader.ReadInt32();
                    break;
                case 3:
                    message.is_lock = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null)
        {
            message = new pomelo.area.NewModuleInfo();
            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Each module is written as its own length-delimited field 1 entry, in list order. An empty
    /// list writes nothing, and a reader then sees an empty list.
    /// </summary>
    private static void WriteNewModuleListPush(pomelo.area.NewModuleListPush message, global::ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(pomelo.area.NewModuleListPush))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.NewModuleListPush), message.GetType());
        }
        global::System.Collections.Generic.List<pomelo.area.NewModuleInfo> modules = message.modules;
        if (modules != null)
        {
            foreach (pomelo.area.NewModuleInfo module in modules)
            {
                // WireType.String is the length-delimited wire type. Nested messages use it as
                // well as text.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // StartSubItem reserves room for the length prefix, and EndSubItem fills it in
                // once the module's size is known. Writing between them without EndSubItem leaves
                // the prefix unset.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(module, writer);
                WriteNewModuleInfo(module, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    private static pomelo.area.NewModuleListPush ReadNewModuleListPush(pomelo.area.NewModuleListPush message, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new pomelo.area.NewModuleListPush();
                global::ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            // This message has only one known field, so an if takes the place of a switch.
            // Anything else is kept as extension data.
            if (field == 1)
            {
                global::System.Collections.Generic.List<pomelo.area.NewModuleInfo> modules = message.modules;
                if (modules == null)
                {
                    modules = new global::System.Collections.Generic.List<pomelo.area.NewModuleInfo>();
                }
                // Reads the whole run of consecutive field 1 entries, one NewModuleInfo each.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    pomelo.area.NewModuleInfo module = ReadNewModuleInfo(null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    modules.Add(module);
                } while (reader.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                reader.AppendExtensionData(message);
            }
        }
        if (message == null)
        {
            message = new pomelo.area.NewModuleListPush();
            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// NowRankRequest has no declared fields. Only extension data, if any, is written, so a fresh
    /// request serializes to zero bytes.
    /// </summary>
    private static void WriteNowRankRequest(pomelo.area.NowRankRequest message, global::ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(pomelo.area.NowRankRequest))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.NowRankRequest), message.GetType());
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    private static pomelo.area.NowRankRequest ReadNowRankRequest(pomelo.area.NowRankRequest message, global::ProtoBuf.ProtoReader reader)
    {
        // Any field found here is unknown to the contract and goes straight to extension data.
        while (reader.ReadFieldHeader() > 0)
        {
            if (message == null)
            {
                message = new pomelo.area.NowRankRequest();
                global::ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            reader.AppendExtensionData(message);
        }
        if (message == null)
        {
            message = new pomelo.area.NowRankRequest();
            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Writes NowRankResponse fields in ascending number order.
    /// </summary>
    private static void WriteNowRankResponse(pomelo.area.NowRankResponse message, global::ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(pomelo.area.NowRankResponse))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.NowRankResponse), message.GetType());
        }
        // s2c_code is declared IsRequired, so it is always written, even when 0. This is unlike
        // the optional numeric fields below. Example: code 0 still costs two bytes, 0x08 0x00.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(message.s2c_code, writer);
        string text = message.s2c_msg;
        // Null and "" are both treated as absent. The reader then keeps its "" default, so either
        // one round-trips as "".
        if (text != null && text != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
        // ours and others share the RankGuild layout and differ only by field number, 3 or 4. The
        // field number alone decides which list an entry lands in on read.
        global::System.Collections.Generic.List<pomelo.area.RankGuild> ours = message.ours;
        if (ours != null)
        {
            foreach (pomelo.area.RankGuild guild in ours)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(guild, writer);
                WriteRankGuild(guild, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        global::System.Collections.Generic.List<pomelo.area.RankGuild> others = message.others;
        if (others != null)
        {
            foreach (pomelo.area.RankGuild guild in others)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(guild, writer);
                WriteRankGuild(guild, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Scores of 0 are omitted. A reader cannot tell "0" from "not sent", and both come back as
        // 0.
        if (message.redScore != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(message.redScore, writer);
        }
        if (message.blueScore != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(message.blueScore, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads NowRankResponse, merging into a caller-supplied instance if one is given.
    /// </summary>
    private static pomelo.area.NowRankResponse ReadNowRankResponse(pomelo.area.NowRankResponse message, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new pomelo.area.NowRankResponse();
                global::ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            switch (field)
            {
                case 1:
                    message.s2c_code = reader.ReadInt32();
                    break;
                case 2:
                {
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        message.s2c_msg = text;
                    }
                    break;
                }
                case 3:
                case 4:
                {
                    // One body serves both repeated fields. The field number picks the target
                    // list, so entries keep their side and their order within that side.
                    global::System.Collections.Generic.List<pomelo.area.RankGuild> guilds = field == 3 ? message.ours : message.others;
                    if (guilds == null)
                    {
                        guilds = new global::System.Collections.Generic.List<pomelo.area.RankGuild>();
                    }
                    // The run stops at the first header with a different number. A later run of
                    // the same field re-enters this case and appends.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        pomelo.area.RankGuild guild = ReadRankGuild(null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        guilds.Add(guild);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 5:
                    message.redScore = reader.ReadInt32();
                    break;
                case 6:
                    message.blueScore = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null)
        {
            message = new pomelo.area.NowRankResponse();
            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Writes OnCheckUpItemRequest. A c2s_useItemPos of 0 is left off the wire, and the reader
    /// restores it as 0.
    /// </summary>
    private static void WriteOnCheckUpItemRequest(pomelo.area.OnCheckUpItemRequest message, global::ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(pomelo.area.OnCheckUpItemRequest))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.OnCheckUpItemRequest), message.GetType());
        }
        if (message.c2s_useItemPos != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(message.c2s_useItemPos, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads OnCheckUpItemRequest. A missing field 1 leaves c2s_useItemPos at 0.
    /// </summary>
    private static pomelo.area.OnCheckUpItemRequest ReadOnCheckUpItemRequest(pomelo.area.OnCheckUpItemRequest message, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new pomelo.area.OnCheckUpItemRequest();
                global::ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            if (field == 1)
            {
                message.c2s_useItemPos = reader.ReadInt32();
            }
            else
            {
                reader.AppendExtensionData(message);
            }
        }
        if (message == null)
        {
            message = new pomelo.area.OnCheckUpItemRequest();
            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Unlike NowRankResponse, s2c_code here is optional, so 0 writes nothing.
    /// </summary>
    private static void WriteOnCheckUpItemResponse(pomelo.area.OnCheckUpItemResponse message, global::ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(pomelo.area.OnCheckUpItemResponse))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.OnCheckUpItemResponse), message.GetType());
        }
        if (message.s2c_code != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(message.s2c_code, writer);
        }
        string text = message.s2c_msg;
        if (text != null && text != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
        pomelo.item.ItemDetailInfoNew item = message.s2c_newCheckUpItem;
        // A null item writes no field 3, and the reader then leaves s2c_newCheckUpItem null.
        if (item != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            WriteItemDetailInfoNew(item, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads OnCheckUpItemResponse, merging into an existing instance if one is given.
    /// </summary>
    private static pomelo.area.OnCheckUpItemResponse ReadOnCheckUpItemResponse(pomelo.area.OnCheckUpItemResponse message, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new pomelo.area.OnCheckUpItemResponse();
                global::ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            switch (field)
            {
                case 1:
                    message.s2c_code = reader.ReadInt32();
                    break;
                case 2:
                {
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        message.s2c_msg = text;
                    }
                    break;
                }
                case 3:
                {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // The current value is passed in, so a second field 3 merges into the same
                    // item instead of replacing it. This follows the protocol buffer rule for a
                    // singular embedded message that appears more than once.
                    pomelo.item.ItemDetailInfoNew item = ReadItemDetailInfoNew(message.s2c_newCheckUpItem, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // This keeps the existing item if the nested read returns nothing.
                    if (item != null)
                    {
                        message.s2c_newCheckUpItem = item;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null)
        {
            message = new pomelo.area.OnCheckUpItemResponse();
            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Writes OnDressAvatarRequest. A bagPos of 0 is omitted and read back as 0.
    /// </summary>
    private static void WriteOnDressAvatarRequest(pomelo.area.OnDressAvatarRequest message, global::ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(pomelo.area.OnDressAvatarRequest))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.OnDressAvatarRequest), message.GetType());
        }
        if (message.bagPos != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(message.bagPos, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads OnDressAvatarRequest. Only field 1 is known, and anything else becomes extension data.
    /// </summary>
    private static pomelo.area.OnDressAvatarRequest ReadOnDressAvatarRequest(pomelo.area.OnDressAvatarRequest message, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new pomelo.area.OnDressAvatarRequest();
                global::ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            if (field == 1)
            {
                message.bagPos = reader.ReadInt32();
            }
            else
            {
                reader.AppendExtensionData(message);
            }
        }
        if (message == null)
        {
            message = new pomelo.area.OnDressAvatarRequest();
            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Writes the avatar list as field 3 entries, then the bag list as field 4 entries, each in
    /// list order.
    /// </summary>
    private static void WriteOnDressAvatarResponse(pomelo.area.OnDressAvatarResponse message, global::ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(pomelo.area.OnDressAvatarResponse))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.OnDressAvatarResponse), message.GetType());
        }
        if (message.s2c_code != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(message.s2c_code, writer);
        }
        string text = message.s2c_msg;
        if (text != null && text != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
        global::System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew> avatars = message.s2c_avatar_list;
        if (avatars != null)
        {
            foreach (pomelo.item.ItemDetailInfoNew item in avatars)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                WriteItemDetailInfoNew(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        global::System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew> bag = message.s2c_bag_list;
        if (bag != null)
        {
            foreach (pomelo.item.ItemDetailInfoNew item in bag)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                WriteItemDetailInfoNew(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads OnDressAvatarResponse, merging into an existing instance if one is given.
    /// </summary>
    private static pomelo.area.OnDressAvatarResponse ReadOnDressAvatarResponse(pomelo.area.OnDressAvatarResponse message, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new pomelo.area.OnDressAvatarResponse();
                global::ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            switch (field)
            {
                case 1:
                    message.s2c_code = reader.ReadInt32();
                    break;
                case 2:
                {
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        message.s2c_msg = text;
                    }
                    break;
                }
                case 3:
                case 4:
                {
                    // Field 3 entries go to the avatar list and field 4 entries to the bag list.
                    // The order within each list matches the order on the wire.
                    global::System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew> items = field == 3 ? message.s2c_avatar_list : message.s2c_bag_list;
                    if (items == null)
                    {
                        items = new global::System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew>();
                    }
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each entry is a fresh ItemDetailInfoNew, so list items are independent
                        // objects.
                        pomelo.item.ItemDetailInfoNew item = ReadItemDetailInfoNew(null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        items.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null)
        {
            message = new pomelo.area.OnDressAvatarResponse();
            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Writes OneKeyDevelopPetSkillRequest. pet_pos and skill_pos are each omitted when 0, so a
    /// request for position 0 and 0 serializes to no fields at all and reads back as 0 and 0.
    /// </summary>
    private static void WriteOneKeyDevelopPetSkillRequest(pomelo.area.OneKeyDevelopPetSkillRequest message, global::ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(pomelo.area.OneKeyDevelopPetSkillRequest))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.OneKeyDevelopPetSkillRequest), message.GetType());
        }
        if (message.pet_pos != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(message.pet_pos, writer);
        }
        if (message.skill_pos != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(message.skill_pos, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
}

#pragma warning restore CS1591, CS0612, CS0618, CS3021
