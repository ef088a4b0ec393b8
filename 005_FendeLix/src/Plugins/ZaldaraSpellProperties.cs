/*
 * Holds the game-specific extension properties of a spell, which are just the CanSelectToBuilding
 * flag, true by default. Clone copies that flag into a new instance. WriteExternal and
 * ReadExternal stream it as one boolean, so the serialized form is only that value.
 */
using System;
using CommonLang.IO;
using CommonLang.IO.Attribute;
using CommonLang;

namespace FendeLix.Plugins
{
    //---------------------------------------------
    /// <summary>
    /// 法术扩展属性
    /// </summary>
    [MessageType(720902), CommonLang.Reflection.Desc("法术属性")]
    public class ZaldaraSpellProperties : CommonAI.Zone.ISpellProperties
    {
        public ZaldaraSpellProperties()
        {

        }

        public override string ToString()
        {
            return "Zaldara 法术扩展属性";
        }

        /// <summary>
        /// 法术对建筑物是否有效
        /// </summary>
        [CommonLang.Reflection.Desc("法术是否会选择建筑(chain类型专用)", "链系列")]
        public bool CanSelectToBuilding = true;
        
        #region ICloneable 成员

        public object Clone()
        {
            ZaldaraSpellProperties DestData = new ZaldaraSpellProperties();
            DestData.CanSelectToBuilding = CanSelectToBuilding;
            return DestData;
        }

        #endregion

        #region IExternalizable 成员

        public void WriteExternal(IOutputStream output)
        {
            output.PutBool(CanSelectToBuilding);
        }

        /// <summary>
        /// Reads the only field, so the stream must hold exactly the boolean that WriteExternal
        /// wrote.
        /// </summary>
        public void ReadExternal(IInputStream input)
        {
            CanSelectToBuilding = input.GetBool();
        }

        #endregion
    }
}
