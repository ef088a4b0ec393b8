/*
 * Converts a group of pomelo.area message types to and from the protobuf wire format through
 * protobuf-net's ProtoReader and ProtoWriter, as part of a TypeModel. Each message has a Write
 * method and a Read method. The Write method emits the fields as numbered, tagged values, then any
 * unknown fields it kept. The Read method loops over field headers until the reader reports the
 * end, filling the instance it was given or creating one on first need. Nested messages
 * (StarAwardInfo entries and a PrizeList) are framed with StartSubItem and EndSubItem and handed
 * to their own Read or Write methods. The field numbers in each Write must match the case labels
 * in its Read, or values land in extension data instead of their property.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Merges fields from the reader into __rv, or into a new StarDataDesc created on the first
	/// field when __rv is null. A message with no fields still yields a fresh instance through the
	/// check after the loop, so the result is never null. Fields are 1 star_desc (string), 2
	/// event_type and 3 event_param (int32).
	/// </summary>
	static pomelo.area.StarDataDesc ReadStarDataDesc(pomelo.area.StarDataDesc __rv, ProtoBuf.ProtoReader r)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop; a positive value is the field number to dispatch on.
		while ((num = r.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					{
						// The instance is created lazily, and NoteObject registers it with the
						// reader before any value is read, so every case, including default,
						// repeats this guard.
						if ((object)__rv == null)
						{
							var pb = new pomelo.area.StarDataDesc();
							ProtoBuf.ProtoReader.NoteObject(pb, r);
							__rv = pb;
						}
						string __x = r.ReadString();
						// A null string leaves the previous star_desc in place, so merging into an
						// existing object keeps its value.
						if (__x != null)
						{
							__rv.star_desc = __x;
						}
						continue;
					}
				case 2:
					{
						if ((object)__rv == null)
						{
							var pb = new pomelo.area.StarDataDesc();
							ProtoBuf.ProtoReader.NoteObject(pb, r);
							__rv = pb;
						}
						int __x = r.ReadInt32();
						__rv.event_type = __x;
						continue;
					}
				case 3:
					{
						if ((object)__rv == null)
						{
							var pb = new pomelo.area.StarDataDesc();
							ProtoBuf.ProtoReader.NoteObject(pb, r);
							__rv = pb;
						}
						int __x = r.ReadInt32();
						__rv.event_param = __x;
						continue;
					}
				default:
					{
						if ((object)__rv == null)
						{
							var pb = new pomelo.area.StarDataDesc();
							ProtoBuf.ProtoReader.NoteObject(pb, r);
							__rv = pb;
						}
						// Unknown field numbers are kept on the object as extension data rather
						// than dropped, so a later Write can emit them again through
						// AppendExtensionData.
						r.AppendExtensionData(__rv);
						break;
					}
			}
		}
		// Reached when the message holds no fields at all: for example, a zero-length payload
		// returns a default StarDataDesc rather than null.
		if ((object)__rv == null)
		{
			var pb = new pomelo.area.StarDataDesc();
			ProtoBuf.ProtoReader.NoteObject(pb, r);
			__rv = pb;
		}
		return __rv;
	}

	/// <summary>
	/// Writes field 1 star_desc only when it is not null, then field 2 is_finish always, even when
	/// it is 0. An empty string is still written here, unlike the s2c_msg fields of the response
	/// writers.
	/// </summary>
	static void WriteStarDesc(pomelo.area.StarDesc ps, ProtoBuf.ProtoWriter w)
	{
		// Only the exact type is accepted: for a derived instance, ThrowUnexpectedSubtype raises
		// instead of writing just the base fields.
		if ((object)ps.GetType() != typeof(pomelo.area.StarDesc)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.StarDesc), ps.GetType());
		{
			string __s = (string)(ps.star_desc); if (__s != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, w); ProtoBuf.ProtoWriter.WriteString(__s, w); }
		}
		{
			// Worked tag: field 2 with the Variant wire type gives the header byte (2 << 3) | 0 =
			// 16, followed by the varint of is_finish; a negative value encodes as a 10-byte
			// varint.
			int __s = (int)(ps.is_finish); ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, w); ProtoBuf.ProtoWriter.WriteInt32(__s, w);
		}
		// Emits the unknown fields captured by ReadStarDesc after the known ones, so a
		// read-then-write round trip keeps them.
		ProtoBuf.ProtoWriter.AppendExtensionData(ps, w);
	}

	/// <summary>
	/// Follows the same merge pattern as ReadStarDataDesc, with field 1 star_desc (string) and
	/// field 2 is_finish (int32), matching the numbers used by WriteStarDesc.
	/// </summary>
	static pomelo.area.StarDesc ReadStarDesc(pomelo.area.StarDesc __rv, ProtoBuf.ProtoReader r)
	{
		int num;
		while ((num = r.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					{
						if ((object)__rv == null)
						{
							var pb = new pomelo.area.StarDesc();
							ProtoBuf.ProtoReader.NoteObject(pb, r);
							__rv = pb;
						}
						string __x = r.ReadString();
						if (__x != null)
						{
							__rv.star_desc = __x;
						}
						continue;
					}
				case 2:
					{
						if ((object)__rv == null)
						{
							var pb = new pomelo.area.StarDesc();
							ProtoBuf.ProtoReader.NoteObject(pb, r);
							__rv = pb;
						}
						int __x = r.ReadInt32();
						__rv.is_finish = __x;
						continue;
					}
				default:
					{
						if ((object)__rv == null)
						{
							var pb = new pomelo.area.StarDesc();
							ProtoBuf.ProtoReader.NoteObject(pb, r);
							__rv = pb;
						}
						r.AppendExtensionData(__rv);
						break;
					}
			}
		}
		if ((object)__rv == null)
		{
			var pb = new pomelo.area.StarDesc();
			ProtoBuf.ProtoReader.NoteObject(pb, r);
			__rv = pb;
		}
		return __rv;
	}

	/// <summary>
	/// Writes chapter_id as field 1 and star_num as field 2, both unconditionally, so zero values
	/// still appear on the wire and the reader sets them explicitly.
	/// </summary>
	static void WriteStarNumGetRequest(pomelo.area.StarNumGetRequest psar, ProtoBuf.ProtoWriter w)
	{
		if ((object)psar.GetType() != typeof(pomelo.area.StarNumGetRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.StarNumGetRequest), psar.GetType());
		{
			int __s = (int)(psar.chapter_id); ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, w); ProtoBuf.ProtoWriter.WriteInt32(__s, w);
		}
		{
			int __s = (int)(psar.star_num); ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, w); ProtoBuf.ProtoWriter.WriteInt32(__s, w);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(psar, w);
	}

	/// <summary>
	/// Reads fields 1 and 2 into chapter_id and star_num. A field number that appears twice simply
	/// overwrites the earlier value, so the last occurrence wins.
	/// </summary>
	static pomelo.area.StarNumGetRequest ReadStarNumGetRequest(pomelo.area.StarNumGetRequest __rv, ProtoBuf.ProtoReader r)
	{
		int num;
		while ((num = r.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					{
						if ((object)__rv == null)
						{
							var pb = new pomelo.area.StarNumGetRequest();
							ProtoBuf.ProtoReader.NoteObject(pb, r);
							__rv = pb;
						}
						int __x = r.ReadInt32();
						__rv.chapter_id = __x;
						continue;
					}
				case 2:
					{
						if ((object)__rv == null)
						{
							var pb = new pomelo.area.StarNumGetRequest();
							ProtoBuf.ProtoReader.NoteObject(pb, r);
							__rv = pb;
						}
						int __x = r.ReadInt32();
						__rv.star_num = __x;
						continue;
					}
				default:
					{
						if ((object)__rv == null)
						{
							var pb = new pomelo.area.StarNumGetRequest();
							ProtoBuf.ProtoReader.NoteObject(pb, r);
							__rv = pb;
						}
						r.AppendExtensionData(__rv);
						break;
					}
			}
		}
		if ((object)__rv == null)
		{
			var pb = new pomelo.area.StarNumGetRequest();
			ProtoBuf.ProtoReader.NoteObject(pb, r);
			__rv = pb;
		}
		return __rv;
	}

	/// <summary>
	/// Writes s2c_code (1) and star_num (3) always, but skips s2c_msg (2) when it is null or empty.
	/// A reader then leaves s2c_msg at whatever value its target already held.
	/// </summary>
	static void WriteStarNumGetResponse(pomelo.area.StarNumGetResponse psag, ProtoBuf.ProtoWriter w)
	{
		if ((object)psag.GetType() != typeof(pomelo.area.StarNumGetResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.StarNumGetResponse), psag.GetType());
		{
			int __s = (int)(psag.s2c_code); ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, w); ProtoBuf.ProtoWriter.WriteInt32(__s, w);
		}
		{
			// Example: s2c_msg = "" writes nothing for field 2, while "ok" writes header (2 << 3)
			// | 2 = 18, a length byte of 2, then the two UTF-8 bytes.
			string __s = (string)(psag.s2c_msg); if (__s != null && __s != "") { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, w); ProtoBuf.ProtoWriter.WriteString(__s, w); }
		}
		{
			int __s = (int)(psag.star_num); ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, w); ProtoBuf.ProtoWriter.WriteInt32(__s, w);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(psag, w);
	}

	/// <summary>
	/// Field numbers mirror WriteStarNumGetResponse: 1 is s2c_code, 2 is s2c_msg and 3 is star_num;
	/// any other number goes to extension data.
	/// </summary>
	static pomelo.area.StarNumGetResponse ReadStarNumGetResponse(pomelo.area.StarNumGetResponse __rv, ProtoBuf.ProtoReader r)
	{
		int num;
		while ((num = r.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					{
						if ((object)__rv == null)
						{
							var pb = new pomelo.area.StarNumGetResponse();
							ProtoBuf.ProtoReader.NoteObject(pb, r);
							__rv = pb;
						}
						int __x = r.ReadInt32();
						__rv.s2c_code = __x;
						continue;
					}
				case 2:
					{
						if ((object)__rv == null)
						{
							var pb = new pomelo.area.StarNumGetResponse();
							ProtoBuf.ProtoReader.NoteObject(pb, r);
							__rv = pb;
						}
						string __x = r.ReadString();
						if (__x != null)
						{
							__rv.s2c_msg = __x;
						}
						continue;
					}
				case 3:
					{
						if ((object)__rv == null)
						{
							var pb = new pomelo.area.StarNumGetResponse();
							ProtoBuf.ProtoReader.NoteObject(pb, r);
							__rv = pb;
						}
						int __x = r.ReadInt32();
						__rv.star_num = __x;
						continue;
					}
				default:
					{
						if ((object)__rv == null)
						{
							var pb = new pomelo.area.StarNumGetResponse();
							ProtoBuf.ProtoReader.NoteObject(pb, r);
							__rv = pb;
						}
						r.AppendExtensionData(__rv);
						break;
					}
			}
		}
		if ((object)__rv == null)
		{
			var pb = new pomelo.area.StarNumGetResponse();
			ProtoBuf.ProtoReader.NoteObject(pb, r);
			__rv = pb;
		}
		return __rv;
	}

	/// <summary>
	/// Writes only chapter_id, as field 1 and always, followed by any retained unknown fields.
	/// </summary>
	static void WriteStarNumInitRequest(pomelo.area.StarNumInitRequest psar, ProtoBuf.ProtoWriter w)
	{
		if ((object)psar.GetType() != typeof(pomelo.area.StarNumInitRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.StarNumInitRequest), psar.GetType());
		{
			int __s = (int)(psar.chapter_id); ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, w); ProtoBuf.ProtoWriter.WriteInt32(__s, w);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(psar, w);
	}

	/// <summary>
	/// Reads field 1 into chapter_id; every other field number is kept as extension data on the
	/// request.
	/// </summary>
	static pomelo.area.StarNumInitRequest ReadStarNumInitRequest(pomelo.area.StarNumInitRequest __rv, ProtoBuf.ProtoReader r)
	{
		int num;
		while ((num = r.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					{
						if ((object)__rv == null)
						{
							var pb = new pomelo.area.StarNumInitRequest();
							ProtoBuf.ProtoReader.NoteObject(pb, r);
							__rv = pb;
						}
						int __x = r.ReadInt32();
						__rv.chapter_id = __x;
						continue;
					}
				default:
					{
						if ((object)__rv == null)
						{
							var pb = new pomelo.area.StarNumInitRequest();
							ProtoBuf.ProtoReader.NoteObject(pb, r);
							__rv = pb;
						}
						r.AppendExtensionData(__rv);
						break;
					}
			}
		}
		if ((object)__rv == null)
		{
			var pb = new pomelo.area.StarNumInitRequest();
			ProtoBuf.ProtoReader.NoteObject(pb, r);
			__rv = pb;
		}
		return __rv;
	}

	/// <summary>
	/// Writes s2c_code, chapter_id and cur_star_num unconditionally and s2c_msg only when it is
	/// non-empty. Each star_info element becomes its own field 5 sub-message, so a list of three
	/// entries produces three field 5 records, and a null list writes none.
	/// </summary>
	static void WriteStarNumInitResponse(pomelo.area.StarNumInitResponse psai, ProtoBuf.ProtoWriter w)
	{
		if ((object)psai.GetType() != typeof(pomelo.area.StarNumInitResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.StarNumInitResponse), psai.GetType());
		{
			int __s = (int)(psai.s2c_code); ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, w); ProtoBuf.ProtoWriter.WriteInt32(__s, w);
		}
		{
			string __s = (string)(psai.s2c_msg); if (__s != null && __s != "") { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, w); ProtoBuf.ProtoWriter.WriteString(__s, w); }
		}
		{
			int __s = (int)(psai.chapter_id); ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, w); ProtoBuf.ProtoWriter.WriteInt32(__s, w);
		}
		{
			int __s = (int)(psai.cur_star_num); ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, w); ProtoBuf.ProtoWriter.WriteInt32(__s, w);
		}
		{
			var __ts5 = psai.star_info; if (__ts5 != null)
			{
				// Entries are written in list order, and ReadStarNumInitResponse keeps that order
				// when it appends them.
				foreach (pomelo.area.StarAwardInfo __t5 in (List<pomelo.area.StarAwardInfo>)__ts5)
				{
					// StartSubItem opens a length-prefixed nested message and returns a token that
					// EndSubItem needs in order to close it. WriteStarAwardInfo must run between
					// the two calls so its bytes are counted in that length.
					ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, w); var token = ProtoBuf.ProtoWriter.StartSubItem(__t5, w); WriteStarAwardInfo(__t5, w); ProtoBuf.ProtoWriter.EndSubItem(token, w);
				}
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(psai, w);
	}

	/// <summary>
	/// Reads fields 1 to 4 as scalars into the response and field 5 as a run of StarAwardInfo
	/// sub-messages; other numbers go to extension data.
	/// </summary>
	static pomelo.area.StarNumInitResponse ReadStarNumInitResponse(pomelo.area.StarNumInitResponse __rv, ProtoBuf.ProtoReader r)
	{
		int num;
		while ((num = r.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					{
						if ((object)__rv == null)
						{
							var pb = new pomelo.area.StarNumInitResponse();
							ProtoBuf.ProtoReader.NoteObject(pb, r);
							__rv = pb;
						}
						int __x = r.ReadInt32();
						__rv.s2c_code = __x;
						continue;
					}
				case 2:
					{
						if ((object)__rv == null)
						{
							var pb = new pomelo.area.StarNumInitResponse();
							ProtoBuf.ProtoReader.NoteObject(pb, r);
							__rv = pb;
						}
						string __x = r.ReadString();
						if (__x != null)
						{
							__rv.s2c_msg = __x;
						}
						continue;
					}
				case 3:
					{
						if ((object)__rv == null)
						{
							var pb = new pomelo.area.StarNumInitResponse();
							ProtoBuf.ProtoReader.NoteObject(pb, r);
							__rv = pb;
						}
						int __x = r.ReadInt32();
						__rv.chapter_id = __x;
						continue;
					}
				case 4:
					{
						if ((object)__rv == null)
						{
							var pb = new pomelo.area.StarNumInitResponse();
							ProtoBuf.ProtoReader.NoteObject(pb, r);
							__rv = pb;
						}
						int __x = r.ReadInt32();
						__rv.cur_star_num = __x;
						continue;
					}
				case 5:
					{
						if ((object)__rv == null)
						{
							var pb = new pomelo.area.StarNumInitResponse();
							ProtoBuf.ProtoReader.NoteObject(pb, r);
							__rv = pb;
						}
						// Takes the current star_info list as the target that the loop below
						// appends to, or a new empty list when star_info is null.
						var __to8 = __rv.star_info; if (__to8 == null) { __to8 = new List<pomelo.area.StarAwardInfo>(); }
						// After one entry is read, TryReadFieldHeader(num) takes the next header
						// only if it is again field 5. Consecutive entries are therefore read in
						// one pass, and a different field number is left for the outer loop.
						do
						{
							var pb = __to8;
							var token = ProtoBuf.ProtoReader.StartSubItem(r);
							// Passing null makes ReadStarAwardInfo create a fresh entry for each
							// element rather than merging into a previous one.
							pomelo.area.StarAwardInfo __v = ReadStarAwardInfo((pomelo.area.StarAwardInfo)null, r);
							// EndSubItem must run before TryReadFieldHeader so the reader sits
							// just past the nested message when it looks for the next header.
							ProtoBuf.ProtoReader.EndSubItem(token, r);
							pb.Add(__v);
						} while (r.TryReadFieldHeader(num));
						continue;
					}
				default:
					{
						if ((object)__rv == null)
						{
							var pb = new pomelo.area.StarNumInitResponse();
							ProtoBuf.ProtoReader.NoteObject(pb, r);
							__rv = pb;
						}
						r.AppendExtensionData(__rv);
						break;
					}
			}
		}
		if ((object)__rv == null)
		{
			var pb = new pomelo.area.StarNumInitResponse();
			ProtoBuf.ProtoReader.NoteObject(pb, r);
			__rv = pb;
		}
		return __rv;
	}

	/// <summary>
	/// Writes id (1) always, name (2) only when non-empty, and group (3), qualifying (4) and state
	/// (6) only when non-zero. items (5) is written as a nested PrizeList only when it is not null.
	/// Skipped fields are simply absent, so a reader merging into an existing StarReward keeps its
	/// old values for them.
	/// </summary>
	static void WriteStarReward(pomelo.area.StarReward psr, ProtoBuf.ProtoWriter w)
	{
		if ((object)psr.GetType() != typeof(pomelo.area.StarReward)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.StarReward), psr.GetType());
		{
			int __s = (int)(psr.id); ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, w); ProtoBuf.ProtoWriter.WriteInt32(__s, w);
		}
		{
			string __s = (string)(psr.name); if (__s != null && __s != "") { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, w); ProtoBuf.ProtoWriter.WriteString(__s, w); }
		}
		{
			// Example: group = 0 writes nothing, while group = 7 writes header 24, from (3 << 3) |
			// 0, then the byte 7.
			int __s = (int)(psr.group); if (__s != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, w); ProtoBuf.ProtoWriter.WriteInt32(__s, w); }
		}
		{
			int __s = (int)(psr.qualifying); if (__s != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, w); ProtoBuf.ProtoWriter.WriteInt32(__s, w); }
		}
		{
			// items is framed as one length-prefixed sub-message, whose body WritePrizeList writes
			// between StartSubItem and EndSubItem.
			var __v = psr.items; if (__v != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, w); var token = ProtoBuf.ProtoWriter.StartSubItem(__v, w); WritePrizeList(__v, w); ProtoBuf.ProtoWriter.EndSubItem(token, w); }
		}
		{
			int __s = (int)(psr.state); if (__s != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, w); ProtoBuf.ProtoWriter.WriteInt32(__s, w); }
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(psr, w);
	}

	/// <summary>
	/// Reads the six StarReward fields with the same numbering as WriteStarReward. Field 5 merges
	/// into the existing items object rather than replacing it outright.
	/// </summary>
	static pomelo.area.StarReward ReadStarReward(pomelo.area.StarReward __rv, ProtoBuf.ProtoReader r)
	{
		int num;
		while ((num = r.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					{
						if ((object)__rv == null)
						{
							var pb = new pomelo.area.StarReward();
							ProtoBuf.ProtoReader.NoteObject(pb, r);
							__rv = pb;
						}
						int __x = r.ReadInt32();
						__rv.id = __x;
						continue;
					}
				case 2:
					{
						if ((object)__rv == null)
						{
							var pb = new pomelo.area.StarReward();
							ProtoBuf.ProtoReader.NoteObject(pb, r);
							__rv = pb;
						}
						string __x = r.ReadString();
						if (__x != null)
						{
							__rv.name = __x;
						}
						continue;
					}
				case 3:
					{
						if ((object)__rv == null)
						{
							var pb = new pomelo.area.StarReward();
							ProtoBuf.ProtoReader.NoteObject(pb, r);
							__rv = pb;
						}
						int __x = r.ReadInt32();
						__rv.group = __x;
						continue;
					}
				case 4:
					{
						if ((object)__rv == null)
						{
							var pb = new pomelo.area.StarReward();
							ProtoBuf.ProtoReader.NoteObject(pb, r);
							__rv = pb;
						}
						int __x = r.ReadInt32();
						__rv.qualifying = __x;
						continue;
					}
				case 5:
					{
						if ((object)__rv == null)
						{
							var pb = new pomelo.area.StarReward();
							ProtoBuf.ProtoReader.NoteObject(pb, r);
							__rv = pb;
						}
						{
							// The current PrizeList is handed to ReadPrizeList so the payload's
							// fields merge into it. If field 5 occurs more than once, each
							// occurrence receives the object held in items at that point.
							pomelo.item.PrizeList __old17 = __rv.items;
							var token = ProtoBuf.ProtoReader.StartSubItem(r);
							pomelo.item.PrizeList __x17 = ReadPrizeList(__old17, r);
							ProtoBuf.ProtoReader.EndSubItem(token, r);
							// items is assigned only when ReadPrizeList returns non-null, so this
							// path never clears an existing value.
							if ((object)__x17 != null) { __rv.items = __x17; }
						}
						continue;
					}
				case 6:
					{
						if ((object)__rv == null)
						{
							var pb = new pomelo.area.StarReward();
							ProtoBuf.ProtoReader.NoteObject(pb, r);
							__rv = pb;
						}
						int __x = r.ReadInt32();
						__rv.state = __x;
						continue;
					}
				default:
					{
						if ((object)__rv == null)
						{
							var pb = new pomelo.area.StarReward();
							ProtoBuf.ProtoReader.NoteObject(pb, r);
							__rv = pb;
						}
						r.AppendExtensionData(__rv);
						break;
					}
			}
		}
		if ((object)__rv == null)
		{
			var pb = new pomelo.area.StarReward();
			ProtoBuf.ProtoReader.NoteObject(pb, r);
			__rv = pb;
		}
		return __rv;
	}

	/// <summary>
	/// Writes id (1), enter_type (2) and is_expert (3) as int32 varints, all unconditionally, so
	/// zero values are sent explicitly.
	/// </summary>
	static void WritestartDungeonRequest(pomelo.area.startDungeonRequest pss, ProtoBuf.ProtoWriter w)
	{
		if ((object)pss.GetType() != typeof(pomelo.area.startDungeonRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.startDungeonRequest), pss.GetType());
		{
			int __s = (int)(pss.id); ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, w); ProtoBuf.ProtoWriter.WriteInt32(__s, w);
		}
		{
			int __s = (int)(pss.enter_type); ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, w); ProtoBuf.ProtoWriter.WriteInt32(__s, w);
		}
		{
			int __s = (int)(pss.is_expert); ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, w); ProtoBuf.ProtoWriter.WriteInt32(__s, w);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(pss, w);
	}

	/// <summary>
	/// Reads the three fields written by WritestartDungeonRequest back into id, enter_type and
	/// is_expert.
	/// </summary>
	static pomelo.area.startDungeonRequest ReadstartDungeonRequest(pomelo.area.startDungeonRequest __rv, ProtoBuf.ProtoReader r)
	{
		int num;
		while ((num = r.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					{
						if ((object)__rv == null)
						{
							var pb = new pomelo.area.startDungeonRequest();
							ProtoBuf.ProtoReader.NoteObject(pb, r);
							__rv = pb;
						}
						int __x = r.ReadInt32();
						__rv.id = __x;
						continue;
					}
				case 2:
					{
						if ((object)__rv == null)
						{
							var pb = new pomelo.area.startDungeonRequest();
							ProtoBuf.ProtoReader.NoteObject(pb, r);
							__rv = pb;
						}
						int __x = r.ReadInt32();
						__rv.enter_type = __x;
						continue;
					}
				case 3:
					{
						if ((object)__rv == null)
						{
							var pb = new pomelo.area.startDungeonRequest();
							ProtoBuf.ProtoReader.NoteObject(pb, r);
							__rv = pb;
						}
						int __x = r.ReadInt32();
						__rv.is_expert = __x;
						continue;
					}
				default:
					{
						if ((object)__rv == null)
						{
							var pb = new pomelo.area.startDungeonRequest();
							ProtoBuf.ProtoReader.NoteObject(pb, r);
							__rv = pb;
						}
						r.AppendExtensionData(__rv);
						break;
					}
			}
		}
		if ((object)__rv == null)
		{
			var pb = new pomelo.area.startDungeonRequest();
			ProtoBuf.ProtoReader.NoteObject(pb, r);
			__rv = pb;
		}
		return __rv;
	}

	/// <summary>
	/// Writes s2c_code as field 1 always, and s2c_msg as field 2 only when it is neither null nor
	/// empty.
	/// </summary>
	static void WritestartDungeonResponse(pomelo.area.startDungeonResponse psd, ProtoBuf.ProtoWriter w)
	{
		if ((object)psd.GetType() != typeof(pomelo.area.startDungeonResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.startDungeonResponse), psd.GetType());
		{
			int __s = (int)(psd.s2c_code); ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, w); ProtoBuf.ProtoWriter.WriteInt32(__s, w);
		}
		{
			string __s = (string)(psd.s2c_msg); if (__s != null && __s != "") { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, w); ProtoBuf.ProtoWriter.WriteString(__s, w); }
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(psd, w);
	}

	/// <summary>
	/// Reads s2c_code (1) and s2c_msg (2). A response without field 2 leaves s2c_msg at the value
	/// held by __rv or by a newly constructed response.
	/// </summary>
	static pomelo.area.startDungeonResponse ReadstartDungeonResponse(pomelo.area.startDungeonResponse __rv, ProtoBuf.ProtoReader r)
	{
		int num;
		while ((num = r.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					{
						if ((object)__rv == null)
						{
							var pb = new pomelo.area.startDungeonResponse();
							ProtoBuf.ProtoReader.NoteObject(pb, r);
							__rv = pb;
						}
						int __x = r.ReadInt32();
						__rv.s2c_code = __x;
						continue;
					}
				case 2:
					{
						if ((object)__rv == null)
						{
							var pb = new pomelo.area.startDungeonResponse();
							ProtoBuf.ProtoReader.NoteObject(pb, r);
							__rv = pb;
						}
						string __x = r.ReadString();
						if (__x != null)
						{
							__rv.s2c_msg = __x;
						}
						continue;
					}
				default:
					{
						if ((object)__rv == null)
						{
							var pb = new pomelo.area.startDungeonResponse();
							ProtoBuf.ProtoReader.NoteObject(pb, r);
							__rv = pb;
						}
						r.AppendExtensionData(__rv);
						break;
					}
			}
		}
		if ((object)__rv == null)
		{
			var pb = new pomelo.area.startDungeonResponse();
			ProtoBuf.ProtoReader.NoteObject(pb, r);
			__rv = pb;
		}
		return __rv;
	}

	/// <summary>
	/// Writes time under field number 3, not 1, and only when it is non-zero. With time = 0 and no
	/// extension data, the message body is empty.
	/// </summary>
	static void WriteStartGuildBattlePush(pomelo.area.StartGuildBattlePush psgbp, ProtoBuf.ProtoWriter w)
	{
		if ((object)psgbp.GetType() != typeof(pomelo.area.StartGuildBattlePush)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.StartGuildBattlePush), psgbp.GetType());
		{
			int __s = (int)(psgbp.time); if (__s != 0) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, w); ProtoBuf.ProtoWriter.WriteInt32(__s, w); }
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(psgbp, w);
	}

	/// <summary>
	/// Only field 3 is recognised, matching the writer; field numbers 1, 2 and any other are kept
	/// as extension data.
	/// </summary>
	static pomelo.area.StartGuildBattlePush ReadStartGuildBattlePush(pomelo.area.StartGuildBattlePush __rv, ProtoBuf.ProtoReader r)
	{
		int num;
		while ((num = r.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 3:
					{
						if ((object)__rv == null)
						{
							var pb = new pomelo.area.StartGuildBattlePush();
							ProtoBuf.ProtoReader.NoteObject(pb, r);
							__rv = pb;
						}
						int __x = r.ReadInt32();
						__rv.time = __x;
						continue;
					}
				default:
					{
						if ((object)__rv == null)
						{
							var pb = new pomelo.area.StartGuildBattlePush();
							ProtoBuf.ProtoReader.NoteObject(pb, r);
							__rv = pb;
						}
						r.AppendExtensionData(__rv);
						break;
					}
			}
		}
		if ((object)__rv == null)
		{
			var pb = new pomelo.area.StartGuildBattlePush();
			ProtoBuf.ProtoReader.NoteObject(pb, r);
			__rv = pb;
		}
		return __rv;
	}

	/// <summary>
	/// Writes id (1) and is_single (2) unconditionally as int32 varints, then any retained unknown
	/// fields.
	/// </summary>
	static void WritestartMokuDungeonRequest(pomelo.area.startMokuDungeonRequest psmd, ProtoBuf.ProtoWriter w)
	{
		if ((object)psmd.GetType() != typeof(pomelo.area.startMokuDungeonRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.startMokuDungeonRequest), psmd.GetType());
		{
			int __s = (int)(psmd.id); ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, w); ProtoBuf.ProtoWriter.WriteInt32(__s, w);
		}
		{
			int __s = (int)(psmd.is_single); ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, w); ProtoBuf.ProtoWriter.WriteInt32(__s, w);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(psmd, w);
	}

	/// <summary>
	/// Reads id and is_single from fields 1 and 2 into __rv or a lazily created request; an empty
	/// payload still returns a new instance.
	/// </summary>
	static pomelo.area.startMokuDungeonRequest ReadstartMokuDungeonRequest(pomelo.area.startMokuDungeonRequest __rv, ProtoBuf.ProtoReader r)
	{
		int num;
		while ((num = r.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					{
						if ((object)__rv == null)
						{
							var pb = new pomelo.area.startMokuDungeonRequest();
							ProtoBuf.ProtoReader.NoteObject(pb, r);
							__rv = pb;
						}
						int __x = r.ReadInt32();
						__rv.id = __x;
						continue;
					}
				case 2:
					{
						if ((object)__rv == null)
						{
							var pb = new pomelo.area.startMokuDungeonRequest();
							ProtoBuf.ProtoReader.NoteObject(pb, r);
							__rv = pb;
						}
						int __x = r.ReadInt32();
						__rv.is_single = __x;
						continue;
					}
				default:
					{
						if ((object)__rv == null)
						{
							var pb = new pomelo.area.startMokuDungeonRequest();
							ProtoBuf.ProtoReader.NoteObject(pb, r);
							__rv = pb;
						}
						r.AppendExtensionData(__rv);
						break;
					}
			}
		}
		if ((object)__rv == null)
		{
			var pb = new pomelo.area.startMokuDungeonRequest();
			ProtoBuf.ProtoReader.NoteObject(pb, r);
			__rv = pb;
		}
		return __rv;
	}

}
