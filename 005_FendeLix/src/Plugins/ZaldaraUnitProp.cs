using System;
using System.Collections.Generic;
using static FendeLix.Plugins.ZaldaraUnitData;
using CommonLang.IO;
using CommonLang.IO.Attribute;
using CommonLang;

namespace FendeLix.Plugins
{
    /// <summary>
    /// 战斗 人物信息属性
    /// </summary>
    [MessageType(150999043)]
    public class ZaldaraUnitProp : ICloneable, IExternalizable
    {
        /// <summary>
        /// 最大生命
        /// </summary>
        public int mMaxHp { get; set; }
        /// <summary>
        /// 当前生命
        /// </summary>
        public int mCurHp { get; set; }
        /// <summary>
        /// 最大怒气/>
        /// </summary>
        public int mMaxAnger { get; set; }
        /// <summary>
        /// 当前怒气/>
        /// </summary>
        public int mCurAnger { get; set; }
        /// <summary>
        /// 最大护盾/>
        /// </summary>
        public int mMaxDefSlot { get; set; }
        /// <summary>
        /// 当前护盾/>
        /// </summary>
        public int mCurDefSlot { get; set; }

        /// <summary>
        /// 战力/>
        /// </summary>
        public int mCombat { get; set; }

        /// <summary>
        /// 无限护盾（左为右任）/>
        /// </summary>
        public bool mNoDefSlotDamage { get; set; }

        /// <summary>
        /// 上帝模式/>
        /// </summary>
        public bool GodMode { get; set; }
        /// <summary>
        /// 不能被杀死
        /// </summary>
        public bool NoDie { get; set; }
        /// <sumary>
        /// 状态异常列表
        /// <sumary>
        [CommonLang.Reflection.Desc("异常状态（0=无,1=减速,2=冰冻,3=眩晕,4=流血,5=嘲讽,6=封印,7=虚弱）", "", false)]
        public List<int> State_harmList = new List<int>();
        /// <summary>
        /// Shared and writable by all instances, since it is static and not readonly.
        /// </summary>
        public static int DEFAULT_VALUE = -1;

        /// <summary>
        /// 属性列表
        /// </summary>
        [CommonLang.Reflection.Desc("人物扩展属性")]
        public List<ExtraPropList> PropList = new List<ExtraPropList>();
        /// <summary>
        /// 武器类型
        /// </summary>
        [CommonLang.Reflection.Desc("人物当前武器")]
        public ZaldaraUnitData.WeaponType UWeaponType = WeaponType.None;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ZaldaraUnitProp()
        {
            // 加载属性列表
            initList(0);
        }
       

        /// <summary>
        /// Indexes PropList by the enum's numeric value, so it relies on the list being filled in
        /// enum order, as initList does; an out-of-range type is logged and gives 0.
        /// </summary>
        public int getPropValue(ExtraPropList.ExtraPropType type)
        {
            if ((int)type >= PropList.Count)
            {
                Console.WriteLine(string.Format("没有type为{0}的相应属性", type));
                return 0;
            }
            // The bounds check uses the int value but the index uses a byte cast, so both agree
            // only for types within 0..255.
            return PropList[(byte)type].getValue(false);
        }
        public int getPropPercent(ExtraPropList.ExtraPropType type)
        {
            if ((int)type >= PropList.Count)
            {
                Console.WriteLine(string.Format("没有type为{0}的相应属性", type));
                return 0;
            }
            return PropList[(byte)type].getPercent(false);
        }
        public float getPropValueFloat(ExtraPropList.ExtraPropType type)
        {
            if ((int)type >= PropList.Count)
            {
                Console.WriteLine(string.Format("没有type为{0}的相应属性", type));
                return 0;
            }
            return PropList[(byte)type].getValueFloat(false);
        }

        /// <summary>
        /// Returns null instead of 0 when the type is past the list end, so callers must check for
        /// null.
        /// </summary>
        public ExtraPropList getPropList(ExtraPropList.ExtraPropType type)
        {
            if ((int)type >= PropList.Count)
            {
                Console.WriteLine(string.Format("没有type为{0}的相应属性", type));
                return null;
            }
            return PropList[(byte)type];
        }

        /// <summary>
        /// Copies the cached fields from PropList; call it again after PropList changes, since the
        /// properties do not update by themselves.
        /// </summary>
        public void  initData()
        {
            mMaxHp = getPropValue(ExtraPropList.ExtraPropType.MaxHP);
            mCurHp = getPropValue(ExtraPropList.ExtraPropType.CurHP);
            mMaxAnger = getPropValue(ExtraPropList.ExtraPropType.MaxAnger);
            mCurAnger = getPropValue(ExtraPropList.ExtraPropType.CurAnger);
            mMaxDefSlot = getPropValue(ExtraPropList.ExtraPropType.MaxDefSlot);
            mCurDefSlot = getPropValue(ExtraPropList.ExtraPropType.CurDefSlot);
            mNoDefSlotDamage = false;
        }
        #region ICloneable 成员

        /// <summary>
        /// The constructor already fills PropList, but it is then replaced by a clone of this
        /// instance's list. HP, anger, shield and the mode flags are not copied and keep their
        /// defaults.
        /// </summary>
        public object Clone()
        {
            ZaldaraUnitProp DestData = new ZaldaraUnitProp();
			
            DestData.State_harmList = new List<int>(State_harmList);
            DestData.PropList = CUtils.CloneList<ExtraPropList>(PropList);
            DestData.UWeaponType = UWeaponType;
            DestData.mCombat = mCombat;
            return DestData;
        }
        /// <summary>
        /// Appends entries for indices beginindex..max-1 so that PropList[i] holds type i; starting at
        /// the current Count only fills missing slots, e.g. Count 50 adds max-50 entries.
        /// </summary>
        private void initList(int beginindex)
        {
            for (int i = beginindex; i < (int)ExtraPropList.ExtraPropType.max; i++)
            {
                ExtraPropList p = new ExtraPropList();
                p.ExtraType = (ExtraPropList.ExtraPropType)(byte)i;
                switch ((ExtraPropList.ExtraPropType)(byte)i) 
                {
                    // Only these types get a non-zero starting BasicValue; CurAnger and all others
                    // keep the ExtraPropList default.
                    case ExtraPropList.ExtraPropType.CurHP:  
                        p.BasicValue = 100;
                        break;
                    case ExtraPropList.ExtraPropType.MaxHP:  
                       p.BasicValue = 100;
                        break;
                    case ExtraPropList.ExtraPropType.MaxAnger:
                       p.BasicValue = 150;
                        break;
                    case ExtraPropList.ExtraPropType.RunSpeed:
                        p.BasicValue = 70;
                        break;
                    case ExtraPropList.ExtraPropType.CurAnger:
                        break;
                }
                PropList.Add(p);
            }
            
        }

        #endregion

        #region IExternalizable 成员

        public void WriteExternal(IOutputStream output)
        {
            // Pads PropList to one entry a type before writing, so even a short list read from older
            // data goes out complete; this changes the object as a side effect.
            initList(PropList.Count);
            output.PutList(State_harmList, output.PutS32);
            output.PutList(PropList, output.PutExt);
            output.PutEnum8(UWeaponType);
            
        }

        public void ReadExternal(IInputStream input)
        {
            State_harmList = input.GetList(input.GetS32);
            // Takes the list as read with no padding, so PropList may hold fewer entries than types
            // until the next WriteExternal or a full initList.
            PropList = input.GetList(input.GetExt<ExtraPropList>);
            UWeaponType = input.GetEnum8<WeaponType>();
        }
        #endregion
    }
}
