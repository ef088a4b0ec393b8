/*
 * Extension properties for unit triggers that carry no data of their own. Clone returns a new
 * empty instance, and WriteExternal and ReadExternal write and read nothing, so this type adds no
 * bytes to the stream.
 */
using System;
using CommonLang.IO;
using CommonLang.IO.Attribute;
using CommonLang;

namespace FendeLix.Plugins
{
    //---------------------------------------------
    /// <summary>
    /// 单位触发器扩展属性
    /// </summary>
    [MessageType(720905), CommonLang.Reflection.Desc("单位触发器扩展属性")]
    public class ZaldaraUnitTriggerProperties : CommonAI.Zone.IUnitTriggerProperties
    {
        public ZaldaraUnitTriggerProperties()
        {

        }

        public override string ToString()
        {
            return "Zaldara 单位触发器扩展属性";
        }

        #region ICloneable 成员

        public object Clone()
        {
            ZaldaraUnitTriggerProperties DestData = new ZaldaraUnitTriggerProperties();
            return DestData;
        }

        #endregion

        #region IExternalizable 成员

        /// <summary>
        /// A field added to this class needs a matching write here and a matching read in
        /// ReadExternal.
        /// </summary>
        public void WriteExternal(IOutputStream output)
        {
        }

        public void ReadExternal(IInputStream input)
        {
        }

        #endregion
    }
}
