/*
 * Plays short UI sounds, pooled positional sounds, one voice line at a time and looping background
 * music, each on its own AudioSource. Every request goes through AddMap, which caches one
 * TianyuSoundResLoader per name: names containing "bgm" or "uisound" go to the static map and all
 * others to the dynamic map. A play call uses the clip at once when its loader has finished;
 * otherwise it queues a callback and starts loading only if loading has not begun. Music changes
 * run FadeBGM as a coroutine on GameGlobal. Call init3dSound before Play3DSound; CleanResourceMap
 * frees cached clips.
 */
using CommonUI;
using CommonUI.Sound;
using CommonUnity3D.MFUnity;
using CommonUnity3D.MFUnity.LoadUtil;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using Assets.Scripts.Setting;

// 声音管理：分为三种资源，一种静态资源（不被remove），一种动态资源（播放完被remove掉），还有一种音效资源（跟着场景remove）
public class TianyuSoundManager : CommonUI.Sound.SoundManager
{
    public enum SOUND
    {
        MUSIC_OFF = 0,

        MUSIC_ON = 1,
    }

    /// <summary>
    /// The constructor stores itself as the shared instance, so Init and GetTianyuInstance create
    /// it lazily on first use and return the same object afterwards.
    /// </summary>
    private TianyuSoundManager()
    {
        mTianyuInstance = this;
    }

    private static string DEFAULT_SOUND = "/res/sound/static/ui_anniu.assetBundles";
    public static string DEFAULT_BGM = "/res/sound/dynamic/bgm/music_zhucheng.assetBundles";
    public static float Default_BGM_Value = 0.8f;

    private Dictionary<string, TianyuSoundResLoader> mDynamicMap = new Dictionary<string, TianyuSoundResLoader>();
    private Dictionary<string, TianyuSoundResLoader> mStaticMap = new Dictionary<string, TianyuSoundResLoader>();
    private List<String> mTempKeys = new List<string>();

    private const string FILEPATH = "/res/sound/";
    private const string SOUND_SOURCE = "sound_Source";
    private const string BGM_SOURCE = "BGM_Source";
    private const string VOICE_SOURCE = "Voice_Source";

    private string mCurrntVoiceName;
    private string mCurrntSoundName;
    private string mCurrnt3dSoundName;
    private string mCurrentBGMName;
    /// <summary>
    /// This holds the track that was current when a switch began, and it is kept until a fade
    /// completes so that FadeBGM can unload that track.
    /// </summary>
    private string mPrevBGMName;
    StringBuilder sb = new StringBuilder();

    TianyuSoundResLoader mCurLoader = null;

    Coroutine mBgmCoroutine = null;

    /// <summary>
    /// These three sources start as null and are fetched from SoundUtility.Get2DAudioSource on the
    /// first play that needs each one.
    /// </summary>
    private AudioSource mClipSource;
    private AudioSource mVoiceSource;
    private AudioSource mBGMSource;
    //消除大量近距离音效发声时的突兀问题 同时控制3D声效的个数 
    private Dictionary<int, AudioSource> m3dClipSource=new Dictionary<int, AudioSource>();

    static TianyuSoundManager mTianyuInstance = null;
    public static void Init()
    {
        if (mTianyuInstance == null)
        {
            new TianyuSoundManager();
        }
    }

    public static TianyuSoundManager GetTianyuInstance()
    {
        if (mTianyuInstance == null)
        {
            new TianyuSoundManager();
        }

        return mTianyuInstance;
    }

    public void init3dSound()
    {
        // Clearing first means a repeat call replaces the ten entries instead of throwing on
        // duplicate keys. The 3D settings are applied later, in checkIsPlaying, each time a source
        // is used.
        m3dClipSource.Clear();
        for (int i = 0; i < 10; i++)
        {
            m3dClipSource.Add(i,SoundUtility.Get2DAudioSource(SOUND_SOURCE));
        }
    }
    
    /// 播放2D声音，不需要定位
    public override void PlaySound(string name)
    {
        // The explicit false arguments bind this call to the three-parameter overload; a call with
        // only the name would bind back to this override. Both the bundle and the asset then load
        // synchronously.
        PlaySound(name, false, false);
    }
    public void stopPlaySound()
    {
        if (mClipSource != null)
        {
            mClipSource.Stop();
        }
    }
    public void PlaySound(string name, bool loadABAsync = false, bool loadAssetAsync = false)
    {
        if (string.IsNullOrEmpty(name))
        {
            return;
        }
        mCurrntSoundName = name;
        mCurLoader = AddMap(name,Vector3.zero);
        if (mCurLoader == null)
        {
            Debugger.Log("CreateLoad TianyuSoundResLoader Error");
            return;
        }
        // A clip that has already loaded plays at once. Otherwise the play is queued on the
        // loader, and each of several quick requests for a name that is still loading adds its own
        // callback, so all of them play when loading ends.
        if (mCurLoader.IsFinish())
        {
            PlayOneShot(mCurLoader.GetAudioClip(),Vector3.zero);
        }
        else
        {
            mCurLoader.AddCallBack(PlayOneShot);
        }
        // A loader loads only once, because mIsLoading stays true after completion, so a finished
        // or failed loader is never reloaded while it stays in its map.
        if (!mCurLoader.IsLoading())
        {
            mCurLoader.Load(loadABAsync, loadAssetAsync);
        }
    }

    // 播放的语音，只有一个语音，新的会替换旧的
    public void PlayVoice(string name)
    {
        // Asking again for the current voice is ignored until CleanResourceMap sets
        // mCurrntVoiceName to null.
        if (string.IsNullOrEmpty(name) || mCurrntVoiceName == name)
        {
            return;
        }

        if (!string.IsNullOrEmpty(mCurrntVoiceName))
        {
            // The previous voice's loader is disposed only if it sits in the dynamic map; a voice
            // name containing "bgm" or "uisound" stays cached in the static map.
            RemoveDynamicMap(mCurrntVoiceName);
        }

        mCurrntVoiceName = name;
        mCurLoader = AddMap(name, Vector3.zero);
        if (mCurLoader == null)
        {
            Debugger.Log("CreateLoad TianyuSoundResLoader Error");
            return;
        }
        if (mCurLoader.IsFinish())
        {
            PlayAtVoiceSource(mCurLoader.GetAudioClip(), Vector3.zero);
        }
        else
        {
            mCurLoader.AddCallBack(PlayAtVoiceSource);
        }
        if (!mCurLoader.IsLoading())
        {
            mCurLoader.Load(false, false);
        }
    }
    
    // 播放BGM，BGM切换效果（实现：先渐出，移除之前bgm——>>开始新的bgm，渐入）
    public void PlayBGM(string name)
    {
        if (string.IsNullOrEmpty(name))
        {
            return;
        }

        // The comparison ignores case, and a null current name never matches a non-empty one, so
        // the first call always proceeds.
        if (string.Compare(name, mCurrentBGMName, true) == 0)
        {
            return;
        }

        // The previous name is recorded only when none is pending. For example, while A plays,
        // PlayBGM(B) sets prev=A and current=B; if PlayBGM(C) comes before B's fade ends, prev
        // stays A and current becomes C, so A is the track unloaded later.
        if (!string.IsNullOrEmpty(mCurrentBGMName) && string.IsNullOrEmpty(mPrevBGMName))
        {
            mPrevBGMName = mCurrentBGMName;
        }
        
        mCurrentBGMName = name;

        Debugger.Log("CreateLoad TianyuSoundResLoader mCurrentBGMName:" + mCurrentBGMName);

        mCurLoader = AddMap(name,Vector3.zero);
        if (mCurLoader == null)
        {
            Debugger.Log("CreateLoad TianyuSoundResLoader Error:" + name);
            return;
        }
        if (mCurLoader.IsFinish())
        {
            PlayBGM(mCurLoader.GetAudioClip(), Vector3.zero);
        }
        else
        {
            // When loading ends, this queues the private PlayBGM(AudioClip, Vector3) overload.
            mCurLoader.AddCallBack(PlayBGM);
        }

        if (!mCurLoader.IsLoading())
        {
            mCurLoader.Load(false, false);
        }
    }

    public override string GetDefaultBtnSound()
    {
        return DEFAULT_SOUND;
    }

    /// <summary>
    /// The match is case-sensitive, so a name containing "BGM" but not "bgm" is cached in the
    /// dynamic map.
    /// </summary>
    private TianyuSoundResLoader AddMap(string name,Vector3 vec) // 二维，三维声音
    {
        TianyuSoundResLoader loader = null;
        if (name.Contains("bgm") || name.Contains("uisound"))
        {
            loader = AddStaticMap(name,vec);
        }
        else
        {
            loader = AddDynamicMap(name,vec);
        }

        return loader;
    }

    // 加载动态音效资源(bgm以外的一些2d,3d音效)
    private TianyuSoundResLoader AddDynamicMap(string name,Vector3 vec)
    {
        TianyuSoundResLoader loader = null;
        // A cached loader keeps the position it was created with, and queued callbacks receive
        // that stored position rather than the one passed in the current request.
        if(mDynamicMap.TryGetValue(name,out loader))
        {
            return loader;
        }
        loader = CreateSoundResLoader(name, vec);
        

        mDynamicMap.Add(name, loader);
        return loader;
    }

    // 加载静态声音资源（bgm和uisound）
    private TianyuSoundResLoader AddStaticMap(string name, Vector3 vec)
    {
        TianyuSoundResLoader loader = null;
        if (mStaticMap.TryGetValue(name, out loader))
        {
            return loader;
        }
        loader = CreateSoundResLoader(name, vec);

        mStaticMap.Add(name, loader);
        return loader;
    }

    // 声音资源加载  加载ab->加载音频文件
    private TianyuSoundResLoader CreateSoundResLoader(string name,Vector3 vec)
    {
        TianyuSoundResLoader loader = new TianyuSoundResLoader(name, vec);

        return loader;
    }

    // 2d,预载来自静态，动态map
    private void PlayOneShot(AudioClip ac,Vector3 pos)
    {
        if (ac == null)
        {
            return;
        }
        // The SOUND_ON setting is read at play time, so it also silences callbacks that were
        // queued before sound was turned off.
        if (ProjectSetting.GetGameSetting((int)Setting.ITEM.SOUND_ON) == 0)
            return;
        if (mClipSource == null)
        {
            mClipSource = SoundUtility.Get2DAudioSource(SOUND_SOURCE);
        }
        
        if (mClipSource != null)
        {
            // One shared source with fixed volume 0.6 and a fully 2D blend plays every UI sound;
            // PlayOneShot lets overlapping clips layer on it.
            mClipSource.volume = 0.6f;
            mClipSource.spatialBlend = 0.0f;
            mClipSource.PlayOneShot(ac);
        }
    }
    public override void Play3DSound(string name, float x, float y, float z)
    {
        if (string.IsNullOrEmpty(name))
        {
            return;
        }
        mCurrnt3dSoundName = name;

        Vector3 vec = new Vector3(x, y, z);
        mCurLoader = AddMap(name, vec);
        if (mCurLoader == null)
        {
            Debugger.Log("CreateLoad TianyuSoundResLoader Error");
            return;
        }
        if (mCurLoader.IsFinish())
        {
            // A clip that has already loaded plays at the position of this call, while a queued
            // play uses the position stored in the loader when it was first created for this name.
            PlayOneShot3d(mCurLoader.GetAudioClip(), vec);
        }
        else
        {
            mCurLoader.AddCallBack(PlayOneShot3d);
        }
        if (!mCurLoader.IsLoading())
        {
            mCurLoader.Load(false, false);
        }
    }

    /// <summary>
    /// This ring index into the ten pooled 3D sources wraps from 9 back to 0.
    /// </summary>
    int playNowIndex = 0;//保证所有音效在 10个uiaudio播发出来 


    /// <summary>
    /// This returns the pooled source at playNowIndex without checking whether it is still playing,
    /// after setting it to a full 3D blend with linear rolloff from distance 1 to 32. It logs and
    /// returns null if init3dSound has not filled that slot.
    /// </summary>
    AudioSource checkIsPlaying()
    {
        AudioSource _as = null;

        m3dClipSource.TryGetValue(playNowIndex, out _as);
        if (_as != null)
        {
            _as.volume = 0.6f;
            _as.spatialBlend = 1.0f;
            _as.minDistance = 1;
            _as.maxDistance = 32;
            _as.rolloffMode = AudioRolloffMode.Linear;
            return _as;
        }
        Debugger.Log("checkIsPlaying ===erroro==="+ playNowIndex);
        return null;
    }


    // 3d,来自动态map
    private void PlayOneShot3d(AudioClip ac, Vector3 pos)
    {
        if (ac == null)
        {
            return;
        }
        if (ProjectSetting.GetGameSetting((int)Setting.ITEM.SOUND_ON) == 0)
            return;
        AudioSource _as = checkIsPlaying();  //保证同时发音的次数

        if (_as != null)
        {
            _as.transform.position = pos;
            _as.PlayOneShot(ac);
        }

        // The index advances even when no source was found. For example, the eleventh 3D sound in
        // a row lands on source 0 again and layers onto whatever that source is still playing.
        playNowIndex++;
        if (playNowIndex > 9)
        {
            playNowIndex = 0;
        }
        
    }

    private void PlayAtVoiceSource(AudioClip ac,Vector3 vec)
    {
        if (ac == null)
        {
            return;
        }
        if (ProjectSetting.GetGameSetting((int)Setting.ITEM.SOUND_ON) == 0)
            return;
        if (mVoiceSource == null)
        {
            mVoiceSource =  SoundUtility.Get2DAudioSource(VOICE_SOURCE);
        }
        
        if (mVoiceSource != null)
        {
            // The voice ducks the music to 0.3. ResumeBGM and a completed FadeBGM both restore
            // Default_BGM_Value.
            setBGMvale(0.3f);
            mVoiceSource.Stop();
            // The clip the voice source held before is destroyed before the new clip is assigned.
            ReleaseClip(mVoiceSource);
            mVoiceSource.clip = ac;
            mVoiceSource.Play();
        }
    }

    // 清理某个静态资源，同时卸载其ab包
    private void RemoveStaticMap(string key)
    {
        TianyuSoundResLoader loader;
        if (!string.IsNullOrEmpty(key) && mStaticMap.TryGetValue(key, out loader))
        {
            loader.Dispose(key);
            // Static entries also unload their asset bundle, by lowercased name; removing a
            // dynamic entry only disposes its loader.
            MFUnityAssetBundleManager.GetInstance().UnloadAssetBundle(key.ToLower(),true,true);
            mStaticMap.Remove(key);
        }
    }
    
    // 清理某个动态资源
    public void RemoveDynamicMap(string key)
    {
        TianyuSoundResLoader loader;
        if (!string.IsNullOrEmpty(key) && mDynamicMap.TryGetValue(key, out loader))
        {
            loader.Dispose(key);
            mDynamicMap.Remove(key);
        }
    }

    private void PlayBGM(AudioClip ac, Vector3 vec)
    {
        if (ac == null)
        {
            return;
        }

        if (mBGMSource == null)
        {
            // The music source is created muted and looping, so on the first switch FadeBGM skips
            // the fade-out loop.
            mBGMSource = SoundUtility.Get2DAudioSource(BGM_SOURCE);
            mBGMSource.volume = 0;
            mBGMSource.loop = true;
        }

        if (mBgmCoroutine != null)
        {
            GameGlobal.Instance.StopCoroutine(mBgmCoroutine);
            mBgmCoroutine = null;
        }
        // A new switch stops a running fade so the newest clip wins. With FadeTime 2 and
        // Default_BGM_Value 0.8, the volume drops by 0.4 per second, so a track at full volume
        // fades out in 2 seconds and one ducked to 0.3 fades out in 0.75 seconds.
        mBgmCoroutine = GameGlobal.Instance.StartCoroutine(FadeBGM(ac, 2));
    }

    public IEnumerator FadeBGM(AudioClip ac,float FadeTime)
    {
        while(mBGMSource.volume > 0)
        {
            mBGMSource.volume -= Default_BGM_Value * Time.deltaTime / FadeTime;
            yield return null;
        }
        // The previous track is unloaded only when it differs from the new one: going A to B and
        // back to A before the fade ends keeps A loaded. Clearing prev lets the next switch record
        // the track that is current at that point.
        if (mPrevBGMName != mCurrentBGMName)
            RemoveStaticMap(mPrevBGMName);
        mPrevBGMName = null;
        mBGMSource.Stop();
        // Unless it is the new clip, the old clip is destroyed before the new one is assigned. It
        // may be the same object RemoveStaticMap just freed.
        if (mBGMSource.clip != ac)
            UnityEngine.Object.DestroyImmediate(mBGMSource.clip, true);
        mBGMSource.clip = ac;
        // The new track starts directly at Default_BGM_Value, not on a rising ramp.
        mBGMSource.volume = Default_BGM_Value;
        // With BGM_ON off, the clip is assigned but not started; ResumeBGM starts it later once
        // the setting is on.
        if (ProjectSetting.GetGameSetting((int)Setting.ITEM.BGM_ON) != 0)
            mBGMSource.Play();
    }

    public void StopBGM()
    {
        if (mBGMSource == null)
        {
            return;
        }
        mBGMSource.Stop();
    }

    public void StopVoice()
    {
        if (mVoiceSource != null)
        {
            mVoiceSource.Stop();
        }
    }

    public void PauseBGM()
    {
        if (mBGMSource == null)
        {
            return;
        }
        mBGMSource.Pause();
    }

    public void setBGMvale(float volume)
    {
        if (mBGMSource == null)
        {
            return;
        }
        mBGMSource.volume = volume;
    }

    public void ResumeBGM()
    {
        if (mBGMSource == null)
        {
            return;
        }

        if (ProjectSetting.GetGameSetting((int)CommonUnity3D.MFUnity.Setting.ITEM.BGM_ON) == 0)
            return;
        // If the source has no clip but a track name is recorded, the name is blanked so that
        // PlayBGM's same-name guard lets the track load again.
        if(mBGMSource.clip == null && !string.IsNullOrEmpty(mCurrentBGMName))
        {
            string name = mCurrentBGMName;
            mCurrentBGMName = string.Empty;
            PlayBGM(name);
        }
        else if(!mBGMSource.isPlaying)
        {
            mBGMSource.Play();
        }
        // This restores full music volume after a voice has ducked it.
        mBGMSource.volume = Default_BGM_Value;
    }

    // 清理动态资源map
    void CleanDynamicMap()
    {
        Debugger.Log("释放音效完成1");

        // The keys are copied because RemoveDynamicMap changes the dictionary, and changing it
        // while iterating over it throws.
        List<string> keys = new List<string>(mDynamicMap.Keys);
        foreach (string key in keys)
        {
            RemoveDynamicMap(key);
        }
        Debugger.Log("释放音效完成2");

        mDynamicMap.Clear();
    }

    // 清理静态资源map
    void CleanStaticMap()
    {
        Debugger.Log("释放音效完成3");

        List<string> keys = new List<string>(mStaticMap.Keys);
        foreach (string key in keys)
        {
            // Keys containing "bgm" are skipped, so their clips are not destroyed, but Clear still
            // empties the map, and a later PlayBGM of the same name creates a fresh loader.
            if (key.IndexOf("bgm") == -1)
            {
                RemoveStaticMap(key);
            }
        }
        mStaticMap.Clear();
    }

    private void ReleaseClip(AudioSource audios)
    {
        if (audios == null || audios.clip == null)
            return;
        UnityEngine.Object.DestroyImmediate(audios.clip, true);
    }

    // 清理语音
    public void CleanVoice()
    {
        ReleaseClip(mVoiceSource);
    }

    public void CleanResourceMap(bool cleanDynamic,bool cleanStatic)
    {
        if (cleanDynamic)
        {
            CleanDynamicMap();
        }
        if (cleanStatic)
        {
            CleanStaticMap();
        }

        // The current voice is removed even when cleanDynamic is false. Clearing the names lets
        // the same voice play again, and it makes any pending FadeBGM call RemoveStaticMap with
        // null, which does nothing.
        RemoveDynamicMap(mCurrntVoiceName);
        CleanVoice();

        mCurrntVoiceName = null;
        mCurrntSoundName = null;
        mPrevBGMName = null;
    }

    // 声音资源加载类，负责加载ab包资源
    // 从ab包拿出音频文件进行加载，播放
    internal class TianyuSoundResLoader
    {
        /// <summary>
        /// Holds one clip name, its loaded clip, the load state and a multicast list of play
        /// callbacks. The position given here is what every queued callback receives.
        /// </summary>
        public TianyuSoundResLoader(string url,Vector3 vec)
        {
            mVec = vec;
            init(url);
        }

        public TianyuSoundResLoader(string url)
        {
            init(url);
        }

        private void init(string url)
        {
            ClipUrl = url;
            CreateAssetbundleLoader();
        }

        public string ClipUrl
        {
            get;
            private set;
        }

        public void AddCallBack(TianyuSoundResLoaderCallBack cb)
        {
            mLoadCallBack += cb;
        }
        public void Load(bool loadABAsync = true,bool loadUnityObjAsync = true)
        {
            MFUnityAssetBundleManager.GetInstance().LoadAsset(ClipUrl, loadABAsync, loadUnityObjAsync, OnLoadCallBack, (object)null, (Type)null);
            mIsLoading = true;
        }

        public bool IsLoading()
        {
            return mIsLoading;
        }

        private void CreateAssetbundleLoader()
        {
        }

        private void OnLoadCallBack(string name, UnityEngine.Object o, object userdata, bool isLoadOK)
        {
            if (isLoadOK)
            {
                mClip = o as AudioClip;
                // After the clip is taken out, its bundle is unloaded at once, while the clip
                // object itself is kept in mClip.
                MFUnityAssetBundleManager.GetInstance().UnloadAssetBundleImmediate(ClipUrl.ToLower(), false, false);
            }
            else
            {
                Debugger.LogError("TianyuSoundResLoader loadResError:" + ClipUrl);
            }
            // The callbacks run on failure too, but doCallBack drops them when the clip is null.
            // mLoadFinsih becomes true either way, so later plays of a failed name get a null clip
            // and do nothing.
            doCallBack(mClip);
            mLoadFinsih = true;
        }

        /// <summary>
        /// The callback list is cleared after it runs, so each queued play happens only once.
        /// </summary>
        private void doCallBack(AudioClip ac)
        {
            if (ac == null)
            {
                mLoadCallBack = null;
                return;
            }
            if (mLoadCallBack != null)
            {
                mLoadCallBack(ac, mVec);
                mLoadCallBack = null;
            }
        }

        public void Dispose(string name)
        {
            // The clip is destroyed along with the data it loaded, so any AudioSource still
            // holding this clip loses it.
            if (mClip != null)
            {
                UnityEngine.Object.DestroyImmediate(mClip, true);
                mClip = null;
            }
            mLoadCallBack = null;
        }

        public bool IsFinish()
        {
            return mLoadFinsih;
        }

        public AudioClip GetAudioClip()
        {
            return mClip;
        }
        private AudioClip mClip = null;
        private bool mLoadFinsih = false;
        public Vector3 mVec = Vector3.zero;
        public TianyuSoundResLoaderCallBack mLoadCallBack = null;
        public bool mIsLoading = false;
        public delegate void TianyuSoundResLoaderCallBack(AudioClip ac,Vector3 vec);
    }

}
