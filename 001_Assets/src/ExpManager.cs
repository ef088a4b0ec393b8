/*
 * Drives a fill-image experience bar and a second "simulated" bar that previews pending
 * experience. setLevelExpPushData records the new level and experience, takes the previous fill
 * from the EXP and MAXEXP attributes in the user data, stores the new values there, and sets a
 * flag. Update then calls expBarAction once per frame to animate the fill. A level-up is played as
 * a fill to full, a reset to zero and a HUD level change, followed by two UI effects, a character
 * effect and a sound; a frame counter later destroys the two UI effects. AddSimulateExp and
 * drawSimnulateExp advance the simulated bar the same way, starting from the value set by
 * initSimulateExp.
 */
using UnityEngine;
using System.IO;
using ResourceManager;

public class ExpManager : MonoBehaviour
{
    #region field
    //UI组件声明
    public UnityEngine.UI.Image ExpKuang;
    //经验条
    public UnityEngine.UI.Image Exp;
    public UnityEngine.UI.Image mSimulateExp;

    //条控制变量
    private bool m_bStartCount;
    /// <summary>
    /// Set by setLevelExpPushData when the bar should animate; Update calls expBarAction every
    /// frame while it is true.
    /// </summary>
    private bool m_bBatStart;
    private int m_iBarIndex;                //经验条索引，为了对应经验条背景
    private int m_iLastLevel;               //更新之前玩家等级
    private int m_iCurrentLevel;            //玩家当前等级
    private int m_iCurrentExp;              //玩家经验
    private int m_iMaxExp;                  //当前等级最大经验值

    /// <summary>
    /// Only written in this class, never read.
    /// </summary>
    private float m_fPercent;
    private  float m_fNewPercent;
    /// <summary>
    /// Fill shown during animation; it moves toward m_fNewPercent, or toward 1 on a level-up.
    /// </summary>
    private float m_fOldPercent;

    //当前显示的经验条
    UnityEngine.GameObject updateActionObj;
    UnityEngine.GameObject updateActionObj_2;
    /// <summary>
    /// Frames counted since the level-up effects were spawned.
    /// </summary>
    private int count;
    /// <summary>
    /// Set by Clear; while true, a level-up still updates the HUD level but spawns no effects and
    /// plays no sound.
    /// </summary>
    private bool m_bChangeMap;

    //经验模拟
    private bool m_bSimulateStart;
    private float m_fCurSimExp;
    private float m_fCurInitSimExp;
    /// <summary>
    /// Experience added through AddSimulateExp, summed over calls until clearSimulateData resets
    /// it.
    /// </summary>
    private float m_fCurAddExpMax;
    private float m_fCurSimExpPercentMax;
    private float m_fCurSimExpPercent;
    #endregion


    /// <summary>
    /// Added to the simulated fill each frame, so a rise from 0.2 to 0.35 takes about 15 frames.
    /// </summary>
    private float m_fSimSpeed = 0.01f;
    /// <summary>
    /// Added to the real fill each frame when the level is unchanged; 0.4 to 0.6 takes about 4
    /// frames.
    /// </summary>
    public float m_fExpSpeed = 0.05f;

    /// <summary>
    /// Id returned by PlayEffectAnimation for the level-up effect; Start sets it to -1.
    /// </summary>
    public int m_iUpdateActionObj { get; set; }


    // Use this for initialization
    void Start()
    {
        m_bChangeMap = false;
        m_iUpdateActionObj = -1; 
        setmSimulateExpVisible(false);
    }

    public void test()
    {
        int w = Screen.width;
        int h = Screen.height;

        showlevelUpdateExp(@"/res/effect/ui/ef_ui_expupdate.assetbundles");
        // Spawns both level-up UI effects with none of the other level-up steps.
        showlevelUpdateExp();

    }
    // Update is called once per frame
    void Update()
    {
        if (m_bBatStart)
        {
            // The fields are passed in every frame, so the m_iLastLevel change that expBarAction
            // makes on a level-up moves the next frame into the same-level branch.
            expBarAction(m_iLastLevel, m_iCurrentLevel, m_iCurrentExp, m_iMaxExp);
        }

        if (m_bSimulateStart)
        {
            drawSimnulateExp(m_fSimSpeed);
        }

        if (m_bStartCount)
        {
            count++;
            // 110 frames after a level-up, both UI effects are destroyed and counting stops.
            if (count == 110)
            {
                m_bStartCount = false;
                count = 0;
                if (updateActionObj != null)
                {
                    Destroy(updateActionObj);
                }

                if (updateActionObj_2 != null)
                {
                    Destroy(updateActionObj_2);
                }
            }
        }
    }


    public void initExp()
    {
        float percent = getPercent();
        setExp(percent);

    }



    /// <summary>
    /// Passing false does nothing.
    /// </summary>
    public void deleteUpAction(bool delete)
    {
        if (delete)
        {
            if (updateActionObj != null)
            {
                Destroy(updateActionObj);
            }

            if (updateActionObj_2 != null)
            {
                Destroy(updateActionObj_2);
            }
        }
    }
    void OnEnable()
    {
        Debugger.Log("-----on enable init exp");
        // Re-syncs the bar with the stored experience each time the object is enabled; this gives
        // 0 if MAXEXP is not positive.
        setExp(getPercent());
    }

    private void expBarAction(int lastLevel, int cLevel, int cExp, int mExp)
    {
        // Level-up path: the fill rises by 0.5 per frame, so from 0.4 it goes to 0.9, then to 1.4.
        // setExp clamps that to 1, and the fill then resets to 0.
        if (lastLevel < cLevel)
        {

            float endValue = 1;
            m_fOldPercent = m_fOldPercent + 0.5f;
            setExp(m_fOldPercent);
            if (m_fOldPercent >= endValue)
            {
                m_fOldPercent = 0;
                // Setting the last level to the new level ends this branch, however many levels
                // were gained. The next frames animate from 0 up to m_fNewPercent.
                m_iLastLevel = cLevel;

                HudManager.Instance.HeroInfo.SetLevel(m_iLastLevel );            //更新UI

                //如果正在换场景，那么不显示升级动作动画
                if (!m_bChangeMap)
                {
                    showlevelUpdateExp(@"/res/effect/ui/ef_ui_expupdate.assetbundles");
                    showlevelUpdateExp();
                    showLevelUpAction();
                    playSound();
                    m_bStartCount = true;
                }
            }
        }
        else if (lastLevel == cLevel)
        {
            // Same-level path: step by m_fExpSpeed and stop exactly on the target, so overshoot is
            // never drawn.
            m_fOldPercent = m_fOldPercent + m_fExpSpeed;
            if (m_fOldPercent >= m_fNewPercent)
            {
                m_bBatStart = false;
                m_fOldPercent = m_fNewPercent;
            }

            setExp(m_fOldPercent);
        }
    }

    public void showLevelUpAction()
    {
        if (TianyuBattle.Instance != null && TianyuBattle.Instance.Actor != null)
        {
            // The completion callback puts the battle actor back to idle and lets the player
            // operate again.
            m_iUpdateActionObj = TianyuBattle.Instance.PlayEffectAnimation(
                @"/res/effect/ui/ef_ui_levelup.assetbundles",
                (TianyuAIUnit)TianyuBattle.Instance.Actor,
                new System.Action<AnimationInfo>(
                    (AnimationInfo sender) =>
                    {
                        Debugger.Log("do out callback");
                        if (TianyuBattle.Instance != null)
                        {
                            TianyuBattle.Instance.PlayIdle();
                            TianyuBattle.Instance.SetCanOperate(true);
                        }
                    }
                ),
                true,
                "foot_buff");
        }
    }



    public void playSound()
    {
        TianyuSoundManager.GetTianyuInstance().PlaySound(@"/res/sound/static/uisound/levelup.assetBundles", false, false);
    }


    public void showlevelUpdateExp(string filename)
    {
        string name = Path.GetFileNameWithoutExtension(filename);

        if (updateActionObj != null)
        {
            // Hands the previous instance back to ResourceMgr before asking for a new one, so
            // repeated calls do not stack effects.
            ResourceMgr.Instance.CollectUnitInstance(updateActionObj);
        }

        // The instance arrives through the callback. It is then parented under this bar at a fixed
        // local offset and put on the UI layer.
        ResourceMgr.Instance.RequestUnitInstance(
                    filename,
                    delegate(string url, GameObject gameobj, object obj)
                    {
                        gameobj.AddComponent<ParticleScale>();
                        gameobj.transform.parent = gameObject.transform;
                        gameobj.transform.localScale = new Vector3(1f, 1f, 1f);
                        gameobj.transform.localPosition = new Vector3(-10f, 308f, 0f);
                        updateActionObj = gameobj;
                        UIDepthUnit.SetLayer(gameobj, PublicConst.LayerSetting.UI);
                    }, null
                    );
    }

    public void showlevelUpdateExp()
    {
        string filename = @"/res/effect/ui/ef_ui_expupdate_01.assetbundles";
        string name = Path.GetFileNameWithoutExtension(filename);

        if (updateActionObj_2 != null)
        {
            ResourceMgr.Instance.CollectUnitInstance(updateActionObj_2);
        }

        ResourceMgr.Instance.RequestUnitInstance(
                    filename,
                    delegate(string url, GameObject gameobj, object obj)
                    {
                        var pTipLayer = NewUGuiManger.Instance.GetTipLayer();

                        float y_off = 0.0f;

                        if (null != pTipLayer)
                        {
                            // Places the effect at half the tip layer's height, or at 0 if there
                            // is no tip layer.
                            y_off = pTipLayer.Size2D.y/2;
                        }

                        gameobj.AddComponent<ParticleScale>();
                        gameobj.transform.parent = gameObject.transform;
                        gameobj.transform.localScale = new Vector3(1f, 1f, 1f);
                            
                        gameobj.transform.localPosition = new Vector3(-10f, y_off, 0f);
                        UIDepthUnit.SetLayer(gameobj, PublicConst.LayerSetting.UI);
                        updateActionObj_2 = gameobj;
                    }, null
                    );
    }



    public void setLevelExpPushData(int lastLevel, int cLevel, int cExp, int mExp)
    {
        m_iLastLevel = lastLevel;
        m_iCurrentLevel = cLevel;
        m_iCurrentExp = cExp;
        m_iMaxExp = mExp;

        // Read before the new values are stored at the end of this method, so these hold the
        // previous experience.
        float fExp = (float)DataMgr.Instance.UserData.TryToGetIntAttribute(UserDatas.NotiFyStatus.EXP, 0);
        float fMaxExp = (float)DataMgr.Instance.UserData.TryToGetIntAttribute(UserDatas.NotiFyStatus.MAXEXP, 0);

        // If the new EXP is lower than the stored one without a level-up, the bar snaps to the new
        // value with no animation.
        if (cExp < fExp && lastLevel >= cLevel)
        {
            float percent = (float)cExp / (float)mExp;
            m_bBatStart = false;
            setExp(percent);   
        }
        else
        {
            m_bBatStart = true;
            // No stored maximum means there is no previous value. m_fOldPercent keeps whatever it
            // held, and the animation runs from there.
            if (fMaxExp <= 0)
            {
                m_fPercent = (float)cExp / (float)mExp;
                m_fNewPercent = (float)cExp / (float)mExp;
            }
            else
            {
                m_fNewPercent =  (float)cExp / (float)mExp;
                // The previous fill is the stored EXP/MAXEXP pair. For 300/1000 followed by
                // 450/1000 at the same level, the bar animates from 0.3 to 0.45.
                m_fOldPercent = (float)DataMgr.Instance.UserData.TryToGetIntAttribute(UserDatas.NotiFyStatus.EXP, 0) /
                (float)DataMgr.Instance.UserData.TryToGetIntAttribute(UserDatas.NotiFyStatus.MAXEXP, 0); 
                if (m_iLastLevel < m_iCurrentLevel)
                {
                    m_fPercent = (float)cExp / (float)mExp;                    
                }
            }
        }
        // Stored last, so the next push and getPercent see these values as current.
        DataMgr.Instance.UserData.SetAttribute(UserDatas.NotiFyStatus.EXP, cExp, false);
        DataMgr.Instance.UserData.SetAttribute(UserDatas.NotiFyStatus.MAXEXP, mExp, false);
        DataMgr.Instance.UserData.SetAttribute(UserDatas.NotiFyStatus.LEVEL, cLevel, false);
    }

    public void updateExp(int cExp)
    {
        // Uses the stored maximum and does not store cExp.
        float maxExp = (float)DataMgr.Instance.UserData.TryToGetIntAttribute(UserDatas.NotiFyStatus.MAXEXP, 0);
        float percent = (float)cExp / maxExp;
        setExp(percent);
    }

    private void setExp(float percent)
    {
        // Only the upper bound is clamped; the fill is capped at 1.
        if (percent >= 1)
        {
            percent = 1;
        }

        Exp.fillAmount = percent;
    }


    public void clearSimulateData()
    {
        m_bSimulateStart = false;
        m_fCurSimExp = 0;
        m_fCurInitSimExp = 0;
        m_fCurAddExpMax = 0;
        m_fCurSimExpPercentMax = 0;
        m_fCurSimExpPercent = 0;
        // Hides the simulated bar and zeroes its state, so the next AddSimulateExp starts a new
        // sum.
        setmSimulateExpVisible(false);
    }

    /// <summary>
    /// 模拟现实获得的经验
    /// MaxExp		最大经验值
    /// Exp			当前经验值
    /// </summary>
    public void AddSimulateExp(int addExp)
    {
        setmSimulateExpVisible(true);
        float fMaxExp = (float)DataMgr.Instance.UserData.TryToGetIntAttribute(UserDatas.NotiFyStatus.MAXEXP, 0);
        float fExp = (float)DataMgr.Instance.UserData.TryToGetIntAttribute(UserDatas.NotiFyStatus.EXP, 0);


        //设置绘制开始
        m_bSimulateStart = true;
        m_fCurAddExpMax = m_fCurAddExpMax + addExp;
        //设置模拟经验的结束条
        m_fCurSimExpPercentMax = (m_fCurAddExpMax + fExp) / fMaxExp;  //要达到的经验条的值
    }

    /// <summary>
    /// 模拟现实获得的经验
    /// MaxExp		最大经验值
    /// Exp			当前经验值
    /// </summary>
    public void initSimulateExp()
    {
        // Sets the starting point for drawSimnulateExp; the simulated fill starts at the real
        // bar's stored fraction.
        float percent = getPercent();

        m_fCurSimExp = (float)DataMgr.Instance.UserData.TryToGetIntAttribute(UserDatas.NotiFyStatus.EXP, 0);
        m_fCurInitSimExp = m_fCurSimExp;
        m_fCurSimExpPercent = percent;  //初始内部记录的经验条的初始值
        setSimulateExp(percent);
    }

    public void setSimulateExp(float percent)
    {
        if (percent >= 1)
        {
            percent = 1;
        }

        mSimulateExp.fillAmount = percent;
    }



    public void drawSimnulateExp(float SimSpeed)
    {
        m_fCurSimExpPercent = m_fCurSimExpPercent + SimSpeed;

        // If the target is below the current fill, the first step snaps to the target and the
        // animation stops.
        if (m_fCurSimExpPercent >= m_fCurSimExpPercentMax)
        {
            m_fCurSimExpPercent = m_fCurSimExpPercentMax;
            m_bSimulateStart = false;
        }

        //更新当前条的显示
        setSimulateExp(m_fCurSimExpPercent);
    }


    private float getPercent()
    {
        float exp = (float)DataMgr.Instance.UserData.TryToGetIntAttribute(UserDatas.NotiFyStatus.EXP, 0);
        float maxExp = (float)DataMgr.Instance.UserData.TryToGetIntAttribute(UserDatas.NotiFyStatus.MAXEXP, 0);
        float percent = 0;
        // A missing or zero maximum gives 0 instead of dividing.
        if (maxExp > 0)
        {
            percent = exp / maxExp;
        }
        return percent;
    }

    /// <summary>
    /// 隐藏显示  true = 显示  false = 隐藏
    /// </summary>
    /// <value><c>true</c> if visible; otherwise, <c>false</c>.</value>
    public bool Visible
    {
        get { return gameObject.activeSelf; }
        set { gameObject.SetActive(value); }
    }


    public void Clear()
    {
        // Leaves the change-map flag set; nothing in this class clears it.
        m_bChangeMap = true;
    }

    private void setmSimulateExpVisible(bool show)
    {
        mSimulateExp.gameObject.SetActive(show);
    }

}
