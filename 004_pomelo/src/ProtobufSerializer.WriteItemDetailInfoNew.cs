/*
 * Writes a pomelo.item.ItemDetailInfoNew to a ProtoWriter in protobuf wire format, visiting fields
 * 1 through 60 in ascending order. Each int or string field is written only when it differs from
 * its default: zero for ints, and null or "" for strings. A reader therefore sees an omitted field
 * as that default. Each nested message is framed by StartSubItem/EndSubItem around the matching
 * Write method of this partial class, and each list writes one framed entry per element. Extension
 * data carried by obj is appended after all known fields.
 */
#pragma warning disable CS1591, CS0612

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {

		/// <summary>
		/// Encodes obj into dest with no return value. obj must be non-null, because GetType is
		/// called on it before any check.
		/// </summary>
		private static void WriteItemDetailInfoNew(pomelo.item.ItemDetailInfoNew obj, ProtoBuf.ProtoWriter dest) {
			// Compares the exact runtime type rather than using assignability, so a derived
			// instance is rejected. This method only knows this type's own fields and would
			// silently drop any fields a subclass adds. ThrowUnexpectedSubtype throws, so nothing
			// is written for such an object.
			if((object)((object)obj).GetType() != (object)typeof(pomelo.item.ItemDetailInfoNew)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(pomelo.item.ItemDetailInfoNew), ((object)obj).GetType());
			}
			string tmp1 = obj.uid;
			// Null and empty strings are treated alike. A uid of "" writes no bytes for field 1,
			// and a reader gets back the default rather than telling the two apart.
			if((tmp1 != null) && (tmp1 != "")) {
				// WireType.String is protobuf's length-delimited type, and the header varint is
				// (field << 3) | 2, which is 0x0A for field 1. The header must come before
				// WriteString, which expects a pending header to know how to encode.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(tmp1, dest);
			}
			int tmp2 = obj.templateId;
			// Zero is omitted. For example, templateId 150 writes header 0x10 ((2 << 3) | 0) then
			// varint 0x96 0x01. A negative value is written as a sign-extended ten-byte varint, as
			// protobuf int32 requires.
			if(tmp2 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
			}
			string tmp3 = obj.name;
			// Same null-or-empty rule as uid. Strings are length-prefixed UTF-8 on the wire.
			if((tmp3 != null) && (tmp3 != "")) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(tmp3, dest);
			}
			int tmp4 = obj.type;
			if(tmp4 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp4, dest);
			}
			int tmp5 = obj.quality;
			if(tmp5 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp5, dest);
			}
			int tmp6 = obj.curStackNum;
			if(tmp6 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp6, dest);
			}
			int tmp7 = obj.maxStackNum;
			if(tmp7 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp7, dest);
			}
			// level_limit, and every other int field below, follows the zero-skipping pattern, so
			// a meaningful zero cannot be distinguished from an unset one after a round trip.
			int tmp8 = obj.level_limit;
			if(tmp8 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp8, dest);
			}
			int tmp9 = obj.iconId;
			if(tmp9 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp9, dest);
			}
			string tmp10 = obj.desc;
			if((tmp10 != null) && (tmp10 != "")) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(tmp10, dest);
			}
			int tmp11 = obj.price;
			if(tmp11 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp11, dest);
			}
			int tmp12 = obj.can_trade;
			if(tmp12 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp12, dest);
			}
			int tmp13 = obj.trade_num;
			if(tmp13 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp13, dest);
			}
			int tmp14 = obj.equip_pos;
			if(tmp14 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp14, dest);
			}
			int tmp15 = obj.max_embed_num;
			if(tmp15 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp15, dest);
			}
			int tmp16 = obj.embedPos;
			if(tmp16 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp16, dest);
			}
			int tmp17 = obj.leftTradeNum;
			if(tmp17 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp17, dest);
			}
			int tmp18 = obj.pos;
			if(tmp18 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp18, dest);
			}
			int tmp19 = obj.refineLevel;
			if(tmp19 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp19, dest);
			}
			int tmp20 = obj.broken;
			if(tmp20 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp20, dest);
			}
			int tmp21 = obj.lucky;
			if(tmp21 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp21, dest);
			}
			// Nested message: only a null reference is skipped. A non-null but empty AttrSystem
			// still writes header 22 and a zero-length body.
			pomelo.attribute.AttrSystem tmp22 = obj.attr_system;
			if(tmp22 != null) {
				// The header uses the length-delimited type because a sub-message is encoded as a
				// length prefix followed by its bytes.
				ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.String, dest);
				// The token returned here must be passed to the matching EndSubItem, which fixes
				// up the length prefix once the body is written. Start/End pairs must nest
				// strictly, so WriteAttrSystem has to balance any sub-items it opens.
				ProtoBuf.SubItemToken token_tmp22 = ProtoBuf.ProtoWriter.StartSubItem(tmp22, dest);
				WriteAttrSystem(tmp22, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token_tmp22, dest);
			}
			pomelo.item.SuitInfo tmp23 = obj.suitInfo;
			if(tmp23 != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token_tmp23 = ProtoBuf.ProtoWriter.StartSubItem(tmp23, dest);
				// Each nested type has its own writer in this partial class. The call must sit
				// between StartSubItem and EndSubItem so that its bytes are counted in the prefix.
				WriteSuitInfo(tmp23, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token_tmp23, dest);
			}
			int tmp24 = obj.score;
			if(tmp24 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp24, dest);
			}
			int tmp25 = obj.fight;
			if(tmp25 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp25, dest);
			}
			// Repeated field written unpacked. A null list and an empty list both produce no
			// bytes, so a reader cannot distinguish them.
			global::System.Collections.Generic.List<pomelo.item.GemsInItem> tmp26 = obj.gemsList;
			if(tmp26 != null) {
				global::System.Collections.Generic.List<pomelo.item.GemsInItem> list_tmp26 = tmp26;
				// Elements are written in list order, each with its own field 26 header and its
				// own framed body. Three gems produce three separate field 26 entries.
				foreach(pomelo.item.GemsInItem val_tmp26 in list_tmp26)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.String, dest);
					ProtoBuf.SubItemToken token_tmp26 = ProtoBuf.ProtoWriter.StartSubItem(val_tmp26, dest);
					WriteGemsInItem(val_tmp26, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token_tmp26, dest);
				}
			}
			// Placed after the repeated field 26, keeping the overall output in ascending
			// field-number order.
			string tmp27 = obj.source;
			if((tmp27 != null) && (tmp27 != "")) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(tmp27, dest);
			}
			// AttrSystem is reused under fields 22, 28, 29 and 39. Only the field number tells a
			// reader which of the four properties the data belongs to.
			pomelo.attribute.AttrSystem tmp28 = obj.refine_attr_system;
			if(tmp28 != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token_tmp28 = ProtoBuf.ProtoWriter.StartSubItem(tmp28, dest);
				WriteAttrSystem(tmp28, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token_tmp28, dest);
			}
			pomelo.attribute.AttrSystem tmp29 = obj.library_random_attr_system;
			if(tmp29 != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token_tmp29 = ProtoBuf.ProtoWriter.StartSubItem(tmp29, dest);
				WriteAttrSystem(tmp29, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token_tmp29, dest);
			}
			// is_templateItem is an int, not a bool, so any nonzero value is written as is, and
			// zero is omitted like every other int field.
			int tmp30 = obj.is_templateItem;
			if(tmp30 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp30, dest);
			}
			// Second repeated field, handled like gemsList: one field 31 header and framed
			// CheckUpCostInfo per element, with nothing written for a null or empty list.
			global::System.Collections.Generic.List<pomelo.item.CheckUpCostInfo> tmp31 = obj.itemCheckUpCost;
			if(tmp31 != null) {
				global::System.Collections.Generic.List<pomelo.item.CheckUpCostInfo> list_tmp31 = tmp31;
				foreach(pomelo.item.CheckUpCostInfo val_tmp31 in list_tmp31)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.String, dest);
					ProtoBuf.SubItemToken token_tmp31 = ProtoBuf.ProtoWriter.StartSubItem(val_tmp31, dest);
					WriteCheckUpCostInfo(val_tmp31, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token_tmp31, dest);
				}
			}
			int tmp32 = obj.title_time_type;
			if(tmp32 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp32, dest);
			}
			int tmp33 = obj.title_time_limit;
			if(tmp33 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(33, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp33, dest);
			}
			int tmp34 = obj.title_resources;
			if(tmp34 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(34, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp34, dest);
			}
			int tmp35 = obj.weapon_type;
			if(tmp35 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(35, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp35, dest);
			}
			int tmp36 = obj.can_compose;
			if(tmp36 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(36, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp36, dest);
			}
			// event_info is framed like the other nested messages, here with WriteItemEventInfo.
			pomelo.item.ItemEventInfo tmp37 = obj.event_info;
			if(tmp37 != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(37, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token_tmp37 = ProtoBuf.ProtoWriter.StartSubItem(tmp37, dest);
				WriteItemEventInfo(tmp37, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token_tmp37, dest);
			}
			int tmp38 = obj.sec_type;
			if(tmp38 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(38, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp38, dest);
			}
			// wash_attr_system is the fourth AttrSystem slot, framed with the same WriteAttrSystem
			// call as fields 22, 28 and 29.
			pomelo.attribute.AttrSystem tmp39 = obj.wash_attr_system;
			if(tmp39 != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(39, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token_tmp39 = ProtoBuf.ProtoWriter.StartSubItem(tmp39, dest);
				WriteAttrSystem(tmp39, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token_tmp39, dest);
			}
			int tmp40 = obj.embed_num_limit;
			if(tmp40 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(40, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp40, dest);
			}
			int tmp41 = obj.equip_rand_skill_id;
			if(tmp41 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(41, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp41, dest);
			}
			int tmp42 = obj.equip_rand_skill_level;
			if(tmp42 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(42, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp42, dest);
			}
			// pet_egg is nested under field 43 with WriteItemPetEggInfo, and skipped only when
			// null.
			pomelo.item.ItemPetEggInfo tmp43 = obj.pet_egg;
			if(tmp43 != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(43, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token_tmp43 = ProtoBuf.ProtoWriter.StartSubItem(tmp43, dest);
				WriteItemPetEggInfo(tmp43, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token_tmp43, dest);
			}
			// model_id and atlas_id are strings here, not ints, so they use the length-delimited
			// header and the null-or-empty skip.
			string tmp44 = obj.model_id;
			if((tmp44 != null) && (tmp44 != "")) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(44, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(tmp44, dest);
			}
			string tmp45 = obj.atlas_id;
			if((tmp45 != null) && (tmp45 != "")) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(45, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(tmp45, dest);
			}
			int tmp46 = obj.avatar_time_limit;
			if(tmp46 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(46, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp46, dest);
			}
			int tmp47 = obj.even_ui;
			if(tmp47 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(47, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp47, dest);
			}
			int tmp48 = obj.can_batch;
			if(tmp48 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(48, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp48, dest);
			}
			int tmp49 = obj.avatarType;
			if(tmp49 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(49, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp49, dest);
			}
			int tmp50 = obj.client_display;
			if(tmp50 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(50, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp50, dest);
			}
			int tmp51 = obj.prior;
			if(tmp51 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(51, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp51, dest);
			}
			int tmp52 = obj.avatar_time_type;
			if(tmp52 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(52, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp52, dest);
			}
			// color is a string, so a value such as "" is dropped just like null.
			string tmp53 = obj.color;
			if((tmp53 != null) && (tmp53 != "")) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(53, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(tmp53, dest);
			}
			int tmp54 = obj.sex;
			if(tmp54 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(54, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp54, dest);
			}
			// marry_info follows the same null check and token-framing pattern as the earlier
			// nested messages.
			pomelo.item.ItemMarryInfo tmp55 = obj.marry_info;
			if(tmp55 != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(55, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token_tmp55 = ProtoBuf.ProtoWriter.StartSubItem(tmp55, dest);
				WriteItemMarryInfo(tmp55, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token_tmp55, dest);
			}
			int tmp56 = obj.refine_limits;
			if(tmp56 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(56, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp56, dest);
			}
			// OpenCostList lives in the pomelo.itemCommon namespace but is framed exactly like the
			// pomelo.item nested messages.
			pomelo.itemCommon.OpenCostList tmp57 = obj.open_cost_list;
			if(tmp57 != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(57, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token_tmp57 = ProtoBuf.ProtoWriter.StartSubItem(tmp57, dest);
				WriteOpenCostList(tmp57, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token_tmp57, dest);
			}
			int tmp58 = obj.gems_level;
			if(tmp58 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(58, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp58, dest);
			}
			int tmp59 = obj.gems_subclass;
			if(tmp59 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(59, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp59, dest);
			}
			// equip_bind is the last known field, 60. Any field added later would need its own
			// block here to be serialized.
			int tmp60 = obj.equip_bind;
			if(tmp60 != default(int)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(60, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(tmp60, dest);
			}
			// Writes any extension data held by obj after all known fields, so fields that were
			// read earlier but are not listed above survive a round trip. It runs last so that
			// known fields stay in ascending order ahead of those bytes.
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
}

#pragma warning restore CS1591, CS0612
