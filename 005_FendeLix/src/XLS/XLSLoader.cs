/*
 * Keeps three in-memory tables of monster records, abilities and AI settings, and answers lookups
 * on them with string keys built from ids and levels. The constructor reads the given resource and
 * throws if no bytes come back. Ability lookups go through the monster record first, because the
 * ability key uses that record's Type and Prefer.
 */
using CommonAI.Zone.XLS;
using System;
using FendeLix.XLS.Data;
using FendeLix.Plugins;
using FendeLix.Plugins.Test;
using CommonLang;
using CommonLang.Log;

namespace FendeLix.XLS
{
    public class XLSLoader
    {
        private static Logger log = LoggerFactory.GetLogger("ZaldaraXLSLoader");

        /// <summary>
        /// Keyed by unit template id. GetMonsterAbility reads it to get the Type and Prefer of a
        /// unit.
        /// </summary>
        private HashMap<int, Monster> Monsters = new HashMap<int, Monster>();

        /// <summary>
        /// 怪物基础能力
        /// </summary>
        private HashMap<string, MonsterAbility> MonsterAbilitys = new HashMap<string, MonsterAbility>();

        /// <summary>
        /// 怪物 AI 信息
        /// </summary>
        private HashMap<string, MonsterAIInfo> MonsterAIs= new HashMap<string, MonsterAIInfo>();

        public XLSLoader(string path)
        {
            byte[] data = CommonLang.IO.Resource.LoadData(path);
            if (data == null)
            {
                // The path is put in the message so that it shows which resource failed to load.
                throw new Exception("Can not read xls file : " + path);
            }

            log.Log("XLSLoader 初始化怪物配置完成.");
        }

        public MonsterAbility GetMonsterAbility(int unit_template_id, int unit_level)
        {
            // Returns null when the template id has no monster record, and also when the built key
            // has no ability.
            Monster data = Monsters.Get(unit_template_id);
            if (data != null)
            {
                return MonsterAbilitys.Get(string.Format("{0}_{1}_{2}", data.Type, data.Prefer, unit_level));
            }
            return null;
        }

        public MonsterAIInfo GetMonsterAIInfo(int unit_template_id, int unit_level)
        {
            return MonsterAIs.Get(string.Format("{0}_{1}", unit_template_id, unit_level));
        }
    }
}
