// Stand-in for the maker's CommonAIClient.Unity default sound and terrain adapters: the limits and hooks a game's adapters override.
using CommonAIClient.Unity.Utils;
using UnityEngine;

namespace CommonAIClient.Unity
{
    public class DefaultSoundAdapter : SoundAdapter
    {
        private readonly int mMaxNormalAudioNum;

        public DefaultSoundAdapter(int maxNormalAudioNum)
        {
            mMaxNormalAudioNum = maxNormalAudioNum;
        }

        public override int MaxNormalAudioNum { get { return mMaxNormalAudioNum; } }
    }

    /// <summary>InitMap runs the fog hook, then the light map hook; each says whether it handled all.</summary>
    public class DefaultTerrainAdapter : TerrainAdapter
    {
        public override void InitMap(GameObject mapRoot)
        {
            InitFogParam(mapRoot);
            InitLightMapParam(mapRoot);
        }

        protected virtual bool InitFogParam(GameObject mapRoot)
        {
            return true;
        }

        protected virtual bool InitLightMapParam(GameObject mapRoot)
        {
            return true;
        }
    }
}
