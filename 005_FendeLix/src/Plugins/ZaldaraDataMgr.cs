/*
 * A single shared instance, created on the first GetInstance call, that holds a data root path and
 * a CSV loader for monster data. LoadMonsterData must run before GetMonsterData can fill a
 * property set. Until then, GetMonsterData leaves the ref argument unchanged.
 */
using FendeLix.Plugins.CsvInit;

namespace FendeLix.Plugins
{
    public class ZaldaraDataMgr
    {
        private static ZaldaraDataMgr mInstance = null;

        /// <summary>
        /// The private constructor stores itself as the shared instance, which is why GetInstance
        /// can discard the result of new.
        /// </summary>
        private ZaldaraDataMgr()
        {
            mInstance = this;
        }

        private string _dataRoot = "";
        public string dataRoot
        {
            get { return _dataRoot; }
            set { _dataRoot = value; }
        }

        private CsvLoader mCsvLoader = null;

        public static ZaldaraDataMgr GetInstance()
        {
            if (mInstance == null)
            {
                new ZaldaraDataMgr();
            }
            return mInstance;
        }
        #region xls

        public void LoadMonsterData(string path)
        {
            // Each call replaces any earlier loader, so only the most recently loaded path serves
            // later lookups.
            mCsvLoader = new CsvLoader();
            mCsvLoader.LoadInRuntime(path);
        }

        /// <summary>
        /// 获取怪物基本信息
        /// </summary>
        public void GetMonsterData(int sceneId, uint sceneEntryLv, ZaldaraSceneProperties.SceneType sceneType, int tempID, int lv, ZaldaraUnitProperties.MonsterType monsterType, ref ZaldaraUnitProp prop)
        {
            if (mCsvLoader != null)
            {
                mCsvLoader.SetMonsterProp(sceneId, sceneEntryLv, sceneType, tempID, lv, monsterType, ref prop);
            }
        }

        public FendeLix.XLS.Data.MonsterAIInfo GetMonsterAI(int tempID, int lv)
        {
            FendeLix.XLS.Data.MonsterAIInfo res = null;
            return res;
        }
        #endregion
    }
}
