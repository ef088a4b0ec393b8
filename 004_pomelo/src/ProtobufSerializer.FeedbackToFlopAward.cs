/*
 * Translates a group of game network messages between C# objects and the protobuf wire format, one
 * Write and one Read method per message type, all following the same pattern. Each writer checks
 * the exact runtime type, emits its fields as numbered headers followed by varint, string or
 * length-prefixed nested values, and finally re-emits any stored unknown fields. Each reader loops
 * over field headers until the reader reports none left. It creates the target object lazily on
 * the first header, or after the loop when the message is empty, and stores unrecognised fields as
 * extension data so a later write carries them back out. Nested messages and repeated items go
 * through the companion Read/Write methods for their own types, called inside a
 * StartSubItem/EndSubItem pair.
 */
using System;
using ProtoBuf;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{

	/// <summary>
	/// Builds or fills a FeedbackRequest from the current message. When the caller passes an
	/// existing instance, only fields present on the wire are overwritten and the rest keep their
	/// prior values; when it passes null, a fresh object is made. Example: a stream holding only
	/// field 1 with value 5 yields an object whose type is 5.
	/// </summary>
	private static pomelo.area.FeedbackRequest ReadFeedbackRequest(pomelo.area.FeedbackRequest instance, global::ProtoBuf.ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop; any positive value is the field number of the next field.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			// Unknown field numbers are not skipped here but handed to AppendExtensionData, which
			// keeps their raw bytes on the instance so that a later write can reproduce them.
			default:
				// The instance must exist before anything can be stored on it, so each case
				// creates it on demand and records the new object with the reader via NoteObject.
				if (instance == null)
				{
					pomelo.area.FeedbackRequest obj; instance = obj = new pomelo.area.FeedbackRequest();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(instance);
				break;
			case 1:
				if (instance == null)
				{
					pomelo.area.FeedbackRequest obj2; instance = obj2 = new pomelo.area.FeedbackRequest();
					global::ProtoBuf.ProtoReader.NoteObject(obj2, reader);
				}
				// Field 1 is read as a varint-encoded 32-bit integer, matching how the writers in
				// this group emit integer fields.
				int num2 = (int)reader.ReadInt32();
				instance.type = num2;
				break;
			}
		}
		// Covers an empty message, where the loop body never runs, so callers always get a
		// non-null result.
		if (instance == null)
		{
			pomelo.area.FeedbackRequest obj3; instance = obj3 = new pomelo.area.FeedbackRequest();
			global::ProtoBuf.ProtoReader.NoteObject(obj3, reader);
		}
		return instance;
	}

	/// <summary>
	/// Serialises a FeedbackResponse: the code as field 1, the message text as field 2, then any
	/// preserved unknown fields.
	/// </summary>
	private static void WriteFeedbackResponse(pomelo.area.FeedbackResponse instance, global::ProtoBuf.ProtoWriter writer)
	{
		// The check uses exact type equality, so a subclass instance is rejected with an exception
		// instead of being written with only the base fields.
		if (instance.GetType() != typeof(pomelo.area.FeedbackResponse))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.FeedbackResponse), instance.GetType());
		}
		// s2c_code is written unconditionally, even when it is zero, so a reader always receives
		// field 1 from this writer.
		int num = (int)instance.s2c_code;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		string text = instance.s2c_msg;
		// A null or empty s2c_msg produces no bytes at all; a reader then leaves s2c_msg at
		// whatever value its target object already held.
		if (text == null)
		{
		}
		else if (!text.Equals(""))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(text, writer);
		}
		// Extension data is written last, after all known fields, so round-tripped unknown fields
		// follow the known ones in the output.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Reads a FeedbackResponse: field 1 fills s2c_code, field 2 fills s2c_msg, and all other
	/// fields go to extension data. If a field number repeats in the stream, the last value read
	/// wins.
	/// </summary>
	private static pomelo.area.FeedbackResponse ReadFeedbackResponse(pomelo.area.FeedbackResponse instance, global::ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (instance == null)
				{
					pomelo.area.FeedbackResponse obj; instance = obj = new pomelo.area.FeedbackResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(instance);
				break;
			case 1:
				if (instance == null)
				{
					pomelo.area.FeedbackResponse obj2; instance = obj2 = new pomelo.area.FeedbackResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj2, reader);
				}
				int num2 = (int)reader.ReadInt32();
				instance.s2c_code = num2;
				break;
			case 2:
				if (instance == null)
				{
					pomelo.area.FeedbackResponse obj3; instance = obj3 = new pomelo.area.FeedbackResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj3, reader);
				}
				// A null string from the reader leaves s2c_msg untouched rather than clearing it.
				string text = reader.ReadString();
				if (text == null)
				{
				}
				else
				{
					instance.s2c_msg = text;
				}
				break;
			}
		}
		// Guarantees a non-null result even when the stream contained no fields.
		if (instance == null)
		{
			pomelo.area.FeedbackResponse obj4; instance = obj4 = new pomelo.area.FeedbackResponse();
			global::ProtoBuf.ProtoReader.NoteObject(obj4, reader);
		}
		return instance;
	}

	/// <summary>
	/// Serialises a FindPlayerRequest with its search content as field 1.
	/// </summary>
	private static void WriteFindPlayerRequest(pomelo.area.FindPlayerRequest instance, global::ProtoBuf.ProtoWriter writer)
	{
		if (instance.GetType() != typeof(pomelo.area.FindPlayerRequest))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.FindPlayerRequest), instance.GetType());
		}
		// Unlike the response writers, only null is skipped here: an empty content string is still
		// written as field 1 with zero length, so the reader sees the field and sets content to
		// "".
		string text = instance.content;
		if (text == null)
		{
		}
		else
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(text, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Reads a FindPlayerRequest, taking field 1 as content and keeping every other field as
	/// extension data.
	/// </summary>
	private static pomelo.area.FindPlayerRequest ReadFindPlayerRequest(pomelo.area.FindPlayerRequest instance, global::ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (instance == null)
				{
					pomelo.area.FindPlayerRequest obj; instance = obj = new pomelo.area.FindPlayerRequest();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(instance);
				break;
			case 1:
				if (instance == null)
				{
					pomelo.area.FindPlayerRequest obj2; instance = obj2 = new pomelo.area.FindPlayerRequest();
					global::ProtoBuf.ProtoReader.NoteObject(obj2, reader);
				}
				string text = reader.ReadString();
				if (text == null)
				{
				}
				else
				{
					instance.content = text;
				}
				break;
			}
		}
		if (instance == null)
		{
			pomelo.area.FindPlayerRequest obj3; instance = obj3 = new pomelo.area.FindPlayerRequest();
			global::ProtoBuf.ProtoReader.NoteObject(obj3, reader);
		}
		return instance;
	}

	/// <summary>
	/// Serialises a FindPlayerResponse: code, optional message and an optional nested Relation as
	/// field 3.
	/// </summary>
	private static void WriteFindPlayerResponse(pomelo.area.FindPlayerResponse instance, global::ProtoBuf.ProtoWriter writer)
	{
		if (instance.GetType() != typeof(pomelo.area.FindPlayerResponse))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.FindPlayerResponse), instance.GetType());
		}
		int num = (int)instance.s2c_code;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		string text = instance.s2c_msg;
		if (text == null)
		{
		}
		else if (!text.Equals(""))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(text, writer);
		}
		// A null relation is omitted entirely, so the reader keeps whatever relation its target
		// already had.
		pomelo.relation.Relation relation = instance.relation;
		if ((object)relation == null)
		{
		}
		else
		{
			// Nested messages use the length-delimited wire type. StartSubItem and EndSubItem
			// bracket the call to WriteRelation so that the writer can record the byte length of
			// the nested message before its contents.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(relation, writer);
			WriteRelation(relation, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Reads a FindPlayerResponse, including the nested Relation in field 3, which is decoded by
	/// ReadRelation.
	/// </summary>
	private static pomelo.area.FindPlayerResponse ReadFindPlayerResponse(pomelo.area.FindPlayerResponse instance, global::ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (instance == null)
				{
					pomelo.area.FindPlayerResponse obj; instance = obj = new pomelo.area.FindPlayerResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(instance);
				break;
			case 1:
				if (instance == null)
				{
					pomelo.area.FindPlayerResponse obj2; instance = obj2 = new pomelo.area.FindPlayerResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj2, reader);
				}
				int num2 = (int)reader.ReadInt32();
				instance.s2c_code = num2;
				break;
			case 2:
				if (instance == null)
				{
					pomelo.area.FindPlayerResponse obj3; instance = obj3 = new pomelo.area.FindPlayerResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj3, reader);
				}
				string text = reader.ReadString();
				if (text == null)
				{
				}
				else
				{
					instance.s2c_msg = text;
				}
				break;
			case 3:
				if (instance == null)
				{
					pomelo.area.FindPlayerResponse obj4; instance = obj4 = new pomelo.area.FindPlayerResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj4, reader);
				}
				// The existing relation is passed to ReadRelation so that a repeated field 3, or a
				// caller-supplied instance, merges into the same object rather than replacing it.
				pomelo.relation.Relation relation = instance.relation;
				// StartSubItem limits the reader to the nested message's length, so ReadRelation's
				// header loop stops at the end of the relation instead of consuming the outer
				// fields; EndSubItem restores the outer scope.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				pomelo.relation.Relation relation2 = ReadRelation(relation, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
				pomelo.relation.Relation relation3 = relation2;
				// Only a non-null result replaces the stored relation.
				if ((object)relation3 == null)
				{
				}
				else
				{
					instance.relation = relation3;
				}
				break;
			}
		}
		if (instance == null)
		{
			pomelo.area.FindPlayerResponse obj5; instance = obj5 = new pomelo.area.FindPlayerResponse();
			global::ProtoBuf.ProtoReader.NoteObject(obj5, reader);
		}
		return instance;
	}

	/// <summary>
	/// FinishMapRequest has no known fields, so writing it emits only its preserved extension data.
	/// </summary>
	private static void WriteFinishMapRequest(pomelo.area.FinishMapRequest instance, global::ProtoBuf.ProtoWriter writer)
	{
		if (instance.GetType() != typeof(pomelo.area.FinishMapRequest))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.FinishMapRequest), instance.GetType());
		}
		// An instance with no stored unknown fields produces an empty message body.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Reads a FinishMapRequest: since no field numbers are recognised, every field present goes to
	/// extension data.
	/// </summary>
	private static pomelo.area.FinishMapRequest ReadFinishMapRequest(pomelo.area.FinishMapRequest instance, global::ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			// There is no switch because every field number takes the same path: create the
			// instance if needed, then store the raw field.
			if (instance == null)
			{
				pomelo.area.FinishMapRequest obj; instance = obj = new pomelo.area.FinishMapRequest();
				global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
			}
			reader.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			pomelo.area.FinishMapRequest obj2; instance = obj2 = new pomelo.area.FinishMapRequest();
			global::ProtoBuf.ProtoReader.NoteObject(obj2, reader);
		}
		return instance;
	}

	/// <summary>
	/// Serialises a FinishMapResponse: code as field 1 always, message as field 2 only when
	/// non-empty.
	/// </summary>
	private static void WriteFinishMapResponse(pomelo.area.FinishMapResponse instance, global::ProtoBuf.ProtoWriter writer)
	{
		if (instance.GetType() != typeof(pomelo.area.FinishMapResponse))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.FinishMapResponse), instance.GetType());
		}
		int num = (int)instance.s2c_code;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		string text = instance.s2c_msg;
		if (text == null)
		{
		}
		else if (!text.Equals(""))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(text, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Reads a FinishMapResponse, with the same layout as the other code-and-message responses.
	/// </summary>
	private static pomelo.area.FinishMapResponse ReadFinishMapResponse(pomelo.area.FinishMapResponse instance, global::ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (instance == null)
				{
					pomelo.area.FinishMapResponse obj; instance = obj = new pomelo.area.FinishMapResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(instance);
				break;
			case 1:
				if (instance == null)
				{
					pomelo.area.FinishMapResponse obj2; instance = obj2 = new pomelo.area.FinishMapResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj2, reader);
				}
				int num2 = (int)reader.ReadInt32();
				instance.s2c_code = num2;
				break;
			case 2:
				if (instance == null)
				{
					pomelo.area.FinishMapResponse obj3; instance = obj3 = new pomelo.area.FinishMapResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj3, reader);
				}
				string text = reader.ReadString();
				if (text == null)
				{
				}
				else
				{
					instance.s2c_msg = text;
				}
				break;
			}
		}
		if (instance == null)
		{
			pomelo.area.FinishMapResponse obj4; instance = obj4 = new pomelo.area.FinishMapResponse();
			global::ProtoBuf.ProtoReader.NoteObject(obj4, reader);
		}
		return instance;
	}

	/// <summary>
	/// Serialises a FinishTaskRequest with the task id as field 1.
	/// </summary>
	private static void WriteFinishTaskRequest(pomelo.area.FinishTaskRequest instance, global::ProtoBuf.ProtoWriter writer)
	{
		if (instance.GetType() != typeof(pomelo.area.FinishTaskRequest))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.FinishTaskRequest), instance.GetType());
		}
		// The task id is written even when it is zero, so field 1 is always present in the output.
		int num = (int)instance.c2s_taskId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Reads a FinishTaskRequest, taking field 1 as c2s_taskId.
	/// </summary>
	private static pomelo.area.FinishTaskRequest ReadFinishTaskRequest(pomelo.area.FinishTaskRequest instance, global::ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (instance == null)
				{
					pomelo.area.FinishTaskRequest obj; instance = obj = new pomelo.area.FinishTaskRequest();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(instance);
				break;
			case 1:
				if (instance == null)
				{
					pomelo.area.FinishTaskRequest obj2; instance = obj2 = new pomelo.area.FinishTaskRequest();
					global::ProtoBuf.ProtoReader.NoteObject(obj2, reader);
				}
				int num2 = (int)reader.ReadInt32();
				instance.c2s_taskId = num2;
				break;
			}
		}
		if (instance == null)
		{
			pomelo.area.FinishTaskRequest obj3; instance = obj3 = new pomelo.area.FinishTaskRequest();
			global::ProtoBuf.ProtoReader.NoteObject(obj3, reader);
		}
		return instance;
	}

	/// <summary>
	/// Serialises a FinishTaskResponse with the shared code-and-message layout.
	/// </summary>
	private static void WriteFinishTaskResponse(pomelo.area.FinishTaskResponse instance, global::ProtoBuf.ProtoWriter writer)
	{
		if (instance.GetType() != typeof(pomelo.area.FinishTaskResponse))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.FinishTaskResponse), instance.GetType());
		}
		int num = (int)instance.s2c_code;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		string text = instance.s2c_msg;
		if (text == null)
		{
		}
		else if (!text.Equals(""))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(text, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Reads a FinishTaskResponse; fields other than 1 and 2 are kept as extension data.
	/// </summary>
	private static pomelo.area.FinishTaskResponse ReadFinishTaskResponse(pomelo.area.FinishTaskResponse instance, global::ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (instance == null)
				{
					pomelo.area.FinishTaskResponse obj; instance = obj = new pomelo.area.FinishTaskResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(instance);
				break;
			case 1:
				if (instance == null)
				{
					pomelo.area.FinishTaskResponse obj2; instance = obj2 = new pomelo.area.FinishTaskResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj2, reader);
				}
				int num2 = (int)reader.ReadInt32();
				instance.s2c_code = num2;
				break;
			case 2:
				if (instance == null)
				{
					pomelo.area.FinishTaskResponse obj3; instance = obj3 = new pomelo.area.FinishTaskResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj3, reader);
				}
				string text = reader.ReadString();
				if (text == null)
				{
				}
				else
				{
					instance.s2c_msg = text;
				}
				break;
			}
		}
		if (instance == null)
		{
			pomelo.area.FinishTaskResponse obj4; instance = obj4 = new pomelo.area.FinishTaskResponse();
			global::ProtoBuf.ProtoReader.NoteObject(obj4, reader);
		}
		return instance;
	}

	/// <summary>
	/// Serialises a firstPassAwardListRequest, writing type as field 1 even when it is zero.
	/// </summary>
	private static void WritefirstPassAwardListRequest(pomelo.area.firstPassAwardListRequest instance, global::ProtoBuf.ProtoWriter writer)
	{
		if (instance.GetType() != typeof(pomelo.area.firstPassAwardListRequest))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.firstPassAwardListRequest), instance.GetType());
		}
		int num = (int)instance.type;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Reads a firstPassAwardListRequest, taking field 1 as type.
	/// </summary>
	private static pomelo.area.firstPassAwardListRequest ReadfirstPassAwardListRequest(pomelo.area.firstPassAwardListRequest instance, global::ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (instance == null)
				{
					pomelo.area.firstPassAwardListRequest obj; instance = obj = new pomelo.area.firstPassAwardListRequest();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(instance);
				break;
			case 1:
				if (instance == null)
				{
					pomelo.area.firstPassAwardListRequest obj2; instance = obj2 = new pomelo.area.firstPassAwardListRequest();
					global::ProtoBuf.ProtoReader.NoteObject(obj2, reader);
				}
				int num2 = (int)reader.ReadInt32();
				instance.type = num2;
				break;
			}
		}
		if (instance == null)
		{
			pomelo.area.firstPassAwardListRequest obj3; instance = obj3 = new pomelo.area.firstPassAwardListRequest();
			global::ProtoBuf.ProtoReader.NoteObject(obj3, reader);
		}
		return instance;
	}

	/// <summary>
	/// Serialises a firstPassAwardListResponse: code, optional message, then each
	/// mokuFirstPassAward as its own field 3 entry.
	/// </summary>
	private static void WritefirstPassAwardListResponse(pomelo.area.firstPassAwardListResponse instance, global::ProtoBuf.ProtoWriter writer)
	{
		if (instance.GetType() != typeof(pomelo.area.firstPassAwardListResponse))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.firstPassAwardListResponse), instance.GetType());
		}
		int num = (int)instance.s2c_code;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		string text = instance.s2c_msg;
		if (text == null)
		{
		}
		else if (!text.Equals(""))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(text, writer);
		}
		// A null list writes nothing, and an empty list writes nothing too, because the loop never
		// runs; readers cannot tell the two apart.
		System.Collections.Generic.List<pomelo.area.mokuFirstPassAward> infos = instance.infos;
		if (infos == null)
		{
		}
		else
		{
			System.Collections.Generic.List<pomelo.area.mokuFirstPassAward>.Enumerator enumerator = infos.GetEnumerator();
			while (enumerator.MoveNext())
			{
				pomelo.area.mokuFirstPassAward current = enumerator.Current;
				// The repeated field is not packed: every element gets its own field-3 header and
				// length prefix. Example: three awards produce three separate field-3 records in
				// list order.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, writer);
				WritemokuFirstPassAward(current, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Reads a firstPassAwardListResponse, collecting field 3 records into a list of
	/// mokuFirstPassAward.
	/// </summary>
	private static pomelo.area.firstPassAwardListResponse ReadfirstPassAwardListResponse(pomelo.area.firstPassAwardListResponse instance, global::ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (instance == null)
				{
					pomelo.area.firstPassAwardListResponse obj; instance = obj = new pomelo.area.firstPassAwardListResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(instance);
				break;
			case 1:
				if (instance == null)
				{
					pomelo.area.firstPassAwardListResponse obj2; instance = obj2 = new pomelo.area.firstPassAwardListResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj2, reader);
				}
				int num2 = (int)reader.ReadInt32();
				instance.s2c_code = num2;
				break;
			case 2:
				if (instance == null)
				{
					pomelo.area.firstPassAwardListResponse obj3; instance = obj3 = new pomelo.area.firstPassAwardListResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj3, reader);
				}
				string text = reader.ReadString();
				if (text == null)
				{
				}
				else
				{
					instance.s2c_msg = text;
				}
				break;
			case 3:
				if (instance == null)
				{
					pomelo.area.firstPassAwardListResponse obj4; instance = obj4 = new pomelo.area.firstPassAwardListResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj4, reader);
				}
				// Items are added to the existing infos list when there is one, so a
				// caller-supplied instance keeps its old entries and the decoded ones come after
				// them.
				System.Collections.Generic.List<pomelo.area.mokuFirstPassAward> list = instance.infos;
				if (list == null)
				{
					list = new System.Collections.Generic.List<pomelo.area.mokuFirstPassAward>();
				}
				// The current field number is saved so the loop below can keep consuming
				// consecutive records that share it.
				int fieldNumber = reader.FieldNumber;
				while (true)
				{
					// Each element is decoded into a new object, passed as default, so entries
					// never share state, and each is bounded by its own sub-item scope.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					pomelo.area.mokuFirstPassAward item = ReadmokuFirstPassAward(default(pomelo.area.mokuFirstPassAward), reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					list.Add(item);
					// TryReadFieldHeader advances only if the next header has the same field
					// number. Example: headers 3, 3, 1 read two awards here, then the outer loop
					// handles field 1. A field 3 that appears later, after other fields, re-enters
					// this case.
					if (!reader.TryReadFieldHeader(fieldNumber))
					{
						break;
					}
				}
				break;
			}
		}
		if (instance == null)
		{
			pomelo.area.firstPassAwardListResponse obj5; instance = obj5 = new pomelo.area.firstPassAwardListResponse();
			global::ProtoBuf.ProtoReader.NoteObject(obj5, reader);
		}
		return instance;
	}

	/// <summary>
	/// Serialises a FixedPointRequest. Its only known field, number, uses field 3, not 1.
	/// </summary>
	private static void WriteFixedPointRequest(pomelo.area.FixedPointRequest instance, global::ProtoBuf.ProtoWriter writer)
	{
		if (instance.GetType() != typeof(pomelo.area.FixedPointRequest))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.FixedPointRequest), instance.GetType());
		}
		// number is written even when it is zero.
		int num = (int)instance.number;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Reads a FixedPointRequest; only field 3 is recognised, so fields 1 and 2 on the wire would
	/// land in extension data.
	/// </summary>
	private static pomelo.area.FixedPointRequest ReadFixedPointRequest(pomelo.area.FixedPointRequest instance, global::ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (instance == null)
				{
					pomelo.area.FixedPointRequest obj; instance = obj = new pomelo.area.FixedPointRequest();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(instance);
				break;
			case 3:
				if (instance == null)
				{
					pomelo.area.FixedPointRequest obj2; instance = obj2 = new pomelo.area.FixedPointRequest();
					global::ProtoBuf.ProtoReader.NoteObject(obj2, reader);
				}
				int num2 = (int)reader.ReadInt32();
				instance.number = num2;
				break;
			}
		}
		if (instance == null)
		{
			pomelo.area.FixedPointRequest obj3; instance = obj3 = new pomelo.area.FixedPointRequest();
			global::ProtoBuf.ProtoReader.NoteObject(obj3, reader);
		}
		return instance;
	}

	/// <summary>
	/// Serialises a FixedPointResponse: code, optional message, then dice_count as field 3 and
	/// fix_count as field 4.
	/// </summary>
	private static void WriteFixedPointResponse(pomelo.area.FixedPointResponse instance, global::ProtoBuf.ProtoWriter writer)
	{
		if (instance.GetType() != typeof(pomelo.area.FixedPointResponse))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.FixedPointResponse), instance.GetType());
		}
		int num = (int)instance.s2c_code;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		string text = instance.s2c_msg;
		if (text == null)
		{
		}
		else if (!text.Equals(""))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(text, writer);
		}
		// Zero counts are omitted. Example: dice_count 0 and fix_count 2 emit only field 4, and a
		// reader filling a fresh object leaves dice_count at its default.
		int num2 = (int)instance.dice_count;
		if (((int)0 != num2))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
		}
		int num3 = (int)instance.fix_count;
		if (((int)0 != num3))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Reads a FixedPointResponse, mapping field 3 to dice_count and field 4 to fix_count.
	/// </summary>
	private static pomelo.area.FixedPointResponse ReadFixedPointResponse(pomelo.area.FixedPointResponse instance, global::ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (instance == null)
				{
					pomelo.area.FixedPointResponse obj; instance = obj = new pomelo.area.FixedPointResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(instance);
				break;
			case 1:
				if (instance == null)
				{
					pomelo.area.FixedPointResponse obj2; instance = obj2 = new pomelo.area.FixedPointResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj2, reader);
				}
				int num2 = (int)reader.ReadInt32();
				instance.s2c_code = num2;
				break;
			case 2:
				if (instance == null)
				{
					pomelo.area.FixedPointResponse obj3; instance = obj3 = new pomelo.area.FixedPointResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj3, reader);
				}
				string text = reader.ReadString();
				if (text == null)
				{
				}
				else
				{
					instance.s2c_msg = text;
				}
				break;
			case 3:
				if (instance == null)
				{
					pomelo.area.FixedPointResponse obj4; instance = obj4 = new pomelo.area.FixedPointResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj4, reader);
				}
				// A count absent from the stream is not reset, so an existing instance keeps its
				// previous count.
				int num3 = (int)reader.ReadInt32();
				instance.dice_count = num3;
				break;
			case 4:
				if (instance == null)
				{
					pomelo.area.FixedPointResponse obj5; instance = obj5 = new pomelo.area.FixedPointResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj5, reader);
				}
				int num4 = (int)reader.ReadInt32();
				instance.fix_count = num4;
				break;
			}
		}
		if (instance == null)
		{
			pomelo.area.FixedPointResponse obj6; instance = obj6 = new pomelo.area.FixedPointResponse();
			global::ProtoBuf.ProtoReader.NoteObject(obj6, reader);
		}
		return instance;
	}

	/// <summary>
	/// Serialises a flopAwardPush: each award item as a repeated field 1 entry, then ext as field 2
	/// when it is non-zero.
	/// </summary>
	private static void WriteflopAwardPush(pomelo.area.flopAwardPush instance, global::ProtoBuf.ProtoWriter writer)
	{
		if (instance.GetType() != typeof(pomelo.area.flopAwardPush))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.flopAwardPush), instance.GetType());
		}
		// Each ItemDetailInfoNew is written as a separate length-delimited field-1 record through
		// WriteItemDetailInfoNew; a null or empty list writes no records.
		System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew> s2c_awardinfo = instance.s2c_awardinfo;
		if (s2c_awardinfo == null)
		{
		}
		else
		{
			System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew>.Enumerator enumerator = s2c_awardinfo.GetEnumerator();
			while (enumerator.MoveNext())
			{
				pomelo.item.ItemDetailInfoNew current = enumerator.Current;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, writer);
				WriteItemDetailInfoNew(current, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		// An ext of zero is left off the wire, matching the reader, which keeps the default when
		// field 2 is absent.
		int num = (int)instance.ext;
		if (((int)0 != num))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
	}

	/// <summary>
	/// Reads a flopAwardPush: field 1 records become award items and field 2 becomes ext.
	/// </summary>
	private static pomelo.area.flopAwardPush ReadflopAwardPush(pomelo.area.flopAwardPush instance, global::ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if (instance == null)
				{
					pomelo.area.flopAwardPush obj; instance = obj = new pomelo.area.flopAwardPush();
					global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(instance);
				break;
			case 1:
				if (instance == null)
				{
					pomelo.area.flopAwardPush obj2; instance = obj2 = new pomelo.area.flopAwardPush();
					global::ProtoBuf.ProtoReader.NoteObject(obj2, reader);
				}
				// New award items are appended after any items already in the instance's list.
				System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew> list = instance.s2c_awardinfo;
				if (list == null)
				{
					list = new System.Collections.Generic.List<pomelo.item.ItemDetailInfoNew>();
				}
				// Consecutive field-1 records are read in one pass; the saved number is compared
				// against each following header.
				int fieldNumber = reader.FieldNumber;
				while (true)
				{
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					// Each item starts from a fresh default object, and its own sub-item scope
					// keeps ReadItemDetailInfoNew from reading past the item's length.
					pomelo.item.ItemDetailInfoNew item = ReadItemDetailInfoNew(default(pomelo.item.ItemDetailInfoNew), reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					list.Add(item);
					if (!reader.TryReadFieldHeader(fieldNumber))
					{
						break;
					}
				}
				break;
			case 2:
				if (instance == null)
				{
					pomelo.area.flopAwardPush obj3; instance = obj3 = new pomelo.area.flopAwardPush();
					global::ProtoBuf.ProtoReader.NoteObject(obj3, reader);
				}
				// ext is stored as read, including zero when a writer sent it explicitly.
				int num2 = (int)reader.ReadInt32();
				instance.ext = num2;
				break;
			}
		}
		// Ensures an empty push message still yields an object.
		if (instance == null)
		{
			pomelo.area.flopAwardPush obj4; instance = obj4 = new pomelo.area.flopAwardPush();
			global::ProtoBuf.ProtoReader.NoteObject(obj4, reader);
		}
		return instance;
	}
}
