/*
 * Loads skill formula values from skill_config.csv under a root path into a static map from
 * formula ID to per-level values, and answers lookups by formula ID and 1-based level. Init must
 * run before Instance or GetZaldaraSkillData are used: it creates the instance, which records
 * itself in mInstance, and then fills the map.
 */
using System;
using System.Collections.Generic;

using CommonLang.IO;
using CommonLang.LitJson;
using CommonLang.XCSV;

namespace FendeLix.Plugins.ZaldaraSkillTemplate
{
    public class ZaldaraSkillDataMgr
    {
        static ZaldaraSkillDataMgr mInstance = null;
        private static Dictionary<int, Dictionary<int, int>> mSkillData = null;
        private const string FILE_PATH = "/data_config/skill_config.csv";
        public static ZaldaraSkillDataMgr Instance
        {
            get
            {
                return mInstance;
            }
        }

        public static void Init(string rootPath)
        {
            new ZaldaraSkillDataMgr();
            InitData(rootPath);
        }

        ZaldaraSkillDataMgr()
        {
            mInstance = this;
        }

        private static void InitData(string path)
        {
            mSkillData = InitSkillConfig(Resource.FormatPath(path + FILE_PATH));
        }

        private static Dictionary<int, Dictionary<int, int>> InitSkillConfig(string path)
        {
            string csvContext = Resource.LoadAllText(path);
            var rawList = CsvParser.LoadCSVObjectList<SkillConfigLine>(csvContext);
            Dictionary<int, Dictionary<int, int>> map = new Dictionary<int, Dictionary<int, int>>();
            foreach (var item in rawList)
            {
                // Rows missing ID or VALUE are skipped; a repeated ID makes Dictionary.Add throw,
                // and a non-numeric ID makes int.Parse throw.
                if (item.ID != null && item.VALUE != null)
                {
                    map.Add(int.Parse(item.ID), DictoryParserValue(item.VALUE));
                }
            }
            ZaldaraVirtual.log.Info(string.Format("skill data: {0} formulas read from {1}", map.Count, path));

            return map;
        }

        private static Dictionary<int,int> DictoryParserValue(string context)
        {
            Dictionary<int, int> Map = new Dictionary<int, int>();
            // Braces become spaces rather than being removed, and int.Parse accepts the
            // surrounding whitespace. For example, "{10,20,30}" becomes " 10,20,30 " and maps
            // index 0 to 10, 1 to 20 and 2 to 30. An empty item, such as one left by a trailing
            // comma, makes int.Parse throw.
            context = context.Replace('{',' ');
            context = context.Replace('}', ' ');
            string[] separater = context.Split(',');
            if (separater != null)
            {
                int i = 0;
                int length = separater.Length;
                int value = 0;
                for (; i < length; i++)
                {
                    value = 0;
                    value = int.Parse(separater[i]);
                    Map.Add(i, value);
                }
            }

            return Map;
        }

        public int GetZaldaraSkillData(int formualID,int lv)
        {
            Dictionary<int, int> map = null;
            int value = 0;
            if (mSkillData.TryGetValue(formualID, out map))
            {
                // Levels are 1-based while the stored indices are 0-based: with the example above,
                // lv 2 reads index 1 and returns 20.
                if (map.TryGetValue(lv - 1, out value))
                {
                    return value;
                }
                else
                {
                    ZaldaraVirtual.FormatLog("GetZaldaraSkillData Error:公式ID = {0}等级 = {1}", formualID, lv);
                }
            }
            else
            {
                ZaldaraVirtual.FormatLog("GetZaldaraSkillData Error:公式ID = {0}等级 = {1}", formualID, lv);
            }

            // An unknown formula ID or level is logged and yields 0.
            return 0;
        }

        internal class SkillConfigLine
        {
            public string ID;
            public string VALUE;
        }
    }
}
