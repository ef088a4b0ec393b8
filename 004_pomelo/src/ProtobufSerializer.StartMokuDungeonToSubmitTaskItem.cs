/*
 * Converts pomelo.area request, response and push messages to and from the protocol buffers wire
 * format, with one static Write method and one Read method per message type in the
 * ProtobufSerializer type model. Each Write method rejects subclasses, emits the known fields in
 * field-number order and then re-emits any stored extension data. Each Read method loops over
 * field headers, creates the target only when it first needs one, fills the known fields and
 * stores every other field as extension data. Nested prize lists go through WritePrizeList and
 * ReadPrizeList inside a sub-item bracket. The methods keep no state of their own, and everything
 * passes through the ProtoWriter or ProtoReader they are given.
 */
using ProtoBuf;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Writes field 1 as a varint and field 2 as a length-prefixed string, followed by any
		/// unknown fields kept from an earlier read, so a message can be read and written again
		/// without losing them.
		/// </summary>
		private static void WritestartMokuDungeonResponse(pomelo.area.startMokuDungeonResponse obj, ProtoWriter dest) {
			// The check requires the exact runtime type, so a subclass instance throws through
			// ThrowUnexpectedSubtype instead of being written with its extra members dropped. A
			// null obj fails earlier, because GetType on null throws NullReferenceException.
			if(obj.GetType() != typeof(pomelo.area.startMokuDungeonResponse)) ThrowUnexpectedSubtype(typeof(pomelo.area.startMokuDungeonResponse), obj.GetType());

				// The code is written with no default check, so a code of 0 still costs a header
				// byte and a value byte. A negative code is written as a ten-byte varint,
				// following the standard int32 encoding.
				int num1 = obj.s2c_code;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(num1, dest);
				string str1 = obj.s2c_msg;
				// Both null and the empty string skip the field, so s2c_msg = "" produces no field
				// 2 at all. A reader that decodes the result never calls the setter and leaves
				// whatever s2c_msg already held.
				if (str1 != null) {
					if(str1 != "") {
						ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
						ProtoWriter.WriteString(str1, dest);
					}
				}
			

			// Extension data comes after the known fields, so unknown fields kept from an earlier
			// read are written with higher-position bytes than fields 1 and 2.
			ProtoWriter.AppendExtensionData((pomelo.area.startMokuDungeonResponse)obj, dest);
		}

		/// <summary>
		/// Decodes into the supplied obj when it is non-null and merges into it; otherwise it
		/// builds a fresh instance. The return value is the object that was filled, so callers must
		/// use it rather than their original argument.
		/// </summary>
		private static pomelo.area.startMokuDungeonResponse ReadstartMokuDungeonResponse(pomelo.area.startMokuDungeonResponse obj, ProtoReader source) {
			int num;
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
			// the loop. Every num inside the loop is therefore positive.
			while ((num = source.ReadFieldHeader()) > 0) {
				// Because num is at least 1 here, "<= 1" matches only field 1. Each later "<= n"
				// test runs only after the smaller numbers have failed, so the tests must stay in
				// ascending order or one branch would capture another field.
				if ((uint)num <= 1) {
                    // The object is created lazily and registered with the reader through
                    // NoteObject before any member is set, so a message supplied by the caller is
                    // never replaced.
                    if ((object)obj == null) {
						global::pomelo.area.startMokuDungeonResponse newObj = new global::pomelo.area.startMokuDungeonResponse();
						ProtoReader.NoteObject(newObj, source);
						obj = newObj;
					}
					int num1 = source.ReadInt32();
					obj.s2c_code = num1;
					continue;
				}
				if ((uint)num <= 2) {
					if ((object)obj == null) {
						global::pomelo.area.startMokuDungeonResponse newObj = new global::pomelo.area.startMokuDungeonResponse();
						ProtoReader.NoteObject(newObj, source);
						obj = newObj;
					}
					string str1 = source.ReadString();
					// A null result leaves the current s2c_msg as it was, so a merge never clears
					// a message that has already been set.
					if (str1 != null) {
						obj.s2c_msg = str1;
					}
					continue;
				}

				// Any field number above 2 reaches this point. For example, a header for field 3
				// fails both tests and its raw value is kept as extension data on obj for
				// WritestartMokuDungeonResponse to emit again.
				if (obj == null) {
					global::pomelo.area.startMokuDungeonResponse newObj = new global::pomelo.area.startMokuDungeonResponse();
					ProtoReader.NoteObject(newObj, source);
					obj = newObj;
				}
				source.AppendExtensionData((global::pomelo.area.startMokuDungeonResponse)obj);
			}
			// A message with no fields at all still returns a new, registered instance rather than
			// null.
			if ((object)obj == null) {
				global::pomelo.area.startMokuDungeonResponse newObj = new global::pomelo.area.startMokuDungeonResponse();
				ProtoReader.NoteObject(newObj, source);
				obj = newObj;
			}
			return (global::pomelo.area.startMokuDungeonResponse)obj;
		}
		/// <summary>
		/// StartPush has no known fields, so only the extension data kept from an earlier read is
		/// written.
		/// </summary>
		private static void WriteStartPush(pomelo.area.StartPush obj, ProtoWriter dest) {
			if(obj.GetType() != typeof(pomelo.area.StartPush)) ThrowUnexpectedSubtype(typeof(pomelo.area.StartPush), obj.GetType());

			ProtoWriter.AppendExtensionData((pomelo.area.StartPush)obj, dest);
		}

		/// <summary>
		/// With no known fields, every header that arrives is kept as extension data, and an empty
		/// payload still yields an empty instance.
		/// </summary>
		private static pomelo.area.StartPush ReadStartPush(pomelo.area.StartPush obj, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				if (obj == null) {
					global::pomelo.area.StartPush newObj = new global::pomelo.area.StartPush();
					ProtoReader.NoteObject(newObj, source);
					obj = newObj;
				}
				source.AppendExtensionData((global::pomelo.area.StartPush)obj);
			}
			if ((object)obj == null) {
				global::pomelo.area.StartPush newObj = new global::pomelo.area.StartPush();
				ProtoReader.NoteObject(newObj, source);
				obj = newObj;
			}
			return (global::pomelo.area.StartPush)obj;
		}
		/// <summary>
		/// The layout matches StartPush: there are no known fields, and only extension data is
		/// written.
		/// </summary>
		private static void WriteStartRequest(pomelo.area.StartRequest obj, ProtoWriter dest) {
			if(obj.GetType() != typeof(pomelo.area.StartRequest)) ThrowUnexpectedSubtype(typeof(pomelo.area.StartRequest), obj.GetType());

			ProtoWriter.AppendExtensionData((pomelo.area.StartRequest)obj, dest);
		}

		/// <summary>
		/// Every incoming field is stored as extension data, because no field number is recognized.
		/// </summary>
		private static pomelo.area.StartRequest ReadStartRequest(pomelo.area.StartRequest obj, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				if (obj == null) {
					global::pomelo.area.StartRequest newObj = new global::pomelo.area.StartRequest();
					ProtoReader.NoteObject(newObj, source);
					obj = newObj;
				}
				source.AppendExtensionData((global::pomelo.area.StartRequest)obj);
			}
			if ((object)obj == null) {
				global::pomelo.area.StartRequest newObj = new global::pomelo.area.StartRequest();
				ProtoReader.NoteObject(newObj, source);
				obj = newObj;
			}
			return (global::pomelo.area.StartRequest)obj;
		}
		/// <summary>
		/// The layout matches startMokuDungeonResponse: the code is always written as field 1, and
		/// the message is written as field 2 only when it is neither null nor empty.
		/// </summary>
		private static void WriteStartResponse(pomelo.area.StartResponse obj, ProtoWriter dest) {
			if(obj.GetType() != typeof(pomelo.area.StartResponse)) ThrowUnexpectedSubtype(typeof(pomelo.area.StartResponse), obj.GetType());

				int num1 = obj.s2c_code;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(num1, dest);
				string str1 = obj.s2c_msg;
				if (str1 != null) {
					if(str1 != "") {
						ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
						ProtoWriter.WriteString(str1, dest);
					}
				}
			

			ProtoWriter.AppendExtensionData((pomelo.area.StartResponse)obj, dest);
		}

		/// <summary>
		/// Field 1 fills s2c_code and field 2 fills s2c_msg. Any other number is kept as extension
		/// data, and an existing obj is merged into rather than replaced.
		/// </summary>
		private static pomelo.area.StartResponse ReadStartResponse(pomelo.area.StartResponse obj, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				if ((uint)num <= 1) {
                    if ((object)obj == null) {
						global::pomelo.area.StartResponse newObj = new global::pomelo.area.StartResponse();
						ProtoReader.NoteObject(newObj, source);
						obj = newObj;
					}
					int num1 = source.ReadInt32();
					obj.s2c_code = num1;
					continue;
				}
				if ((uint)num <= 2) {
					if ((object)obj == null) {
						global::pomelo.area.StartResponse newObj = new global::pomelo.area.StartResponse();
						ProtoReader.NoteObject(newObj, source);
						obj = newObj;
					}
					string str1 = source.ReadString();
					if (str1 != null) {
						obj.s2c_msg = str1;
					}
					continue;
				}

				if (obj == null) {
					global::pomelo.area.StartResponse newObj = new global::pomelo.area.StartResponse();
					ProtoReader.NoteObject(newObj, source);
					obj = newObj;
				}
				source.AppendExtensionData((global::pomelo.area.StartResponse)obj);
			}
			if ((object)obj == null) {
				global::pomelo.area.StartResponse newObj = new global::pomelo.area.StartResponse();
				ProtoReader.NoteObject(newObj, source);
				obj = newObj;
			}
			return (global::pomelo.area.StartResponse)obj;
		}
		/// <summary>
		/// The uid is the only known field. It is written as field 1 only when it is non-null and
		/// non-empty, so an empty uid produces just the extension data.
		/// </summary>
		private static void WriteStartUseItemRequest(pomelo.area.StartUseItemRequest obj, ProtoWriter dest) {
			if(obj.GetType() != typeof(pomelo.area.StartUseItemRequest)) ThrowUnexpectedSubtype(typeof(pomelo.area.StartUseItemRequest), obj.GetType());

				string str1 = obj.uid;
				if (str1 != null) {
					if(str1 != "") {
						ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
						ProtoWriter.WriteString(str1, dest);
					}
				}
			

			ProtoWriter.AppendExtensionData((pomelo.area.StartUseItemRequest)obj, dest);
		}

		private static pomelo.area.StartUseItemRequest ReadStartUseItemRequest(pomelo.area.StartUseItemRequest obj, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				// Only field 1 is recognized, so a header for field 2 or higher goes straight to
				// the extension-data branch below.
				if ((uint)num <= 1) {
                    if ((object)obj == null) {
						global::pomelo.area.StartUseItemRequest newObj = new global::pomelo.area.StartUseItemRequest();
						ProtoReader.NoteObject(newObj, source);
						obj = newObj;
					}
					string str1 = source.ReadString();
					// A null read leaves an earlier uid in place.
					if (str1 != null) {
						obj.uid = str1;
					}
					continue;
				}

				if (obj == null) {
					global::pomelo.area.StartUseItemRequest newObj = new global::pomelo.area.StartUseItemRequest();
					ProtoReader.NoteObject(newObj, source);
					obj = newObj;
				}
				source.AppendExtensionData((global::pomelo.area.StartUseItemRequest)obj);
			}
			if ((object)obj == null) {
				global::pomelo.area.StartUseItemRequest newObj = new global::pomelo.area.StartUseItemRequest();
				ProtoReader.NoteObject(newObj, source);
				obj = newObj;
			}
			return (global::pomelo.area.StartUseItemRequest)obj;
		}
		/// <summary>
		/// The layout matches the other response writers: the code is unconditional in field 1, and
		/// the message is optional in field 2.
		/// </summary>
		private static void WriteStartUseItemResponse(pomelo.area.StartUseItemResponse obj, ProtoWriter dest) {
			if(obj.GetType() != typeof(pomelo.area.StartUseItemResponse)) ThrowUnexpectedSubtype(typeof(pomelo.area.StartUseItemResponse), obj.GetType());

				int num1 = obj.s2c_code;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(num1, dest);
				string str1 = obj.s2c_msg;
				if (str1 != null) {
					if(str1 != "") {
						ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
						ProtoWriter.WriteString(str1, dest);
					}
				}
			

			ProtoWriter.AppendExtensionData((pomelo.area.StartUseItemResponse)obj, dest);
		}

		/// <summary>
		/// This is the same field dispatch as ReadStartResponse, including lazy creation and
		/// keeping unknown fields.
		/// </summary>
		private static pomelo.area.StartUseItemResponse ReadStartUseItemResponse(pomelo.area.StartUseItemResponse obj, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				if ((uint)num <= 1) {
                    if ((object)obj == null) {
						global::pomelo.area.StartUseItemResponse newObj = new global::pomelo.area.StartUseItemResponse();
						ProtoReader.NoteObject(newObj, source);
						obj = newObj;
					}
					int num1 = source.ReadInt32();
					obj.s2c_code = num1;
					continue;
				}
				if ((uint)num <= 2) {
					if ((object)obj == null) {
						global::pomelo.area.StartUseItemResponse newObj = new global::pomelo.area.StartUseItemResponse();
						ProtoReader.NoteObject(newObj, source);
						obj = newObj;
					}
					string str1 = source.ReadString();
					if (str1 != null) {
						obj.s2c_msg = str1;
					}
					continue;
				}

				if (obj == null) {
					global::pomelo.area.StartUseItemResponse newObj = new global::pomelo.area.StartUseItemResponse();
					ProtoReader.NoteObject(newObj, source);
					obj = newObj;
				}
				source.AppendExtensionData((global::pomelo.area.StartUseItemResponse)obj);
			}
			if ((object)obj == null) {
				global::pomelo.area.StartUseItemResponse newObj = new global::pomelo.area.StartUseItemResponse();
				ProtoReader.NoteObject(newObj, source);
				obj = newObj;
			}
			return (global::pomelo.area.StartUseItemResponse)obj;
		}
		/// <summary>
		/// Both integers are written with no zero check. For example, type = 0 and step = 3 still
		/// give two headers, with the values 0 and 3.
		/// </summary>
		private static void WritestepAwardInfoRequest(pomelo.area.stepAwardInfoRequest obj, ProtoWriter dest) {
			if(obj.GetType() != typeof(pomelo.area.stepAwardInfoRequest)) ThrowUnexpectedSubtype(typeof(pomelo.area.stepAwardInfoRequest), obj.GetType());

				int num1 = obj.type;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(num1, dest);

				int num2 = obj.step;
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(num2, dest);
			

			ProtoWriter.AppendExtensionData((pomelo.area.stepAwardInfoRequest)obj, dest);
		}

		private static pomelo.area.stepAwardInfoRequest ReadstepAwardInfoRequest(pomelo.area.stepAwardInfoRequest obj, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				// num1 is shared by the two integer branches; it only carries the value from
				// ReadInt32 to its setter.
				int num1;
				if ((uint)num <= 1) {
					if ((object)obj == null) {
						global::pomelo.area.stepAwardInfoRequest newObj = new global::pomelo.area.stepAwardInfoRequest();
						ProtoReader.NoteObject(newObj, source);
						obj = newObj;
					}
					num1 = source.ReadInt32();
					obj.type = num1;
					continue;
				}
				if ((uint)num <= 2) {
					if ((object)obj == null) {
						global::pomelo.area.stepAwardInfoRequest newObj = new global::pomelo.area.stepAwardInfoRequest();
						ProtoReader.NoteObject(newObj, source);
						obj = newObj;
					}
					num1 = source.ReadInt32();
					// A repeated field 2 header overwrites step, so the last value on the wire
					// wins.
					obj.step = num1;
					continue;
				}

				if (obj == null) {
					global::pomelo.area.stepAwardInfoRequest newObj = new global::pomelo.area.stepAwardInfoRequest();
					ProtoReader.NoteObject(newObj, source);
					obj = newObj;
				}
				source.AppendExtensionData((global::pomelo.area.stepAwardInfoRequest)obj);
			}
			if ((object)obj == null) {
				global::pomelo.area.stepAwardInfoRequest newObj = new global::pomelo.area.stepAwardInfoRequest();
				ProtoReader.NoteObject(newObj, source);
				obj = newObj;
			}
			return (global::pomelo.area.stepAwardInfoRequest)obj;
		}
		/// <summary>
		/// The presence rules differ per field: code is always written; msg and icon are dropped
		/// when null or empty; desc is dropped only when null; the prize list is dropped when null;
		/// strength is dropped when zero.
		/// </summary>
		private static void WritestepAwardInfoResponse(pomelo.area.stepAwardInfoResponse obj, ProtoWriter dest) {
			if(obj.GetType() != typeof(pomelo.area.stepAwardInfoResponse)) ThrowUnexpectedSubtype(typeof(pomelo.area.stepAwardInfoResponse), obj.GetType());

				int num1 = obj.s2c_code;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(num1, dest);
				string str1 = obj.s2c_msg;
				if (str1 != null) {
					if(str1 != "") {
						ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
						ProtoWriter.WriteString(str1, dest);
					}
				}
				string str2 = obj.boss_icon;
				if (str2 != null) {
					if(str2 != "") {
						ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
						ProtoWriter.WriteString(str2, dest);
					}
				}
				// There is only a null check here, so boss_desc = "" is still written as field 4
				// with length 0, unlike the icon and message strings above.
				string str3 = obj.boss_desc;
				if (str3 != null) {
					ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
					ProtoWriter.WriteString(str3, dest);
				}
				// The prize list is written as a length-prefixed nested message. StartSubItem and
				// EndSubItem must wrap WritePrizeList, so that the length covering its bytes can
				// be filled in after they are written.
				pomelo.item.PrizeList prizeList1 = obj.items;
				if (prizeList1 != null) {
					ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
					SubItemToken token1 = ProtoWriter.StartSubItem(prizeList1, dest);
					WritePrizeList(prizeList1, dest);
					ProtoWriter.EndSubItem(token1, dest);
				}
				// A strength of 0 is omitted. Decoding that output never touches strength, so a
				// merge target keeps its previous value.
				int num2 = obj.strength;
				if(num2 != 0) {
					ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
					ProtoWriter.WriteInt32(num2, dest);
				}
			

			ProtoWriter.AppendExtensionData((pomelo.area.stepAwardInfoResponse)obj, dest);
		}

		/// <summary>
		/// This follows the same header loop as the other readers, with six known fields. Field 5
		/// is decoded as a nested message, and anything above 6 is kept as extension data.
		/// </summary>
		private static pomelo.area.stepAwardInfoResponse ReadstepAwardInfoResponse(pomelo.area.stepAwardInfoResponse obj, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				int num1;
				if ((uint)num <= 1) {
                    if ((object)obj == null) {
						global::pomelo.area.stepAwardInfoResponse newObj = new global::pomelo.area.stepAwardInfoResponse();
						ProtoReader.NoteObject(newObj, source);
						obj = newObj;
					}
					num1 = source.ReadInt32();
					obj.s2c_code = num1;
					continue;
				}
				if ((uint)num <= 2) {
					if ((object)obj == null) {
						global::pomelo.area.stepAwardInfoResponse newObj = new global::pomelo.area.stepAwardInfoResponse();
						ProtoReader.NoteObject(newObj, source);
						obj = newObj;
					}
					string str1 = source.ReadString();
					if (str1 != null) {
						obj.s2c_msg = str1;
					}
					continue;
				}
				if ((uint)num <= 3) {
					if ((object)obj == null) {
						global::pomelo.area.stepAwardInfoResponse newObj = new global::pomelo.area.stepAwardInfoResponse();
						ProtoReader.NoteObject(newObj, source);
						obj = newObj;
					}
					string str2 = source.ReadString();
					if (str2 != null) {
						obj.boss_icon = str2;
					}
					continue;
				}
				if ((uint)num <= 4) {
					if ((object)obj == null) {
						global::pomelo.area.stepAwardInfoResponse newObj = new global::pomelo.area.stepAwardInfoResponse();
						ProtoReader.NoteObject(newObj, source);
						obj = newObj;
					}
					string str3 = source.ReadString();
					if (str3 != null) {
						obj.boss_desc = str3;
					}
					continue;
				}
				if ((uint)num <= 5) {
					if ((object)obj == null) {
						global::pomelo.area.stepAwardInfoResponse newObj = new global::pomelo.area.stepAwardInfoResponse();
						ProtoReader.NoteObject(newObj, source);
						obj = newObj;
					}
					// The current items object is passed to ReadPrizeList as its starting object,
					// which follows the convention every Read method here uses. A second field 5
					// header therefore starts from what the first one produced.
					pomelo.item.PrizeList prizeList1 = obj.items;
					// The token from StartSubItem limits ReadPrizeList to the bytes of this nested
					// message. EndSubItem must receive the same token to return to the outer
					// message.
					SubItemToken token1 = ProtoReader.StartSubItem(source);
					pomelo.item.PrizeList prizeList2 = ReadPrizeList(prizeList1, source);
					ProtoReader.EndSubItem(token1, source);
					global::pomelo.item.PrizeList prizeList3 = prizeList2;
					// The setter runs only for a non-null result, so an existing items value is
					// not cleared.
					if (prizeList3 != null) {
						obj.items = prizeList3;
					}
					continue;
				}
				if ((uint)num <= 6) {
					if ((object)obj == null) {
						global::pomelo.area.stepAwardInfoResponse newObj = new global::pomelo.area.stepAwardInfoResponse();
						ProtoReader.NoteObject(newObj, source);
						obj = newObj;
					}
					num1 = source.ReadInt32();
					obj.strength = num1;
					continue;
				}

				// For example, a header for field 7 fails all six tests above and ends up here as
				// extension data.
				if (obj == null) {
					global::pomelo.area.stepAwardInfoResponse newObj = new global::pomelo.area.stepAwardInfoResponse();
					ProtoReader.NoteObject(newObj, source);
					obj = newObj;
				}
				source.AppendExtensionData((global::pomelo.area.stepAwardInfoResponse)obj);
			}
			if ((object)obj == null) {
				global::pomelo.area.stepAwardInfoResponse newObj = new global::pomelo.area.stepAwardInfoResponse();
				ProtoReader.NoteObject(newObj, source);
				obj = newObj;
			}
			return (global::pomelo.area.stepAwardInfoResponse)obj;
		}
		/// <summary>
		/// The layout matches StartUseItemRequest: the uid is written as field 1 only when it is
		/// non-null and non-empty.
		/// </summary>
		private static void WriteStopUseItemRequest(pomelo.area.StopUseItemRequest obj, ProtoWriter dest) {
			if(obj.GetType() != typeof(pomelo.area.StopUseItemRequest)) ThrowUnexpectedSubtype(typeof(pomelo.area.StopUseItemRequest), obj.GetType());

				string str1 = obj.uid;
				if (str1 != null) {
					if(str1 != "") {
						ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
						ProtoWriter.WriteString(str1, dest);
					}
				}
			

			ProtoWriter.AppendExtensionData((pomelo.area.StopUseItemRequest)obj, dest);
		}

		/// <summary>
		/// This is the same single-field dispatch as ReadStartUseItemRequest.
		/// </summary>
		private static pomelo.area.StopUseItemRequest ReadStopUseItemRequest(pomelo.area.StopUseItemRequest obj, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				if ((uint)num <= 1) {
                    if ((object)obj == null) {
						global::pomelo.area.StopUseItemRequest newObj = new global::pomelo.area.StopUseItemRequest();
						ProtoReader.NoteObject(newObj, source);
						obj = newObj;
					}
					string str1 = source.ReadString();
					if (str1 != null) {
						obj.uid = str1;
					}
					continue;
				}

				if (obj == null) {
					global::pomelo.area.StopUseItemRequest newObj = new global::pomelo.area.StopUseItemRequest();
					ProtoReader.NoteObject(newObj, source);
					obj = newObj;
				}
				source.AppendExtensionData((global::pomelo.area.StopUseItemRequest)obj);
			}
			if ((object)obj == null) {
				global::pomelo.area.StopUseItemRequest newObj = new global::pomelo.area.StopUseItemRequest();
				ProtoReader.NoteObject(newObj, source);
				obj = newObj;
			}
			return (global::pomelo.area.StopUseItemRequest)obj;
		}
		/// <summary>
		/// The code is always written as field 1, and a message that is neither null nor empty is
		/// written as field 2.
		/// </summary>
		private static void WriteStopUseItemResponse(pomelo.area.StopUseItemResponse obj, ProtoWriter dest) {
			if(obj.GetType() != typeof(pomelo.area.StopUseItemResponse)) ThrowUnexpectedSubtype(typeof(pomelo.area.StopUseItemResponse), obj.GetType());

				int num1 = obj.s2c_code;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(num1, dest);
				string str1 = obj.s2c_msg;
				if (str1 != null) {
					if(str1 != "") {
						ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
						ProtoWriter.WriteString(str1, dest);
					}
				}
			

			ProtoWriter.AppendExtensionData((pomelo.area.StopUseItemResponse)obj, dest);
		}

		/// <summary>
		/// This is the same two-field dispatch as the other response readers, with unknown numbers
		/// kept as extension data.
		/// </summary>
		private static pomelo.area.StopUseItemResponse ReadStopUseItemResponse(pomelo.area.StopUseItemResponse obj, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				if ((uint)num <= 1) {
                    if ((object)obj == null) {
						global::pomelo.area.StopUseItemResponse newObj = new global::pomelo.area.StopUseItemResponse();
						ProtoReader.NoteObject(newObj, source);
						obj = newObj;
					}
					int num1 = source.ReadInt32();
					obj.s2c_code = num1;
					continue;
				}
				if ((uint)num <= 2) {
					if ((object)obj == null) {
						global::pomelo.area.StopUseItemResponse newObj = new global::pomelo.area.StopUseItemResponse();
						ProtoReader.NoteObject(newObj, source);
						obj = newObj;
					}
					string str1 = source.ReadString();
					if (str1 != null) {
						obj.s2c_msg = str1;
					}
					continue;
				}

				if (obj == null) {
					global::pomelo.area.StopUseItemResponse newObj = new global::pomelo.area.StopUseItemResponse();
					ProtoReader.NoteObject(newObj, source);
					obj = newObj;
				}
				source.AppendExtensionData((global::pomelo.area.StopUseItemResponse)obj);
			}
			if ((object)obj == null) {
				global::pomelo.area.StopUseItemResponse newObj = new global::pomelo.area.StopUseItemResponse();
				ProtoReader.NoteObject(newObj, source);
				obj = newObj;
			}
			return (global::pomelo.area.StopUseItemResponse)obj;
		}
		/// <summary>
		/// The task id is always written. Each list element gets its own field 2 header, so the
		/// list is written unpacked; a list of [4, 5, 6] produces three headers, and an empty or
		/// null list produces none.
		/// </summary>
		private static void WriteSubmitMainTaskItemRequest(pomelo.area.SubmitMainTaskItemRequest obj, ProtoWriter dest) {
			if(obj.GetType() != typeof(pomelo.area.SubmitMainTaskItemRequest)) ThrowUnexpectedSubtype(typeof(pomelo.area.SubmitMainTaskItemRequest), obj.GetType());

				int num1 = obj.c2s_taskId;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(num1, dest);
				System.Collections.Generic.List<int> list1 = obj.items;
				if (list1 != null) {
					foreach (var integer1 in list1) {
						ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
						ProtoWriter.WriteInt32(integer1, dest);
					}
				}
			

			ProtoWriter.AppendExtensionData((pomelo.area.SubmitMainTaskItemRequest)obj, dest);
		}

		/// <summary>
		/// Field 2 accepts both the packed and the unpacked form of the integer list, so input from
		/// either kind of encoder can be decoded.
		/// </summary>
		private static pomelo.area.SubmitMainTaskItemRequest ReadSubmitMainTaskItemRequest(pomelo.area.SubmitMainTaskItemRequest obj, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				if ((uint)num <= 1) {
                    if ((object)obj == null) {
						global::pomelo.area.SubmitMainTaskItemRequest newObj = new global::pomelo.area.SubmitMainTaskItemRequest();
						ProtoReader.NoteObject(newObj, source);
						obj = newObj;
					}
					int num1 = source.ReadInt32();
					obj.c2s_taskId = num1;
					continue;
				}
				if ((uint)num <= 2) {
					if ((object)obj == null) {
						global::pomelo.area.SubmitMainTaskItemRequest newObj = new global::pomelo.area.SubmitMainTaskItemRequest();
						ProtoReader.NoteObject(newObj, source);
						obj = newObj;
					}
					var list1 = obj.items ?? new global::System.Collections.Generic.List<int>();
					// A length-delimited header means packed data: one field 2 entry whose payload
					// holds consecutive varints. These are read until HasSubValue reports that the
					// sub-item's bytes are used up.
					if (source.WireType == WireType.String) {
						   var tok = ProtoReader.StartSubItem(source);
							 while (ProtoReader.HasSubValue(WireType.Variant, source)) {
								  list1.Add(source.ReadInt32());
							 }
							 ProtoReader.EndSubItem(tok, source);
					} else {
						   // The current field number, which is 2 here, is captured so that the
						   // loop stops at the first header with a different number. That header
						   // is left for the outer while loop.
						   int num3 = source.FieldNumber;
							 do {
								  list1.Add(source.ReadInt32());
							 } while (source.TryReadFieldHeader(num3));
					}
					continue;
				}

				if (obj == null) {
					global::pomelo.area.SubmitMainTaskItemRequest newObj = new global::pomelo.area.SubmitMainTaskItemRequest();
					ProtoReader.NoteObject(newObj, source);
					obj = newObj;
				}
				source.AppendExtensionData((global::pomelo.area.SubmitMainTaskItemRequest)obj);
			}
			if ((object)obj == null) {
				global::pomelo.area.SubmitMainTaskItemRequest newObj = new global::pomelo.area.SubmitMainTaskItemRequest();
				ProtoReader.NoteObject(newObj, source);
				obj = newObj;
			}
			return (global::pomelo.area.SubmitMainTaskItemRequest)obj;
		}
		/// <summary>
		/// The code is unconditional in field 1, and the message is written in field 2 only when it
		/// is neither null nor empty.
		/// </summary>
		private static void WriteSubmitMainTaskItemResponse(pomelo.area.SubmitMainTaskItemResponse obj, ProtoWriter dest) {
			if(obj.GetType() != typeof(pomelo.area.SubmitMainTaskItemResponse)) ThrowUnexpectedSubtype(typeof(pomelo.area.SubmitMainTaskItemResponse), obj.GetType());

				int num1 = obj.s2c_code;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(num1, dest);
				string str1 = obj.s2c_msg;
				if (str1 != null) {
					if(str1 != "") {
						ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
						ProtoWriter.WriteString(str1, dest);
					}
				}
			

			ProtoWriter.AppendExtensionData((pomelo.area.SubmitMainTaskItemResponse)obj, dest);
		}

		/// <summary>
		/// This follows the same pattern as the other response readers: lazy creation, merging into
		/// a supplied obj, and extension data for unknown fields.
		/// </summary>
		private static pomelo.area.SubmitMainTaskItemResponse ReadSubmitMainTaskItemResponse(pomelo.area.SubmitMainTaskItemResponse obj, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				if ((uint)num <= 1) {
                    if ((object)obj == null) {
						global::pomelo.area.SubmitMainTaskItemResponse newObj = new global::pomelo.area.SubmitMainTaskItemResponse();
						ProtoReader.NoteObject(newObj, source);
						obj = newObj;
					}
					int num1 = source.ReadInt32();
					obj.s2c_code = num1;
					continue;
				}
				if ((uint)num <= 2) {
					if ((object)obj == null) {
						global::pomelo.area.SubmitMainTaskItemResponse newObj = new global::pomelo.area.SubmitMainTaskItemResponse();
						ProtoReader.NoteObject(newObj, source);
						obj = newObj;
					}
					string str1 = source.ReadString();
					if (str1 != null) {
						obj.s2c_msg = str1;
					}
					continue;
				}

				if (obj == null) {
					global::pomelo.area.SubmitMainTaskItemResponse newObj = new global::pomelo.area.SubmitMainTaskItemResponse();
					ProtoReader.NoteObject(newObj, source);
					obj = newObj;
				}
				source.AppendExtensionData((global::pomelo.area.SubmitMainTaskItemResponse)obj);
			}
			if ((object)obj == null) {
				global::pomelo.area.SubmitMainTaskItemResponse newObj = new global::pomelo.area.SubmitMainTaskItemResponse();
				ProtoReader.NoteObject(newObj, source);
				obj = newObj;
			}
			return (global::pomelo.area.SubmitMainTaskItemResponse)obj;
		}
		/// <summary>
		/// The reward index is always written, even when it is 0. The item string is skipped only
		/// when null, so an empty item is still written as field 2 with length 0. Extension data
		/// follows last.
		/// </summary>
		private static void WriteSubmitTaskItemRequest(pomelo.area.SubmitTaskItemRequest obj, ProtoWriter dest) {
			if(obj.GetType() != typeof(pomelo.area.SubmitTaskItemRequest)) ThrowUnexpectedSubtype(typeof(pomelo.area.SubmitTaskItemRequest), obj.GetType());

				int num1 = obj.rewardIndex;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(num1, dest);
				string str1 = obj.item;
				if (str1 != null) {
					ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					ProtoWriter.WriteString(str1, dest);
				}
			

			ProtoWriter.AppendExtensionData((pomelo.area.SubmitTaskItemRequest)obj, dest);
		}
}
