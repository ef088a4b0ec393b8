// Stand-in for the maker's CommonAIClient.Unity.Utils sound and terrain adapters: the battle factory's hooks for the scene's sounds and the loaded map.
using UnityEngine;

namespace CommonAIClient.Unity.Utils
{
    /// <summary>Plays the battle's sounds; at most MaxNormalAudioNum ordinary sounds at once.</summary>
    public abstract class SoundAdapter
    {
        public abstract int MaxNormalAudioNum { get; }
    }

    /// <summary>Prepares a loaded map (fog, light maps) for the battle.</summary>
    public abstract class TerrainAdapter
    {
        public abstract void InitMap(GameObject mapRoot);
    }
}
