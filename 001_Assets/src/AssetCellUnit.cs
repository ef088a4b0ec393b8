/*
 * Wraps one battle unit's scene objects. The constructor builds a root GameObject with display and
 * dummy children and gets a render unit from the battle factory. Queued asset loads then give that
 * render unit a model, after which cached dummy nodes are rebound to the model's nodes. Animation
 * calls share a lock flag and record the last clip so it can be replayed later. Two effect players
 * pick a priority from the unit's runtime type and its force, and a map keyed by lower-cased file
 * name tracks repeat effects. The owner drives Update each frame, and Dispose tears everything
 * down once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using CommonLang.Concurrent;
using CommonAIClient.Unity.Battle;
using UnityEngine;
using System.Linq;
using CommonLang;
using CommonAI;

using CommonAI.Zone;
using CommonAIClient.Unity.Utils;

public class AssetCellUnit : System.IDisposable
{
	/// <summary>
	/// Incremented in the constructor and decremented only in the finalizer, so it counts instances
	/// not yet collected. s_act_count drops in Dispose instead, so the gap between the two is
	/// disposed units still awaiting collection.
	/// </summary>
	private static CommonLang.Concurrent.AtomicLong s_ref_count = new AtomicLong(0);
	private static CommonLang.Concurrent.AtomicLong s_act_count = new AtomicLong(0);
	private bool mDisposed = false;
	/// <summary>
	/// Held in seconds and reduced by both OnUpdate and OnPauseUpdate each tick. DisposeDelayMS
	/// converts to and from milliseconds.
	/// </summary>
	private float mDisposeDelayTime = 0;
	private TianyuBattle mBattleScene = null;
	private bool mActiveSelf = false;
	private GameObject mObjectRoot = null;
	private GameObject mDisplayRoot = null;
	private GameObject mDummyRoot = null;
	private RenderUnit mRUnit = null;
	private SeqAnimExt mSeqAnim = null;
	/// <summary>
	/// While true, any PlayAnim or PlaySeqAnim call that does not itself pass lockAnim is ignored.
	/// Only UnLockAnim or another locking call releases it.
	/// </summary>
	private bool mLockedAnim = false;

	private uint mObjectID = 0;
	/**@brief每次都要保存，用来每次auto重播*/
	private string mLastAnimName = string.Empty;
	/// <summary>
	/// Set together with mLastAnimName by InnerPlayAnim, and read back by the ActiveSelf setter to
	/// replay the same clip with the same settings.
	/// </summary>
	private bool mLastCrossFade = false;
	private UnityEngine.WrapMode mLastWrapMode;
	private float mLastSpeed = 0;

	/// <summary>
	/// Keyed by node name. Entries are created lazily by GetDummyNode and re-initialised against
	/// the new model by CorrectDummyNode after each model load.
	/// </summary>
	private HashMap<string,DummyNode> mDummys = new HashMap<string,DummyNode>();

	private Rigidbody mRigidbody;
	protected int mLayer = 0;

	//特效播放器 角色专用
	private ComAIEffectPlayer mEffectPlayer = new ComAIEffectPlayer(null);
	private ComAIEffectPlayer mEffectBuff = new ComAIEffectPlayer(null);

	/// <summary>
	/// Filled by AddQueueLoad and emptied by RemoveQueueLoad. OnDispose disposes every task still
	/// listed here and removes it from the adapter.
	/// </summary>
	protected List<LoadTask> mLoadTasks = new List<LoadTask>();

    /// <summary>
    /// Maps a buff template ID to the effect ID returned by the buff player. The first registration
    /// for a template is kept and later ones are ignored.
    /// </summary>
    protected HashMap<int,int> mBuffEffects = new HashMap<int,int>();

    public bool m_IsShow = true;

    internal class RepeatEffect
    { 
        public GameObject mObject;
        public object mUserdata;
    }
    /// <summary>
    /// Keys are lower-cased file names. Each entry's object visibility follows m_IsShow, which is
    /// applied on add, on lookup and in setIsShow.
    /// </summary>
    private HashMap<string, RepeatEffect> RepeatEffectManager = new HashMap<string, RepeatEffect>();

    public static long RefCount
    {
        get { return s_ref_count.Value; }
    }
    public static long AliveCount
    {
        get { return s_act_count.Value; }
    }
    protected RenderUnit RUnit
	{
		get
		{
			return mRUnit;
		}
	}
	public uint ObjectID
	{
		get
		{
			return mObjectID;
		}
		protected set
		{
			mObjectID = value;
		}
	}

	protected GameObject ObjectRoot
	{
		get
		{
			return mObjectRoot;
		}
	}
	protected GameObject DisplayRoot
	{
		get
		{
			return mDisplayRoot;
		}
	}
	
	protected HashMap<string,DummyNode> Dummys
	{
		get
		{
			return mDummys;
		}
	}
	public string Name{ get; protected set; }
	public bool IsDisposed
	{
		get
		{
			return mDisposed;
		}
	}
	public TianyuBattle BattleScene
	{
		get
		{
			// Drops the cached scene once it reports itself disposed, so every later read returns
			// null without further checks.
			if (mBattleScene != null && mBattleScene.IsDisposed == false)
			{
				return mBattleScene;
			}
			mBattleScene = null;
			return null;
		}
	}
	public TianyuAIActor Actor
	{
		get
		{
			// The scene's actor is the reference the PlayEffect variants compare forces against.
			// It is null once the scene is gone.
			if (BattleScene != null)
			{
				return BattleScene.GetActor();
			}
			return null;
		}
	}
	public GameObject DummyRoot
	{
		get
		{
			return mDummyRoot;
		}
	}
	public Vector3 Position
	{
		get
		{
			return mObjectRoot.Position();
		}
	}
	public Vector3 Forward
	{
		get
		{
			return mObjectRoot.Forward();
		}
		set
		{
			mObjectRoot.Forward(value);
		}
	}

	public int DisposeDelayMS
	{
		get
		{
			// Truncating cast: 0.25 s gives 250 and 0.0009 s gives 0. The value can go negative
			// once the countdown passes zero.
			return (int)(mDisposeDelayTime * 1000f);
		}
		protected set
		{
			mDisposeDelayTime = value / 1000f;
		}
	}
	public bool ActiveSelf
	{
		get
		{
			return mActiveSelf;
		}
		set
		{
			mActiveSelf = value;
			ObjectRoot.SetActive(mActiveSelf);
			// Goes through PlayAnim with lockAnim false. If the lock is held, nothing replays. If
			// no clip was ever played, the empty name makes InnerPlayAnim return false. Replaying
			// also ends any running sequence animation.
			PlayAnim(mLastAnimName,mLastCrossFade,mLastWrapMode,mLastSpeed);
        }
	}
    public string LastAnimName
    {
        get
        {
            return mLastAnimName;
        }
        protected set
        {
            mLastAnimName = value;
        }
    }
    public bool LastCrossFade
    {
        get
        {
            return mLastCrossFade;
        }
        protected set
        {
            mLastCrossFade = value;
        }
    }
    public WrapMode LastWrapMode
    {
        get
        {
            return mLastWrapMode;
        }
        protected set
        {
            mLastWrapMode = value;
        }
    }
    public float LastSpeed
    {
        get
        {
            return mLastSpeed;
        }
        protected set
        {
            mLastSpeed = value;
        }
    }

	public LoadTask AddQueueLoad(bool bTop = false)
	{
		// Recording the task here lets OnDispose cancel it if the unit is disposed before the load
		// finishes.
		var task = BattleFactory.Instance.GameObjectAdapter.QueueLoad(bTop);
		mLoadTasks.Add(task);
		return task;
	}
	public void RemoveQueueLoad(ref LoadTask task)
	{
		if (task != null)
		{
			task.Dispose();
			mLoadTasks.Remove(task);
		}
	}
	protected Rigidbody Rigidbody
	{
		get
		{
			return mRigidbody;
		}
	}

	/// <summary>
	/// Builds the hierarchy ObjectRoot with DisplayRoot and DummyRoot as children, and puts the
	/// render unit under DisplayRoot. Both effect players get RemoveEffectBeforeCallBack, so
	/// effects they remove also leave the repeat-effect map.
	/// </summary>
	public AssetCellUnit(TianyuBattle battleScene,string name = "AssetCellUnit")
	{
		s_ref_count++;
		s_act_count++;
		mBattleScene = battleScene;
		mObjectRoot = new GameObject(name);
		mDisplayRoot = new GameObject("DisplayRoot");
		mDisplayRoot.ParentRoot(mObjectRoot);
		mDummyRoot = new GameObject("DummyRoot");
		mDummyRoot.ParentRoot(mObjectRoot);

		mRUnit = BattleFactory.Instance.CreateDisplayCell(DisplayRoot,name) as RenderUnit;
		
		mEffectPlayer.setRemoveBeforeHandle(RemoveEffectBeforeCallBack);
		mEffectBuff.setRemoveBeforeHandle(RemoveEffectBeforeCallBack);
    }

	/// <summary>
	/// Only the reference count drops here. The alive count is decremented in Dispose.
	/// </summary>
	~AssetCellUnit()
	{
		s_ref_count--;
	}

	public virtual void OnCreate()
	{
	}

	public virtual void OnRemoved()
	{
		
	}

	protected virtual void LoadModel(string assetBundleName,string asset)
	{
		LoadTask task = AddQueueLoad();
		task.AddLoad(assetBundleName,asset,(succ,aoe)=>
			{
				// If the unit was disposed while the load was pending, the loaded asset is handed
				// back to the adapter instead of being attached to a destroyed hierarchy.
				if (IsDisposed)
				{
					BattleFactory.Instance.GameObjectAdapter.Unload(ref aoe);
					return;
				}
				OnLoadModelFinish(succ,aoe);
			});
	}
	protected virtual void OnLoadModelFinish(bool success,AssetObjectExt aoe)
	{
		if (success)
		{
			// The order matters: the model must be set on the render unit before CorrectDummyNode,
			// so dummies created before the load bind to this model's nodes.
			mRigidbody = aoe.GetRigidbody();
			RUnit.SetModel(aoe);
			CorrectDummyNode();
		}
	}

	public RenderUnit ReplacePart(string assetBundleName, string asset, string dummy)
	{
		// Returns the new display cell at once, before its model exists. The part is swapped in
		// only when the load callback runs. The load task comes straight from the adapter, not
		// AddQueueLoad, so it is not in mLoadTasks, and the callback checks IsDisposed itself.
		if (IsDisposed)
		{
			return null;
		}
		var cur = RUnit.GetPart(dummy);
		var displayCell = BattleFactory.Instance.CreateDisplayCell(null,"DisplayCell") as RenderUnit;
		LoadTask loadTask = BattleFactory.Instance.GameObjectAdapter.QueueLoad(false);
		loadTask.AddLoad(assetBundleName,asset,(succ,aoe)=>
			{
				// cur is the part that sat on the dummy when the request was made. If that part
				// has since been disposed, this load is discarded and its asset unloaded.
				if (IsDisposed || RUnit == null || (cur != null && cur.IsDisposed))
				{
					BattleFactory.Instance.GameObjectAdapter.Unload(ref aoe);
					return;
				}
				// Detaching first leaves only the new cell on the dummy. Attaching happens even on
				// a failed load, and OnLoadAttachFinish then sets the model only on success.
				RUnit.DetachPart(dummy);
				RUnit.AttachPart(dummy,dummy,displayCell);
				OnLoadAttachFinish(displayCell,succ,aoe);
			});
		return displayCell;
	}

	protected virtual void OnLoadAttachFinish(RenderUnit displayCell,bool succ, AssetObjectExt aoe)
	{
		if (succ)
		{
			displayCell.SetModel(aoe);
		}
	}

	public virtual bool IsAnimPlaying(string name)
	{
		return RUnit.IsAnimPlaying(name);
	}
	public virtual void StopAnim(string name)
	{
		RUnit.StopAnim(name);
	}

	protected virtual void CorrectDummyNode()
	{
		// Rebinds each cached dummy to the render unit node of the same name, which may belong to
		// a newly loaded model.
		foreach(var item in mDummys)
		{
			var node = mRUnit.GetNode(item.Key);
			item.Value.Init(item.Key,node);
		}
	}
	public virtual DummyNode GetDummyNode(string name)
	{
		// Returns null for a disposed unit as well as for an empty name, although the logged
		// message names only the empty-name case.
		if(IsDisposed || string.IsNullOrEmpty(name))
		{
			Debug.LogError("string.IsNullOrEmpty(name)");
			return null;
		}
		DummyNode node = null;
		// A first request creates a GameObject under DummyRoot with a DummyNode bound to the
		// render node of that name. Repeat requests return the cached node.
		if(mDummys.TryGetValue(name,out node) == false)
		{
			var displayDummy = RUnit.GetNode(name);
			var root = new GameObject(name);
			root.ParentRoot(mDummyRoot);
			node = root.AddComponent<DummyNode>();
			node.Init(name,displayDummy);
			mDummys.Add(name,node);
		}
		return node;
	}
	public bool IsLockedAnim()
	{
		return mLockedAnim;
	}
	public void UnLockAnim()
	{
		mLockedAnim = false;
	}
	public Vector3 TransformDirection(Vector3 v)
	{
		return mObjectRoot.transform.TransformDirection(v);
	}
	/// <summary>
	/// iTweenMoveTo
	/// </summary>
	/// <param name="args"></param>
	public void ITweenMoveTo(Hashtable args)
	{
		iTween.MoveTo(mObjectRoot,args);
	}

	/// <summary>
	/// iTweenRotatoTo
	/// </summary>
	/// <param name="args"></param>
	public void iTweenRotateTo(Hashtable args)
	{
		iTween.RotateTo(mObjectRoot,args);
	}

	/// <summary>
	/// 闪红
	/// </summary>
	/// <param name="time"></param>
	public void BianHong(float time)
	{
		RUnit.BianHong(time);
	}

    public Vector3 EulerAngles()
    {
        return mObjectRoot.transform.eulerAngles;
    }

	public int GetLayer()
	{
		return mLayer;
	}
	public virtual void SetLayer(int layer)
	{
		// Out-of-range layers are ignored. GetComponentsInChildren includes DummyRoot's own
		// Transform, so the root and every dummy under it move to the new layer.
		if(layer >= 0 && layer <= 32)
		{
			mLayer = layer;
			RUnit.SetLayer(layer);
			foreach(var item in mDummyRoot.transform.GetComponentsInChildren<Transform>())
			{
				item.gameObject.layer = layer;
			}
		}
	}
	public virtual bool IsModelInited()
	{
		// A non-empty FileName on the render unit is taken to mean a model is loaded. OnUpdate
		// relies on this to hold sequence animations back until then.
		return !string.IsNullOrEmpty(mRUnit.FileName);
	}

	/// <summary>
	/// HasAnim
	/// </summary>
	/// <param name="name"></param>
	public virtual bool HasAnim(string name)
	{
		return RUnit.HasAnim(name);
	}

	public float GetAnimLength(string name)
	{
		if (RUnit != null)
		{
			return RUnit.GetAnimLength(name);
		}
		return 0;
	}
	
	/// <summary>
	/// PlaySeqAimationCrossFade
	/// </summary>
	/// <param name="seq"></param>
	/// <param name="lockAnim"></param>
	public virtual void PlaySeqAnim(SeqAnimExt seq, bool lockAnim = false)
	{
		// Same lock rule as PlayAnim. A locking call always goes through and replaces the previous
		// lock state.
		if (lockAnim == false && mLockedAnim == true)
	    {
		    return;
	    }
		mLockedAnim = lockAnim;
		if (mSeqAnim != null)
		{
			mSeqAnim.Dispose();
			// The previous sequence is disposed and released through SeqAnimExt before the new one
			// takes over.
			SeqAnimExt.ReleaseSeqAnim(mSeqAnim);
			mSeqAnim = null;
		}
        mSeqAnim = seq;
		// Wired to InnerPlayAnim rather than PlayAnim, so the sequence's own steps are neither
		// blocked by the lock just set nor cancel the sequence itself.
		mSeqAnim.PlayAnim = InnerPlayAnim;
		mSeqAnim.IsAnimPlaying = IsAnimPlaying;
		// Ticked with zero elapsed time so the sequence can act immediately instead of waiting for
		// the next Update.
		mSeqAnim.Update(0f);
	}

	public bool PlayAnim(string name, bool crossFade, WrapMode wrapMode = WrapMode.Once, float speed = 1f, bool lockAnim = false)
	{
		// After PlayAnim("die", true, lockAnim: true), a call to PlayAnim("idle", false) returns
		// false until UnLockAnim or another locking call. An accepted call also ends any running
		// sequence.
		if(lockAnim == false && mLockedAnim == true)
			return false;

		mLockedAnim = lockAnim;
		if (mSeqAnim != null)
		{
			mSeqAnim.Dispose();
			SeqAnimExt.ReleaseSeqAnim(mSeqAnim);
			mSeqAnim = null;
		}
		return InnerPlayAnim(name,crossFade,wrapMode,speed);
	}
	protected virtual bool InnerPlayAnim(string name, bool crossFade, WrapMode wrapMode = WrapMode.Once, float speed = 1f)
	{
		// A null or empty name returns false and leaves the recorded last-animation values on the
		// previous clip.
		if (string.IsNullOrEmpty(name) == false)
		{
			mLastAnimName = name;
			mLastCrossFade = crossFade;
			mLastWrapMode = wrapMode;
			mLastSpeed = speed;
			return RUnit.PlayAnim(name,crossFade,wrapMode,speed);
		}
		return false;
	}
	/// <summary>
	/// 打开/关闭 model的渲染器
	/// </summary>
	/// <param name="enable">启用</param>
	public void EnableRender(bool enable)
	{
		RUnit.EnableRender(enable);
	}

    public void ShowEffect(bool bShow)
    {
        if (RUnit != null)
        {
            GameObject dis = DisplayRoot;
            // Passing true includes inactive children, so hidden equipment effects can be shown
            // again. Only objects whose AssetObject bundle name contains the equip-effect path are
            // toggled.
            var trans = dis.GetComponentsInChildren<Transform>(true);
            foreach (var tran in trans)
            {
                AssetObject obj = tran.gameObject.GetComponent<AssetObject>();
                if (obj != null && obj.bundleName.Contains("res/effect/equip"))
                {
                    tran.gameObject.SetActive(bShow);
                }
            }
        }
    }
	#region Atom
	/// <summary>
	/// Hook that runs right after SetPosition or SetDirection changes the root.
	/// </summary>
	protected virtual void OnAtomEvent(AtomType type,GameObject obj)
	{
	}
	public void SetPosition(Vector3 pos, float elps = 0)
	{
		// A NaN position is ignored and raises no atom event. SetDirection treats a NaN rotation
		// the same way.
		if (pos.IsNaN() == false)
		{
			mObjectRoot.Position(pos);
			OnAtomEvent(AtomType.Positon,mObjectRoot);
		}
	}
	public void SetDirection(Quaternion rot)
	{
		if (rot.IsNaN() == false)
		{
			mObjectRoot.Rotation(rot);
			OnAtomEvent(AtomType.Direction,mObjectRoot);
		}
	}
	#endregion

	#region Effect
    /// <summary>
    /// 特效
    /// </summary>
	public ComAIEffectPlayer EffectPlayer 
	{
		get { return mEffectPlayer;}
		set { mEffectPlayer = value;}
    }

	public ComAIEffectPlayer EffectBuff 
	{
		get { return mEffectBuff;}
		set { mEffectBuff = value;}
    }

    /// <summary>
    /// buff列表
    /// </summary>
    public HashMap<int, int> BuffEffects
    {
        get
        {
            return mBuffEffects;
        }
    }

    /// <summary>
    /// 获得buff位面后产生的effectID 对应buff的编号并且记录特效的编号 做判断是否重复
    /// </summary>
    /// <param name="TemplateID"></param>
    /// <param name="id"></param>
    public void AddBuffIDForCheckIsRepeat(int TemplateID, int id)
    {
        // A duplicate template ID keeps the original effect ID.
        if (!BuffEffects.ContainsKey(TemplateID))
        {
            BuffEffects.Add(TemplateID, id);
        }
    }

    /// <summary>
    /// 移除对应的buff buff编号
    /// </summary>
    /// <param name="bufTemplateId"></param>
    public void RemoveBuff(int bufTemplateId)
    {
        if (BuffEffects == null) return;

        int id = -1;
        // An unknown template does nothing. For a known one, the effect's object leaves the repeat
        // map first, then the effect is stopped, then the mapping is dropped.
        if (BuffEffects.TryGetValue(bufTemplateId, out id))
        {
            Debugger.Log("remove buf id=" + bufTemplateId + " effectStop=" + id);
            //check repeat effect this object
            RemoveRepearEffect(EffectBuff.GetBuffObject(id));

            EffectBuff.StopBuffEffect(id);
            BuffEffects.RemoveByKey(bufTemplateId);
        }
    }

    /// <summary>
    /// 重置buff
    /// </summary>
    /// <param name="bufTemplateId"></param>
    /// <returns></returns>
    public bool ResetBuff(int bufTemplateId)
    {
        int id = -1;
        // Returns true only when the template has a recorded effect, which is then reset on the
        // buff player.
        if (BuffEffects != null && BuffEffects.TryGetValue(bufTemplateId, out id))
        {
            EffectBuff.ResetBuffEffect(id);
            return true;
        }
        return false;
    }

    /// <summary>
    /// 加入的特效的对象 或则mObject对象 只针对RepeatEffect的 计入管理的troop
    /// </summary>
    /// <param name="fileName"></param>
    /// <param name="effectobj"></param>
    public void AddRepeatEffect(string fileName, GameObject effectobj,object userdate)
    {
        // Lower-casing makes the key match hasRepeatEffect lookups regardless of case. A file name
        // already present is ignored, and its existing entry is kept.
        string filename = fileName.ToLower();

        if (!this.RepeatEffectManager.ContainsKey(filename))
        {
            RepeatEffect item = new RepeatEffect();
            item.mObject = effectobj;
            item.mUserdata = userdate;
            this.RepeatEffectManager.Add(filename, item);

            // After an add, every entry's visibility is re-applied from m_IsShow, not just the new
            // one.
            foreach(RepeatEffect repeatitem in this.RepeatEffectManager.Values)
            {
                if(repeatitem.mObject != null)
                {
                    repeatitem.mObject.SetActive(m_IsShow);
                }
            }
        }
    }

    /// <summary>
    /// 移除RepeatEffect特效
    /// </summary>
    /// <param name="effectobj"></param>
    /// <returns></returns>
    public void RemoveRepearEffect(GameObject effectobj)
    {
        // Keys are copied so entries can be removed during the loop. Only the first entry whose
        // object matches is removed.
        List<string> strlist = new List<string>(this.RepeatEffectManager.Keys);
        foreach (string key in strlist)
        {
            if (this.RepeatEffectManager[key].mObject == effectobj)
            {
                this.RepeatEffectManager.RemoveByKey(key);
                break;
            }
        }
    }

    /// <summary>
    /// 查看对应对象上是否有特效
    /// </summary>
    /// <param name="fileName">特效名字</param>
    /// <param name="effectobj">获得 对应特效的对象</param>
    /// <param name="userdate">透传用户数据</param>
    /// <returns></returns>
    public bool hasRepeatEffect(string fileName, out GameObject effectobj,out object userdate)
    {
        string filename = fileName.ToLower();
        RepeatEffect item = null;
        // On a hit with a live object, the object's visibility is refreshed from m_IsShow and true
        // is returned. An entry whose object is null or destroyed is pruned, and the out values
        // come back null.
        if (this.RepeatEffectManager.TryGetValue(filename,out item))
        {
            if (item != null && item.mObject != null)
            {
                effectobj = item.mObject;
                userdate = item.mUserdata;
                if (effectobj != null)
                {
                    effectobj.SetActive(m_IsShow);
                }
                return true;
            }
            else
            {
                this.RepeatEffectManager.RemoveByKey(filename);
            }
        }

        userdate = null;
        effectobj = null;
        return false;
    }

    /// <summary>
    /// 清理所有导致repeat的特效
    /// </summary>
    public void clearRepeatEffect()
    {
        // Removes entries only. The effect GameObjects themselves are left as they are.
        List<string> repeatList = new List<string>(this.RepeatEffectManager.Keys);
        foreach (string item in repeatList)
        {
            this.RepeatEffectManager.RemoveByKey(item);
        }
    }

    /// <summary>
    /// 设置是否显示
    /// 现在管理对象相对过少 暂时采用遍历的方式   如果需要优化 必须引入其他管理manager
    /// </summary>
    /// <param name="isShow"></param>
    public void setIsShow(bool isShow)
    {
        // The stored flag also governs later AddRepeatEffect and hasRepeatEffect calls.
        m_IsShow = isShow;
        foreach (RepeatEffect repeatitem in this.RepeatEffectManager.Values)
        {
            if (repeatitem.mObject != null)
            {
                repeatitem.mObject.SetActive(m_IsShow);
            }
        }
    }

    /// <summary>
    /// Registered on both effect players in the constructor, so the repeat map does not keep
    /// effects those players remove.
    /// </summary>
    public void RemoveEffectBeforeCallBack(GameObject obj)
    {
        RemoveRepearEffect(obj);
    }
    /// <summary>
    /// 清楚所有技能战斗特效
    /// </summary>
	public void ClearEffect()
	{
		EffectPlayer.ClearEffect();
	}

    /// <summary>
    /// 移除一个特效
    /// </summary>
    /// <param name="objID"></param>
	public void StopEffect(int objID)
	{
		EffectPlayer.StopEffect(objID);
    }

    /// <summary>
    /// 播放战斗特效
    /// </summary>
	public int PlayEffect(LaunchEffect effect,uint senderId = 0)
	{
		// The first matching type wins. An actor or CGUnit gets Self. A player gets Enemy when its
		// force differs from the scene actor's, and Teammate otherwise, including when there is no
		// actor. A decoration gets Decoration, and anything else gets Monster. For example, a
		// player with Force 2 against an actor with Force 1 gets Enemy_Active.
		if(this is TianyuAIActor || this is CGUnit)
		{
			return EffectPlayer.PlayEffect(effect, EffectPriority.Self_Active, this, Vector3.zero, Vector3.zero, senderId, false, false);
		}
		else if(this is TianyuAIPlayer)
		{
			if(Actor != null)
			{
				if(Actor.Force != (this as TianyuAIPlayer).Force)
				{
					return EffectPlayer.PlayEffect(effect, EffectPriority.Enemy_Active, this, Vector3.zero, Vector3.zero, senderId, false, false);
				}
			}

			return EffectPlayer.PlayEffect(effect, EffectPriority.Teammate_Active, this, Vector3.zero, Vector3.zero, senderId, false, false);
		}
		else if(this is ComAIDecoration)
		{
			return EffectPlayer.PlayEffect(effect, EffectPriority.Decoration_Effect, this, Vector3.zero, Vector3.zero, senderId, false, false);
		}
		return EffectPlayer.PlayEffect(effect, EffectPriority.Monster_Active, this, Vector3.zero, Vector3.zero, senderId, false, false);
	}

    public int PlayEffect(LaunchEffect effect, Vector3 pos)
    {
        // The priority is chosen exactly as in the overload above, but the effect is placed at the
        // given position.
        if (this is TianyuAIActor || this is CGUnit)
        {
            return EffectPlayer.PlayEffect(effect, EffectPriority.Self_Active, this, pos, false, false);
        }
        else if (this is TianyuAIPlayer)
        {
            if (Actor != null)
            {
                if (Actor.Force != (this as TianyuAIPlayer).Force)
                {
                    return EffectPlayer.PlayEffect(effect, EffectPriority.Enemy_Active, this, pos, false, false);
                }
            }

            return EffectPlayer.PlayEffect(effect, EffectPriority.Teammate_Active, this, pos, false, false);
        }
        else if (this is ComAIDecoration)
        {
            return EffectPlayer.PlayEffect(effect, EffectPriority.Decoration_Effect, this, pos, false, false);
        }
        return EffectPlayer.PlayEffect(effect, EffectPriority.Monster_Active, this, pos, false, false);
    }
    /// <summary>
    /// 清楚所有buff特效
    /// </summary>
    public void ClearBuffEffect()
    {
        EffectBuff.ClearBuffEffect();
    }

    /// <summary>
    /// 播放时效buff特效
    /// </summary>
    /// <param name="effect"></param>
    /// <returns></returns>
	public int PlayBuffEffect(LaunchEffect effect,uint senderId = 0)
	{
		// Uses the buff player and Buff priorities. There is no decoration branch, so a decoration
		// falls through to Monster_Buff.
		if(this is TianyuAIActor || this is CGUnit)
		{
			return EffectBuff.PlayEffect(effect, EffectPriority.Self_Buff, this, Vector3.zero, false, true,senderId);
		}
		else if(this is TianyuAIPlayer)
		{
			if(Actor != null)
			{
				if(Actor.Force != (this as TianyuAIPlayer).Force)
				{
					return EffectBuff.PlayEffect(effect, EffectPriority.Enemy_Buff, this, Vector3.zero, false, true,senderId);
				}
			}

			return EffectBuff.PlayEffect(effect, EffectPriority.Teammate_Buff, this, Vector3.zero, false, true,senderId);
		}

		return EffectBuff.PlayEffect(effect, EffectPriority.Monster_Buff, this, Vector3.zero, false, true,senderId);
	}

	public int PlayHitEffect(LaunchEffect effect,uint senderId = 0)
	{
		// Hit effects use the Passive priorities on the combat player. Decorations again fall
		// through to Monster_Passive.
		if(this is TianyuAIActor || this is CGUnit)
		{
			return EffectPlayer.PlayEffect(effect, EffectPriority.Self_Passive, this, Vector3.zero, Vector3.zero, senderId, false, false);
		}
		else if(this is TianyuAIPlayer)
		{
			if(Actor != null)
			{
				if(Actor.Force != (this as TianyuAIPlayer).Force)
				{
					return EffectPlayer.PlayEffect(effect, EffectPriority.Enemy_Passive, this, Vector3.zero, Vector3.zero, senderId, false, false);
				}
			}
			return EffectPlayer.PlayEffect(effect, EffectPriority.Teammate_Passive, this, Vector3.zero, Vector3.zero, senderId, false, false);
		}

		return EffectPlayer.PlayEffect(effect, EffectPriority.Monster_Passive, this, Vector3.zero, Vector3.zero, senderId, false, false);
	}

	#endregion
	public void PauseUpdate(float deltaTime)
	{
		// On a disposed unit this only logs an error. While paused, only the dispose countdown
		// advances; the render unit and sequence animation are left untouched.
		if (!mDisposed)
		{
			OnPauseUpdate(deltaTime);
		}
		else
		{
			Debug.LogError("this.Disposed");
		}
	}
	protected virtual void OnPauseUpdate(float deltaTime)
	{
		mDisposeDelayTime -= deltaTime;
	}
	public void Update(float deltaTime)
	{
		if (!mDisposed)
		{
			OnUpdate(deltaTime);
		}
		else
		{
			Debug.LogError("this.Disposed");
		}
	}
	protected virtual void OnUpdate(float deltaTime)
	{
		// The countdown and render unit always advance. The sequence advances only once a model is
		// loaded, so its steps do not query an empty render unit.
		mDisposeDelayTime -= deltaTime;
		mRUnit.Update(deltaTime);
		if (mSeqAnim != null && IsModelInited())
		{
			mSeqAnim.Update(deltaTime);
		}
	}
	public void Dispose()
	{
		// The guard makes Dispose safe to call repeatedly, and the alive count drops exactly once.
		// The flag is set before OnDispose, so load callbacks arriving during teardown see
		// IsDisposed.
		if (!mDisposed)
		{
			s_act_count--;
			mDisposed = true;
			OnDispose();
		}
	}
	protected virtual void OnDispose()
	{
		// Each load task still tracked is disposed and removed from the adapter's queue.
		foreach (var i in mLoadTasks)
		{
			LoadTask task = i;
			task.Dispose();
			BattleFactory.Instance.GameObjectAdapter.RemoveLoadTask(ref task);
		}
		mLoadTasks.Clear();
        
        clearRepeatEffect();
		
		if (mSeqAnim != null)
		{
			mSeqAnim.Dispose();
			mSeqAnim = null;
		}
		if (mRUnit != null)
		{
			mRUnit.Dispose();
			mRUnit = null;
		}
		// Both effect players are cleared before EffectPlayer is disposed and nulled, and the buff
		// map is emptied.
		ClearEffect();
        ClearBuffEffect();
        EffectPlayer.Dispose();
        EffectPlayer = null;
        mBuffEffects.Clear();
        
		mBattleScene = null;
		// Destroying the root also destroys DisplayRoot, DummyRoot and every dummy node GameObject
		// beneath it.
		GameObject.DestroyObject(mObjectRoot);
	}
}
