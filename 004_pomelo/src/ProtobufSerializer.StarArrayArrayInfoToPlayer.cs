/*
 * Hand-written protobuf-net serialization for four message types: a star-array entry, a star-array
 * record holding a list of entries plus an attribute system and a fight value, an avatar
 * position/id pair, and a large player record. Each Write method rejects subtypes and writes only
 * non-default scalars, skipping zero ints and null or empty strings. It nests child messages as
 * length-delimited sub-items and ends by appending any extension data the object carries. The
 * first three types also have Read methods, which loop over field headers, create the target
 * lazily, assign known fields and keep unknown ones as extension data. WriteStarArrayInfo calls
 * WriteStarArrayArrayInfo per element and WritePlayer calls WriteCreatePlayerAvatarInfo, while
 * cost lists, attribute systems, item details and attribute entries go through WriteCostList,
 * ReadCostList, WriteAttrSystem, ReadAttrSystem, WriteItemDetailInfoNew and WriteAttrInfo.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Writes one StarArrayArrayInfo body into the current sub-item of b, as fields 1 to 6 in
    /// ascending order. The caller has already written the field header and opened the sub-item, as
    /// WriteStarArrayInfo does, so this method emits only the inner fields.
    /// </summary>
    static void WriteStarArrayArrayInfo(pomelo.pet.StarArrayArrayInfo a, ProtoWriter b)
    {
        // The field layout below is fixed to this exact type, so a derived instance, whose extra
        // members would be silently dropped, makes ThrowUnexpectedSubtype throw before any bytes
        // are written.
        if (a.GetType() != typeof(pomelo.pet.StarArrayArrayInfo))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.pet.StarArrayArrayInfo), a.GetType());
        }
        // A zero id writes nothing at all. On reading, the field then keeps whatever the target
        // already holds, so merging into an existing object with id 5 leaves 5 rather than
        // resetting it to 0.
        int num = a.id;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(num, b);
        }
        // Null and empty strings are both omitted, so the two cannot be told apart after a round
        // trip; the reader simply never touches array_name for either.
        string text = a.array_name;
        if (text != null)
        {
            if (!(text == ""))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                ProtoWriter.WriteString(text, b);
            }
        }
        int num2 = a.addition;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(num2, b);
        }
        int num3 = a.petPos;
        if (num3 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteInt32(num3, b);
        }
        int num4 = a.isUnlock;
        if (num4 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
            ProtoWriter.WriteInt32(num4, b);
        }

        // The nested CostList is written only when present. With WireType.String as the header
        // type, StartSubItem reserves room for the length prefix and EndSubItem fills it in once
        // WriteCostList is done, so the token must be closed before any further field of this
        // message is written.
        pomelo.item.CostList cost_items = a.cost_items;
        if (cost_items == null)
        {
        }
        else
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, b);
            SubItemToken token = ProtoWriter.StartSubItem(cost_items, b);
            WriteCostList(cost_items, b);
            ProtoWriter.EndSubItem(token, b);
        }


        // Fields that an earlier read could not match to a known number are written back here,
        // after the known ones, so data from a newer schema survives a read/write round trip.
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads fields into a, or into a new StarArrayArrayInfo when a is null, until ReadFieldHeader
    /// returns zero at the end of the current sub-item or stream. Passing an existing instance
    /// merges: only fields present in the input are overwritten.
    /// </summary>
    static pomelo.pet.StarArrayArrayInfo ReadStarArrayArrayInfo(pomelo.pet.StarArrayArrayInfo a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                // The object is created on the first field seen rather than up front, so an
                // existing instance passed by the caller is reused. NoteObject records the new
                // instance with the reader's object tracking before any of its fields are filled.
                if (a == null)
                {
                    pomelo.pet.StarArrayArrayInfo starArrayArrayInfo = new pomelo.pet.StarArrayArrayInfo();
                    ProtoReader.NoteObject(starArrayArrayInfo, b);
                    a = starArrayArrayInfo;
                }
                // The value is decoded as a varint, matching the WireType.Variant header the
                // writer uses for field 1.
                int id = b.ReadInt32();
                a.id = id;
                continue;
            }
            if (num == 2)
            {
                if (a == null)
                {
                    pomelo.pet.StarArrayArrayInfo starArrayArrayInfo2 = new pomelo.pet.StarArrayArrayInfo();
                    ProtoReader.NoteObject(starArrayArrayInfo2, b);
                    a = starArrayArrayInfo2;
                }
                // A null result leaves the current array_name untouched, so only a real string
                // replaces it.
                string array_name = b.ReadString();
                if (array_name != null)
                {
                    a.array_name = array_name;
                }
                continue;
            }
            if (num == 3)
            {
                if (a == null)
                {
                    pomelo.pet.StarArrayArrayInfo starArrayArrayInfo3 = new pomelo.pet.StarArrayArrayInfo();
                    ProtoReader.NoteObject(starArrayArrayInfo3, b);
                    a = starArrayArrayInfo3;
                }
                int addition = b.ReadInt32();
                a.addition = addition;
                continue;
            }
            if (num == 4)
            {
                if (a == null)
                {
                    pomelo.pet.StarArrayArrayInfo starArrayArrayInfo4 = new pomelo.pet.StarArrayArrayInfo();
                    ProtoReader.NoteObject(starArrayArrayInfo4, b);
                    a = starArrayArrayInfo4;
                }
                int petPos = b.ReadInt32();
                a.petPos = petPos;
                continue;
            }
            if (num == 5)
            {
                if (a == null)
                {
                    pomelo.pet.StarArrayArrayInfo starArrayArrayInfo5 = new pomelo.pet.StarArrayArrayInfo();
                    ProtoReader.NoteObject(starArrayArrayInfo5, b);
                    a = starArrayArrayInfo5;
                }
                int isUnlock = b.ReadInt32();
                a.isUnlock = isUnlock;
                continue;
            }
            if (num == 6)
            {
                if (a == null)
                {
                    pomelo.pet.StarArrayArrayInfo starArrayArrayInfo6 = new pomelo.pet.StarArrayArrayInfo();
                    ProtoReader.NoteObject(starArrayArrayInfo6, b);
                    a = starArrayArrayInfo6;
                }
                // The existing cost_items is passed in, so a second occurrence of field 6 in the
                // same message merges into the same CostList instead of replacing it. The result
                // is stored only when non-null.
                SubItemToken cost_itemsToken = ProtoReader.StartSubItem(b);
                pomelo.item.CostList cost_items = ReadCostList(a.cost_items, b);
                ProtoReader.EndSubItem(cost_itemsToken, b);
                pomelo.item.CostList cost_items2 = cost_items;
                if (cost_items2 != null)
                {
                    a.cost_items = cost_items2;
                }
                continue;
            }

            // Any unrecognised field number lands here. The object must exist before
            // AppendExtensionData stores the raw field on it, and that call also consumes the
            // field's payload, which keeps the next ReadFieldHeader aligned.
            if (a == null)
            {
                pomelo.pet.StarArrayArrayInfo starArrayArrayInfo7 = new pomelo.pet.StarArrayArrayInfo();
                ProtoReader.NoteObject(starArrayArrayInfo7, b);
                a = starArrayArrayInfo7;
            }

            b.AppendExtensionData(a);
        }
        // An empty sub-item never enters the loop, so a is still null at this point. A fresh
        // instance is created so that the method returns a non-null object even for zero-length
        // input.
        if (a == null)
        {
            pomelo.pet.StarArrayArrayInfo starArrayArrayInfo8 = new pomelo.pet.StarArrayArrayInfo();
            ProtoReader.NoteObject(starArrayArrayInfo8, b);
            a = starArrayArrayInfo8;
        }
        return a;
    }

    /// <summary>
    /// Writes a StarArrayInfo as a repeated list of entries on field 1, an optional attribute
    /// system on field 2 and fight on field 3, followed by extension data.
    /// </summary>
    static void WriteStarArrayInfo(pomelo.pet.StarArrayInfo a, ProtoWriter b)
    {
        if (a.GetType() != typeof(pomelo.pet.StarArrayInfo))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.pet.StarArrayInfo), a.GetType());
        }
        List<pomelo.pet.StarArrayArrayInfo> petInfo = a.petInfo;
        if (petInfo != null)
        {
            // Each list element gets its own field-1 header and length-delimited sub-item, with no
            // packing. A list of three entries therefore produces three separate field-1 records,
            // and an empty list writes nothing, the same as a null one.
            List<pomelo.pet.StarArrayArrayInfo>.Enumerator enumerator = petInfo.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    pomelo.pet.StarArrayArrayInfo current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                    SubItemToken token = ProtoWriter.StartSubItem(current, b);
                    WriteStarArrayArrayInfo(current, b);
                    ProtoWriter.EndSubItem(token, b);
                }
            }
            finally
            {
                // Disposing the struct enumerator in finally matches what a foreach loop would do,
                // even when a nested write throws.
                enumerator.Dispose();
            }
        }

        // The attribute system is a single nested message on field 2 and is skipped entirely when
        // null.
        pomelo.attribute.AttrSystem attr_list = a.attr_list;
        if (attr_list == null)
        {
        }
        else
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            SubItemToken token2 = ProtoWriter.StartSubItem(attr_list, b);
            WriteAttrSystem(attr_list, b);
            ProtoWriter.EndSubItem(token2, b);
        }


        // A fight value of zero is omitted like every other zero scalar here.
        int fight = a.fight;
        if (fight != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(fight, b);
        }
        ProtoWriter.AppendExtensionData(a, b);


    }
    /// <summary>
    /// Reads a StarArrayInfo, creating one lazily when a is null, using the same loop shape as
    /// ReadStarArrayArrayInfo.
    /// </summary>
    static pomelo.pet.StarArrayInfo ReadStarArrayInfo(pomelo.pet.StarArrayInfo a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (a == null)
                {
                    pomelo.pet.StarArrayInfo starArrayInfo = new pomelo.pet.StarArrayInfo();
                    ProtoReader.NoteObject(starArrayInfo, b);
                    a = starArrayInfo;
                }
                // Items are appended to petInfoMutable, which is the object's existing list when
                // it has one. An existing list is therefore extended rather than cleared, so
                // merging into an object that already holds two entries and reading three more
                // yields five.
                List<pomelo.pet.StarArrayArrayInfo> petInfoMutable = a.petInfo;
                if (petInfoMutable == null)
                {
                    petInfoMutable = new List<pomelo.pet.StarArrayArrayInfo>();
                }
                // The current field number is kept so that TryReadFieldHeader can take every
                // directly following field-1 record in this one branch. For three adjacent entries
                // the do-while runs three times; a field-1 record that appears after other fields
                // re-enters the branch through the outer loop.
                int fieldNumber = b.FieldNumber;
                do
                {
                    List<pomelo.pet.StarArrayArrayInfo> list = petInfoMutable;
                    SubItemToken token = ProtoReader.StartSubItem(b);
                    // Each element is read with null as the target, so every entry becomes a new
                    // StarArrayArrayInfo and is never merged into an earlier one.
                    pomelo.pet.StarArrayArrayInfo item = ReadStarArrayArrayInfo(null, b);
                    ProtoReader.EndSubItem(token, b);
                    list.Add(item);
                }
                while (b.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if (num == 2)
            {
                if (a == null)
                {
                    pomelo.pet.StarArrayInfo starArrayInfo2 = new pomelo.pet.StarArrayInfo();
                    ProtoReader.NoteObject(starArrayInfo2, b);
                    a = starArrayInfo2;
                }

                // Like cost_items above, the existing attr_list is handed to ReadAttrSystem so
                // repeated field-2 records merge, and only a non-null result is stored.
                SubItemToken attr_listToken = ProtoReader.StartSubItem(b);
                pomelo.attribute.AttrSystem attr_list = ReadAttrSystem(a.attr_list, b);
                ProtoReader.EndSubItem(attr_listToken, b);
                pomelo.attribute.AttrSystem attr_list2 = attr_list;
                if (attr_list2 != null)
                {
                    a.attr_list = attr_list2;
                }
                continue;
            }
            if (num == 3)
            {
                if (a == null)
                {
                    pomelo.pet.StarArrayInfo starArrayInfo3 = new pomelo.pet.StarArrayInfo();
                    ProtoReader.NoteObject(starArrayInfo3, b);
                    a = starArrayInfo3;
                }
                // fight arrives as a varint on field 3, mirroring WriteStarArrayInfo.
                int fight = b.ReadInt32();
                a.fight = fight;
                continue;
            }
            // An unknown field number creates the object if needed and keeps the raw field as
            // extension data, so WriteStarArrayInfo can emit it again.
            if (a == null)
            {
                pomelo.pet.StarArrayInfo starArrayInfo4 = new pomelo.pet.StarArrayInfo();
                ProtoReader.NoteObject(starArrayInfo4, b);
                a = starArrayInfo4;
            }
            b.AppendExtensionData(a);
        }
        if (a == null)
        {
            pomelo.pet.StarArrayInfo starArrayInfo5 = new pomelo.pet.StarArrayInfo();
            ProtoReader.NoteObject(starArrayInfo5, b);
            a = starArrayInfo5;
        }
        return a;
    }
    /// <summary>
    /// Writes a CreatePlayerAvatarInfo as two varint fields, pos on 1 and id on 2, each omitted
    /// when zero. An avatar with pos 0 and id 0 and no extension data therefore produces an empty
    /// sub-item.
    /// </summary>
    static void WriteCreatePlayerAvatarInfo(pomelo.player.CreatePlayerAvatarInfo a, ProtoWriter b)
    {
        if (a.GetType() != typeof(pomelo.player.CreatePlayerAvatarInfo))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.player.CreatePlayerAvatarInfo), a.GetType());
        }
        int num = a.pos;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(num, b);
        }
        int num2 = a.id;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(num2, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads a CreatePlayerAvatarInfo. An empty sub-item, such as the one written for pos 0 and id
    /// 0, still yields a new instance from the final null check.
    /// </summary>
    static pomelo.player.CreatePlayerAvatarInfo ReadCreatePlayerAvatarInfo(pomelo.player.CreatePlayerAvatarInfo a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (a == null)
                {
                    pomelo.player.CreatePlayerAvatarInfo createPlayerAvatarInfo = new pomelo.player.CreatePlayerAvatarInfo();
                    ProtoReader.NoteObject(createPlayerAvatarInfo, b);
                    a = createPlayerAvatarInfo;
                }
                int pos = b.ReadInt32();
                a.pos = pos;
                continue;
            }
            if (num == 2)
            {
                if (a == null)
                {
                    pomelo.player.CreatePlayerAvatarInfo createPlayerAvatarInfo2 = new pomelo.player.CreatePlayerAvatarInfo();
                    ProtoReader.NoteObject(createPlayerAvatarInfo2, b);
                    a = createPlayerAvatarInfo2;
                }
                int id = b.ReadInt32();
                a.id = id;
                continue;
            }
            if (a == null)
            {
                pomelo.player.CreatePlayerAvatarInfo createPlayerAvatarInfo3 = new pomelo.player.CreatePlayerAvatarInfo();
                ProtoReader.NoteObject(createPlayerAvatarInfo3, b);
                a = createPlayerAvatarInfo3;
            }
            b.AppendExtensionData(a);
        }
        if (a == null)
        {
            pomelo.player.CreatePlayerAvatarInfo createPlayerAvatarInfo4 = new pomelo.player.CreatePlayerAvatarInfo();
            ProtoReader.NoteObject(createPlayerAvatarInfo4, b);
            a = createPlayerAvatarInfo4;
        }
        return a;
    }
    /// <summary>
    /// Writes every Player field in ascending field-number order from 1 to 54, followed by
    /// extension data. Ints are varints, strings and child lists are length-delimited, and zero
    /// ints and null or empty strings are left out.
    /// </summary>
    static void WritePlayer(pomelo.player.Player a, ProtoWriter b)
    {
        if (a.GetType() != typeof(pomelo.player.Player))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.player.Player), a.GetType());
        }
        // Negative ints are sign-extended to 64 bits by protobuf varint encoding, so a rid of -1
        // costs ten payload bytes plus the header, while 1 costs one.
        int rid = a.rid;
        if (rid != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(rid, b);
        }
        // The name is omitted when null or empty, the same rule used for title, guild_name,
        // ppp_name, marryName and militaryLevelName further down.
        string name = a.name;
        if (name != null)
        {
            if (!(name == ""))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                ProtoWriter.WriteString(name, b);
            }
        }
        int gender = a.gender;
        if (gender != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(gender, b);
        }
        int suit = a.suit;
        if (suit != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteInt32(suit, b);
        }
        string title = a.title;
        if (title != null)
        {
            if (!(title == ""))
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, b);
                ProtoWriter.WriteString(title, b);
            }
        }
        int level = a.level;
        if (level != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
            ProtoWriter.WriteInt32(level, b);
        }
        int exp = a.exp;
        if (exp != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
            ProtoWriter.WriteInt32(exp, b);
        }
        int upExp = a.upExp;
        if (upExp != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
            ProtoWriter.WriteInt32(upExp, b);
        }
        int vip = a.vip;
        if (vip != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
            ProtoWriter.WriteInt32(vip, b);
        }
        int weapon_type = a.weapon_type;
        if (weapon_type != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
            ProtoWriter.WriteInt32(weapon_type, b);
        }
        int ap_point = a.ap_point;
        if (ap_point != 0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
            ProtoWriter.WriteInt32(ap_point, b);
        }
        int gold = a.gold;
        if (gold != 0)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, b);
            ProtoWriter.WriteInt32(gold, b);
        }
        int diamond = a.diamond;
        if (diamond != 0)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, b);
            ProtoWriter.WriteInt32(diamond, b);
        }
        int gem = a.gem;
        if (gem != 0)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, b);
            ProtoWriter.WriteInt32(gem, b);
        }
        int cur_hp = a.cur_hp;
        if (cur_hp != 0)
        {
            // The tag varint is (field << 3) | wireType. Field 15 as a varint gives 120 and fits
            // in one byte, while field 16 below gives 128 and needs two, so every field from here
            // on pays one extra header byte.
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, b);
            ProtoWriter.WriteInt32(cur_hp, b);
        }
        int max_hp = a.max_hp;
        if (max_hp != 0)
        {
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, b);
            ProtoWriter.WriteInt32(max_hp, b);
        }
        int magic_atk = a.magic_atk;
        if (magic_atk != 0)
        {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, b);
            ProtoWriter.WriteInt32(magic_atk, b);
        }
        int magic_def = a.magic_def;
        if (magic_def != 0)
        {
            ProtoWriter.WriteFieldHeader(18, WireType.Variant, b);
            ProtoWriter.WriteInt32(magic_def, b);
        }
        int atk = a.atk;
        if (atk != 0)
        {
            ProtoWriter.WriteFieldHeader(19, WireType.Variant, b);
            ProtoWriter.WriteInt32(atk, b);
        }
        int def = a.def;
        if (def != 0)
        {
            ProtoWriter.WriteFieldHeader(20, WireType.Variant, b);
            ProtoWriter.WriteInt32(def, b);
        }
        int hp = a.hp;
        if (hp != 0)
        {
            ProtoWriter.WriteFieldHeader(21, WireType.Variant, b);
            ProtoWriter.WriteInt32(hp, b);
        }
        int cri_rate = a.cri_rate;
        if (cri_rate != 0)
        {
            ProtoWriter.WriteFieldHeader(22, WireType.Variant, b);
            ProtoWriter.WriteInt32(cri_rate, b);
        }
        int cri_resist = a.cri_resist;
        if (cri_resist != 0)
        {
            ProtoWriter.WriteFieldHeader(23, WireType.Variant, b);
            ProtoWriter.WriteInt32(cri_resist, b);
        }
        int fighting = a.fighting;
        if (fighting != 0)
        {
            ProtoWriter.WriteFieldHeader(24, WireType.Variant, b);
            ProtoWriter.WriteInt32(fighting, b);
        }
        // Each weapon is written as its own field-25 sub-message using WriteItemDetailInfoNew. A
        // header such as (25 << 3) | 2 = 202 needs two bytes.
        List<pomelo.item.ItemDetailInfoNew> weapons = a.weapons;
        if (weapons != null)
        {
            List<pomelo.item.ItemDetailInfoNew>.Enumerator enumerator = weapons.GetEnumerator();

            try
            {
                while (enumerator.MoveNext())
                {
                    pomelo.item.ItemDetailInfoNew current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(25, WireType.String, b);
                    SubItemToken token = ProtoWriter.StartSubItem(current, b);
                    WriteItemDetailInfoNew(current, b);
                    ProtoWriter.EndSubItem(token, b);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        // equips uses the same element type and writer as weapons. Only the field number, 26
        // versus 25, tells a reader which list an item belongs to, so the two numbers must stay
        // distinct.
        List<pomelo.item.ItemDetailInfoNew> equips = a.equips;
        if (equips != null)
        {
            List<pomelo.item.ItemDetailInfoNew>.Enumerator enumerator2 = equips.GetEnumerator();
            try
            {
                while (enumerator2.MoveNext())
                {
                    pomelo.item.ItemDetailInfoNew current2 = enumerator2.Current;
                    ProtoWriter.WriteFieldHeader(26, WireType.String, b);
                    SubItemToken token2 = ProtoWriter.StartSubItem(current2, b);
                    WriteItemDetailInfoNew(current2, b);
                    ProtoWriter.EndSubItem(token2, b);
                }
            }
            finally
            {
                enumerator2.Dispose();
            }
        }
        int guild_id = a.guild_id;
        if (guild_id != 0)
        {
            ProtoWriter.WriteFieldHeader(27, WireType.Variant, b);
            ProtoWriter.WriteInt32(guild_id, b);
        }
        string guild_name = a.guild_name;
        if (guild_name != null)
        {
            if (!(guild_name == ""))
            {
                ProtoWriter.WriteFieldHeader(28, WireType.String, b);
                ProtoWriter.WriteString(guild_name, b);
            }
        }
        int guild_title = a.guild_title;
        if (guild_title != 0)
        {
            ProtoWriter.WriteFieldHeader(29, WireType.Variant, b);
            ProtoWriter.WriteInt32(guild_title, b);
        }
        int areaId = a.areaId;
        if (areaId != 0)
        {
            ProtoWriter.WriteFieldHeader(30, WireType.Variant, b);
            ProtoWriter.WriteInt32(areaId, b);
        }
        int templateId = a.templateId;
        if (templateId != 0)
        {
            ProtoWriter.WriteFieldHeader(31, WireType.Variant, b);
            ProtoWriter.WriteInt32(templateId, b);
        }
        int bind_diamond = a.bind_diamond;
        if (bind_diamond != 0)
        {
            ProtoWriter.WriteFieldHeader(32, WireType.Variant, b);
            ProtoWriter.WriteInt32(bind_diamond, b);
        }
        int family_id = a.family_id;
        if (family_id != 0)
        {
            ProtoWriter.WriteFieldHeader(33, WireType.Variant, b);
            ProtoWriter.WriteInt32(family_id, b);
        }
        int cri_damagePer = a.cri_damagePer;
        if (cri_damagePer != 0)
        {
            ProtoWriter.WriteFieldHeader(34, WireType.Variant, b);
            ProtoWriter.WriteInt32(cri_damagePer, b);
        }
        string ppp_name = a.ppp_name;
        if (ppp_name != null)
        {
            if (!(ppp_name == ""))
            {
                ProtoWriter.WriteFieldHeader(35, WireType.String, b);
                ProtoWriter.WriteString(ppp_name, b);
            }
        }
        // Each final attribute entry is a separate field-36 sub-message written by WriteAttrInfo,
        // and a null list writes nothing.
        List<pomelo.attribute.AttrInfo> final_attr_system = a.final_attr_system;
        if (final_attr_system != null)
        {
            List<pomelo.attribute.AttrInfo>.Enumerator enumerator3 = final_attr_system.GetEnumerator();
            try
            {
                while (enumerator3.MoveNext())
                {
                    pomelo.attribute.AttrInfo current3 = enumerator3.Current;
                    ProtoWriter.WriteFieldHeader(36, WireType.String, b);
                    SubItemToken token3 = ProtoWriter.StartSubItem(current3, b);
                    WriteAttrInfo(current3, b);
                    ProtoWriter.EndSubItem(token3, b);
                }
            }
            finally
            {
                enumerator3.Dispose();
            }
        }

        int is_team_leader = a.is_team_leader;
        if (is_team_leader != 0)
        {
            ProtoWriter.WriteFieldHeader(37, WireType.Variant, b);
            ProtoWriter.WriteInt32(is_team_leader, b);
        }
        int team_mem_num = a.team_mem_num;
        if (team_mem_num != 0)
        {
            ProtoWriter.WriteFieldHeader(38, WireType.Variant, b);
            ProtoWriter.WriteInt32(team_mem_num, b);
        }
        int additionExp = a.additionExp;
        if (additionExp != 0)
        {
            ProtoWriter.WriteFieldHeader(39, WireType.Variant, b);
            ProtoWriter.WriteInt32(additionExp, b);
        }
        // Each avatar entry goes through WriteCreatePlayerAvatarInfo on field 40, which repeats
        // the exact-type check for every element.
        List<pomelo.player.CreatePlayerAvatarInfo> avatar_list = a.avatar_list;
        if (avatar_list != null)
        {
            List<pomelo.player.CreatePlayerAvatarInfo>.Enumerator enumerator4 = avatar_list.GetEnumerator();
            try
            {
                while (enumerator4.MoveNext())
                {
                    pomelo.player.CreatePlayerAvatarInfo current4 = enumerator4.Current;
                    ProtoWriter.WriteFieldHeader(40, WireType.String, b);
                    SubItemToken token4 = ProtoWriter.StartSubItem(current4, b);
                    WriteCreatePlayerAvatarInfo(current4, b);
                    ProtoWriter.EndSubItem(token4, b);
                }
            }
            finally
            {
                enumerator4.Dispose();
            }
        }
        int head_id = a.head_id;
        if (head_id != 0)
        {
            ProtoWriter.WriteFieldHeader(41, WireType.Variant, b);
            ProtoWriter.WriteInt32(head_id, b);
        }
        int soul_point = a.soul_point;
        if (soul_point != 0)
        {
            ProtoWriter.WriteFieldHeader(42, WireType.Variant, b);
            ProtoWriter.WriteInt32(soul_point, b);
        }
        int all_exp = a.all_exp;
        if (all_exp != 0)
        {
            ProtoWriter.WriteFieldHeader(43, WireType.Variant, b);
            ProtoWriter.WriteInt32(all_exp, b);
        }
        int master_state = a.master_state;
        if (master_state != 0)
        {
            ProtoWriter.WriteFieldHeader(44, WireType.Variant, b);
            ProtoWriter.WriteInt32(master_state, b);
        }
        int register_type = a.register_type;
        if (register_type != 0)
        {
            ProtoWriter.WriteFieldHeader(45, WireType.Variant, b);
            ProtoWriter.WriteInt32(register_type, b);
        }
        int master_lv = a.master_lv;
        if (master_lv != 0)
        {
            ProtoWriter.WriteFieldHeader(46, WireType.Variant, b);
            ProtoWriter.WriteInt32(master_lv, b);
        }
        int pearl_point = a.pearl_point;
        if (pearl_point != 0)
        {
            ProtoWriter.WriteFieldHeader(47, WireType.Variant, b);
            ProtoWriter.WriteInt32(pearl_point, b);
        }
        int marry_state = a.marry_state;
        if (marry_state != 0)
        {
            ProtoWriter.WriteFieldHeader(48, WireType.Variant, b);
            ProtoWriter.WriteInt32(marry_state, b);
        }
        int leagueGuessCoin = a.leagueGuessCoin;
        if (leagueGuessCoin != 0)
        {
            ProtoWriter.WriteFieldHeader(49, WireType.Variant, b);
            ProtoWriter.WriteInt32(leagueGuessCoin, b);
        }
        int arenaDan = a.arenaDan;
        if (arenaDan != 0)
        {
            ProtoWriter.WriteFieldHeader(50, WireType.Variant, b);
            ProtoWriter.WriteInt32(arenaDan, b);
        }
        int medal = a.medal;
        if (medal != 0)
        {
            ProtoWriter.WriteFieldHeader(51, WireType.Variant, b);
            ProtoWriter.WriteInt32(medal, b);
        }
        string marryName = a.marryName;
        if (marryName != null)
        {
            if (!(marryName == ""))
            {
                ProtoWriter.WriteFieldHeader(52, WireType.String, b);
                ProtoWriter.WriteString(marryName, b);
            }
        }
        string militaryLevelName = a.militaryLevelName;
        if (militaryLevelName != null)
        {
            if (!(militaryLevelName == ""))
            {
                ProtoWriter.WriteFieldHeader(53, WireType.String, b);
                ProtoWriter.WriteString(militaryLevelName, b);
            }
        }
        int battle_god_score = a.battle_god_score;
        if (battle_god_score != 0)
        {
            ProtoWriter.WriteFieldHeader(54, WireType.Variant, b);
            ProtoWriter.WriteInt32(battle_god_score, b);
        }
        // Unknown fields captured on the Player object are emitted last, after field 54.
        ProtoWriter.AppendExtensionData(a, b);
    }
}
