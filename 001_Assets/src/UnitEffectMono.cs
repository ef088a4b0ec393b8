/*
 * Plays a visual effect made of child renderers, particle systems, Animation and Animator
 * components, and unloads it once everything has finished. TryToPlay resets the timers and flags
 * and starts playback at once, while the Play overloads with a delay start it through a coroutine.
 * PlayNow sets isStart, which makes FixedUpdate poll CheckDestroy through RemoveEffect about every
 * 0.1 s. The component lists are gathered from the children on first use and cached, so children
 * added later are not seen. RemoveEffect runs the removal callback once before handing the object
 * to AssetBoundleLoader.RemoveObject.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

//  this class need add to the root node of an effect node 
public class UnitEffectMono : MonoBehaviour
{
    /// <summary>
    /// Receives the effect's GameObject just before it is handed to
    /// AssetBoundleLoader.RemoveObject.
    /// </summary>
    public delegate void OnRemoveBeforeHandle(GameObject obj);

    public bool playOnStart = true;
    public bool destroyWhenEnding = true;

    /// <summary>
    /// Seconds the coroutine path waits before PlayNow; Play() sets it to zero and starts at once.
    /// </summary>
    private float delay;
    /// <summary>
    /// Lifetime override for every particle system; values within 0.0001 of zero keep each system's
    /// own startLifetime (see NotZero).
    /// </summary>
    private float last;

    //  after the gameObject played over, it will be detached from its parent after some time
    private float deleteParent;

    /// <summary>
    /// Time accumulated toward deleteParent; it is only counted while deleteParent is positive.
    /// </summary>
    private float m_time;

    //  记录播放时间
    private float timeCount;
    //  记录粒子系统播放时间
    private float particleTime;

    /// <summary>
    /// Set by PlayNow; until then FixedUpdate counts no time and never checks for the end.
    /// </summary>
    private bool isStart;
    /// <summary>
    /// Set once removal begins, so RemoveEffect acts only once per play; TryToPlay clears it.
    /// </summary>
    private bool isStop;
    /// <summary>
    /// Time since the last end check; reset to zero each time it reaches 0.1 s.
    /// </summary>
    private float check_count;
    public string name;

    public int LoadID;

    /// <summary>
    /// Guards the unload step inside RemoveEffect; cleared again by TryToPlay.
    /// </summary>
    public bool isUnload;

    /// <summary>
    /// These lists are filled by the get methods on first call with GetComponentsInChildren, which
    /// by default skips inactive children, and are then reused without refreshing.
    /// </summary>
    private List<ParticleSystem> cachedParticleSystem;
    private List<MeshRenderer> cachedMeshRenderer;
    private List<SkinnedMeshRenderer> cachedSkinnedMeshRenderer;
    private List<TrailRenderer> cachedTrailRenderer;
    private List<Animation> cachedAnimations;
    private List<Animator> cachedAnimator;

    private OnRemoveBeforeHandle mRemoveBeforeCallback;
    private List<int> list = new List<int>();

    public bool isLoading = true;

    private List<ParticleSystem> getParticleSystems()
    {
        if (cachedParticleSystem == null)
        {
            ParticleSystem[] particleSystems = gameObject.GetComponentsInChildren<ParticleSystem>();

            cachedParticleSystem = new List<ParticleSystem>(particleSystems);
        }

        return cachedParticleSystem;
    }

    private List<MeshRenderer> getMeshRenderers()
    {
        if (cachedMeshRenderer == null)
        {
            MeshRenderer[] meshRenderers = gameObject.GetComponentsInChildren<MeshRenderer>();

            cachedMeshRenderer = new List<MeshRenderer>(meshRenderers);
        }

        return cachedMeshRenderer;
    }

    private List<SkinnedMeshRenderer> getSkinnedMeshRenderers()
    {
        if (cachedSkinnedMeshRenderer == null)
        {
            SkinnedMeshRenderer[] skinnedMeshRenderers = gameObject.GetComponentsInChildren<SkinnedMeshRenderer>();

            cachedSkinnedMeshRenderer = new List<SkinnedMeshRenderer>(skinnedMeshRenderers);
        }

        return cachedSkinnedMeshRenderer;
    }

    private List<TrailRenderer> getTrailRenderers()
    {
        if (cachedTrailRenderer == null)
        {
            TrailRenderer[] trailRenderers = gameObject.GetComponentsInChildren<TrailRenderer>();

            cachedTrailRenderer = new List<TrailRenderer>(trailRenderers);
        }

        return cachedTrailRenderer;
    }

    private List<Animator> getAnimators()
    {
        if (cachedAnimator == null)
        {
            Animator[] Animators = gameObject.GetComponentsInChildren<Animator>();

            cachedAnimator = new List<Animator>(Animators);
        }

        return cachedAnimator;
    }

    private List<Animation> getAnimations()
    {
        if (cachedAnimations == null)
        {
            Animation[] Animations = gameObject.GetComponentsInChildren<Animation>();

            cachedAnimations = new List<Animation>(Animations);
        }

        return cachedAnimations;
    }

    /// <summary>
    /// Write-only. When false, RemoveEffect never unloads the effect, though the timers keep
    /// running.
    /// </summary>
    public bool DestroyWhenEnding
    {
        set { destroyWhenEnding = value; }
    }

    // Use this for initialization
    void Awake()
    {

    }

    void Start()
    {
    }

    //  must use first!!
    public void TryToPlay(float _last, OnRemoveBeforeHandle handle = null)
    {
        // The lifetime override and the callback are stored before the reset so PlayParticles sees
        // the new value; a null handle replaces any earlier callback.
        last = _last;
        mRemoveBeforeCallback = handle;
        TryToPlay();
    }

    //  must use first!!
    public void TryToPlay()
    {
        // The object is deactivated here and reactivated in PlayNow, restarting it. The counters
        // and both flags are reset so a reused effect is timed from zero, but particleTime keeps
        // its earlier value.
        isUnload = false;
        gameObject.SetActive(false);
        m_time = 0;
        timeCount = 0;
        isStart = false;
        isStop = false;
        check_count = 0f;
        Play();
    }

    //  Disable all renderer and particle system
    void DisableAll()
    {
        // Hides meshes, skinned meshes and trails without touching particles or animators.
        List<MeshRenderer> meshRenderers = getMeshRenderers();
        for (int i = 0; i < meshRenderers.Count; ++i)
        {
            meshRenderers[i].enabled = false;
        }

        List<SkinnedMeshRenderer> skinnedMeshRenderers = getSkinnedMeshRenderers();
        for (int i = 0; i < skinnedMeshRenderers.Count; ++i)
        {
            skinnedMeshRenderers[i].enabled = false;
        }

        List<TrailRenderer> trailRenderers = getTrailRenderers();
        for (int i = 0; i < trailRenderers.Count; ++i)
        {
            trailRenderers[i].enabled = false;
        }
    }

    void FixedUpdate()
    {
        // deleteParent is zero by default, so this branch is skipped unless it is set above zero.
        if (deleteParent > 0)
        {
            // Inside FixedUpdate, Time.deltaTime returns the fixed time step.
            m_time += Time.deltaTime;
            if (m_time > deleteParent)
            {
                // Raising the limit to float.MaxValue keeps m_time from passing it again, so the
                // parent is cleared only once.
                deleteParent = float.MaxValue;
                // unity 播放结束后，解除Parent关系
                transform.parent = null;
            }
        }

        if (isStart)
        {
            timeCount += Time.deltaTime;
            check_count += Time.deltaTime;
            // 0.1秒判断播放完了就释放
            if (check_count >= 0.1)
            {
                check_count = 0;
                RemoveEffect();
            }
        }
    }

    public void RemoveEffect()
    {
        // 检查特效是否应当释放掉
        if (destroyWhenEnding && !isStop && CheckDestroy())
        {
            // isStop is set before unloading so later checks return at once; isUnload adds a
            // second guard around the unload itself.
            isStop = true;
            if (!isUnload)
            {
                isUnload = true;
                EffectMgr.Instance.StopEffect();
                // The callback runs before RemoveObject so the handler still gets the object, and
                // it is cleared after its one call so a replay without a new handle does not fire
                // it again.
                if (mRemoveBeforeCallback != null)
                {
                    mRemoveBeforeCallback(gameObject);
                    mRemoveBeforeCallback = null;
                }
                AssetBoundleLoader.RemoveObject(gameObject);
            }
        }
    }

    /// <summary>
    /// Sets both the delay and the lifetime override, then starts after delay seconds through
    /// DoPlay.
    /// </summary>
    public void Play(float _delay, float _last)
    {
        delay = _delay;
        last = _last;
        StartCoroutine(DoPlay());
    }

    /// <summary>
    /// Keeps the previous lifetime override.
    /// </summary>
    public void Play(float _delay)
    {
        delay = _delay;
        StartCoroutine(DoPlay());
    }

    /// <summary>
    /// Starts immediately without a coroutine; TryToPlay uses this path.
    /// </summary>
    public void Play()
    {
        delay = 0;
        PlayNow();
    }

    //  Play now
    void PlayNow()
    {
        // isStart comes first so FixedUpdate starts timing the play as soon as the object is
        // active.
        isStart = true;
        gameObject.SetActive(true);
        PlayAnimation();
        PlayParticles();
    }

    IEnumerator DoPlay()
    {
        yield return new WaitForSeconds(delay);
        PlayNow();
    }

    /// <summary>
    /// Only Animation components on the same GameObject as a mesh or skinned mesh renderer are
    /// rewound and played. Setting speed 1 on Animators undoes the zero speed set by pause and
    /// stop.
    /// </summary>
    void PlayAnimation()
    {
        List<MeshRenderer> meshRenderers = getMeshRenderers();
        for (int i = 0; i < meshRenderers.Count; ++i)
        {
            meshRenderers[i].enabled = true;
            Animation anim = meshRenderers[i].gameObject.GetComponent<Animation>();
            if (anim != null)
            {
                anim.Rewind();
                anim.Play();
            }

        }

        List<SkinnedMeshRenderer> skinnedMeshRenderers = getSkinnedMeshRenderers();
        for (int i = 0; i < skinnedMeshRenderers.Count; ++i)
        {
            skinnedMeshRenderers[i].enabled = true;
            Animation anim = skinnedMeshRenderers[i].gameObject.GetComponent<Animation>();
            if (anim != null)
            {
                anim.Rewind();
                anim.Play();
            }
        }

        List<TrailRenderer> trailRenderers = getTrailRenderers();
        for (int i = 0; i < trailRenderers.Count; ++i)
        {
            trailRenderers[i].enabled = true;
        }

        List<Animator> animators = getAnimators();
        for (int i = 0; i < animators.Count; ++i)
        {
            if (animators[i] != null)
            {
                animators[i].enabled = true;
                animators[i].speed = 1f;
            }
        }
    }

    // reset all unitEffect
    public void ResetEffect()
    {
        TryToPlay();
    }

    void PlayParticles()
    {
        List<ParticleSystem> particleSystems = getParticleSystems();
        for (int j = 0; j < particleSystems.Count; ++j)
        {
            // Example: last = 2 on a system with duration 5 gives a total of 7; if another system
            // yields 5, particleTime stays 7 as the maximum.
            if (NotZero(last))
            {
                particleSystems[j].startLifetime = last;
            }

            // particleTime is only raised here, never lowered, so it holds the longest lifetime
            // plus duration seen.
            if (particleTime < particleSystems[j].startLifetime + particleSystems[j].duration)
                particleTime = particleSystems[j].startLifetime + particleSystems[j].duration;
            // Clear removes particles left from an earlier play before restarting.
            particleSystems[j].Clear();
            //  is reset partcle
            ParticleControl p = particleSystems[j].GetComponent<ParticleControl>();
            if (p != null)
            {
                p.Reset();
            }
            particleSystems[j].Play();
        }
    }

    //  disable if animation over
    public void CheckDisable()
    {
        // Switches off parts already finished: renderers whose Animation has stopped, particle
        // systems no longer playing (stopped and cleared), and Animators whose layer 0 transition
        // has reached normalized time 1. Renderers without an Animation are left on.
        List<MeshRenderer> meshRenderers = getMeshRenderers();
        for (int i = 0; i < meshRenderers.Count; ++i)
        {
            if (meshRenderers[i].enabled)
            {
                Animation anim = meshRenderers[i].gameObject.GetComponent<Animation>();
                if (anim != null && !anim.isPlaying)
                    meshRenderers[i].enabled = false;
            }
        }

        List<SkinnedMeshRenderer> skinnedMeshRenderers = getSkinnedMeshRenderers();
        for (int i = 0; i < skinnedMeshRenderers.Count; ++i)
        {
            if (skinnedMeshRenderers[i].enabled)
            {
                Animation anim = skinnedMeshRenderers[i].gameObject.GetComponent<Animation>();
                if (anim != null && !anim.isPlaying)
                    skinnedMeshRenderers[i].enabled = false;
            }
        }

        List<ParticleSystem> particleSystems = getParticleSystems();
        for (int j = 0; j < particleSystems.Count; ++j)
        {
            if (!particleSystems[j].isPlaying)
            {
                particleSystems[j].Stop();
                particleSystems[j].Clear();
            }
        }

        List<Animator> animators = getAnimators();
        for (int i = 0; i < animators.Count; ++i)
        {
            if (animators[i] != null)
            {
                if (animators[i].GetAnimatorTransitionInfo(0).normalizedTime >= 1)
                {
                    animators[i].enabled=false;
                }
            }
        }
    }

    //  pause all unitEffect
    public void pauseEffect()
    {
        List<MeshRenderer> meshRenderers = getMeshRenderers();
        for (int i = 0; i < meshRenderers.Count; ++i)
        {
            meshRenderers[i].enabled = false;
        }

        List<SkinnedMeshRenderer> skinnedMeshRenderers = getSkinnedMeshRenderers();
        for (int i = 0; i < skinnedMeshRenderers.Count; ++i)
        {
            skinnedMeshRenderers[i].enabled = false;
        }

        List<TrailRenderer> trailRenderers = getTrailRenderers();
        for (int i = 0; i < trailRenderers.Count; ++i)
        {
            trailRenderers[i].enabled = false;
        }

        // Pause keeps live particles, so the Play call in resumeEffect continues them.
        List<ParticleSystem> particleSystems = getParticleSystems();
        for (int j = 0; j < particleSystems.Count; ++j)
        {
            particleSystems[j].Pause();
        }

        List<Animator> animators = getAnimators();
        for (int i = 0; i < animators.Count; ++i)
        {
            if (animators[i] != null)
            {
                // Pause freezes animators with a speed of zero and disables those whose
                // transition has finished.
                animators[i].speed = 0f;
                if (animators[i].GetAnimatorTransitionInfo(0).normalizedTime >= 1)
                {
                    animators[i].enabled=false;
                }
            }
        }
    }

    //  resume all unitEffect
    public void resumeEffect()
    {
        List<MeshRenderer> meshRenderers = getMeshRenderers();
        for (int i = 0; i < meshRenderers.Count; ++i)
        {
            meshRenderers[i].enabled = true;
        }

        List<SkinnedMeshRenderer> skinnedMeshRenderers = getSkinnedMeshRenderers();
        for (int i = 0; i < skinnedMeshRenderers.Count; ++i)
        {
            skinnedMeshRenderers[i].enabled = true;
        }

        List<TrailRenderer> trailRenderers = getTrailRenderers();
        for (int i = 0; i < trailRenderers.Count; ++i)
        {
            trailRenderers[i].enabled = true;
        }

        List<ParticleSystem> particleSystems = getParticleSystems();
        for (int j = 0; j < particleSystems.Count; ++j)
        {
            particleSystems[j].Play();
        }
        List<Animator> animators = getAnimators();
        for (int i = 0; i < animators.Count; ++i)
        {
            if (animators[i] != null)
            {
                // Resume sets speed back to 1, which undoes the speed of 0 that pauseEffect and
                // StopEffect set.
                animators[i].speed = 1;
            }
        }
    }

    //  stop all unitEffect
    public void StopEffect()
    {
        List<MeshRenderer> meshRenderers = getMeshRenderers();
        for (int i = 0; i < meshRenderers.Count; ++i)
        {
            meshRenderers[i].enabled = false;
        }

        List<SkinnedMeshRenderer> skinnedMeshRenderers = getSkinnedMeshRenderers();
        for (int i = 0; i < skinnedMeshRenderers.Count; ++i)
        {
            skinnedMeshRenderers[i].enabled = false;
        }

        List<TrailRenderer> trailRenderers = getTrailRenderers();
        for (int i = 0; i < trailRenderers.Count; ++i)
        {
            trailRenderers[i].enabled = false;
        }

        List<ParticleSystem> particleSystems = getParticleSystems();
        for (int j = 0; j < particleSystems.Count; ++j)
        {
            // Stop plus Clear removes live particles, so a later resume starts them fresh.
            // Animators below are frozen at speed 0 but stay enabled.
            particleSystems[j].Stop();
            particleSystems[j].Clear();
        }

        List<Animator> animators = getAnimators();
        for (int i = 0; i < animators.Count; ++i)
        {
            if (animators[i] != null)
            {
                animators[i].speed = 0f;
            }
        }
    }


    //  检查是否结束了
    bool CheckDestroy()
    {
        // Returns true only when all three tests pass. An effect with no particles, Animations or
        // Animators counts as finished at the first check.
        List<ParticleSystem> particleSystems = getParticleSystems();
        // Particles are judged by elapsed time, not by isPlaying: with particleTime 7, a timeCount
        // of 6.9 returns false, while 7.0 moves on to the next test.
        if (particleSystems.Count > 0 && timeCount < particleTime)
        {
            return false;
        }

        List<Animation> animations = getAnimations();
        if (animations.Count > 0)
        {
            for (int i = 0; i < animations.Count; ++i)
            {
                if (animations[i].isPlaying)
                {
                    return false;
                }
            }
        }

        List<Animator> animators = getAnimators();
        if (animators != null && animators.Count > 0)
        {
            for (int i = 0; i < animators.Count; ++i)
            {
                // Only layer 0 is read. A looping state's normalized time passes 1 after its first
                // loop, so such a state counts as finished from then on.
                float tt = animators[i].GetCurrentAnimatorStateInfo(0).normalizedTime;
                if (tt < 1)
                {
                    return false;
                }
            }
        }

        return true;
    }


    /// <summary>
    /// The 0.0001 tolerance treats tiny values such as 0.00005 as zero.
    /// </summary>
    bool NotZero(float f)
    {
        return Mathf.Abs(f) > 0.0001;
    }
}
