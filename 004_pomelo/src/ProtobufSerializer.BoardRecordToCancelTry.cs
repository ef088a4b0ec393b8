public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Decodes a BoardRecord from the current message scope of source. If a caller passes an
	/// instance, the decoded fields are merged into it; otherwise an object is created lazily. The
	/// loop stops when ReadFieldHeader returns zero at the end of the scope. Fields 1 and 2 are
	/// nested BoardGuild messages and field 3 is a varint int32. Any other number is kept as
	/// extension data. The method never returns null.
	/// </summary>
	private static pomelo.area.BoardRecord ReadBoardRecord(pomelo.area.BoardRecord instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		// Each header yields a field number, and a result of zero or less ends the loop. A number
		// that appears twice is handled twice, so for the scalar state field the last occurrence
		// wins.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				{
					// The object is created only when the first field arrives, so an instance
					// supplied by the caller is reused and never replaced. NoteObject registers
					// the new object with the reader before any of its fields are applied.
					if (instance == null)
					{
						var __newObj = new pomelo.area.BoardRecord();
						ProtoBuf.ProtoReader.NoteObject(__newObj, source);
						instance = __newObj;
					}
					// The current left value goes into ReadBoardGuild, so a second field-1
					// occurrence merges into the same guild rather than starting a fresh one.
					pomelo.area.BoardGuild __val_currentValue = instance.left;
					// StartSubItem and EndSubItem bracket the length-prefixed nested message.
					// ReadBoardGuild's own header loop therefore ends at the guild's last byte
					// instead of consuming the BoardRecord fields that follow. The two calls must
					// stay paired in this order.
					ProtoBuf.SubItemToken __subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
					pomelo.area.BoardGuild __val_newValue = ReadBoardGuild(__val_currentValue, source);
					ProtoBuf.ProtoReader.EndSubItem(__subItemToken, source);
					pomelo.area.BoardGuild __val;
					// Only a non-null result replaces left; a null result leaves the previous
					// value in place.
					if ((__val = __val_newValue) != null)
					{
						instance.left = __val;
					}
					// This continue jumps back to the loop head, so the extension-data fallback
					// after the switch runs only for field numbers the switch did not match.
					continue;
				}
			case 2:
				{
					if (instance == null)
					{
						var __newObj = new pomelo.area.BoardRecord();
						ProtoBuf.ProtoReader.NoteObject(__newObj, source);
						instance = __newObj;
					}
					// Field 2 is handled exactly like field 1 but targets right, so the two sides
					// are decoded and merged independently of each other.
					pomelo.area.BoardGuild __val_currentValue = instance.right;
					ProtoBuf.SubItemToken __subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
					pomelo.area.BoardGuild __val_newValue = ReadBoardGuild(__val_currentValue, source);
					ProtoBuf.ProtoReader.EndSubItem(__subItemToken, source);
					pomelo.area.BoardGuild __val;
					if ((__val = __val_newValue) != null)
					{
						instance.right = __val;
					}
					continue;
				}
			case 3:
				{
					if (instance == null)
					{
						var __newObj = new pomelo.area.BoardRecord();
						ProtoBuf.ProtoReader.NoteObject(__newObj, source);
						instance = __newObj;
					}
					// The value is read as a varint int32 and stored with no range check, so any
					// int the sender wrote is accepted.
					int __val = source.ReadInt32();
					instance.state = __val;
					continue;
				}
			}
			// Field numbers with no case arrive here. The field is stored in the instance's
			// extension data, and the matching writer emits it again with AppendExtensionData.
			// Fields this code does not declare therefore survive a read-then-write round trip.
			if (instance == null)
			{
				var __newObj = new pomelo.area.BoardRecord();
				ProtoBuf.ProtoReader.NoteObject(__newObj, source);
				instance = __newObj;
			}
			source.AppendExtensionData(instance);
		}
		// If the scope held no fields at all, a new default BoardRecord is still created and
		// registered, so callers can rely on a non-null result.
		if (instance == null)
		{
			var __newObj = new pomelo.area.BoardRecord();
			ProtoBuf.ProtoReader.NoteObject(__newObj, source);
			instance = __newObj;
		}
		return instance;
	}
	/// <summary>
	/// BuyDiceRequest declares no fields, so the only bytes written are any extension data captured
	/// when the object was read. instance must be non-null, because GetType on a null reference
	/// throws NullReferenceException.
	/// </summary>
	private static void WriteBuyDiceRequest(pomelo.area.BuyDiceRequest instance, ProtoBuf.ProtoWriter dest)
	{
		// This is an exact type comparison, so a subclass of BuyDiceRequest is rejected through
		// ThrowUnexpectedSubtype instead of being written with this layout.
		if (instance.GetType() != typeof(pomelo.area.BuyDiceRequest))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.BuyDiceRequest), instance.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// No field numbers are declared for this message, so every header read here is routed into
	/// extension data. An empty scope yields a new default object.
	/// </summary>
	private static pomelo.area.BuyDiceRequest ReadBuyDiceRequest(pomelo.area.BuyDiceRequest instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				var __newObj = new pomelo.area.BuyDiceRequest();
				ProtoBuf.ProtoReader.NoteObject(__newObj, source);
				instance = __newObj;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			var __newObj = new pomelo.area.BuyDiceRequest();
			ProtoBuf.ProtoReader.NoteObject(__newObj, source);
			instance = __newObj;
		}
		return instance;
	}
	/// <summary>
	/// Writes fields 1 to 5 in ascending order. s2c_code is always emitted. s2c_msg is skipped when
	/// null or empty, and the three int fields are skipped when zero. Extension data goes last.
	/// </summary>
	private static void WriteBuyDiceResponse(pomelo.area.BuyDiceResponse instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(pomelo.area.BuyDiceResponse))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.BuyDiceResponse), instance.GetType());
		}
		// s2c_code is written even when it is 0, so its field is always present on the wire. For a
		// value of 0 this is the tag byte 0x08 followed by 0x00, two bytes in all.
		int __fld_s2c_code = instance.s2c_code;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(__fld_s2c_code, dest);
		string __fld_s2c_msg = instance.s2c_msg;
		// Null and "" are both omitted, so a reader cannot tell them apart. A reader that sees no
		// field 2 leaves its s2c_msg unchanged.
		if (__fld_s2c_msg != null && __fld_s2c_msg != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(__fld_s2c_msg, dest);
		}
		int __fld_money_type = instance.money_type;
		// A zero is omitted. A reader merging into an existing object therefore keeps that
		// object's old money_type instead of resetting it to 0. For example, writing money_type 0
		// over an object that already holds 2 leaves 2.
		if (__fld_money_type != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(__fld_money_type, dest);
		}
		int __fld_money = instance.money;
		if (__fld_money != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(__fld_money, dest);
		}
		int __fld_dice_count = instance.dice_count;
		if (__fld_dice_count != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(__fld_dice_count, dest);
		}
		// Extension data is appended after the declared fields, so unknown fields captured on read
		// are emitted again after field 5.
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Mirrors WriteBuyDiceResponse: cases 1 to 5 must keep the same numbers and wire types as the
	/// writer, or values land in the wrong members or fall through to extension data.
	/// </summary>
	private static pomelo.area.BuyDiceResponse ReadBuyDiceResponse(pomelo.area.BuyDiceResponse instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				{
					if (instance == null)
					{
						var __newObj = new pomelo.area.BuyDiceResponse();
						ProtoBuf.ProtoReader.NoteObject(__newObj, source);
						instance = __newObj;
					}
					// s2c_code is read as a varint int32. Because the writer always emits it, a
					// message produced by WriteBuyDiceResponse always sets this member.
					int __val = source.ReadInt32();
					instance.s2c_code = __val;
					continue;
				}
			case 2:
				{
					if (instance == null)
					{
						var __newObj = new pomelo.area.BuyDiceResponse();
						ProtoBuf.ProtoReader.NoteObject(__newObj, source);
						instance = __newObj;
					}
					string __val = source.ReadString();
					// A null string leaves the previous s2c_msg in place instead of overwriting
					// it.
					if (__val != null)
					{
						instance.s2c_msg = __val;
					}
					continue;
				}
			case 3:
				{
					if (instance == null)
					{
						var __newObj = new pomelo.area.BuyDiceResponse();
						ProtoBuf.ProtoReader.NoteObject(__newObj, source);
						instance = __newObj;
					}
					int __val = source.ReadInt32();
					instance.money_type = __val;
					continue;
				}
			case 4:
				{
					if (instance == null)
					{
						var __newObj = new pomelo.area.BuyDiceResponse();
						ProtoBuf.ProtoReader.NoteObject(__newObj, source);
						instance = __newObj;
					}
					int __val = source.ReadInt32();
					instance.money = __val;
					continue;
				}
			case 5:
				{
					if (instance == null)
					{
						var __newObj = new pomelo.area.BuyDiceResponse();
						ProtoBuf.ProtoReader.NoteObject(__newObj, source);
						instance = __newObj;
					}
					int __val = source.ReadInt32();
					// dice_count is set only when field 5 is present. Since the writer skips zero,
					// a zero count leaves the receiving object's existing value untouched.
					instance.dice_count = __val;
					continue;
				}
			}
			if (instance == null)
			{
				var __newObj = new pomelo.area.BuyDiceResponse();
				ProtoBuf.ProtoReader.NoteObject(__newObj, source);
				instance = __newObj;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			var __newObj = new pomelo.area.BuyDiceResponse();
			ProtoBuf.ProtoReader.NoteObject(__newObj, source);
			instance = __newObj;
		}
		return instance;
	}
	/// <summary>
	/// BuyResetRequest also declares no fields. Its write, like its read, passes only extension
	/// data, and the exact-type check rejects subclasses.
	/// </summary>
	private static void WriteBuyResetRequest(pomelo.area.BuyResetRequest instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(pomelo.area.BuyResetRequest))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.BuyResetRequest), instance.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Every header is unknown here, so each field is preserved as extension data. An empty scope
	/// still returns a new registered object.
	/// </summary>
	private static pomelo.area.BuyResetRequest ReadBuyResetRequest(pomelo.area.BuyResetRequest instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				var __newObj = new pomelo.area.BuyResetRequest();
				ProtoBuf.ProtoReader.NoteObject(__newObj, source);
				instance = __newObj;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			var __newObj = new pomelo.area.BuyResetRequest();
			ProtoBuf.ProtoReader.NoteObject(__newObj, source);
			instance = __newObj;
		}
		return instance;
	}
	/// <summary>
	/// Uses the same layout for fields 1 to 4 as BuyDiceResponse, then adds reset_count as field 5
	/// and remain_buy_reset as field 6. s2c_code is unconditional, and every later field is skipped
	/// at its default.
	/// </summary>
	private static void WriteBuyResetResponse(pomelo.area.BuyResetResponse instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(pomelo.area.BuyResetResponse))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.BuyResetResponse), instance.GetType());
		}
		int __fld_s2c_code = instance.s2c_code;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(__fld_s2c_code, dest);
		string __fld_s2c_msg = instance.s2c_msg;
		if (__fld_s2c_msg != null && __fld_s2c_msg != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(__fld_s2c_msg, dest);
		}
		int __fld_money_type = instance.money_type;
		if (__fld_money_type != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(__fld_money_type, dest);
		}
		int __fld_money = instance.money;
		if (__fld_money != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(__fld_money, dest);
		}
		int __fld_reset_count = instance.reset_count;
		if (__fld_reset_count != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(__fld_reset_count, dest);
		}
		// A remain_buy_reset of 0 produces no bytes. The receiving object keeps whatever value it
		// already held for this member.
		int __fld_remain_buy_reset = instance.remain_buy_reset;
		if (__fld_remain_buy_reset != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(__fld_remain_buy_reset, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Decodes fields 1 to 6 to match WriteBuyResetResponse. Unmatched numbers become extension
	/// data, and the result is never null.
	/// </summary>
	private static pomelo.area.BuyResetResponse ReadBuyResetResponse(pomelo.area.BuyResetResponse instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				{
					if (instance == null)
					{
						var __newObj = new pomelo.area.BuyResetResponse();
						ProtoBuf.ProtoReader.NoteObject(__newObj, source);
						instance = __newObj;
					}
					int __val = source.ReadInt32();
					instance.s2c_code = __val;
					continue;
				}
			case 2:
				{
					if (instance == null)
					{
						var __newObj = new pomelo.area.BuyResetResponse();
						ProtoBuf.ProtoReader.NoteObject(__newObj, source);
						instance = __newObj;
					}
					string __val = source.ReadString();
					if (__val != null)
					{
						instance.s2c_msg = __val;
					}
					continue;
				}
			case 3:
				{
					if (instance == null)
					{
						var __newObj = new pomelo.area.BuyResetResponse();
						ProtoBuf.ProtoReader.NoteObject(__newObj, source);
						instance = __newObj;
					}
					int __val = source.ReadInt32();
					instance.money_type = __val;
					continue;
				}
			case 4:
				{
					if (instance == null)
					{
						var __newObj = new pomelo.area.BuyResetResponse();
						ProtoBuf.ProtoReader.NoteObject(__newObj, source);
						instance = __newObj;
					}
					int __val = source.ReadInt32();
					instance.money = __val;
					continue;
				}
			case 5:
				{
					if (instance == null)
					{
						var __newObj = new pomelo.area.BuyResetResponse();
						ProtoBuf.ProtoReader.NoteObject(__newObj, source);
						instance = __newObj;
					}
					// Field 5 maps to reset_count here, whereas the same number maps to dice_count
					// in BuyDiceResponse. The numbering only has meaning for each message type on
					// its own.
					int __val = source.ReadInt32();
					instance.reset_count = __val;
					continue;
				}
			case 6:
				{
					if (instance == null)
					{
						var __newObj = new pomelo.area.BuyResetResponse();
						ProtoBuf.ProtoReader.NoteObject(__newObj, source);
						instance = __newObj;
					}
					int __val = source.ReadInt32();
					instance.remain_buy_reset = __val;
					continue;
				}
			}
			if (instance == null)
			{
				var __newObj = new pomelo.area.BuyResetResponse();
				ProtoBuf.ProtoReader.NoteObject(__newObj, source);
				instance = __newObj;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			var __newObj = new pomelo.area.BuyResetResponse();
			ProtoBuf.ProtoReader.NoteObject(__newObj, source);
			instance = __newObj;
		}
		return instance;
	}
	/// <summary>
	/// CallbackPush has no declared fields. Written bytes come solely from extension data, so a
	/// fresh object serializes to an empty payload.
	/// </summary>
	private static void WriteCallbackPush(pomelo.area.CallbackPush instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(pomelo.area.CallbackPush))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.CallbackPush), instance.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Every field read is unknown to this type and goes to extension data. A caller-supplied
	/// instance is merged into and returned.
	/// </summary>
	private static pomelo.area.CallbackPush ReadCallbackPush(pomelo.area.CallbackPush instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				var __newObj = new pomelo.area.CallbackPush();
				ProtoBuf.ProtoReader.NoteObject(__newObj, source);
				instance = __newObj;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			var __newObj = new pomelo.area.CallbackPush();
			ProtoBuf.ProtoReader.NoteObject(__newObj, source);
			instance = __newObj;
		}
		return instance;
	}
	/// <summary>
	/// CancelAutoMatchRequest has no declared fields. It writes only extension data after the
	/// exact-type check.
	/// </summary>
	private static void WriteCancelAutoMatchRequest(pomelo.area.CancelAutoMatchRequest instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(pomelo.area.CancelAutoMatchRequest))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.CancelAutoMatchRequest), instance.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// All headers are routed into extension data. With no headers, a new default
	/// CancelAutoMatchRequest is created and registered.
	/// </summary>
	private static pomelo.area.CancelAutoMatchRequest ReadCancelAutoMatchRequest(pomelo.area.CancelAutoMatchRequest instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				var __newObj = new pomelo.area.CancelAutoMatchRequest();
				ProtoBuf.ProtoReader.NoteObject(__newObj, source);
				instance = __newObj;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			var __newObj = new pomelo.area.CancelAutoMatchRequest();
			ProtoBuf.ProtoReader.NoteObject(__newObj, source);
			instance = __newObj;
		}
		return instance;
	}
	/// <summary>
	/// Only fields 1 and 2 exist here. s2c_code is always written, and s2c_msg is written only when
	/// it is non-null and non-empty.
	/// </summary>
	private static void WriteCancelAutoMatchResponse(pomelo.area.CancelAutoMatchResponse instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(pomelo.area.CancelAutoMatchResponse))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.CancelAutoMatchResponse), instance.GetType());
		}
		int __fld_s2c_code = instance.s2c_code;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(__fld_s2c_code, dest);
		string __fld_s2c_msg = instance.s2c_msg;
		if (__fld_s2c_msg != null && __fld_s2c_msg != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(__fld_s2c_msg, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads field 1 into s2c_code and field 2 into s2c_msg. Any other number is preserved as
	/// extension data.
	/// </summary>
	private static pomelo.area.CancelAutoMatchResponse ReadCancelAutoMatchResponse(pomelo.area.CancelAutoMatchResponse instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				{
					if (instance == null)
					{
						var __newObj = new pomelo.area.CancelAutoMatchResponse();
						ProtoBuf.ProtoReader.NoteObject(__newObj, source);
						instance = __newObj;
					}
					int __val = source.ReadInt32();
					instance.s2c_code = __val;
					continue;
				}
			case 2:
				{
					if (instance == null)
					{
						var __newObj = new pomelo.area.CancelAutoMatchResponse();
						ProtoBuf.ProtoReader.NoteObject(__newObj, source);
						instance = __newObj;
					}
					string __val = source.ReadString();
					if (__val != null)
					{
						instance.s2c_msg = __val;
					}
					continue;
				}
			}
			if (instance == null)
			{
				var __newObj = new pomelo.area.CancelAutoMatchResponse();
				ProtoBuf.ProtoReader.NoteObject(__newObj, source);
				instance = __newObj;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			var __newObj = new pomelo.area.CancelAutoMatchResponse();
			ProtoBuf.ProtoReader.NoteObject(__newObj, source);
			instance = __newObj;
		}
		return instance;
	}
	/// <summary>
	/// playerId is written unconditionally, including 0, so the receiver always gets field 1 even
	/// for a zero id.
	/// </summary>
	private static void WriteCancelHelpReliveRequest(pomelo.area.CancelHelpReliveRequest instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(pomelo.area.CancelHelpReliveRequest))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.CancelHelpReliveRequest), instance.GetType());
		}
		int __fld_playerId = instance.playerId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(__fld_playerId, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads field 1 as playerId. A second occurrence overwrites the first, and any other number is
	/// kept as extension data.
	/// </summary>
	private static pomelo.area.CancelHelpReliveRequest ReadCancelHelpReliveRequest(pomelo.area.CancelHelpReliveRequest instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				{
					if (instance == null)
					{
						var __newObj = new pomelo.area.CancelHelpReliveRequest();
						ProtoBuf.ProtoReader.NoteObject(__newObj, source);
						instance = __newObj;
					}
					// No range check is applied, so negative or zero ids are stored as received.
					int __val = source.ReadInt32();
					instance.playerId = __val;
					continue;
				}
			}
			if (instance == null)
			{
				var __newObj = new pomelo.area.CancelHelpReliveRequest();
				ProtoBuf.ProtoReader.NoteObject(__newObj, source);
				instance = __newObj;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			var __newObj = new pomelo.area.CancelHelpReliveRequest();
			ProtoBuf.ProtoReader.NoteObject(__newObj, source);
			instance = __newObj;
		}
		return instance;
	}
	/// <summary>
	/// The layout is the same two-field response shape as CancelAutoMatchResponse: s2c_code always,
	/// then s2c_msg only when non-empty.
	/// </summary>
	private static void WriteCancelHelpReliveResponse(pomelo.area.CancelHelpReliveResponse instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(pomelo.area.CancelHelpReliveResponse))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.CancelHelpReliveResponse), instance.GetType());
		}
		int __fld_s2c_code = instance.s2c_code;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(__fld_s2c_code, dest);
		string __fld_s2c_msg = instance.s2c_msg;
		if (__fld_s2c_msg != null && __fld_s2c_msg != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(__fld_s2c_msg, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Decodes fields 1 and 2, merging into instance when one is given and creating one on the
	/// first field otherwise.
	/// </summary>
	private static pomelo.area.CancelHelpReliveResponse ReadCancelHelpReliveResponse(pomelo.area.CancelHelpReliveResponse instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				{
					if (instance == null)
					{
						var __newObj = new pomelo.area.CancelHelpReliveResponse();
						ProtoBuf.ProtoReader.NoteObject(__newObj, source);
						instance = __newObj;
					}
					int __val = source.ReadInt32();
					instance.s2c_code = __val;
					continue;
				}
			case 2:
				{
					if (instance == null)
					{
						var __newObj = new pomelo.area.CancelHelpReliveResponse();
						ProtoBuf.ProtoReader.NoteObject(__newObj, source);
						instance = __newObj;
					}
					string __val = source.ReadString();
					if (__val != null)
					{
						instance.s2c_msg = __val;
					}
					continue;
				}
			}
			if (instance == null)
			{
				var __newObj = new pomelo.area.CancelHelpReliveResponse();
				ProtoBuf.ProtoReader.NoteObject(__newObj, source);
				instance = __newObj;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			var __newObj = new pomelo.area.CancelHelpReliveResponse();
			ProtoBuf.ProtoReader.NoteObject(__newObj, source);
			instance = __newObj;
		}
		return instance;
	}
	/// <summary>
	/// The wire layout matches CancelHelpReliveRequest: one always-written varint playerId in field
	/// 1, followed by extension data.
	/// </summary>
	private static void WriteCancelRelivePush(pomelo.area.CancelRelivePush instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(pomelo.area.CancelRelivePush))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.CancelRelivePush), instance.GetType());
		}
		int __fld_playerId = instance.playerId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(__fld_playerId, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads field 1 into playerId. Any other field number is kept in extension data so it can be
	/// written back out.
	/// </summary>
	private static pomelo.area.CancelRelivePush ReadCancelRelivePush(pomelo.area.CancelRelivePush instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				{
					if (instance == null)
					{
						var __newObj = new pomelo.area.CancelRelivePush();
						ProtoBuf.ProtoReader.NoteObject(__newObj, source);
						instance = __newObj;
					}
					int __val = source.ReadInt32();
					instance.playerId = __val;
					continue;
				}
			}
			if (instance == null)
			{
				var __newObj = new pomelo.area.CancelRelivePush();
				ProtoBuf.ProtoReader.NoteObject(__newObj, source);
				instance = __newObj;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			var __newObj = new pomelo.area.CancelRelivePush();
			ProtoBuf.ProtoReader.NoteObject(__newObj, source);
			instance = __newObj;
		}
		return instance;
	}
	/// <summary>
	/// id is always emitted as field 1, even when 0, followed by any extension data.
	/// </summary>
	private static void WriteCancelTaskEventRequest(pomelo.area.CancelTaskEventRequest instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(pomelo.area.CancelTaskEventRequest))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.CancelTaskEventRequest), instance.GetType());
		}
		int __fld_id = instance.id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(__fld_id, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Field 1 fills id, and the last occurrence wins if it repeats. Other numbers become extension
	/// data.
	/// </summary>
	private static pomelo.area.CancelTaskEventRequest ReadCancelTaskEventRequest(pomelo.area.CancelTaskEventRequest instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				{
					if (instance == null)
					{
						var __newObj = new pomelo.area.CancelTaskEventRequest();
						ProtoBuf.ProtoReader.NoteObject(__newObj, source);
						instance = __newObj;
					}
					int __val = source.ReadInt32();
					instance.id = __val;
					continue;
				}
			}
			if (instance == null)
			{
				var __newObj = new pomelo.area.CancelTaskEventRequest();
				ProtoBuf.ProtoReader.NoteObject(__newObj, source);
				instance = __newObj;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			var __newObj = new pomelo.area.CancelTaskEventRequest();
			ProtoBuf.ProtoReader.NoteObject(__newObj, source);
			instance = __newObj;
		}
		return instance;
	}
	/// <summary>
	/// This writes the shared response shape: s2c_code is unconditional, s2c_msg is skipped when
	/// null or empty, and extension data comes last.
	/// </summary>
	private static void WriteCancelTaskEventResponse(pomelo.area.CancelTaskEventResponse instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(pomelo.area.CancelTaskEventResponse))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.CancelTaskEventResponse), instance.GetType());
		}
		int __fld_s2c_code = instance.s2c_code;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(__fld_s2c_code, dest);
		string __fld_s2c_msg = instance.s2c_msg;
		if (__fld_s2c_msg != null && __fld_s2c_msg != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(__fld_s2c_msg, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Decodes fields 1 and 2. Absent fields leave the receiving object's members as they were.
	/// </summary>
	private static pomelo.area.CancelTaskEventResponse ReadCancelTaskEventResponse(pomelo.area.CancelTaskEventResponse instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				{
					if (instance == null)
					{
						var __newObj = new pomelo.area.CancelTaskEventResponse();
						ProtoBuf.ProtoReader.NoteObject(__newObj, source);
						instance = __newObj;
					}
					int __val = source.ReadInt32();
					instance.s2c_code = __val;
					continue;
				}
			case 2:
				{
					if (instance == null)
					{
						var __newObj = new pomelo.area.CancelTaskEventResponse();
						ProtoBuf.ProtoReader.NoteObject(__newObj, source);
						instance = __newObj;
					}
					string __val = source.ReadString();
					if (__val != null)
					{
						instance.s2c_msg = __val;
					}
					continue;
				}
			}
			if (instance == null)
			{
				var __newObj = new pomelo.area.CancelTaskEventResponse();
				ProtoBuf.ProtoReader.NoteObject(__newObj, source);
				instance = __newObj;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			var __newObj = new pomelo.area.CancelTaskEventResponse();
			ProtoBuf.ProtoReader.NoteObject(__newObj, source);
			instance = __newObj;
		}
		return instance;
	}
	/// <summary>
	/// The only declared field is msg, a length-delimited string in field 1. With msg null or empty
	/// and no extension data, the message serializes to zero bytes.
	/// </summary>
	private static void WriteCancelTryPush(pomelo.area.CancelTryPush instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(pomelo.area.CancelTryPush))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.area.CancelTryPush), instance.GetType());
		}
		string __fld_msg = instance.msg;
		if (__fld_msg != null && __fld_msg != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(__fld_msg, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads field 1 as msg and keeps any other field in extension data. The returned object is
	/// never null.
	/// </summary>
	private static pomelo.area.CancelTryPush ReadCancelTryPush(pomelo.area.CancelTryPush instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				{
					if (instance == null)
					{
						var __newObj = new pomelo.area.CancelTryPush();
						ProtoBuf.ProtoReader.NoteObject(__newObj, source);
						instance = __newObj;
					}
					// Unlike the response types, this message carries its string in field 1.
					// Mapping it to field 2 would send the text into extension data instead.
					string __val = source.ReadString();
					if (__val != null)
					{
						instance.msg = __val;
					}
					continue;
				}
			}
			if (instance == null)
			{
				var __newObj = new pomelo.area.CancelTryPush();
				ProtoBuf.ProtoReader.NoteObject(__newObj, source);
				instance = __newObj;
			}
			source.AppendExtensionData(instance);
		}
		// An empty scope produces a new CancelTryPush whose msg is left at the type's own initial
		// value.
		if (instance == null)
		{
			var __newObj = new pomelo.area.CancelTryPush();
			ProtoBuf.ProtoReader.NoteObject(__newObj, source);
			instance = __newObj;
		}
		return instance;
	}
}
