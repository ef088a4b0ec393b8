#if UNITY_EDITOR
using System.Collections.Generic;
using System.IO;
using System.Xml;
using UnityEngine;

namespace EditorTools
{
    public class SceneData
    {
        public string sceneName;
        private List<string> mCommonResList = new List<string>();
        private List<string> mPrivateResList = new List<string>();
        public void AddResName(string name, bool isCommon)
        {
            if (isCommon)
            {
                if (!mCommonResList.Contains(name))
                {
                    mCommonResList.Add(name);
                }
            }
            else
            {
                if (!mPrivateResList.Contains(name))
                {
                    mPrivateResList.Add(name);
                }
            }
        }

        public List<string> GetCommonResList()
        {
            return mCommonResList;
        }

        public List<string> GetPrivateResList()
        {
            return mPrivateResList;
        }

    }

    public class SceneDataParser
    {
        public static SceneData ParserSceneDataByXML(XmlDocument xmlDoc)
        {
            SceneData mSceneData = new SceneData();
            XmlNodeList nodeList = xmlDoc.SelectSingleNode("gameObjects").ChildNodes;
            foreach (XmlElement rootNode in nodeList)
            {
                string sceneName = rootNode.GetAttribute("name");

                mSceneData.sceneName = sceneName;

                foreach (XmlElement node in rootNode.ChildNodes)
                {
                    string name = node.GetAttribute("name");

                    string asset = node.GetAttribute("asset");
                    bool isCommon = node.GetAttribute("IsCommon").Equals("True");
                    mSceneData.AddResName(name, isCommon);
                }
            }
            return mSceneData;
        }

        public static SceneData ParserSceneDataByBinary(FileStream fs)
        {
            SceneData mSceneData = new SceneData();
            BinaryReader reader = new BinaryReader(fs);
            string sceneName = reader.ReadString();

            mSceneData.sceneName = sceneName;

            int count = reader.ReadInt32();
            for (int i = 0; i < count; i++)
            {
                string name = reader.ReadString();

                string asset = reader.ReadString();
                bool isCommon = reader.ReadBoolean();
                mSceneData.AddResName(name, isCommon);
            }

            reader.Close();
            fs.Close();
            return mSceneData;
        }

    }
}
#endif
