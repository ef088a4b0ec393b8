using UnityEngine;

namespace Assets.Scripts.Setting
{
    /// <summary>
    /// The client's run flags (StartSetting fills them before anything else starts), its data paths
    /// under the player's folders, the update file names, and the player's game settings kept in
    /// PlayerPrefs by number.
    /// </summary>
    public class ProjectSetting
    {
        public static bool IsStartWithBattleRun = false;
        public static bool IsTestAndroid = false;
        public static bool IsLan = false;
        public static bool CommandMode = false;
        /// <summary>True once the "BattleRun" scene has been loaded.</summary>
        public static bool IsInBattleRun = false;

        public static bool is_openUi_GameUIWonderfulActivity = false;
        public static string is_openUI_RoleID = string.Empty;

        /// <summary>UI images are read from the UI folder rather than from bundles.</summary>
        public static bool RedirectImage = false;

        public const string UPDATE_FILE_NAME = "version.txt";
        public static string UPDATE_FILE_NAME_PATH = string.Empty;
        /// <summary>The resource version: the local copy of the update file's first line once Init has read it.</summary>
        public static string UPDATE_RES_VERSION = "1.0.0";

        /// <summary>Where downloads and saved files go.</summary>
        public static string StorageFolder
        {
            get { return Application.persistentDataPath; }
        }

        /// <summary>Where the downloaded resource archives go.</summary>
        public static string MPQLocalPath
        {
            get { return StorageFolder + "/MPQ/BUNDLE/"; }
        }

        /// <summary>The data folder the host names (a setting); Application.dataPath when none is set.</summary>
        public static string DataFolder = null;

        /// <summary>The root of the shipped data: lua/, res/ (the "/res/..." paths are relative to it), StreamingAssets/.</summary>
        public static string GetRootPath()
        {
            return (string.IsNullOrEmpty(DataFolder) ? Application.dataPath : DataFolder.TrimEnd('/', '\\')) + "/";
        }

        public static string GetUIResPath()
        {
            return GetRootPath() + "res/ui/";
        }

        public static string GetLUAResPath()
        {
            return GetRootPath() + "lua/";
        }

        /// <summary>
        /// Makes the storage folders and reads the downloaded resource version, if an update has
        /// saved one.
        /// </summary>
        public static void Init()
        {
            System.IO.Directory.CreateDirectory(StorageFolder + "/MPQ/");
            System.IO.Directory.CreateDirectory(MPQLocalPath);
            string saved = StorageFolder + "/MPQ/" + UPDATE_FILE_NAME;
            if (System.IO.File.Exists(saved))
            {
                string[] lines = System.IO.File.ReadAllLines(saved);
                if (lines.Length > 0 && lines[0].Trim().Length > 0)
                {
                    UPDATE_RES_VERSION = lines[0].Trim();
                }
            }
            Debug.Log("ProjectSetting.Init data=" + GetRootPath() + " storage=" + StorageFolder + " resVersion=" + UPDATE_RES_VERSION);
        }

        private const string GAME_SETTING_KEY = "GameSetting_";

        /// <summary>Setting number index (Setting.ITEM and the game's own numbers); 1 (on) when never set.</summary>
        public static int GetGameSetting(int index)
        {
            return PlayerPrefs.GetInt(GAME_SETTING_KEY + index, 1);
        }

        public static void SetGameSetting(int index, int value)
        {
            PlayerPrefs.SetInt(GAME_SETTING_KEY + index, value);
        }
    }
}
