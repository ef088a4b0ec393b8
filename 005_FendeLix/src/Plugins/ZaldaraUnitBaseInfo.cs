/*
 * Carries a unit's basic display information: level, name, sex, VIP level, title, head icon and
 * the MasterUUId string. WriteExternal and ReadExternal stream these seven fields in one shared
 * order, and Clone copies each of them into a new instance.
 */
using System;
using CommonLang.IO;
using CommonLang.IO.Attribute;
using CommonLang;

namespace FendeLix.Plugins
{
    //---------------------------------------------
    /// <summary>
    /// 人物基础属性
    /// </summary>
    [MessageType(150999044)]//人物基础属性
    public class ZaldaraUnitBaseInfo : IExternalizable, ICloneable
    {
        [CommonLang.Reflection.Desc("等级")]
        public int UnitLv = 0; // 单位等级，通过各种地方转过来 目前
        [CommonLang.Reflection.Desc("名字")]
        public String name = "打我呀";

        public enum SexType : byte
        {
            MALE = 0,
            FEMALE = 1
        }

        [CommonLang.Reflection.Desc("性别")]
        public SexType sex = SexType.MALE;

        [CommonLang.Reflection.Desc("vip")]
        public int VIPLv = 0;

        [CommonLang.Reflection.Desc("称号"), CommonLang.Reflection.LocalizationText]
        public String Title = "";

        [CommonLang.Reflection.Desc("头像")]
        public String HeadIcon = "";

        public String MasterUUId = "";
        /// <summary>
        /// The stream order differs from the declaration order: VIPLv is written before sex.
        /// ReadExternal follows the same sequence, so both methods must keep it.
        /// </summary>
        public void WriteExternal(IOutputStream output)
        {
            output.PutS32(UnitLv);
            output.PutUTF(name);
            output.PutS32(VIPLv);
            // sex goes out through PutEnum8; SexType is byte-based, with MALE as 0 and FEMALE as
            // 1.
            output.PutEnum8(sex);
            output.PutUTF(Title);
            output.PutUTF(HeadIcon);
            output.PutUTF(MasterUUId);
        }

        public void ReadExternal(IInputStream input)
        {
            UnitLv = input.GetS32();
            name = input.GetUTF();
            VIPLv = input.GetS32();
            sex = input.GetEnum8<SexType>();
            Title = input.GetUTF();
            HeadIcon = input.GetUTF();
            MasterUUId = input.GetUTF();
        }

        /// <summary>
        /// All fields are value types or strings, so plain assignment gives the copy values that
        /// later changes to this instance do not reach.
        /// </summary>
        public object Clone()
        {
            ZaldaraUnitBaseInfo ZaldaraPlayerData = new ZaldaraUnitBaseInfo();
            ZaldaraPlayerData.UnitLv = UnitLv; 
            ZaldaraPlayerData.name = name;
            ZaldaraPlayerData.VIPLv = VIPLv;
            ZaldaraPlayerData.sex = sex;
            ZaldaraPlayerData.Title = Title;
            ZaldaraPlayerData.HeadIcon = HeadIcon;
            ZaldaraPlayerData.MasterUUId = MasterUUId;
            return ZaldaraPlayerData;
        }
    }
}
