/*
 * Lists display styles for AI units. The members have no explicit values, so they are numbered
 * from 0 in declaration order, and inserting a member shifts every later value.
 */
using CommonAI.Zone;
using CommonAI.Zone.Helper;
using CommonAI.Zone.World;

using CommonLang.Config;
using CommonLang.Reflection;

using CommonLang.IO;

using CommonLang.Xml;

using CommonLang;

namespace FendeLix.Plugins.Units
{
    public enum AIShowType
    {
        GongJi,  // 临时进行攻击型显示
        TaoPao,  // 临时进行逃跑型显示
        FenNu,   // 临时进行愤怒型显示
        HuJiu,    // 临时进行喝酒型显示 
        ChongFeng, //冲锋型
        FaKuang,   //发狂型
        ZhengChang, // 正常型
    }

    
}
