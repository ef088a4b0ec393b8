/*
 * Reads and writes protobuf wire data for a group of pomelo.area dungeon and mode-start messages
 * as part of the ProtobufSerializer type model. Each Write method checks that the object is
 * exactly the expected class, emits its fields in ascending field-number order, and then re-emits
 * any unknown fields kept from an earlier read. Each Read method loops over field headers until
 * the current message or sub-item ends, creating the target object when the first field arrives.
 * Nested list elements are handed to sibling Read/Write helpers inside StartSubItem/EndSubItem
 * pairs, so those helpers always see just one element's payload. The paired Read and Write methods
 * for a message use the same field numbers and wire types, which is what lets a written message be
 * read back.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

public sealed partial class ProtobufSerializer: TypeModel
{
	/// <summary>
	/// Builds or fills a SingleDungeonEnterByIDResponse from the reader; when value is null the
	/// object is created on the first field, or after the loop if the message is empty, so the
	/// result is never null.
	/// </summary>
	private static pomelo.area.SingleDungeonEnterByIDResponse ReadSingleDungeonEnterByIDResponse(pomelo.area.SingleDungeonEnterByIDResponse value, ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
		// ends the loop; a field number seen twice is simply handled again, so for scalars the
		// last value wins.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					// Lazy creation happens in every case so the object exists no matter which
					// field arrives first; NoteObject registers it with the reader before any
					// field is filled.
					if (value == null)
					{
						var tmp = new pomelo.area.SingleDungeonEnterByIDResponse();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					// Wire field 1 is a varint; a header byte of 8 means field 1 with wire type 0,
					// since (1 << 3) | 0 = 8.
					int tmp0 = source.ReadInt32();
					value.s2c_code = tmp0;
					break;
				}
				case 2:
				{
					if (value == null)
					{
						var tmp = new pomelo.area.SingleDungeonEnterByIDResponse();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					string tmp0 = source.ReadString();
					// The null check keeps an existing s2c_msg when the reader yields no string.
					if (tmp0 != null)
					{
						value.s2c_msg = tmp0;
					}
					break;
				}
				case 3:
				{
					if (value == null)
					{
						var tmp = new pomelo.area.SingleDungeonEnterByIDResponse();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					int tmp0 = source.ReadInt32();
					value.s2c_enter_id = tmp0;
					break;
				}
				case 4:
				{
					if (value == null)
					{
						var tmp = new pomelo.area.SingleDungeonEnterByIDResponse();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					// Field 4 is a repeated length-delimited message; every element arrives with
					// its own header carrying field number 4.
					var tmp0 = value.s2c_awardinfo;
					if (tmp0 == null)
					{
						tmp0 = new List<pomelo.area.EventdungeonAwardStep>();
					}
					// The current field number is remembered so the loop below can tell whether
					// the next header belongs to the same repeated field.
					int fieldNumber = source.FieldNumber;
					do
					{
						var tmp2 = tmp0;
						// StartSubItem returns a token that must be passed to the matching
						// EndSubItem; between the two calls the reader is limited to this
						// element's bytes, so ReadEventdungeonAwardStep stops at the element's
						// end.
						var tmp4 = ProtoReader.StartSubItem(source);
						var tmp3 = ReadEventdungeonAwardStep(null, source);
						ProtoReader.EndSubItem(tmp4, source);
						tmp2.Add(tmp3);
					} while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				case 5:
				{
					if (value == null)
					{
						var tmp = new pomelo.area.SingleDungeonEnterByIDResponse();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					int tmp0 = source.ReadInt32();
					value.type = tmp0;
					break;
				}
				case 6:
				{
					if (value == null)
					{
						var tmp = new pomelo.area.SingleDungeonEnterByIDResponse();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					// Same repeated-element pattern as field 4, here for EventStarDataDesc
					// elements under field 6.
					var tmp0 = value.star1;
					if (tmp0 == null)
					{
						tmp0 = new List<pomelo.area.EventStarDataDesc>();
					}
					int fieldNumber = source.FieldNumber;
					do
					{
						var tmp2 = tmp0;
						var tmp4 = ProtoReader.StartSubItem(source);
						var tmp3 = ReadEventStarDataDesc(null, source);
						ProtoReader.EndSubItem(tmp4, source);
						tmp2.Add(tmp3);
					} while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				case 7:
				{
					if (value == null)
					{
						var tmp = new pomelo.area.SingleDungeonEnterByIDResponse();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					int tmp0 = source.ReadInt32();
					value.scene_type = tmp0;
					break;
				}
				// Unknown field numbers are not dropped: AppendExtensionData stores them on the
				// object so a later Write can emit them again through
				// ProtoWriter.AppendExtensionData.
				default:
				{
					if (value == null)
					{
						var tmp = new pomelo.area.SingleDungeonEnterByIDResponse();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		// Reached when the message had no fields at all, for example a zero-length sub-item; an
		// empty instance is still created and noted.
		if (value == null)
		{
			var tmp = new pomelo.area.SingleDungeonEnterByIDResponse();
			ProtoReader.NoteObject(tmp, source);
			value = tmp;
		}
		return value;
	}

	/// <summary>
	/// Writes a SingleDungeonEnterRequest; fields 1 to 3 are always written, even when zero, while
	/// field 4 is written only when non-zero.
	/// </summary>
	private static void WriteSingleDungeonEnterRequest(pomelo.area.SingleDungeonEnterRequest value, ProtoWriter state)
	{
		// Only the exact class is accepted; a derived type would carry members this method does
		// not know, so ThrowUnexpectedSubtype raises instead of writing a partial message.
		if (value.GetType() != typeof(pomelo.area.SingleDungeonEnterRequest))
		{
			ThrowUnexpectedSubtype(typeof(pomelo.area.SingleDungeonEnterRequest), value.GetType());
		}
		int tmp0 = value.c2s_type;
		// WriteFieldHeader must come before each value; the header fixes both the field number and
		// the wire type the reader will dispatch on.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, state);
		ProtoWriter.WriteInt32(tmp0, state);
		int tmp1 = value.c2s_chapter_id;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, state);
		ProtoWriter.WriteInt32(tmp1, state);
		int tmp2 = value.section_id;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, state);
		ProtoWriter.WriteInt32(tmp2, state);
		int tmp3 = value.c2s_sub_chapter_id;
		// A zero c2s_sub_chapter_id produces no bytes, so a reader leaves c2s_sub_chapter_id at
		// whatever the constructor set.
		if (tmp3 != default(int))
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, state);
			ProtoWriter.WriteInt32(tmp3, state);
		}
		// Unknown fields captured during a previous read are appended after the known ones.
		ProtoWriter.AppendExtensionData(value, state);
	}

	/// <summary>
	/// Reads a SingleDungeonEnterRequest with the same lazy-creation loop as the other readers;
	/// fields 1 to 4 map to c2s_type, c2s_chapter_id, section_id and c2s_sub_chapter_id.
	/// </summary>
	private static pomelo.area.SingleDungeonEnterRequest ReadSingleDungeonEnterRequest(pomelo.area.SingleDungeonEnterRequest value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					if (value == null)
					{
						var tmp = new pomelo.area.SingleDungeonEnterRequest();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					int tmp0 = source.ReadInt32();
					value.c2s_type = tmp0;
					break;
				}
				case 2:
				{
					if (value == null)
					{
						var tmp = new pomelo.area.SingleDungeonEnterRequest();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					int tmp0 = source.ReadInt32();
					value.c2s_chapter_id = tmp0;
					break;
				}
				case 3:
				{
					if (value == null)
					{
						var tmp = new pomelo.area.SingleDungeonEnterRequest();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					int tmp0 = source.ReadInt32();
					value.section_id = tmp0;
					break;
				}
				case 4:
				{
					if (value == null)
					{
						var tmp = new pomelo.area.SingleDungeonEnterRequest();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					int tmp0 = source.ReadInt32();
					value.c2s_sub_chapter_id = tmp0;
					break;
				}
				default:
				{
					if (value == null)
					{
						var tmp = new pomelo.area.SingleDungeonEnterRequest();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					// Any field number other than 1 to 4 is kept as extension data instead of
					// causing an error.
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		// An empty message still yields a new instance, so callers never receive null.
		if (value == null)
		{
			var tmp = new pomelo.area.SingleDungeonEnterRequest();
			ProtoReader.NoteObject(tmp, source);
			value = tmp;
		}
		return value;
	}

	/// <summary>
	/// Writes a SingleDungeonEnterResponse; fields 1, 3 and 5 are always written, strings and lists
	/// only when present, and scene_type only when non-zero.
	/// </summary>
	private static void WriteSingleDungeonEnterResponse(pomelo.area.SingleDungeonEnterResponse value, ProtoWriter state)
	{
		if (value.GetType() != typeof(pomelo.area.SingleDungeonEnterResponse))
		{
			ThrowUnexpectedSubtype(typeof(pomelo.area.SingleDungeonEnterResponse), value.GetType());
		}
		int tmp0 = value.s2c_code;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, state);
		ProtoWriter.WriteInt32(tmp0, state);
		// s2c_msg is skipped when null or empty, so an empty message string costs no bytes; a
		// reader then keeps the constructor's value.
		string tmp1 = value.s2c_msg;
		if (tmp1 != null)
		{
			if (tmp1 != string.Empty)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, state);
				ProtoWriter.WriteString(tmp1, state);
			}
		}
		int tmp2 = value.s2c_enter_id;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, state);
		ProtoWriter.WriteInt32(tmp2, state);
		// A null list writes nothing, and so does an empty one because the loop has no iterations;
		// each element is written as its own field-4 entry rather than as one packed block.
		var tmp3 = value.s2c_awardinfo;
		if (tmp3 != null)
		{
			List<pomelo.area.EventdungeonAwardStep> list = tmp3;
			foreach (var tmp4 in list)
			{
				// Field 4 with wire type 2 gives a header value of (4 << 3) | 2 = 34, followed by
				// the element's length and bytes.
				ProtoWriter.WriteFieldHeader(4, WireType.String, state);
				// StartSubItem and EndSubItem bracket the element so its length prefix can be
				// filled in after WriteEventdungeonAwardStep has written the body.
				var tmp5 = ProtoWriter.StartSubItem(tmp4, state);
				WriteEventdungeonAwardStep(tmp4, state);
				ProtoWriter.EndSubItem(tmp5, state);
			}
		}
		int tmp6 = value.type;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, state);
		ProtoWriter.WriteInt32(tmp6, state);
		var tmp7 = value.star1;
		if (tmp7 != null)
		{
			List<pomelo.area.EventStarDataDesc> list0 = tmp7;
			foreach (var tmp8 in list0)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, state);
				var tmp9 = ProtoWriter.StartSubItem(tmp8, state);
				WriteEventStarDataDesc(tmp8, state);
				ProtoWriter.EndSubItem(tmp9, state);
			}
		}
		// scene_type is optional on the wire: 0 is omitted, any other value including negatives is
		// written.
		int tmp10 = value.scene_type;
		if (tmp10 != default(int))
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, state);
			ProtoWriter.WriteInt32(tmp10, state);
		}
		ProtoWriter.AppendExtensionData(value, state);
	}

	/// <summary>
	/// Reads a SingleDungeonEnterResponse; its field layout and handling match
	/// ReadSingleDungeonEnterByIDResponse field for field, with repeated fields 4 and 6 decoded
	/// element by element.
	/// </summary>
	private static pomelo.area.SingleDungeonEnterResponse ReadSingleDungeonEnterResponse(pomelo.area.SingleDungeonEnterResponse value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					if (value == null)
					{
						var tmp = new pomelo.area.SingleDungeonEnterResponse();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					int tmp0 = source.ReadInt32();
					value.s2c_code = tmp0;
					break;
				}
				case 2:
				{
					if (value == null)
					{
						var tmp = new pomelo.area.SingleDungeonEnterResponse();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					string tmp0 = source.ReadString();
					if (tmp0 != null)
					{
						value.s2c_msg = tmp0;
					}
					break;
				}
				case 3:
				{
					if (value == null)
					{
						var tmp = new pomelo.area.SingleDungeonEnterResponse();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					int tmp0 = source.ReadInt32();
					value.s2c_enter_id = tmp0;
					break;
				}
				case 4:
				{
					if (value == null)
					{
						var tmp = new pomelo.area.SingleDungeonEnterResponse();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					// Elements of field 4 are decoded one sub-item at a time through
					// ReadEventdungeonAwardStep, with a fresh element object for each.
					var tmp0 = value.s2c_awardinfo;
					if (tmp0 == null)
					{
						tmp0 = new List<pomelo.area.EventdungeonAwardStep>();
					}
					int fieldNumber = source.FieldNumber;
					do
					{
						var tmp2 = tmp0;
						var tmp4 = ProtoReader.StartSubItem(source);
						var tmp3 = ReadEventdungeonAwardStep(null, source);
						ProtoReader.EndSubItem(tmp4, source);
						tmp2.Add(tmp3);
					} while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				case 5:
				{
					if (value == null)
					{
						var tmp = new pomelo.area.SingleDungeonEnterResponse();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					int tmp0 = source.ReadInt32();
					value.type = tmp0;
					break;
				}
				case 6:
				{
					if (value == null)
					{
						var tmp = new pomelo.area.SingleDungeonEnterResponse();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					var tmp0 = value.star1;
					if (tmp0 == null)
					{
						tmp0 = new List<pomelo.area.EventStarDataDesc>();
					}
					// The inner loop keeps consuming field-6 headers only while they follow each
					// other directly.
					int fieldNumber = source.FieldNumber;
					do
					{
						var tmp2 = tmp0;
						var tmp4 = ProtoReader.StartSubItem(source);
						var tmp3 = ReadEventStarDataDesc(null, source);
						ProtoReader.EndSubItem(tmp4, source);
						tmp2.Add(tmp3);
					} while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				case 7:
				{
					if (value == null)
					{
						var tmp = new pomelo.area.SingleDungeonEnterResponse();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					int tmp0 = source.ReadInt32();
					value.scene_type = tmp0;
					break;
				}
				default:
				{
					if (value == null)
					{
						var tmp = new pomelo.area.SingleDungeonEnterResponse();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null)
		{
			var tmp = new pomelo.area.SingleDungeonEnterResponse();
			ProtoReader.NoteObject(tmp, source);
			value = tmp;
		}
		return value;
	}

	/// <summary>
	/// Writes a SingleDungeonFinishRequest; all three star values are written unconditionally, so a
	/// zero star still produces a header and a value byte.
	/// </summary>
	private static void WriteSingleDungeonFinishRequest(pomelo.area.SingleDungeonFinishRequest value, ProtoWriter state)
	{
		if (value.GetType() != typeof(pomelo.area.SingleDungeonFinishRequest))
		{
			ThrowUnexpectedSubtype(typeof(pomelo.area.SingleDungeonFinishRequest), value.GetType());
		}
		// A negative int32 written as a varint takes ten bytes on the wire, since protobuf
		// sign-extends it to 64 bits.
		int tmp0 = value.star_1;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, state);
		ProtoWriter.WriteInt32(tmp0, state);
		int tmp1 = value.star_2;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, state);
		ProtoWriter.WriteInt32(tmp1, state);
		int tmp2 = value.star_3;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, state);
		ProtoWriter.WriteInt32(tmp2, state);
		ProtoWriter.AppendExtensionData(value, state);
	}

	/// <summary>
	/// Reads a SingleDungeonFinishRequest; fields 1 to 3 fill star_1 to star_3 and any other field
	/// is kept as extension data.
	/// </summary>
	private static pomelo.area.SingleDungeonFinishRequest ReadSingleDungeonFinishRequest(pomelo.area.SingleDungeonFinishRequest value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					if (value == null)
					{
						var tmp = new pomelo.area.SingleDungeonFinishRequest();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					int tmp0 = source.ReadInt32();
					value.star_1 = tmp0;
					break;
				}
				case 2:
				{
					if (value == null)
					{
						var tmp = new pomelo.area.SingleDungeonFinishRequest();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					int tmp0 = source.ReadInt32();
					value.star_2 = tmp0;
					break;
				}
				case 3:
				{
					if (value == null)
					{
						var tmp = new pomelo.area.SingleDungeonFinishRequest();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					int tmp0 = source.ReadInt32();
					value.star_3 = tmp0;
					break;
				}
				default:
				{
					if (value == null)
					{
						var tmp = new pomelo.area.SingleDungeonFinishRequest();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		if (value == null)
		{
			var tmp = new pomelo.area.SingleDungeonFinishRequest();
			ProtoReader.NoteObject(tmp, source);
			value = tmp;
		}
		return value;
	}

	/// <summary>
	/// Writes a SingleDungeonFinishResponse; s2c_code and type are always written, the message
	/// string and both lists only when present, and fields 6 to 12 only when non-zero.
	/// </summary>
	private static void WriteSingleDungeonFinishResponse(pomelo.area.SingleDungeonFinishResponse value, ProtoWriter state)
	{
		if (value.GetType() != typeof(pomelo.area.SingleDungeonFinishResponse))
		{
			ThrowUnexpectedSubtype(typeof(pomelo.area.SingleDungeonFinishResponse), value.GetType());
		}
		int tmp0 = value.s2c_code;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, state);
		ProtoWriter.WriteInt32(tmp0, state);
		string tmp1 = value.s2c_msg;
		if (tmp1 != null)
		{
			if (tmp1 != string.Empty)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, state);
				ProtoWriter.WriteString(tmp1, state);
			}
		}
		// star_data elements each get their own field-3 header and length-delimited body written
		// by WriteStarData.
		var tmp2 = value.star_data;
		if (tmp2 != null)
		{
			List<pomelo.area.StarData> list = tmp2;
			foreach (var tmp3 in list)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, state);
				var tmp4 = ProtoWriter.StartSubItem(tmp3, state);
				WriteStarData(tmp3, state);
				ProtoWriter.EndSubItem(tmp4, state);
			}
		}
		// type uses field 4 here, unlike field 5 in the enter responses, so the numbering must be
		// kept in step with ReadSingleDungeonFinishResponse.
		int tmp5 = value.type;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, state);
		ProtoWriter.WriteInt32(tmp5, state);
		var tmp6 = value.s2c_awardinfo;
		if (tmp6 != null)
		{
			// Award items use the pomelo.item ItemDetailInfoNew type, written one per field-5
			// entry.
			List<pomelo.item.ItemDetailInfoNew> list0 = tmp6;
			foreach (var tmp7 in list0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, state);
				var tmp8 = ProtoWriter.StartSubItem(tmp7, state);
				WriteItemDetailInfoNew(tmp7, state);
				ProtoWriter.EndSubItem(tmp8, state);
			}
		}
		// Fields 6 to 12 are each skipped when 0; for example, add_money = 0 and add_ap = 5 writes
		// only field 12, and a reader leaves add_money at the constructor's value.
		int tmp9 = value.old_exp;
		if (tmp9 != default(int))
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, state);
			ProtoWriter.WriteInt32(tmp9, state);
		}
		int tmp10 = value.cur_exp;
		if (tmp10 != default(int))
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, state);
			ProtoWriter.WriteInt32(tmp10, state);
		}
		int tmp11 = value.up_level;
		if (tmp11 != default(int))
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, state);
			ProtoWriter.WriteInt32(tmp11, state);
		}
		int tmp12 = value.cur_level;
		if (tmp12 != default(int))
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, state);
			ProtoWriter.WriteInt32(tmp12, state);
		}
		int tmp13 = value.add_exp;
		if (tmp13 != default(int))
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, state);
			ProtoWriter.WriteInt32(tmp13, state);
		}
		int tmp14 = value.add_money;
		if (tmp14 != default(int))
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, state);
			ProtoWriter.WriteInt32(tmp14, state);
		}
		int tmp15 = value.add_ap;
		if (tmp15 != default(int))
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, state);
			ProtoWriter.WriteInt32(tmp15, state);
		}
		// Extension data goes last, after field 12, so unknown fields keep their values but not
		// their original position.
		ProtoWriter.AppendExtensionData(value, state);
	}

	/// <summary>
	/// Reads a SingleDungeonFinishResponse covering fields 1 to 12; repeated fields 3 and 5 are
	/// decoded element by element with ReadStarData and ReadItemDetailInfoNew.
	/// </summary>
	private static pomelo.area.SingleDungeonFinishResponse ReadSingleDungeonFinishResponse(pomelo.area.SingleDungeonFinishResponse value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					if (value == null)
					{
						var tmp = new pomelo.area.SingleDungeonFinishResponse();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					int tmp0 = source.ReadInt32();
					value.s2c_code = tmp0;
					break;
				}
				case 2:
				{
					if (value == null)
					{
						var tmp = new pomelo.area.SingleDungeonFinishResponse();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					string tmp0 = source.ReadString();
					if (tmp0 != null)
					{
						value.s2c_msg = tmp0;
					}
					break;
				}
				case 3:
				{
					if (value == null)
					{
						var tmp = new pomelo.area.SingleDungeonFinishResponse();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					// Field 3 elements are read inside their own sub-item so ReadStarData cannot
					// run past the element's length.
					var tmp0 = value.star_data;
					if (tmp0 == null)
					{
						tmp0 = new List<pomelo.area.StarData>();
					}
					int fieldNumber = source.FieldNumber;
					do
					{
						var tmp2 = tmp0;
						var tmp4 = ProtoReader.StartSubItem(source);
						var tmp3 = ReadStarData(null, source);
						ProtoReader.EndSubItem(tmp4, source);
						tmp2.Add(tmp3);
					} while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				case 4:
				{
					if (value == null)
					{
						var tmp = new pomelo.area.SingleDungeonFinishResponse();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					int tmp0 = source.ReadInt32();
					value.type = tmp0;
					break;
				}
				case 5:
				{
					if (value == null)
					{
						var tmp = new pomelo.area.SingleDungeonFinishResponse();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					// Field 5 elements follow the same pattern with ItemDetailInfoNew as the
					// element type.
					var tmp0 = value.s2c_awardinfo;
					if (tmp0 == null)
					{
						tmp0 = new List<pomelo.item.ItemDetailInfoNew>();
					}
					int fieldNumber = source.FieldNumber;
					do
					{
						var tmp2 = tmp0;
						var tmp4 = ProtoReader.StartSubItem(source);
						var tmp3 = ReadItemDetailInfoNew(null, source);
						ProtoReader.EndSubItem(tmp4, source);
						tmp2.Add(tmp3);
					} while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				case 6:
				{
					if (value == null)
					{
						var tmp = new pomelo.area.SingleDungeonFinishResponse();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					// Fields 6 to 12 are plain varints; a missing one simply leaves the property
					// untouched.
					int tmp0 = source.ReadInt32();
					value.old_exp = tmp0;
					break;
				}
				case 7:
				{
					if (value == null)
					{
						var tmp = new pomelo.area.SingleDungeonFinishResponse();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					int tmp0 = source.ReadInt32();
					value.cur_exp = tmp0;
					break;
				}
				case 8:
				{
					if (value == null)
					{
						var tmp = new pomelo.area.SingleDungeonFinishResponse();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					int tmp0 = source.ReadInt32();
					value.up_level = tmp0;
					break;
				}
				case 9:
				{
					if (value == null)
					{
						var tmp = new pomelo.area.SingleDungeonFinishResponse();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					int tmp0 = source.ReadInt32();
					value.cur_level = tmp0;
					break;
				}
				case 10:
				{
					if (value == null)
					{
						var tmp = new pomelo.area.SingleDungeonFinishResponse();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					int tmp0 = source.ReadInt32();
					value.add_exp = tmp0;
					break;
				}
				case 11:
				{
					if (value == null)
					{
						var tmp = new pomelo.area.SingleDungeonFinishResponse();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					int tmp0 = source.ReadInt32();
					value.add_money = tmp0;
					break;
				}
				case 12:
				{
					if (value == null)
					{
						var tmp = new pomelo.area.SingleDungeonFinishResponse();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					int tmp0 = source.ReadInt32();
					value.add_ap = tmp0;
					break;
				}
				default:
				{
					if (value == null)
					{
						var tmp = new pomelo.area.SingleDungeonFinishResponse();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		// Guarantees a non-null result even when the payload held no fields.
		if (value == null)
		{
			var tmp = new pomelo.area.SingleDungeonFinishResponse();
			ProtoReader.NoteObject(tmp, source);
			value = tmp;
		}
		return value;
	}

	/// <summary>
	/// Writes a singleModeMokuStartRequest, whose only known field is id, always written as field 1
	/// even when 0.
	/// </summary>
	private static void WritesingleModeMokuStartRequest(pomelo.area.singleModeMokuStartRequest value, ProtoWriter state)
	{
		if (value.GetType() != typeof(pomelo.area.singleModeMokuStartRequest))
		{
			ThrowUnexpectedSubtype(typeof(pomelo.area.singleModeMokuStartRequest), value.GetType());
		}
		int tmp0 = value.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, state);
		ProtoWriter.WriteInt32(tmp0, state);
		ProtoWriter.AppendExtensionData(value, state);
	}

	/// <summary>
	/// Reads a singleModeMokuStartRequest; field 1 sets id and any other field number is stored as
	/// extension data.
	/// </summary>
	private static pomelo.area.singleModeMokuStartRequest ReadsingleModeMokuStartRequest(pomelo.area.singleModeMokuStartRequest value, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					if (value == null)
					{
						var tmp = new pomelo.area.singleModeMokuStartRequest();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					int tmp0 = source.ReadInt32();
					value.id = tmp0;
					break;
				}
				default:
				{
					if (value == null)
					{
						var tmp = new pomelo.area.singleModeMokuStartRequest();
						ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					// Keeping unknown fields lets a message with extra fields be read and written
					// again without losing them.
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		// A zero-length payload still produces an instance with id left at its constructed value.
		if (value == null)
		{
			var tmp = new pomelo.area.singleModeMokuStartRequest();
			ProtoReader.NoteObject(tmp, source);
			value = tmp;
		}
		return value;
	}
}
