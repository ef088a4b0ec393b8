/*
 * Serializes a pomelo.itemCommon.OpenConsumptionDetail into protobuf wire format through
 * protobuf-net's ProtoWriter, as one method of the ProtobufSerializer type model. It first checks
 * that the object is exactly that type. It then walks fields 1 through 50 in ascending number,
 * writing each one only when it holds a non-default value. Ints go out as varints and strings as
 * length-prefixed text. The four AttrSystem members go out as nested length-delimited messages,
 * each handed to WriteAttrSystem inside a StartSubItem/EndSubItem pair. Extension data held for
 * the object is appended last, after every known field.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Writes only the fields of obj, with no outer header or length, so a caller nesting this
    /// message must supply its own field header and sub-item, as this method does for AttrSystem. A
    /// null obj fails at the first GetType call with a NullReferenceException.
    /// </summary>
    private static void WriteOpenConsumptionDetail(pomelo.itemCommon.OpenConsumptionDetail obj, ProtoWriter dest)
    {
        // The comparison is exact rather than an is-check, so an instance of any subclass is
        // routed to ThrowUnexpectedSubtype with both the expected and the actual type.
        if(obj.GetType() != typeof(pomelo.itemCommon.OpenConsumptionDetail))
            ThrowUnexpectedSubtype(typeof(pomelo.itemCommon.OpenConsumptionDetail), obj.GetType());

        {
            // Each field sits in its own brace block so the local names val and tok can be reused,
            // with a different type, in the next block.
            string val = obj.uid;
            // Null and the empty string are both skipped, so a reader sees the field as absent and
            // cannot tell them apart; a string of only spaces is not empty and is written.
            if(val != null && val != "")
            {
                // The header packs field number and wire type as (field << 3) | type; for field 1
                // with the length-delimited String type that is 1 << 3 | 2 = 10, a single byte.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            int val = obj.templateId;
            // Zero is the int default and is never written, so an explicit 0 and an unset value
            // decode the same; negative values are not skipped.
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                // WriteInt32 encodes a varint; a negative value is sign-extended to 64 bits and
                // takes ten bytes, while 1 to 127 take one byte.
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            string val = obj.name;
            if(val != null && val != "")
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            int val = obj.type;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.quality;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.curStackNum;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.maxStackNum;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.level_limit;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.iconId;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            string val = obj.desc;
            if(val != null && val != "")
            {
                ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            int val = obj.price;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            // can_trade is an int, not a bool, so any nonzero value, negatives included, is
            // written as given rather than normalized to 1.
            int val = obj.can_trade;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.trade_num;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.equip_pos;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.max_embed_num;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.embedPos;
            if(val != default(int))
            {
                // From field 16 on, the key no longer fits in one byte: 16 << 3 | 0 = 128, which
                // as a varint needs two bytes.
                ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.leftTradeNum;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.pos;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.refineLevel;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.broken;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.lucky;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(21, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            // The member is read once into val, so the null test and the write use the same
            // reference.
            pomelo.attribute.AttrSystem val = obj.attr_system;
            // Only null is skipped; a non-null AttrSystem with nothing set still emits this field
            // header, followed by a body of zero length if WriteAttrSystem writes nothing.
            if(val != null)
            {
                // A nested message uses WireType.String because it is length-delimited like a
                // string; the key 22 << 3 | 2 = 178 takes two bytes.
                ProtoWriter.WriteFieldHeader(22, WireType.String, dest);
                // StartSubItem opens the nested block and returns a token that must be passed to
                // the matching EndSubItem, which closes the block whose length covers everything
                // WriteAttrSystem wrote in between.
                var tok = ProtoWriter.StartSubItem(val, dest);
                WriteAttrSystem(val, dest);
                ProtoWriter.EndSubItem(tok, dest);
            }
        }
        {
            int val = obj.score;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(23, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.fight;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(24, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            string val = obj.source;
            if(val != null && val != "")
            {
                ProtoWriter.WriteFieldHeader(25, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            // Uses the same nested pattern as field 22; since all four AttrSystem members share
            // WriteAttrSystem, only the field number tells them apart on the wire.
            pomelo.attribute.AttrSystem val = obj.refine_attr_system;
            if(val != null)
            {
                ProtoWriter.WriteFieldHeader(26, WireType.String, dest);
                var tok = ProtoWriter.StartSubItem(val, dest);
                WriteAttrSystem(val, dest);
                ProtoWriter.EndSubItem(tok, dest);
            }
        }
        {
            pomelo.attribute.AttrSystem val = obj.library_random_attr_system;
            if(val != null)
            {
                ProtoWriter.WriteFieldHeader(27, WireType.String, dest);
                var tok = ProtoWriter.StartSubItem(val, dest);
                WriteAttrSystem(val, dest);
                ProtoWriter.EndSubItem(tok, dest);
            }
        }
        {
            // is_templateItem follows the same zero-skip rule, so the value 0 is never sent for
            // it.
            int val = obj.is_templateItem;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(28, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.title_time_type;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(29, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.title_time_limit;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(30, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.title_resources;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(31, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.weapon_type;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(32, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.can_compose;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(33, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.sec_type;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(34, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            // The fourth AttrSystem member is written inline at its place in the ascending order,
            // between the scalar fields 34 and 36.
            pomelo.attribute.AttrSystem val = obj.wash_attr_system;
            if(val != null)
            {
                ProtoWriter.WriteFieldHeader(35, WireType.String, dest);
                var tok = ProtoWriter.StartSubItem(val, dest);
                WriteAttrSystem(val, dest);
                ProtoWriter.EndSubItem(tok, dest);
            }
        }
        {
            int val = obj.embed_num_limit;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(36, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.equip_rand_skill_id;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(37, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.equip_rand_skill_level;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(38, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            // Strings are length-prefixed: the key, then a varint byte count of the UTF-8 text,
            // then the bytes, so the byte count can exceed the character count for non-ASCII text.
            string val = obj.model_id;
            if(val != null && val != "")
            {
                ProtoWriter.WriteFieldHeader(39, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            string val = obj.atlas_id;
            if(val != null && val != "")
            {
                ProtoWriter.WriteFieldHeader(40, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            int val = obj.avatar_time_limit;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(41, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.even_ui;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(42, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.can_batch;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(43, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.avatarType;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(44, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.client_display;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(45, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.prior;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(46, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            int val = obj.avatar_time_type;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(47, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            string val = obj.color;
            if(val != null && val != "")
            {
                ProtoWriter.WriteFieldHeader(48, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            int val = obj.sex;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(49, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        {
            // Field 50 is the last known field; anything written after it comes from the extension
            // data below.
            int val = obj.refine_limits;
            if(val != default(int))
            {
                ProtoWriter.WriteFieldHeader(50, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }

        // Runs after every known field, so any extension data protobuf-net holds for obj lands at
        // the end of this message's bytes.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
