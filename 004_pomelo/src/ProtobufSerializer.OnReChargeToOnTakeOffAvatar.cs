/*
 * Converts recharge, item-sale, bag-sort and avatar take-off request and response messages to and
 * from the protobuf wire format inside a protobuf-net TypeModel. Each Write method refuses
 * subclasses, emits every non-default field as a header followed by its value in ascending
 * field-number order, then appends any extension data kept from an earlier read. Each Read method
 * loops over field headers until the reader reports none left. It creates the target object only
 * when needed, registers it with the reader, and routes unknown field numbers into extension data.
 * Lists of ItemDetailInfoNew are nested messages handled by WriteItemDetailInfoNew and
 * ReadItemDetailInfoNew, each framed by a sub-item start and end call that must stay paired.
 */
using System;
using System.Collections.Generic;
using pomelo.area;
using pomelo.item;
		public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Encodes fields 1 to 9 in ascending order. Ints go out as varints and strings as
		/// length-delimited UTF-8. A field is omitted whenever it holds its default, so the wire
		/// form of a fresh object holds only extension data.
		/// </summary>
		private static void WriteOnReChargeRequest(OnReChargeRequest a, global::ProtoBuf.ProtoWriter b) {
			// Compares exact runtime types, so a derived instance throws instead of being written
			// as its base with its extra state dropped. A null argument fails here too, because
			// GetType is called on it.
			if (a.GetType() != typeof(OnReChargeRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(OnReChargeRequest), a.GetType());
            {
			    int val = a.c2s_charge_id;
			    // Zero is never written, so on decoding an absent field 1 leaves c2s_charge_id at
			    // whatever the target already holds. For a new object that is the class's initial
			    // value.
			    if (val != default(int)) { 
                    // The header packs the field number and wire type as (number << 3) | type. For
                    // field 1 with Variant (type 0) that is the single byte 8.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
                    // Varint size grows with magnitude. For example, 300 takes two bytes (AC 02),
                    // while any negative int is sign-extended and takes ten bytes.
                    global::ProtoBuf.ProtoWriter.WriteInt32(val, b); 
                }
            }
            {
			    int val = a.c2s_appid;
			    if (val != default(int)) { 
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val, b); 
                }
            }
            {
			    int val = a.c2s_money;
			    if (val != default(int)) { 
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val, b); 
                }
            }
            {
			    string val = a.c2s_username;
			    // Null and empty strings are both skipped, so a reader cannot tell them apart and
			    // both decode to the target's existing value.
			    if (val != null && val != (global::System.String)"") { 
                    // Field 4 with wire type String (2) gives header byte 34. The writer then
                    // emits a length prefix before the string bytes.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
                    global::ProtoBuf.ProtoWriter.WriteString(val, b); 
                }
            }
            {
			    string val = a.c2s_roleid;
			    if (val != null && val != (global::System.String)"") { 
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, b);
                    global::ProtoBuf.ProtoWriter.WriteString(val, b); 
                }
            }
            {
			    // Same varint rule as fields 1 to 3: a zero channel is left off the wire.
			    int val = a.c2s_channel;
			    if (val != default(int)) { 
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val, b); 
                }
            }
            {
			    int val = a.c2s_serverid;
			    if (val != default(int)) { 
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val, b); 
                }
            }
            {
			    string val = a.c2s_mac;
			    if (val != null && val != (global::System.String)"") { 
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, b);
                    global::ProtoBuf.ProtoWriter.WriteString(val, b); 
                }
            }
            {
			    string val = a.c2s_transaction;
			    if (val != null && val != (global::System.String)"") { 
                    // Field 9 as String gives header byte 74, which is still a single byte because
                    // field numbers up to 15 fit one header byte.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, b);
                    global::ProtoBuf.ProtoWriter.WriteString(val, b); 
                }
            }
            // Re-emits unknown fields captured by ReadOnReChargeRequest after all known fields, so
            // data with other field numbers survives a read-then-write round trip.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Merges into a when the caller passes an instance, and builds a new one when a is null.
        /// Fields missing from the stream keep their current values on a non-null target.
        /// </summary>
        private static OnReChargeRequest ReadOnReChargeRequest(OnReChargeRequest a, global::ProtoBuf.ProtoReader b) {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the message or the current sub-item, which
            // ends the loop. Field numbers are matched one header at a time, so fields may arrive
            // in any order.
            while((fieldNumber = b.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    case 1: {
                        // Creating the object lazily inside each case keeps a caller-supplied
                        // instance untouched. NoteObject registers a newly made object with the
                        // reader before any field is assigned to it.
                        if(a == null) { a = new OnReChargeRequest(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                        { int val = b.ReadInt32(); a.c2s_charge_id = val; }
                        break;
                    }
                    // If a field number appears more than once, each ReadInt32 overwrites the
                    // last. For example, field 2 read as 5 and then 9 leaves c2s_appid at 9.
                    case 2: {
                        if(a == null) { a = new OnReChargeRequest(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                        { int val = b.ReadInt32(); a.c2s_appid = val; }
                        break;
                    }
                    case 3: {
                        if(a == null) { a = new OnReChargeRequest(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                        { int val = b.ReadInt32(); a.c2s_money = val; }
                        break;
                    }
                    case 4: {
						// The string is assigned only when ReadString gives a non-null value, so a
						// null result never clears an existing c2s_username.
						if(a == null) { a = new OnReChargeRequest(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
						{ string val = b.ReadString(); if (val != null) a.c2s_username = val; }
						break;
                    }
                    case 5: {
						if(a == null) { a = new OnReChargeRequest(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
						{ string val = b.ReadString(); if (val != null) a.c2s_roleid = val; }
						break;
                    }
                    case 6: {
                        if(a == null) { a = new OnReChargeRequest(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                        { int val = b.ReadInt32(); a.c2s_channel = val; }
                        break;
                    }
                    case 7: {
                        if(a == null) { a = new OnReChargeRequest(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                        { int val = b.ReadInt32(); a.c2s_serverid = val; }
                        break;
                    }
                    case 8: {
						if(a == null) { a = new OnReChargeRequest(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
						{ string val = b.ReadString(); if (val != null) a.c2s_mac = val; }
						break;
                    }
                    // c2s_transaction is read the same way as the other string fields, field 9
                    // mapping to the last member that WriteOnReChargeRequest emits.
                    case 9: {
						if(a == null) { a = new OnReChargeRequest(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
						{ string val = b.ReadString(); if (val != null) a.c2s_transaction = val; }
						break;
                    }
                    // Unknown field numbers, for example 10, are not skipped silently. They are
                    // stored on the object as extension data, which the matching Write method
                    // appends again.
                    default: {
                        if(a == null) { a = new OnReChargeRequest(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                        b.AppendExtensionData(a);
                        break;
                    }
                }
            }
            // A zero-length payload never enters the loop, so this line makes the result a new
            // default instance instead of null.
            if(a == null) { a = new OnReChargeRequest(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
            return a;
        }
        /// <summary>
        /// Writes the response code as field 1 and the message text as field 2, each omitted when
        /// zero or empty.
        /// </summary>
        private static void WriteOnReChargeResponse(OnReChargeResponse a, global::ProtoBuf.ProtoWriter b) {
			if (a.GetType() != typeof(OnReChargeResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(OnReChargeResponse), a.GetType());
            {
			    int val = a.s2c_code;
			    // A code of 0 is not encoded, so a reader sees it only as an absent field.
			    if (val != default(int)) { 
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val, b); 
                }
            }
            {
			    string val = a.s2c_msg;
			    if (val != null && val != (global::System.String)"") { 
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
                    global::ProtoBuf.ProtoWriter.WriteString(val, b); 
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Reads with the same merge, lazy-creation and extension rules as ReadOnReChargeRequest.
        /// </summary>
        private static OnReChargeResponse ReadOnReChargeResponse(OnReChargeResponse a, global::ProtoBuf.ProtoReader b) {
            int fieldNumber;
            while((fieldNumber = b.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    case 1: {
                        if(a == null) { a = new OnReChargeResponse(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
						// ReadInt32 decodes the varint back to a signed int, so a ten-byte
						// negative written by WriteInt32 returns its original value.
						int val = b.ReadInt32();
						a.s2c_code = (int)val;
						break;
                    }
                    case 2: {
						if(a == null) { a = new OnReChargeResponse(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
						{ string val = b.ReadString(); if (val != null) a.s2c_msg = val; }
						break;
                    }
                    default: {
                        if(a == null) { a = new OnReChargeResponse(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                        b.AppendExtensionData(a);
                        break;
                    }
                }
            }
            if(a == null) { a = new OnReChargeResponse(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
            return a;
        }
        /// <summary>
        /// Encodes the item position as field 1 and the count as field 2. Zero in either is
        /// omitted.
        /// </summary>
        private static void WriteOnSaleItemRequest(OnSaleItemRequest a, global::ProtoBuf.ProtoWriter b) {
			if (a.GetType() != typeof(OnSaleItemRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(OnSaleItemRequest), a.GetType());
            {
			    int val = a.saleItemPos;
			    if (val != default(int)) { 
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val, b); 
                }
            }
            {
			    int val = a.saleItemNum;
			    if (val != default(int)) { 
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val, b); 
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Decodes the two ints of OnSaleItemRequest. Other field numbers go to extension data.
        /// </summary>
        private static OnSaleItemRequest ReadOnSaleItemRequest(OnSaleItemRequest a, global::ProtoBuf.ProtoReader b) {
            int fieldNumber;
            while((fieldNumber = b.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    case 1: {
                        if(a == null) { a = new OnSaleItemRequest(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                        { int val = b.ReadInt32(); a.saleItemPos = val; }
                        break;
                    }
                    case 2: {
                        if(a == null) { a = new OnSaleItemRequest(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                        { int val = b.ReadInt32(); a.saleItemNum = val; }
                        break;
                    }
                    default: {
                        if(a == null) { a = new OnSaleItemRequest(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                        b.AppendExtensionData(a);
                        break;
                    }
                }
            }
            if(a == null) { a = new OnSaleItemRequest(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
            return a;
        }
        /// <summary>
        /// Writes code, message, grid count and grid time as scalars in fields 1 to 4, then each
        /// bag entry as a nested message under field 5.
        /// </summary>
        private static void WriteOnSaleItemResponse(OnSaleItemResponse a, global::ProtoBuf.ProtoWriter b) {
			if (a.GetType() != typeof(OnSaleItemResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(OnSaleItemResponse), a.GetType());
            {
			    int val = a.s2c_code;
			    if (val != default(int)) { 
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val, b); 
                }
            }
            {
			    string val = a.s2c_msg;
			    if (val != null && val != (global::System.String)"") { 
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
                    global::ProtoBuf.ProtoWriter.WriteString(val, b); 
                }
            }
            {
			    // bagGridCount uses the same skip-if-zero rule, so a count of 0 is not sent.
			    int val = a.bagGridCount;
			    if (val != default(int)) { 
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val, b); 
                }
            }
            {
			    string val = a.bagGridTime;
			    if (val != null && val != (global::System.String)"") { 
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
                    global::ProtoBuf.ProtoWriter.WriteString(val, b); 
                }
            }
            {
			    List<ItemDetailInfoNew> val = a.s2c_baginfo;
			    // A null list writes nothing, and an empty list also writes nothing, so both
			    // decode the same. Every element gets its own header, which makes a list a run of
			    // repeated entries rather than one packed block.
			    if (val != null) { foreach (ItemDetailInfoNew elem in val) {
                    // Nested messages use wire type String (length-delimited). Field 5 gives
                    // header byte 42.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, b);
                    // The length of the nested message is known only after its content is written.
                    // The token ties this start to its EndSubItem, and the two calls must stay
                    // paired and in this order.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(elem, b);
                    // Delegates the element's own fields to WriteItemDetailInfoNew, which writes
                    // inside the frame opened above.
                    WriteItemDetailInfoNew(elem, b);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
                } }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Decodes the scalar fields 1 to 4 like the other responses and reads field 5 as a run of
        /// nested ItemDetailInfoNew messages.
        /// </summary>
        private static OnSaleItemResponse ReadOnSaleItemResponse(OnSaleItemResponse a, global::ProtoBuf.ProtoReader b) {
            int fieldNumber;
            while((fieldNumber = b.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    case 1: {
                        if(a == null) { a = new OnSaleItemResponse(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
						int val = b.ReadInt32();
						a.s2c_code = (int)val;
						break;
                    }
                    case 2: {
						if(a == null) { a = new OnSaleItemResponse(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
						{ string val = b.ReadString(); if (val != null) a.s2c_msg = val; }
						break;
                    }
                    case 3: {
                        if(a == null) { a = new OnSaleItemResponse(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                        { int val = b.ReadInt32(); a.bagGridCount = val; }
                        break;
                    }
                    case 4: {
						if(a == null) { a = new OnSaleItemResponse(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
						{ string val = b.ReadString(); if (val != null) a.bagGridTime = val; }
						break;
                    }
                    case 5: {
						if(a == null) { a = new OnSaleItemResponse(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
						List<ItemDetailInfoNew> val = a.s2c_baginfo;
						if(val == null) val = new List<ItemDetailInfoNew>();
						// Captures the current field number, 5, so the loop below keeps consuming
						// only adjacent entries that carry the same number.
						int fieldNumber2 = b.FieldNumber;
						do {
                            // StartSubItem limits the reader to one element's bytes. EndSubItem
                            // then checks that the element was consumed and restores the outer
                            // limit.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                            // Passing null makes ReadItemDetailInfoNew build a new object for
                            // every element instead of merging several entries into one.
                            ItemDetailInfoNew elem = ReadItemDetailInfoNew(null, b);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                            val.Add(elem);
                        } while(b.TryReadFieldHeader(fieldNumber2));
						break;
                    }
                    default: {
                        if(a == null) { a = new OnSaleItemResponse(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                        // Extension data collects unknown numbers here just as in the request
                        // readers.
                        b.AppendExtensionData(a);
                        break;
                    }
                }
            }
            // An empty message yields a default OnSaleItemResponse rather than null.
            if(a == null) { a = new OnSaleItemResponse(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
            return a;
        }
        /// <summary>
        /// Encodes c2s_type as field 1 and c2s_id as field 2, each skipped when zero.
        /// </summary>
        private static void WriteOnSortBagRequest(OnSortBagRequest a, global::ProtoBuf.ProtoWriter b) {
			if (a.GetType() != typeof(OnSortBagRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(OnSortBagRequest), a.GetType());
            {
			    int val = a.c2s_type;
			    if (val != default(int)) { 
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val, b); 
                }
            }
            {
			    int val = a.c2s_id;
			    if (val != default(int)) { 
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val, b); 
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Decodes the two ints of OnSortBagRequest with last-occurrence-wins semantics for
        /// repeated numbers.
        /// </summary>
        private static OnSortBagRequest ReadOnSortBagRequest(OnSortBagRequest a, global::ProtoBuf.ProtoReader b) {
            int fieldNumber;
            while((fieldNumber = b.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    case 1: {
                        if(a == null) { a = new OnSortBagRequest(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                        { int val = b.ReadInt32(); a.c2s_type = val; }
                        break;
                    }
                    case 2: {
                        if(a == null) { a = new OnSortBagRequest(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                        { int val = b.ReadInt32(); a.c2s_id = val; }
                        break;
                    }
                    default: {
                        if(a == null) { a = new OnSortBagRequest(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                        b.AppendExtensionData(a);
                        break;
                    }
                }
            }
            if(a == null) { a = new OnSortBagRequest(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
            return a;
        }
        /// <summary>
        /// Writes fields 1 to 5 as scalars and the bag entries as nested messages under field 6.
        /// </summary>
        private static void WriteOnSortBagResponse(OnSortBagResponse a, global::ProtoBuf.ProtoWriter b) {
			if (a.GetType() != typeof(OnSortBagResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(OnSortBagResponse), a.GetType());
            {
			    int val = a.s2c_code;
			    // Unlike the other response writers, s2c_code is written even when it is 0, so a
			    // zero code appears on the wire as the two bytes 08 00.
			    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			    global::ProtoBuf.ProtoWriter.WriteInt32(val, b);
            }
            {
			    string val = a.s2c_msg;
			    if (val != null && val != (global::System.String)"") { 
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
                    global::ProtoBuf.ProtoWriter.WriteString(val, b); 
                }
            }
            {
			    int val = a.bagGridCount;
			    if (val != default(int)) { 
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val, b); 
                }
            }
            {
			    string val = a.bagGridTime;
			    if (val != null && val != (global::System.String)"") { 
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
                    global::ProtoBuf.ProtoWriter.WriteString(val, b); 
                }
            }
            {
			    // leftSortTime follows the skip-if-zero rule, so 0 is not sent.
			    int val = a.leftSortTime;
			    if (val != default(int)) { 
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val, b); 
                }
            }
            {
			    List<ItemDetailInfoNew> val = a.s2c_baginfo;
			    if (val != null) { foreach (ItemDetailInfoNew elem in val) {
                    // Field 6 with wire type String gives header byte 50. Each element is framed
                    // separately, as in WriteOnSaleItemResponse.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, b);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(elem, b);
                    WriteItemDetailInfoNew(elem, b);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
                } }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Decodes fields 1 to 6 of OnSortBagResponse. Field 1 is read the same way whether or not
        /// the writer omitted a zero.
        /// </summary>
        private static OnSortBagResponse ReadOnSortBagResponse(OnSortBagResponse a, global::ProtoBuf.ProtoReader b) {
            int fieldNumber;
            while((fieldNumber = b.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    case 1: {
                        if(a == null) { a = new OnSortBagResponse(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
						int val = b.ReadInt32();
						a.s2c_code = (int)val;
						break;
                    }
                    case 2: {
						if(a == null) { a = new OnSortBagResponse(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
						{ string val = b.ReadString(); if (val != null) a.s2c_msg = val; }
						break;
                    }
                    case 3: {
                        if(a == null) { a = new OnSortBagResponse(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                        { int val = b.ReadInt32(); a.bagGridCount = val; }
                        break;
                    }
                    case 4: {
						if(a == null) { a = new OnSortBagResponse(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
						{ string val = b.ReadString(); if (val != null) a.bagGridTime = val; }
						break;
                    }
                    case 5: {
                        if(a == null) { a = new OnSortBagResponse(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                        { int val = b.ReadInt32(); a.leftSortTime = val; }
                        break;
                    }
                    case 6: {
						if(a == null) { a = new OnSortBagResponse(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
						List<ItemDetailInfoNew> val = a.s2c_baginfo;
						if(val == null) val = new List<ItemDetailInfoNew>();
						// Captures field number 6 for the repeated-entry loop. It works like the
						// field 5 loop in ReadOnSaleItemResponse: adjacent matching headers are
						// read here, and any other header returns to the outer switch.
						int fieldNumber2 = b.FieldNumber;
						do {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
                            ItemDetailInfoNew elem = ReadItemDetailInfoNew(null, b);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, b);
                            val.Add(elem);
                        } while(b.TryReadFieldHeader(fieldNumber2));
						break;
                    }
                    default: {
                        if(a == null) { a = new OnSortBagResponse(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                        b.AppendExtensionData(a);
                        break;
                    }
                }
            }
            if(a == null) { a = new OnSortBagResponse(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
            return a;
        }
        /// <summary>
        /// Encodes only avatarPos as field 1, so a position of 0 produces a message holding nothing
        /// but extension data.
        /// </summary>
        private static void WriteOnTakeOffAvatarRequest(OnTakeOffAvatarRequest a, global::ProtoBuf.ProtoWriter b) {
			if (a.GetType() != typeof(OnTakeOffAvatarRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(OnTakeOffAvatarRequest), a.GetType());
            {
			    int val = a.avatarPos;
			    if (val != default(int)) { 
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val, b); 
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Decodes avatarPos from field 1. Other numbers become extension data.
        /// </summary>
        private static OnTakeOffAvatarRequest ReadOnTakeOffAvatarRequest(OnTakeOffAvatarRequest a, global::ProtoBuf.ProtoReader b) {
            int fieldNumber;
            while((fieldNumber = b.ReadFieldHeader()) > 0) {
                switch(fieldNumber) {
                    case 1: {
                        if(a == null) { a = new OnTakeOffAvatarRequest(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                        { int val = b.ReadInt32(); a.avatarPos = val; }
                        break;
                    }
                    default: {
                        if(a == null) { a = new OnTakeOffAvatarRequest(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
                        b.AppendExtensionData(a);
                        break;
                    }
                }
            }
            // An empty payload, which is what WriteOnTakeOffAvatarRequest produces for position 0,
            // decodes to a new instance.
            if(a == null) { a = new OnTakeOffAvatarRequest(); global::ProtoBuf.ProtoReader.NoteObject(a, b); }
            return a;
        }
        /// <summary>
        /// Writes code and message as fields 1 and 2, then two separate nested-message lists under
        /// fields 3 and 4.
        /// </summary>
        private static void WriteOnTakeOffAvatarResponse(OnTakeOffAvatarResponse a, global::ProtoBuf.ProtoWriter b) {
			if (a.GetType() != typeof(OnTakeOffAvatarResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(OnTakeOffAvatarResponse), a.GetType());
            {
			    int val = a.s2c_code;
			    if (val != default(int)) { 
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
                    global::ProtoBuf.ProtoWriter.WriteInt32(val, b); 
                }
            }
            {
			    string val = a.s2c_msg;
			    if (val != null && val != (global::System.String)"") { 
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
                    global::ProtoBuf.ProtoWriter.WriteString(val, b); 
                }
            }
            {
			    // Each list is emitted as its own run of same-numbered entries, with elements kept
			    // in list order. Field 3 entries therefore all precede field 4 entries on the
			    // wire.
			    List<ItemDetailInfoNew> val = a.s2c_avatar_list;
			    if (val != null) { foreach (ItemDetailInfoNew elem in val) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(elem, b);
                    WriteItemDetailInfoNew(elem, b);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
                } }
            }
            {
			    // Field 4 gives header byte 34. As with field 3, a null or empty list writes
			    // nothing.
			    List<ItemDetailInfoNew> val = a.s2c_bag_list;
			    if (val != null) { foreach (ItemDetailInfoNew elem in val) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, b);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(elem, b);
                    WriteItemDetailInfoNew(elem, b);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
                } }
            }
            // Extension data is appended after both lists, so unknown fields follow every known
            // field in the output.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
    }
