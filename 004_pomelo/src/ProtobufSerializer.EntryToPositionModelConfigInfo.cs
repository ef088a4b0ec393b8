/*
 * Converts pomelo.connector message objects to and from protobuf wire format with protobuf-net's
 * ProtoWriter and ProtoReader, as part of a TypeModel subclass. Each message type has a Write
 * method and a Read method. The Write method emits the known fields in ascending field-number
 * order. The Read method loops over field headers and fills an instance, creating one only when
 * the caller passes none. Nested messages and list items are framed with StartSubItem/EndSubItem
 * pairs and handed to the matching Read or Write method for that type. Unrecognised fields are
 * kept as extension data, and every writer here appends that data last, so such fields can be
 * carried from a read to a later write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Fills an EntryRequest from the current message or sub-item. If the caller passes an
    /// instance, fields are merged into it; otherwise one is created on the first field or at the
    /// end. Field numbers 1 to 10 map to the properties below, and anything else becomes extension
    /// data.
    /// </summary>
    private static pomelo.connector.EntryRequest ReadEntryRequest(pomelo.connector.EntryRequest instance, ProtoReader source)
    {
        int field;
        // ReadFieldHeader yields 0 once the current message or sub-item is used up, which ends the
        // loop. Fields are handled in whatever order they arrive, not in field-number order.
        while ((field = source.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    {
                        string value;
                        // The instance is created lazily inside each case. NoteObject registers it
                        // with the reader before any field is stored in it, as protobuf-net's
                        // object tracking expects. The same pattern repeats in every case and
                        // after the loop.
                        if (instance == null)
                        {
                            instance = new pomelo.connector.EntryRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        value = source.ReadString();
                        // Only a non-null result replaces the current value. A zero-length field
                        // on the wire still arrives as a string and is assigned.
                        if (value != null) instance.c2s_uid = value;
                        continue;
                    }
                case 2:
                    {
                        string value;
                        if (instance == null)
                        {
                            instance = new pomelo.connector.EntryRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        value = source.ReadString();
                        if (value != null) instance.c2s_token = value;
                        continue;
                    }
                case 3:
                    {
                        int value;
                        if (instance == null)
                        {
                            instance = new pomelo.connector.EntryRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Integer fields are assigned unconditionally, so if field 3 occurs twice,
                        // first 5 and then 7, the last one wins and c2s_logicServerId ends as 7.
                        value = source.ReadInt32();

                        instance.c2s_logicServerId = value;
                        continue;
                    }
                case 4:
                    {
                        string value;
                        if (instance == null)
                        {
                            instance = new pomelo.connector.EntryRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        value = source.ReadString();
                        if (value != null) instance.c2s_time = value;
                        continue;
                    }
                case 5:
                    {
                        string value;
                        if (instance == null)
                        {
                            instance = new pomelo.connector.EntryRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        value = source.ReadString();
                        if (value != null) instance.clientUA = value;
                        continue;
                    }
                case 6:
                    {
                        string value;
                        if (instance == null)
                        {
                            instance = new pomelo.connector.EntryRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        value = source.ReadString();
                        if (value != null) instance.mac = value;
                        continue;
                    }
                case 7:
                    {
                        int value;
                        if (instance == null)
                        {
                            instance = new pomelo.connector.EntryRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        value = source.ReadInt32();

                        instance.isLogin = value;
                        continue;
                    }
                case 8:
                    {
                        int value;
                        if (instance == null)
                        {
                            instance = new pomelo.connector.EntryRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        value = source.ReadInt32();

                        instance.channel = value;
                        continue;
                    }
                case 9:
                    {
                        int value;
                        if (instance == null)
                        {
                            instance = new pomelo.connector.EntryRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        value = source.ReadInt32();

                        instance.osType = value;
                        continue;
                    }
                case 10:
                    {
                        int value;
                        if (instance == null)
                        {
                            instance = new pomelo.connector.EntryRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        value = source.ReadInt32();

                        instance.childChannel = value;
                        continue;
                    }
                // Any field number without a case, for example 11, is read into the instance's
                // extension data rather than dropped. This also moves the reader past that field's
                // payload so the loop can continue.
                default:
                    {
                        if (instance == null)
                        {
                            instance = new pomelo.connector.EntryRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        // A message with no fields at all still returns a new, registered EntryRequest. An
        // instance supplied by the caller comes back unchanged in that case.
        if (instance == null)
        {
            instance = new pomelo.connector.EntryRequest();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Serialises an EntryResponse. The object must be exactly that type. Fields go out in order 1
    /// to 4, followed by any extension data carried over from a previous read.
    /// </summary>
    private static void WriteEntryResponse(object obj, ProtoWriter dest)
    {
        pomelo.connector.EntryResponse instance = (pomelo.connector.EntryResponse)obj;
        // The exact-type check rejects subclasses, because this method writes only the fields
        // known for EntryResponse itself.
        if (instance.GetType() != typeof(pomelo.connector.EntryResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.connector.EntryResponse), instance.GetType());
        // s2c_code is written even when it is 0, so a reader always receives field 1. With value 0
        // that costs two bytes: key 0x08, which is (1 << 3) | 0 for a varint, followed by 0x00.
        int num2 = (int)instance.s2c_code;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
        string str2 = (string)instance.s2c_msg;
        // Both null and "" skip field 2 entirely. After a round trip, s2c_msg is therefore left at
        // whatever the reading side's instance already held.
        if (str2 == null) {  }
        else if (str2 == "")  {  }
        else
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(str2, dest);
        }
        List<pomelo.player.PlayerBasic> list = (List<pomelo.player.PlayerBasic>)instance.s2c_players;
        // A null list writes nothing, and so does an empty list. The reader cannot tell these two
        // cases apart.
        if (list == null) {  }
        else
        {
            List<pomelo.player.PlayerBasic>.Enumerator enumerator;
            // Each player is written as its own length-delimited field-3 record, not as one packed
            // block. Two players give two separate records, each starting with key 0x1A, which is
            // (3 << 3) | 2.
            for (enumerator = list.GetEnumerator(); enumerator.MoveNext(); )
            {
                pomelo.player.PlayerBasic subItem = (pomelo.player.PlayerBasic)enumerator.Current;
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                // The header must come first. StartSubItem then opens the length-delimited body,
                // and EndSubItem with the same token closes it, so these three calls must stay in
                // this order around WritePlayerBasic.
                SubItemToken token2 = ProtoWriter.StartSubItem(subItem, dest);
                WritePlayerBasic(subItem, dest);
                ProtoWriter.EndSubItem(token2, dest);
            }
        }
        int num3 = (int)instance.s2c_download_resource;
        // Unlike s2c_code, a zero s2c_download_resource is omitted. A reader then keeps its own
        // current value for field 4.
        if (num3 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num3, dest);
        }
        // Extension data goes last, after every known field, so stored unknown fields are written
        // back out alongside the current values.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads an EntryResponse field by field, following the same merge and lazy-creation rules as
    /// ReadEntryRequest. Field 3 is a repeated nested PlayerBasic.
    /// </summary>
    private static pomelo.connector.EntryResponse ReadEntryResponse(pomelo.connector.EntryResponse instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    {
                        int value;
                        if (instance == null)
                        {
                            instance = new pomelo.connector.EntryResponse();
                            ProtoReader.NoteObject(instance, source);
                        }
                        value = source.ReadInt32();

                        instance.s2c_code = value;
                        continue;
                    }
                case 2:
                    {
                        string value;
                        if (instance == null)
                        {
                            instance = new pomelo.connector.EntryResponse();
                            ProtoReader.NoteObject(instance, source);
                        }
                        value = source.ReadString();
                        if (value != null) instance.s2c_msg = value;
                        continue;
                    }
                case 3:
                    {
                        List<pomelo.player.PlayerBasic> list;
                        if (instance == null)
                        {
                            instance = new pomelo.connector.EntryResponse();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // The loop below adds items to the local list variable. When
                        // instance.s2c_players is null, that variable refers to a freshly made
                        // list.
                        list = instance.s2c_players;
                        if (list == null) list = new List<pomelo.player.PlayerBasic>();
                        // The current field number is captured so the inner loop can consume runs
                        // of consecutive field-3 records in one pass.
                        int num2 = source.FieldNumber;
                        // Each pass opens one sub-item, reads a PlayerBasic from it and closes it
                        // before adding. If the wire holds fields 3, 3 and 4, both players are
                        // read here, and field 4 is left for the outer switch.
                        do
                        {
                            {
                                List<pomelo.player.PlayerBasic> list2 = list;
                                SubItemToken token2 = ProtoReader.StartSubItem(source);
                                // Passing null makes ReadPlayerBasic build a new object for every
                                // element instead of merging into an earlier one.
                                pomelo.player.PlayerBasic item = ReadPlayerBasic(null, source);
                                ProtoReader.EndSubItem(token2, source);
                                list2.Add(item);
                            }
                        }
                        while (source.TryReadFieldHeader(num2));
                        continue;
                    }
                case 4:
                    {
                        int value;
                        if (instance == null)
                        {
                            instance = new pomelo.connector.EntryResponse();
                            ProtoReader.NoteObject(instance, source);
                        }
                        value = source.ReadInt32();

                        // s2c_download_resource is set only when field 4 is present. Because the
                        // writer drops zeros, an absent field means the value was 0 on the sending
                        // side or was never set.
                        instance.s2c_download_resource = value;
                        continue;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            instance = new pomelo.connector.EntryResponse();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        if (instance == null)
        {
            instance = new pomelo.connector.EntryResponse();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Serialises a GetRandomNameRequest, whose single known field is c2s_pro. When c2s_pro is 0
    /// and there is no extension data, the message body is empty.
    /// </summary>
    private static void WriteGetRandomNameRequest(object obj, ProtoWriter dest)
    {
        pomelo.connector.GetRandomNameRequest instance = (pomelo.connector.GetRandomNameRequest)obj;
        if (instance.GetType() != typeof(pomelo.connector.GetRandomNameRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.connector.GetRandomNameRequest), instance.GetType());
        int num2 = (int)instance.c2s_pro;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a GetRandomNameRequest. Field 1 sets c2s_pro, and every other field number is kept as
    /// extension data.
    /// </summary>
    private static pomelo.connector.GetRandomNameRequest ReadGetRandomNameRequest(pomelo.connector.GetRandomNameRequest instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    {
                        int value;
                        if (instance == null)
                        {
                            instance = new pomelo.connector.GetRandomNameRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        value = source.ReadInt32();

                        instance.c2s_pro = value;
                        continue;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            instance = new pomelo.connector.GetRandomNameRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        if (instance == null)
        {
            instance = new pomelo.connector.GetRandomNameRequest();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Serialises a GetRandomNameResponse. As in EntryResponse, s2c_code is always written, while
    /// s2c_msg and s2c_name are each skipped when null or empty.
    /// </summary>
    private static void WriteGetRandomNameResponse(object obj, ProtoWriter dest)
    {
        pomelo.connector.GetRandomNameResponse instance = (pomelo.connector.GetRandomNameResponse)obj;
        if (instance.GetType() != typeof(pomelo.connector.GetRandomNameResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.connector.GetRandomNameResponse), instance.GetType());
        int num2 = (int)instance.s2c_code;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
        string str2 = (string)instance.s2c_msg;
        if (str2 == null) {  }
        else if (str2 == "")  {  }
        else
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(str2, dest);
        }
        string str4 = (string)instance.s2c_name;
        // An empty generated name is not sent. A reader then sees no field 3 and keeps s2c_name as
        // it was.
        if (str4 == null) {  }
        else if (str4 == "")  {  }
        else
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(str4, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a GetRandomNameResponse. Fields 1 to 3 go to s2c_code, s2c_msg and s2c_name, and
    /// unknown fields go to extension data.
    /// </summary>
    private static pomelo.connector.GetRandomNameResponse ReadGetRandomNameResponse(pomelo.connector.GetRandomNameResponse instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    {
                        int value;
                        if (instance == null)
                        {
                            instance = new pomelo.connector.GetRandomNameResponse();
                            ProtoReader.NoteObject(instance, source);
                        }
                        value = source.ReadInt32();

                        instance.s2c_code = value;
                        continue;
                    }
                case 2:
                    {
                        string value;
                        if (instance == null)
                        {
                            instance = new pomelo.connector.GetRandomNameResponse();
                            ProtoReader.NoteObject(instance, source);
                        }
                        value = source.ReadString();
                        if (value != null) instance.s2c_msg = value;
                        continue;
                    }
                case 3:
                    {
                        string value;
                        if (instance == null)
                        {
                            instance = new pomelo.connector.GetRandomNameResponse();
                            ProtoReader.NoteObject(instance, source);
                        }
                        value = source.ReadString();
                        if (value != null) instance.s2c_name = value;
                        continue;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            instance = new pomelo.connector.GetRandomNameResponse();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        if (instance == null)
        {
            instance = new pomelo.connector.GetRandomNameResponse();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Serialises a ModelConfigInfo, nesting a ColorConfigInfo as field 4 when one is present. Zero
    /// integers and null or empty strings are left out.
    /// </summary>
    private static void WriteModelConfigInfo(object obj, ProtoWriter dest)
    {
        pomelo.connector.ModelConfigInfo instance = (pomelo.connector.ModelConfigInfo)obj;
        if (instance.GetType() != typeof(pomelo.connector.ModelConfigInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.connector.ModelConfigInfo), instance.GetType());
        int num2 = (int)instance.model_id;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
        }
        string str2 = (string)instance.icon_id;
        // icon_id is skipped when null or empty. Note that the integer xml_icon_id is a separate
        // field, number 5.
        if (str2 == null) {  }
        else if (str2 == "")  {  }
        else
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(str2, dest);
        }
        string str4 = (string)instance.model_route;
        if (str4 == null) {  }
        else if (str4 == "")  {  }
        else
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(str4, dest);
        }
        pomelo.connector.ColorConfigInfo val = (pomelo.connector.ColorConfigInfo)instance.color_info;
        // A null color_info produces no field 4 at all. A non-null one is framed as a
        // length-delimited sub-item and written by WriteColorConfigInfo.
        if (val == null) {  }
        else
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            SubItemToken token2 = ProtoWriter.StartSubItem(val, dest);
            WriteColorConfigInfo(val, dest);
            ProtoWriter.EndSubItem(token2, dest);
        }
        // xml_icon_id follows the nested message, keeping field numbers ascending; a zero value is
        // omitted.
        int num3 = (int)instance.xml_icon_id;
        if (num3 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num3, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a ModelConfigInfo. Field 4 is a nested ColorConfigInfo, and unknown fields are kept as
    /// extension data.
    /// </summary>
    private static pomelo.connector.ModelConfigInfo ReadModelConfigInfo(pomelo.connector.ModelConfigInfo instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    {
                        int value;
                        if (instance == null)
                        {
                            instance = new pomelo.connector.ModelConfigInfo();
                            ProtoReader.NoteObject(instance, source);
                        }
                        value = source.ReadInt32();

                        instance.model_id = value;
                        continue;
                    }
                case 2:
                    {
                        string value;
                        if (instance == null)
                        {
                            instance = new pomelo.connector.ModelConfigInfo();
                            ProtoReader.NoteObject(instance, source);
                        }
                        value = source.ReadString();
                        if (value != null) instance.icon_id = value;
                        continue;
                    }
                case 3:
                    {
                        string value;
                        if (instance == null)
                        {
                            instance = new pomelo.connector.ModelConfigInfo();
                            ProtoReader.NoteObject(instance, source);
                        }
                        value = source.ReadString();
                        if (value != null) instance.model_route = value;
                        continue;
                    }
                // Here the instance is created before the locals are declared, because the
                // existing color_info must be read from it.
                case 4:
                    {
                        if (instance == null)
                        {
                            instance = new pomelo.connector.ModelConfigInfo();
                            ProtoReader.NoteObject(instance, source);
                        }
                        pomelo.connector.ColorConfigInfo val;
                        pomelo.connector.ColorConfigInfo val2;
                        SubItemToken token2;
                        // The current color_info, possibly null, is passed into
                        // ReadColorConfigInfo, so a second field-4 record merges into the same
                        // object instead of replacing it.
                        val = instance.color_info;
                        token2 = ProtoReader.StartSubItem(source);
                        val2 = ReadColorConfigInfo(val, source);
                        ProtoReader.EndSubItem(token2, source);
                        val = val2;
                        // The result is stored only when it is non-null; otherwise color_info
                        // keeps its earlier value.
                        if (val != null) instance.color_info = val;
                        continue;
                    }
                case 5:
                    {
                        int value;
                        if (instance == null)
                        {
                            instance = new pomelo.connector.ModelConfigInfo();
                            ProtoReader.NoteObject(instance, source);
                        }
                        value = source.ReadInt32();

                        // xml_icon_id is overwritten by each field-5 record, so the last
                        // occurrence wins.
                        instance.xml_icon_id = value;
                        continue;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            instance = new pomelo.connector.ModelConfigInfo();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        if (instance == null)
        {
            instance = new pomelo.connector.ModelConfigInfo();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// OnGetCreatePlayerConfigRequest has no known fields. Only its extension data is written,
    /// which may be nothing, giving an empty message.
    /// </summary>
    private static void WriteOnGetCreatePlayerConfigRequest(object obj, ProtoWriter dest)
    {
        pomelo.connector.OnGetCreatePlayerConfigRequest instance = (pomelo.connector.OnGetCreatePlayerConfigRequest)obj;
        if (instance.GetType() != typeof(pomelo.connector.OnGetCreatePlayerConfigRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.connector.OnGetCreatePlayerConfigRequest), instance.GetType());
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// With no known field numbers, every field read here goes into the instance's extension data.
    /// </summary>
    private static pomelo.connector.OnGetCreatePlayerConfigRequest ReadOnGetCreatePlayerConfigRequest(pomelo.connector.OnGetCreatePlayerConfigRequest instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
            switch (field)
            {
                default:
                    {
                        if (instance == null)
                        {
                            instance = new pomelo.connector.OnGetCreatePlayerConfigRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        if (instance == null)
        {
            instance = new pomelo.connector.OnGetCreatePlayerConfigRequest();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Serialises an OnGetCreatePlayerConfigResponse. Unlike the other responses in this file,
    /// s2c_code is written only when it is non-zero. Fields 3 and 4 carry the role-model list and
    /// weapon_type.
    /// </summary>
    private static void WriteOnGetCreatePlayerConfigResponse(object obj, ProtoWriter dest)
    {
        pomelo.connector.OnGetCreatePlayerConfigResponse instance = (pomelo.connector.OnGetCreatePlayerConfigResponse)obj;
        if (instance.GetType() != typeof(pomelo.connector.OnGetCreatePlayerConfigResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.connector.OnGetCreatePlayerConfigResponse), instance.GetType());
        int num2 = (int)instance.s2c_code;
        // A success code of 0 is omitted here, so the reader keeps its own s2c_code value for a
        // message that carries no field 1.
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
        }
        string str2 = (string)instance.s2c_msg;
        if (str2 == null) {  }
        else if (str2 == "")  {  }
        else
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(str2, dest);
        }
        List<pomelo.connector.CreateRoleModelInfo> list = (List<pomelo.connector.CreateRoleModelInfo>)instance.s2c_create_role_model_list;
        // A null or empty model list writes nothing. Otherwise each CreateRoleModelInfo becomes
        // its own field-3 sub-item, written by WriteCreateRoleModelInfo.
        if (list == null) {  }
        else
        {
            List<pomelo.connector.CreateRoleModelInfo>.Enumerator enumerator;
            for (enumerator = list.GetEnumerator(); enumerator.MoveNext(); )
            {
                pomelo.connector.CreateRoleModelInfo subItem = (pomelo.connector.CreateRoleModelInfo)enumerator.Current;
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                // The header, StartSubItem, the nested write and EndSubItem must stay in this
                // order so that the length prefix for the sub-item is correct.
                SubItemToken token2 = ProtoWriter.StartSubItem(subItem, dest);
                WriteCreateRoleModelInfo(subItem, dest);
                ProtoWriter.EndSubItem(token2, dest);
            }
        }
        int num3 = (int)instance.weapon_type;
        // weapon_type is omitted when it is 0.
        if (num3 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num3, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads an OnGetCreatePlayerConfigResponse. Field 3 is a repeated nested CreateRoleModelInfo,
    /// read in runs the same way as the player list in ReadEntryResponse.
    /// </summary>
    private static pomelo.connector.OnGetCreatePlayerConfigResponse ReadOnGetCreatePlayerConfigResponse(pomelo.connector.OnGetCreatePlayerConfigResponse instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    {
                        int value;
                        if (instance == null)
                        {
                            instance = new pomelo.connector.OnGetCreatePlayerConfigResponse();
                            ProtoReader.NoteObject(instance, source);
                        }
                        value = source.ReadInt32();

                        instance.s2c_code = value;
                        continue;
                    }
                case 2:
                    {
                        string value;
                        if (instance == null)
                        {
                            instance = new pomelo.connector.OnGetCreatePlayerConfigResponse();
                            ProtoReader.NoteObject(instance, source);
                        }
                        value = source.ReadString();
                        if (value != null) instance.s2c_msg = value;
                        continue;
                    }
                case 3:
                    {
                        List<pomelo.connector.CreateRoleModelInfo> list;
                        if (instance == null)
                        {
                            instance = new pomelo.connector.OnGetCreatePlayerConfigResponse();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // A null list on the instance is replaced by a new local list before items
                        // are added.
                        list = instance.s2c_create_role_model_list;
                        if (list == null) list = new List<pomelo.connector.CreateRoleModelInfo>();
                        int num2 = source.FieldNumber;
                        // Each item is read into a fresh object with ReadCreateRoleModelInfo(null,
                        // …). Consecutive field-3 records are consumed here until
                        // TryReadFieldHeader sees a different number.
                        do
                        {
                            {
                                List<pomelo.connector.CreateRoleModelInfo> list2 = list;
                                SubItemToken token2 = ProtoReader.StartSubItem(source);
                                pomelo.connector.CreateRoleModelInfo item = ReadCreateRoleModelInfo(null, source);
                                ProtoReader.EndSubItem(token2, source);
                                list2.Add(item);
                            }
                        }
                        while (source.TryReadFieldHeader(num2));
                        continue;
                    }
                case 4:
                    {
                        int value;
                        if (instance == null)
                        {
                            instance = new pomelo.connector.OnGetCreatePlayerConfigResponse();
                            ProtoReader.NoteObject(instance, source);
                        }
                        value = source.ReadInt32();

                        // weapon_type takes the value of the last field-4 record read.
                        instance.weapon_type = value;
                        continue;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            instance = new pomelo.connector.OnGetCreatePlayerConfigResponse();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        if (instance == null)
        {
            instance = new pomelo.connector.OnGetCreatePlayerConfigResponse();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// PingRequest has no known fields, so only extension data is written.
    /// </summary>
    private static void WritePingRequest(object obj, ProtoWriter dest)
    {
        pomelo.connector.PingRequest instance = (pomelo.connector.PingRequest)obj;
        if (instance.GetType() != typeof(pomelo.connector.PingRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.connector.PingRequest), instance.GetType());
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Every field of a PingRequest is stored as extension data. An empty message yields a new,
    /// registered instance.
    /// </summary>
    private static pomelo.connector.PingRequest ReadPingRequest(pomelo.connector.PingRequest instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
            switch (field)
            {
                default:
                    {
                        if (instance == null)
                        {
                            instance = new pomelo.connector.PingRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        if (instance == null)
        {
            instance = new pomelo.connector.PingRequest();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Serialises a PingResponse. s2c_code is always sent, and s2c_msg is sent only when it is
    /// non-empty.
    /// </summary>
    private static void WritePingResponse(object obj, ProtoWriter dest)
    {
        pomelo.connector.PingResponse instance = (pomelo.connector.PingResponse)obj;
        if (instance.GetType() != typeof(pomelo.connector.PingResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.connector.PingResponse), instance.GetType());
        int num2 = (int)instance.s2c_code;
        // Because field 1 is unconditional, even a PingResponse with code 0 and no message encodes
        // to the two bytes 0x08 0x00, plus any extension data.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
        string str2 = (string)instance.s2c_msg;
        if (str2 == null) {  }
        else if (str2 == "")  {  }
        else
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(str2, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a PingResponse. Fields 1 and 2 go to s2c_code and s2c_msg, and other fields are kept
    /// as extension data.
    /// </summary>
    private static pomelo.connector.PingResponse ReadPingResponse(pomelo.connector.PingResponse instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    {
                        int value;
                        if (instance == null)
                        {
                            instance = new pomelo.connector.PingResponse();
                            ProtoReader.NoteObject(instance, source);
                        }
                        value = source.ReadInt32();

                        instance.s2c_code = value;
                        continue;
                    }
                case 2:
                    {
                        string value;
                        if (instance == null)
                        {
                            instance = new pomelo.connector.PingResponse();
                            ProtoReader.NoteObject(instance, source);
                        }
                        value = source.ReadString();
                        if (value != null) instance.s2c_msg = value;
                        continue;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            instance = new pomelo.connector.PingResponse();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        if (instance == null)
        {
            instance = new pomelo.connector.PingResponse();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Serialises a PositionModelConfigInfo. It writes pos as field 1 when non-zero, then each
    /// ModelConfigInfo as a field-2 sub-item using WriteModelConfigInfo from this file. A single
    /// call can therefore write three levels of nesting, down to ColorConfigInfo.
    /// </summary>
    private static void WritePositionModelConfigInfo(object obj, ProtoWriter dest)
    {
        pomelo.connector.PositionModelConfigInfo instance = (pomelo.connector.PositionModelConfigInfo)obj;
        if (instance.GetType() != typeof(pomelo.connector.PositionModelConfigInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.connector.PositionModelConfigInfo), instance.GetType());
        int num2 = (int)instance.pos;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
        }
        List<pomelo.connector.ModelConfigInfo> list = (List<pomelo.connector.ModelConfigInfo>)instance.model_config;
        // A null or empty model_config list adds nothing to the output.
        if (list == null) {  }
        else
        {
            List<pomelo.connector.ModelConfigInfo>.Enumerator enumerator;
            // Each list entry gets its own header (key 0x12, which is (2 << 3) | 2) and its own
            // StartSubItem/EndSubItem pair, so the list's order is kept on the wire.
            for (enumerator = list.GetEnumerator(); enumerator.MoveNext(); )
            {
                pomelo.connector.ModelConfigInfo subItem = (pomelo.connector.ModelConfigInfo)enumerator.Current;
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token2 = ProtoWriter.StartSubItem(subItem, dest);
                WriteModelConfigInfo(subItem, dest);
                ProtoWriter.EndSubItem(token2, dest);
            }
        }
        // Extension data is appended after the list, as in every writer here.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
}
