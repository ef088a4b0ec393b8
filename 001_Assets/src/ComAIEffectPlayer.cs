/*
 * Plays effects for units or world positions, along with their sound, camera animation and camera
 * shake, and tracks each effect object by an integer ID. PlayEffect builds an EffectBackInfo and
 * sends it to FilterCallBack, either directly or through EffectMgr's limiter. FilterCallBack then
 * either replays an object the render target already caches or starts a load that is tracked in
 * LoadingEffect by file name. EffectBundleLoadBack and PlayEffectBundle place and start the loaded
 * object, and register it in EffectObjectTable or EffectBuffTable. The Stop, Clear and Dispose
 * paths pass objects to DestroyOrUnloadAEffect, and StopBuffList holds buff IDs stopped before
 * their object arrived. ComAIItemEffect moves an item toward a target and plays a pickup effect.
 */
using System;
using System.IO;
using System.Collections.Generic;

using UnityEngine;
using CommonLang;
using CommonAI;

public partial class ComAIEffectPlayer : IDisposable
{
    /// <summary>
    /// Signature of FilterCallBack, wrapped and handed to EffectMgr.AddFilterEffect when effect
    /// limiting is on.
    /// </summary>
    public delegate void FilterEffectCallBack(EffectBackInfo userdata);
    /// <summary>
    /// Called with an effect object through RemoveBeforeCallback, which PlayEffectBundle passes to
    /// UnitEffectMono.TryToPlay.
    /// </summary>
    public delegate void OnRemoveBeforeHandle(GameObject obj);

    /// <summary>
    /// One effect request, carried as user data through the loader and into the render target's
    /// repeat-effect cache.
    /// </summary>
    public class EffectBackInfo
    {
        /// <summary>
        /// Name is the file name without its extension, e.g. "fx/hit.prefab" gives "hit";
        /// isNeedTarget records whether a render target was given.
        /// </summary>
        public EffectBackInfo(CommonAI.Zone.LaunchEffect effect, AssetCellUnit target, Vector3 pos, Vector3 angle,
            string _name, int _id, bool randompos = false, bool isBuff = false)
        {
            Effect = effect;
            RenderTarget = target;
            Positon = pos;
            Angle = angle;
            FileName = _name;
            Name = Path.GetFileNameWithoutExtension(_name);
            ID = _id;
            Randompos = randompos;
            IsBuff = isBuff;
            if (target != null)
            {
                isNeedTarget = true;
            }
            else
            {
                isNeedTarget = false;
            }
        }
        /// <summary>
        /// Sets only the listed fields: FileName stays null, ID 0, Angle zero and isNeedTarget
        /// false, and Name is stored without stripping a path or extension.
        /// </summary>
        public EffectBackInfo(CommonAI.Zone.LaunchEffect effect, AssetCellUnit target, Vector3 pos, string _name, bool randompos = false, bool isBuff = false)
        {
            Effect = effect;
            RenderTarget = target;
            Positon = pos;
            Name = _name;
            Randompos = randompos;
            IsBuff = isBuff;
        }

        public CommonAI.Zone.LaunchEffect Effect { get; private set; }

        public AssetCellUnit RenderTarget { get; private set; }

        public Vector3 Positon { get; private set; }

        public Vector3 Angle { get; private set;}

        public string Name { get; private set; }
        public string FileName { get; private set; }

        public bool Randompos { get; private set; }

        /// <summary>
        /// Assigned from CountID by PlayEffect; the key used in both object tables and in
        /// StopBuffList.
        /// </summary>
        public int ID { get; set; }

        public bool IsBuff { get; set; }

        public bool isNeedTarget  { get; set; }//是否需要target
    }

    AssetBoundleLoader Loader = new AssetBoundleLoader();

    /// <summary>
    /// Next effect ID to hand out; PlayEffect resets it to 0 when it reaches Int32.MaxValue.
    /// </summary>
    int CountID = 0;

    /// <summary>
    /// Loaded non-buff objects that have a render target, keyed by request ID.
    /// </summary>
    HashMap<int, GameObject> EffectObjectTable = new HashMap<int, GameObject>();

    /// <summary>
    /// Loaded buff objects, keyed by request ID; they stay until StopBuffEffect or ClearBuffEffect.
    /// </summary>
    HashMap<int, GameObject> EffectBuffTable = new HashMap<int, GameObject>();

    /// <summary>
    /// Buff IDs that StopBuffEffect could not find loaded yet; the object is discarded when it
    /// arrives and the ID is then removed.
    /// </summary>
    List<int> StopBuffList = new List<int>();

    /// <summary>
    /// 储存loading中的特效列表
    /// </summary>
    HashMap<string, EffectBackInfo> LoadingEffect = new HashMap<string, EffectBackInfo>();

    public ComAIEffectPlayer(OnRemoveBeforeHandle handle = null)
    {
        setRemoveBeforeHandle(handle);
    }

    public void setRemoveBeforeHandle(OnRemoveBeforeHandle handle = null)
    {
        mRemoveBeforehandle = handle;
    }

    #region IDisposable

    /// <summary>
    /// Only the first call does any work; once disposed is set, PlayEffectBundle discards every
    /// object that is still arriving.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (disposed)
        {
            return;
        }
        if (disposing)
        {
            ClearEffect();
            ClearBuffEffect();
        }
        mRemoveBeforehandle = null;
        disposed = true;
    }

    public void Dispose()
    {
        Dispose(true);
    }

    #endregion

    private OnRemoveBeforeHandle mRemoveBeforehandle = null;
    private bool disposed = false;
};

#region Callback by bundle
public partial class ComAIEffectPlayer : IDisposable
{
    /// <summary>
    /// The code in the callback will call by para nUserData
    /// </summary>
    private void EffectBundleLoadBack(GameObject o, System.Object nUserData, bool isLoadOk)
    {
        if (isLoadOk)
        {
            // Each successfully loaded object is counted here; DestroyOrUnloadAEffect calls
            // StopEffect to balance it unless isUnload is already set.
            EffectMgr.Instance.PlayEffect();
            // An object from the loader's cache still carries isUnload from its last use; it
            // counts again from here, so discarding it lowers the count.
            UnitEffectMono cached = o.GetComponent<UnitEffectMono>();
            if (cached != null)
                cached.isUnload = false;
            EffectBackInfo pending = null;
            // A later request for this file that was stopped while loading is dropped, and the
            // object goes to this request (nUserData) instead.
            if (LoadingEffect.TryGetValue((nUserData as EffectBackInfo).FileName, out pending) && pending != nUserData && StopBuffList.Contains(pending.ID))
            {
                StopBuffList.Remove(pending.ID);
                LoadingEffect.Remove(pending.FileName);
            }
            // False means the object was discarded (disposed or stopped ID) or the request had no
            // usable effect, so nothing is registered or cached.
            if (PlayEffectBundle(o, nUserData))
            {
                EffectBackInfo ebi = nUserData as EffectBackInfo;
                EffectBackInfo ebinfo = null;
                // LoadingEffect keeps one entry per file, and a repeat request while loading
                // overwrites it. The object is placed using the first request (nUserData) but is
                // registered under the latest request's ID and target, unless that one was stopped.
                if (LoadingEffect.TryGetValue(ebi.FileName, out ebinfo))
                {
                    ebi = ebinfo;
                    LoadingEffect.Remove(ebi.FileName);
                }
                // Only effects with a render target are entered in a table and cached, so
                // StopEffect and ClearEffect never reach world-position effects.
                if (ebi.RenderTarget != null)
                {
                    // Every child transform, including the root, takes the target's layer.
                    Transform[] tfs = o.transform.GetComponentsInChildren<Transform>();
                    foreach (Transform tf in tfs)
                    {
                        tf.gameObject.layer = ebi.RenderTarget.GetLayer();
                    }
                    if (ebi.IsBuff)
                    {
                        Debugger.Log("AddEffectBuffTableinfo.ID=" + ebi.ID);
                        EffectBuffTable.Add(ebi.ID, o);
                    }
                    else
                    {
                        EffectObjectTable.Add(ebi.ID, o);
                    }

                    // The cache keeps the first request's info (nUserData), so a later
                    // FilterCallBack replay places the object from that request.
                    ebi.RenderTarget.AddRepeatEffect(ebi.Name, o, nUserData);
                }
            }
        }
        // Runs on failed loads too, so a failed file does not block later requests for it.
        LoadingEffect.Remove((nUserData as EffectBackInfo).FileName);
    }

    /// <summary>
    /// Places, names, shows or hides and starts an effect object; also used directly by
    /// FilterCallBack for objects cached on the target.
    /// </summary>
    public bool PlayEffectBundle(GameObject o, System.Object nUserData)
    {
        EffectBackInfo ebi = nUserData as EffectBackInfo;
        // Either the player was disposed or the ID was stopped while loading; the object is handed
        // back and the ID is consumed.
        if (disposed || StopBuffList.Contains(ebi.ID))
        {
            DestroyOrUnloadAEffect(o);
            StopBuffList.Remove(ebi.ID);
            return false;
        }

        CommonAI.Zone.LaunchEffect effect = ebi.Effect;
        //设置特效缩放比例（如果有设置）
        if (effect.ScaleToBodySize != 0)
        {
            o.transform.localScale = new Vector3(effect.ScaleToBodySize, effect.ScaleToBodySize, effect.ScaleToBodySize);
        }


        // Three placement cases: a render target, a non-zero world position, or neither, in which
        // case the transform is left as it is.
        if (ebi.RenderTarget != null)
        {
            if (string.IsNullOrEmpty(effect.Name))
            {
                o.name = o.name;
            }
            else
            {
                if ( o == null || effect == null )
                {
                    Debugger.Log("error effect");
                    return false;
                }

                if (ebi.RenderTarget != null)
                {
                    o.name = effect.Name;
                }
                else
                {
                    if (ebi.isNeedTarget)
                    {
                        UnityEngine.Object.Destroy(o);
                        return false;
                    }
                    o.name = effect.Name; //frame prefab role
                }

            }

            // A disposed target gives no anchor, so the effect falls back to the request's world
            // position below.
            Transform targetT = null;
            if (ebi != null && ebi.RenderTarget != null && !ebi.RenderTarget.IsDisposed)
                targetT = ebi.RenderTarget.DummyRoot.transform;


            // A named bind part replaces the dummy root as the anchor when that node is found.
            if (!string.IsNullOrEmpty(effect.BindPartName) && targetT != null)
            {
                GameObject bindGo = ebi.RenderTarget.GetDummyNode(effect.BindPartName).gameObject;
                if (bindGo != null)
                {
                    targetT = bindGo.transform;
                }
            }

            if (targetT != null)
            {
                Transform p = targetT;
                // BindBody parents the effect at zero local offset so it follows the target;
                // otherwise it copies the anchor's world pose once and stays detached.
                if (effect.BindBody)
                {
                    //先绑到节点下面，否间无法选床世界特效的位置
                    o.transform.parent = p;
                    o.transform.localPosition = Vector3.zero;
                    o.transform.localEulerAngles = Vector3.zero;
                    o.transform.localRotation = Quaternion.identity;
                }
                else
                {
                    o.transform.parent = null;
                    o.transform.position = p.position;
                    o.transform.rotation = p.rotation;
                    o.transform.eulerAngles = p.eulerAngles;
                }
            }
            else
            {
                o.transform.parent = null;
                o.transform.position = ebi.Positon;
            }
        }
        else if (ebi.Positon != Vector3.zero)
        {
            if (string.IsNullOrEmpty(effect.Name))
            {
                o.name = o.name;
            }
            else
            {
                o.name = effect.Name;
            }
            o.transform.position = ebi.Positon;
        }
        // A non-zero Angle is applied after placement and overrides the rotation taken from the
        // anchor.
        if (ebi.Angle != Vector3.zero)
        {
            o.transform.eulerAngles = ebi.Angle;
        }

        if (ebi.Randompos)
        {
            // The seed ORs the tick count's low 32 bits with its high bits; the yaw is a whole
            // number of degrees from 0 to 359.
            long tick = DateTime.Now.Ticks;
            System.Random rd = new System.Random(unchecked((int)((tick & 0xffffffffL) | (tick >> 32))));
            int randomvalue = rd.Next(0, 360);
            o.transform.rotation = Quaternion.Euler(0, randomvalue, 0);
        }

        // Only effects with a target go through the settings check; others are always shown.
        bool bload = true;
        if (ebi.RenderTarget != null)
        {
            bload = isLoadEffect(ebi.FileName, ebi.RenderTarget is TianyuAIActor);
        }
        o.SetActive(bload);

        // Cached objects already carry the component from an earlier play, so it is reused.
        UnitEffectMono uem = o.GetComponent<UnitEffectMono>();
        if (uem == null)
        {
            uem = o.AddComponent<UnitEffectMono>();
        }
        uem.name = ebi.Name;
        uem.isLoading = false;
        // Buffs are not destroyed when they end; they stay until they are stopped or cleared.
        uem.destroyWhenEnding = !ebi.IsBuff;
        uem.playOnStart = true;

        // The duration is converted from milliseconds to seconds, e.g. 2500 gives 2.5.
        uem.TryToPlay(effect.EffectTimeMS / 1000f, RemoveBeforeCallback);
        return true;
    }

    /// <summary>
    /// Dispose clears the handle, so after that this does nothing.
    /// </summary>
    void RemoveBeforeCallback(GameObject obj)
    {
        if (mRemoveBeforehandle != null)
        {
            mRemoveBeforehandle(obj);
        }
    }

    /// <summary>
    /// Only paths containing "/res/effect/equip/" are gated. With setting 0 equal to 1 all are
    /// shown; otherwise, if setting 1 equals 1, only those on a TianyuAIActor are shown; otherwise
    /// none are. FileName is lowercased, so the path match is lowercase.
    /// </summary>
    private bool isLoadEffect(string url, bool isActor)
    {
        if (url.Contains("/res/effect/equip/"))
        {
            if (Assets.Scripts.Setting.ProjectSetting.GetGameSetting(0) == 1)
            {
                return true;
            }
            else if (Assets.Scripts.Setting.ProjectSetting.GetGameSetting(1) == 1)
            {
                if (isActor)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        return true;
    }
};
#endregion

#region UnityEffectPlayer members.

public partial class ComAIEffectPlayer : IDisposable
{
    /// <summary>
    /// Forwards with a zero angle; the second overload forwards with senderId 0.
    /// </summary>
    public int PlayEffect(CommonAI.Zone.LaunchEffect effect, EffectPriority priority, AssetCellUnit renderUnit, Vector3 pos, bool randompos = false, bool isbuff = false,uint senderId = 0)
    {
        return PlayEffect(effect, priority, renderUnit, pos, Vector3.zero, senderId, randompos, isbuff);
    }
    public int PlayEffect(CommonAI.Zone.LaunchEffect effect, EffectPriority priority, AssetCellUnit renderUnit, Vector3 pos, Vector3 angle, bool randompos = false, bool isbuff = false)
    {
        uint senderId = 0;
        return PlayEffect(effect, priority, renderUnit, pos,angle, senderId, randompos, isbuff);
    }
    /// <summary>
    /// 播放特效
    /// </summary>
    /// <param name="pos">特效绝对位置，与Unit指向的位置相同</param>
    /// <returns>特效ID</returns>
    public int PlayEffect(CommonAI.Zone.LaunchEffect effect, EffectPriority priority, AssetCellUnit renderUnit, Vector3 pos,Vector3 angle,uint senderId, bool randompos = false, bool isbuff = false)
    {
        // Returns -1 when no visual is started: a null effect, no target and zero position, or an
        // empty Name. Sound and camera animation still run in the last two cases.
        int ID = -1;
        if (effect == null)
        {
            return ID;
        }

        if (!string.IsNullOrEmpty(effect.SoundName))
        {
            Vector3 v = Vector3.zero;
            // Sound plays at the unit's position when there is one, otherwise at pos.
            if (renderUnit != null && renderUnit != null)
            {
                v = renderUnit.Position;
            }
            else
            {
                v = pos;
            }
            TianyuSoundManager.GetTianyuInstance().Play3DSound(effect.SoundName, v.x, v.y, v.z);
        }

        if (!string.IsNullOrEmpty(effect.CameraAnimation))
        {
            // A value containing a comma goes to the CameraManager on "CameraNode" along with
            // senderId. Any other value is taken as a clip name on the main camera's Animation and
            // plays only if that clip exists.
            if (effect.CameraAnimation.Contains(",") && renderUnit != null)
            {
                CameraManager cam = GameObject.Find("CameraNode").GetComponent<CameraManager>();
                cam.ObjId = senderId;
                cam.doAnimation (effect.CameraAnimation);
            }
            else if (Camera.main != null)
            {
                Animation ani = Camera.main.GetComponent<Animation>();
                if (ani)
                {
                    AnimationClip clip = ani.GetClip(effect.CameraAnimation);
                    if (clip)
                    {
                        ani.Play(effect.CameraAnimation);
                    }
                }
            }
        }

        if (pos != Vector3.zero || renderUnit != null)
        {
            if (effect.EarthQuakeMS > 0 && Camera.main != null)
            {
                // The shake uses the same amplitude on all three axes, with the duration converted
                // from milliseconds to seconds.
                iTween.ShakeRotation(Camera.main.gameObject, new Vector3(effect.EarthQuakeXYZ, effect.EarthQuakeXYZ, effect.EarthQuakeXYZ), effect.EarthQuakeMS / 1000f);
            }

            if (!string.IsNullOrEmpty(effect.Name))
            {
                // IDs therefore run from 0 to Int32.MaxValue - 1 and then start reusing values; -1
                // is never produced here.
                if (CountID == System.Int32.MaxValue)
                {
                    CountID = 0;
                }
                ID = CountID++;
                // The lowercased name is the loader key, so "FX/Hit.prefab" and "fx/hit.prefab"
                // share one pending load.
                string tempName = effect.Name.ToLower();
                EffectBackInfo info = new EffectBackInfo(effect, renderUnit, pos, angle, tempName, ID, randompos, isbuff);
                // The ID is returned at once in both cases; with limiting on, EffectMgr decides
                // whether and when FilterCallBack runs.
                if (EffectMgr.Instance.DoLimit)
                {
                    FilterEffect(info, priority);
                }
                else
                {
                    FilterCallBack(info);
                }
            }
        }

        return ID;
    }

    /// <summary>
    /// 销毁或回到特效对象池
    /// </summary>
    private void DestroyOrUnloadAEffect(GameObject eff)
    {
        // The object is marked as unloaded before it is handed back to the resource manager. One
        // that ended by itself was unloaded, and lowered the count, already.
        UnitEffectMono uem = eff.GetComponent<UnitEffectMono>();
        // StopEffect is called only for objects not already marked unloaded, so each loaded object
        // is subtracted at most once.
        if (uem == null || !uem.isUnload)
        {
            EffectMgr.Instance.StopEffect();
        }
        if (uem != null)
        {
            if (!uem.isUnload)
            {
                uem.isUnload = true;
            }
        }
        // Every object passed here, stopped or not, goes to CollectUnitInstance.
        ResourceManager.ResourceMgr.Instance.CollectUnitInstance(eff);
    }

    /// <summary>
    /// 清除特效
    /// </summary>
    public void ClearEffect()
    {
        // Clearing LoadingEffect does not cancel loads in progress; when one arrives, it registers
        // under its own request.
        foreach (KeyValuePair<int, GameObject> eff in EffectObjectTable)
        {
            if (eff.Value != null)
            {
                DestroyOrUnloadAEffect(eff.Value);
            }
        }
        EffectObjectTable.Clear();
        LoadingEffect.Clear();
    }

    /// <summary>
    /// Only reaches non-buff objects that are already loaded; unlike StopBuffEffect, an ID that is
    /// still loading is not recorded.
    /// </summary>
    public void StopEffect(int objID)
    {
        if (objID == -1)
        {
            return;
        }
        GameObject go = EffectObjectTable.Get(objID);
        if (go != null)
        {
            DestroyOrUnloadAEffect(go);
            EffectObjectTable.Remove(objID);
        }
    }

    /// <summary>
    /// 清楚special buff特效
    /// </summary>
    public void ClearBuffEffect()
    {
        // StopBuffList is emptied too, so a buff stopped while loading is no longer discarded when
        // its object arrives.
        foreach (KeyValuePair<int, GameObject> eff in EffectBuffTable)
        {
            if (eff.Value != null)
            {
                DestroyOrUnloadAEffect(eff.Value);
            }
        }
        EffectBuffTable.Clear();
        StopBuffList.Clear();
    }

    /// <summary>
    /// Null for -1 or for a buff whose object has not arrived.
    /// </summary>
    public GameObject GetBuffObject(int objID)
    {
        if (objID == -1)
        {
            return null;
        }
        GameObject go = null;
        if( EffectBuffTable.TryGetValue(objID, out go) )
            return go;
        return null;
    }

    /// <summary>
    /// E.g. buff 7 stopped before loading puts 7 in StopBuffList; when its object arrives,
    /// PlayEffectBundle discards it and removes 7.
    /// </summary>
    public void StopBuffEffect(int objID)
    {
        if (objID == -1)
        {
            return;
        }
        GameObject go = EffectBuffTable.Get(objID);
        if (go != null)
        {  
            Debugger.Log("StopEffectBuffTable=" + objID);
            DestroyOrUnloadAEffect(go);
            EffectBuffTable.RemoveByKey(objID);
        }
        else
        {
            Debugger.Log("StopBuffListID=" + objID);
            StopBuffList.Add(objID);
        }
    }

    /// <summary>
    /// Only affects buffs whose object is already loaded.
    /// </summary>
    public void ResetBuffEffect(int objID)
    {
        if (objID == -1)
        {
            return;
        }
        GameObject go = EffectBuffTable.Get(objID);
        if (go != null)
        {
            UnitEffectMono uem = go.GetComponent<UnitEffectMono>();
            if (uem != null)
            {
                uem.ResetEffect();
            }
        }
    }

    
public void FilterEffect(EffectBackInfo info, EffectPriority priority=EffectPriority.Indifferent)
{
	EffectMgr.Instance.AddFilterEffect(info,new FilterEffectCallBack(FilterCallBack),priority);  
}	
	
/// <summary>
/// Runs directly from PlayEffect, or later through EffectMgr when limiting is on.
/// </summary>
public void FilterCallBack(EffectBackInfo effectinfo)
{
    AssetCellUnit renderTarget = effectinfo.RenderTarget;
    string fileName = effectinfo.FileName;
    string effectName = Path.GetFileNameWithoutExtension(fileName);
    GameObject cachedObject = null;
    System.Object cachedUserData = null;
    // Replays with the cached object and the first request's data, so the position, ID and buff
    // flag come from that request, and the new ID goes into no table.
    if (renderTarget != null && renderTarget.hasRepeatEffect(effectName, out cachedObject, out cachedUserData))
    {//特效缓存
        PlayEffectBundle(cachedObject, cachedUserData);
    }
    else
    {
        // Only the first request per file starts a load; later ones overwrite the entry, and the
        // loaded object is registered under the latest one.
        if(!LoadingEffect.ContainsKey(fileName))
        {
	        LoadingEffect.Add(fileName,effectinfo);
            new UnitLoader(fileName, effectName, new AssetBoundleLoader.LoadResCallBack(EffectBundleLoadBack), effectinfo, !TianyuBattle.Instance.IsReady());
        }
        else
        {
            LoadingEffect.Put(fileName, effectinfo);
        }
    }
    
}

} ;

#endregion

/// <summary>
/// Moves a loaded item toward a target each frame, then plays a pickup effect and removes itself.
/// </summary>
public class ComAIItemEffect : MFMonoBehaviour
{
    /// <summary>
    /// Movement speed in units per second.
    /// </summary>
    const float Speed = 10f;

    GameObject Target;

    string PickUpEffect;

    bool IsStart = false;

    void Start()
    { 
    }

    void Update()
    {
        if (IsStart)
        {           
            if(this.Target != null)
            {
                float distance = Vector3.Distance(this.gameObject.transform.position, this.Target.transform.position);

                // Within 0.5 units counts as picked up.
                if (distance < 0.5f)
                {
                    if (!string.IsNullOrEmpty(this.PickUpEffect))
                    {
                        CommonAI.Zone.LaunchEffect effect = new CommonAI.Zone.LaunchEffect();
                        effect.Name = this.PickUpEffect;
                        effect.BindBody = true;
                        // A fresh player with no render target places the effect at the target's
                        // position; BindBody has no effect without a target, and the object enters
                        // no table.
                        ComAIEffectPlayer p = new ComAIEffectPlayer();
                        p.PlayEffect(effect, EffectPriority.Item_Effect, null, this.Target.transform.position);
                    }

                    AssetBoundleLoader.RemoveObject(gameObject);
                }
                else
                {
                    // E.g. deltaTime 0.02 moves 0.2 units; at distance 4 that is amount 0.05 of
                    // the offset. The cap at 1 stops an overshoot when the step is longer than the
                    // remaining distance.
                    float val = Time.deltaTime * Speed;
                    float amount = val / distance;
                    if (amount > 1.0f)
                    {
                        amount = 1f;
                    }
                    //开始移动
                    Vector3 dstPos = this.Target.transform.position - this.gameObject.transform.position;
                    Vector3 targetPos = this.gameObject.transform.position + (dstPos * amount);


                    this.gameObject.transform.position = targetPos;

                }
            }
            else
            {
                // A lost target removes the item instead of moving it.
                AssetBoundleLoader.RemoveObject(gameObject);
            }
        }
    }

    /// <summary>
    /// Movement starts only once ChestOK receives the loaded model; a null tf keeps any earlier
    /// target.
    /// </summary>
    public void AddTarget(GameObject tf,string effect,string up)
    {
        string name = Path.GetFileNameWithoutExtension(effect);
        ResourceManager.ResourceMgr.Instance.RequestUnitInstance(effect, ChestOK);
        if (tf != null)
        {
            this.Target = tf;
        }

        this.PickUpEffect = up;
    }

    /// <summary>
    /// Puts the loaded model at the item's origin with unit scale, then turns on movement in
    /// Update.
    /// </summary>
    void ChestOK(string url, GameObject o, System.Object p)
    {
        o.transform.parent = transform;

        o.transform.localPosition = Vector3.zero;
        o.transform.localScale = Vector3.one;
        IsStart = true;

    }
}
