/*
 * Converts a set of game message types to and from the protobuf wire format, working as part of a
 * protobuf-net TypeModel. Each Write method checks that the instance is exactly the expected type.
 * It then emits a header and value for each field in ascending field-number order, wraps each
 * child message in a StartSubItem/EndSubItem pair around the child's own Write method, and ends
 * with any preserved extension data. Each Read method loops over field headers until the reader
 * reports zero, dispatches on the field number, and creates its target lazily. Field numbers a
 * Read method does not know are kept as extension data. Nesting runs mokuDungeonDataResponse →
 * mokuDungeonDetailInfo → ItemDetailInfoNew, and mokuDungeonFinishResponse → mokuDemageData and
 * PrizeList. The only state passed between these static methods is the ProtoReader or ProtoWriter.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

  public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel {

		/// <summary>
		/// Decodes a ModuleRewardPush from the reader's current message. Passing an existing
		/// instance merges the decoded fields into it; passing null lets the method create one.
		/// Fields 1, 2 and 4 are ints and field 3 is a string; every other field number is kept as
		/// extension data.
		/// </summary>
		private static global::pomelo.area.ModuleRewardPush ReadModuleRewardPush(global::pomelo.area.ModuleRewardPush instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			// ReadFieldHeader returns the next field number, or 0 once the message or the
			// enclosing sub-item is exhausted, which ends the loop. Fields may arrive in any
			// order, and a scalar field seen twice keeps the later value.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					// The target is created only when the first field arrives, which is why every
					// case repeats this null check. NoteObject registers the new object with the
					// reader before any field is assigned, so the reader's object tracking can
					// refer to it.
					if (instance == null)
					{
						global::pomelo.area.ModuleRewardPush moduleRewardPush = new global::pomelo.area.ModuleRewardPush();
						global::ProtoBuf.ProtoReader.NoteObject(moduleRewardPush, source);
						instance = moduleRewardPush;
					}
					// For example, the bytes 0x08 0x05 reach this case with num equal to 1 and set
					// icon to 5.
					int num2 = source.ReadInt32();
					instance.icon = num2;
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						global::pomelo.area.ModuleRewardPush moduleRewardPush2 = new global::pomelo.area.ModuleRewardPush();
						global::ProtoBuf.ProtoReader.NoteObject(moduleRewardPush2, source);
						instance = moduleRewardPush2;
					}
					int num2 = source.ReadInt32();
					instance.state = num2;
					break;
				}
				case 3:
				{
					if (instance == null)
					{
						global::pomelo.area.ModuleRewardPush moduleRewardPush3 = new global::pomelo.area.ModuleRewardPush();
						global::ProtoBuf.ProtoReader.NoteObject(moduleRewardPush3, source);
						instance = moduleRewardPush3;
					}
					string text = source.ReadString();
					// When ReadString returns null, the earlier effect_id is kept, so this path
					// never clears the field.
					if (text != null)
					{
						instance.effect_id = text;
					}
					break;
				}
				case 4:
				{
					if (instance == null)
					{
						global::pomelo.area.ModuleRewardPush moduleRewardPush4 = new global::pomelo.area.ModuleRewardPush();
						global::ProtoBuf.ProtoReader.NoteObject(moduleRewardPush4, source);
						instance = moduleRewardPush4;
					}
					int num2 = source.ReadInt32();
					instance.destroy_effect = num2;
					break;
				}
				default:
				{
					if (instance == null)
					{
						global::pomelo.area.ModuleRewardPush moduleRewardPush5 = new global::pomelo.area.ModuleRewardPush();
						global::ProtoBuf.ProtoReader.NoteObject(moduleRewardPush5, source);
						instance = moduleRewardPush5;
					}
					// An unknown field is not dropped. AppendExtensionData stores its raw bytes on
					// the instance, and a later write can emit them again through
					// ProtoWriter.AppendExtensionData.
					source.AppendExtensionData(instance);
					break;
				}
				}
			}
			// This branch runs when the payload had no fields at all, for example a zero-length
			// message decoded with a null instance. A fresh default object is returned, so callers
			// never receive null.
			if (instance == null)
			{
				global::pomelo.area.ModuleRewardPush moduleRewardPush5 = new global::pomelo.area.ModuleRewardPush();
				global::ProtoBuf.ProtoReader.NoteObject(moduleRewardPush5, source);
				instance = moduleRewardPush5;
			}
			return instance;
		}


		/// <summary>
		/// Encodes a mokuDemageData as fields 1 to 3, followed by any preserved extension data.
		/// When the object is nested, the caller must already have opened the sub-item that carries
		/// its length prefix, as WritemokuDungeonFinishResponse does.
		/// </summary>
		private static void WritemokuDemageData(global::pomelo.area.mokuDemageData instance, global::ProtoBuf.ProtoWriter dest)
		{
			// The type comparison is exact rather than an 'is' test. A subclass instance is
			// therefore rejected through ThrowUnexpectedSubtype instead of being written with only
			// the base fields.
			if (instance.GetType() != typeof(global::pomelo.area.mokuDemageData))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.mokuDemageData), instance.GetType());
			}
			string text = instance.name;
			// A null name is omitted entirely. An empty string is still written, as header 0x0A
			// followed by length 0.
			if (text != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(text, dest);
			}
			// damage is written even when it is 0, while id below is skipped at 0. An instance
			// with a null name, damage 0 and id 0 therefore encodes as just the two bytes 0x10
			// 0x00.
			int num = instance.damage;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			int num2 = instance.id;
			if (num2 != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
			}
			// Writes back the unknown fields captured by ReadmokuDemageData's default case, so a
			// decode-then-encode round trip keeps them. Because this call comes last, those fields
			// follow the known ones.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Uses the same lazy-creation loop as ReadModuleRewardPush: name comes from field 1, and
		/// damage and id from varint fields 2 and 3. A field missing from the payload leaves
		/// whatever value the new or passed-in object already holds.
		/// </summary>
		private static global::pomelo.area.mokuDemageData ReadmokuDemageData(global::pomelo.area.mokuDemageData instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (instance == null)
					{
						global::pomelo.area.mokuDemageData mokuDemageData = new global::pomelo.area.mokuDemageData();
						global::ProtoBuf.ProtoReader.NoteObject(mokuDemageData, source);
						instance = mokuDemageData;
					}
					string text = source.ReadString();
					if (text != null)
					{
						instance.name = text;
					}
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						global::pomelo.area.mokuDemageData mokuDemageData2 = new global::pomelo.area.mokuDemageData();
						global::ProtoBuf.ProtoReader.NoteObject(mokuDemageData2, source);
						instance = mokuDemageData2;
					}
					int num2 = source.ReadInt32();
					instance.damage = num2;
					break;
				}
				case 3:
				{
					if (instance == null)
					{
						global::pomelo.area.mokuDemageData mokuDemageData3 = new global::pomelo.area.mokuDemageData();
						global::ProtoBuf.ProtoReader.NoteObject(mokuDemageData3, source);
						instance = mokuDemageData3;
					}
					int num2 = source.ReadInt32();
					instance.id = num2;
					break;
				}
				default:
				{
					if (instance == null)
					{
						global::pomelo.area.mokuDemageData mokuDemageData4 = new global::pomelo.area.mokuDemageData();
						global::ProtoBuf.ProtoReader.NoteObject(mokuDemageData4, source);
						instance = mokuDemageData4;
					}
					source.AppendExtensionData(instance);
					break;
				}
				}
			}
			if (instance == null)
			{
				global::pomelo.area.mokuDemageData mokuDemageData4 = new global::pomelo.area.mokuDemageData();
				global::ProtoBuf.ProtoReader.NoteObject(mokuDemageData4, source);
				instance = mokuDemageData4;
			}
			return instance;
		}


		/// <summary>
		/// Encodes the request's single known field, c2s_type, which is written even when 0. The
		/// shortest output is therefore 0x08 0x00, followed by any extension data.
		/// </summary>
		private static void WritemokuDungeonDataRequest(global::pomelo.area.mokuDungeonDataRequest instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(global::pomelo.area.mokuDungeonDataRequest))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.mokuDungeonDataRequest), instance.GetType());
			}
			int num = instance.c2s_type;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Reads c2s_type from field 1 and sends every other field number to extension data. A
		/// zero-length payload still yields a new default request through the final null check.
		/// </summary>
		private static global::pomelo.area.mokuDungeonDataRequest ReadmokuDungeonDataRequest(global::pomelo.area.mokuDungeonDataRequest instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (instance == null)
					{
						global::pomelo.area.mokuDungeonDataRequest mokuDungeonDataRequest = new global::pomelo.area.mokuDungeonDataRequest();
						global::ProtoBuf.ProtoReader.NoteObject(mokuDungeonDataRequest, source);
						instance = mokuDungeonDataRequest;
					}
					int num2 = source.ReadInt32();
					instance.c2s_type = num2;
					break;
				}
				default:
				{
					if (instance == null)
					{
						global::pomelo.area.mokuDungeonDataRequest mokuDungeonDataRequest2 = new global::pomelo.area.mokuDungeonDataRequest();
						global::ProtoBuf.ProtoReader.NoteObject(mokuDungeonDataRequest2, source);
						instance = mokuDungeonDataRequest2;
					}
					source.AppendExtensionData(instance);
					break;
				}
				}
			}
			if (instance == null)
			{
				global::pomelo.area.mokuDungeonDataRequest mokuDungeonDataRequest2 = new global::pomelo.area.mokuDungeonDataRequest();
				global::ProtoBuf.ProtoReader.NoteObject(mokuDungeonDataRequest2, source);
				instance = mokuDungeonDataRequest2;
			}
			return instance;
		}


		/// <summary>
		/// Encodes a response carrying a code, optional message text, and a repeated list of
		/// mokuDungeonDetailInfo children. Each child is written as its own length-delimited field
		/// 3.
		/// </summary>
		private static void WritemokuDungeonDataResponse(global::pomelo.area.mokuDungeonDataResponse instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(global::pomelo.area.mokuDungeonDataResponse))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.mokuDungeonDataResponse), instance.GetType());
			}
			// s2c_code is sent unconditionally, so a code of 0 still produces the bytes 0x08 0x00.
			int num = instance.s2c_code;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			string text = instance.s2c_msg;
			// Both null and empty s2c_msg are omitted. This differs from name in the other
			// writers, which writes an empty string. As a result, this output does not distinguish
			// a null message from an empty one.
			if (text != null && text != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(text, dest);
			}
			// A null list writes nothing. A list of three entries writes header 0x1A three times,
			// once per element, because message elements are never packed into a single block.
			List<global::pomelo.area.mokuDungeonDetailInfo> list = instance.s2c_detalinfo;
			if (list != null)
			{
				List<global::pomelo.area.mokuDungeonDetailInfo>.Enumerator enumerator = list.GetEnumerator();
				while (enumerator.MoveNext())
				{
					global::pomelo.area.mokuDungeonDetailInfo instance2 = enumerator.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
					// StartSubItem reserves the length prefix for the nested message, and
					// EndSubItem fills it in after WritemokuDungeonDetailInfo has written the
					// child's fields. The two calls must stay paired and in this order around the
					// child write.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(instance2, dest);
					global::ProtobufSerializer.WritemokuDungeonDetailInfo(instance2, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Reads s2c_code (field 1), s2c_msg (field 2) and repeated mokuDungeonDetailInfo entries
		/// (field 3); any other field number becomes extension data.
		/// </summary>
		private static global::pomelo.area.mokuDungeonDataResponse ReadmokuDungeonDataResponse(global::pomelo.area.mokuDungeonDataResponse instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (instance == null)
					{
						global::pomelo.area.mokuDungeonDataResponse mokuDungeonDataResponse = new global::pomelo.area.mokuDungeonDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(mokuDungeonDataResponse, source);
						instance = mokuDungeonDataResponse;
					}
					int num2 = source.ReadInt32();
					instance.s2c_code = num2;
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						global::pomelo.area.mokuDungeonDataResponse mokuDungeonDataResponse2 = new global::pomelo.area.mokuDungeonDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(mokuDungeonDataResponse2, source);
						instance = mokuDungeonDataResponse2;
					}
					string text = source.ReadString();
					if (text != null)
					{
						instance.s2c_msg = text;
					}
					break;
				}
				case 3:
				{
					if (instance == null)
					{
						global::pomelo.area.mokuDungeonDataResponse mokuDungeonDataResponse3 = new global::pomelo.area.mokuDungeonDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(mokuDungeonDataResponse3, source);
						instance = mokuDungeonDataResponse3;
					}
					// When the instance already holds a list, decoded entries are added after its
					// current contents. Otherwise a new empty list is used for this run.
					List<global::pomelo.area.mokuDungeonDetailInfo> list = instance.s2c_detalinfo;
					if (list == null)
					{
						list = new List<global::pomelo.area.mokuDungeonDetailInfo>();
					}
					// FieldNumber is captured so the loop below can keep consuming consecutive
					// headers with the same number. TryReadFieldHeader(3) advances only when the
					// next header is field 3; any other header is left for the outer while loop.
					int fieldNumber = source.FieldNumber;
					do
					{
						List<global::pomelo.area.mokuDungeonDetailInfo> list2 = list;
						// Each element is length-delimited. StartSubItem limits the reader to the
						// element's bytes, so the child's ReadFieldHeader returns 0 at the
						// element's end. EndSubItem then restores the outer limit. Passing null
						// makes the child reader build a fresh object for every element.
						global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						global::pomelo.area.mokuDungeonDetailInfo item = global::ProtobufSerializer.ReadmokuDungeonDetailInfo(null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						list2.Add(item);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				default:
				{
					if (instance == null)
					{
						global::pomelo.area.mokuDungeonDataResponse mokuDungeonDataResponse4 = new global::pomelo.area.mokuDungeonDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(mokuDungeonDataResponse4, source);
						instance = mokuDungeonDataResponse4;
					}
					source.AppendExtensionData(instance);
					break;
				}
				}
			}
			if (instance == null)
			{
				global::pomelo.area.mokuDungeonDataResponse mokuDungeonDataResponse5 = new global::pomelo.area.mokuDungeonDataResponse();
				global::ProtoBuf.ProtoReader.NoteObject(mokuDungeonDataResponse5, source);
				instance = mokuDungeonDataResponse5;
			}
			return instance;
		}


		/// <summary>
		/// Encodes a dungeon entry as ten fields in number order. Fields 1, 3, 4, 5, 6 and 8 are
		/// written even at 0. name (2) and des (9) are skipped only when null, and disenable_tip
		/// (10) is skipped when null or empty. Field 7 repeats once per award item.
		/// </summary>
		private static void WritemokuDungeonDetailInfo(global::pomelo.area.mokuDungeonDetailInfo instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(global::pomelo.area.mokuDungeonDetailInfo))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.mokuDungeonDetailInfo), instance.GetType());
			}
			int num = instance.id;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			string text = instance.name;
			if (text != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(text, dest);
			}
			// is_enable travels as a plain int varint rather than a bool, so any integer value is
			// sent exactly as stored.
			int is_enable = instance.is_enable;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(is_enable, dest);
			int requireLev = instance.requireLev;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(requireLev, dest);
			int left_times = instance.left_times;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(left_times, dest);
			int max_times = instance.max_times;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(max_times, dest);
			// Each ItemDetailInfoNew is nested under header 0x3A (field 7, length-delimited)
			// through WriteItemDetailInfoNew. A null list and an empty list both emit no field 7,
			// so they encode identically.
			List<global::pomelo.item.ItemDetailInfoNew> list = instance.s2c_get_awardinfo;
			if (list != null)
			{
				List<global::pomelo.item.ItemDetailInfoNew>.Enumerator enumerator = list.GetEnumerator();
				while (enumerator.MoveNext())
				{
					global::pomelo.item.ItemDetailInfoNew instance2 = enumerator.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(instance2, dest);
					global::ProtobufSerializer.WriteItemDetailInfoNew(instance2, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
			int num2 = instance.strength;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
			string text2 = instance.des;
			if (text2 != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(text2, dest);
			}
			string text3 = instance.disenable_tip;
			// An empty disenable_tip is treated like null and omitted, whereas des above is
			// written even when empty.
			if (text3 != null && text3 != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(text3, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Mirrors WritemokuDungeonDetailInfo, with one case per field number from 1 to 10. Field 7
		/// is decoded through ReadItemDetailInfoNew as a run of nested sub-items.
		/// </summary>
		private static global::pomelo.area.mokuDungeonDetailInfo ReadmokuDungeonDetailInfo(global::pomelo.area.mokuDungeonDetailInfo instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (instance == null)
					{
						global::pomelo.area.mokuDungeonDetailInfo mokuDungeonDetailInfo = new global::pomelo.area.mokuDungeonDetailInfo();
						global::ProtoBuf.ProtoReader.NoteObject(mokuDungeonDetailInfo, source);
						instance = mokuDungeonDetailInfo;
					}
					int num2 = source.ReadInt32();
					instance.id = num2;
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						global::pomelo.area.mokuDungeonDetailInfo mokuDungeonDetailInfo2 = new global::pomelo.area.mokuDungeonDetailInfo();
						global::ProtoBuf.ProtoReader.NoteObject(mokuDungeonDetailInfo2, source);
						instance = mokuDungeonDetailInfo2;
					}
					string text = source.ReadString();
					if (text != null)
					{
						instance.name = text;
					}
					break;
				}
				case 3:
				{
					if (instance == null)
					{
						global::pomelo.area.mokuDungeonDetailInfo mokuDungeonDetailInfo3 = new global::pomelo.area.mokuDungeonDetailInfo();
						global::ProtoBuf.ProtoReader.NoteObject(mokuDungeonDetailInfo3, source);
						instance = mokuDungeonDetailInfo3;
					}
					int num2 = source.ReadInt32();
					instance.is_enable = num2;
					break;
				}
				case 4:
				{
					if (instance == null)
					{
						global::pomelo.area.mokuDungeonDetailInfo mokuDungeonDetailInfo4 = new global::pomelo.area.mokuDungeonDetailInfo();
						global::ProtoBuf.ProtoReader.NoteObject(mokuDungeonDetailInfo4, source);
						instance = mokuDungeonDetailInfo4;
					}
					int num2 = source.ReadInt32();
					instance.requireLev = num2;
					break;
				}
				case 5:
				{
					if (instance == null)
					{
						global::pomelo.area.mokuDungeonDetailInfo mokuDungeonDetailInfo5 = new global::pomelo.area.mokuDungeonDetailInfo();
						global::ProtoBuf.ProtoReader.NoteObject(mokuDungeonDetailInfo5, source);
						instance = mokuDungeonDetailInfo5;
					}
					int num2 = source.ReadInt32();
					instance.left_times = num2;
					break;
				}
				case 6:
				{
					if (instance == null)
					{
						global::pomelo.area.mokuDungeonDetailInfo mokuDungeonDetailInfo6 = new global::pomelo.area.mokuDungeonDetailInfo();
						global::ProtoBuf.ProtoReader.NoteObject(mokuDungeonDetailInfo6, source);
						instance = mokuDungeonDetailInfo6;
					}
					int num2 = source.ReadInt32();
					instance.max_times = num2;
					break;
				}
				case 7:
				{
					if (instance == null)
					{
						global::pomelo.area.mokuDungeonDetailInfo mokuDungeonDetailInfo7 = new global::pomelo.area.mokuDungeonDetailInfo();
						global::ProtoBuf.ProtoReader.NoteObject(mokuDungeonDetailInfo7, source);
						instance = mokuDungeonDetailInfo7;
					}
					List<global::pomelo.item.ItemDetailInfoNew> list = instance.s2c_get_awardinfo;
					if (list == null)
					{
						list = new List<global::pomelo.item.ItemDetailInfoNew>();
					}
					// Follows the same run-reading pattern as field 3 in
					// ReadmokuDungeonDataResponse. Consecutive field-7 headers are consumed here;
					// if another field interrupts the run, a later pass through this case reads
					// the rest.
					int fieldNumber = source.FieldNumber;
					do
					{
						List<global::pomelo.item.ItemDetailInfoNew> list2 = list;
						global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						global::pomelo.item.ItemDetailInfoNew item = global::ProtobufSerializer.ReadItemDetailInfoNew(null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						list2.Add(item);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				case 8:
				{
					if (instance == null)
					{
						global::pomelo.area.mokuDungeonDetailInfo mokuDungeonDetailInfo8 = new global::pomelo.area.mokuDungeonDetailInfo();
						global::ProtoBuf.ProtoReader.NoteObject(mokuDungeonDetailInfo8, source);
						instance = mokuDungeonDetailInfo8;
					}
					int num2 = source.ReadInt32();
					instance.strength = num2;
					break;
				}
				case 9:
				{
					if (instance == null)
					{
						global::pomelo.area.mokuDungeonDetailInfo mokuDungeonDetailInfo9 = new global::pomelo.area.mokuDungeonDetailInfo();
						global::ProtoBuf.ProtoReader.NoteObject(mokuDungeonDetailInfo9, source);
						instance = mokuDungeonDetailInfo9;
					}
					string text = source.ReadString();
					if (text != null)
					{
						instance.des = text;
					}
					break;
				}
				case 10:
				{
					if (instance == null)
					{
						global::pomelo.area.mokuDungeonDetailInfo mokuDungeonDetailInfo10 = new global::pomelo.area.mokuDungeonDetailInfo();
						global::ProtoBuf.ProtoReader.NoteObject(mokuDungeonDetailInfo10, source);
						instance = mokuDungeonDetailInfo10;
					}
					string text = source.ReadString();
					if (text != null)
					{
						instance.disenable_tip = text;
					}
					break;
				}
				default:
				{
					if (instance == null)
					{
						global::pomelo.area.mokuDungeonDetailInfo mokuDungeonDetailInfo11 = new global::pomelo.area.mokuDungeonDetailInfo();
						global::ProtoBuf.ProtoReader.NoteObject(mokuDungeonDetailInfo11, source);
						instance = mokuDungeonDetailInfo11;
					}
					source.AppendExtensionData(instance);
					break;
				}
				}
			}
			if (instance == null)
			{
				global::pomelo.area.mokuDungeonDetailInfo mokuDungeonDetailInfo11 = new global::pomelo.area.mokuDungeonDetailInfo();
				global::ProtoBuf.ProtoReader.NoteObject(mokuDungeonDetailInfo11, source);
				instance = mokuDungeonDetailInfo11;
			}
			return instance;
		}


		/// <summary>
		/// Encodes a finish result with fifteen fields. Fields 1, 3, 4 and 5 are always written,
		/// and the two lists (fields 2 and 6) emit one nested item per element. Fields 7 to 15 are
		/// written only when non-zero, so a result holding only zeros and empty lists reduces to
		/// the four always-written fields.
		/// </summary>
		private static void WritemokuDungeonFinishResponse(global::pomelo.area.mokuDungeonFinishResponse instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(global::pomelo.area.mokuDungeonFinishResponse))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::pomelo.area.mokuDungeonFinishResponse), instance.GetType());
			}
			int num = instance.win_type;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			// Each damage entry is nested under header 0x12 through WritemokuDemageData. That
			// child writer may omit its name and id, so the nested length varies from entry to
			// entry.
			List<global::pomelo.area.mokuDemageData> list = instance.demage_data;
			if (list != null)
			{
				List<global::pomelo.area.mokuDemageData>.Enumerator enumerator = list.GetEnumerator();
				while (enumerator.MoveNext())
				{
					global::pomelo.area.mokuDemageData instance2 = enumerator.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(instance2, dest);
					global::ProtobufSerializer.WritemokuDemageData(instance2, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
			// add_ap, add_money and type are written even at 0, unlike the experience and step
			// fields further down.
			int num2 = instance.add_ap;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
			int num3 = instance.add_money;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
			int num4 = instance.type;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
			// Prize lists are written as field 6 sub-items through WritePrizeList. They sit
			// between the type field and the experience fields, which keeps the output in
			// ascending field order.
			List<global::pomelo.item.PrizeList> list2 = instance.s2c_awardinfo;
			if (list2 != null)
			{
				List<global::pomelo.item.PrizeList>.Enumerator enumerator2 = list2.GetEnumerator();
				while (enumerator2.MoveNext())
				{
					global::pomelo.item.PrizeList instance3 = enumerator2.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(instance3, dest);
					global::ProtobufSerializer.WritePrizeList(instance3, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
				}
			}
			// From here on, every int is omitted when it is 0. For example, old_exp 0 with cur_exp
			// 150 emits only header 0x40 followed by the varint 0x96 0x01 for field 8.
			int old_exp = instance.old_exp;
			if (old_exp != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(old_exp, dest);
			}
			int cur_exp = instance.cur_exp;
			if (cur_exp != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(cur_exp, dest);
			}
			int up_level = instance.up_level;
			if (up_level != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(up_level, dest);
			}
			int cur_level = instance.cur_level;
			if (cur_level != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(cur_level, dest);
			}
			int add_exp = instance.add_exp;
			if (add_exp != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(add_exp, dest);
			}
			int best_step = instance.best_step;
			if (best_step != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(best_step, dest);
			}
			int best_use_time = instance.best_use_time;
			if (best_use_time != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(best_use_time, dest);
			}
			int step = instance.step;
			if (step != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(step, dest);
			}
			int use_time = instance.use_time;
			if (use_time != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(use_time, dest);
			}
			// Any unknown fields kept from an earlier read follow field 15.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		}

		/// <summary>
		/// Decodes all fifteen fields. Fields 2 and 6 are repeated nested messages read through
		/// ReadmokuDemageData and ReadPrizeList, and the rest are single ints. Because the writer
		/// drops zero-valued fields 7 to 15, those fields may be missing here; in that case the
		/// object keeps its existing values.
		/// </summary>
		private static global::pomelo.area.mokuDungeonFinishResponse ReadmokuDungeonFinishResponse(global::pomelo.area.mokuDungeonFinishResponse instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (instance == null)
					{
						global::pomelo.area.mokuDungeonFinishResponse mokuDungeonFinishResponse = new global::pomelo.area.mokuDungeonFinishResponse();
						global::ProtoBuf.ProtoReader.NoteObject(mokuDungeonFinishResponse, source);
						instance = mokuDungeonFinishResponse;
					}
					int num2 = source.ReadInt32();
					instance.win_type = num2;
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						global::pomelo.area.mokuDungeonFinishResponse mokuDungeonFinishResponse2 = new global::pomelo.area.mokuDungeonFinishResponse();
						global::ProtoBuf.ProtoReader.NoteObject(mokuDungeonFinishResponse2, source);
						instance = mokuDungeonFinishResponse2;
					}
					// When demage_data already holds a list, the decoded entries go after its
					// existing contents.
					List<global::pomelo.area.mokuDemageData> list = instance.demage_data;
					if (list == null)
					{
						list = new List<global::pomelo.area.mokuDemageData>();
					}
					// TryReadFieldHeader(2) keeps this loop going only while the next header
					// repeats field 2. For example, three adjacent damage entries are read in a
					// single pass of this case.
					int fieldNumber = source.FieldNumber;
					do
					{
						List<global::pomelo.area.mokuDemageData> list2 = list;
						global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
						global::pomelo.area.mokuDemageData item = global::ProtobufSerializer.ReadmokuDemageData(null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
						list2.Add(item);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					break;
				}
				case 3:
				{
					if (instance == null)
					{
						global::pomelo.area.mokuDungeonFinishResponse mokuDungeonFinishResponse3 = new global::pomelo.area.mokuDungeonFinishResponse();
						global::ProtoBuf.ProtoReader.NoteObject(mokuDungeonFinishResponse3, source);
						instance = mokuDungeonFinishResponse3;
					}
					int num2 = source.ReadInt32();
					instance.add_ap = num2;
					break;
				}
				case 4:
				{
					if (instance == null)
					{
						global::pomelo.area.mokuDungeonFinishResponse mokuDungeonFinishResponse4 = new global::pomelo.area.mokuDungeonFinishResponse();
						global::ProtoBuf.ProtoReader.NoteObject(mokuDungeonFinishResponse4, source);
						instance = mokuDungeonFinishResponse4;
					}
					int num2 = source.ReadInt32();
					instance.add_money = num2;
					break;
				}
				case 5:
				{
					if (instance == null)
					{
						global::pomelo.area.mokuDungeonFinishResponse mokuDungeonFinishResponse5 = new global::pomelo.area.mokuDungeonFinishResponse();
						global::ProtoBuf.ProtoReader.NoteObject(mokuDungeonFinishResponse5, source);
						instance = mokuDungeonFinishResponse5;
					}
					int num2 = source.ReadInt32();
					instance.type = num2;
					break;
				}
				case 6:
				{
					if (instance == null)
					{
						global::pomelo.area.mokuDungeonFinishResponse mokuDungeonFinishResponse6 = new global::pomelo.area.mokuDungeonFinishResponse();
						global::ProtoBuf.ProtoReader.NoteObject(mokuDungeonFinishResponse6, source);
						instance = mokuDungeonFinishResponse6;
					}
					List<global::pomelo.item.PrizeList> list3 = instance.s2c_awardinfo;
					if (list3 == null)
					{
						list3 = new List<global::pomelo.item.PrizeList>();
					}
					// TryReadFieldHeader(6) continues only on further field-6 headers; any other
					// header returns control to the outer switch.
					int fieldNumber2 = source.FieldNumber;
					do
					{
						List<global::pomelo.item.PrizeList> list4 = list3;
						global::ProtoBuf.SubItemToken subItemToken2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// Each PrizeList is read into a new object, because null is passed, within
						// the bounds set by StartSubItem.
						global::pomelo.item.PrizeList item2 = global::ProtobufSerializer.ReadPrizeList(null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(subItemToken2, source);
						list4.Add(item2);
					}
					while (source.TryReadFieldHeader(fieldNumber2));
					break;
				}
				case 7:
				{
					if (instance == null)
					{
						global::pomelo.area.mokuDungeonFinishResponse mokuDungeonFinishResponse7 = new global::pomelo.area.mokuDungeonFinishResponse();
						global::ProtoBuf.ProtoReader.NoteObject(mokuDungeonFinishResponse7, source);
						instance = mokuDungeonFinishResponse7;
					}
					int num2 = source.ReadInt32();
					instance.old_exp = num2;
					break;
				}
				case 8:
				{
					if (instance == null)
					{
						global::pomelo.area.mokuDungeonFinishResponse mokuDungeonFinishResponse8 = new global::pomelo.area.mokuDungeonFinishResponse();
						global::ProtoBuf.ProtoReader.NoteObject(mokuDungeonFinishResponse8, source);
						instance = mokuDungeonFinishResponse8;
					}
					int num2 = source.ReadInt32();
					instance.cur_exp = num2;
					break;
				}
				case 9:
				{
					if (instance == null)
					{
						global::pomelo.area.mokuDungeonFinishResponse mokuDungeonFinishResponse9 = new global::pomelo.area.mokuDungeonFinishResponse();
						global::ProtoBuf.ProtoReader.NoteObject(mokuDungeonFinishResponse9, source);
						instance = mokuDungeonFinishResponse9;
					}
					int num2 = source.ReadInt32();
					instance.up_level = num2;
					break;
				}
				case 10:
				{
					if (instance == null)
					{
						global::pomelo.area.mokuDungeonFinishResponse mokuDungeonFinishResponse10 = new global::pomelo.area.mokuDungeonFinishResponse();
						global::ProtoBuf.ProtoReader.NoteObject(mokuDungeonFinishResponse10, source);
						instance = mokuDungeonFinishResponse10;
					}
					int num2 = source.ReadInt32();
					instance.cur_level = num2;
					break;
				}
				case 11:
				{
					if (instance == null)
					{
						global::pomelo.area.mokuDungeonFinishResponse mokuDungeonFinishResponse11 = new global::pomelo.area.mokuDungeonFinishResponse();
						global::ProtoBuf.ProtoReader.NoteObject(mokuDungeonFinishResponse11, source);
						instance = mokuDungeonFinishResponse11;
					}
					int num2 = source.ReadInt32();
					instance.add_exp = num2;
					break;
				}
				case 12:
				{
					if (instance == null)
					{
						global::pomelo.area.mokuDungeonFinishResponse mokuDungeonFinishResponse12 = new global::pomelo.area.mokuDungeonFinishResponse();
						global::ProtoBuf.ProtoReader.NoteObject(mokuDungeonFinishResponse12, source);
						instance = mokuDungeonFinishResponse12;
					}
					int num2 = source.ReadInt32();
					instance.best_step = num2;
					break;
				}
				case 13:
				{
					if (instance == null)
					{
						global::pomelo.area.mokuDungeonFinishResponse mokuDungeonFinishResponse13 = new global::pomelo.area.mokuDungeonFinishResponse();
						global::ProtoBuf.ProtoReader.NoteObject(mokuDungeonFinishResponse13, source);
						instance = mokuDungeonFinishResponse13;
					}
					int num2 = source.ReadInt32();
					instance.best_use_time = num2;
					break;
				}
				case 14:
				{
					if (instance == null)
					{
						global::pomelo.area.mokuDungeonFinishResponse mokuDungeonFinishResponse14 = new global::pomelo.area.mokuDungeonFinishResponse();
						global::ProtoBuf.ProtoReader.NoteObject(mokuDungeonFinishResponse14, source);
						instance = mokuDungeonFinishResponse14;
					}
					int num2 = source.ReadInt32();
					instance.step = num2;
					break;
				}
				case 15:
				{
					if (instance == null)
					{
						global::pomelo.area.mokuDungeonFinishResponse mokuDungeonFinishResponse15 = new global::pomelo.area.mokuDungeonFinishResponse();
						global::ProtoBuf.ProtoReader.NoteObject(mokuDungeonFinishResponse15, source);
						instance = mokuDungeonFinishResponse15;
					}
					int num2 = source.ReadInt32();
					instance.use_time = num2;
					break;
				}
				default:
				{
					if (instance == null)
					{
						global::pomelo.area.mokuDungeonFinishResponse mokuDungeonFinishResponse16 = new global::pomelo.area.mokuDungeonFinishResponse();
						global::ProtoBuf.ProtoReader.NoteObject(mokuDungeonFinishResponse16, source);
						instance = mokuDungeonFinishResponse16;
					}
					source.AppendExtensionData(instance);
					break;
				}
				}
			}
			// Covers the empty-payload case: if no field header was read, a default response is
			// created and registered, so the method returns an object rather than null.
			if (instance == null)
			{
				global::pomelo.area.mokuDungeonFinishResponse mokuDungeonFinishResponse16 = new global::pomelo.area.mokuDungeonFinishResponse();
				global::ProtoBuf.ProtoReader.NoteObject(mokuDungeonFinishResponse16, source);
				instance = mokuDungeonFinishResponse16;
			}
			return instance;
		}
  }
