using System;
using CommonLang.IO;

namespace FendeLix.Message
{
    /// <summary>
    /// 掉落物品: one item of an ItemDropEventB2C, as the client's drop units show it.
    /// </summary>
    public class DropItem : IExternalizable, ICloneable
    {
        public string ObjID = "";
        public string Name = "";
        public string FileName = "";
        /// <summary>How the drop is shown and picked up (0..3).</summary>
        public int Qty;
        public int Quality;

        public object Clone()
        {
            return MemberwiseClone();
        }

        public void WriteExternal(IOutputStream output)
        {
            output.PutUTF(ObjID);
            output.PutUTF(Name);
            output.PutUTF(FileName);
            output.PutS32(Qty);
            output.PutS32(Quality);
        }

        public void ReadExternal(IInputStream input)
        {
            ObjID = input.GetUTF();
            Name = input.GetUTF();
            FileName = input.GetUTF();
            Qty = input.GetS32();
            Quality = input.GetS32();
        }
    }
}
