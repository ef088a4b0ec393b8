// Stand-in for the UI library's CommonUI.Sound.SoundManager: the base the game's sound manager overrides (button sounds, 2D and 3D sounds).
namespace CommonUI.Sound
{
    public abstract class SoundManager
    {
        private static SoundManager mInstance;

        /// <summary>The game's sound manager (the last one made).</summary>
        public static SoundManager GetInstance() { return mInstance; }

        protected SoundManager() { mInstance = this; }

        public abstract void PlaySound(string name);

        public abstract void Play3DSound(string name, float x, float y, float z);

        /// <summary>The sound a button plays when clicked.</summary>
        public abstract string GetDefaultBtnSound();
    }
}
