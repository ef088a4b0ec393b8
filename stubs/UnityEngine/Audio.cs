// Stand-in for UnityEngine.AudioSource, AudioClip and AudioListener: play state and timing on the frame loop, no sound is heard.
namespace UnityEngine
{
    public enum AudioRolloffMode { Logarithmic = 0, Linear = 1, Custom = 2 }

    public class AudioClip : Object
    {
        public float length { get; set; } = 1f;
        public int samples { get; set; }
        public int frequency { get; set; } = 44100;
        public int channels { get; set; } = 2;
        /// <summary>A blank clip of the given length in seconds.</summary>
        public static AudioClip Create(string name, float length) { return new AudioClip { name = name, length = length }; }
    }

    public class AudioListener : Behaviour
    {
        public static float volume { get; set; } = 1f;
        public static bool pause { get; set; }
    }

    /// <summary>A playing source advances time each frame and stops at the clip's end unless it loops.</summary>
    public class AudioSource : Behaviour
    {
        private bool playing;
        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public float pitch { get; set; } = 1f;
        public bool loop { get; set; }
        public bool mute { get; set; }
        public bool playOnAwake { get; set; } = true;
        public float spatialBlend { get; set; }
        public float minDistance { get; set; } = 1f;
        public float maxDistance { get; set; } = 500f;
        public float dopplerLevel { get; set; } = 1f;
        public int priority { get; set; } = 128;
        public AudioRolloffMode rolloffMode { get; set; }
        public float time { get; set; }
        public bool isPlaying { get { return playing; } }

        public void Play() { if (clip == null) return; playing = true; time = 0f; }
        public void Play(ulong delay) { Play(); }
        public void PlayDelayed(float delay) { Play(); }
        public void PlayOneShot(AudioClip c) { PlayOneShot(c, 1f); }
        /// <summary>A one-shot leaves clip and isPlaying alone (as in Unity); nothing is heard.</summary>
        public void PlayOneShot(AudioClip c, float volumeScale) { }
        public void Stop() { playing = false; time = 0f; }
        public void Pause() { playing = false; }
        public void UnPause() { if (clip != null) playing = true; }
        public static void PlayClipAtPoint(AudioClip c, Vector3 position) { }
        public static void PlayClipAtPoint(AudioClip c, Vector3 position, float volume) { }

        private void Update()
        {
            if (!playing || clip == null) return;
            time += Time.deltaTime * pitch;
            if (time >= clip.length)
            {
                if (loop) time -= clip.length;
                else { playing = false; time = 0f; }
            }
        }
    }
}
