#if UNITY_EDITOR
using System.Collections.Generic;
using System.IO;
using EditorTools;
using UnityEngine;

namespace LoadSceneTools
{
    public class LoadSceneTools
    {
        public static void LoadScene(string configPath, string assetbundlePath)
        {
            LoadConfig(configPath);
            LoadSceneAssetbundle(assetbundlePath);
        }

        private static void LoadConfig(string configPath)
        {
            FileStream fs = new FileStream(configPath, FileMode.Open);
            SceneData data = SceneDataParser.ParserSceneDataByBinary(fs);
            if (data != null)
            {
                Debugger.Log(string.Empty + data.GetCommonResList());
            }

        }

        private static void LoadCommonRes(List<string> mList)
        {
            int count = mList.Count;
            for (int i = 0; i < count; i++)
            {
            }
        }

        private static void LoadSceneAssetbundle(string assebundlePath)
        {

        }
    }
}
#endif
