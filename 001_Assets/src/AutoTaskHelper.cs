/*
 * Keeps two separate pieces of game-wide state behind a lazily created singleton. Queued scene
 * effects play one at a time: Update starts the handler of the first live entry, and a coroutine
 * on GameGlobal waits for its animation clips before destroying the object and removing the entry.
 * Task continuation is keyed by the type given to BeginTask: TryContinueTask runs a matching
 * handler at once in the city, or keeps it until OnChangeToCityComplete. The class is not a
 * MonoBehaviour, so its owner must call Update each frame.
 */
using System.Collections.Generic;
using UnityEngine;

public class AutoTaskHelper
{
	/// <summary>
	/// Values 0 to 3 match the int type passed to BeginTask and TryContinueTask.
	/// </summary>
	public enum Type
	{
		None,
		MainTask,
		BranchTask,
		LoopTask
	}

	public class SceneEffectData
	{
		public GameObject go;

		public AutoTaskHelper.SceneEffectHandler effectHandler;
	}

	public delegate void AutoTaskHandler(int type);

	public delegate void SceneEffectHandler();

	private List<AutoTaskHelper.SceneEffectData> mSceneEffectList = new List<SceneEffectData>();

	private static AutoTaskHelper mInstance;

	public AutoTaskHelper.AutoTaskHandler onContinueTask;

	private AutoTaskHelper.Type mCurrentTaskType;

	public AutoTaskHelper.SceneEffectHandler onPlaySceneEffect;

	private Coroutine taskCoroutine;

	/// <summary>
	/// True while an effect's coroutine is waiting; it keeps Update from starting the next effect.
	/// </summary>
	private bool mHasAnimatorPlaying;

	public static AutoTaskHelper Instance
	{
		get
		{
			if (AutoTaskHelper.mInstance == null)
			{
				AutoTaskHelper.mInstance = new AutoTaskHelper();
			}
			return AutoTaskHelper.mInstance;
		}
	}

	public void Update(float deltaTime)
	{
		if (this.mHasAnimatorPlaying)
		{
			return;
		}
		// Entries whose object is gone are dropped until a live one is found. Only that entry is
		// started, and it stays at the head until the coroutine removes it.
		while (this.mSceneEffectList.Count > 0)
		{
			AutoTaskHelper.SceneEffectData sceneEffectData = this.mSceneEffectList[0];
			if (!(sceneEffectData.go != null) || ImportLuaFunction.GetInstance().IsDestroyed(sceneEffectData.go))
			{
				this.mSceneEffectList.Remove(sceneEffectData);
			}
			else
			{
				this.mHasAnimatorPlaying = true;
				sceneEffectData.effectHandler();
				GameGlobal.Instance.StartCoroutine(this.GetEffectAnimator(sceneEffectData.go));
				return;
			}
		}
	}

	private System.Collections.IEnumerator GetEffectAnimator(GameObject go)
	{
        // Waits for the total clip length, which is zero seconds when there is no Animator.
        yield return new WaitForSeconds(this.GetAnimatorTimeOver(go));
		this.mHasAnimatorPlaying = false;
		if (go != null)
		{
			go.transform.parent = null;
			// The object is detached first, then destroyed after 0.5 seconds.
			UnityEngine.Object.Destroy(go, 0.5f);
		}
		// Removes the head entry, the one Update started. The count check covers a queue that
		// Dispose has already emptied.
		if (this.mSceneEffectList.Count > 0)
		{
			this.mSceneEffectList.RemoveAt(0);
		}
        yield break;
	}

	/// <summary>
	/// Sums every clip in the controller of the first child Animator, whichever clips actually
	/// play. For example, clips of 1.2 and 0.8 seconds give 2.0.
	/// </summary>
	private float GetAnimatorTimeOver(GameObject go)
	{
		float totalLength = 0f;
		Animator animator = go.GetComponentInChildren<Animator>();
		if (animator != null)
		{
			RuntimeAnimatorController runtimeAnimatorController = animator.runtimeAnimatorController;
			for (int i = 0; i < runtimeAnimatorController.animationClips.Length; i++)
			{
				totalLength += runtimeAnimatorController.animationClips[i].length;
			}
		}
		return totalLength;
	}

	public bool AnimatorPlaying
	{
		get
		{
			return this.mHasAnimatorPlaying;
		}
	}

	public void PlayEffectQueue(GameObject go, AutoTaskHelper.SceneEffectHandler effectHandler)
	{
		AutoTaskHelper.SceneEffectData sceneEffectData = new AutoTaskHelper.SceneEffectData();
		sceneEffectData.go = go;
		sceneEffectData.effectHandler = effectHandler;
		this.mSceneEffectList.Add(sceneEffectData);
	}

	/// <summary>
	/// Clears any stored handler, so a handler from an earlier task cannot fire for the new one.
	/// </summary>
	public void BeginTask(int type)
	{
		this.mCurrentTaskType = (AutoTaskHelper.Type)type;
		this.onContinueTask = null;
	}

	public void TryContinueTask(int type, AutoTaskHelper.AutoTaskHandler handler)
	{
		// Calls with a different type are ignored, for example type 2 while MainTask (1) is
		// current.
		if ((int)this.mCurrentTaskType == type)
		{
			if (TianyuBattle.IsCity)
			{
				handler(type);
			}
			else
			{
				// Outside the city, the handler replaces any earlier one and waits for
				// OnChangeToCityComplete.
				this.onContinueTask = handler;
			}
		}
	}

	public void TryContinueTask(int type, AutoTaskHelper.AutoTaskHandler handler, float delay)
	{
		// Cancels a pending delayed call, so only the latest delayed request runs.
		if (this.taskCoroutine != null)
		{
			GameGlobal.Instance.StopCoroutine(this.taskCoroutine);
		}
		this.taskCoroutine = GameGlobal.Instance.StartCoroutine(this.DelayContinueTask(type, handler, delay));
	}

	private System.Collections.IEnumerator DelayContinueTask(int type, AutoTaskHelper.AutoTaskHandler handler, float delay)
	{
        yield return new WaitForSeconds(delay);
		// The type is checked after the delay, against whatever BeginTask has set by then.
		TryContinueTask(type, handler);
		this.taskCoroutine = null;
        yield break;
	}

	public void OnChangeToCityComplete()
	{
		// The stored handler stays in place, so each later city arrival calls it again until
		// BeginTask clears it.
		if (this.onContinueTask != null)
		{
			this.onContinueTask((int)this.mCurrentTaskType);
		}
	}

	public void Dispose()
	{
		// Destroys every queued effect object and empties the queue.
		if (this.mSceneEffectList != null)
		{
			while (this.mSceneEffectList.Count > 0)
			{
				AutoTaskHelper.SceneEffectData sceneEffectData = this.mSceneEffectList[0];
				if (sceneEffectData.go != null)
				{
					sceneEffectData.go.transform.parent = null;
					UnityEngine.Object.Destroy(sceneEffectData.go, 0.5f);
				}
				this.mSceneEffectList.Remove(sceneEffectData);
			}
		}
		this.mHasAnimatorPlaying = false;
	}
}
