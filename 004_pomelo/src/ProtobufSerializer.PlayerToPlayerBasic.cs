/*
 * Decodes protobuf-net messages into pomelo.player.Player objects and encodes
 * pomelo.player.PlayerBasic objects into a ProtoWriter, as part of a TypeModel. ReadPlayer pulls
 * field headers until the current message ends and stores each known field on the target object.
 * It hands nested list elements to ReadItemDetailInfoNew, ReadAttrInfo and
 * ReadCreatePlayerAvatarInfo, each wrapped in a sub-item token. WritePlayerBasic runs the other
 * way: it writes scalars and strings in ascending field order, leaving out default values, and
 * writes every list element as its own length-delimited sub-message through the matching Write
 * helper. Each type has its own field numbering, for example gender is field 3 in Player but field
 * 4 in PlayerBasic, so the two methods cannot share number tables.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;

public sealed partial class ProtobufSerializer : TypeModel
    {
        /// <summary>
        /// Merges one encoded Player into obj, or builds a new Player when obj is null, and returns
        /// that instance. A field that appears again overwrites the scalar read before it, so the
        /// last value on the wire wins. The reader must already be positioned at the start of the
        /// message body, which callers normally do with StartSubItem.
        /// </summary>
        private static pomelo.player.Player ReadPlayer(pomelo.player.Player obj, ProtoBuf.ProtoReader source)
        {
              int fieldNumber;
              // ReadFieldHeader returns 0 when the current message or sub-item limit is reached,
              // which is the only way this loop ends; any positive value is a field number to
              // dispatch on.
              while ((fieldNumber = source.ReadFieldHeader()) > 0)
              {
                // The locals num, str and the list variables are declared once and reused by every
                // branch below; each branch assigns before reading, so no value leaks from one
                // field to the next.
                int num;
                if (fieldNumber == 1)
                {
                  // The instance is created lazily, right before the first field is stored.
                  // NoteObject registers the new object with the reader so protobuf-net can track
                  // it, and this happens before any value is read into it.
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  // ReadInt32 decodes the value of the field whose header was just read. The
                  // result is stored even when it is zero, because the wire explicitly carried it.
                  num = source.ReadInt32();
                  obj.rid = num;
                  continue;
                }
                string str;
                if (fieldNumber == 2)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  str = source.ReadString();
                  // A null result leaves any existing name untouched, so merging into an existing
                  // Player keeps the old value in that case; an empty string still replaces it.
                  if (str != null)
                    obj.name = str;
                  continue;
                }
                if (fieldNumber == 3)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  num = source.ReadInt32();
                  obj.gender = num;
                  continue;
                }
                if (fieldNumber == 4)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  num = source.ReadInt32();
                  obj.suit = num;
                  continue;
                }
                if (fieldNumber == 5)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  str = source.ReadString();
                  if (str != null)
                    obj.title = str;
                  continue;
                }
                if (fieldNumber == 6)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  num = source.ReadInt32();
                  obj.level = num;
                  continue;
                }
                if (fieldNumber == 7)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  num = source.ReadInt32();
                  obj.exp = num;
                  continue;
                }
                if (fieldNumber == 8)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  num = source.ReadInt32();
                  obj.upExp = num;
                  continue;
                }
                if (fieldNumber == 9)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  num = source.ReadInt32();
                  obj.vip = num;
                  continue;
                }
                if (fieldNumber == 10)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  num = source.ReadInt32();
                  obj.weapon_type = num;
                  continue;
                }
                if (fieldNumber == 11)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  num = source.ReadInt32();
                  obj.ap_point = num;
                  continue;
                }
                if (fieldNumber == 12)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  num = source.ReadInt32();
                  obj.gold = num;
                  continue;
                }
                if (fieldNumber == 13)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  num = source.ReadInt32();
                  obj.diamond = num;
                  continue;
                }
                if (fieldNumber == 14)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  num = source.ReadInt32();
                  obj.gem = num;
                  continue;
                }
                if (fieldNumber == 15)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  num = source.ReadInt32();
                  obj.cur_hp = num;
                  continue;
                }
                if (fieldNumber == 16)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  num = source.ReadInt32();
                  obj.max_hp = num;
                  continue;
                }
                if (fieldNumber == 17)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  num = source.ReadInt32();
                  obj.magic_atk = num;
                  continue;
                }
                if (fieldNumber == 18)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  num = source.ReadInt32();
                  obj.magic_def = num;
                  continue;
                }
                if (fieldNumber == 19)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  num = source.ReadInt32();
                  obj.atk = num;
                  continue;
                }
                if (fieldNumber == 20)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  num = source.ReadInt32();
                  obj.def = num;
                  continue;
                }
                if (fieldNumber == 21)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  num = source.ReadInt32();
                  obj.hp = num;
                  continue;
                }
                if (fieldNumber == 22)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  num = source.ReadInt32();
                  obj.cri_rate = num;
                  continue;
                }
                if (fieldNumber == 23)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  num = source.ReadInt32();
                  obj.cri_resist = num;
                  continue;
                }
                if (fieldNumber == 24)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  num = source.ReadInt32();
                  obj.fighting = num;
                  continue;
                }
                List<pomelo.item.ItemDetailInfoNew> itemDetailInfoNewList;
                int field1;
                if (fieldNumber == 25)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  // Repeated field 25. Remembering the current field number lets the do/while read
                  // a run of consecutive elements with the same tag. TryReadFieldHeader consumes
                  // the next header only when it equals field1; otherwise it leaves it for the
                  // outer loop. Example: three back-to-back field-25 entries followed by field 27
                  // produce three Add calls here, then field 27 is dispatched normally.
                  itemDetailInfoNewList = obj.weapons ?? new List<pomelo.item.ItemDetailInfoNew>();
                  field1 = source.FieldNumber;
                  do
                  {
                    List<pomelo.item.ItemDetailInfoNew> list = itemDetailInfoNewList;
                    // StartSubItem reads the element's length prefix and limits the reader to that
                    // many bytes, so the nested ReadFieldHeader loop stops at the element's end.
                    // EndSubItem restores the outer limit and must be paired with this token, in
                    // this order, before the next element is read.
                    SubItemToken token2 = ProtoReader.StartSubItem(source);
                    // Passing null makes the nested reader create a fresh element for every entry
                    // instead of merging entries into one another.
                    pomelo.item.ItemDetailInfoNew local = ReadItemDetailInfoNew((pomelo.item.ItemDetailInfoNew) null, source);
                    ProtoReader.EndSubItem(token2, source);
                    list.Add(local);
                  }
                  while (source.TryReadFieldHeader(field1));
                  continue;
                }
                if (fieldNumber == 26)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  // Field 26 uses the same run-of-elements loop as field 25, with the same element
                  // reader, but feeds the equips list.
                  itemDetailInfoNewList = obj.equips ?? new List<pomelo.item.ItemDetailInfoNew>();
                  field1 = source.FieldNumber;
                  do
                  {
                    List<pomelo.item.ItemDetailInfoNew> list = itemDetailInfoNewList;
                    SubItemToken token2 = ProtoReader.StartSubItem(source);
                    pomelo.item.ItemDetailInfoNew local = ReadItemDetailInfoNew((pomelo.item.ItemDetailInfoNew) null, source);
                    ProtoReader.EndSubItem(token2, source);
                    list.Add(local);
                  }
                  while (source.TryReadFieldHeader(field1));
                  continue;
                }
                if (fieldNumber == 27)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  num = source.ReadInt32();
                  obj.guild_id = num;
                  continue;
                }
                if (fieldNumber == 28)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  str = source.ReadString();
                  if (str != null)
                    obj.guild_name = str;
                  continue;
                }
                if (fieldNumber == 29)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  num = source.ReadInt32();
                  obj.guild_title = num;
                  continue;
                }
                if (fieldNumber == 30)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  num = source.ReadInt32();
                  obj.areaId = num;
                  continue;
                }
                if (fieldNumber == 31)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  num = source.ReadInt32();
                  obj.templateId = num;
                  continue;
                }
                if (fieldNumber == 32)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  num = source.ReadInt32();
                  obj.bind_diamond = num;
                  continue;
                }
                if (fieldNumber == 33)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  num = source.ReadInt32();
                  obj.family_id = num;
                  continue;
                }
                if (fieldNumber == 34)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  num = source.ReadInt32();
                  obj.cri_damagePer = num;
                  continue;
                }
                if (fieldNumber == 35)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  str = source.ReadString();
                  if (str != null)
                    obj.ppp_name = str;
                  continue;
                }
                if (fieldNumber == 36)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  // Field 36 repeats the pattern with AttrInfo elements. Its own counter field2 is
                  // used because the element type differs from the item lists above.
                  List<pomelo.attribute.AttrInfo> attrInfoList = obj.final_attr_system ?? new List<pomelo.attribute.AttrInfo>();
                  int field2 = source.FieldNumber;
                  do
                  {
                    List<pomelo.attribute.AttrInfo> list = attrInfoList;
                    SubItemToken token2 = ProtoReader.StartSubItem(source);
                    // ReadAttrInfo gets a null target so each wire element becomes a separate
                    // AttrInfo object in list order.
                    pomelo.attribute.AttrInfo local = ReadAttrInfo((pomelo.attribute.AttrInfo) null, source);
                    ProtoReader.EndSubItem(token2, source);
                    list.Add(local);
                  }
                  while (source.TryReadFieldHeader(field2));
                  continue;
                }
                if (fieldNumber == 37)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  num = source.ReadInt32();
                  obj.is_team_leader = num;
                  continue;
                }
                if (fieldNumber == 38)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  num = source.ReadInt32();
                  obj.team_mem_num = num;
                  continue;
                }
                if (fieldNumber == 39)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  num = source.ReadInt32();
                  obj.additionExp = num;
                  continue;
                }
                if (fieldNumber == 40)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  // Field 40 reads CreatePlayerAvatarInfo elements the same way, one sub-item per
                  // element, until the next header carries a different field number.
                  List<pomelo.player.CreatePlayerAvatarInfo> playerAvatarInfoList = obj.avatar_list ?? new List<pomelo.player.CreatePlayerAvatarInfo>();
                  int field2 = source.FieldNumber;
                  do
                  {
                    List<pomelo.player.CreatePlayerAvatarInfo> list = playerAvatarInfoList;
                    SubItemToken token2 = ProtoReader.StartSubItem(source);
                    pomelo.player.CreatePlayerAvatarInfo local = ReadCreatePlayerAvatarInfo((pomelo.player.CreatePlayerAvatarInfo) null, source);
                    ProtoReader.EndSubItem(token2, source);
                    list.Add(local);
                  }
                  while (source.TryReadFieldHeader(field2));
                  continue;
                }
                if (fieldNumber == 41)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  num = source.ReadInt32();
                  obj.head_id = num;
                  continue;
                }
                if (fieldNumber == 42)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  num = source.ReadInt32();
                  obj.soul_point = num;
                  continue;
                }
                if (fieldNumber == 43)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  num = source.ReadInt32();
                  obj.all_exp = num;
                  continue;
                }
                if (fieldNumber == 44)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  num = source.ReadInt32();
                  obj.master_state = num;
                  continue;
                }
                if (fieldNumber == 45)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  num = source.ReadInt32();
                  obj.register_type = num;
                  continue;
                }
                if (fieldNumber == 46)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  num = source.ReadInt32();
                  obj.master_lv = num;
                  continue;
                }
                if (fieldNumber == 47)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  num = source.ReadInt32();
                  obj.pearl_point = num;
                  continue;
                }
                if (fieldNumber == 48)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  num = source.ReadInt32();
                  obj.marry_state = num;
                  continue;
                }
                if (fieldNumber == 49)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  num = source.ReadInt32();
                  obj.leagueGuessCoin = num;
                  continue;
                }
                if (fieldNumber == 50)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  num = source.ReadInt32();
                  obj.arenaDan = num;
                  continue;
                }
                if (fieldNumber == 51)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  num = source.ReadInt32();
                  obj.medal = num;
                  continue;
                }
                if (fieldNumber == 52)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  str = source.ReadString();
                  if (str != null)
                    obj.marryName = str;
                  continue;
                }
                if (fieldNumber == 53)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  str = source.ReadString();
                  if (str != null)
                    obj.militaryLevelName = str;
                  continue;
                }
                if (fieldNumber == 54)
                {
                  if (obj == null)
                    ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                  num = source.ReadInt32();
                  obj.battle_god_score = num;
                  continue;
                }
                // Any field number not matched above, including numbers beyond 54, is kept rather
                // than dropped. AppendExtensionData copies the raw field into the object's
                // extension store through IExtensible, so it can be written out again. The object
                // must exist first, which is why it is created here too.
                if (obj == null)
                  ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);
                source.AppendExtensionData((IExtensible) obj);
              }
              // An empty message, where the first header read is 0, still returns a new non-null
              // Player with default members.
              if (obj == null)
                ProtoReader.NoteObject((object) (obj = new pomelo.player.Player()), source);

              return obj;
        }

        /// <summary>
        /// Encodes obj's members as fields 1 to 15 in ascending order, then any stored extension
        /// fields. The caller is expected to have written the enclosing field header and started a
        /// sub-item if this is a nested message.
        /// </summary>
        private static void WritePlayerBasic(pomelo.player.PlayerBasic obj, ProtoWriter dest)
        {
              // Only the exact PlayerBasic type is accepted. A subclass instance is rejected by
              // ThrowUnexpectedSubtype, because this writer knows only PlayerBasic's own fields
              // and would silently drop the extra ones.
              if (((object) obj).GetType() != typeof (pomelo.player.PlayerBasic))
                TypeModel.ThrowUnexpectedSubtype(typeof (pomelo.player.PlayerBasic), ((object) obj).GetType());
              // rid is the only scalar written unconditionally, so field 1 is present even when
              // rid is 0.
              int num1 = obj.rid;
              ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
              ProtoWriter.WriteInt32(num1, dest);
              string name = obj.name;
              // Both null and empty names are omitted. A reader that finds no field 2 keeps
              // whatever default the target type has.
              if (name != null && name != "")
              {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(name, dest);
              }
              int level = obj.level;
              // Zero-valued integers are skipped. Example: level 0 writes nothing, while level 12
              // writes header 3 as a varint followed by 12. A reader therefore cannot tell an
              // explicit zero from an absent field.
              if (level != 0)
              {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(level, dest);
              }
              int gender = obj.gender;
              if (gender != 0)
              {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(gender, dest);
              }
              int templateId = obj.templateId;
              if (templateId != 0)
              {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(templateId, dest);
              }
              int weaponType = obj.weapon_type;
              if (weaponType != 0)
              {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(weaponType, dest);
              }
              // logicServerId is written as field 7 only when it is non-zero.
              int logicServerId = obj.logicServerId;
              if (logicServerId != 0)
              {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt32(logicServerId, dest);
              }
              List<pomelo.item.ItemDetailInfoNew> s2cAvatarList = obj.s2c_avatar_list;
              // A null list writes nothing, and so does an empty one since the loop never runs.
              // Elements are not packed: each one gets its own field-8 header with the
              // length-delimited wire type, which is the layout the reader's run loop expects.
              if (s2cAvatarList != null)
              {
                  List<pomelo.item.ItemDetailInfoNew> infoNewList = s2cAvatarList;
                  foreach (pomelo.item.ItemDetailInfoNew obj1 in infoNewList)
                  {
                    ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                    // StartSubItem reserves space for the element's length prefix, and EndSubItem
                    // fills it in once WriteItemDetailInfoNew has finished. Header, start, body
                    // and end must stay in this order for the length to match the bytes written.
                    SubItemToken token = ProtoWriter.StartSubItem(obj1, dest);
                    WriteItemDetailInfoNew(obj1, dest);
                    ProtoWriter.EndSubItem(token, dest);
                  }
              }
              // Field 9 writes AvatarModelInfo elements with the same header, sub-item and body
              // sequence, one entry per list item in list order.
              List<pomelo.item.AvatarModelInfo> s2cAvatarModelList = obj.s2c_avatar_model_list;
              if (s2cAvatarModelList != null)
              {
                  List<pomelo.item.AvatarModelInfo> infoList = s2cAvatarModelList;
                  foreach (pomelo.item.AvatarModelInfo obj1 in infoList)
                  {
                    ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(obj1, dest);
                    WriteAvatarModelInfo(obj1, dest);
                    ProtoWriter.EndSubItem(token, dest);
                  }
              }
              // Field 10 does the same for RefineBuffInfo elements, using WriteRefineBuffInfo for
              // each body.
              List<pomelo.item.RefineBuffInfo> refineBuffList = obj.s2c_refine_buff_list;
              if (refineBuffList != null)
              {
                  List<pomelo.item.RefineBuffInfo> infoList = refineBuffList;
                  foreach (pomelo.item.RefineBuffInfo obj1 in infoList)
                  {
                    ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(obj1, dest);
                    WriteRefineBuffInfo(obj1, dest);
                    ProtoWriter.EndSubItem(token, dest);
                  }
              }
              // Field 11 carries CreatePlayerAvatarInfo elements. Player reads this type as field
              // 40, so the same element type sits under different numbers in the two messages.
              List<pomelo.player.CreatePlayerAvatarInfo> avatarList = obj.avatar_list;
              if (avatarList != null)
              {
                  List<pomelo.player.CreatePlayerAvatarInfo> infoList = avatarList;
                  foreach (pomelo.player.CreatePlayerAvatarInfo obj1 in infoList)
                  {
                    ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(obj1, dest);
                    WriteCreatePlayerAvatarInfo(obj1, dest);
                    ProtoWriter.EndSubItem(token, dest);
                  }
              }
              // head_id and suit follow the omit-if-zero rule as fields 12 and 13.
              int headId = obj.head_id;
              if (headId != 0)
              {
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
                ProtoWriter.WriteInt32(headId, dest);
              }
              int suit = obj.suit;
              if (suit != 0)
              {
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
                ProtoWriter.WriteInt32(suit, dest);
              }
              string createTime = obj.createTime;
              // createTime is stored as a string and follows the same null-or-empty omission as
              // name.
              if (createTime != null && createTime != "")
              {
                ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
                ProtoWriter.WriteString(createTime, dest);
              }
              // Field 15 writes the avatar effect elements last among the declared fields, keeping
              // the ascending field order.
              List<pomelo.item.AvatarEffectInfo> avatarEffectList = obj.avatar_effect_list;
              if (avatarEffectList != null)
              {
                  List<pomelo.item.AvatarEffectInfo> infoList = avatarEffectList;
                  foreach (pomelo.item.AvatarEffectInfo obj1 in infoList)
                  {
                    ProtoWriter.WriteFieldHeader(15, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(obj1, dest);
                    WriteAvatarEffectInfo(obj1, dest);
                    ProtoWriter.EndSubItem(token, dest);
                  }
              }
              // Extension data is appended after all declared fields, so unknown fields captured
              // when the object was read come back out unchanged at the end of the message.
              ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
        }
    }
