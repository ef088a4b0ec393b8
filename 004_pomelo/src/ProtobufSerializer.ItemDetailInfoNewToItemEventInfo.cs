/*
 * Decodes a protobuf-net message into a pomelo.item.ItemDetailInfoNew and encodes a
 * pomelo.item.ItemEventInfo, both as static members of the partial ProtobufSerializer type model.
 * The reader loops over field headers and switches on the field number. Scalar and string fields
 * are read in place. Nested messages go through StartSubItem, the matching Read helper and
 * EndSubItem. Repeated messages are gathered in a do-while loop. Unknown numbers go to
 * AppendExtensionData. The writer emits each ItemEventInfo field in ascending field order, skips
 * values equal to their default, and finishes with the instance's extension data.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
			
public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
		/// <summary>
		/// Merges the fields found in source into instance, which may be null, and returns the
		/// filled object. The loop runs until ReadFieldHeader reports the end of the current
		/// message. A nested call must therefore be bracketed by StartSubItem and EndSubItem, as
		/// the nested cases below do, or it would read on into the parent's fields.
		/// </summary>
		private static pomelo.item.ItemDetailInfoNew ReadItemDetailInfoNew(pomelo.item.ItemDetailInfoNew instance, ProtoBuf.ProtoReader source)
		{
			// Holds the field number of the header just read; the wire type stays inside the
			// reader and steers the following Read call.
			int num;
			// ReadFieldHeader returns 0 at the end of the stream or at the limit set by an
			// enclosing StartSubItem, and that ends the loop.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				// Cases 1 to 60 each read their value and continue. Any other number, for example
				// 61 from a sender with a newer schema, falls out of the switch into the extension
				// handling below the loop.
				switch (num)
				{
					case 1: {
						// Every case repeats this lazy creation, so the object exists before its
						// first assignment. A caller-supplied instance is kept and merged into
						// rather than replaced.
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_1 = new pomelo.item.ItemDetailInfoNew();
							// NoteObject registers the new object with the reader right after
							// construction and before any of its fields are read, which
							// protobuf-net uses for reference tracking.
							ProtoBuf.ProtoReader.NoteObject(__newInstance_1, source);
							instance = __newInstance_1;
						}
						// A string field replaces the stored value only when ReadString gives a
						// non-null result. A null result leaves the previous uid untouched.
						string lastString = source.ReadString();
						if (lastString != null)
						{
							instance.uid = lastString;
						};
						// continue goes straight back to ReadFieldHeader. Falling out of the
						// switch instead would pass an already-consumed field to
						// AppendExtensionData.
						continue;
					}
					case 2: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_2 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_2, source);
							instance = __newInstance_2;
						}
						// ReadInt32 decodes according to the wire type of the header just read. A
						// repeated occurrence of field 2 simply overwrites, so the last value on
						// the wire wins.
						int lastInt32 = source.ReadInt32();
						// Value-type fields are assigned without a null check; an absent field
						// leaves whatever the constructor or caller set.
						instance.templateId = lastInt32;
						continue;
					}
					case 3: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_3 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_3, source);
							instance = __newInstance_3;
						}
						string lastString = source.ReadString();
						if (lastString != null)
						{
							instance.name = lastString;
						};
						continue;
					}
					case 4: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_4 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_4, source);
							instance = __newInstance_4;
						}
						int lastInt32 = source.ReadInt32();
						instance.type = lastInt32;
						continue;
					}
					case 5: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_5 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_5, source);
							instance = __newInstance_5;
						}
						int lastInt32 = source.ReadInt32();
						instance.quality = lastInt32;
						continue;
					}
					case 6: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_6 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_6, source);
							instance = __newInstance_6;
						}
						int lastInt32 = source.ReadInt32();
						// curStackNum and maxStackNum arrive as independent fields 6 and 7;
						// nothing here checks one against the other.
						instance.curStackNum = lastInt32;
						continue;
					}
					case 7: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_7 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_7, source);
							instance = __newInstance_7;
						}
						int lastInt32 = source.ReadInt32();
						instance.maxStackNum = lastInt32;
						continue;
					}
					case 8: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_8 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_8, source);
							instance = __newInstance_8;
						}
						int lastInt32 = source.ReadInt32();
						instance.level_limit = lastInt32;
						continue;
					}
					case 9: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_9 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_9, source);
							instance = __newInstance_9;
						}
						int lastInt32 = source.ReadInt32();
						instance.iconId = lastInt32;
						continue;
					}
					case 10: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_10 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_10, source);
							instance = __newInstance_10;
						}
						string lastString = source.ReadString();
						if (lastString != null)
						{
							instance.desc = lastString;
						};
						continue;
					}
					case 11: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_11 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_11, source);
							instance = __newInstance_11;
						}
						int lastInt32 = source.ReadInt32();
						instance.price = lastInt32;
						continue;
					}
					case 12: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_12 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_12, source);
							instance = __newInstance_12;
						}
						int lastInt32 = source.ReadInt32();
						// Flags such as can_trade are carried as plain Int32 values rather than
						// bools, so any integer the sender wrote is stored as is.
						instance.can_trade = lastInt32;
						continue;
					}
					case 13: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_13 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_13, source);
							instance = __newInstance_13;
						}
						int lastInt32 = source.ReadInt32();
						instance.trade_num = lastInt32;
						continue;
					}
					case 14: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_14 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_14, source);
							instance = __newInstance_14;
						}
						int lastInt32 = source.ReadInt32();
						instance.equip_pos = lastInt32;
						continue;
					}
					case 15: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_15 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_15, source);
							instance = __newInstance_15;
						}
						int lastInt32 = source.ReadInt32();
						instance.max_embed_num = lastInt32;
						continue;
					}
					case 16: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_16 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_16, source);
							instance = __newInstance_16;
						}
						int lastInt32 = source.ReadInt32();
						instance.embedPos = lastInt32;
						continue;
					}
					case 17: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_17 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_17, source);
							instance = __newInstance_17;
						}
						int lastInt32 = source.ReadInt32();
						instance.leftTradeNum = lastInt32;
						continue;
					}
					case 18: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_18 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_18, source);
							instance = __newInstance_18;
						}
						int lastInt32 = source.ReadInt32();
						instance.pos = lastInt32;
						continue;
					}
					case 19: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_19 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_19, source);
							instance = __newInstance_19;
						}
						int lastInt32 = source.ReadInt32();
						instance.refineLevel = lastInt32;
						continue;
					}
					case 20: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_20 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_20, source);
							instance = __newInstance_20;
						}
						int lastInt32 = source.ReadInt32();
						instance.broken = lastInt32;
						continue;
					}
					case 21: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_21 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_21, source);
							instance = __newInstance_21;
						}
						int lastInt32 = source.ReadInt32();
						instance.lucky = lastInt32;
						continue;
					}
					case 22: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_22 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_22, source);
							instance = __newInstance_22;
						}
						// The current attr_system is passed into the reader so a second occurrence
						// of field 22 merges into the object built by the first instead of
						// starting over; the cast is to the field's own type.
						pomelo.attribute.AttrSystem lastAttr_system_22 = (pomelo.attribute.AttrSystem)instance.attr_system;
						// StartSubItem reads the length prefix and narrows the reader's limit.
						// This lets the loop inside ReadAttrSystem stop at the end of the nested
						// message. The returned token must go to the matching EndSubItem.
						SubItemToken token_22 = ProtoReader.StartSubItem(source);
						pomelo.attribute.AttrSystem attr_system = ProtobufSerializer.ReadAttrSystem(lastAttr_system_22, source);
						// EndSubItem restores the outer limit. It has to be called with this token
						// before the outer loop reads its next header, and in reverse order of any
						// deeper nesting.
						ProtoReader.EndSubItem(token_22, source);
						// The nested reader's result is stored only when non-null, so an existing
						// attr_system is otherwise kept.
						if (attr_system != null)
						{
							instance.attr_system = attr_system;
						};
						continue;
					}
					case 23: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_23 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_23, source);
							instance = __newInstance_23;
						}
						// Field 23 follows the same merge pattern as field 22, with ReadSuitInfo
						// and the existing suitInfo.
						pomelo.item.SuitInfo lastSuitInfo_23 = (pomelo.item.SuitInfo)instance.suitInfo;
						SubItemToken token_23 = ProtoReader.StartSubItem(source);
						pomelo.item.SuitInfo suitInfo = ProtobufSerializer.ReadSuitInfo(lastSuitInfo_23, source);
						ProtoReader.EndSubItem(token_23, source);
						if (suitInfo != null)
						{
							instance.suitInfo = suitInfo;
						};
						continue;
					}
					case 24: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_24 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_24, source);
							instance = __newInstance_24;
						}
						int lastInt32 = source.ReadInt32();
						instance.score = lastInt32;
						continue;
					}
					case 25: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_25 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_25, source);
							instance = __newInstance_25;
						}
						int lastInt32 = source.ReadInt32();
						instance.fight = lastInt32;
						continue;
					}
					case 26: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_26 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_26, source);
							instance = __newInstance_26;
						}
						// Field 26 is a repeated nested message. Elements are appended to the
						// instance's current gemsList, and a new list is created only when that is
						// null.
						List<pomelo.item.GemsInItem> lastGemsList_26 = instance.gemsList;
						if (lastGemsList_26 == null)
							lastGemsList_26 = new List<pomelo.item.GemsInItem>();
						// The field number, 26 here, is saved so the loop below continues only
						// while the next header carries the same number.
						int diff_26 = source.FieldNumber;
						// This is a do-while because the outer loop has already consumed the first
						// element's header. Example: headers 26, 26, 26, 27 add three elements in
						// one pass. TryReadFieldHeader then declines 27 and leaves it for the
						// outer loop.
						do {
							List<pomelo.item.GemsInItem> tmp_26 = lastGemsList_26;
							SubItemToken token_26 = ProtoReader.StartSubItem(source);
							// Each element is read with null as the target, so every repeated
							// entry becomes a fresh object instead of merging into an earlier one.
							pomelo.item.GemsInItem gemsInItem = ProtobufSerializer.ReadGemsInItem(null, source);
							ProtoReader.EndSubItem(token_26, source);
							tmp_26.Add(gemsInItem);
						} while (source.TryReadFieldHeader(diff_26));
						continue;
					}
					case 27: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_27 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_27, source);
							instance = __newInstance_27;
						}
						string lastString = source.ReadString();
						if (lastString != null)
						{
							instance.source = lastString;
						};
						continue;
					}
					case 28: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_28 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_28, source);
							instance = __newInstance_28;
						}
						// Fields 22, 28, 29 and 39 share ReadAttrSystem, but each merges only into
						// its own existing object.
						pomelo.attribute.AttrSystem lastRefine_attr_system_28 = (pomelo.attribute.AttrSystem)instance.refine_attr_system;
						SubItemToken token_28 = ProtoReader.StartSubItem(source);
						pomelo.attribute.AttrSystem refine_attr_system = ProtobufSerializer.ReadAttrSystem(lastRefine_attr_system_28, source);
						ProtoReader.EndSubItem(token_28, source);
						if (refine_attr_system != null)
						{
							instance.refine_attr_system = refine_attr_system;
						};
						continue;
					}
					case 29: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_29 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_29, source);
							instance = __newInstance_29;
						}
						// The library random attribute set is the third use of the AttrSystem
						// merge pattern, on field 29.
						pomelo.attribute.AttrSystem lastLibrary_random_attr_system_29 = (pomelo.attribute.AttrSystem)instance.library_random_attr_system;
						SubItemToken token_29 = ProtoReader.StartSubItem(source);
						pomelo.attribute.AttrSystem library_random_attr_system = ProtobufSerializer.ReadAttrSystem(lastLibrary_random_attr_system_29, source);
						ProtoReader.EndSubItem(token_29, source);
						if (library_random_attr_system != null)
						{
							instance.library_random_attr_system = library_random_attr_system;
						};
						continue;
					}
					case 30: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_30 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_30, source);
							instance = __newInstance_30;
						}
						int lastInt32 = source.ReadInt32();
						instance.is_templateItem = lastInt32;
						continue;
					}
					case 31: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_31 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_31, source);
							instance = __newInstance_31;
						}
						// Field 31 is gathered like field 26: elements are appended to the
						// existing itemCheckUpCost list, or to a new list when that is null.
						List<pomelo.item.CheckUpCostInfo> lastItemCheckUpCost_31 = instance.itemCheckUpCost;
						if (lastItemCheckUpCost_31 == null)
							lastItemCheckUpCost_31 = new List<pomelo.item.CheckUpCostInfo>();
						// Captures 31 so that only immediately following field-31 headers keep
						// this loop going.
						int diff_31 = source.FieldNumber;
						do {
							List<pomelo.item.CheckUpCostInfo> tmp_31 = lastItemCheckUpCost_31;
							SubItemToken token_31 = ProtoReader.StartSubItem(source);
							// Check-up cost entries are read fresh with a null target, one object
							// per occurrence on the wire.
							pomelo.item.CheckUpCostInfo checkUpCostInfo = ProtobufSerializer.ReadCheckUpCostInfo(null, source);
							ProtoReader.EndSubItem(token_31, source);
							tmp_31.Add(checkUpCostInfo);
						} while (source.TryReadFieldHeader(diff_31));
						continue;
					}
					case 32: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_32 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_32, source);
							instance = __newInstance_32;
						}
						int lastInt32 = source.ReadInt32();
						instance.title_time_type = lastInt32;
						continue;
					}
					case 33: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_33 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_33, source);
							instance = __newInstance_33;
						}
						int lastInt32 = source.ReadInt32();
						instance.title_time_limit = lastInt32;
						continue;
					}
					case 34: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_34 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_34, source);
							instance = __newInstance_34;
						}
						int lastInt32 = source.ReadInt32();
						instance.title_resources = lastInt32;
						continue;
					}
					case 35: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_35 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_35, source);
							instance = __newInstance_35;
						}
						int lastInt32 = source.ReadInt32();
						instance.weapon_type = lastInt32;
						continue;
					}
					case 36: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_36 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_36, source);
							instance = __newInstance_36;
						}
						int lastInt32 = source.ReadInt32();
						instance.can_compose = lastInt32;
						continue;
					}
					case 37: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_37 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_37, source);
							instance = __newInstance_37;
						}
						// Field 37 holds a nested ItemEventInfo, the same type that
						// WriteItemEventInfo below serialises. The existing event_info is passed
						// in for merging.
						pomelo.item.ItemEventInfo lastEvent_info_37 = (pomelo.item.ItemEventInfo)instance.event_info;
						SubItemToken token_37 = ProtoReader.StartSubItem(source);
						pomelo.item.ItemEventInfo event_info = ProtobufSerializer.ReadItemEventInfo(lastEvent_info_37, source);
						ProtoReader.EndSubItem(token_37, source);
						if (event_info != null)
						{
							instance.event_info = event_info;
						};
						continue;
					}
					case 38: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_38 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_38, source);
							instance = __newInstance_38;
						}
						int lastInt32 = source.ReadInt32();
						instance.sec_type = lastInt32;
						continue;
					}
					case 39: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_39 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_39, source);
							instance = __newInstance_39;
						}
						// The wash attribute set on field 39 is merged the same way as the other
						// AttrSystem fields.
						pomelo.attribute.AttrSystem lastWash_attr_system_39 = (pomelo.attribute.AttrSystem)instance.wash_attr_system;
						SubItemToken token_39 = ProtoReader.StartSubItem(source);
						pomelo.attribute.AttrSystem wash_attr_system = ProtobufSerializer.ReadAttrSystem(lastWash_attr_system_39, source);
						ProtoReader.EndSubItem(token_39, source);
						if (wash_attr_system != null)
						{
							instance.wash_attr_system = wash_attr_system;
						};
						continue;
					}
					case 40: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_40 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_40, source);
							instance = __newInstance_40;
						}
						int lastInt32 = source.ReadInt32();
						instance.embed_num_limit = lastInt32;
						continue;
					}
					case 41: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_41 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_41, source);
							instance = __newInstance_41;
						}
						int lastInt32 = source.ReadInt32();
						instance.equip_rand_skill_id = lastInt32;
						continue;
					}
					case 42: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_42 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_42, source);
							instance = __newInstance_42;
						}
						int lastInt32 = source.ReadInt32();
						instance.equip_rand_skill_level = lastInt32;
						continue;
					}
					case 43: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_43 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_43, source);
							instance = __newInstance_43;
						}
						// Field 43 carries the nested pet egg message, merged into any existing
						// pet_egg.
						pomelo.item.ItemPetEggInfo lastPet_egg_43 = (pomelo.item.ItemPetEggInfo)instance.pet_egg;
						SubItemToken token_43 = ProtoReader.StartSubItem(source);
						pomelo.item.ItemPetEggInfo pet_egg = ProtobufSerializer.ReadItemPetEggInfo(lastPet_egg_43, source);
						ProtoReader.EndSubItem(token_43, source);
						if (pet_egg != null)
						{
							instance.pet_egg = pet_egg;
						};
						continue;
					}
					case 44: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_44 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_44, source);
							instance = __newInstance_44;
						}
						// String fields 44, 45 and 53 use the same non-null guard as field 1.
						string lastString = source.ReadString();
						if (lastString != null)
						{
							instance.model_id = lastString;
						};
						continue;
					}
					case 45: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_45 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_45, source);
							instance = __newInstance_45;
						}
						string lastString = source.ReadString();
						if (lastString != null)
						{
							instance.atlas_id = lastString;
						};
						continue;
					}
					case 46: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_46 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_46, source);
							instance = __newInstance_46;
						}
						int lastInt32 = source.ReadInt32();
						instance.avatar_time_limit = lastInt32;
						continue;
					}
					case 47: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_47 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_47, source);
							instance = __newInstance_47;
						}
						int lastInt32 = source.ReadInt32();
						instance.even_ui = lastInt32;
						continue;
					}
					case 48: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_48 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_48, source);
							instance = __newInstance_48;
						}
						int lastInt32 = source.ReadInt32();
						instance.can_batch = lastInt32;
						continue;
					}
					case 49: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_49 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_49, source);
							instance = __newInstance_49;
						}
						int lastInt32 = source.ReadInt32();
						instance.avatarType = lastInt32;
						continue;
					}
					case 50: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_50 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_50, source);
							instance = __newInstance_50;
						}
						int lastInt32 = source.ReadInt32();
						instance.client_display = lastInt32;
						continue;
					}
					case 51: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_51 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_51, source);
							instance = __newInstance_51;
						}
						int lastInt32 = source.ReadInt32();
						instance.prior = lastInt32;
						continue;
					}
					case 52: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_52 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_52, source);
							instance = __newInstance_52;
						}
						int lastInt32 = source.ReadInt32();
						instance.avatar_time_type = lastInt32;
						continue;
					}
					case 53: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_53 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_53, source);
							instance = __newInstance_53;
						}
						string lastString = source.ReadString();
						if (lastString != null)
						{
							instance.color = lastString;
						};
						continue;
					}
					case 54: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_54 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_54, source);
							instance = __newInstance_54;
						}
						int lastInt32 = source.ReadInt32();
						instance.sex = lastInt32;
						continue;
					}
					case 55: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_55 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_55, source);
							instance = __newInstance_55;
						}
						// Field 55 holds a nested marry info message, handled by the standard
						// merge pattern.
						pomelo.item.ItemMarryInfo lastMarry_info_55 = (pomelo.item.ItemMarryInfo)instance.marry_info;
						SubItemToken token_55 = ProtoReader.StartSubItem(source);
						pomelo.item.ItemMarryInfo marry_info = ProtobufSerializer.ReadItemMarryInfo(lastMarry_info_55, source);
						ProtoReader.EndSubItem(token_55, source);
						if (marry_info != null)
						{
							instance.marry_info = marry_info;
						};
						continue;
					}
					case 56: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_56 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_56, source);
							instance = __newInstance_56;
						}
						int lastInt32 = source.ReadInt32();
						instance.refine_limits = lastInt32;
						continue;
					}
					case 57: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_57 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_57, source);
							instance = __newInstance_57;
						}
						// Field 57's nested type comes from the pomelo.itemCommon namespace; it
						// still uses the same StartSubItem and EndSubItem bracketing.
						pomelo.itemCommon.OpenCostList lastOpen_cost_list_57 = (pomelo.itemCommon.OpenCostList)instance.open_cost_list;
						SubItemToken token_57 = ProtoReader.StartSubItem(source);
						pomelo.itemCommon.OpenCostList open_cost_list = ProtobufSerializer.ReadOpenCostList(lastOpen_cost_list_57, source);
						ProtoReader.EndSubItem(token_57, source);
						if (open_cost_list != null)
						{
							instance.open_cost_list = open_cost_list;
						};
						continue;
					}
					case 58: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_58 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_58, source);
							instance = __newInstance_58;
						}
						int lastInt32 = source.ReadInt32();
						instance.gems_level = lastInt32;
						continue;
					}
					case 59: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_59 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_59, source);
							instance = __newInstance_59;
						}
						int lastInt32 = source.ReadInt32();
						instance.gems_subclass = lastInt32;
						continue;
					}
					case 60: {
						if (instance == null)
						{
							pomelo.item.ItemDetailInfoNew __newInstance_60 = new pomelo.item.ItemDetailInfoNew();
							ProtoBuf.ProtoReader.NoteObject(__newInstance_60, source);
							instance = __newInstance_60;
						}
						// equip_bind on field 60 is the highest field number this reader
						// recognises; anything above it goes to extension data.
						int lastInt32 = source.ReadInt32();
						instance.equip_bind = lastInt32;
						continue;
					}
				}
				// An unknown field may be the first one in the message, so the instance is created
				// here too before extension data can be attached to it.
				if (instance == null)
				{
					pomelo.item.ItemDetailInfoNew __newInstance = new pomelo.item.ItemDetailInfoNew();
					ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
					instance = __newInstance;
				}
				// AppendExtensionData consumes the payload of the unrecognised field. Without that
				// step the next ReadFieldHeader would start in the middle of the skipped value.
				source.AppendExtensionData(instance);
			}
			// When the message has no fields at all, the loop never runs and a fresh instance is
			// made here, so the method never returns null.
			if (instance == null)
			{
				pomelo.item.ItemDetailInfoNew __newInstance = new pomelo.item.ItemDetailInfoNew();
				ProtoBuf.ProtoReader.NoteObject(__newInstance, source);
				instance = __newInstance;
			}
			return instance;
		}
		/// <summary>
		/// Writes the fields of an ItemEventInfo into dest; the caller is responsible for any
		/// enclosing length prefix, such as a parent's sub-item.
		/// </summary>
		private static void WriteItemEventInfo(pomelo.item.ItemEventInfo instance, ProtoBuf.ProtoWriter dest)
        {
            // Only the exact ItemEventInfo type is accepted, and a derived type raises
            // ThrowUnexpectedSubtype. The instance must be non-null, because GetType is called on
            // it directly.
            if (((object)instance).GetType() != typeof(pomelo.item.ItemEventInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.item.ItemEventInfo), ((object)instance).GetType());
			// Each field is read once into a local and then compared against its default, so
			// values equal to zero are never emitted.
			int value_scene_id = instance.scene_id;
			// Example: a scene_id of 0 writes nothing and a reader keeps its default of 0. A
			// scene_id of 5 writes header byte 0x08, from (1 << 3) | 0, followed by the varint
			// 0x05.
			if(value_scene_id != default(int))
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value_scene_id, dest);
			}
			float value_x = instance.x;
			// The comparison treats -0.0f as equal to 0.0f, so negative zero is omitted too. NaN
			// is not equal to 0, so it is written.
			if(value_x != default(float))
			{
				// Field 2 as Fixed32 gives header byte (2 << 3) | 5 = 0x15, followed by the four
				// little-endian bytes of the float.
				ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(value_x, dest);
			}
			float value_y = instance.y;
			if(value_y != default(float))
			{
				// Field 3 as Fixed32 gives header byte (3 << 3) | 5 = 0x1D.
				ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(value_y, dest);
			}
			int value_cd = instance.cd;
			if(value_cd != default(int))
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value_cd, dest);
			}
			string value_cd_desc = instance.cd_desc;
			// Both null and the empty string are skipped, so a reader cannot tell them apart and
			// ends with its own default for cd_desc.
			if (value_cd_desc != null && value_cd_desc != "")
			{
				// String wire type on field 5 gives header byte (5 << 3) | 2 = 0x2A, then a varint
				// byte length and the UTF-8 bytes.
				ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
				ProtoWriter.WriteString(value_cd_desc, dest);
			}
			int value_action = instance.action;
			if(value_action != default(int))
			{
				// Under the protobuf standard a negative int32 written as Variant takes ten bytes,
				// because it is sign-extended to 64 bits.
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value_action, dest);
			}
			int value_is_single_dungeon = instance.is_single_dungeon;
			if(value_is_single_dungeon != default(int))
			{
				// is_single_dungeon is an Int32 flag; any non-zero value, not only 1, is written.
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value_is_single_dungeon, dest);
			}
			int value_left_num = instance.left_num;
			if(value_left_num != default(int))
			{
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
				// left_num and total_num are separate fields 8 and 9; nothing here relates one to
				// the other.
				ProtoWriter.WriteInt32(value_left_num, dest);
			}
			int value_total_num = instance.total_num;
			if(value_total_num != default(int))
			{
				ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value_total_num, dest);
			}
            // Extension data goes last, after the known fields. Unknown fields captured when the
            // object was read are written back, so they survive a read and write round trip.
            ProtoWriter.AppendExtensionData(instance, dest);
		}
}
