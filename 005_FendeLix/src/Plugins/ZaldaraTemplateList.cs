/*
 * Three list entries each pair a unit or buff template id with a per-mille trigger chance, and the
 * timed one also carries a remaining time. Each entry serializes the base class first, then the
 * template id before Percent. That is the reverse of the field declaration order, and ReadExternal
 * mirrors the same layout.
 */
using System;
using CommonLang.Reflection;
using CommonAI.Zone;
using CommonLang.IO;
using CommonLang.IO.Attribute;
using CommonAI.Zone.Attributes;

namespace FendeLix.Plugins
{
    //******************************************************
    [MessageType(151003136), Desc("目标模版列表")]
    public class ZaldaraTemplateList : ISNData, ICloneable
    {
        /// <summary>
        /// Per-mille chance: 1000 is 100 percent, and 250 is one in four.
        /// </summary>
        [Desc("触发概率（千分比）")]
        public int Percent = 1000;
        [Desc("单位模板"), TemplateID(typeof(UnitInfo))]
        public int UnitTemplateID;

        public override void WriteExternal(IOutputStream output)
        {
            base.WriteExternal(output);

            // The id is written before Percent even though Percent is declared first; ReadExternal
            // reads in the same id-then-percent order.
            output.PutS32(UnitTemplateID);
            output.PutS32(Percent);
        }
        public override void ReadExternal(IInputStream input)
        {
            base.ReadExternal(input);

            UnitTemplateID = input.GetS32();
            // Percent is read second; reading it first would swap the id and the chance.
            Percent = input.GetS32();
        }

        public object Clone()
        {
            // Both fields are ints, so the clone is independent.
            ZaldaraTemplateList foo = new ZaldaraTemplateList();
            foo.UnitTemplateID = UnitTemplateID;
            foo.Percent = Percent;
            return foo;
        }
    }

    //******************************************************
    [MessageType(151003137), Desc("目标buff模版列表")]
    public class ZaldaraBuffTemplateList : ISNData, ICloneable
    {
        /// <summary>
        /// Per-mille chance, the same as in ZaldaraTemplateList. The default of 1000 means 100%.
        /// </summary>
        [Desc("触发概率（千分比）")]
        public int Percent = 1000;
        [Desc("单位模板"), TemplateID(typeof(BuffTemplate))]
        public int BuffTemplateID;

        public override void WriteExternal(IOutputStream output)
        {
            base.WriteExternal(output);

            // Same layout as ZaldaraTemplateList: base fields, template id, then Percent.
            output.PutS32(BuffTemplateID);
            output.PutS32(Percent);
        }
        public override void ReadExternal(IInputStream input)
        {
            base.ReadExternal(input);

            BuffTemplateID = input.GetS32();
            Percent = input.GetS32();
        }

        public object Clone()
        {
            ZaldaraBuffTemplateList foo = new ZaldaraBuffTemplateList();
            foo.BuffTemplateID = BuffTemplateID;
            foo.Percent = Percent;
            return foo;
        }
    }

    //******************************************************
    [MessageType(268374128), Desc("目标buff带时效模版列表")]
    public class ZaldaraTimeBuffTemplate : ISNData, ICloneable
    {
        [Desc("触发概率（千分比）")]
        public int Percent = 1000;
        /// <summary>
        /// Defaults to 1000 and is written last, after Percent.
        /// </summary>
        [Desc("剩余时间")]
        public int LeftTime = 1000;

        [Desc("单位模板"), TemplateID(typeof(BuffTemplate))]
        public int BuffTemplateID;

        public override void WriteExternal(IOutputStream output)
        {
            base.WriteExternal(output);

            // Layout after the base fields is template id, Percent, then LeftTime, each a 32-bit
            // int; LeftTime is the only field this class has beyond those of
            // ZaldaraBuffTemplateList.
            output.PutS32(BuffTemplateID);
            output.PutS32(Percent);
            output.PutS32(LeftTime);

        }
        public override void ReadExternal(IInputStream input)
        {
            base.ReadExternal(input);

            BuffTemplateID = input.GetS32();
            Percent = input.GetS32();
            // LeftTime is read last, matching its place in WriteExternal.
            LeftTime = input.GetS32();
        }

        public object Clone()
        {
            // Copies all three ints.
            ZaldaraTimeBuffTemplate foo = new ZaldaraTimeBuffTemplate();
            foo.BuffTemplateID = BuffTemplateID;
            foo.Percent = Percent;
            foo.LeftTime = LeftTime;
            return foo;
        }
    }
}
