/*
 * Drives the roll skill button: its visibility, enabled state, cooldown display and three effect
 * objects. The first initRollSkillBtn call asks ResourceMgr for the guide animation and the
 * cooldown entry and exit effects. Their callbacks attach each one, hidden, under the button.
 * UpdateCD and ClearCD move the button into and out of cooldown and play the matching effect.
 * Flags set by ScriptShowRollSkill and ScriptEnableRollSkill override later show and enable
 * requests until Clear resets them.
 */
using UnityEngine;
using UnityEngine.UI;

public class RollSkillHud : MonoBehaviour {
    public delegate void OnRollSkillBtnClickEvent(int skillid);
    public event OnRollSkillBtnClickEvent OnRollSkillBtnClick;

    public bool isLocal = true;
    public BattleSkillInfo rollSkill;

    /// <summary>
    /// Guide animation instance. It stays null until its load callback runs, so ShowRollSkillAnim
    /// does nothing before then.
    /// </summary>
    private GameObject skillAnimations;

    GameObject mSkillEntryEffs, mSkillOutEffs;

    /// <summary>
    /// Set as soon as the loads are requested, not when they finish, so each load is requested only
    /// once.
    /// </summary>
    private bool initSkillAnimation = false;

    /// <summary>
    /// When false, initRollSkillBtn no longer activates the button.
    /// </summary>
    private bool mScriptShowRollSkill = true;
    /// <summary>
    /// When false, OnEnableSkill forces the button disabled whatever value it receives.
    /// </summary>
    private bool mScriptEnable = true;
    private int RollSkillid = 0;

	// Use this for initialization
	void Start () {

        // Non-local instances start hidden. Either way the button itself stays hidden until
        // initRollSkillBtn.
        if (isLocal)
        {
            Visible = true;
        }
        else
        {
            Visible = false;
        }

        hideRollSkillBtn();

	}

    public void InitSkillAnimation()
    {
            string path = "/res/effect/ui/ef_ui_skillguide_02.assetbundles"; 
            ResourceManager.ResourceMgr.Instance.RequestUnitInstance(path, LoadSkillAnimationEffect);
    }
    /// <summary>
    /// Load callback: puts every child on the UI layer and parents the object under the button at
    /// local zero. It stays inactive until ShowRollSkillAnim turns it on.
    /// </summary>
    void LoadSkillAnimationEffect(string url, GameObject obj, object userdata)
    {   
        // 声明要设置Layer的游戏物体（加载资源到层编号为5的层，层编号为5的层专门将资源加载到UI上，请点击Hierarchy，然后回头看这里）
        Transform[] trans = obj.GetComponentsInChildren<Transform>();
        foreach (Transform tran in trans)
        {
            tran.gameObject.layer = (int)PublicConst.LayerSetting.UI;
        }
        // 将要设置Layer的物体放到层编号为5（专门加载到UI上）
        obj.transform.SetParent(rollSkill.transform);
        obj.SetActive(false);
        obj.transform.localPosition = Vector3.zero;
        skillAnimations = obj;
    }
    public void ShowRollSkillAnim(bool isShow)
    {
        if (skillAnimations != null)
        {
            skillAnimations.SetActive(isShow);
        }
    }
    
    public Vector3 GetRollSkillButtonPos()
    {
        return rollSkill.gameObject.transform.position;
    }
    public void initRollSkillBtn(int id, string icon)
    {
        if (initSkillAnimation == false)
        {
            InitSkillAnimation();
            initCDEntryEffect();
            initCDOutEffect();
            initSkillAnimation = true;
        }
        // Hides leftover cooldown effects. Before the loads finish, these calls do nothing because
        // the fields are still null.
        ShowCDEntryEffect(false);
        ShowCDOutEffect(false);
        if (mScriptShowRollSkill)
        {
            rollSkill.gameObject.SetActive(true);
        }
        
        rollSkill.Id = id;
        rollSkill.SetIcon(icon);
    }

    public void HideRollSkillCDEff()
    {
        ShowCDEntryEffect(false);
        ShowCDOutEffect(false);
    }
    public void hideRollSkillBtn()
    {
        rollSkill.gameObject.SetActive(false);
    }
    public void OnEnableSkill(bool enable)
    {
        //can not controll when script controll
        if (mScriptEnable)
        {
            rollSkill.Enable = enable;
        }
        else
        {
            rollSkill.Enable = false;
        }
    }
    public bool IsSkillInCD()
    {
        return rollSkill.isCD;
    }

    public bool Visible
    {
        get
        {
            return gameObject.activeSelf;
        }
        set
        {
            // Only reacts to a real change. Showing is allowed only outside the city. A hide, or a
            // show in the city, hides the cooldown effects and deactivates the object.
            if (gameObject.activeSelf != value)
            {
                if (value == true && !TianyuBattle.IsCity)
                {
                    gameObject.SetActive(value);
                }
                else
                {
                    ShowCDEntryEffect(false);
                    ShowCDOutEffect(false);
                    gameObject.SetActive(false);
                }
            }
        }
    }

    public void ClearShowState()
    {
        mScriptShowRollSkill = true;
    }

    public void Clear()
    {
        ClearShowState();
        ClearEnableRollSkill();
        // Drops every subscribed click handler.
        OnRollSkillBtnClick = null;
    }

    public void ClickRollSkill(GameObject obj)
    {
        if (rollSkill.isCD == true)
        {
            return;
        }
        if (TianyuBattle.Instance == null || !TianyuBattle.Instance.GetCanOperate())
        {
            return;
        }
        // A handler must be subscribed before this runs, because the event is raised without a
        // null check and Clear removes all handlers.
        OnRollSkillBtnClick(rollSkill.Id);
    }

    public void initCDEntryEffect()
    {
            string path = "/res/effect/ui/ef_ui_skillcd02.assetbundles"; 
            ResourceManager.ResourceMgr.Instance.RequestUnitInstance(path, LoadCDEntryEffect);
    }
    /// <summary>
    /// Handles the load like LoadSkillAnimationEffect but stores the cooldown entry effect.
    /// </summary>
    void LoadCDEntryEffect(string url, GameObject obj, object userdata)
    {
        // 声明要设置Layer的游戏物体（加载资源到层编号为5的层，层编号为5的层专门将资源加载到UI上，请点击Hierarchy，然后回头看这里）
        Transform[] trans = obj.GetComponentsInChildren<Transform>();
        foreach (Transform tran in trans)
        {
            tran.gameObject.layer = (int)PublicConst.LayerSetting.UI;
        }
        // 将要设置Layer的物体放到层编号为5（专门加载到UI上）
        obj.transform.SetParent(rollSkill.transform);
        obj.SetActive(false);
        obj.transform.localPosition = Vector3.zero;
        mSkillEntryEffs = obj;
    }

    public void ShowCDEntryEffect(bool isShow = true)
    {
        if (mSkillEntryEffs != null)
        {

            // Turning the effect off before applying isShow means a repeated show call on an
            // active effect re-enables it, which replays it.
            mSkillEntryEffs.SetActive(false);
            mSkillEntryEffs.SetActive(isShow);
        }
    }
    public void initCDOutEffect()
    {
		string path = "/res/effect/ui/ef_ui_skillcd01.assetbundles";
        ResourceManager.ResourceMgr.Instance.RequestUnitInstance(path, LoadCDOutEffect);
    }
    /// <summary>
    /// Handles the load like LoadSkillAnimationEffect but stores the cooldown exit effect.
    /// </summary>
    void LoadCDOutEffect(string url, GameObject obj, object userdata)
    {
        // 声明要设置Layer的游戏物体（加载资源到层编号为5的层，层编号为5的层专门将资源加载到UI上，请点击Hierarchy，然后回头看这里）
        Transform[] trans = obj.GetComponentsInChildren<Transform>();
        foreach (Transform tran in trans)
        {
            tran.gameObject.layer = (int)PublicConst.LayerSetting.UI;
        }
        // 将要设置Layer的物体放到层编号为5（专门加载到UI上）
        obj.transform.SetParent(rollSkill.transform);
        obj.SetActive(false);
        obj.transform.localPosition = Vector3.zero;
        mSkillOutEffs = obj;
    }
    public void ShowCDOutEffect(bool isShow = true)
    {
        if (mSkillOutEffs != null)
        {
            mSkillOutEffs.SetActive(false);
            mSkillOutEffs.SetActive(isShow);
        }
    }

    //脚本控制
    /// <summary>
    /// 脚本控制显示技能按钮图标
    /// </summary>
    /// <param name="isShow">脚本控制显示技能按钮图标 true 显示 ;false 隐藏</param>
    public void ScriptShowRollSkill(bool isShow)
    {
        if (rollSkill != null)
        {
            mScriptShowRollSkill = isShow;
            rollSkill.gameObject.SetActive(isShow);
            if (isShow)
            {
                // Showing through script also plays the fly-in animation.
                RollSkillFly();
            }

        }
    }

    public void UpdateCD(int funllCdTimeMS, float percent)
    {
        // p is one minus percent. Example: a full cooldown of 5000 ms with percent 0.4 gives p =
        // 0.6, so SetCD receives 3 seconds and 0.6. The first update that changes the value puts
        // the button into cooldown and plays the entry effect once.
        float p = 1 - percent;
        if (rollSkill.CDPercent != p)
        {
            if (rollSkill.isCD == false)
            {
                rollSkill.isCD = true;
                ShowCDEntryEffect();
            }
            rollSkill.SetCD(p * funllCdTimeMS * 0.001f, p);
        }
    }

    public void ClearCD()
    {
        // The exit effect plays only if the button was in cooldown, so two calls in a row play it
        // once.
        rollSkill.InitCDTime();
        if (rollSkill.isCD == true)
        {
            rollSkill.isCD = false;
            ShowCDOutEffect();
        }
    }

    public void RollSkillFly()
    {
        Vector3 startPos = HudManager.Instance.MainMenuInfo.FlyIconStartPos();
        // MoveFrom animates the button from the main menu's fly start position to its current
        // place over one second with exponential ease-out.
        iTween.MoveFrom(rollSkill.gameObject, iTween.Hash("position", startPos, "time", 1, "easetype", iTween.EaseType.easeOutExpo));
    }

    //脚本控制
    /// <summary>
    /// 脚本控制技能按钮图标可点击性
    /// </summary>
    /// <param name="enable">脚本控制显示技能按钮图标 true 可点击 ;false 不可点击</param>
    public void ScriptEnableRollSkill(bool enable)
    {
        mScriptEnable = enable;
        OnEnableSkill(enable);
        // Also toggles the Button component, so a disabled button stops responding to clicks.
        rollSkill.GetComponent<Button>().enabled = enable;
    }

    public void ClearEnableRollSkill()
    {
        mScriptEnable = true;
        // Restores the flag and the Button component but leaves rollSkill.Enable unchanged until
        // the next OnEnableSkill call.
        rollSkill.GetComponent<Button>().enabled = true;
    }
    
}
