/*
 * Converts several area messages between objects and the protobuf wire format: PvP star reward
 * data, the reward claim request and response, the PvP match start and stop pushes, the player
 * query request and response, and the quick team join request. Each Write method rejects subtypes,
 * emits the fields that are set in ascending field number, then appends any extension data so
 * unknown fields survive a round trip. Each Read method loops over field headers until the reader
 * reports the end of the current message. It creates the target object lazily on the first field
 * and still returns a fresh object for an empty message. Nested messages and repeated entries are
 * wrapped in StartSubItem/EndSubItem pairs around calls to sibling methods such as ReadStarReward
 * or WritePlayer.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
using pomelo.area;

public sealed partial class ProtobufSerializer : TypeModel
{

    /// <summary>
    /// Fills or creates a PvPStarRewardDataResponse from r. A non-null instance passed in is merged
    /// into, so fields absent from the stream keep the values it already held.
    /// </summary>
    static private global::pomelo.area.PvPStarRewardDataResponse ReadPvPStarRewardDataResponse(global::pomelo.area.PvPStarRewardDataResponse instance, ProtoReader r)
    {
        int num;
        // ReadFieldHeader returns the next field number, and 0 once the current message or
        // sub-item is exhausted, which ends the loop. Field numbers with no case fall to default.
        while ((num = r.ReadFieldHeader()) > 0) switch (num)
        {
                case 1:
                    // The object is created only when the first field arrives, and NoteObject
                    // registers it with the reader before its fields are set. Every case repeats
                    // this guard because any field may come first on the wire.
                    if (instance == null) { instance = new global::pomelo.area.PvPStarRewardDataResponse(); ProtoReader.NoteObject(instance, r); }
                    // Field 1 is a varint. A value of 0 on the wire, encoded as the bytes 0x08
                    // 0x00, still overwrites whatever code the instance held.
                    instance.s2c_code = r.ReadInt32();
                    break;
                case 2:
                    if (instance == null) { instance = new global::pomelo.area.PvPStarRewardDataResponse(); ProtoReader.NoteObject(instance, r); }
                    string s2c_msg = r.ReadString();
                    // A null result leaves the previous message untouched, while an empty string
                    // is assigned.
                    if (s2c_msg != null) instance.s2c_msg = s2c_msg;
                    break;
                case 3:
                    if (instance == null) { instance = new global::pomelo.area.PvPStarRewardDataResponse(); ProtoReader.NoteObject(instance, r); }
                    // Entries are added to the existing rewards list when there is one, so merging
                    // into a populated instance extends that list rather than clearing it.
                    var dList = instance.rewards ?? new List<StarReward>();
                    // The current field number (3 here) is remembered so the loop below can keep
                    // consuming adjacent entries of the same repeated field.
                    int readFieldHeader = r.FieldNumber;
                    do {
                        // Each entry is a length-delimited sub-message. The token from
                        // StartSubItem must be handed to EndSubItem so the reader checks the
                        // entry's length and resumes at the parent level.
                        var token = ProtoReader.StartSubItem(r);
                        // Passing null makes ReadStarReward build a new StarReward for each entry
                        // instead of merging into a shared one.
                        var tempData = ReadStarReward(null as global::pomelo.area.StarReward, r);
                        ProtoReader.EndSubItem(token, r);
                        dList.Add(tempData);
                    } while (r.TryReadFieldHeader(readFieldHeader));
                    break;
                default:
                    if (instance == null) { instance = new global::pomelo.area.PvPStarRewardDataResponse(); ProtoReader.NoteObject(instance, r); }
                    // Unrecognised fields are stored on the instance as extension data rather than
                    // skipped, which lets a later Write emit them again.
                    r.AppendExtensionData(instance);
                    break;
        }
        // An empty payload produces no field headers at all, so this step ensures a non-null
        // result with default values.
        if (instance == null) { instance = new global::pomelo.area.PvPStarRewardDataResponse(); ProtoReader.NoteObject(instance, r); }
        return instance;
    }
    /*
s2c_code pomelo.area.PvPStarRewardDataResponse
s2c_msg
rewards[] pomelo.area.StarReward
    */

    static private void WritePvPStarRewardRequest(global::pomelo.area.PvPStarRewardRequest instance, ProtoWriter w)
    {
        // Only the exact type is accepted. A derived instance makes ThrowUnexpectedSubtype throw
        // before any byte is written.
        if (instance.GetType() != typeof(global::pomelo.area.PvPStarRewardRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.PvPStarRewardRequest), instance.GetType());
        {

            int s2c_rewardId = instance.rewardId;
            // A rewardId of 0 is treated as unset and omitted. A reader then sees no field 3 and
            // keeps its own value, which for a freshly created object is the field's initial
            // value.
            if (s2c_rewardId != default(int))
            {
                // Field 3 with the varint wire type gives the header byte 0x18, so rewardId 5 is
                // written as 0x18 0x05.
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, w);
                ProtoWriter.WriteInt32(s2c_rewardId, w);
            }
            // Extension data captured by an earlier read is written last, after the known fields.
            ProtoWriter.AppendExtensionData(instance, w);
        }
    }

    /// <summary>
    /// Reads the single known field 3 into rewardId. Fields 1 and 2 match no case and end up in the
    /// extension data.
    /// </summary>
    static private global::pomelo.area.PvPStarRewardRequest ReadPvPStarRewardRequest(global::pomelo.area.PvPStarRewardRequest instance, ProtoReader r)
    {
        int num;
        while ((num = r.ReadFieldHeader()) > 0) switch (num)
        {
                case 3:
                    if (instance == null) { instance = new global::pomelo.area.PvPStarRewardRequest(); ProtoReader.NoteObject(instance, r); }
                    instance.rewardId = r.ReadInt32();
                    break;
                default:
                    if (instance == null) { instance = new global::pomelo.area.PvPStarRewardRequest(); ProtoReader.NoteObject(instance, r); }
                    r.AppendExtensionData(instance);
                    break;
        }
        // Ensures an empty message still yields a request object rather than null.
        if (instance == null) { instance = new global::pomelo.area.PvPStarRewardRequest(); ProtoReader.NoteObject(instance, r); }
        return instance;
    }
    /*
rewardId int32, opt
    */

    static private void WritePvPStarRewardResponse(global::pomelo.area.PvPStarRewardResponse instance, ProtoWriter w)
    {
        if (instance.GetType() != typeof(global::pomelo.area.PvPStarRewardResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.PvPStarRewardResponse), instance.GetType());
        {

            int s2c_code = instance.s2c_code;
            // s2c_code has no default check, so field 1 is emitted even when it is 0. Compare
            // rewardId and have_star_reward below, which are dropped at 0.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
            ProtoWriter.WriteInt32(s2c_code, w);

            string s2c_msg = instance.s2c_msg;
            // Null and empty strings are both skipped, so a reader cannot tell them apart from an
            // absent field. A non-empty message gets the header 0x12, which is field 2 with the
            // length-delimited wire type.
            if (s2c_msg == null) { }
            else if (s2c_msg == "") { }
            else
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, w);
                ProtoWriter.WriteString(s2c_msg, w);
            }

            int s2c_rewardId = instance.rewardId;
            if (s2c_rewardId != default(int))
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, w);
                ProtoWriter.WriteInt32(s2c_rewardId, w);
            }

            int have_star_reward = instance.have_star_reward;
            // have_star_reward follows the same zero-skipping rule as rewardId, as field 4 with
            // the header byte 0x20.
            if (have_star_reward != default(int))
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, w);
                ProtoWriter.WriteInt32(have_star_reward, w);
            }
            ProtoWriter.AppendExtensionData(instance, w);
        }
    }

    /// <summary>
    /// Merges fields 1 to 4 into the given or a new PvPStarRewardResponse, using the same field
    /// numbers that WritePvPStarRewardResponse emits.
    /// </summary>
    static private global::pomelo.area.PvPStarRewardResponse ReadPvPStarRewardResponse(global::pomelo.area.PvPStarRewardResponse instance, ProtoReader r)
    {
        int num;
        while ((num = r.ReadFieldHeader()) > 0) switch (num)
        {
                case 1:
                    if (instance == null) { instance = new global::pomelo.area.PvPStarRewardResponse(); ProtoReader.NoteObject(instance, r); }
                    instance.s2c_code = r.ReadInt32();
                    break;
                case 2:
                    if (instance == null) { instance = new global::pomelo.area.PvPStarRewardResponse(); ProtoReader.NoteObject(instance, r); }
                    string s2c_msg = r.ReadString();
                    if (s2c_msg != null) instance.s2c_msg = s2c_msg;
                    break;
                case 3:
                    if (instance == null) { instance = new global::pomelo.area.PvPStarRewardResponse(); ProtoReader.NoteObject(instance, r); }
                    instance.rewardId = r.ReadInt32();
                    break;
                case 4:
                    if (instance == null) { instance = new global::pomelo.area.PvPStarRewardResponse(); ProtoReader.NoteObject(instance, r); }
                    // Field 4 is read as a plain int32. Any nonzero value, not only 1, is stored
                    // as is.
                    instance.have_star_reward = r.ReadInt32();
                    break;
                default:
                    if (instance == null) { instance = new global::pomelo.area.PvPStarRewardResponse(); ProtoReader.NoteObject(instance, r); }
                    r.AppendExtensionData(instance);
                    break;
        }
        if (instance == null) { instance = new global::pomelo.area.PvPStarRewardResponse(); ProtoReader.NoteObject(instance, r); }
        return instance;
    }
    /*
s2c_code pomelo.area.PvPStarRewardResponse
s2c_msg
rewardId int32, opt
have_star_reward int32, opt
    */

    static private void WritePvPStartMatchPush(global::pomelo.area.PvPStartMatchPush instance, ProtoWriter w)
    {
        if (instance.GetType() != typeof(global::pomelo.area.PvPStartMatchPush)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.PvPStartMatchPush), instance.GetType());
        {

            int s2c_type = instance.type;
            // A type of 0 is omitted, so a push with type 0 serializes to an empty body unless
            // extension data is present.
            if (s2c_type != default(int))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
                ProtoWriter.WriteInt32(s2c_type, w);
            }
            ProtoWriter.AppendExtensionData(instance, w);
        }
    }

    /// <summary>
    /// Reads field 1 into type. A message without it yields a push whose type stays at its initial
    /// value.
    /// </summary>
    static private global::pomelo.area.PvPStartMatchPush ReadPvPStartMatchPush(global::pomelo.area.PvPStartMatchPush instance, ProtoReader r)
    {
        int num;
        while ((num = r.ReadFieldHeader()) > 0) switch (num)
        {
                // pvp匹配 推送 开始
                case 1:
                    if (instance == null) { instance = new global::pomelo.area.PvPStartMatchPush(); ProtoReader.NoteObject(instance, r); }
                    instance.type = r.ReadInt32();
                    break;
                default:
                    if (instance == null) { instance = new global::pomelo.area.PvPStartMatchPush(); ProtoReader.NoteObject(instance, r); }
                    r.AppendExtensionData(instance);
                    break;
        }
        if (instance == null) { instance = new global::pomelo.area.PvPStartMatchPush(); ProtoReader.NoteObject(instance, r); }
        return instance;
    }
    /*
type int32, opt pvp 类型
    */

    static private void WritePvPStartPush(global::pomelo.area.PvPStartPush instance, ProtoWriter w)
    {
        if (instance.GetType() != typeof(global::pomelo.area.PvPStartPush)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.PvPStartPush), instance.GetType());
        {

            int s2c_result = instance.result;
            // result is emitted even when it is 0, while msg below is dropped when it is null or
            // empty.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
            ProtoWriter.WriteInt32(s2c_result, w);

            string s2c_msg = instance.msg;
            if (s2c_msg == null) { }
            else if (s2c_msg == "") { }
            else
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, w);
                ProtoWriter.WriteString(s2c_msg, w);
            }
            ProtoWriter.AppendExtensionData(instance, w);
        }
    }

    /// <summary>
    /// Reads result from field 1 and msg from field 2. Any other field number goes to extension
    /// data.
    /// </summary>
    static private global::pomelo.area.PvPStartPush ReadPvPStartPush(global::pomelo.area.PvPStartPush instance, ProtoReader r)
    {
        int num;
        while ((num = r.ReadFieldHeader()) > 0) switch (num)
        {
                case 1:
                    if (instance == null) { instance = new global::pomelo.area.PvPStartPush(); ProtoReader.NoteObject(instance, r); }
                    instance.result = r.ReadInt32();
                    break;
                case 2:
                    if (instance == null) { instance = new global::pomelo.area.PvPStartPush(); ProtoReader.NoteObject(instance, r); }
                    string s2c_msg = r.ReadString();
                    // As elsewhere, only a non-null string replaces msg.
                    if (s2c_msg != null) instance.msg = s2c_msg;
                    break;
                default:
                    if (instance == null) { instance = new global::pomelo.area.PvPStartPush(); ProtoReader.NoteObject(instance, r); }
                    r.AppendExtensionData(instance);
                    break;
        }
        if (instance == null) { instance = new global::pomelo.area.PvPStartPush(); ProtoReader.NoteObject(instance, r); }
        return instance;
    }
    /*
result int32
msg
    */

    static private void WritePvPStopMatchPush(global::pomelo.area.PvPStopMatchPush instance, ProtoWriter w)
    {
        if (instance.GetType() != typeof(global::pomelo.area.PvPStopMatchPush)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.PvPStopMatchPush), instance.GetType());
        {

            string s2c_msg = instance.msg;
            if (s2c_msg == null) { }
            else if (s2c_msg == "") { }
            else
            {
                // Here msg occupies field 1, so its header is 0x0A (field 1, length-delimited)
                // rather than the 0x12 used where msg is field 2.
                ProtoWriter.WriteFieldHeader(1, WireType.String, w);
                ProtoWriter.WriteString(s2c_msg, w);
            }
            ProtoWriter.AppendExtensionData(instance, w);
        }
    }

    /// <summary>
    /// Reads msg from field 1. A push with no fields comes back as an object whose msg was never
    /// assigned.
    /// </summary>
    static private global::pomelo.area.PvPStopMatchPush ReadPvPStopMatchPush(global::pomelo.area.PvPStopMatchPush instance, ProtoReader r)
    {
        int num;
        while ((num = r.ReadFieldHeader()) > 0) switch (num)
        {
                // pvp匹配 推送 停止
                case 1:
                    if (instance == null) { instance = new global::pomelo.area.PvPStopMatchPush(); ProtoReader.NoteObject(instance, r); }
                    string s2c_msg = r.ReadString();
                    if (s2c_msg != null) instance.msg = s2c_msg;
                    break;
                default:
                    if (instance == null) { instance = new global::pomelo.area.PvPStopMatchPush(); ProtoReader.NoteObject(instance, r); }
                    r.AppendExtensionData(instance);
                    break;
        }
        if (instance == null) { instance = new global::pomelo.area.PvPStopMatchPush(); ProtoReader.NoteObject(instance, r); }
        return instance;
    }
    /*
msg
    */

    static private void WriteQueryPlayerRequest(global::pomelo.area.QueryPlayerRequest instance, ProtoWriter w)
    {
        if (instance.GetType() != typeof(global::pomelo.area.QueryPlayerRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.QueryPlayerRequest), instance.GetType());
        {

            int playerId = instance.playerId;
            // playerId is written unconditionally as field 1. serverId below uses field 3, and
            // this method writes nothing under field 2.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
            ProtoWriter.WriteInt32(playerId, w);

            string serverId = instance.serverId;
            if (serverId == null) { }
            else if (serverId == "") { }
            else
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, w);
                ProtoWriter.WriteString(serverId, w);
            }
            ProtoWriter.AppendExtensionData(instance, w);
        }
    }

    /// <summary>
    /// Reads playerId and serverId. A field 2 in the stream matches no case and is kept as
    /// extension data.
    /// </summary>
    static private global::pomelo.area.QueryPlayerRequest ReadQueryPlayerRequest(global::pomelo.area.QueryPlayerRequest instance, ProtoReader r)
    {
        int num;
        while ((num = r.ReadFieldHeader()) > 0) switch (num)
        {
                case 1:
                    if (instance == null) { instance = new global::pomelo.area.QueryPlayerRequest(); ProtoReader.NoteObject(instance, r); }
                    instance.playerId = r.ReadInt32();
                    break;
                case 3:
                    if (instance == null) { instance = new global::pomelo.area.QueryPlayerRequest(); ProtoReader.NoteObject(instance, r); }
                    string serverId = r.ReadString();
                    // A null serverId from the reader leaves any existing value in place.
                    if (serverId != null) instance.serverId = serverId;
                    break;
                default:
                    if (instance == null) { instance = new global::pomelo.area.QueryPlayerRequest(); ProtoReader.NoteObject(instance, r); }
                    r.AppendExtensionData(instance);
                    break;
        }
        if (instance == null) { instance = new global::pomelo.area.QueryPlayerRequest(); ProtoReader.NoteObject(instance, r); }
        return instance;
    }
    /*
playerId int32
serverId
    */

    static private void WriteQueryPlayerResponse(global::pomelo.area.QueryPlayerResponse instance, ProtoWriter w)
    {
        if (instance.GetType() != typeof(global::pomelo.area.QueryPlayerResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.QueryPlayerResponse), instance.GetType());
        {

            // s2c_code is written even when it is 0, giving the bytes 0x08 0x00 at the start of
            // the body.
            int s2c_code = instance.s2c_code;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
            ProtoWriter.WriteInt32(s2c_code, w);

            string s2c_msg = instance.s2c_msg;
            if (s2c_msg == null) { }
            else if (s2c_msg == "") { }
            else
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, w);
                ProtoWriter.WriteString(s2c_msg, w);
            }

            global::pomelo.player.Player s2c_player = instance.s2c_player;
            // The player is nested as a length-delimited sub-message under field 3. When
            // s2c_player is null nothing is written for it, and a reader keeps its own value.
            if (s2c_player != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, w);
                // The length prefix of the nested player is settled by EndSubItem after
                // WritePlayer finishes, so the two calls must stay paired around it with the same
                // token.
                SubItemToken token = ProtoWriter.StartSubItem(s2c_player, w);
                WritePlayer(s2c_player, w);
                ProtoWriter.EndSubItem(token, w);
            }

            List<global::pomelo.skill.SkillInfo> s2c_skill_list = instance.s2c_skill_list;
            if (s2c_skill_list != null)
            {
                // Each list element gets its own field 4 header and sub-message, so three skills
                // produce three separate field 4 entries. An empty list writes nothing, the same
                // as a null list.
                foreach (var item in s2c_skill_list)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, w);
                    SubItemToken token = ProtoWriter.StartSubItem(item, w);
                    WriteSkillInfo(item, w);
                    ProtoWriter.EndSubItem(token, w);
                }
            }
            // The lists for fields 5 to 9 follow the same per-element pattern, each with its own
            // field number and element writer.
            List<global::pomelo.item.ItemDetailInfoNew> s2c_avatar_list = instance.s2c_avatar_list;
            if (s2c_avatar_list != null)
            {
                foreach (var item in s2c_avatar_list)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, w);
                    SubItemToken token = ProtoWriter.StartSubItem(item, w);
                    WriteItemDetailInfoNew(item, w);
                    ProtoWriter.EndSubItem(token, w);
                }
            }
            List<global::pomelo.item.AvatarModelInfo> s2c_avatar_model_list = instance.s2c_avatar_model_list;
            if (s2c_avatar_model_list != null)
            {
                foreach (var item in s2c_avatar_model_list)
                {
                    ProtoWriter.WriteFieldHeader(6, WireType.String, w);
                    SubItemToken token = ProtoWriter.StartSubItem(item, w);
                    WriteAvatarModelInfo(item, w);
                    ProtoWriter.EndSubItem(token, w);
                }
            }
            List<global::pomelo.item.RefineBuffInfo> s2c_refine_buff_list = instance.s2c_refine_buff_list;
            if (s2c_refine_buff_list != null)
            {
                foreach (var item in s2c_refine_buff_list)
                {
                    ProtoWriter.WriteFieldHeader(7, WireType.String, w);
                    SubItemToken token = ProtoWriter.StartSubItem(item, w);
                    WriteRefineBuffInfo(item, w);
                    ProtoWriter.EndSubItem(token, w);
                }
            }
            List<global::pomelo.title.Title> title_list = instance.title_list;
            if (title_list != null)
            {
                foreach (var item in title_list)
                {
                    ProtoWriter.WriteFieldHeader(8, WireType.String, w);
                    SubItemToken token = ProtoWriter.StartSubItem(item, w);
                    WriteTitle(item, w);
                    ProtoWriter.EndSubItem(token, w);
                }
            }
            // Avatar effects are the last known field, 9, which keeps the fields in ascending
            // order before the extension data.
            List<global::pomelo.item.AvatarEffectInfo> s2c_avatar_effect_list = instance.s2c_avatar_effect_list;
            if (s2c_avatar_effect_list != null)
            {
                foreach (var item in s2c_avatar_effect_list)
                {
                    ProtoWriter.WriteFieldHeader(9, WireType.String, w);
                    SubItemToken token = ProtoWriter.StartSubItem(item, w);
                    WriteAvatarEffectInfo(item, w);
                    ProtoWriter.EndSubItem(token, w);
                }
            }
            ProtoWriter.AppendExtensionData(instance, w);
        }
    }

    /// <summary>
    /// Reads what WriteQueryPlayerResponse writes. Scalars and the message are set directly, the
    /// player is merged into any existing one, and the six repeated fields collect their entries.
    /// </summary>
    static private global::pomelo.area.QueryPlayerResponse ReadQueryPlayerResponse(global::pomelo.area.QueryPlayerResponse instance, ProtoReader r)
    {
        int num;
        while ((num = r.ReadFieldHeader()) > 0) switch (num)
        {
                case 1:
                    if (instance == null) { instance = new global::pomelo.area.QueryPlayerResponse(); ProtoReader.NoteObject(instance, r); }
                    instance.s2c_code = r.ReadInt32();
                    break;
                case 2:
                    if (instance == null) { instance = new global::pomelo.area.QueryPlayerResponse(); ProtoReader.NoteObject(instance, r); }
                    string s2c_msg = r.ReadString();
                    if (s2c_msg != null) instance.s2c_msg = s2c_msg;
                    break;
                case 3:
                    if (instance == null) { instance = new global::pomelo.area.QueryPlayerResponse(); ProtoReader.NoteObject(instance, r); }
                    {
                        // The current s2c_player is passed to ReadPlayer, so a second field 3 in
                        // the stream merges into the first one instead of replacing it.
                        global::pomelo.player.Player _player = instance.s2c_player;
                        var token = ProtoReader.StartSubItem(r);
                        var readPlayer = ProtobufSerializer.ReadPlayer(_player , r);
                        ProtoReader.EndSubItem(token, r);
                        global::pomelo.player.Player s2c_player = readPlayer;
                        // The result is stored only when it is non-null.
                        if (s2c_player != null) instance.s2c_player = s2c_player;
                    }
                    break;
                case 4:
                    if (instance == null) { instance = new global::pomelo.area.QueryPlayerResponse(); ProtoReader.NoteObject(instance, r); }
                    var s2c_skill_list = instance.s2c_skill_list ?? new List<global::pomelo.skill.SkillInfo>();
                    // Each repeated case keeps its own header variable (readFieldHeader,
                    // readFieldHeader1 and so on) because all sections of a switch share one scope
                    // in C#.
                    int readFieldHeader = r.FieldNumber;
                    // The first entry is read unconditionally because its header has already been
                    // consumed by the outer loop. TryReadFieldHeader then pulls the next header
                    // only if it is another field 4, leaving any other header for the outer loop.
                    do {
                        var token = ProtoReader.StartSubItem(r);
                        // Passing null makes ReadSkillInfo create a new element for every entry.
                        var SkillInfo = ProtobufSerializer.ReadSkillInfo(null , r);
                        ProtoReader.EndSubItem(token, r);
                        s2c_skill_list.Add(SkillInfo);
                    } while (r.TryReadFieldHeader(readFieldHeader));
                    break;
                case 5:
                    if (instance == null) { instance = new global::pomelo.area.QueryPlayerResponse(); ProtoReader.NoteObject(instance, r); }
                    var s2c_avatar_list = instance.s2c_avatar_list ?? new List<global::pomelo.item.ItemDetailInfoNew>();
                    int readFieldHeader1 = r.FieldNumber;
                    do {
                        var token = ProtoReader.StartSubItem(r);
                        // Each avatar item entry is read into a new ItemDetailInfoNew under the
                        // same run-of-headers rule, using field 5.
                        var ItemDetailInfoNew = ProtobufSerializer.ReadItemDetailInfoNew(null , r);
                        ProtoReader.EndSubItem(token, r);
                        s2c_avatar_list.Add(ItemDetailInfoNew);
                    } while (r.TryReadFieldHeader(readFieldHeader1));
                    break;
                case 6:
                    if (instance == null) { instance = new global::pomelo.area.QueryPlayerResponse(); ProtoReader.NoteObject(instance, r); }
                    var s2c_avatar_model_list = instance.s2c_avatar_model_list ?? new List<global::pomelo.item.AvatarModelInfo>();
                    int readFieldHeader2 = r.FieldNumber;
                    do {
                        var token = ProtoReader.StartSubItem(r);
                        var AvatarModelInfo = ProtobufSerializer.ReadAvatarModelInfo(null , r);
                        ProtoReader.EndSubItem(token, r);
                        s2c_avatar_model_list.Add(AvatarModelInfo);
                    } while (r.TryReadFieldHeader(readFieldHeader2));
                    break;
                case 7:
                    if (instance == null) { instance = new global::pomelo.area.QueryPlayerResponse(); ProtoReader.NoteObject(instance, r); }
                    var s2c_refine_buff_list = instance.s2c_refine_buff_list ?? new List<global::pomelo.item.RefineBuffInfo>();
                    int readFieldHeader3 = r.FieldNumber;
                    do {
                        var token = ProtoReader.StartSubItem(r);
                        // Refine buff entries use field 7 under the same pattern.
                        var RefineBuffInfo = ProtobufSerializer.ReadRefineBuffInfo(null , r);
                        ProtoReader.EndSubItem(token, r);
                        s2c_refine_buff_list.Add(RefineBuffInfo);
                    } while (r.TryReadFieldHeader(readFieldHeader3));
                    break;
                case 8:
                    if (instance == null) { instance = new global::pomelo.area.QueryPlayerResponse(); ProtoReader.NoteObject(instance, r); }
                    var title_list = instance.title_list ?? new List<global::pomelo.title.Title>();
                    int readFieldHeader4 = r.FieldNumber;
                    do {
                        var token = ProtoReader.StartSubItem(r);
                        // A field 8 run that is interrupted by another field is resumed by a later
                        // pass of the outer loop, which enters this case again.
                        var Title = ProtobufSerializer.ReadTitle(null , r);
                        ProtoReader.EndSubItem(token, r);
                        title_list.Add(Title);
                    } while (r.TryReadFieldHeader(readFieldHeader4));
                    break;
                case 9:
                    if (instance == null) { instance = new global::pomelo.area.QueryPlayerResponse(); ProtoReader.NoteObject(instance, r); }
                    var s2c_avatar_effect_list = instance.s2c_avatar_effect_list ?? new List<global::pomelo.item.AvatarEffectInfo>();
                    int readFieldHeader5 = r.FieldNumber;
                    do {
                        var token = ProtoReader.StartSubItem(r);
                        var AvatarEffectInfo = ProtobufSerializer.ReadAvatarEffectInfo(null , r);
                        ProtoReader.EndSubItem(token, r);
                        s2c_avatar_effect_list.Add(AvatarEffectInfo);
                    } while (r.TryReadFieldHeader(readFieldHeader5));
                    break;
                default:
                    if (instance == null) { instance = new global::pomelo.area.QueryPlayerResponse(); ProtoReader.NoteObject(instance, r); }
                    // Unknown fields, including any numbers above 9, are kept as extension data.
                    r.AppendExtensionData(instance);
                    break;
        }
        // An empty message still yields a QueryPlayerResponse with its default members.
        if (instance == null) { instance = new global::pomelo.area.QueryPlayerResponse(); ProtoReader.NoteObject(instance, r); }
        return instance;
    }
    /*
s2c_code pomelo.area.QueryPlayerResponse
s2c_msg
s2c_player pomelo.player.Player, opt
s2c_skill_list[] pomelo.skill.SkillInfo, opt
s2c_avatar_list[] pomelo.item.ItemDetailInfoNew
s2c_avatar_model_list[] pomelo.item.AvatarModelInfo
s2c_refine_buff_list[] pomelo.item.RefineBuffInfo
title_list[] pomelo.title.Title
s2c_avatar_effect_list[] pomelo.item.AvatarEffectInfo
    */

    static private void WritequickJoinMokuTeamRequest(global::pomelo.area.quickJoinMokuTeamRequest instance, ProtoWriter w)
    {
        // Only the exact quickJoinMokuTeamRequest type is accepted, as in the other writers.
        if (instance.GetType() != typeof(global::pomelo.area.quickJoinMokuTeamRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.quickJoinMokuTeamRequest), instance.GetType());
        {

            int id = instance.id;
            // id is written as field 1 even when it is 0, because there is no default check for
            // it.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
            ProtoWriter.WriteInt32(id, w);
            ProtoWriter.AppendExtensionData(instance, w);
        }
    }

    /// <summary>
    /// Reads id from field 1 into a quickJoinMokuTeamRequest. Any other field number is kept as
    /// extension data, and an empty message still yields an instance.
    /// </summary>
    static private global::pomelo.area.quickJoinMokuTeamRequest ReadquickJoinMokuTeamRequest(global::pomelo.area.quickJoinMokuTeamRequest instance, ProtoReader r)
    {
        int num;
        while ((num = r.ReadFieldHeader()) > 0) switch (num)
        {
                // 快速加入散队
                case 1:
                    if (instance == null) { instance = new global::pomelo.area.quickJoinMokuTeamRequest(); ProtoReader.NoteObject(instance, r); }
                    instance.id = r.ReadInt32();
                    break;
                default:
                    if (instance == null) { instance = new global::pomelo.area.quickJoinMokuTeamRequest(); ProtoReader.NoteObject(instance, r); }
                    r.AppendExtensionData(instance);
                    break;
        }
        if (instance == null) { instance = new global::pomelo.area.quickJoinMokuTeamRequest(); ProtoReader.NoteObject(instance, r); }
        return instance;
    }
    /*
id int32 id
    */
}
