/*
 * Hand-written protobuf-net routines that turn several connector message objects into protobuf
 * wire data and back, inside a TypeModel subclass. Each Write method checks the exact runtime
 * type, then emits each field as a field header followed by its value, and mostly skips fields
 * that hold their default. It writes nested and repeated messages as length-delimited sub-items
 * between StartSubItem and EndSubItem, and it ends by re-emitting stored extension data. Each Read
 * method loops over field headers, creates its target object the first time any field arrives and
 * sends unrecognised fields to extension data. Parent readers and writers call the child methods:
 * CreatePlayerRequest uses ClientInfoR and CreatePlayerAvatarInfoNew, CreatePlayerResponse uses
 * PlayerBasic, and CreateRoleModelInfo uses PositionModelConfigInfo and ColorConfigInfo.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

#pragma warning disable 1591, 0612, 3021
public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel 
{
    /// <summary>
    /// Writes fields 1 to 3 in ascending order. color_id is left out when it is 0, and both strings
    /// are left out when they are null or empty, so an all-default object produces only its
    /// extension data.
    /// </summary>
    private static void WriteColorConfigInfo(pomelo.connector.ColorConfigInfo obj, ProtoWriter dest)
    {
        // The comparison is exact, so an instance of any derived class goes to
        // ThrowUnexpectedSubtype instead of being written with only the base fields this method
        // knows.
        if (obj.GetType() != typeof(pomelo.connector.ColorConfigInfo)) ThrowUnexpectedSubtype(typeof(pomelo.connector.ColorConfigInfo), obj.GetType());
        // Example: color_id 0 writes nothing, while color_id 5 writes key 0x08 ((1 << 3) | varint
        // wire type 0) followed by 0x05.
        if (obj.color_id != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.color_id, dest);
        }
        // The empty first branch handles null, and the else-if drops the empty string, so a reader
        // of this output never sees field 2 and leaves its own color_rgb untouched.
        if (obj.color_rgb == default(string)) { }
        else if (obj.color_rgb != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(obj.color_rgb, dest);
        }
        if (obj.color_icon_id == default(string)) { }
        else if (obj.color_icon_id != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(obj.color_icon_id, dest);
        }
        // Writes back any fields that an earlier read stored as unknown, so data this code does
        // not model survives a read-then-write round trip.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Merges into obj when obj is non-null. Fields present in the stream overwrite the matching
    /// members, and absent fields keep their existing values.
    /// </summary>
    private static pomelo.connector.ColorConfigInfo ReadColorConfigInfo(pomelo.connector.ColorConfigInfo obj, ProtoReader source)
    {
        int num;
		// ReadFieldHeader returns 0 at the end of the current sub-item or stream, which ends the
		// loop. A field that repeats is applied again, so the last value wins.
		while((num = source.ReadFieldHeader()) > 0)
		{
			switch(num)
			{
			case 1:
				// Every case repeats this lazy creation, so whichever field comes first creates
				// the instance and registers it with the reader through NoteObject before any
				// member is set.
				if(obj == null) { obj = new pomelo.connector.ColorConfigInfo(); ProtoReader.NoteObject(obj, source); }
				obj.color_id = source.ReadInt32();
				break;
			case 2:
				if(obj == null) { obj = new pomelo.connector.ColorConfigInfo(); ProtoReader.NoteObject(obj, source); }
				string s2 = source.ReadString();
				// Only a non-null result replaces color_rgb. Otherwise the existing value is kept.
				if (s2 != null) obj.color_rgb = s2;
				break;
			case 3:
				if(obj == null) { obj = new pomelo.connector.ColorConfigInfo(); ProtoReader.NoteObject(obj, source); }
				string s3 = source.ReadString();
				if (s3 != null) obj.color_icon_id = s3;
				break;
			default:
				// Unknown field numbers land here and are kept on the object, so
				// AppendExtensionData in the writer can emit them again later.
				if(obj == null) { obj = new pomelo.connector.ColorConfigInfo(); ProtoReader.NoteObject(obj, source); }
				source.AppendExtensionData(obj);
				break;
			}
		}
        // With no fields at all (for example a zero-length sub-item), the loop never runs and this
        // line still returns a fresh default instance, so callers never get null back.
        if (obj == null) { obj = new pomelo.connector.ColorConfigInfo(); ProtoReader.NoteObject(obj, source); }
		return obj;
    }


    /// <summary>
    /// Writes pos as field 1 and id as field 2, each only when it is non-zero.
    /// ReadCreatePlayerRequest writes this message as one element of field 6 per list entry.
    /// </summary>
    private static void WriteCreatePlayerAvatarInfoNew(pomelo.connector.CreatePlayerAvatarInfoNew obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(pomelo.connector.CreatePlayerAvatarInfoNew)) ThrowUnexpectedSubtype(typeof(pomelo.connector.CreatePlayerAvatarInfoNew), obj.GetType());
        if (obj.pos != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.pos, dest);
        }
        if (obj.id != default(int))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.id, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Uses the same loop-and-merge pattern as ReadColorConfigInfo. The list reader in
    /// ReadCreatePlayerRequest passes null, so each list element starts from a fresh object.
    /// </summary>
    private static pomelo.connector.CreatePlayerAvatarInfoNew ReadCreatePlayerAvatarInfoNew(pomelo.connector.CreatePlayerAvatarInfoNew obj, ProtoReader source)
    {
        int num;
		while((num = source.ReadFieldHeader()) > 0)
		{
			switch(num)
			{
			case 1:
				if(obj == null) { obj = new pomelo.connector.CreatePlayerAvatarInfoNew(); ProtoReader.NoteObject(obj, source); }
				obj.pos = source.ReadInt32();
				break;
			case 2:
				if(obj == null) { obj = new pomelo.connector.CreatePlayerAvatarInfoNew(); ProtoReader.NoteObject(obj, source); }
				obj.id = source.ReadInt32();
				break;
			default:
				if(obj == null) { obj = new pomelo.connector.CreatePlayerAvatarInfoNew(); ProtoReader.NoteObject(obj, source); }
				source.AppendExtensionData(obj);
				break;
			}
		}
        if (obj == null) { obj = new pomelo.connector.CreatePlayerAvatarInfoNew(); ProtoReader.NoteObject(obj, source); }
		return obj;
    }


    /// <summary>
    /// Default handling differs by field. c2s_gender is written even when it is 0, c2s_name is
    /// skipped only when it is null, and the remaining scalars are skipped when they are 0.
    /// </summary>
    private static void WriteCreatePlayerRequest(pomelo.connector.CreatePlayerRequest obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(pomelo.connector.CreatePlayerRequest)) ThrowUnexpectedSubtype(typeof(pomelo.connector.CreatePlayerRequest), obj.GetType());
        // obj.c2s_gender 强制写入默认值
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // Example: c2s_gender 0 still yields the two bytes 0x08 0x00, so the receiver sees field 1
        // explicitly rather than inferring it.
        ProtoWriter.WriteInt32(obj.c2s_gender, dest);
        // Unlike ColorConfigInfo, an empty string is not filtered. "" is written as key 0x12 plus
        // length 0x00, and only null is omitted.
        if (obj.c2s_name == default(string)) { }
        else
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(obj.c2s_name, dest);
        }
        // The nested message uses the length-delimited wire type. StartSubItem and EndSubItem must
        // wrap WriteClientInfoR so that the writer can fill in the length prefix of the bytes in
        // between.
        if(obj.clientInfo != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            var tok2 = ProtoWriter.StartSubItem(obj.clientInfo, dest);
            WriteClientInfoR(obj.clientInfo, dest);
            ProtoWriter.EndSubItem(tok2, dest);
        }
        if (obj.c2s_weapon_type != default(int))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.c2s_weapon_type, dest);
        }
        if (obj.c2s_suit != default(int))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.c2s_suit, dest);
        }
        // Each element gets its own field-6 header and sub-item, which is the unpacked repeated
        // form. A null list and an empty list both write nothing.
        if (obj.c2s_avatar_list != null)
        {
            foreach (var item in obj.c2s_avatar_list)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                var tok2 = ProtoWriter.StartSubItem(item, dest);
                WriteCreatePlayerAvatarInfoNew(item, dest);
                ProtoWriter.EndSubItem(tok2, dest);
            }
        }
        // The field name lacks the s of its neighbours, but it is still written as field 7 and
        // read back by case 7 below.
        if (obj.c2_head_id != default(int))
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.c2_head_id, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads fields 1 to 7 in any order. Fields 3 and 6 are nested messages read through sub-item
    /// tokens, and the other fields are scalars that overwrite the existing values.
    /// </summary>
    private static pomelo.connector.CreatePlayerRequest ReadCreatePlayerRequest(pomelo.connector.CreatePlayerRequest obj, ProtoReader source)
    {
        int num;
		while((num = source.ReadFieldHeader()) > 0)
		{
			switch(num)
			{
			case 1:
				if(obj == null) { obj = new pomelo.connector.CreatePlayerRequest(); ProtoReader.NoteObject(obj, source); }
				obj.c2s_gender = source.ReadInt32();
				break;
			case 2:
				if(obj == null) { obj = new pomelo.connector.CreatePlayerRequest(); ProtoReader.NoteObject(obj, source); }
				string s2 = source.ReadString();
				if (s2 != null) obj.c2s_name = s2;
				break;
			case 3:
				if(obj == null) { obj = new pomelo.connector.CreatePlayerRequest(); ProtoReader.NoteObject(obj, source); }
				// The token from StartSubItem must go to EndSubItem after the child read, so the
				// reader leaves the nested message's bounds and resumes at the outer level.
				var tok3 = ProtoReader.StartSubItem(source);
				pomelo.connector.ClientInfoR sub3 = ReadClientInfoR(obj.clientInfo, source);
                ProtoReader.EndSubItem(tok3, source);
                // ReadClientInfoR receives the existing clientInfo and merges into it. The result
                // is assigned only when it is non-null.
                if (sub3 != null) obj.clientInfo = sub3;
				break;
			case 4:
				if(obj == null) { obj = new pomelo.connector.CreatePlayerRequest(); ProtoReader.NoteObject(obj, source); }
				obj.c2s_weapon_type = source.ReadInt32();
				break;
			case 5:
				if(obj == null) { obj = new pomelo.connector.CreatePlayerRequest(); ProtoReader.NoteObject(obj, source); }
				obj.c2s_suit = source.ReadInt32();
				break;
			case 6:
				if(obj == null) { obj = new pomelo.connector.CreatePlayerRequest(); ProtoReader.NoteObject(obj, source); }
				var list6 = obj.c2s_avatar_list;
				if(list6 == null) list6 = new global::System.Collections.Generic.List<pomelo.connector.CreatePlayerAvatarInfoNew>();
                // Records the current field number so that the do-while keeps consuming elements
                // only while the next header carries the same number. Example: three consecutive
                // field-6 entries are read in one pass, and a following field 7 header ends the
                // loop, to be picked up by the outer while.
                int field = source.FieldNumber;
                do
                {
				    var tok2 = ProtoReader.StartSubItem(source);
				    // Passing null makes the child reader create a new object per element instead
				    // of merging into a shared one.
				    var newItem = ReadCreatePlayerAvatarInfoNew(null, source);
                    ProtoReader.EndSubItem(tok2, source);
				    list6.Add(newItem);
                } while (source.TryReadFieldHeader(field));
				break;
			case 7:
				if(obj == null) { obj = new pomelo.connector.CreatePlayerRequest(); ProtoReader.NoteObject(obj, source); }
				obj.c2_head_id = source.ReadInt32();
				break;
			default:
				if(obj == null) { obj = new pomelo.connector.CreatePlayerRequest(); ProtoReader.NoteObject(obj, source); }
				source.AppendExtensionData(obj);
				break;
			}
		}
        if (obj == null) { obj = new pomelo.connector.CreatePlayerRequest(); ProtoReader.NoteObject(obj, source); }
		return obj;
    }


    /// <summary>
    /// Always writes s2c_code as field 1, even when it is 0. s2c_msg is dropped when it is null or
    /// empty, the nested player is written only when it is non-null, and is_redirect_server is
    /// written only when it is non-zero.
    /// </summary>
    private static void WriteCreatePlayerResponse(pomelo.connector.CreatePlayerResponse obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(pomelo.connector.CreatePlayerResponse)) ThrowUnexpectedSubtype(typeof(pomelo.connector.CreatePlayerResponse), obj.GetType());
        // obj.s2c_code 强制写入默认值
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(obj.s2c_code, dest);
        if (obj.s2c_msg == default(string)) { }
        else if (obj.s2c_msg != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(obj.s2c_msg, dest);
        }
        // Writes field 3 as a length-delimited sub-item whose content comes from WritePlayerBasic.
        if (obj.s2c_player != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            var tok2 = ProtoWriter.StartSubItem(obj.s2c_player, dest);
            WritePlayerBasic(obj.s2c_player, dest);
            ProtoWriter.EndSubItem(tok2, dest);
        }
        if (obj.is_redirect_server != default(int))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.is_redirect_server, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Uses the same merge semantics as the other readers. Field 3 is decoded through
    /// ReadPlayerBasic inside a sub-item token pair.
    /// </summary>
    private static pomelo.connector.CreatePlayerResponse ReadCreatePlayerResponse(pomelo.connector.CreatePlayerResponse obj, ProtoReader source)
    {
        int num;
		while((num = source.ReadFieldHeader()) > 0)
		{
			switch(num)
			{
			case 1:
				if(obj == null) { obj = new pomelo.connector.CreatePlayerResponse(); ProtoReader.NoteObject(obj, source); }
				obj.s2c_code = source.ReadInt32();
				break;
			case 2:
				if(obj == null) { obj = new pomelo.connector.CreatePlayerResponse(); ProtoReader.NoteObject(obj, source); }
				string s2 = source.ReadString();
				if (s2 != null) obj.s2c_msg = s2;
				break;
			case 3:
				if(obj == null) { obj = new pomelo.connector.CreatePlayerResponse(); ProtoReader.NoteObject(obj, source); }
				var tok3 = ProtoReader.StartSubItem(source);
				// Merges into the existing s2c_player when there is one. A null result leaves the
				// field as it was.
				pomelo.player.PlayerBasic sub3 = ReadPlayerBasic(obj.s2c_player, source);
                ProtoReader.EndSubItem(tok3, source);
                if (sub3 != null) obj.s2c_player = sub3;
				break;
			case 4:
				if(obj == null) { obj = new pomelo.connector.CreatePlayerResponse(); ProtoReader.NoteObject(obj, source); }
				obj.is_redirect_server = source.ReadInt32();
				break;
			default:
				if(obj == null) { obj = new pomelo.connector.CreatePlayerResponse(); ProtoReader.NoteObject(obj, source); }
				source.AppendExtensionData(obj);
				break;
			}
		}
        if (obj == null) { obj = new pomelo.connector.CreatePlayerResponse(); ProtoReader.NoteObject(obj, source); }
		return obj;
    }


    /// <summary>
    /// Writes four int fields, skipping zeros, then name, skipping null or empty, then two repeated
    /// message lists. All field-6 elements are written before any field-7 element.
    /// </summary>
    private static void WriteCreateRoleModelInfo(pomelo.connector.CreateRoleModelInfo obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(pomelo.connector.CreateRoleModelInfo)) ThrowUnexpectedSubtype(typeof(pomelo.connector.CreateRoleModelInfo), obj.GetType());
        if (obj.id != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.id, dest);
        }
        if (obj.sex != default(int))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.sex, dest);
        }
        if (obj.weapon_type != default(int))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.weapon_type, dest);
        }
        if (obj.weapon_id != default(int))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.weapon_id, dest);
        }
        if (obj.name == default(string)) { }
        else if (obj.name != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(obj.name, dest);
        }
        // Writes each model entry as its own field-6 sub-item through
        // WritePositionModelConfigInfo. A null list writes nothing.
        if (obj.model_list != null)
        {
            foreach (var item in obj.model_list)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                var tok2 = ProtoWriter.StartSubItem(item, dest);
                WritePositionModelConfigInfo(item, dest);
                ProtoWriter.EndSubItem(tok2, dest);
            }
        }
        // Writes each colour entry as a separate field-7 sub-item. The content comes from
        // WriteColorConfigInfo, which applies its own default-skipping rules to each entry.
        if (obj.head_color_list != null)
        {
            foreach (var item in obj.head_color_list)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                var tok2 = ProtoWriter.StartSubItem(item, dest);
                WriteColorConfigInfo(item, dest);
                ProtoWriter.EndSubItem(tok2, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Handles the two repeated fields with the same do-while pattern as ReadCreatePlayerRequest.
    /// Each one keys on its own captured field number, so interleaved 6 and 7 entries are handled
    /// by re-entering the matching case.
    /// </summary>
    private static pomelo.connector.CreateRoleModelInfo ReadCreateRoleModelInfo(pomelo.connector.CreateRoleModelInfo obj, ProtoReader source)
    {
        int num;
		while((num = source.ReadFieldHeader()) > 0)
		{
			switch(num)
			{
			case 1:
				if(obj == null) { obj = new pomelo.connector.CreateRoleModelInfo(); ProtoReader.NoteObject(obj, source); }
				obj.id = source.ReadInt32();
				break;
			case 2:
				if(obj == null) { obj = new pomelo.connector.CreateRoleModelInfo(); ProtoReader.NoteObject(obj, source); }
				obj.sex = source.ReadInt32();
				break;
			case 3:
				if(obj == null) { obj = new pomelo.connector.CreateRoleModelInfo(); ProtoReader.NoteObject(obj, source); }
				obj.weapon_type = source.ReadInt32();
				break;
			case 4:
				if(obj == null) { obj = new pomelo.connector.CreateRoleModelInfo(); ProtoReader.NoteObject(obj, source); }
				obj.weapon_id = source.ReadInt32();
				break;
			case 5:
				if(obj == null) { obj = new pomelo.connector.CreateRoleModelInfo(); ProtoReader.NoteObject(obj, source); }
				string s5 = source.ReadString();
				if (s5 != null) obj.name = s5;
				break;
			case 6:
				if(obj == null) { obj = new pomelo.connector.CreateRoleModelInfo(); ProtoReader.NoteObject(obj, source); }
				var list6 = obj.model_list;
				if(list6 == null) list6 = new global::System.Collections.Generic.List<pomelo.connector.PositionModelConfigInfo>();
                // If the stream interleaves 6, 7, 6, this loop stops after the first 6, and the
                // outer loop later returns to case 6 for the second one.
                int field6 = source.FieldNumber;
                do
                {
				    var tok6 = ProtoReader.StartSubItem(source);
				    var newItem6 = ReadPositionModelConfigInfo(null, source);
                    ProtoReader.EndSubItem(tok6, source);
				    list6.Add(newItem6);
                } while (source.TryReadFieldHeader(field6));
				break;
			case 7:
				if(obj == null) { obj = new pomelo.connector.CreateRoleModelInfo(); ProtoReader.NoteObject(obj, source); }
				var list7 = obj.head_color_list;
				if(list7 == null) list7 = new global::System.Collections.Generic.List<pomelo.connector.ColorConfigInfo>();
                int field7 = source.FieldNumber;
                do
                {
				    var tok7 = ProtoReader.StartSubItem(source);
				    // Each colour entry is decoded into a new ColorConfigInfo because null is
				    // passed as the target.
				    var newItem7 = ReadColorConfigInfo(null, source);
                    ProtoReader.EndSubItem(tok7, source);
				    list7.Add(newItem7);
                } while (source.TryReadFieldHeader(field7));
				break;
			default:
				if(obj == null) { obj = new pomelo.connector.CreateRoleModelInfo(); ProtoReader.NoteObject(obj, source); }
				source.AppendExtensionData(obj);
				break;
			}
		}
        if (obj == null) { obj = new pomelo.connector.CreateRoleModelInfo(); ProtoReader.NoteObject(obj, source); }
		return obj;
    }


    /// <summary>
    /// Two int fields, each written only when non-zero. An object with both at 0 produces only its
    /// extension data.
    /// </summary>
    private static void WriteEnterWaitPush(pomelo.connector.EnterWaitPush obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(pomelo.connector.EnterWaitPush)) ThrowUnexpectedSubtype(typeof(pomelo.connector.EnterWaitPush), obj.GetType());
        if (obj.wait_count != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.wait_count, dest);
        }
        if (obj.wait_time != default(int))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.wait_time, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads wait_count and wait_time as varint int32 values. An empty input returns a new default
    /// EnterWaitPush.
    /// </summary>
    private static pomelo.connector.EnterWaitPush ReadEnterWaitPush(pomelo.connector.EnterWaitPush obj, ProtoReader source)
    {
        int num;
		while((num = source.ReadFieldHeader()) > 0)
		{
			switch(num)
			{
			case 1:
				if(obj == null) { obj = new pomelo.connector.EnterWaitPush(); ProtoReader.NoteObject(obj, source); }
				obj.wait_count = source.ReadInt32();
				break;
			case 2:
				if(obj == null) { obj = new pomelo.connector.EnterWaitPush(); ProtoReader.NoteObject(obj, source); }
				obj.wait_time = source.ReadInt32();
				break;
			default:
				if(obj == null) { obj = new pomelo.connector.EnterWaitPush(); ProtoReader.NoteObject(obj, source); }
				source.AppendExtensionData(obj);
				break;
			}
		}
        if (obj == null) { obj = new pomelo.connector.EnterWaitPush(); ProtoReader.NoteObject(obj, source); }
		return obj;
    }


    /// <summary>
    /// Writes up to ten fields. c2s_uid, c2s_token and c2s_time are written whenever they are
    /// non-null, including "". c2s_logicServerId is always written, clientUA and mac only when they
    /// are non-empty, and fields 7 to 10 only when they are non-zero.
    /// </summary>
    private static void WriteEntryRequest(pomelo.connector.EntryRequest obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(pomelo.connector.EntryRequest)) ThrowUnexpectedSubtype(typeof(pomelo.connector.EntryRequest), obj.GetType());
        if (obj.c2s_uid == default(string)) { }
        else
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(obj.c2s_uid, dest);
        }
        if (obj.c2s_token == default(string)) { }
        else
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(obj.c2s_token, dest);
        }
        // obj.c2s_logicServerId 强制写入默认值
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        // Example: c2s_logicServerId 0 emits key 0x18 ((3 << 3) | 0) and then 0x00. A negative id
        // is written as a ten-byte varint, as protobuf does for int32.
        ProtoWriter.WriteInt32(obj.c2s_logicServerId, dest);
        if (obj.c2s_time == default(string)) { }
        else
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(obj.c2s_time, dest);
        }
        // Unlike the three string fields above it, clientUA is also dropped when it is empty, so
        // "" and null encode identically here.
        if (obj.clientUA == default(string)) { }
        else if (obj.clientUA != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(obj.clientUA, dest);
        }
        if (obj.mac == default(string)) { }
        else if (obj.mac != "")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            ProtoWriter.WriteString(obj.mac, dest);
        }
        if (obj.isLogin != default(int))
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.isLogin, dest);
        }
        if (obj.channel != default(int))
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.channel, dest);
        }
        if (obj.osType != default(int))
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.osType, dest);
        }
        // Example key for this field: (10 << 3) | 0 = 80, or 0x50, which still fits in a single
        // varint byte.
        if (obj.childChannel != default(int))
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.childChannel, dest);
        }
        // Runs after all known fields, so any stored unknown fields follow field 10 in the output.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
