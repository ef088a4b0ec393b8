/*
 * Flies a loaded effect object to a target unit. AddTarget starts loading the effect asset, and
 * ChestOK parents the loaded object under this one and sets isStart; with no asset path, isStart
 * is set at once. Update then waits about ten one-second ticks, unless the type skips this wait.
 * It then moves the object toward a point above the target. On arrival it calls the finish
 * callback and can play a pick-up effect on the target's chest.
 */
using UnityEngine;
using CommonAIClient.Unity.Utils;
using System.IO;
using CommonAI.Zone;

public class ItemEffect : MonoBehaviour
{
    /// <summary>
    /// Used both as the flight speed in units per second and as the number of ticks to wait before
    /// flying.
    /// </summary>
    private const float Speed = 10;
    private float mUpdateInterval = 1f;
    private TianyuAIUnit target = null;
    private string PickUpEffect;
    private bool isStart = false;
    private bool isFlying = false;
    private float mlastTime = 0;
	private int timeCount = 0;
    /// <summary>
    /// Distance at which the object counts as arrived.
    /// </summary>
    private readonly float TargetPos = 0.25f;
    private AssetBoundleLoader Loader = new AssetBoundleLoader();
    /// <summary>
    /// Aims at a point 0.8 above the target's position.
    /// </summary>
    private Vector3 bodySize = new Vector3(0, 0.8f, 0);

    public delegate void FinshCallBack();
    public FinshCallBack m_FinishCallBack { get; set; }
    public delegate void BeginCallBack();
    public BeginCallBack m_BeginCallBack { get; set; }

    void Start()
    {
 
    }

    void Update()
    {
        if (!isStart)
            return;

        if (target != null)
        {
            if (!isFlying)
            {
                float t = Time.realtimeSinceStartup;
                // Ticks use real time, so timeScale does not affect them; since mlastTime starts
                // at 0, the first tick fires on the first frame.
                if (t > mlastTime + mUpdateInterval)
                {
					// timeCount is checked before it is incremented, so flight begins on the
					// eleventh tick, about ten seconds after the first.
					if(timeCount >= Speed)
					{
						// 飞行延时
	                    isFlying = true;
    
		                if (m_BeginCallBack != null)
		                    m_BeginCallBack();						
					}

                    mlastTime = t;
                    timeCount++;
                }
                // Returning here keeps the object still during the wait.
                return;
            }
            float dis = Vector3.Distance(this.gameObject.Position(), target.Position + bodySize);

            if (dis < TargetPos)
            {
                if (m_FinishCallBack != null)
                {
                    m_FinishCallBack();
                    isStart = false;
                }

                if (!string.IsNullOrEmpty(PickUpEffect))
                {
                    LaunchEffect effect = new LaunchEffect();
                    effect.Name = PickUpEffect;
                    effect.EffectTimeMS = 500;
                    effect.BindBody = true;
                    effect.BindPartName = "chest_buff";
                    target.PlayCustomEffect(effect);
                }
            }
            else
            {
                SyncPos(dis);
            }
        }
        else
        {
            // With no target there is nothing to fly to, so this finishes at once.
            if (m_FinishCallBack != null)
            {
                m_FinishCallBack();
                isStart = false;
            }
        }
    }

    void SyncPos(float dis)
    {
        // 跟随目标飞行。
        float dentaSpeed = Time.deltaTime * Speed;
        // Moves a fraction of the distance each frame, for example 0.02 s × 10 = 0.2 units over a
        // distance of 5 gives a rate of 0.04.
        float rate = dentaSpeed / dis;
        // Clamping keeps a long frame from overshooting the target.
        if (rate > 1)
        {
            rate = 1;
        }

        Vector3 diff = target.Position + bodySize - this.gameObject.transform.position;
        Vector3 pos = this.gameObject.transform.position + (diff * rate);
        this.gameObject.transform.position = pos;
        if (!isFlying)
        {
            if (m_BeginCallBack != null)
                m_BeginCallBack();

            isFlying = true;
        }
    }

    public void AddTarget(ComAIEffectPlayer loader, TianyuAIUnit tf, string effect, string up, FinshCallBack fCallback, BeginCallBack bCallback = null, int type = 0)
    {
        string name = Path.GetFileNameWithoutExtension(effect);
        if (!string.IsNullOrEmpty(effect))
        {
            UnitLoader unit = new UnitLoader(
                     effect, name,
                     new AssetBoundleLoader.LoadResCallBack(ChestOK), null, !TianyuBattle.Instance.IsReady());
        }
        else
        {
            isStart = true;
        }

        if (tf != null)
        {
            target = tf;
        }

        m_FinishCallBack = fCallback;
        m_BeginCallBack = bCallback;
        PickUpEffect = up;

        // Types 1 and 3 skip the wait and fly at once.
        if (type == 1 || type == 3)
        {
            if (m_BeginCallBack != null)
                m_BeginCallBack();

            isFlying = true;
        }
    }

    void ChestOK(GameObject o, object userdata, bool isloadok)
    {
        if (o != null && o is GameObject && this.transform != null)
        {
            o.transform.parent = this.transform;
            o.transform.localPosition = Vector3.zero;
            o.transform.localScale = Vector3.one;
            isStart = true;
        }
    }
}
