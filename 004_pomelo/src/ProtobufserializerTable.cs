/*
 * Reads and writes the listed message classes in protobuf wire format, one Write and one Read
 * method per class. Each Write method accepts only the exact class, writes its fields in ascending
 * field number, wraps each list element as a length-delimited sub-item, and ends by writing any
 * stored extension data. Each Read method loops over field headers until the reader reports the
 * end, creates the target object lazily and registers it with NoteObject, and keeps unknown fields
 * as extension data so a later Write sends them again. Nested records are handled by calling the
 * Write or Read method for the element type, so field numbers here must match the ProtoMember
 * numbers on the classes.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Writes fields 1 to 10 in number order. s2c_code is written even when 0, while the other ints
	/// are skipped when 0 and strings are skipped when null or empty; a skipped field is read back
	/// as the class default, so cur_exp 0 is sent as nothing and decoded as 0.
	/// </summary>
	static void WriteOpenDevelopSkillResponse(pomelo.area.OpenDevelopSkillResponse obj, global::ProtoBuf.ProtoWriter writer)
	{
		// Only the exact class is accepted; a derived instance throws here rather than being
		// written without its extra members. A null obj throws on the GetType call.
		if (obj.GetType() != typeof(pomelo.area.OpenDevelopSkillResponse))
		TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.OpenDevelopSkillResponse), obj.GetType());
		{ int value = obj.s2c_code; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(value, writer); }
		{ string value = obj.s2c_msg; if (value != null && value != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(value, writer); } }
		{ int value = obj.cur_exp; if (value != ((int)0)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(value, writer); } }
		{ int value = obj.max_exp; if (value != ((int)0)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(value, writer); } }
		{ int value = obj.cur_level; if (value != ((int)0)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(value, writer); } }
		{ string value = obj.next_level_desc; if (value != null && value != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(value, writer); } }
		// Each element gets its own field-7 header with the length-delimited wire type. An empty
		// list writes nothing, so the reader never sees field 7.
		if (obj.items != null)
		{
			System.Collections.Generic.List<pomelo.pet.PetSkillItemInfo> list = obj.items;
			foreach (pomelo.pet.PetSkillItemInfo item in list)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
				// StartSubItem reserves room for the element's length prefix and EndSubItem fills
				// it in once the nested writer has run, so the two calls must always enclose
				// exactly one element.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				WritePetSkillItemInfo(item, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		// Field 8 follows field 7 here even though the class declares item_exp after max_level, so
		// field numbers stay ascending on the wire.
		if (obj.item_exp != null)
		{
			System.Collections.Generic.List<pomelo.area.skillIteamExp> list = obj.item_exp;
			foreach (pomelo.area.skillIteamExp item in list)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				WriteskillIteamExp(item, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		{ string value = obj.skill_name; if (value != null && value != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(value, writer); } }
		{ int value = obj.max_level; if (value != ((int)0)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(value, writer); } }
		// Writes unknown fields that an earlier Read stored through AppendExtensionData, so fields
		// this class does not declare survive a read and write round trip.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Fills obj in place when one is given, otherwise returns a new instance. Fields missing from
	/// the input keep their current values, and list fields are appended to rather than replaced.
	/// </summary>
	static pomelo.area.OpenDevelopSkillResponse ReadOpenDevelopSkillResponse(pomelo.area.OpenDevelopSkillResponse obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the message or of the current sub-item, which
		// ends the loop.
		while ((field = reader.ReadFieldHeader()) > 0)
		switch (field)
		{
			case 1:
			// Every case repeats this check because any field may arrive first; NoteObject
			// registers the new instance with the reader before its members are filled.
			if(obj == null) { obj = new pomelo.area.OpenDevelopSkillResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			obj.s2c_code = reader.ReadInt32();
			break;
			case 2:
			{
				if(obj == null) { obj = new pomelo.area.OpenDevelopSkillResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				string value = reader.ReadString();
				// The value is assigned only when ReadString returns non-null, so otherwise the
				// property keeps its previous value.
				if (value != null) obj.s2c_msg = value;
			}
			break;
			case 3:
			if(obj == null) { obj = new pomelo.area.OpenDevelopSkillResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			obj.cur_exp = reader.ReadInt32();
			break;
			case 4:
			if(obj == null) { obj = new pomelo.area.OpenDevelopSkillResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			obj.max_exp = reader.ReadInt32();
			break;
			case 5:
			if(obj == null) { obj = new pomelo.area.OpenDevelopSkillResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			obj.cur_level = reader.ReadInt32();
			break;
			case 6:
			{
				if(obj == null) { obj = new pomelo.area.OpenDevelopSkillResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				string value = reader.ReadString();
				if (value != null) obj.next_level_desc = value;
			}
			break;
			case 7:
			{ 
				if(obj == null) { obj = new pomelo.area.OpenDevelopSkillResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				System.Collections.Generic.List<pomelo.pet.PetSkillItemInfo> list = obj.items;
				if (list == null)
				{
					list = new System.Collections.Generic.List<pomelo.pet.PetSkillItemInfo>();
				}
				// The field number is kept so the do/while can consume a run of consecutive
				// field-7 entries without going back to the switch. An entry that appears again
				// after some other field re-enters through this case and is added to the same
				// list.
				int fieldNumber = reader.FieldNumber;
				do
				{
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					// Passing null makes the nested reader create a fresh element for each entry.
					pomelo.pet.PetSkillItemInfo item = ReadPetSkillItemInfo(null, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					// Adds to obj.items in place, so reading into an object that already holds
					// items keeps the old items and adds the new ones after them.
					list.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
			break;
			case 8:
			{ 
				if(obj == null) { obj = new pomelo.area.OpenDevelopSkillResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				System.Collections.Generic.List<pomelo.area.skillIteamExp> list = obj.item_exp;
				if (list == null)
				{
					list = new System.Collections.Generic.List<pomelo.area.skillIteamExp>();
				}
				// Same run-consuming loop as field 7, for consecutive field-8 entries.
				int fieldNumber = reader.FieldNumber;
				do
				{
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					pomelo.area.skillIteamExp item = ReadskillIteamExp(null, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					list.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
			break;
			case 9:
			{
				if(obj == null) { obj = new pomelo.area.OpenDevelopSkillResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				string value = reader.ReadString();
				if (value != null) obj.skill_name = value;
			}
			break;
			case 10:
			if(obj == null) { obj = new pomelo.area.OpenDevelopSkillResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			obj.max_level = reader.ReadInt32();
			break;
			default:
			// Field numbers not listed above are kept as extension data on obj instead of being
			// dropped, so the writer can emit them again.
			if(obj == null) { obj = new pomelo.area.OpenDevelopSkillResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			reader.AppendExtensionData(obj);
			break;
		}
		// An input with no fields never enters a case, so obj is still null here; this makes sure
		// a non-null instance is returned anyway.
		if(obj == null) { obj = new pomelo.area.OpenDevelopSkillResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
		return obj;
	}
	/// <summary>
	/// The class declares no fields, so only extension data is written; a new instance produces
	/// zero bytes.
	/// </summary>
	static void WriteOpenExploreRequest(pomelo.area.OpenExploreRequest obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(pomelo.area.OpenExploreRequest))
		TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.OpenExploreRequest), obj.GetType());
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Every field number falls to default, so any incoming data is stored as extension data.
	/// </summary>
	static pomelo.area.OpenExploreRequest ReadOpenExploreRequest(pomelo.area.OpenExploreRequest obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		switch (field)
		{
			default:
			if(obj == null) { obj = new pomelo.area.OpenExploreRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			reader.AppendExtensionData(obj);
			break;
		}
		if(obj == null) { obj = new pomelo.area.OpenExploreRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
		return obj;
	}
	/// <summary>
	/// s2c_code is always written, including 0; s2c_msg is skipped when null or empty.
	/// </summary>
	static void WriteOpenExploreResponse(pomelo.area.OpenExploreResponse obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(pomelo.area.OpenExploreResponse))
		TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.OpenExploreResponse), obj.GetType());
		{ int value = obj.s2c_code; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(value, writer); }
		{ string value = obj.s2c_msg; if (value != null && value != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(value, writer); } }
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Fields 1 and 2 fill the code and message; any other field is kept as extension data.
	/// </summary>
	static pomelo.area.OpenExploreResponse ReadOpenExploreResponse(pomelo.area.OpenExploreResponse obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		switch (field)
		{
			case 1:
			if(obj == null) { obj = new pomelo.area.OpenExploreResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			obj.s2c_code = reader.ReadInt32();
			break;
			case 2:
			{
				if(obj == null) { obj = new pomelo.area.OpenExploreResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				string value = reader.ReadString();
				if (value != null) obj.s2c_msg = value;
			}
			break;
			default:
			if(obj == null) { obj = new pomelo.area.OpenExploreResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			reader.AppendExtensionData(obj);
			break;
		}
		if(obj == null) { obj = new pomelo.area.OpenExploreResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
		return obj;
	}
	/// <summary>
	/// The class has no declared fields, so only extension data is written.
	/// </summary>
	static void WriteOverEffectPush(pomelo.area.OverEffectPush obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(pomelo.area.OverEffectPush))
		TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.OverEffectPush), obj.GetType());
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// All input goes to extension data; an empty input still returns a new instance.
	/// </summary>
	static pomelo.area.OverEffectPush ReadOverEffectPush(pomelo.area.OverEffectPush obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		switch (field)
		{
			default:
			if(obj == null) { obj = new pomelo.area.OverEffectPush(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			reader.AppendExtensionData(obj);
			break;
		}
		if(obj == null) { obj = new pomelo.area.OverEffectPush(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
		return obj;
	}
	/// <summary>
	/// The class has no declared fields, so only extension data is written; an empty instance
	/// writes nothing.
	/// </summary>
	static void WritePetClosedModuleRequest(pomelo.area.PetClosedModuleRequest obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(pomelo.area.PetClosedModuleRequest))
		TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.PetClosedModuleRequest), obj.GetType());
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// All fields are unknown to this class and stored as extension data.
	/// </summary>
	static pomelo.area.PetClosedModuleRequest ReadPetClosedModuleRequest(pomelo.area.PetClosedModuleRequest obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		switch (field)
		{
			default:
			if(obj == null) { obj = new pomelo.area.PetClosedModuleRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			reader.AppendExtensionData(obj);
			break;
		}
		if(obj == null) { obj = new pomelo.area.PetClosedModuleRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
		return obj;
	}
	/// <summary>
	/// s2c_code is skipped when 0 here, so a reply with code 0 has no field 1 and the reader leaves
	/// s2c_code at its default of 0.
	/// </summary>
	static void WritePetClosedModuleResponse(pomelo.area.PetClosedModuleResponse obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(pomelo.area.PetClosedModuleResponse))
		TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.PetClosedModuleResponse), obj.GetType());
		{ int value = obj.s2c_code; if (value != ((int)0)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(value, writer); } }
		{ string value = obj.s2c_msg; if (value != null && value != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(value, writer); } }
		// Each PetModule is written as its own field-3 sub-item, in list order.
		if (obj.modules != null)
		{
			System.Collections.Generic.List<pomelo.area.PetModule> list = obj.modules;
			foreach (pomelo.area.PetModule item in list)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				WritePetModule(item, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Module entries are appended to the object's existing modules list.
	/// </summary>
	static pomelo.area.PetClosedModuleResponse ReadPetClosedModuleResponse(pomelo.area.PetClosedModuleResponse obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		switch (field)
		{
			case 1:
			if(obj == null) { obj = new pomelo.area.PetClosedModuleResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			obj.s2c_code = reader.ReadInt32();
			break;
			case 2:
			{
				if(obj == null) { obj = new pomelo.area.PetClosedModuleResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				string value = reader.ReadString();
				if (value != null) obj.s2c_msg = value;
			}
			break;
			case 3:
			{ 
				if(obj == null) { obj = new pomelo.area.PetClosedModuleResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				System.Collections.Generic.List<pomelo.area.PetModule> list = obj.modules;
				if (list == null)
				{
					list = new System.Collections.Generic.List<pomelo.area.PetModule>();
				}
				// Consecutive field-3 entries are read in this inner loop, each through
				// ReadPetModule with a fresh element.
				int fieldNumber = reader.FieldNumber;
				do
				{
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					pomelo.area.PetModule item = ReadPetModule(null, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					list.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
			break;
			default:
			if(obj == null) { obj = new pomelo.area.PetClosedModuleResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			reader.AppendExtensionData(obj);
			break;
		}
		if(obj == null) { obj = new pomelo.area.PetClosedModuleResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
		return obj;
	}
	/// <summary>
	/// Writes id, uiId and desc as fields 1 to 3, each skipped when 0 or empty. A module with id 0,
	/// uiId 0 and desc "" becomes a sub-item of length 0 and reads back unchanged.
	/// </summary>
	static void WritePetModule(pomelo.area.PetModule obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(pomelo.area.PetModule))
		TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.PetModule), obj.GetType());
		{ int value = obj.id; if (value != ((int)0)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(value, writer); } }
		{ int value = obj.uiId; if (value != ((int)0)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(value, writer); } }
		{ string value = obj.desc; if (value != null && value != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(value, writer); } }
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// The list reader calls this with null, so the instance is created on the first field, or by
	/// the final check if the sub-item is empty.
	/// </summary>
	static pomelo.area.PetModule ReadPetModule(pomelo.area.PetModule obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		switch (field)
		{
			case 1:
			if(obj == null) { obj = new pomelo.area.PetModule(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			obj.id = reader.ReadInt32();
			break;
			case 2:
			if(obj == null) { obj = new pomelo.area.PetModule(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			obj.uiId = reader.ReadInt32();
			break;
			case 3:
			{
				if(obj == null) { obj = new pomelo.area.PetModule(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				string value = reader.ReadString();
				if (value != null) obj.desc = value;
			}
			break;
			default:
			if(obj == null) { obj = new pomelo.area.PetModule(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			reader.AppendExtensionData(obj);
			break;
		}
		if(obj == null) { obj = new pomelo.area.PetModule(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
		return obj;
	}
	/// <summary>
	/// pos is written only when nonzero. A request with pos 0 writes no bytes and reads back with
	/// pos 0.
	/// </summary>
	static void WritePetOneKeyEatExpRequest(pomelo.area.PetOneKeyEatExpRequest obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(pomelo.area.PetOneKeyEatExpRequest))
		TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.PetOneKeyEatExpRequest), obj.GetType());
		{ int value = obj.pos; if (value != ((int)0)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(value, writer); } }
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Field 1 fills pos; other fields are kept as extension data.
	/// </summary>
	static pomelo.area.PetOneKeyEatExpRequest ReadPetOneKeyEatExpRequest(pomelo.area.PetOneKeyEatExpRequest obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		switch (field)
		{
			case 1:
			if(obj == null) { obj = new pomelo.area.PetOneKeyEatExpRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			obj.pos = reader.ReadInt32();
			break;
			default:
			if(obj == null) { obj = new pomelo.area.PetOneKeyEatExpRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			reader.AppendExtensionData(obj);
			break;
		}
		if(obj == null) { obj = new pomelo.area.PetOneKeyEatExpRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
		return obj;
	}
	/// <summary>
	/// s2c_code and s2c_msg are each skipped when they hold their default value.
	/// </summary>
	static void WritePetOneKeyEatExpResponse(pomelo.area.PetOneKeyEatExpResponse obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(pomelo.area.PetOneKeyEatExpResponse))
		TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.PetOneKeyEatExpResponse), obj.GetType());
		{ int value = obj.s2c_code; if (value != ((int)0)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(value, writer); } }
		{ string value = obj.s2c_msg; if (value != null && value != "") { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer); global::ProtoBuf.ProtoWriter.WriteString(value, writer); } }
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Same layout as the other code and message replies: field 1 is the code and field 2 is the
	/// text.
	/// </summary>
	static pomelo.area.PetOneKeyEatExpResponse ReadPetOneKeyEatExpResponse(pomelo.area.PetOneKeyEatExpResponse obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		switch (field)
		{
			case 1:
			if(obj == null) { obj = new pomelo.area.PetOneKeyEatExpResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			obj.s2c_code = reader.ReadInt32();
			break;
			case 2:
			{
				if(obj == null) { obj = new pomelo.area.PetOneKeyEatExpResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
				string value = reader.ReadString();
				if (value != null) obj.s2c_msg = value;
			}
			break;
			default:
			if(obj == null) { obj = new pomelo.area.PetOneKeyEatExpResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			reader.AppendExtensionData(obj);
			break;
		}
		if(obj == null) { obj = new pomelo.area.PetOneKeyEatExpResponse(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
		return obj;
	}
	/// <summary>
	/// Writes id and score as fields 1 and 2. A camp with score 0 sends only its id, and the reader
	/// leaves score at 0.
	/// </summary>
	static void WritePKScoreEventCampInfo(pomelo.area.PKScoreEventCampInfo obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(pomelo.area.PKScoreEventCampInfo))
		TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.PKScoreEventCampInfo), obj.GetType());
		{ int value = obj.id; if (value != ((int)0)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(value, writer); } }
		{ int value = obj.score; if (value != ((int)0)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(value, writer); } }
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Missing fields keep the values already in obj, or the defaults when obj is created here.
	/// </summary>
	static pomelo.area.PKScoreEventCampInfo ReadPKScoreEventCampInfo(pomelo.area.PKScoreEventCampInfo obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		switch (field)
		{
			case 1:
			if(obj == null) { obj = new pomelo.area.PKScoreEventCampInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			obj.id = reader.ReadInt32();
			break;
			case 2:
			if(obj == null) { obj = new pomelo.area.PKScoreEventCampInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			obj.score = reader.ReadInt32();
			break;
			default:
			if(obj == null) { obj = new pomelo.area.PKScoreEventCampInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			reader.AppendExtensionData(obj);
			break;
		}
		if(obj == null) { obj = new pomelo.area.PKScoreEventCampInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
		return obj;
	}
	/// <summary>
	/// The class declares no fields, so only extension data is written.
	/// </summary>
	static void WritePKScoreEventInfoRequest(pomelo.area.PKScoreEventInfoRequest obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(pomelo.area.PKScoreEventInfoRequest))
		TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.PKScoreEventInfoRequest), obj.GetType());
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Every field is stored as extension data; an empty input returns a new instance.
	/// </summary>
	static pomelo.area.PKScoreEventInfoRequest ReadPKScoreEventInfoRequest(pomelo.area.PKScoreEventInfoRequest obj, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		switch (field)
		{
			default:
			if(obj == null) { obj = new pomelo.area.PKScoreEventInfoRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
			reader.AppendExtensionData(obj);
			break;
		}
		if(obj == null) { obj = new pomelo.area.PKScoreEventInfoRequest(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
		return obj;
	}
}
