/*
 * Converts five message types (PlayerBasic, PlayerWeaponInfo, PropertyStruct, Photo and Relation)
 * between objects and the protobuf-net wire format, with a Read method for each and Write methods
 * for the other four. Each Read loops over field headers until the reader reports the end of the
 * current message, switches on the field number, and creates its object lazily on the first field,
 * so a caller may pass an existing instance to merge into or null to get a new one. Each Write
 * first rejects subclasses, then emits fields in ascending field-number order, mostly skipping
 * default values, and finally re-emits unknown fields kept by an earlier read. PlayerBasic's
 * nested list elements are read by other Read methods of this partial class, each inside a
 * StartSubItem/EndSubItem pair.
 */
using System.Collections.Generic;
using ProtoBuf;
using pomelo;
using pomelo.item;
using pomelo.relation;
using pomelo.player;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills obj from the current message in source, or builds a new PlayerBasic when obj is null.
    /// The result is never null, even for a message with no fields, because the tail creates one.
    /// Scalar fields overwrite what obj held. Repeated fields 8, 9, 10, 11 and 15 are read element
    /// by element into a list taken from obj.
    /// </summary>
    private static PlayerBasic ReadPlayerBasic(PlayerBasic obj, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns zero at the end of the current message or sub-item, which ends
        // the loop. Any positive value is the number of the next field, and the matching case must
        // consume that field's payload before the next header is read.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // Every case repeats this lazy creation so that obj exists before its first
                    // field is set. NoteObject registers the new instance with the reader as soon
                    // as it is created, before any nested content of this message is read.
                    if (obj == null)
                    {
                        obj = new PlayerBasic();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // ReadInt32 decodes the field's payload as a 32-bit integer. A second field-1
                    // entry later in the same message simply overwrites the first, so the last
                    // value on the wire wins.
                    obj.rid = source.ReadInt32();
                    break;
                case 2:
                {
                    if (obj == null)
                    {
                        obj = new PlayerBasic();
                        ProtoReader.NoteObject(obj, source);
                    }
                    string value;
                    // A null result leaves name unchanged, so a caller-supplied object keeps its
                    // earlier value. An empty string read from the wire is not null and does
                    // replace it.
                    if ((value = source.ReadString()) != null)
                        obj.name = value;
                    break;
                }
                case 3:
                    if (obj == null)
                    {
                        obj = new PlayerBasic();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.level = source.ReadInt32();
                    break;
                case 4:
                    if (obj == null)
                    {
                        obj = new PlayerBasic();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.gender = source.ReadInt32();
                    break;
                case 5:
                    if (obj == null)
                    {
                        obj = new PlayerBasic();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.templateId = source.ReadInt32();
                    break;
                case 6:
                    if (obj == null)
                    {
                        obj = new PlayerBasic();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.weapon_type = source.ReadInt32();
                    break;
                case 7:
                    if (obj == null)
                    {
                        obj = new PlayerBasic();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.logicServerId = source.ReadInt32();
                    break;
                case 8:
                {
                    if (obj == null)
                    {
                        obj = new PlayerBasic();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // Starts from the list already on obj, or a local new list when obj has none.
                    // Existing elements are kept and new ones are added after them.
                    List<ItemDetailInfoNew> list = obj.s2c_avatar_list;
                    if (list == null)
                    {
                        list = new List<ItemDetailInfoNew>();
                    }
                    // Saves the field number so the do/while can keep consuming consecutive
                    // elements of this repeated field without returning to the outer switch. For
                    // example, three back-to-back field-8 entries are all read in one pass of this
                    // loop, and the loop stops at the first header with a different number.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        // StartSubItem reads the element's length prefix and limits the reader to
                        // it. EndSubItem must follow the nested read with the same token;
                        // otherwise the outer reader would resume at the wrong position.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Passing null makes every element a new ItemDetailInfoNew instead of
                        // merging into an existing one.
                        ItemDetailInfoNew item = ReadItemDetailInfoNew(null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 9:
                {
                    if (obj == null)
                    {
                        obj = new PlayerBasic();
                        ProtoReader.NoteObject(obj, source);
                    }
                    List<AvatarModelInfo> list2 = obj.s2c_avatar_model_list;
                    if (list2 == null)
                    {
                        list2 = new List<AvatarModelInfo>();
                    }
                    // Same element loop as field 8, for field 9 elements read by
                    // ReadAvatarModelInfo. Each element is bracketed by its own sub-item token.
                    int fieldNumber2 = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        AvatarModelInfo item = ReadAvatarModelInfo(null, source);
                        ProtoReader.EndSubItem(token, source);
                        list2.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber2));
                    break;
                }
                case 10:
                {
                    if (obj == null)
                    {
                        obj = new PlayerBasic();
                        ProtoReader.NoteObject(obj, source);
                    }
                    List<RefineBuffInfo> list3 = obj.s2c_refine_buff_list;
                    if (list3 == null)
                    {
                        list3 = new List<RefineBuffInfo>();
                    }
                    // Same element loop for field 10, with each RefineBuffInfo decoded from its
                    // own length-limited sub-item.
                    int fieldNumber3 = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        RefineBuffInfo item = ReadRefineBuffInfo(null, source);
                        ProtoReader.EndSubItem(token, source);
                        list3.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber3));
                    break;
                }
                case 11:
                {
                    if (obj == null)
                    {
                        obj = new PlayerBasic();
                        ProtoReader.NoteObject(obj, source);
                    }
                    List<CreatePlayerAvatarInfo> list4 = obj.avatar_list;
                    if (list4 == null)
                    {
                        list4 = new List<CreatePlayerAvatarInfo>();
                    }
                    // Same element loop for field 11, with each CreatePlayerAvatarInfo element
                    // decoded from its own length-limited sub-item.
                    int fieldNumber4 = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        CreatePlayerAvatarInfo item = ReadCreatePlayerAvatarInfo(null, source);
                        ProtoReader.EndSubItem(token, source);
                        list4.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber4));
                    break;
                }
                case 12:
                    if (obj == null)
                    {
                        obj = new PlayerBasic();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.head_id = source.ReadInt32();
                    break;
                case 13:
                    if (obj == null)
                    {
                        obj = new PlayerBasic();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.suit = source.ReadInt32();
                    break;
                case 14:
                {
                    if (obj == null)
                    {
                        obj = new PlayerBasic();
                        ProtoReader.NoteObject(obj, source);
                    }
                    string value2;
                    // As with name, createTime is only replaced when ReadString returns a non-null
                    // string.
                    if ((value2 = source.ReadString()) != null)
                        obj.createTime = value2;
                    break;
                }
                case 15:
                {
                    if (obj == null)
                    {
                        obj = new PlayerBasic();
                        ProtoReader.NoteObject(obj, source);
                    }
                    List<AvatarEffectInfo> list5 = obj.avatar_effect_list;
                    if (list5 == null)
                    {
                        list5 = new List<AvatarEffectInfo>();
                    }
                    // Same element loop for field 15, with each AvatarEffectInfo decoded from its
                    // own length-limited sub-item.
                    int fieldNumber5 = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        AvatarEffectInfo item = ReadAvatarEffectInfo(null, source);
                        ProtoReader.EndSubItem(token, source);
                        list5.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber5));
                    break;
                }
                // Field numbers with no case here are not dropped. AppendExtensionData stores the
                // raw field in obj's extension data, and the Write methods re-emit that data
                // through ProtoWriter.AppendExtensionData.
                default:
                    if (obj == null)
                    {
                        obj = new PlayerBasic();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData((IExtensible)obj);
                    break;
            }
        }
        // Reached with obj still null only when the message had no fields at all and the caller
        // passed null. The caller then receives an empty PlayerBasic instead of null.
        if (obj == null)
        {
            obj = new PlayerBasic();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes the three int fields of obj as varints and leaves out each one that is zero. obj must
    /// not be null, because GetType is called on it first.
    /// </summary>
    private static void WritePlayerWeaponInfo(PlayerWeaponInfo obj, ProtoWriter dest)
    {
        // Compares the exact runtime type, so an instance of a subclass of PlayerWeaponInfo goes
        // to ThrowUnexpectedSubtype instead of being written as its base type.
        if (obj.GetType() != typeof(PlayerWeaponInfo))
        {
            ThrowUnexpectedSubtype(typeof(PlayerWeaponInfo), obj.GetType());
        }
        int num;
        // num is assigned and tested in one expression. Zero is skipped, so a round trip relies on
        // the receiving object holding zero for any absent field. For example, weapon_id 0,
        // weapon_star 3 and weapon_status 0 produce only a field-2 entry.
        if ((num = obj.weapon_id) != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        if ((num = obj.weapon_star) != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        if ((num = obj.weapon_status) != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        // Comes after the known fields, so unknown fields captured by ReadPlayerWeaponInfo's
        // default case are written back out unchanged.
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads fields 1 to 3 into obj, creating it on the first field or at the end if none arrived.
    /// Absent fields keep whatever obj already held, which pairs with the writer's habit of
    /// omitting zeros.
    /// </summary>
    private static PlayerWeaponInfo ReadPlayerWeaponInfo(PlayerWeaponInfo obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new PlayerWeaponInfo();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.weapon_id = source.ReadInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new PlayerWeaponInfo();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.weapon_star = source.ReadInt32();
                    break;
                case 3:
                    if (obj == null)
                    {
                        obj = new PlayerWeaponInfo();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.weapon_status = source.ReadInt32();
                    break;
                // Any field number other than 1 to 3 goes to obj's extension data instead of being
                // discarded.
                default:
                    if (obj == null)
                    {
                        obj = new PlayerWeaponInfo();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData((IExtensible)obj);
                    break;
            }
        }
        // Ensures that an empty message still yields a non-null PlayerWeaponInfo.
        if (obj == null)
        {
            obj = new PlayerWeaponInfo();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes key and value whenever they are non-null, including empty strings, and writes type
    /// unconditionally. obj must be non-null and exactly a PropertyStruct.
    /// </summary>
    private static void WritePropertyStruct(PropertyStruct obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(PropertyStruct))
        {
            ThrowUnexpectedSubtype(typeof(PropertyStruct), obj.GetType());
        }
        string text;
        // Unlike Photo and Relation, only null is tested here. An empty key or value still
        // produces a field header and a zero-length string.
        if ((text = obj.key) != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(text, dest);
        }
        if ((text = obj.value) != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(text, dest);
        }
        // type has no zero check. A PropertyStruct with type 0 still writes a field-3 tag followed
        // by a one-byte zero varint.
        int num = obj.type;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads key (1), value (2) and type (3) into obj, merging into an existing instance when one
    /// is passed. Other field numbers go to extension data.
    /// </summary>
    private static PropertyStruct ReadPropertyStruct(PropertyStruct obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        obj = new PropertyStruct();
                        ProtoReader.NoteObject(obj, source);
                    }
                    string value;
                    // A null read leaves key as it was. Because the writer emits empty strings, an
                    // empty key on the wire arrives here and replaces the old value.
                    if ((value = source.ReadString()) != null)
                        obj.key = value;
                    break;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        obj = new PropertyStruct();
                        ProtoReader.NoteObject(obj, source);
                    }
                    string value2;
                    // Same rule as for key: value is only overwritten by a non-null string.
                    if ((value2 = source.ReadString()) != null)
                        obj.value = value2;
                    break;
                }
                case 3:
                    if (obj == null)
                    {
                        obj = new PropertyStruct();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // type is set from the wire even when it is zero, which matches the writer
                    // always sending field 3.
                    obj.type = source.ReadInt32();
                    break;
                default:
                    if (obj == null)
                    {
                        obj = new PropertyStruct();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData((IExtensible)obj);
                    break;
            }
        }
        // Guarantees a non-null PropertyStruct when the message had no fields and no instance was
        // passed in.
        if (obj == null)
        {
            obj = new PropertyStruct();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// index (field 1) is always written, url only when it is neither null nor empty, and state
    /// only when non-zero. For example, index 0, url "" and state 2 produce fields 1 and 3 only.
    /// </summary>
    private static void WritePhoto(Photo obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Photo))
        {
            ThrowUnexpectedSubtype(typeof(Photo), obj.GetType());
        }
        // No zero check on index, so field 1 appears in every written Photo, even when index is 0.
        int num = obj.index;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        string text;
        // Both null and empty url are left out, so a reader never sees field 2 for them and url
        // keeps whatever the receiving object already holds.
        if ((text = obj.url) != null && !(text == ""))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(text, dest);
        }
        if ((num = obj.state) != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads index, url and state into obj, creating a Photo on the first field when obj is null.
    /// Unknown fields are kept in extension data.
    /// </summary>
    private static Photo ReadPhoto(Photo obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new Photo();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.index = source.ReadInt32();
                    break;
                case 2:
                {
                    if (obj == null)
                    {
                        obj = new Photo();
                        ProtoReader.NoteObject(obj, source);
                    }
                    string value;
                    // url is only replaced by a non-null string, so merging into an existing Photo
                    // never clears it through this path.
                    if ((value = source.ReadString()) != null)
                        obj.url = value;
                    break;
                }
                case 3:
                    if (obj == null)
                    {
                        obj = new Photo();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.state = source.ReadInt32();
                    break;
                default:
                    if (obj == null)
                    {
                        obj = new Photo();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData((IExtensible)obj);
                    break;
            }
        }
        // Ensures a non-null Photo for a message with no fields.
        if (obj == null)
        {
            obj = new Photo();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// rid (field 1) is always written, even when zero. The three string fields (name, status and
    /// head_url) are skipped when null or empty, and the other nineteen int fields are skipped when
    /// zero. obj must be non-null and exactly a Relation.
    /// </summary>
    private static void WriteRelation(Relation obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Relation))
        {
            ThrowUnexpectedSubtype(typeof(Relation), obj.GetType());
        }
        // num is reused for every int field and text for every string field. Each if assigns and
        // then tests, so the value written is always the one just read from obj.
        int num = obj.rid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        string text;
        // An empty name is treated like null and omitted. For example, a Relation with rid 5, name
        // "" and every other field zero writes only field 1.
        if ((text = obj.name) != null && !(text == ""))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(text, dest);
        }
        if ((num = obj.vip) != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        if ((num = obj.offline) != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        if ((num = obj.favourite) != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        if ((num = obj.guild_id) != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        // status is a string field between int fields, and it is written in its field-number
        // position so the output stays in ascending order.
        if ((text = obj.status) != null && !(text == ""))
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            ProtoWriter.WriteString(text, dest);
        }
        if ((num = obj.level) != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        if ((num = obj.fighting) != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        if ((num = obj.weapon_type) != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        if ((num = obj.head) != 0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        if ((num = obj.relation) != 0)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        if ((num = obj.unread) != 0)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        if ((num = obj.favourite_lv) != 0)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        if ((num = obj.favourite_up) != 0)
        {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        if ((num = obj.flower_num) != 0)
        {
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        if ((num = obj.can_wishes) != 0)
        {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        if ((num = obj.close_friend) != 0)
        {
            ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        if ((num = obj.isReward) != 0)
        {
            ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        // head_url follows the same null-or-empty rule as name and status.
        if ((text = obj.head_url) != null && !(text == ""))
        {
            ProtoWriter.WriteFieldHeader(20, WireType.String, dest);
            ProtoWriter.WriteString(text, dest);
        }
        if ((num = obj.gender) != 0)
        {
            ProtoWriter.WriteFieldHeader(21, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        if ((num = obj.master_state) != 0)
        {
            ProtoWriter.WriteFieldHeader(22, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        if ((num = obj.marry_state) != 0)
        {
            ProtoWriter.WriteFieldHeader(23, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        // Unknown fields kept on obj are written after field 23.
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads fields 1 to 23 into obj, creating a Relation on the first field when obj is null. Int
    /// fields overwrite the old value, and string fields are replaced only when ReadString returns
    /// non-null. Fields the writer omitted as zero or empty leave obj's existing values untouched.
    /// </summary>
    private static Relation ReadRelation(Relation obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new Relation();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // rid is set even when the wire carries zero, which matches the writer always
                    // emitting field 1.
                    obj.rid = source.ReadInt32();
                    break;
                case 2:
                {
                    if (obj == null)
                    {
                        obj = new Relation();
                        ProtoReader.NoteObject(obj, source);
                    }
                    string value;
                    // name is only replaced by a non-null string.
                    if ((value = source.ReadString()) != null)
                        obj.name = value;
                    break;
                }
                case 3:
                    if (obj == null)
                    {
                        obj = new Relation();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.vip = source.ReadInt32();
                    break;
                case 4:
                    if (obj == null)
                    {
                        obj = new Relation();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.offline = source.ReadInt32();
                    break;
                case 5:
                    if (obj == null)
                    {
                        obj = new Relation();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.favourite = source.ReadInt32();
                    break;
                case 6:
                    if (obj == null)
                    {
                        obj = new Relation();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.guild_id = source.ReadInt32();
                    break;
                case 7:
                {
                    if (obj == null)
                    {
                        obj = new Relation();
                        ProtoReader.NoteObject(obj, source);
                    }
                    string value2;
                    // Same non-null rule for status, whose case keeps its own local variable.
                    if ((value2 = source.ReadString()) != null)
                        obj.status = value2;
                    break;
                }
                case 8:
                    if (obj == null)
                    {
                        obj = new Relation();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.level = source.ReadInt32();
                    break;
                case 9:
                    if (obj == null)
                    {
                        obj = new Relation();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.fighting = source.ReadInt32();
                    break;
                case 10:
                    if (obj == null)
                    {
                        obj = new Relation();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.weapon_type = source.ReadInt32();
                    break;
                case 11:
                    if (obj == null)
                    {
                        obj = new Relation();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.head = source.ReadInt32();
                    break;
                case 12:
                    if (obj == null)
                    {
                        obj = new Relation();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.relation = source.ReadInt32();
                    break;
                case 13:
                    if (obj == null)
                    {
                        obj = new Relation();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.unread = source.ReadInt32();
                    break;
                case 14:
                    if (obj == null)
                    {
                        obj = new Relation();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.favourite_lv = source.ReadInt32();
                    break;
                case 15:
                    if (obj == null)
                    {
                        obj = new Relation();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.favourite_up = source.ReadInt32();
                    break;
                case 16:
                    if (obj == null)
                    {
                        obj = new Relation();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.flower_num = source.ReadInt32();
                    break;
                case 17:
                    if (obj == null)
                    {
                        obj = new Relation();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.can_wishes = source.ReadInt32();
                    break;
                case 18:
                    if (obj == null)
                    {
                        obj = new Relation();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.close_friend = source.ReadInt32();
                    break;
                case 19:
                    if (obj == null)
                    {
                        obj = new Relation();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.isReward = source.ReadInt32();
                    break;
                case 20:
                {
                    if (obj == null)
                    {
                        obj = new Relation();
                        ProtoReader.NoteObject(obj, source);
                    }
                    string value3;
                    // Same non-null rule for head_url.
                    if ((value3 = source.ReadString()) != null)
                        obj.head_url = value3;
                    break;
                }
                case 21:
                    if (obj == null)
                    {
                        obj = new Relation();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.gender = source.ReadInt32();
                    break;
                case 22:
                    if (obj == null)
                    {
                        obj = new Relation();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.master_state = source.ReadInt32();
                    break;
                case 23:
                    if (obj == null)
                    {
                        obj = new Relation();
                        ProtoReader.NoteObject(obj, source);
                    }
                    obj.marry_state = source.ReadInt32();
                    break;
                // Field numbers above 23, or any without a case, are stored in obj's extension
                // data so WriteRelation can append them again.
                default:
                    if (obj == null)
                    {
                        obj = new Relation();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData((IExtensible)obj);
                    break;
            }
        }
        // Reached with obj still null only for a message with no fields. It gives the caller an
        // empty Relation instead of null.
        if (obj == null)
        {
            obj = new Relation();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
}
