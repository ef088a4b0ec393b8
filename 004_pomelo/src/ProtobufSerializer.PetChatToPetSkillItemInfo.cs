/*
 * Converts the pet message types to and from the protobuf wire format, with one Write and one Read
 * method per type. Each Write method first checks the exact runtime type. It then emits populated
 * fields in ascending field-number order, skipping ints equal to 0 and strings that are null or
 * "", wraps nested messages as length-prefixed sub-items, and finally re-emits any stored unknown
 * fields. Each Read method loops over field headers until the reader reports 0, creates the target
 * object lazily on the first field when none was passed in, dispatches on the field number, and
 * stores unrecognised numbers as extension data. PetInfo and PetSkillItemInfo nest other messages
 * by calling the matching Write and Read methods for those types between StartSubItem and
 * EndSubItem.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Writes type as field 1 (a varint) and desc as field 2 (a length-delimited string). A PetChat
	/// with type 0 and an empty desc produces no bytes beyond any extension data.
	/// </summary>
	private static void WritePetChat(pomelo.pet.PetChat obj, ProtoWriter writer)
	{
		// Only the members of PetChat itself are written here, so a derived instance is rejected
		// with an exception rather than silently losing its extra members.
		if (obj.GetType() != typeof(pomelo.pet.PetChat)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.pet.PetChat), obj.GetType());
		}
		int num = obj.type;
		// A zero value is omitted, and the reader then leaves that member untouched. For type 5
		// the output is the header byte 0x08 (field 1 shifted left three bits, wire type 0)
		// followed by the varint 0x05.
		if (num != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		string text = obj.desc;
		// Null and empty strings are both skipped, so the two cannot be told apart after a round
		// trip. For desc "hi" the output is 0x12 (field 2, wire type 2), the length 0x02, then the
		// two UTF-8 bytes.
		if (text != null && !(text == "")) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(text, writer);
		}
		// Fields that ReadPetChat did not recognise were kept through AppendExtensionData. Writing
		// them after the known fields lets a message pass through this code without dropping
		// fields this type does not declare.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Merges the fields of the current message into obj, or into a new PetChat when obj is null,
	/// and returns the instance that was filled.
	/// </summary>
	private static pomelo.pet.PetChat ReadPetChat(pomelo.pet.PetChat obj, ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
		// ends the loop. A field number may appear more than once.
		while ((num = reader.ReadFieldHeader()) > 0) {
			if (num != 1) {
				if (num != 2) {
					// Field numbers other than 1 and 2 land here. The object is created first so
					// the unknown bytes have somewhere to be stored.
					if (obj == null) {
						// Creation is deferred until the first field and is registered with the
						// reader through NoteObject before any member is set. Every branch repeats
						// this pattern because any field can arrive first.
						pomelo.pet.PetChat petChat = new pomelo.pet.PetChat();
						ProtoBuf.ProtoReader.NoteObject(petChat, reader);
						obj = petChat;
					}
					reader.AppendExtensionData(obj);
				} else {
					if (obj == null) {
						pomelo.pet.PetChat petChat2 = new pomelo.pet.PetChat();
						ProtoBuf.ProtoReader.NoteObject(petChat2, reader);
						obj = petChat2;
					}
					string text = reader.ReadString();
					// Only a non-null string replaces the member; otherwise desc keeps its prior
					// value.
					if (text != null) {
						obj.desc = text;
					}
				}
			} else {
				if (obj == null) {
					pomelo.pet.PetChat petChat3 = new pomelo.pet.PetChat();
					ProtoBuf.ProtoReader.NoteObject(petChat3, reader);
					obj = petChat3;
				}
				int num2 = reader.ReadInt32();
				// If field 1 occurs twice, the later value overwrites the earlier one.
				obj.type = num2;
			}
		}
		// A message with no fields still yields a fresh instance, so this method does not return
		// null.
		if (obj == null) {
			pomelo.pet.PetChat petChat4 = new pomelo.pet.PetChat();
			ProtoBuf.ProtoReader.NoteObject(petChat4, reader);
			obj = petChat4;
		}
		return obj;
	}

	/// <summary>
	/// Writes fields 1 to 14 in order. The two lists are written as repeated embedded messages,
	/// with one header per element, between the scalar fields.
	/// </summary>
	private static void WritePetInfo(pomelo.pet.PetInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(pomelo.pet.PetInfo)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.pet.PetInfo), obj.GetType());
		}
		int num = obj.id;
		if (num != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		string text = obj.name;
		if (text != null && !(text == "")) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(text, writer);
		}
		int num2 = obj.type;
		if (num2 != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
		}
		int num3 = obj.unit_id;
		if (num3 != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
		}
		int num4 = obj.quality;
		if (num4 != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
		}
		int num5 = obj.character;
		if (num5 != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
		}
		string text2 = obj.iconId;
		if (text2 != null && !(text2 == "")) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(text2, writer);
		}
		int num6 = obj.use_level;
		if (num6 != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num6, writer);
		}
		int num7 = obj.growth_min;
		if (num7 != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num7, writer);
		}
		int num8 = obj.growth_max;
		if (num8 != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num8, writer);
		}
		// A null list writes nothing, and so does an empty one. Each element gets its own field-11
		// header with wire type String, so three aptitudes produce three separate length-delimited
		// entries rather than one packed block.
		List<pomelo.pet.PetAptitude> aptitudes = obj.aptitudes;
		if (aptitudes != null) {
			List<pomelo.pet.PetAptitude> list = aptitudes;
			foreach (pomelo.pet.PetAptitude aptitude in list) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
				// StartSubItem and EndSubItem must be paired around the nested write, because the
				// token is what lets the writer fill in the length prefix for the bytes that
				// WritePetAptitude produced.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(aptitude, writer);
				WritePetAptitude(aptitude, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		string text3 = obj.source;
		if (text3 != null && !(text3 == "")) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(text3, writer);
		}
		// Uses the same layout as the aptitudes, with field 13 and WritePetSkillInfo for each
		// skill.
		List<pomelo.pet.PetSkillInfo> skills = obj.skills;
		if (skills != null) {
			List<pomelo.pet.PetSkillInfo> list2 = skills;
			foreach (pomelo.pet.PetSkillInfo skill in list2) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(skill, writer);
				WritePetSkillInfo(skill, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
			}
		}
		// group is written last so the output stays in ascending field-number order after field
		// 13.
		int num9 = obj.group;
		if (num9 != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num9, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Uses the same lazy-create-and-dispatch loop as ReadPetChat, over fields 1 to 14. Fields 11
	/// and 13 add elements to lists instead of overwriting a single value.
	/// </summary>
	private static pomelo.pet.PetInfo ReadPetInfo(pomelo.pet.PetInfo obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if (num == 1) {
				if (obj == null) {
					pomelo.pet.PetInfo petInfo = new pomelo.pet.PetInfo();
					ProtoBuf.ProtoReader.NoteObject(petInfo, reader);
					obj = petInfo;
				}
				int num2 = reader.ReadInt32();
				obj.id = num2;
			} else if (num == 2) {
				if (obj == null) {
					pomelo.pet.PetInfo petInfo2 = new pomelo.pet.PetInfo();
					ProtoBuf.ProtoReader.NoteObject(petInfo2, reader);
					obj = petInfo2;
				}
				string text = reader.ReadString();
				if (text != null) {
					obj.name = text;
				}
			} else if (num == 3) {
				if (obj == null) {
					pomelo.pet.PetInfo petInfo3 = new pomelo.pet.PetInfo();
					ProtoBuf.ProtoReader.NoteObject(petInfo3, reader);
					obj = petInfo3;
				}
				int num3 = reader.ReadInt32();
				obj.type = num3;
			} else if (num == 4) {
				if (obj == null) {
					pomelo.pet.PetInfo petInfo4 = new pomelo.pet.PetInfo();
					ProtoBuf.ProtoReader.NoteObject(petInfo4, reader);
					obj = petInfo4;
				}
				int num4 = reader.ReadInt32();
				obj.unit_id = num4;
			} else if (num == 5) {
				if (obj == null) {
					pomelo.pet.PetInfo petInfo5 = new pomelo.pet.PetInfo();
					ProtoBuf.ProtoReader.NoteObject(petInfo5, reader);
					obj = petInfo5;
				}
				int num5 = reader.ReadInt32();
				obj.quality = num5;
			} else if (num == 6) {
				if (obj == null) {
					pomelo.pet.PetInfo petInfo6 = new pomelo.pet.PetInfo();
					ProtoBuf.ProtoReader.NoteObject(petInfo6, reader);
					obj = petInfo6;
				}
				int num6 = reader.ReadInt32();
				obj.character = num6;
			} else if (num == 7) {
				if (obj == null) {
					pomelo.pet.PetInfo petInfo7 = new pomelo.pet.PetInfo();
					ProtoBuf.ProtoReader.NoteObject(petInfo7, reader);
					obj = petInfo7;
				}
				string text2 = reader.ReadString();
				if (text2 != null) {
					obj.iconId = text2;
				}
			} else if (num == 8) {
				if (obj == null) {
					pomelo.pet.PetInfo petInfo8 = new pomelo.pet.PetInfo();
					ProtoBuf.ProtoReader.NoteObject(petInfo8, reader);
					obj = petInfo8;
				}
				int num7 = reader.ReadInt32();
				obj.use_level = num7;
			} else if (num == 9) {
				if (obj == null) {
					pomelo.pet.PetInfo petInfo9 = new pomelo.pet.PetInfo();
					ProtoBuf.ProtoReader.NoteObject(petInfo9, reader);
					obj = petInfo9;
				}
				int num8 = reader.ReadInt32();
				obj.growth_min = num8;
			} else if (num == 10) {
				if (obj == null) {
					pomelo.pet.PetInfo petInfo10 = new pomelo.pet.PetInfo();
					ProtoBuf.ProtoReader.NoteObject(petInfo10, reader);
					obj = petInfo10;
				}
				int num9 = reader.ReadInt32();
				obj.growth_max = num9;
			} else if (num == 11) {
				if (obj == null) {
					pomelo.pet.PetInfo petInfo11 = new pomelo.pet.PetInfo();
					ProtoBuf.ProtoReader.NoteObject(petInfo11, reader);
					obj = petInfo11;
				}
				// Starting from obj.aptitudes means that merging into an existing PetInfo adds the
				// decoded elements after those already in its list, rather than replacing them.
				List<pomelo.pet.PetAptitude> list = obj.aptitudes;
				if (list == null) {
					list = new List<pomelo.pet.PetAptitude>();
				}
				// The field number is captured so that TryReadFieldHeader can keep consuming
				// consecutive entries with that same number in this inner loop. Three back-to-back
				// field-11 entries are read in one pass. If another field sits between them, the
				// outer loop later re-enters this branch for the rest.
				int fieldNumber = reader.FieldNumber;
				do {
					List<pomelo.pet.PetAptitude> list2 = list;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					// Passing null makes each element a new PetAptitude rather than merging it
					// into an earlier element.
					pomelo.pet.PetAptitude petAptitude = ReadPetAptitude(null, reader);
					// EndSubItem closes the length-limited region opened by StartSubItem, so the
					// reader resumes exactly after this element.
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					list2.Add(petAptitude);
				} while (reader.TryReadFieldHeader(fieldNumber));
			} else if (num == 12) {
				if (obj == null) {
					pomelo.pet.PetInfo petInfo12 = new pomelo.pet.PetInfo();
					ProtoBuf.ProtoReader.NoteObject(petInfo12, reader);
					obj = petInfo12;
				}
				string text3 = reader.ReadString();
				if (text3 != null) {
					obj.source = text3;
				}
			} else if (num == 13) {
				if (obj == null) {
					pomelo.pet.PetInfo petInfo13 = new pomelo.pet.PetInfo();
					ProtoBuf.ProtoReader.NoteObject(petInfo13, reader);
					obj = petInfo13;
				}
				List<pomelo.pet.PetSkillInfo> list3 = obj.skills;
				if (list3 == null) {
					list3 = new List<pomelo.pet.PetSkillInfo>();
				}
				// Reads consecutive runs the same way as field 11, building PetSkillInfo elements
				// through ReadPetSkillInfo.
				int fieldNumber2 = reader.FieldNumber;
				do {
					List<pomelo.pet.PetSkillInfo> list4 = list3;
					ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
					pomelo.pet.PetSkillInfo petSkillInfo = ReadPetSkillInfo(null, reader);
					ProtoBuf.ProtoReader.EndSubItem(token2, reader);
					list4.Add(petSkillInfo);
				} while (reader.TryReadFieldHeader(fieldNumber2));
			} else if (num == 14) {
				if (obj == null) {
					pomelo.pet.PetInfo petInfo14 = new pomelo.pet.PetInfo();
					ProtoBuf.ProtoReader.NoteObject(petInfo14, reader);
					obj = petInfo14;
				}
				int num10 = reader.ReadInt32();
				obj.group = num10;
			} else {
				if (obj == null) {
					pomelo.pet.PetInfo petInfo15 = new pomelo.pet.PetInfo();
					ProtoBuf.ProtoReader.NoteObject(petInfo15, reader);
					obj = petInfo15;
				}
				// Any number outside 1 to 14 is stored as extension data so that WritePetInfo can
				// emit it again.
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null) {
			pomelo.pet.PetInfo petInfo16 = new pomelo.pet.PetInfo();
			ProtoBuf.ProtoReader.NoteObject(petInfo16, reader);
			obj = petInfo16;
		}
		return obj;
	}

	/// <summary>
	/// Writes unit_id as field 1 and level as field 2, both as varints, and omits either one when
	/// it is zero.
	/// </summary>
	private static void WritePetSceneInfo(pomelo.pet.PetSceneInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(pomelo.pet.PetSceneInfo)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.pet.PetSceneInfo), obj.GetType());
		}
		int num = obj.unit_id;
		if (num != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		int num2 = obj.level;
		if (num2 != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes fields 1 and 2 into obj or into a new PetSceneInfo. Other numbers go to extension
	/// data, and an empty message returns a fresh instance.
	/// </summary>
	private static pomelo.pet.PetSceneInfo ReadPetSceneInfo(pomelo.pet.PetSceneInfo obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if (num == 1) {
				if (obj == null) {
					pomelo.pet.PetSceneInfo petSceneInfo = new pomelo.pet.PetSceneInfo();
					ProtoBuf.ProtoReader.NoteObject(petSceneInfo, reader);
					obj = petSceneInfo;
				}
				int num2 = reader.ReadInt32();
				obj.unit_id = num2;
			} else if (num == 2) {
				if (obj == null) {
					pomelo.pet.PetSceneInfo petSceneInfo2 = new pomelo.pet.PetSceneInfo();
					ProtoBuf.ProtoReader.NoteObject(petSceneInfo2, reader);
					obj = petSceneInfo2;
				}
				int num3 = reader.ReadInt32();
				obj.level = num3;
			} else {
				if (obj == null) {
					pomelo.pet.PetSceneInfo petSceneInfo3 = new pomelo.pet.PetSceneInfo();
					ProtoBuf.ProtoReader.NoteObject(petSceneInfo3, reader);
					obj = petSceneInfo3;
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null) {
			pomelo.pet.PetSceneInfo petSceneInfo4 = new pomelo.pet.PetSceneInfo();
			ProtoBuf.ProtoReader.NoteObject(petSceneInfo4, reader);
			obj = petSceneInfo4;
		}
		return obj;
	}

	/// <summary>
	/// Writes pos, id, type, level and max_level as varints, and name, desc and icon_id as strings.
	/// Each field is skipped when it is 0, null or "".
	/// </summary>
	private static void WritePetSkill(pomelo.pet.PetSkill obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(pomelo.pet.PetSkill)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.pet.PetSkill), obj.GetType());
		}
		int num = obj.pos;
		if (num != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		int num2 = obj.id;
		if (num2 != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
		}
		string text = obj.name;
		if (text != null && !(text == "")) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(text, writer);
		}
		// Field numbers are set per message: type is field 4 here, but field 1 in PetChat and
		// field 3 in PetSkillInfo. The reader for each type must use the same numbering as its
		// writer.
		int num3 = obj.type;
		if (num3 != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
		}
		string text2 = obj.desc;
		if (text2 != null && !(text2 == "")) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(text2, writer);
		}
		string text3 = obj.icon_id;
		if (text3 != null && !(text3 == "")) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(text3, writer);
		}
		int num4 = obj.level;
		if (num4 != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
		}
		int num5 = obj.max_level;
		if (num5 != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Mirrors WritePetSkill field by field. The numbers tested here must stay equal to the ones
	/// used there, or values land in the wrong members or fall into extension data.
	/// </summary>
	private static pomelo.pet.PetSkill ReadPetSkill(pomelo.pet.PetSkill obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if (num == 1) {
				if (obj == null) {
					pomelo.pet.PetSkill petSkill = new pomelo.pet.PetSkill();
					ProtoBuf.ProtoReader.NoteObject(petSkill, reader);
					obj = petSkill;
				}
				int num2 = reader.ReadInt32();
				obj.pos = num2;
			} else if (num == 2) {
				if (obj == null) {
					pomelo.pet.PetSkill petSkill2 = new pomelo.pet.PetSkill();
					ProtoBuf.ProtoReader.NoteObject(petSkill2, reader);
					obj = petSkill2;
				}
				int num3 = reader.ReadInt32();
				obj.id = num3;
			} else if (num == 3) {
				if (obj == null) {
					pomelo.pet.PetSkill petSkill3 = new pomelo.pet.PetSkill();
					ProtoBuf.ProtoReader.NoteObject(petSkill3, reader);
					obj = petSkill3;
				}
				string text = reader.ReadString();
				if (text != null) {
					obj.name = text;
				}
			} else if (num == 4) {
				if (obj == null) {
					pomelo.pet.PetSkill petSkill4 = new pomelo.pet.PetSkill();
					ProtoBuf.ProtoReader.NoteObject(petSkill4, reader);
					obj = petSkill4;
				}
				int num4 = reader.ReadInt32();
				obj.type = num4;
			} else if (num == 5) {
				if (obj == null) {
					pomelo.pet.PetSkill petSkill5 = new pomelo.pet.PetSkill();
					ProtoBuf.ProtoReader.NoteObject(petSkill5, reader);
					obj = petSkill5;
				}
				string text2 = reader.ReadString();
				if (text2 != null) {
					obj.desc = text2;
				}
			} else if (num == 6) {
				if (obj == null) {
					pomelo.pet.PetSkill petSkill6 = new pomelo.pet.PetSkill();
					ProtoBuf.ProtoReader.NoteObject(petSkill6, reader);
					obj = petSkill6;
				}
				string text3 = reader.ReadString();
				if (text3 != null) {
					obj.icon_id = text3;
				}
			} else if (num == 7) {
				if (obj == null) {
					pomelo.pet.PetSkill petSkill7 = new pomelo.pet.PetSkill();
					ProtoBuf.ProtoReader.NoteObject(petSkill7, reader);
					obj = petSkill7;
				}
				int num5 = reader.ReadInt32();
				obj.level = num5;
			} else if (num == 8) {
				if (obj == null) {
					pomelo.pet.PetSkill petSkill8 = new pomelo.pet.PetSkill();
					ProtoBuf.ProtoReader.NoteObject(petSkill8, reader);
					obj = petSkill8;
				}
				int num6 = reader.ReadInt32();
				obj.max_level = num6;
			} else {
				if (obj == null) {
					pomelo.pet.PetSkill petSkill9 = new pomelo.pet.PetSkill();
					ProtoBuf.ProtoReader.NoteObject(petSkill9, reader);
					obj = petSkill9;
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null) {
			pomelo.pet.PetSkill petSkill10 = new pomelo.pet.PetSkill();
			ProtoBuf.ProtoReader.NoteObject(petSkill10, reader);
			obj = petSkill10;
		}
		return obj;
	}

	/// <summary>
	/// Writes the element type used in PetInfo field 13. id, type and character are written as
	/// varints, and name, desc, icon_id, features and source as strings.
	/// </summary>
	private static void WritePetSkillInfo(pomelo.pet.PetSkillInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(pomelo.pet.PetSkillInfo)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.pet.PetSkillInfo), obj.GetType());
		}
		int num = obj.id;
		if (num != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		string text = obj.name;
		if (text != null && !(text == "")) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(text, writer);
		}
		int num2 = obj.type;
		if (num2 != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
		}
		string text2 = obj.desc;
		if (text2 != null && !(text2 == "")) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(text2, writer);
		}
		string text3 = obj.icon_id;
		if (text3 != null && !(text3 == "")) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(text3, writer);
		}
		int num3 = obj.character;
		if (num3 != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
		}
		string text4 = obj.features;
		if (text4 != null && !(text4 == "")) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(text4, writer);
		}
		string text5 = obj.source;
		if (text5 != null && !(text5 == "")) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(text5, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reverses WritePetSkillInfo. ReadPetInfo calls it with null, so each list element is decoded
	/// into its own new instance.
	/// </summary>
	private static pomelo.pet.PetSkillInfo ReadPetSkillInfo(pomelo.pet.PetSkillInfo obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if (num == 1) {
				if (obj == null) {
					pomelo.pet.PetSkillInfo petSkillInfo = new pomelo.pet.PetSkillInfo();
					ProtoBuf.ProtoReader.NoteObject(petSkillInfo, reader);
					obj = petSkillInfo;
				}
				int num2 = reader.ReadInt32();
				obj.id = num2;
			} else if (num == 2) {
				if (obj == null) {
					pomelo.pet.PetSkillInfo petSkillInfo2 = new pomelo.pet.PetSkillInfo();
					ProtoBuf.ProtoReader.NoteObject(petSkillInfo2, reader);
					obj = petSkillInfo2;
				}
				string text = reader.ReadString();
				if (text != null) {
					obj.name = text;
				}
			} else if (num == 3) {
				if (obj == null) {
					pomelo.pet.PetSkillInfo petSkillInfo3 = new pomelo.pet.PetSkillInfo();
					ProtoBuf.ProtoReader.NoteObject(petSkillInfo3, reader);
					obj = petSkillInfo3;
				}
				int num3 = reader.ReadInt32();
				obj.type = num3;
			} else if (num == 4) {
				if (obj == null) {
					pomelo.pet.PetSkillInfo petSkillInfo4 = new pomelo.pet.PetSkillInfo();
					ProtoBuf.ProtoReader.NoteObject(petSkillInfo4, reader);
					obj = petSkillInfo4;
				}
				string text2 = reader.ReadString();
				if (text2 != null) {
					obj.desc = text2;
				}
			} else if (num == 5) {
				if (obj == null) {
					pomelo.pet.PetSkillInfo petSkillInfo5 = new pomelo.pet.PetSkillInfo();
					ProtoBuf.ProtoReader.NoteObject(petSkillInfo5, reader);
					obj = petSkillInfo5;
				}
				string text3 = reader.ReadString();
				if (text3 != null) {
					obj.icon_id = text3;
				}
			} else if (num == 6) {
				if (obj == null) {
					pomelo.pet.PetSkillInfo petSkillInfo6 = new pomelo.pet.PetSkillInfo();
					ProtoBuf.ProtoReader.NoteObject(petSkillInfo6, reader);
					obj = petSkillInfo6;
				}
				int num4 = reader.ReadInt32();
				obj.character = num4;
			} else if (num == 7) {
				if (obj == null) {
					pomelo.pet.PetSkillInfo petSkillInfo7 = new pomelo.pet.PetSkillInfo();
					ProtoBuf.ProtoReader.NoteObject(petSkillInfo7, reader);
					obj = petSkillInfo7;
				}
				string text4 = reader.ReadString();
				if (text4 != null) {
					obj.features = text4;
				}
			} else if (num == 8) {
				if (obj == null) {
					pomelo.pet.PetSkillInfo petSkillInfo8 = new pomelo.pet.PetSkillInfo();
					ProtoBuf.ProtoReader.NoteObject(petSkillInfo8, reader);
					obj = petSkillInfo8;
				}
				string text5 = reader.ReadString();
				if (text5 != null) {
					obj.source = text5;
				}
			} else {
				if (obj == null) {
					pomelo.pet.PetSkillInfo petSkillInfo9 = new pomelo.pet.PetSkillInfo();
					ProtoBuf.ProtoReader.NoteObject(petSkillInfo9, reader);
					obj = petSkillInfo9;
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null) {
			pomelo.pet.PetSkillInfo petSkillInfo10 = new pomelo.pet.PetSkillInfo();
			ProtoBuf.ProtoReader.NoteObject(petSkillInfo10, reader);
			obj = petSkillInfo10;
		}
		return obj;
	}

	/// <summary>
	/// Unlike the scalar checks elsewhere, nested messages are skipped only when null. Any non-null
	/// value writes at least its header and a length prefix, even if the nested writer emits no
	/// bytes.
	/// </summary>
	private static void WritePetSkillItemInfo(pomelo.pet.PetSkillItemInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(pomelo.pet.PetSkillItemInfo)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.pet.PetSkillItemInfo), obj.GetType());
		}
		pomelo.item.ItemDetailInfoNew skill_item = obj.skill_item;
		if (skill_item != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			// The token pairing works as in WritePetInfo, and WriteItemDetailInfoNew writes the
			// body between the two calls.
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(skill_item, writer);
			WriteItemDetailInfoNew(skill_item, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		pomelo.item.CostList cost_items = obj.cost_items;
		if (cost_items != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(cost_items, writer);
			WriteCostList(cost_items, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes the two nested single messages. Unlike the list elements in ReadPetInfo, each one is
	/// handed the value obj already holds instead of null.
	/// </summary>
	private static pomelo.pet.PetSkillItemInfo ReadPetSkillItemInfo(pomelo.pet.PetSkillItemInfo obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if (num == 1) {
				if (obj == null) {
					pomelo.pet.PetSkillItemInfo petSkillItemInfo = new pomelo.pet.PetSkillItemInfo();
					ProtoBuf.ProtoReader.NoteObject(petSkillItemInfo, reader);
					obj = petSkillItemInfo;
				}
				// The current skill_item is handed to ReadItemDetailInfoNew as the object to fill,
				// following the same obj-or-null convention as the Read methods here.
				pomelo.item.ItemDetailInfoNew skill_item = obj.skill_item;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				pomelo.item.ItemDetailInfoNew itemDetailInfoNew = ReadItemDetailInfoNew(skill_item, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				pomelo.item.ItemDetailInfoNew readItem = itemDetailInfoNew;
				// Only a non-null result replaces the member, so skill_item keeps its previous
				// value otherwise.
				if (readItem != null) {
					obj.skill_item = readItem;
				}
			} else if (num == 2) {
				if (obj == null) {
					pomelo.pet.PetSkillItemInfo petSkillItemInfo2 = new pomelo.pet.PetSkillItemInfo();
					ProtoBuf.ProtoReader.NoteObject(petSkillItemInfo2, reader);
					obj = petSkillItemInfo2;
				}
				// Field 2 is handled the same way: the existing cost_items is handed to
				// ReadCostList, and a non-null result is stored back.
				pomelo.item.CostList cost_items = obj.cost_items;
				ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
				pomelo.item.CostList costList = ReadCostList(cost_items, reader);
				ProtoBuf.ProtoReader.EndSubItem(token2, reader);
				pomelo.item.CostList readCosts = costList;
				if (readCosts != null) {
					obj.cost_items = readCosts;
				}
			} else {
				if (obj == null) {
					pomelo.pet.PetSkillItemInfo petSkillItemInfo3 = new pomelo.pet.PetSkillItemInfo();
					ProtoBuf.ProtoReader.NoteObject(petSkillItemInfo3, reader);
					obj = petSkillItemInfo3;
				}
				// Numbers other than 1 and 2 are kept as extension data, so WritePetSkillItemInfo
				// writes them back after the two nested messages.
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null) {
			pomelo.pet.PetSkillItemInfo petSkillItemInfo4 = new pomelo.pet.PetSkillItemInfo();
			ProtoBuf.ProtoReader.NoteObject(petSkillItemInfo4, reader);
			obj = petSkillItemInfo4;
		}
		return obj;
	}
}
