namespace pomelo.area
{
    [global::ProtoBuf.ProtoContract()]
    [global::System.Serializable]
    public partial class PvPMatchResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Reply to a match request. Field numbers 1 and 2 are the wire contract, so they must not
        /// be renumbered or reused for other data.
        /// </summary>
        public PvPMatchResponse() {}
        
        private int _s2c_code;
        /// <summary>
        /// IsRequired makes the writer always emit field 1, even when the code is 0. TwosComplement
        /// is a plain varint, so a negative code such as -1 takes ten bytes after the tag.
        /// Switching to ZigZag would change the bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int s2c_code
        {
            get { return _s2c_code; }
            set { _s2c_code = value; }
        }
        
        private string _s2c_msg;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string s2c_msg
        {
            // Never returns null: an unset or null message reads as "". Because "" equals the
            // DefaultValue, it is left off the wire when written.
            get { return _s2c_msg ?? ""; }
            set { _s2c_msg = value; }
        }

        /// <summary>
        /// Holds fields whose numbers this class does not know. A message that is read and then
        /// written again keeps them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

#if REPEAT // repeat of 003_pomelo/src/area/ReChargeProto.cs (PvPPlayerQuitPush)
    [global::ProtoBuf.ProtoContract()]
    [global::System.Serializable]
    public partial class PvPPlayerQuitPush : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Push naming a player who left. Its only field is optional, so a message with rid 0 has
        /// an empty body.
        /// </summary>
        public PvPPlayerQuitPush() {}
        
        private int _rid;
        /// <summary>
        /// Zero equals the DefaultValue, so it is never written. A receiver cannot tell rid 0 from
        /// a missing rid.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rid
        {
            get { return _rid; }
            set { _rid = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
#endif

    [global::ProtoBuf.ProtoContract()]
    [global::System.Serializable]
    public partial class PvPPlayerReadyInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// One entry in a ready list. All nine fields are optional and are omitted at 0 or "".
        /// Numbers 1 to 9 are the wire contract.
        /// </summary>
        public PvPPlayerReadyInfo() {}
        
        private int _rid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rid
        {
            get { return _rid; }
            set { _rid = value; }
        }

        private string _name;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name ?? ""; }
            set { _name = value; }
        }

        private int _level;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        private int _gender;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gender
        {
            get { return _gender; }
            set { _gender = value; }
        }

        private int _weapon_type;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"weapon_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int weapon_type
        {
            get { return _weapon_type; }
            set { _weapon_type = value; }
        }

        private int _head;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"head", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int head
        {
            get { return _head; }
            set { _head = value; }
        }

        /// <summary>
        /// Kept as an int rather than a bool. Only non-zero values reach the wire, and an absent
        /// field reads back as 0.
        /// </summary>
        private int _ready;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"ready", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ready
        {
            get { return _ready; }
            set { _ready = value; }
        }

        private int _camp;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"camp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int camp
        {
            get { return _camp; }
            set { _camp = value; }
        }

        private int _fight;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"fight", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fight
        {
            get { return _fight; }
            set { _fight = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

#if REPEAT // repeat of 003_pomelo/src/area/ReChargeProto.cs (PvPPlayerReadyInitPush, PvPPlayerReadyPush)
    [global::ProtoBuf.ProtoContract()]
    [global::System.Serializable]
    public partial class PvPPlayerReadyInitPush : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Push carrying the full ready list plus ext. The list order is the order the entries were
        /// written.
        /// </summary>
        public PvPPlayerReadyInitPush() {}
        
        /// <summary>
        /// Readonly with no setter, so it is never null. Deserializing adds to this list, which
        /// means reading into an existing instance appends rather than replaces. An empty list
        /// writes nothing and reads back the same as an absent field.
        /// </summary>
        private readonly global::System.Collections.Generic.List<pomelo.area.PvPPlayerReadyInfo> _infos = new global::System.Collections.Generic.List<pomelo.area.PvPPlayerReadyInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<pomelo.area.PvPPlayerReadyInfo> infos
        {
            get { return _infos; }
        }
    
        private int _ext;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ext", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ext
        {
            get { return _ext; }
            set { _ext = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract()]
    [global::System.Serializable]
    public partial class PvPPlayerReadyPush : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Push for one player's ready change. all_ready of 0 is not sent and reads back as 0.
        /// </summary>
        public PvPPlayerReadyPush() {}
        
        private int _rid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rid
        {
            get { return _rid; }
            set { _rid = value; }
        }

        private int _all_ready;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"all_ready", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int all_ready
        {
            get { return _all_ready; }
            set { _all_ready = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
#endif

    [global::ProtoBuf.ProtoContract()]
    [global::System.Serializable]
    public partial class PvPPlayerReadyRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Has no fields of its own. A new instance encodes to zero bytes, and anything received is
        /// kept only as extension data.
        /// </summary>
        public PvPPlayerReadyRequest() {}
        

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract()]
    [global::System.Serializable]
    public partial class PvPPlayerReadyResponse : global::ProtoBuf.IExtensible
    {
        public PvPPlayerReadyResponse() {}
        
        private int _s2c_code;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int s2c_code
        {
            get { return _s2c_code; }
            set { _s2c_code = value; }
        }
        
        private string _s2c_msg;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string s2c_msg
        {
            get { return _s2c_msg ?? ""; }
            set { _s2c_msg = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

#if REPEAT // repeat of 003_pomelo/src/area/ReChargeProto.cs (PvPPlayerSyncTimePush)
    [global::ProtoBuf.ProtoContract()]
    [global::System.Serializable]
    public partial class PvPPlayerSyncTimePush : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Time value is a plain int. Zero is omitted on the wire.
        /// </summary>
        public PvPPlayerSyncTimePush() {}
        
        private int _time;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int time
        {
            get { return _time; }
            set { _time = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
#endif

    [global::ProtoBuf.ProtoContract()]
    [global::System.Serializable]
    public partial class PvPResult : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Outcome counts. win and fail are required while tie is optional, so they differ in how
        /// zero is sent.
        /// </summary>
        public PvPResult() {}
        
        private int _win;
        /// <summary>
        /// Always written, even when 0. For example, win 2, fail 1, tie 0 encodes to the four bytes
        /// 08 02 10 01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"win", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int win
        {
            get { return _win; }
            set { _win = value; }
        }
        private int _fail;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"fail", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fail
        {
            get { return _fail; }
            set { _fail = value; }
        }
        private int _tie;
        /// <summary>
        /// Optional, unlike win and fail: a tie of 0 is left out, and a missing field 3 reads as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"tie", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int tie
        {
            get { return _tie; }
            set { _tie = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

#if REPEAT // repeat of 003_pomelo/src/area/ralritia-proto.cs (PvPResultPush)
    [global::ProtoBuf.ProtoContract()]
    [global::System.Serializable]
    public partial class PvPResultPush : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Result push. Both v and point are omitted when 0, so an all-zero push has an empty body.
        /// </summary>
        public PvPResultPush() {}
        
        private int _v;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"v", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int v
        {
            get { return _v; }
            set { _v = value; }
        }

        private int _point;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"point", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int point
        {
            get { return _point; }
            set { _point = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
#endif

    [global::ProtoBuf.ProtoContract()]
    [global::System.Serializable]
    public partial class PvPStarRewardDataRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Empty request. A new instance encodes to zero bytes.
        /// </summary>
        public PvPStarRewardDataRequest() {}
        

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract()]
    [global::System.Serializable]
    public partial class PvPStarRewardDataResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Reply with a status code, an optional message and the reward list. The code is always
        /// sent.
        /// </summary>
        public PvPStarRewardDataResponse() {}
        
        private int _s2c_code;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"s2c_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int s2c_code
        {
            get { return _s2c_code; }
            set { _s2c_code = value; }
        }
        
        private string _s2c_msg;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"s2c_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string s2c_msg
        {
            get { return _s2c_msg ?? ""; }
            set { _s2c_msg = value; }
        }

        /// <summary>
        /// Readonly and never null. Each reward is written as its own field 3 record, and reading
        /// appends to this list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<pomelo.area.StarReward> _rewards = new global::System.Collections.Generic.List<pomelo.area.StarReward>();
        [global::ProtoBuf.ProtoMember(3, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<pomelo.area.StarReward> rewards
        {
            get { return _rewards; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
