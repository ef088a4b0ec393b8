using System;
using System.Collections.Generic;
using System.Reflection;

namespace FendeLix.Plugins.ZaldaraSkillTemplate
{
    using Skills;
    public class ZaldaraSkillFactory
    {
        static ZaldaraSkillFactory mInstance = null;
        public static ZaldaraSkillFactory Instance
        {
            get
            {
                return mInstance;
            }
        }

        public ZaldaraSkillFactory()
        {
            mInstance = this;
        }

        public virtual IZaldaraSkillTemplate GetZaldaraSkill(int id)
        {
            return null;
        }

        protected virtual IZaldaraSkillTemplate CreateZaldaraSkill(int id)
        {
            return null;
        }

        /// <summary>
        /// Registers every type in this assembly whose direct base is ZaldaraSkillTemplateBase;
        /// deeper subclasses are skipped. Each one needs a parameterless constructor and a
        /// GetSkillID override, and a repeated ID throws.
        /// </summary>
        public virtual Dictionary<int, IZaldaraSkillTemplate> CreateSkillMap()
        {
            Dictionary<int, IZaldaraSkillTemplate> map = new Dictionary<int, IZaldaraSkillTemplate>();

            Assembly ass = typeof(ZaldaraSkillTemplateBase).Assembly;
            foreach (Type t in ass.GetTypes())
            {
                if (t.BaseType == typeof(ZaldaraSkillTemplateBase))
                {
                    ZaldaraSkillTemplateBase skill = (ZaldaraSkillTemplateBase)Activator.CreateInstance(t);
                    map.Add(skill.GetSkillID(), skill);
                }
            }

            return map;
        }
    }

}
