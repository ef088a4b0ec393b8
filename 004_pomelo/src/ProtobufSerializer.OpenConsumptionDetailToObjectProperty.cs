/*
 * Turns item-cost messages into objects and back with protobuf-net's ProtoReader and ProtoWriter,
 * with one read or write method per message type. An OpenCostList holds repeated
 * OpenConsumptionDetail entries in field 1 and repeated OpenMoneyInfo entries in field 2. Each
 * OpenMoneyInfo can nest one more OpenConsumptionDetail in field 3, so reading and writing walk
 * down that tree by calling one another, and ReadOpenConsumptionDetail hands its four attribute
 * fields to ReadAttrSystem. Every nested message is wrapped in a StartSubItem and EndSubItem call
 * on the shared reader or writer, and those calls must stay paired for the stream position to stay
 * correct. A reader keeps field numbers it does not know as extension data, and each writer emits
 * them again after its known fields.
 */
using System;
using ProtoBuf;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {

	/// <summary>
	/// Reads one OpenConsumptionDetail from the reader's current message. It fills the val the
	/// caller passes in, or builds a new object when val is null, and it always returns a non-null
	/// object. Each known field number maps to one member: strings come from ReadString, nested
	/// attribute sets from ReadAttrSystem and every other field from ReadInt32. When a scalar field
	/// appears more than once, the later value overwrites the earlier one: field 2 arriving as 5
	/// and then as 7 leaves templateId at 7.
	/// </summary>
	private static pomelo.itemCommon.OpenConsumptionDetail ReadOpenConsumptionDetail(pomelo.itemCommon.OpenConsumptionDetail val,ProtoReader input)
	{
		// ReadFieldHeader yields 0 once the current message ends. For a nested call that end is
		// the length limit set by the caller's StartSubItem, so the loop stops at that boundary
		// instead of reading into the parent message.
		while (input.ReadFieldHeader() > 0) {
			switch (input.FieldNumber) {
				case 1: {
					// The object is created lazily when the first field is seen. Every case
					// repeats this check because any field number may come first.
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						// Registers the new instance with the reader before its fields are filled,
						// so the reader's object tracking refers to this same object.
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					string __value1 = input.ReadString();
					// A null from ReadString leaves any existing uid untouched instead of clearing
					// it. String fields 3, 10, 25, 39, 40 and 48 use the same guard.
					if (__value1 != null) { val.uid = __value1; }
					break;
				}
				case 2: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					// Integer fields are read as Int32 and assigned without range checks, so zero
					// or negative values from the wire are stored as they are.
					int __value2 = input.ReadInt32();
					val.templateId = __value2;
					break;
				}
				case 3: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					string __value3 = input.ReadString();
					if (__value3 != null) { val.name = __value3; }
					break;
				}
				case 4: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					int __value4 = input.ReadInt32();
					val.type = __value4;
					break;
				}
				case 5: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					int __value5 = input.ReadInt32();
					val.quality = __value5;
					break;
				}
				case 6: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					int __value6 = input.ReadInt32();
					val.curStackNum = __value6;
					break;
				}
				case 7: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					int __value7 = input.ReadInt32();
					val.maxStackNum = __value7;
					break;
				}
				case 8: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					int __value8 = input.ReadInt32();
					val.level_limit = __value8;
					break;
				}
				case 9: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					int __value9 = input.ReadInt32();
					val.iconId = __value9;
					break;
				}
				case 10: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					string __value10 = input.ReadString();
					if (__value10 != null) { val.desc = __value10; }
					break;
				}
				case 11: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					int __value11 = input.ReadInt32();
					val.price = __value11;
					break;
				}
				case 12: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					int __value12 = input.ReadInt32();
					val.can_trade = __value12;
					break;
				}
				case 13: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					int __value13 = input.ReadInt32();
					val.trade_num = __value13;
					break;
				}
				case 14: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					int __value14 = input.ReadInt32();
					val.equip_pos = __value14;
					break;
				}
				case 15: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					int __value15 = input.ReadInt32();
					val.max_embed_num = __value15;
					break;
				}
				case 16: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					int __value16 = input.ReadInt32();
					val.embedPos = __value16;
					break;
				}
				case 17: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					int __value17 = input.ReadInt32();
					val.leftTradeNum = __value17;
					break;
				}
				case 18: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					int __value18 = input.ReadInt32();
					val.pos = __value18;
					break;
				}
				case 19: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					int __value19 = input.ReadInt32();
					val.refineLevel = __value19;
					break;
				}
				case 20: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					int __value20 = input.ReadInt32();
					val.broken = __value20;
					break;
				}
				case 21: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					int __value21 = input.ReadInt32();
					val.lucky = __value21;
					break;
				}
				case 22: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					// Field 22 is length-delimited. StartSubItem narrows the reader to the nested
					// message's bytes and returns a token, and EndSubItem needs that token to
					// restore the outer limit, so the two calls must wrap ReadAttrSystem exactly.
					SubItemToken token22 = ProtoReader.StartSubItem(input);
					// The current attr_system is handed to ReadAttrSystem as its starting object,
					// the same way this method itself receives val.
					global::pomelo.attribute.AttrSystem __value22 = ReadAttrSystem(val.attr_system, input);
					ProtoReader.EndSubItem(token22, input);
					// The member is replaced only by a non-null result, so an existing attribute
					// set is never cleared here.
					if (__value22 != null) { val.attr_system = __value22;}
					break;
				}
				case 23: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					int __value23 = input.ReadInt32();
					val.score = __value23;
					break;
				}
				case 24: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					int __value24 = input.ReadInt32();
					val.fight = __value24;
					break;
				}
				case 25: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					string __value25 = input.ReadString();
					if (__value25 != null) { val.source = __value25; }
					break;
				}
				case 26: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					SubItemToken token26 = ProtoReader.StartSubItem(input);
					// Fields 26, 27 and 35 repeat the field 22 pattern for refine_attr_system,
					// library_random_attr_system and wash_attr_system, each starting from its own
					// current member.
					global::pomelo.attribute.AttrSystem __value26 = ReadAttrSystem(val.refine_attr_system, input);
					ProtoReader.EndSubItem(token26, input);
					if (__value26 != null) { val.refine_attr_system = __value26;}
					break;
				}
				case 27: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					SubItemToken token27 = ProtoReader.StartSubItem(input);
					global::pomelo.attribute.AttrSystem __value27 = ReadAttrSystem(val.library_random_attr_system, input);
					ProtoReader.EndSubItem(token27, input);
					if (__value27 != null) { val.library_random_attr_system = __value27;}
					break;
				}
				case 28: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					int __value28 = input.ReadInt32();
					val.is_templateItem = __value28;
					break;
				}
				case 29: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					int __value29 = input.ReadInt32();
					val.title_time_type = __value29;
					break;
				}
				case 30: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					int __value30 = input.ReadInt32();
					val.title_time_limit = __value30;
					break;
				}
				case 31: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					int __value31 = input.ReadInt32();
					val.title_resources = __value31;
					break;
				}
				case 32: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					int __value32 = input.ReadInt32();
					val.weapon_type = __value32;
					break;
				}
				case 33: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					int __value33 = input.ReadInt32();
					val.can_compose = __value33;
					break;
				}
				case 34: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					int __value34 = input.ReadInt32();
					val.sec_type = __value34;
					break;
				}
				case 35: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					SubItemToken token35 = ProtoReader.StartSubItem(input);
					global::pomelo.attribute.AttrSystem __value35 = ReadAttrSystem(val.wash_attr_system, input);
					ProtoReader.EndSubItem(token35, input);
					if (__value35 != null) { val.wash_attr_system = __value35;}
					break;
				}
				case 36: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					int __value36 = input.ReadInt32();
					val.embed_num_limit = __value36;
					break;
				}
				case 37: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					int __value37 = input.ReadInt32();
					val.equip_rand_skill_id = __value37;
					break;
				}
				case 38: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					int __value38 = input.ReadInt32();
					val.equip_rand_skill_level = __value38;
					break;
				}
				case 39: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					string __value39 = input.ReadString();
					if (__value39 != null) { val.model_id = __value39; }
					break;
				}
				case 40: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					string __value40 = input.ReadString();
					if (__value40 != null) { val.atlas_id = __value40; }
					break;
				}
				case 41: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					int __value41 = input.ReadInt32();
					val.avatar_time_limit = __value41;
					break;
				}
				case 42: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					int __value42 = input.ReadInt32();
					val.even_ui = __value42;
					break;
				}
				case 43: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					int __value43 = input.ReadInt32();
					val.can_batch = __value43;
					break;
				}
				case 44: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					int __value44 = input.ReadInt32();
					val.avatarType = __value44;
					break;
				}
				case 45: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					int __value45 = input.ReadInt32();
					val.client_display = __value45;
					break;
				}
				case 46: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					int __value46 = input.ReadInt32();
					val.prior = __value46;
					break;
				}
				case 47: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					int __value47 = input.ReadInt32();
					val.avatar_time_type = __value47;
					break;
				}
				case 48: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					string __value48 = input.ReadString();
					if (__value48 != null) { val.color = __value48; }
					break;
				}
				case 49: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					int __value49 = input.ReadInt32();
					val.sex = __value49;
					break;
				}
				case 50: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					int __value50 = input.ReadInt32();
					val.refine_limits = __value50;
					break;
				}
				// Unknown field numbers also force val into existence, so the extension data
				// always has an object to attach to.
				default: {
					if (val == null) {
						pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					// AppendExtensionData stores the raw field on val, so a later
					// ProtoWriter.AppendExtensionData call on the same object can emit it again.
					input.AppendExtensionData(val);
					break;
				}
			}
		}
		// val is still null here only when the message had no fields at all, such as a zero-length
		// nested item. The caller then gets an empty object instead of null.
		if (val == null) {
			pomelo.itemCommon.OpenConsumptionDetail __cv = new pomelo.itemCommon.OpenConsumptionDetail();
			ProtoReader.NoteObject(__cv, input);
			val = __cv;
		}
		return val;
		
	}

	/// <summary>
	/// Writes an OpenCostList in ascending field order: each itemList entry, then each moneyList
	/// entry, then ext when it is non-zero, then any stored extension data. val must be non-null,
	/// because GetType is called on it first.
	/// </summary>
	private static void WriteOpenCostList(pomelo.itemCommon.OpenCostList val, ProtoWriter output)
	{
		// A subclass is rejected through ThrowUnexpectedSubtype, because this method writes only
		// the fields declared on OpenCostList.
		if (val.GetType() != typeof(pomelo.itemCommon.OpenCostList)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.itemCommon.OpenCostList), val.GetType());
		}
		{
			System.Collections.Generic.List<global::pomelo.itemCommon.OpenConsumptionDetail> __val = val.itemList;
			// A null list writes nothing, and so does an empty one, so a reader cannot tell the
			// two apart afterwards.
			if (__val != null) {
				foreach (global::pomelo.itemCommon.OpenConsumptionDetail __item in __val) {
					// Repeated messages are written unpacked: every element gets its own field 1
					// header with the length-delimited wire type, which is what the do-while loop
					// in ReadOpenCostList expects.
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, output);
					// StartSubItem opens the element's length-prefixed block and EndSubItem closes
					// it after WriteOpenConsumptionDetail has written the body. The token must go
					// back to the matching EndSubItem.
					SubItemToken __value1 = ProtoWriter.StartSubItem(__item, output);
					WriteOpenConsumptionDetail(__item, output);
					ProtoWriter.EndSubItem(__value1, output);
				}
			}
		}
		{
			System.Collections.Generic.List<global::pomelo.itemCommon.OpenMoneyInfo> __val = val.moneyList;
			if (__val != null) {
				foreach (global::pomelo.itemCommon.OpenMoneyInfo __item in __val) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, output);
					SubItemToken __value2 = ProtoWriter.StartSubItem(__item, output);
					WriteOpenMoneyInfo(__item, output);
					ProtoWriter.EndSubItem(__value2, output);
				}
			}
		}
		{
			int __val = val.ext;
			// Zero is skipped, so a reader that sees no field 3 leaves ext as it was.
			if (__val != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, output);
				ProtoBuf.ProtoWriter.WriteInt32(__val, output);
			}
		}
		
		// Extension data captured by a reader's default case is written after all known fields.
		ProtoBuf.ProtoWriter.AppendExtensionData(val, output);
	}

	/// <summary>
	/// Reads an OpenCostList. Like the other readers here, it creates val on the first field when
	/// the caller passes null, and it never returns null.
	/// </summary>
	private static pomelo.itemCommon.OpenCostList ReadOpenCostList(pomelo.itemCommon.OpenCostList val,ProtoReader input)
	{
		while (input.ReadFieldHeader() > 0) {
			switch (input.FieldNumber) {
				case 1: {
					if (val == null) {
						pomelo.itemCommon.OpenCostList __cv = new pomelo.itemCommon.OpenCostList();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					// When val already holds an itemList, new elements are appended to it, so
					// separate runs of field 1 accumulate.
					System.Collections.Generic.List<global::pomelo.itemCommon.OpenConsumptionDetail> __value1 = val.itemList;
					if (__value1 == null) {
						__value1 = new System.Collections.Generic.List<global::pomelo.itemCommon.OpenConsumptionDetail>();
					}
					// The current field number is kept so that TryReadFieldHeader continues only
					// while the very next header repeats it. A different number is left for the
					// outer switch.
					int __fieldNumber1 = input.FieldNumber;
					// A do-while is used because the outer loop has already consumed the first
					// header, so one element must be read before checking for another.
					do {
						SubItemToken __token1 = ProtoReader.StartSubItem(input);
						// null is passed so that each element starts as a fresh object rather than
						// being merged into an earlier entry.
						__value1.Add(ReadOpenConsumptionDetail(null, input));
						ProtoReader.EndSubItem(__token1, input);
					} while (input.TryReadFieldHeader(__fieldNumber1));
					break;
				}
				case 2: {
					if (val == null) {
						pomelo.itemCommon.OpenCostList __cv = new pomelo.itemCommon.OpenCostList();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					System.Collections.Generic.List<global::pomelo.itemCommon.OpenMoneyInfo> __value2 = val.moneyList;
					if (__value2 == null) {
						__value2 = new System.Collections.Generic.List<global::pomelo.itemCommon.OpenMoneyInfo>();
					}
					// Field 2 follows the same repeated-element pattern, using OpenMoneyInfo
					// entries and ReadOpenMoneyInfo.
					int __fieldNumber2 = input.FieldNumber;
					do {
						SubItemToken __token2 = ProtoReader.StartSubItem(input);
						__value2.Add(ReadOpenMoneyInfo(null, input));
						ProtoReader.EndSubItem(__token2, input);
					} while (input.TryReadFieldHeader(__fieldNumber2));
					break;
				}
				case 3: {
					if (val == null) {
						pomelo.itemCommon.OpenCostList __cv = new pomelo.itemCommon.OpenCostList();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					// ext is overwritten each time, so the last field 3 in the stream wins.
					int __value3 = input.ReadInt32();
					val.ext = __value3;
					break;
				}
				default: {
					if (val == null) {
						pomelo.itemCommon.OpenCostList __cv = new pomelo.itemCommon.OpenCostList();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					input.AppendExtensionData(val);
					break;
				}
			}
		}
		// An OpenCostList message with no fields still yields an empty object.
		if (val == null) {
			pomelo.itemCommon.OpenCostList __cv = new pomelo.itemCommon.OpenCostList();
			ProtoReader.NoteObject(__cv, input);
			val = __cv;
		}
		return val;
		
	}

	/// <summary>
	/// Writes type and num only when they are non-zero, then the nested moneyBasicInfo when it is
	/// present, then extension data. val must be non-null, and a subclass is rejected as in
	/// WriteOpenCostList.
	/// </summary>
	private static void WriteOpenMoneyInfo(pomelo.itemCommon.OpenMoneyInfo val, ProtoWriter output)
	{
		if (val.GetType() != typeof(pomelo.itemCommon.OpenMoneyInfo)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.itemCommon.OpenMoneyInfo), val.GetType());
		}
		{
			int __val = val.type;
			if (__val != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, output);
				ProtoBuf.ProtoWriter.WriteInt32(__val, output);
			}
		}
		{
			int __val = val.num;
			if (__val != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, output);
				ProtoBuf.ProtoWriter.WriteInt32(__val, output);
			}
		}
		{
			pomelo.itemCommon.OpenConsumptionDetail __val = val.moneyBasicInfo;
			// A null moneyBasicInfo omits field 3 entirely, so ReadOpenMoneyInfo leaves that
			// member unchanged when it reads the message back.
			if (__val != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, output);
				// The nested detail is length-prefixed by the StartSubItem and EndSubItem pair,
				// which matches the sub-item read in ReadOpenMoneyInfo.
				SubItemToken __value3 = ProtoWriter.StartSubItem(__val, output);
				WriteOpenConsumptionDetail(__val, output);
				ProtoWriter.EndSubItem(__value3, output);
			}
		}
		
		ProtoBuf.ProtoWriter.AppendExtensionData(val, output);
	}

	/// <summary>
	/// Reads an OpenMoneyInfo and creates it lazily as ReadOpenConsumptionDetail does. Field 3
	/// recurses into ReadOpenConsumptionDetail for the nested detail.
	/// </summary>
	private static pomelo.itemCommon.OpenMoneyInfo ReadOpenMoneyInfo(pomelo.itemCommon.OpenMoneyInfo val,ProtoReader input)
	{
		while (input.ReadFieldHeader() > 0) {
			switch (input.FieldNumber) {
				case 1: {
					if (val == null) {
						pomelo.itemCommon.OpenMoneyInfo __cv = new pomelo.itemCommon.OpenMoneyInfo();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					int __value1 = input.ReadInt32();
					val.type = __value1;
					break;
				}
				case 2: {
					if (val == null) {
						pomelo.itemCommon.OpenMoneyInfo __cv = new pomelo.itemCommon.OpenMoneyInfo();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					int __value2 = input.ReadInt32();
					val.num = __value2;
					break;
				}
				case 3: {
					if (val == null) {
						pomelo.itemCommon.OpenMoneyInfo __cv = new pomelo.itemCommon.OpenMoneyInfo();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					SubItemToken token3 = ProtoReader.StartSubItem(input);
					// The existing moneyBasicInfo is passed in, so a second field 3 fills that
					// same object instead of replacing it. When it is null,
					// ReadOpenConsumptionDetail returns a new object.
					global::pomelo.itemCommon.OpenConsumptionDetail __value3 = ReadOpenConsumptionDetail(val.moneyBasicInfo, input);
					ProtoReader.EndSubItem(token3, input);
					if (__value3 != null) { val.moneyBasicInfo = __value3;}
					break;
				}
				default: {
					if (val == null) {
						pomelo.itemCommon.OpenMoneyInfo __cv = new pomelo.itemCommon.OpenMoneyInfo();
						ProtoReader.NoteObject(__cv, input);
						val = __cv;
					}
					// Unknown fields are kept on val as extension data, the same as in the other
					// readers.
					input.AppendExtensionData(val);
					break;
				}
			}
		}
		if (val == null) {
			pomelo.itemCommon.OpenMoneyInfo __cv = new pomelo.itemCommon.OpenMoneyInfo();
			ProtoReader.NoteObject(__cv, input);
			val = __cv;
		}
		return val;
		
	}

	/// <summary>
	/// Writes an ObjectProperty: id first, then each PropertyStruct in props as a field 2
	/// sub-message through WritePropertyStruct, then extension data. val must be non-null.
	/// </summary>
	private static void WriteObjectProperty(pomelo.ObjectProperty val, ProtoWriter output)
	{
		if (val.GetType() != typeof(pomelo.ObjectProperty)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.ObjectProperty), val.GetType());
		}
		{
			// Unlike the integer fields in the other writers, id is written even when it is 0, so
			// field 1 is always present in the output.
			int __val = val.id;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, output);
			ProtoBuf.ProtoWriter.WriteInt32(__val, output);
		}
		{
			// Each props element gets its own field 2 header, and a null or empty list adds
			// nothing.
			System.Collections.Generic.List<pomelo.PropertyStruct> __val = val.props;
			if (__val != null) {
				foreach (pomelo.PropertyStruct __item in __val) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, output);
					SubItemToken __value2 = ProtoWriter.StartSubItem(__item, output);
					WritePropertyStruct(__item, output);
					ProtoWriter.EndSubItem(__value2, output);
				}
			}
		}
		
		// Unknown fields kept on val are written last, after id and props.
		ProtoBuf.ProtoWriter.AppendExtensionData(val, output);
	}
}
