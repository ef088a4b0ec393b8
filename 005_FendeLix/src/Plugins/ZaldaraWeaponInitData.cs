/*
 * Binds a weapon type to a list of WeaponChangeList resource entries. WriteExternal and
 * ReadExternal stream the ISNData base data first, then the weapon type and the list, in the same
 * order both ways. Clone sets the weapon type and a CUtils copy of the list on a new instance.
 */
using CommonLang;
using CommonLang.IO;
using CommonAI.Zone;

using static FendeLix.Plugins.ZaldaraUnitData;
using System.Collections.Generic;

namespace FendeLix.Plugins
{
    public class ZaldaraWeaponInitData: ISNData, System.ICloneable
    {
        public ZaldaraUnitData.WeaponType UWeaponType = ZaldaraUnitData.WeaponType.None;

        [CommonLang.Reflection.Desc("武器对应动作文件,比如武器对应的文件,对应的节点")]
        public List<WeaponChangeList> WeaponResourceList = new List<WeaponChangeList>();  


        public override string ToString()
        {
            // Reports only the size of the resource list, not the weapon type.
            return "武器列表数量：" + WeaponResourceList.Count;
        }

        public override void WriteExternal(IOutputStream output)
        {
            base.WriteExternal(output);

            output.PutEnum8(UWeaponType);
            output.PutList(WeaponResourceList, output.PutExt);

        }

        public override void ReadExternal(IInputStream input)
        {
            base.ReadExternal(input);
           
                UWeaponType = input.GetEnum8<WeaponType>();
                WeaponResourceList = input.GetList<WeaponChangeList>(input.GetExt<WeaponChangeList>);
        }
        public System.Object Clone()
        {
            ZaldaraWeaponInitData destData = new ZaldaraWeaponInitData();
          
            destData.UWeaponType = UWeaponType;
            destData.WeaponResourceList = CUtils.CloneList(WeaponResourceList);
                
                return destData;
            
        }
    }
}
