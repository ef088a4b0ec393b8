sealed public partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Maps a System.Type to an int. Because the field is static readonly, all instances share one
	/// dictionary and the reference can only be assigned during static initialization, but its
	/// entries can still be changed.
	/// </summary>
	private static readonly System.Collections.Generic.Dictionary<System.Type, int> knownTypes;

	private static void WriteAcceptRewardTaskRequest(pomelo.area.AcceptRewardTaskRequest obj, ProtoBuf.ProtoWriter dest)
	{
		// The exact-type comparison rejects subclasses as well as unrelated types. A derived
		// instance could carry state this writer has no field numbers for, so
		// ThrowUnexpectedSubtype is called before anything is written.
		if (obj.GetType() != typeof(pomelo.area.AcceptRewardTaskRequest)) ThrowUnexpectedSubtype(typeof(pomelo.area.AcceptRewardTaskRequest), obj.GetType());
		int num;
		// rewardIndex has no default-value check, so field 1 is always emitted. A value of 0 costs
		// one header byte plus one zero byte; a negative int32 written as a varint is
		// sign-extended and takes ten bytes after the header.
		num = obj.rewardIndex;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		// Runs after the known fields. It re-emits any unknown fields that the reader stored on
		// obj through AppendExtensionData, so a message read and written back keeps fields this
		// schema does not define.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// obj may be null on entry, in which case an instance is created lazily. If obj is non-null,
	/// fields from the stream are merged into that existing instance and it is returned.
	/// </summary>
	private static pomelo.area.AcceptRewardTaskRequest ReadAcceptRewardTaskRequest(pomelo.area.AcceptRewardTaskRequest obj, ProtoBuf.ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns the next field number, and 0 once the current message or
		// length-limited sub-item is exhausted. The loop therefore stops exactly at this message's
		// boundary.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				// The instance is created on the first field seen. NoteObject registers it with
				// the reader for reference tracking before any property is assigned.
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.AcceptRewardTaskRequest(), source);
				obj.rewardIndex = source.ReadInt32();
				break;
			default:
				// Unrecognised field numbers are not discarded. AppendExtensionData stores the raw
				// field on obj so that the matching writer can reproduce it.
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.AcceptRewardTaskRequest(), source);
				source.AppendExtensionData(obj);
				break;
			}
		}
		// Covers a message with no fields at all, such as zero bytes of input. The caller still
		// receives a default-constructed instance rather than null.
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.AcceptRewardTaskRequest(), source);
		return obj;
	}

	private static void WriteAcceptRewardTaskResponse(pomelo.area.AcceptRewardTaskResponse obj, ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(pomelo.area.AcceptRewardTaskResponse)) ThrowUnexpectedSubtype(typeof(pomelo.area.AcceptRewardTaskResponse), obj.GetType());
		int num;
		// s2c_code is written unconditionally, unlike the int fields in other messages that are
		// skipped when they equal default(int). The receiver therefore always gets field 1, even
		// for a code of 0.
		num = obj.s2c_code;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		string text;
		text = obj.s2c_msg;
		// Null and "" are both skipped. After a round trip, an empty s2c_msg and an absent one
		// look the same, and the reader leaves the property at whatever value obj already held.
		if (text != null && !(text == ""))
		{
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
		ProtoBuf.ProtoWriter.WriteString(text, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static pomelo.area.AcceptRewardTaskResponse ReadAcceptRewardTaskResponse(pomelo.area.AcceptRewardTaskResponse obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.AcceptRewardTaskResponse(), source);
				// Repeated occurrences of field 1 simply overwrite the property, so the last value
				// in the stream wins.
				obj.s2c_code = source.ReadInt32();
				break;
			case 2:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.AcceptRewardTaskResponse(), source);
				string text = source.ReadString();
				// The null check keeps an existing s2c_msg when ReadString yields null instead of
				// clearing it.
				if (text != null) obj.s2c_msg = text;
				break;
			default:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.AcceptRewardTaskResponse(), source);
				source.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.AcceptRewardTaskResponse(), source);
		return obj;
	}

	private static void WriteAddLevelExpPush(pomelo.area.AddLevelExpPush obj, ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(pomelo.area.AddLevelExpPush)) ThrowUnexpectedSubtype(typeof(pomelo.area.AddLevelExpPush), obj.GetType());
		int num;
		// Each of the four ints is written only when nonzero. For example, last level 5, current
		// level 6, current exp 0 and max exp 100 produce fields 1, 2 and 4 only; on read,
		// s2c_cur_exp keeps its constructor value.
		num = obj.s2c_last_level;
		if (num != default(int))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		num = obj.s2c_cur_level;
		if (num != default(int))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		num = obj.s2c_cur_exp;
		if (num != default(int))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		num = obj.s2c_max_exp;
		if (num != default(int))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static pomelo.area.AddLevelExpPush ReadAddLevelExpPush(pomelo.area.AddLevelExpPush obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			// Fields are matched by number, not by position, so they may arrive in any order. A
			// field absent from the stream leaves its property untouched, which matters when obj
			// is an existing instance being merged into.
			case 1:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.AddLevelExpPush(), source);
				obj.s2c_last_level = source.ReadInt32();
				break;
			case 2:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.AddLevelExpPush(), source);
				obj.s2c_cur_level = source.ReadInt32();
				break;
			case 3:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.AddLevelExpPush(), source);
				obj.s2c_cur_exp = source.ReadInt32();
				break;
			case 4:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.AddLevelExpPush(), source);
				obj.s2c_max_exp = source.ReadInt32();
				break;
			default:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.AddLevelExpPush(), source);
				source.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.AddLevelExpPush(), source);
		return obj;
	}

	private static void WriteaddMokuTeamMem(pomelo.area.addMokuTeamMem obj, ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(pomelo.area.addMokuTeamMem)) ThrowUnexpectedSubtype(typeof(pomelo.area.addMokuTeamMem), obj.GetType());
		pomelo.area.mokuMemInfo child;
		// A null s2c_teaminfo writes nothing for field 1. A non-null one is written as a
		// length-delimited nested message.
		child = obj.s2c_teaminfo;
		if (child != null)
		{
		// WireType.String marks a length-delimited field. StartSubItem and EndSubItem bracket
		// WritemokuMemInfo so that the length prefix covers exactly the bytes the child writes;
		// the token from StartSubItem must be passed to the matching EndSubItem.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
		ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(child, dest);
		WritemokuMemInfo(child, dest);
		ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		string text;
		text = obj.tips;
		// tips follows the same rule as s2c_msg: null or empty means field 2 is not emitted at
		// all.
		if (text != null && !(text == ""))
		{
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
		ProtoBuf.ProtoWriter.WriteString(text, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static pomelo.area.addMokuTeamMem ReadaddMokuTeamMem(pomelo.area.addMokuTeamMem obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.addMokuTeamMem(), source);
				// StartSubItem limits the reader to the child's declared length, so the field loop
				// inside ReadmokuMemInfo ends at the child's boundary. EndSubItem must follow to
				// restore the outer message's limit before the next header is read.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				// The current s2c_teaminfo is passed in rather than null. If field 1 appears more
				// than once, the second occurrence is merged into the first instance instead of
				// replacing it.
				pomelo.area.mokuMemInfo teamInfo = ReadmokuMemInfo(obj.s2c_teaminfo, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				// The assignment only happens for a non-null result. When the child already
				// existed, this reassigns the same merged instance.
				if (teamInfo != null) obj.s2c_teaminfo = teamInfo;
				break;
			case 2:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.addMokuTeamMem(), source);
				string text = source.ReadString();
				if (text != null) obj.tips = text;
				break;
			default:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.addMokuTeamMem(), source);
				source.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.addMokuTeamMem(), source);
		return obj;
	}

	private static void WriteAddPetCarryCountRequest(pomelo.area.AddPetCarryCountRequest obj, ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(pomelo.area.AddPetCarryCountRequest)) ThrowUnexpectedSubtype(typeof(pomelo.area.AddPetCarryCountRequest), obj.GetType());
		// This request defines no fields. The serialized form consists only of any stored
		// extension data, which can be zero bytes.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static pomelo.area.AddPetCarryCountRequest ReadAddPetCarryCountRequest(pomelo.area.AddPetCarryCountRequest obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			// With only a default branch, every incoming field is treated as unknown and kept as
			// extension data. The returned object otherwise carries no decoded values.
			default:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.AddPetCarryCountRequest(), source);
				source.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.AddPetCarryCountRequest(), source);
		return obj;
	}

	private static void WriteAddPetCarryCountResponse(pomelo.area.AddPetCarryCountResponse obj, ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(pomelo.area.AddPetCarryCountResponse)) ThrowUnexpectedSubtype(typeof(pomelo.area.AddPetCarryCountResponse), obj.GetType());
		int num;
		num = obj.s2c_code;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		string text;
		text = obj.s2c_msg;
		if (text != null && !(text == ""))
		{
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
		ProtoBuf.ProtoWriter.WriteString(text, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static pomelo.area.AddPetCarryCountResponse ReadAddPetCarryCountResponse(pomelo.area.AddPetCarryCountResponse obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.AddPetCarryCountResponse(), source);
				obj.s2c_code = source.ReadInt32();
				break;
			case 2:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.AddPetCarryCountResponse(), source);
				string text = source.ReadString();
				if (text != null) obj.s2c_msg = text;
				break;
			default:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.AddPetCarryCountResponse(), source);
				source.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.AddPetCarryCountResponse(), source);
		return obj;
	}

	private static void WriteAddPetPush(pomelo.area.AddPetPush obj, ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(pomelo.area.AddPetPush)) ThrowUnexpectedSubtype(typeof(pomelo.area.AddPetPush), obj.GetType());
		pomelo.pet.Pet child;
		// The nested Pet is written through WritePet inside a sub-item. A null pet omits field 1
		// entirely, and the reader then leaves obj.pet unchanged.
		child = obj.pet;
		if (child != null)
		{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
		ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(child, dest);
		WritePet(child, dest);
		ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static pomelo.area.AddPetPush ReadAddPetPush(pomelo.area.AddPetPush obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.AddPetPush(), source);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				// Passing obj.pet lets ReadPet merge a repeated field 1 into the existing Pet.
				// Either way, EndSubItem runs before the result is stored.
				pomelo.pet.Pet pet = ReadPet(obj.pet, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				if (pet != null) obj.pet = pet;
				break;
			default:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.AddPetPush(), source);
				source.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.AddPetPush(), source);
		return obj;
	}

	private static void WriteAddRecentRequest(pomelo.area.AddRecentRequest obj, ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(pomelo.area.AddRecentRequest)) ThrowUnexpectedSubtype(typeof(pomelo.area.AddRecentRequest), obj.GetType());
		int num;
		// rid is written only when nonzero. A rid of 0 produces an empty message apart from
		// extension data, and reading that leaves rid at its default.
		num = obj.rid;
		if (num != default(int))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static pomelo.area.AddRecentRequest ReadAddRecentRequest(pomelo.area.AddRecentRequest obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.AddRecentRequest(), source);
				obj.rid = source.ReadInt32();
				break;
			default:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.AddRecentRequest(), source);
				source.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.AddRecentRequest(), source);
		return obj;
	}

	private static void WriteAddRecentResponse(pomelo.area.AddRecentResponse obj, ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(pomelo.area.AddRecentResponse)) ThrowUnexpectedSubtype(typeof(pomelo.area.AddRecentResponse), obj.GetType());
		int num;
		// As in the other responses, field 1 is emitted even when s2c_code is 0, while field 2
		// depends on the message text being non-empty.
		num = obj.s2c_code;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		string text;
		text = obj.s2c_msg;
		if (text != null && !(text == ""))
		{
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
		ProtoBuf.ProtoWriter.WriteString(text, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static pomelo.area.AddRecentResponse ReadAddRecentResponse(pomelo.area.AddRecentResponse obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.AddRecentResponse(), source);
				obj.s2c_code = source.ReadInt32();
				break;
			case 2:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.AddRecentResponse(), source);
				string text = source.ReadString();
				if (text != null) obj.s2c_msg = text;
				break;
			default:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.AddRecentResponse(), source);
				source.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.AddRecentResponse(), source);
		return obj;
	}

	private static void WriteAddSoloCountRequest(pomelo.area.AddSoloCountRequest obj, ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(pomelo.area.AddSoloCountRequest)) ThrowUnexpectedSubtype(typeof(pomelo.area.AddSoloCountRequest), obj.GetType());
		// Like AddPetCarryCountRequest, this request has no fields of its own, so only preserved
		// unknown fields reach the writer.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static pomelo.area.AddSoloCountRequest ReadAddSoloCountRequest(pomelo.area.AddSoloCountRequest obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.AddSoloCountRequest(), source);
				source.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.AddSoloCountRequest(), source);
		return obj;
	}

	private static void WriteAddSoloCountResponse(pomelo.area.AddSoloCountResponse obj, ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(pomelo.area.AddSoloCountResponse)) ThrowUnexpectedSubtype(typeof(pomelo.area.AddSoloCountResponse), obj.GetType());
		int num;
		num = obj.s2c_code;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		string text;
		text = obj.s2c_msg;
		if (text != null && !(text == ""))
		{
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
		ProtoBuf.ProtoWriter.WriteString(text, dest);
		}
		// The fields use mixed rules: field 1 is always written, field 2 only when non-empty,
		// fields 3, 4 and 6 only when nonzero, and field 5 only when non-null. For example, code
		// 0, msg "", curr 3, leftBuyCount 0, buyCost null and costFailed 0 produce fields 1 and 3
		// only.
		num = obj.curr;
		if (num != default(int))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		num = obj.leftBuyCount;
		if (num != default(int))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		pomelo.item.CostList child;
		child = obj.buyCost;
		if (child != null)
		{
		// buyCost is nested as a length-delimited CostList. WriteCostList must run between
		// StartSubItem and EndSubItem so that its bytes fall under this field's length prefix.
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
		ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(child, dest);
		WriteCostList(child, dest);
		ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		num = obj.costFailed;
		if (num != default(int))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static pomelo.area.AddSoloCountResponse ReadAddSoloCountResponse(pomelo.area.AddSoloCountResponse obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.AddSoloCountResponse(), source);
				obj.s2c_code = source.ReadInt32();
				break;
			case 2:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.AddSoloCountResponse(), source);
				string text = source.ReadString();
				if (text != null) obj.s2c_msg = text;
				break;
			case 3:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.AddSoloCountResponse(), source);
				// curr, leftBuyCount and costFailed each overwrite the property directly. A value
				// omitted by the writer because it was 0 leaves the property at its prior or
				// constructor value.
				obj.curr = source.ReadInt32();
				break;
			case 4:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.AddSoloCountResponse(), source);
				obj.leftBuyCount = source.ReadInt32();
				break;
			case 5:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.AddSoloCountResponse(), source);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				// ReadCostList receives the existing buyCost, so repeated occurrences of field 5
				// merge into one CostList. The outer reader limit is restored by EndSubItem before
				// the next header.
				pomelo.item.CostList buyCost = ReadCostList(obj.buyCost, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				if (buyCost != null) obj.buyCost = buyCost;
				break;
			case 6:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.AddSoloCountResponse(), source);
				obj.costFailed = source.ReadInt32();
				break;
			default:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.AddSoloCountResponse(), source);
				source.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.AddSoloCountResponse(), source);
		return obj;
	}

	private static void WriteAddVipExpPush(pomelo.area.AddVipExpPush obj, ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(pomelo.area.AddVipExpPush)) ThrowUnexpectedSubtype(typeof(pomelo.area.AddVipExpPush), obj.GetType());
		pomelo.area.VipInfo child;
		// s2c_vip_info is the only field in this message. A null value yields a message containing
		// nothing but extension data.
		child = obj.s2c_vip_info;
		if (child != null)
		{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
		ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(child, dest);
		WriteVipInfo(child, dest);
		ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static pomelo.area.AddVipExpPush ReadAddVipExpPush(pomelo.area.AddVipExpPush obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.AddVipExpPush(), source);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				// The current s2c_vip_info is handed to ReadVipInfo for merging. The reader's
				// limit is bounded to the sub-item until EndSubItem, so VipInfo's own loop cannot
				// consume fields belonging to this outer message.
				pomelo.area.VipInfo vipInfo = ReadVipInfo(obj.s2c_vip_info, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				if (vipInfo != null) obj.s2c_vip_info = vipInfo;
				break;
			default:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.AddVipExpPush(), source);
				source.AppendExtensionData(obj);
				break;
			}
		}
		// As in every reader here, an input with no fields still returns a fresh instance,
		// registered with NoteObject, rather than null.
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new pomelo.area.AddVipExpPush(), source);
		return obj;
	}
}
