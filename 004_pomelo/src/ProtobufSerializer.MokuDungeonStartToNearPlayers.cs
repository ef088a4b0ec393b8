/*
 * Converts area-related game messages to and from the protobuf wire format with protobuf-net's
 * ProtoWriter and ProtoReader, one Write and one Read method per message type. Each Write method
 * first rejects any instance whose runtime type is not exactly the declared type. It then emits
 * the known fields in ascending field-number order and finishes by appending any extension data
 * stored on the object. Each Read method loops over field headers until the reader reports the
 * end, creating the target object on first use and registering it with NoteObject. Field numbers
 * it does not recognise go into extension data. Nested messages go through StartSubItem/EndSubItem
 * tokens and are handed to WritePrizeList, WriteItemDetailInfoNew, WriteRelation, ReadPrizeList
 * and ReadItemDetailInfoNew.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;


public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// The message has no declared fields, so the only bytes written are whatever extension data
    /// the object carries from an earlier read.
    /// </summary>
    private static void WritemokuDungeonStart(pomelo.area.mokuDungeonStart a, ProtoBuf.ProtoWriter b)
    {
        // The comparison is on the exact runtime type, so a subclass instance throws here even
        // though it would be assignable to the parameter type.
        if(((( object )a).GetType() != typeof( pomelo.area.mokuDungeonStart )))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof( pomelo.area.mokuDungeonStart ), ((( object )a).GetType()));
        }
        // Writes back the unknown fields kept by the reader. A message that was read and then
        // rewritten therefore keeps fields this code does not know about.
        ProtoBuf.ProtoWriter.AppendExtensionData((( ProtoBuf.IExtensible )a), b);
    }
    /// <summary>
    /// The a argument is either an existing instance to merge into or null. When it is null, a new
    /// instance is built as soon as any field arrives, or at the end if none does.
    /// </summary>
    private static  pomelo.area.mokuDungeonStart  ReadmokuDungeonStart(pomelo.area.mokuDungeonStart  a, ProtoBuf.ProtoReader b)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
        // ends the loop.
        while((num = b.ReadFieldHeader()) > 0)
        {

            // The object is created lazily on the first field so that extension data has somewhere
            // to go. NoteObject registers it with the reader before anything else reads into it.
            if((( object )a == null))
            {
                a = new pomelo.area.mokuDungeonStart  ();
                ProtoBuf.ProtoReader.NoteObject(( object )a, b);
            }
            // With no known fields, every incoming field, whatever its number, is kept as
            // extension data.
            b.AppendExtensionData((( ProtoBuf.IExtensible )a));
            continue;
        }

        // An empty payload never enters the loop. This block makes sure the caller still gets a
        // fresh object instead of null.
        if((( object )a == null))
        {
            a = new pomelo.area.mokuDungeonStart  ();
            ProtoBuf.ProtoReader.NoteObject(( object )a, b);
        }
        return a;
    }
    private static void WritemokuDungeonStartStepPush(pomelo.area.mokuDungeonStartStepPush a, ProtoBuf.ProtoWriter b)
    {
        if(((( object )a).GetType() != typeof( pomelo.area.mokuDungeonStartStepPush )))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof( pomelo.area.mokuDungeonStartStepPush ), ((( object )a).GetType()));
        }
        // A step_num of 0 is not written at all. The reader then leaves the field untouched, so
        // the receiver sees whatever value its object already had or was constructed with.
        int num = a.step_num;
        if(num != 0)
        {
            // Field 1 is a varint. Under standard protobuf encoding a negative Int32 is
            // sign-extended and takes ten bytes, while small positive values take one.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        else
        {
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((( ProtoBuf.IExtensible )a), b);
    }
    private static  pomelo.area.mokuDungeonStartStepPush  ReadmokuDungeonStartStepPush(pomelo.area.mokuDungeonStartStepPush  a, ProtoBuf.ProtoReader b)
    {
        int num;
        while((num = b.ReadFieldHeader()) > 0)
        {
            // A matching case reads its value and continues the loop. Any other field number
            // leaves the switch and falls through to the extension-data branch below.
            switch(num)
            {

            case 1:

                if((( object )a == null))
                {
                    a = new pomelo.area.mokuDungeonStartStepPush  ();
                    ProtoBuf.ProtoReader.NoteObject(( object )a, b);
                }
                // If field 1 occurs more than once in the stream, each read overwrites step_num,
                // so the last occurrence wins.
                int num2 = b.ReadInt32()
                ;
                a.step_num = num2

                ;
                continue;
            }

            // This is reached only for field numbers other than 1. For example, a field 2 sent by
            // a newer peer is kept rather than dropped.
            if((( object )a == null))
            {
                a = new pomelo.area.mokuDungeonStartStepPush  ();
                ProtoBuf.ProtoReader.NoteObject(( object )a, b);
            }
            b.AppendExtensionData((( ProtoBuf.IExtensible )a));
        }

        if((( object )a == null))
        {
            a = new pomelo.area.mokuDungeonStartStepPush  ();
            ProtoBuf.ProtoReader.NoteObject(( object )a, b);
        }
        return a;
    }
    /// <summary>
    /// Same layout as the step-start push: a single optional int32 in field 1, omitted when it is
    /// zero.
    /// </summary>
    private static void WritemokuDungeonStepAwardPush(pomelo.area.mokuDungeonStepAwardPush a, ProtoBuf.ProtoWriter b)
    {
        if(((( object )a).GetType() != typeof( pomelo.area.mokuDungeonStepAwardPush )))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof( pomelo.area.mokuDungeonStepAwardPush ), ((( object )a).GetType()));
        }
        // Zero is skipped just as in WritemokuDungeonStartStepPush, so reading an empty body
        // leaves step_num at its existing value.
        int num = a.step_num;
        if(num != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        else
        {
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((( ProtoBuf.IExtensible )a), b);
    }
    /// <summary>
    /// The reader accepts field 1 and stores every other field number as extension data.
    /// </summary>
    private static  pomelo.area.mokuDungeonStepAwardPush  ReadmokuDungeonStepAwardPush(pomelo.area.mokuDungeonStepAwardPush  a, ProtoBuf.ProtoReader b)
    {
        int num;
        while((num = b.ReadFieldHeader()) > 0)
        {
            switch(num)
            {

            case 1:

                if((( object )a == null))
                {
                    a = new pomelo.area.mokuDungeonStepAwardPush  ();
                    ProtoBuf.ProtoReader.NoteObject(( object )a, b);
                }
                int num2 = b.ReadInt32()
                ;
                a.step_num = num2

                ;
                continue;
            }

            if((( object )a == null))
            {
                a = new pomelo.area.mokuDungeonStepAwardPush  ();
                ProtoBuf.ProtoReader.NoteObject(( object )a, b);
            }
            b.AppendExtensionData((( ProtoBuf.IExtensible )a));
        }

        if((( object )a == null))
        {
            a = new pomelo.area.mokuDungeonStepAwardPush  ();
            ProtoBuf.ProtoReader.NoteObject(( object )a, b);
        }
        return a;
    }
    /// <summary>
    /// Unlike the step pushes, id and state are always written, even when zero. items is written as
    /// a length-delimited nested message only when it is non-null. award_name is written only when
    /// it is neither null nor empty.
    /// </summary>
    private static void WritemokuFirstPassAward(pomelo.area.mokuFirstPassAward a, ProtoBuf.ProtoWriter b)
    {
        if(((( object )a).GetType() != typeof( pomelo.area.mokuFirstPassAward )))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof( pomelo.area.mokuFirstPassAward ), ((( object )a).GetType()));
        }
        int num = a.id;
        // There is no zero check here, so a reader always sees field 1 for this message, even when
        // id is 0.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
        int num2 = a.state;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num2, b);
        pomelo.item.PrizeList prizeList = a.items;
        if((prizeList == null))
        {
        }
        else
        {
            // WireType.String is protobuf's length-delimited wire type, used here for the nested
            // prize list rather than for text.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
            // The token from StartSubItem must be passed to the matching EndSubItem. Together they
            // frame the nested message with its byte length, so WritePrizeList has to run between
            // them.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(prizeList, b);
            WritePrizeList(prizeList, b);
            ProtoBuf.ProtoWriter.EndSubItem(token, b);
        }
        string aWard_name = a.award_name;
        if((aWard_name == null))
        {
        }
        else
        {
            // An empty award_name is treated like null and no field 4 is written. After a round
            // trip the reader keeps its own value rather than receiving an empty string.
            if(!(aWard_name == "") )

            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(aWard_name, b);
            }
            else
            {
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((( ProtoBuf.IExtensible )a), b);
    }
    /// <summary>
    /// Reads id, state, items and award_name. Each case lazily creates the object first, because
    /// any field may be the first one in the stream.
    /// </summary>
    private static  pomelo.area.mokuFirstPassAward  ReadmokuFirstPassAward(pomelo.area.mokuFirstPassAward  a, ProtoBuf.ProtoReader b)
    {
        int num;
        while((num = b.ReadFieldHeader()) > 0)
        {
            switch(num)
            {

            case 1:

                if((( object )a == null))
                {
                    a = new pomelo.area.mokuFirstPassAward  ();
                    ProtoBuf.ProtoReader.NoteObject(( object )a, b);
                }
                int num2 = b.ReadInt32()
                ;
                a.id = num2

                ;
                continue;

            case 2:

                if((( object )a == null))
                {
                    a = new pomelo.area.mokuFirstPassAward  ();
                    ProtoBuf.ProtoReader.NoteObject(( object )a, b);
                }
                int num3 = b.ReadInt32()
                ;
                a.state = num3

                ;
                continue;

            case 3:

                if((( object )a == null))
                {
                    a = new pomelo.area.mokuFirstPassAward  ();
                    ProtoBuf.ProtoReader.NoteObject(( object )a, b);
                }
                // The existing items object is passed to ReadPrizeList so it can merge into it. A
                // second field 3 in the same stream would therefore merge into the first rather
                // than replace it.
                pomelo.item.PrizeList prizeList = a.items;
                // StartSubItem limits the reader to the nested message's length prefix.
                // ReadPrizeList's header loop then stops at the end of the sub-message instead of
                // consuming the parent's fields.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                pomelo.item.PrizeList prizeList2 = ReadPrizeList(prizeList, b);
                ProtoBuf.ProtoReader.EndSubItem(token, b);
                pomelo.item.PrizeList prizeList3 = prizeList2;
                // items is replaced only when ReadPrizeList returns an object, so a null result
                // never clears an existing list.
                if(((object)prizeList3) != null)
                {
                    a.items = prizeList3;
                }
                continue;

            case 4:

                if((( object )a == null))
                {
                    a = new pomelo.area.mokuFirstPassAward  ();
                    ProtoBuf.ProtoReader.NoteObject(( object )a, b);
                }
                // The null check keeps award_name unchanged when ReadString yields null.
                string text = b.ReadString();
                if(text != null)
                {
                    a.award_name = text;
                }

                continue;
            }

            if((( object )a == null))
            {
                a = new pomelo.area.mokuFirstPassAward  ();
                ProtoBuf.ProtoReader.NoteObject(( object )a, b);
            }
            b.AppendExtensionData((( ProtoBuf.IExtensible )a));
        }

        if((( object )a == null))
        {
            a = new pomelo.area.mokuFirstPassAward  ();
            ProtoBuf.ProtoReader.NoteObject(( object )a, b);
        }
        return a;
    }
    /// <summary>
    /// name and head_icon are written whenever they are non-null, even if empty, which differs from
    /// award_name above. id and level are always written.
    /// </summary>
    private static void WritemokuMemFightInfo(pomelo.area.mokuMemFightInfo a, ProtoBuf.ProtoWriter b)
    {
        if(((( object )a).GetType() != typeof( pomelo.area.mokuMemFightInfo )))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof( pomelo.area.mokuMemFightInfo ), ((( object )a).GetType()));
        }
        int num = a.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
        // A null name produces no field 2. An empty name produces field 2 with zero length, and
        // the reader receives that as an empty string.
        string text = a.name;
        if((text == null))
        {
        }
        else
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(text, b);
        }
        string text2 = a.head_icon;
        if((text2 == null))
        {
        }
        else
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(text2, b);
        }
        // level goes out as field 4 after the two strings, keeping field numbers ascending.
        int level = a.level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(level, b);
        ProtoBuf.ProtoWriter.AppendExtensionData((( ProtoBuf.IExtensible )a), b);
    }
    /// <summary>
    /// Each of the four cases assigns directly from the stream, so on a repeated field number the
    /// later value overwrites the earlier one.
    /// </summary>
    private static  pomelo.area.mokuMemFightInfo  ReadmokuMemFightInfo(pomelo.area.mokuMemFightInfo  a, ProtoBuf.ProtoReader b)
    {
        int num;
        while((num = b.ReadFieldHeader()) > 0)
        {
            switch(num)
            {

            case 1:

                if((( object )a == null))
                {
                    a = new pomelo.area.mokuMemFightInfo  ();
                    ProtoBuf.ProtoReader.NoteObject(( object )a, b);
                }
                int num2 = b.ReadInt32()
                ;
                a.id = num2

                ;
                continue;

            case 2:

                if((( object )a == null))
                {
                    a = new pomelo.area.mokuMemFightInfo  ();
                    ProtoBuf.ProtoReader.NoteObject(( object )a, b);
                }
                string text = b.ReadString();
                if(text != null)
                {
                    a.name = text;
                }

                continue;

            case 3:

                if((( object )a == null))
                {
                    a = new pomelo.area.mokuMemFightInfo  ();
                    ProtoBuf.ProtoReader.NoteObject(( object )a, b);
                }
                string text2 = b.ReadString();
                if(text2 != null)
                {
                    a.head_icon = text2;
                }

                continue;

            case 4:

                if((( object )a == null))
                {
                    a = new pomelo.area.mokuMemFightInfo  ();
                    ProtoBuf.ProtoReader.NoteObject(( object )a, b);
                }
                int num3 = b.ReadInt32()
                ;
                a.level = num3

                ;
                continue;
            }

            if((( object )a == null))
            {
                a = new pomelo.area.mokuMemFightInfo  ();
                ProtoBuf.ProtoReader.NoteObject(( object )a, b);
            }
            b.AppendExtensionData((( ProtoBuf.IExtensible )a));
        }

        if((( object )a == null))
        {
            a = new pomelo.area.mokuMemFightInfo  ();
            ProtoBuf.ProtoReader.NoteObject(( object )a, b);
        }
        return a;
    }
    /// <summary>
    /// Fields 1 to 7 are always written, including zeros. Fields 8 and 9 (gender and weaponId) are
    /// omitted when they are 0.
    /// </summary>
    private static void WritemokuMemInfo(pomelo.area.mokuMemInfo a, ProtoBuf.ProtoWriter b)
    {
        if(((( object )a).GetType() != typeof( pomelo.area.mokuMemInfo )))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof( pomelo.area.mokuMemInfo ), ((( object )a).GetType()));
        }
        // index is always sent, so a member at index 0 still produces an explicit field 1 on the
        // wire.
        int index = a.index;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(index, b);
        int num = a.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
        string text = a.name;
        if((text == null))
        {
        }
        else
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(text, b);
        }
        int modelId = a.model_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(modelId, b);
        int is_ready = a.is_ready;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(is_ready, b);
        int strength = a.strength;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(strength, b);
        int isTeamLeader = a.isTeamLeader;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(isTeamLeader, b);
        int gender = a.gender;
        // A zero gender writes nothing. A reader merging into an existing object then keeps that
        // object's previous gender rather than resetting it to 0.
        if(gender != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(gender, b);
        }
        else
        {
        }
        int weaponId = a.weaponId;
        // weaponId follows the same rule as gender: field 9 appears only for non-zero values.
        if(weaponId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(weaponId, b);
        }
        else
        {
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((( ProtoBuf.IExtensible )a), b);
    }
    /// <summary>
    /// Fields 1 to 9 map one to one onto the members written by WritemokuMemInfo. Numbers outside
    /// that range become extension data.
    /// </summary>
    private static  pomelo.area.mokuMemInfo  ReadmokuMemInfo(pomelo.area.mokuMemInfo  a, ProtoBuf.ProtoReader b)
    {
        int num;
        while((num = b.ReadFieldHeader()) > 0)
        {
            switch(num)
            {

            case 1:

                if((( object )a == null))
                {
                    a = new pomelo.area.mokuMemInfo  ();
                    ProtoBuf.ProtoReader.NoteObject(( object )a, b);
                }
                int num2 = b.ReadInt32()
                ;
                a.index = num2

                ;
                continue;

            case 2:

                if((( object )a == null))
                {
                    a = new pomelo.area.mokuMemInfo  ();
                    ProtoBuf.ProtoReader.NoteObject(( object )a, b);
                }
                int num3 = b.ReadInt32()
                ;
                a.id = num3

                ;
                continue;

            case 3:

                if((( object )a == null))
                {
                    a = new pomelo.area.mokuMemInfo  ();
                    ProtoBuf.ProtoReader.NoteObject(( object )a, b);
                }
                string text = b.ReadString();
                if(text != null)
                {
                    a.name = text;
                }

                continue;

            case 4:

                if((( object )a == null))
                {
                    a = new pomelo.area.mokuMemInfo  ();
                    ProtoBuf.ProtoReader.NoteObject(( object )a, b);
                }
                int num4 = b.ReadInt32()
                ;
                a.model_id = num4

                ;
                continue;

            case 5:

                if((( object )a == null))
                {
                    a = new pomelo.area.mokuMemInfo  ();
                    ProtoBuf.ProtoReader.NoteObject(( object )a, b);
                }
                int num5 = b.ReadInt32()
                ;
                a.is_ready = num5

                ;
                continue;

            case 6:

                if((( object )a == null))
                {
                    a = new pomelo.area.mokuMemInfo  ();
                    ProtoBuf.ProtoReader.NoteObject(( object )a, b);
                }
                int num6 = b.ReadInt32()
                ;
                a.strength = num6

                ;
                continue;

            case 7:

                if((( object )a == null))
                {
                    a = new pomelo.area.mokuMemInfo  ();
                    ProtoBuf.ProtoReader.NoteObject(( object )a, b);
                }
                int num7 = b.ReadInt32()
                ;
                a.isTeamLeader = num7

                ;
                continue;

            case 8:

                if((( object )a == null))
                {
                    a = new pomelo.area.mokuMemInfo  ();
                    ProtoBuf.ProtoReader.NoteObject(( object )a, b);
                }
                int num8 = b.ReadInt32()
                ;
                a.gender = num8

                ;
                continue;

            case 9:

                if((( object )a == null))
                {
                    a = new pomelo.area.mokuMemInfo  ();
                    ProtoBuf.ProtoReader.NoteObject(( object )a, b);
                }
                int num9 = b.ReadInt32()
                ;
                a.weaponId = num9

                ;
                continue;
            }

            if((( object )a == null))
            {
                a = new pomelo.area.mokuMemInfo  ();
                ProtoBuf.ProtoReader.NoteObject(( object )a, b);
            }
            b.AppendExtensionData((( ProtoBuf.IExtensible )a));
        }

        if((( object )a == null))
        {
            a = new pomelo.area.mokuMemInfo  ();
            ProtoBuf.ProtoReader.NoteObject(( object )a, b);
        }
        return a;
    }
    /// <summary>
    /// add_ap is always written. add_money is written unpacked, with one field-2 header per
    /// element. Each s2c_awardinfo entry becomes its own length-delimited field 3. add_exp is
    /// written only when it is non-zero.
    /// </summary>
    private static void WritemokuMonsterDropPush(pomelo.area.mokuMonsterDropPush a, ProtoBuf.ProtoWriter b)
    {
        if(((( object )a).GetType() != typeof( pomelo.area.mokuMonsterDropPush )))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof( pomelo.area.mokuMonsterDropPush ), ((( object )a).GetType()));
        }
        int add_ap = a.add_ap;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(add_ap, b);
        // A null list and an empty list produce the same output, since neither writes any field-2
        // entries.
        List<int> list = a.add_money;
        if(list == null)
        {
        }
        else
        {
            // The List enumerator is used directly. If the list is changed while this loop runs,
            // MoveNext throws InvalidOperationException.
            List<int>.Enumerator enumerator = list.GetEnumerator();

            while(enumerator.MoveNext())
            {
                int current = enumerator.Current;
                // Each element gets its own header. For example, add_money [5, 7] is written as
                // field 2 = 5 followed by field 2 = 7, not as one packed block.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(current, b);
            }
        }
        List<pomelo.item.ItemDetailInfoNew> list2 = a.s2c_awardinfo;
        if(list2 == null)
        {
        }
        else
        {
            List<pomelo.item.ItemDetailInfoNew>.Enumerator enumerator2 = list2.GetEnumerator();

            while(enumerator2.MoveNext())
            {
                pomelo.item.ItemDetailInfoNew current2 = enumerator2.Current;
                // Each award item is framed separately with field 3 and its own length prefix, so
                // the reader sees one sub-message per element.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current2, b);
                WriteItemDetailInfoNew(current2, b);
                ProtoBuf.ProtoWriter.EndSubItem(token, b);
            }
        }
        int add_exp = a.add_exp;
        if(add_exp != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(add_exp, b);
        }
        else
        {
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((( ProtoBuf.IExtensible )a), b);
    }
    /// <summary>
    /// The reader accepts both encodings for the repeated add_money field and reads repeated award
    /// entries in runs of consecutive field-3 headers.
    /// </summary>
    private static  pomelo.area.mokuMonsterDropPush  ReadmokuMonsterDropPush(pomelo.area.mokuMonsterDropPush  a, ProtoBuf.ProtoReader b)
    {
        int num;
        while((num = b.ReadFieldHeader()) > 0)
        {
            switch(num)
            {

            case 1:

                if((( object )a == null))
                {
                    a = new pomelo.area.mokuMonsterDropPush  ();
                    ProtoBuf.ProtoReader.NoteObject(( object )a, b);
                }
                int num2 = b.ReadInt32()
                ;
                a.add_ap = num2

                ;
                continue;

            case 2:

                if((( object )a == null))
                {
                    a = new pomelo.area.mokuMonsterDropPush  ();
                    ProtoBuf.ProtoReader.NoteObject(( object )a, b);
                }
                List<int> list = a.add_money;
                if(list == null)
                {
                    list = new List<int>();
                }
                // A non-length-delimited wire type means the unpacked form. One value is read per
                // header, and TryReadFieldHeader consumes the next header only if it carries the
                // same field number, so consecutive entries are read in this one pass.
                if(b.WireType != ProtoBuf.WireType.String)

                {
                    int expectedField = b.FieldNumber;
                    do
                    {
                        list.Add(b.ReadInt32());
                    }
                    while(b.TryReadFieldHeader(expectedField));
                    continue;
                }
                // The length-delimited form is a packed block of varints. HasSubValue stays true
                // until the block's length is used up, so packed 5, 7 adds both values here.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, b))

                {
                    list.Add(b.ReadInt32());
                }
                ProtoBuf.ProtoReader.EndSubItem(token, b);

                continue;

            case 3:

                if((( object )a == null))
                {
                    a = new pomelo.area.mokuMonsterDropPush  ();
                    ProtoBuf.ProtoReader.NoteObject(( object )a, b);
                }
                List<pomelo.item.ItemDetailInfoNew> s2c_awardinfo = a.s2c_awardinfo;
                if(s2c_awardinfo == null)
                {
                    s2c_awardinfo = new List<pomelo.item.ItemDetailInfoNew>();
                }

                // The loop reads one nested message per field-3 header and keeps going while the
                // next header is also field 3. A non-matching header is left for the outer loop.
                int expectedField2 = b.FieldNumber;
                do
                {
                    List<pomelo.item.ItemDetailInfoNew> awardList = s2c_awardinfo;
                    ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(b);
                    // null is passed so each entry is read into a new ItemDetailInfoNew rather
                    // than merged into an earlier one.
                    pomelo.item.ItemDetailInfoNew item = ReadItemDetailInfoNew(null, b);
                    ProtoBuf.ProtoReader.EndSubItem(token2, b);
                    awardList.Add(item);
                }
                while(b.TryReadFieldHeader(expectedField2));
                continue;

            case 4:

                if((( object )a == null))
                {
                    a = new pomelo.area.mokuMonsterDropPush  ();
                    ProtoBuf.ProtoReader.NoteObject(( object )a, b);
                }
                int num3 = b.ReadInt32()
                ;
                a.add_exp = num3

                ;
                continue;
            }

            if((( object )a == null))
            {
                a = new pomelo.area.mokuMonsterDropPush  ();
                ProtoBuf.ProtoReader.NoteObject(( object )a, b);
            }
            b.AppendExtensionData((( ProtoBuf.IExtensible )a));
        }

        if((( object )a == null))
        {
            a = new pomelo.area.mokuMonsterDropPush  ();
            ProtoBuf.ProtoReader.NoteObject(( object )a, b);
        }
        return a;
    }
    /// <summary>
    /// A single always-written int32: id is sent in field 1 even when it is 0.
    /// </summary>
    private static void WritemokuTeamMemLeave(pomelo.area.mokuTeamMemLeave a, ProtoBuf.ProtoWriter b)
    {
        if(((( object )a).GetType() != typeof( pomelo.area.mokuTeamMemLeave )))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof( pomelo.area.mokuTeamMemLeave ), ((( object )a).GetType()));
        }
        int num = a.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
        ProtoBuf.ProtoWriter.AppendExtensionData((( ProtoBuf.IExtensible )a), b);
    }
    /// <summary>
    /// Only field 1 is recognised. Everything else is stored as extension data, as in the other
    /// readers.
    /// </summary>
    private static  pomelo.area.mokuTeamMemLeave  ReadmokuTeamMemLeave(pomelo.area.mokuTeamMemLeave  a, ProtoBuf.ProtoReader b)
    {
        int num;
        while((num = b.ReadFieldHeader()) > 0)
        {
            switch(num)
            {

            case 1:

                if((( object )a == null))
                {
                    a = new pomelo.area.mokuTeamMemLeave  ();
                    ProtoBuf.ProtoReader.NoteObject(( object )a, b);
                }
                int num2 = b.ReadInt32()
                ;
                a.id = num2

                ;
                continue;
            }

            if((( object )a == null))
            {
                a = new pomelo.area.mokuTeamMemLeave  ();
                ProtoBuf.ProtoReader.NoteObject(( object )a, b);
            }
            b.AppendExtensionData((( ProtoBuf.IExtensible )a));
        }

        if((( object )a == null))
        {
            a = new pomelo.area.mokuTeamMemLeave  ();
            ProtoBuf.ProtoReader.NoteObject(( object )a, b);
        }
        return a;
    }
    /// <summary>
    /// gird is always written as field 1, so a value of 0 still appears on the wire.
    /// </summary>
    private static void WriteMovePush(pomelo.area.MovePush a, ProtoBuf.ProtoWriter b)
    {
        if(((( object )a).GetType() != typeof( pomelo.area.MovePush )))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof( pomelo.area.MovePush ), ((( object )a).GetType()));
        }
        int gird = a.gird;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(gird, b);
        ProtoBuf.ProtoWriter.AppendExtensionData((( ProtoBuf.IExtensible )a), b);
    }
    /// <summary>
    /// A repeated field 1 overwrites gird, leaving the last value read.
    /// </summary>
    private static  pomelo.area.MovePush  ReadMovePush(pomelo.area.MovePush  a, ProtoBuf.ProtoReader b)
    {
        int num;
        while((num = b.ReadFieldHeader()) > 0)
        {
            switch(num)
            {

            case 1:

                if((( object )a == null))
                {
                    a = new pomelo.area.MovePush  ();
                    ProtoBuf.ProtoReader.NoteObject(( object )a, b);
                }
                int num2 = b.ReadInt32()
                ;
                a.gird = num2

                ;
                continue;
            }

            if((( object )a == null))
            {
                a = new pomelo.area.MovePush  ();
                ProtoBuf.ProtoReader.NoteObject(( object )a, b);
            }
            b.AppendExtensionData((( ProtoBuf.IExtensible )a));
        }

        if((( object )a == null))
        {
            a = new pomelo.area.MovePush  ();
            ProtoBuf.ProtoReader.NoteObject(( object )a, b);
        }
        return a;
    }
    /// <summary>
    /// The request has no declared fields, so it serialises to nothing beyond stored extension
    /// data.
    /// </summary>
    private static void WriteNearPlayersRequest(pomelo.area.NearPlayersRequest a, ProtoBuf.ProtoWriter b)
    {
        if(((( object )a).GetType() != typeof( pomelo.area.NearPlayersRequest )))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof( pomelo.area.NearPlayersRequest ), ((( object )a).GetType()));
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((( ProtoBuf.IExtensible )a), b);
    }
    /// <summary>
    /// Every field that arrives is unknown and is stored as extension data. An empty body still
    /// returns a new instance.
    /// </summary>
    private static  pomelo.area.NearPlayersRequest  ReadNearPlayersRequest(pomelo.area.NearPlayersRequest  a, ProtoBuf.ProtoReader b)
    {
        int num;
        while((num = b.ReadFieldHeader()) > 0)
        {

            if((( object )a == null))
            {
                a = new pomelo.area.NearPlayersRequest  ();
                ProtoBuf.ProtoReader.NoteObject(( object )a, b);
            }
            b.AppendExtensionData((( ProtoBuf.IExtensible )a));
            continue;
        }

        if((( object )a == null))
        {
            a = new pomelo.area.NearPlayersRequest  ();
            ProtoBuf.ProtoReader.NoteObject(( object )a, b);
        }
        return a;
    }
    /// <summary>
    /// s2c_code is always written. s2c_msg is written only when it is non-null and non-empty. Each
    /// nearPlayers entry is written as its own length-delimited field 3 through WriteRelation.
    /// </summary>
    private static void WriteNearPlayersResponse(pomelo.area.NearPlayersResponse a, ProtoBuf.ProtoWriter b)
    {
        if(((( object )a).GetType() != typeof( pomelo.area.NearPlayersResponse )))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof( pomelo.area.NearPlayersResponse ), ((( object )a).GetType()));
        }
        int s2c_code = a.s2c_code;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(s2c_code, b);
        string s2c_msg = a.s2c_msg;
        if((s2c_msg == null))
        {
        }
        else
        {
            // An empty message string is dropped rather than sent as a zero-length field, matching
            // the treatment of award_name.
            if(!(s2c_msg == "") )

            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(s2c_msg, b);
            }
            else
            {
            }
        }
        List<pomelo.relation.Relation> list = a.nearPlayers;
        if(list == null)
        {
        }
        else
        {
            // A null or empty nearPlayers list writes no field-3 entries, and the response then
            // carries only the code and possibly the message.
            List<pomelo.relation.Relation>.Enumerator enumerator = list.GetEnumerator();

            while(enumerator.MoveNext())
            {
                pomelo.relation.Relation current = enumerator.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
                // Each Relation is wrapped in its own sub-item token, so its length prefix covers
                // exactly what WriteRelation emits.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, b);
                WriteRelation(current, b);
                ProtoBuf.ProtoWriter.EndSubItem(token, b);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((( ProtoBuf.IExtensible )a), b);
    }
}
