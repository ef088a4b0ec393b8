// Stand-in for UnityEngine.ParticleSystem: play/stop state and its duration on the frame loop, no particles.
namespace UnityEngine
{
    public class ParticleSystem : Component
    {
        /// <summary>
        /// A new system counts as playing whatever playOnAwake says; in Unity, playOnAwake decides
        /// that.
        /// </summary>
        private bool playing = true;
        private bool paused;
        public float duration { get; set; } = 5f;
        public bool loop { get; set; } = true;
        public float time { get; set; }
        public float playbackSpeed { get; set; } = 1f;
        public float startDelay { get; set; }
        public float startLifetime { get; set; } = 5f;
        public float startSpeed { get; set; } = 5f;
        public float startSize { get; set; } = 1f;
        public Color startColor { get; set; } = Color.white;
        public float startRotation { get; set; }
        public bool playOnAwake { get; set; } = true;
        public int maxParticles { get; set; } = 1000;
        public float emissionRate { get; set; } = 10f;
        public bool enableEmission { get; set; } = true;
        public float simulationSpeed { get { return playbackSpeed; } set { playbackSpeed = value; } }
        /// <summary>
        /// This is 1 while playing and 0 otherwise; Unity counts the live particles.
        /// </summary>
        public int particleCount { get { return playing ? 1 : 0; } }
        public bool isPlaying { get { return playing && !paused; } }
        public bool isPaused { get { return paused; } }
        public bool isStopped { get { return !playing; } }

        private ParticleSystem[] Tree(bool withChildren) { return withChildren ? GetComponentsInChildren<ParticleSystem>(true) : new[] { this }; }
        public void Play() { Play(true); }
        public void Play(bool withChildren) { foreach (ParticleSystem p in Tree(withChildren)) { p.playing = true; p.paused = false; } }
        public void Stop() { Stop(true); }
        public void Stop(bool withChildren) { foreach (ParticleSystem p in Tree(withChildren)) { p.playing = false; p.paused = false; p.time = 0f; } }
        public void Pause() { Pause(true); }
        public void Pause(bool withChildren) { foreach (ParticleSystem p in Tree(withChildren)) p.paused = true; }
        public void Clear() { Clear(true); }
        /// <summary>
        /// Does nothing here; Unity removes the particles.
        /// </summary>
        public void Clear(bool withChildren) { }
        /// <summary>
        /// Only sets time; Unity fast-forwards the system by t seconds.
        /// </summary>
        public void Simulate(float t) { time = t; }
        public void Simulate(float t, bool withChildren, bool restart) { time = t; }
        public bool IsAlive() { return IsAlive(true); }
        public bool IsAlive(bool withChildren) { foreach (ParticleSystem p in Tree(withChildren)) if (p.playing) return true; return false; }

        private void Update()
        {
            if (!playing || paused) return;
            time += Time.deltaTime * playbackSpeed;
            if (time >= duration + startLifetime && !loop) { playing = false; time = 0f; }
            else if (loop && time >= duration) time -= duration;
        }
    }
}
