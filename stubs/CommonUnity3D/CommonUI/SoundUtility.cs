// Stand-in for CommonUI.Sound.SoundUtility: makes the audio sources a sound manager plays through.
using UnityEngine;

namespace CommonUI.Sound
{
    public static class SoundUtility
    {
        /// <summary>A new object of that name holding a 2D (non-positional) AudioSource, kept across scene loads.</summary>
        public static AudioSource Get2DAudioSource(string name)
        {
            GameObject go = new GameObject(name);
            Object.DontDestroyOnLoad(go);
            AudioSource source = go.AddComponent<AudioSource>();
            source.playOnAwake = false;
            source.spatialBlend = 0f;
            return source;
        }
    }
}
