/*
 * Protobuf-net message contracts for the pomelo.area namespace: a view response, a feedback
 * request and response, a push that carries two TryPlayer entries, and a push that cancels it.
 * Attributes map each property to a numbered protobuf field. The field numbers and wire formats
 * set the encoding; the C# property names do not. ViewResponse and FeedbackResponse share the same
 * shape: a required integer code and an optional message string. Every class keeps an extension
 * object, so fields that the contract does not declare can be held after reading instead of being
 * dropped.
 */
using System;
using ProtoBuf;

namespace pomelo.area
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "ViewResponse")]
    public class ViewResponse : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Protobuf-net creates the object through this parameterless constructor when it
        /// deserializes, and then assigns each field it reads.
        /// </summary>
        public ViewResponse() {}

        /// <summary>
        /// The field is marked required, so protobuf-net writes field 1 on every serialization,
        /// even when the code is 0.
        /// </summary>
        private int _s2c_code;
        /// <summary>
        /// TwosComplement is plain varint encoding. Small non-negative codes take one or two bytes,
        /// but any negative value takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "s2c_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int s2c_code
        {
            get { return _s2c_code; }
            set { _s2c_code = value; }
        }
        /// <summary>
        /// The field starts as "" to match the DefaultValue below. An unchanged "" is not written,
        /// and a reader that finds no field 2 keeps "".
        /// </summary>
        private string _s2c_msg = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "s2c_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string s2c_msg
        {
            get { return _s2c_msg; }
            set { _s2c_msg = value; }
        }
        /// <summary>
        /// This field stays null until GetExtensionObject is called with createIfMissing set to
        /// true. It then holds the fields read from the wire that this contract does not declare.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "FeedbackRequest")]
    public class FeedbackRequest : global::ProtoBuf.IExtensible
    {
		public FeedbackRequest() {}

        /// <summary>
        /// The default is 0 and the field is optional, so a type of 0 is left off the wire. A
        /// receiver cannot tell an explicit 0 from a value that was never set.
        /// </summary>
        private int _type = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "FeedbackResponse")]
    public class FeedbackResponse : global::ProtoBuf.IExtensible
    {
        public FeedbackResponse() {}

        /// <summary>
        /// The numbering matches ViewResponse: code in field 1, message in field 2. The two
        /// responses therefore share one wire layout.
        /// </summary>
        private int _s2c_code;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "s2c_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int s2c_code
        {
            get { return _s2c_code; }
            set { _s2c_code = value; }
        }
        private string _s2c_msg = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "s2c_msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string s2c_msg
        {
            get { return _s2c_msg; }
            set { _s2c_msg = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "TryPlayer")]
    public class TryPlayer : global::ProtoBuf.IExtensible
    {
        public TryPlayer() {}
        
        /// <summary>
        /// This is the only required string, and it has no initializer, so it stays null until it
        /// is assigned or read from a message.
        /// </summary>
        private string _name;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// This and the other optional int fields in TryPlayer default to 0 and are skipped on
        /// write when they hold 0.
        /// </summary>
        private int _count = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int count
        {
            get { return _count; }
            set { _count = value; }
        }
        private int _weapon_type = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "weapon_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int weapon_type
        {
            get { return _weapon_type; }
            set { _weapon_type = value; }
        }
        /// <summary>
        /// Field 4 follows field 3. Changing any number here would break messages already encoded
        /// with the old numbers.
        /// </summary>
        private int _head = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "head", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int head
        {
            get { return _head; }
            set { _head = value; }
        }
        private int _level = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// The field is an int in varint form. A negative value would take ten bytes, while small
        /// positive values take one or two.
        /// </summary>
        private int _rid = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "rid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rid
        {
            get { return _rid; }
            set { _rid = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "TryPush")]
    public class TryPush : global::ProtoBuf.IExtensible
    {
        public TryPush() {}
        
        /// <summary>
        /// DataFormat.Default on a class-typed member encodes the TryPlayer as a length-delimited
        /// nested message under field 1. Both left and right are required.
        /// </summary>
        private TryPlayer _left;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "left", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TryPlayer left
        {
            get { return _left; }
            set { _left = value; }
        }
        /// <summary>
        /// The right entry uses field 2 with the same nested encoding as left. Each entry is its
        /// own TryPlayer instance, so they can be set independently.
        /// </summary>
        private TryPlayer _right;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "right", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TryPlayer right
        {
            get { return _right; }
            set { _right = value; }
        }
        /// <summary>
        /// The field is optional with a default of 0, so a push that leaves time unset carries no
        /// field 3.
        /// </summary>
        private int _time = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int time
        {
            get { return _time; }
            set { _time = value; }
        }
        private int _try_type = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "try_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int try_type
        {
            get { return _try_type; }
            set { _try_type = value; }
        }
        /// <summary>
        /// Field 5 is optional and is omitted when it is 0, so the reader sees 0 whether the sender
        /// wrote nothing or 0.
        /// </summary>
        private int _wager_num = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "wager_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int wager_num
        {
            get { return _wager_num; }
            set { _wager_num = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "CancelTryPush")]
    public class CancelTryPush : global::ProtoBuf.IExtensible
    {
        public CancelTryPush() {}
        
        /// <summary>
        /// The only field is optional with a default of "", so a cancel push with no message
        /// serializes to just its extension data, or to zero bytes.
        /// </summary>
        private string _msg = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string msg
        {
            get { return _msg; }
            set { _msg = value; }
        }
        /// <summary>
        /// This field works like the extension objects in the other classes: it is created lazily
        /// and holds fields that the contract does not declare.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
