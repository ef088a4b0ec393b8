/*
 * Holds the map of skill templates built by a factory and hands them out by skill ID. Calls must
 * go InitMgr, then Instance.Init, then GetSkillTemplate; with a null factory the map stays null.
 */
using System.Collections.Generic;

namespace FendeLix.Plugins.ZaldaraSkillTemplate
{
    public class ZaldaraSkillTemplateMgr
    {
        private static ZaldaraSkillTemplateMgr mInstance = null;
        private static ZaldaraSkillFactory mFactory = null;
        public static ZaldaraSkillTemplateMgr Instance
        {
            get
            {
                return mInstance;
            }
        }

        private Dictionary<int, IZaldaraSkillTemplate> mSkillMap = null;

        private ZaldaraSkillTemplateMgr()
        {
            mInstance = this;
        }

        public static void InitMgr(ZaldaraSkillFactory factory)
        {
            mFactory = factory;
            new ZaldaraSkillTemplateMgr();
        }

        public void Init()
        {
            InitAllSkillTemplate();
        }

        protected virtual void InitAllSkillTemplate()
        {
            if (mFactory != null)
            {
                mSkillMap = mFactory.CreateSkillMap();
            }
        }

        public IZaldaraSkillTemplate GetSkillTemplate(int id)
        {
            IZaldaraSkillTemplate st = null;
            if (mSkillMap.TryGetValue(id,out st))
            {
                return st;
            }
            else
            { //返回默认的普通攻击模板
                // Any ID not in the map gets the template under key 0, which
                // ZaldaraSkillTemplate_NormatlAtk supplies when the base CreateSkillMap is used;
                // if key 0 is absent too, the indexer throws KeyNotFoundException.
                return mSkillMap[0];
            }
        }
    }
}
