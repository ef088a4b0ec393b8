using System;
using System.Collections.Generic;
using System.Reflection;
using CommonLang;
using CommonLang.IO;
using CommonLang.XCSV;

namespace FendeLix.Plugins.CsvInit
{
    /// <summary>
    /// 怪物数据: reads the monster stat tables of a data root and puts a monster's stats into its
    /// battle properties. monster_battle.csv holds the stats of each monster level
    /// (MonsterBattle), dungeon_battle.csv the additions of each scene type and monster type
    /// (DungeonBattle); the columns are named as ExtraPropType members.
    /// </summary>
    public class CsvLoader
    {
        public const string MONSTER_FILE = "/data_config/monster_battle.csv";
        public const string DUNGEON_FILE = "/data_config/dungeon_battle.csv";

        private List<MonsterBattle> mMonsters = new List<MonsterBattle>();
        private List<DungeonBattle> mDungeons = new List<DungeonBattle>();

        public void LoadInRuntime(string dataRoot)
        {
            mMonsters = CsvParser.LoadCSVObjectList<MonsterBattle>(Resource.LoadAllText(Resource.FormatPath(dataRoot + MONSTER_FILE)));
            mDungeons = CsvParser.LoadCSVObjectList<DungeonBattle>(Resource.LoadAllText(Resource.FormatPath(dataRoot + DUNGEON_FILE)));
        }

        /// <summary>
        /// Sets the stats of a monster of level lv: its level row plus the row of the scene type
        /// and monster type, when there is one. CurHP starts at MaxHP. A level with no row leaves
        /// prop unchanged.
        /// </summary>
        public void SetMonsterProp(int sceneId, uint entryLv, ZaldaraSceneProperties.SceneType sceneType, int tempId, int lv,
            ZaldaraUnitProperties.MonsterType monsterType, ref ZaldaraUnitProp prop)
        {
            MonsterBattle mb = mMonsters.Find(m => m.dungeon_level == lv);
            if (mb == null)
                return;
            DungeonBattle db = mDungeons.Find(d => d.dungeon_type == (int)sceneType && d.monster_elite_type == (int)monsterType);
            foreach (FieldInfo f in typeof(MonsterBattle).GetFields())
            {
                ExtraPropList.ExtraPropType type;
                if (f.FieldType != typeof(int) || !Enum.TryParse(f.Name, out type))
                    continue;
                int value = (int)f.GetValue(mb);
                FieldInfo df = db == null ? null : typeof(DungeonBattle).GetField(f.Name);
                if (df != null)
                    value += (int)df.GetValue(db);
                ExtraPropList p = prop.getPropList(type);
                if (p != null)
                    p.BasicValue = value;
            }
            ExtraPropList hp = prop.getPropList(ExtraPropList.ExtraPropType.CurHP);
            if (hp != null)
                hp.BasicValue = prop.getPropValue(ExtraPropList.ExtraPropType.MaxHP);
            prop.initData();
        }

        /// <summary>Reads a CSV table into map, keyed by the int column keyName.</summary>
        public static void Load<T>(string csv, ref HashMap<int, T> map, string keyName) where T : new()
        {
            FieldInfo key = typeof(T).GetField(keyName);
            foreach (T row in CsvParser.LoadCSVObjectList<T>(csv))
                map.Put(Convert.ToInt32(key.GetValue(row)), row);
        }
    }
}
