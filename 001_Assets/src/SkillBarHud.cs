/*
 * Drives the battle skill bar: seven button slots (0 for Attack, 1 to 6 for Skill_1 to Skill_6)
 * show skill icons, cooldown timers and effects, and their clicks and drags are passed on through
 * events. InitSkill fills a slot, and on its first call also requests the guide, cooldown-entry
 * and cooldown-exit effect instances. Those instances arrive by callback and are stored in
 * per-slot arrays, so any show or hide call made before the callback is a no-op. UpdateCD and
 * ClearCD switch a slot's isCD flag and play the matching effect. The per-slot script flags for
 * show and enable override what the normal show and enable calls would do.
 */
using UnityEngine;
using UnityEngine.UI;
using ResourceManager;

public class SkillBarHud : MonoBehaviour {
    
    /// <summary>
    /// Slot order matches the names ClickSkill maps: slot 0 is "Attack" and slots 1 to 6 are
    /// "Skill_1" to "Skill_6".
    /// </summary>
    public BattleSkillInfo[] skills;
    public delegate void OnSkillBtnClickEvent(int index);
    public delegate void OnTargetBtnClickEvent(bool isNext);
    /// <summary>
    /// ClickSkill raises this with the slot index. OnDragEnd raises OnTargetBtnClick only for drags
    /// on the Attack button.
    /// </summary>
    public event OnSkillBtnClickEvent OnSkillBtnClick;
    public event OnTargetBtnClickEvent OnTargetBtnClick;
    /// <summary>
    /// Set on the first InitSkill call so the three effect sets are requested only once.
    /// </summary>
    private bool initSkillAnimation = false;
    /// <summary>
    /// Shifted by one: entry i is parented to slot i+1, because slot 0 (Attack) has no cooldown
    /// effect.
    /// </summary>
    private GameObject[] mSkillEntryEffs = new GameObject[6];//进入CD时的光效
    private GameObject[] mSkillOutEffs = new GameObject[6];//退出CD时的光效
    private GameObject[] skillAnimations = new GameObject[6];  
    //是否脚本控制技能显示状态
    private bool[] mScriptShowSkill = new bool[] {true, true, true, true, true, true, true};
    /// <summary>
    /// Screen position where the current drag began; OnDragEnd resets it to zero.
    /// </summary>
    private Vector2 mDragPos;
    /// <summary>
    /// isKeepClick and skillObj hold the pressed button between onPointDown and onPointUp so that
    /// keepClick can repeat the click.
    /// </summary>
    bool isKeepClick = false;
    GameObject skillObj;
    /// <summary>
    /// Per-slot script lock: a false entry keeps the slot disabled whatever OnEnableSkill is asked
    /// to do. ClearEnableSkill resets every entry to true.
    /// </summary>
    bool[] mScriptEnableSkill = new bool[]{true, true, true, true, true, true, true};
    // Use this for initialization
    void Start () {
        //初始化
        InitSkillBtn();
	}

    //初始化方法
    void InitSkillBtn() {
        // Every slot starts hidden with Id 0 until InitSkill fills it.
        HideSkills();
    }

    /// <summary>
    /// 初始化技能按键效果
    /// </summary>
    public void InitSkillAnimation()
    {
        string effUrl = "/res/effect/ui/ef_ui_skillguide_02.assetbundles";           
        for (int i = 0; i < skillAnimations.Length; i++)
        {
            // The loop index is passed as userdata, so the callback knows which slot the instance
            // belongs to.
            ResourceManager.ResourceMgr.Instance.RequestUnitInstance(effUrl, LoadSkillAnimationEffect, i);
        }
    }

    void LoadSkillAnimationEffect(string url, GameObject obj, object userdata)
    {
        // The userdata is the slot index boxed by the request loop.
        int index = (int)userdata;
        Transform[] transforms = obj.GetComponentsInChildren<Transform>();
        foreach (Transform tran in transforms)
        {
            // Every child is moved to the UI layer, not just the root, so the whole effect
            // hierarchy is on the same layer as the bar.
            tran.gameObject.layer = (int)PublicConst.LayerSetting.UI;
        }
        obj.transform.SetParent(skills[index].transform);
        // The guide effect starts hidden. ShowSkillAnimation turns it on.
        obj.SetActive(false);
        // 修正手动调整复技能点位置
        obj.transform.localPosition = Vector3.zero;
        skillAnimations[index] = obj;
    }

    /// <summary>
    /// 初始化方法
    /// </summary>
    /// <param name="index">快捷栏技能位置</param>
    /// <param name="id">技能id</param>
    /// <param name="icon">图标id,对应string表（通过c#代码获取icon的时候，得调用GetTextById（）得到icon）</param>
    public void InitSkill(int index, int id, string icon)
    {
        // The effects are requested lazily, on the first slot fill rather than in Start.
        if (!initSkillAnimation)
        {
            InitSkillAnimation();
            initCDEntryEffect();
            initCDOutEffect();
            initSkillAnimation = true;
        }
        // An out-of-range index is ignored without error.
        if (index >= 0 && index < skills.Length)
        {
            // Any cooldown effect left from a previous skill in this slot is hidden.
            ShowCDEntryEffect(index, false);
            ShowCDOutEffect(index,false);
            BattleSkillInfo skill = skills[index];
            // A slot that ScriptShowSkill hid stays hidden here, though its Id and icon are still
            // updated.
            if (mScriptShowSkill[index])
            {
                skill.gameObject.SetActive(true);
            }
            skill.Id = id;
            skill.SetIcon(icon);
        }
    }
    /// <summary>
    /// 隐藏所有的特效
    /// </summary>
    public void HideAllSkillAnimation() {
        for (int i= 0; i < skillAnimations.Length; i++)
	    {
            if (skillAnimations[i] != null)
            {
                skillAnimations[i].SetActive(false);
            }
	    }
    }
    /// <summary>
    /// 手动播放某个技能栏的引导特效
    /// </summary>
    /// <param name="index">快捷栏技能位置</param>
    /// <param name="isShow">显示还是隐藏特效</param>
    public void ShowSkillAnimation(int index, bool isShow) {
        Debugger.Log("ShowSkillAnimation=" + index + " isShow=" + isShow);
        // Stays null until the load callback has stored the instance, so early calls do nothing.
        if(skillAnimations[index]!=null){
            skillAnimations[index].SetActive(isShow);
        }
    }
    /// <summary>
    /// 获取按钮位置
    /// </summary>
    /// <param name="index">快捷栏技能位置</param>
    /// <returns></returns>
    public Vector3 GetSkillButtonPos(int index) {        
        return skills[index].gameObject.transform.position;
    }

    /// <summary>
    /// 初始化技能CD进入动画
    /// </summary>    
    public void initCDEntryEffect()
    {
        string effUrl = "/res/effect/ui/ef_ui_skillcd02.assetbundles";
        for (int i = 0; i < mSkillEntryEffs.Length; i++)
        {
            ResourceManager.ResourceMgr.Instance.RequestUnitInstance(effUrl, LoadCDEntryEffect, i);
        }
    }

    void LoadCDEntryEffect(string url, GameObject obj, object userdata)
    {
        int index = (int)userdata;
        Transform[] transforms = obj.GetComponentsInChildren<Transform>();
        foreach (Transform tran in transforms)
        {
            tran.gameObject.layer = (int)PublicConst.LayerSetting.UI;
        }
        // Effect i goes on slot i+1; ShowCDEntryEffect reads it back with index-1.
        obj.transform.SetParent(skills[index+1].transform);
        obj.SetActive(false);
        // 修正手动调整复技能点位置
        obj.transform.localPosition = Vector3.zero;
        mSkillEntryEffs[index] = obj;
    }

    /// <summary>
    /// 显示技能CD进入动画
    /// </summary>
    /// <param name="index">快捷栏技能位置</param>
    /// <param name="isShow">暂时保留状态控制参数</param>
    public void ShowCDEntryEffect(int index, bool isShow = true)
    {
        // Slot 0 has no cooldown effect, so it is skipped instead of reading index -1.
        if(index!=0)
        {
            GameObject skillCDEntryEffect = mSkillEntryEffs[index - 1];
            // SetActive is only called when the state actually changes. Repeated UpdateCD ticks
            // therefore do not restart the effect.
            if (skillCDEntryEffect!=null && skillCDEntryEffect.activeSelf != isShow)
            {
                skillCDEntryEffect.SetActive(isShow);
            }
        }        
    }

   /// <summary>
   /// 加载技能CD退出动画
   /// </summary>
    public void initCDOutEffect() {
        string effUrl = "/res/effect/ui/ef_ui_skillcd01.assetbundles";
        for (int i = 0; i < mSkillEntryEffs.Length; i++)
        {
            ResourceManager.ResourceMgr.Instance.RequestUnitInstance(effUrl, LoadCDOutEffect, i);
        }
    }

    void LoadCDOutEffect(string url, GameObject obj, object userdata)
    {
        int index = (int)userdata;
        Transform[] transforms = obj.GetComponentsInChildren<Transform>();
        foreach (Transform tran in transforms)
        {
            tran.gameObject.layer = (int)PublicConst.LayerSetting.UI;
        }
        obj.transform.SetParent(skills[index + 1].transform);
        // 修正手动调整复技能点位置
        obj.transform.localPosition = Vector3.zero;
        mSkillOutEffs[index] = obj;
        obj.SetActive(false);
    }

    /// <summary>
    /// 显示技能CD退出动画
    /// </summary>
    /// <param name="index">快捷栏技能位置</param>
    /// <param name="isShow">暂时保留状态控制参数</param>
    public void ShowCDOutEffect(int index, bool isShow = true)
    {
        if (index != 0)
        {
            GameObject skillCDOutEffect = mSkillOutEffs[index - 1];
            if (skillCDOutEffect != null)
            {
                skillCDOutEffect.SetActive(isShow);
            }
        }
    }

    /// <summary>
    /// 隐藏技能CD动画
    /// </summary>
    public void HideCDEff() {
        // Starts at slot 1, which matches the index-1 mapping of the effect arrays.
        for (int i = 1; i < skills.Length; i++) 
        {
            GameObject skillCDEntryEffect = mSkillEntryEffs[i - 1];
            if (skillCDEntryEffect != null)
            {
                skillCDEntryEffect.SetActive(false);
            }
            GameObject skillCDOutEffect = mSkillOutEffs[i - 1];
            if (skillCDOutEffect != null)
            {
                skillCDOutEffect.SetActive(false);
            }
        }       
    }

    /// <summary>
    /// 显示CD时间
    /// </summary>
    /// <param name="index"></param>
    /// <param name="funllCdTimeMS"></param>
    /// <param name="percent"></param>
    public void UpdateCD(int index, int funllCdTimeMS, float percent)
    {
        if (index > 0 && index < skills.Length)
        {
            BattleSkillInfo skill = skills[index];
            // percent is turned into the remaining fraction. For example, with 8000 ms total and
            // percent 0.25, p is 0.75 and SetCD gets 0.75 * 8000 * 0.001 = 6 seconds.
            float p = 1 - percent;
            if (skill.CDPercent != p)
            {
                // The entry effect plays only on the change from not-in-CD to in-CD, not on every
                // tick.
                if (skill.isCD == false)
                {
                    skill.isCD = true;
                    ShowCDEntryEffect(index, true);
                }                    
                skill.SetCD(p * funllCdTimeMS * 0.001f, p);
            }
        }
    }

    /// <summary>
    /// 清CD时间
    /// </summary>
    /// <param name="index"></param>
    public void ClearCD(int index)
    {
        if (index > 0 && index < skills.Length)
        {
            BattleSkillInfo skill = skills[index];
            skill.InitCDTime();
            // The exit effect plays only if the slot was marked as cooling down, so extra ClearCD
            // calls are harmless.
            if (skill.isCD)
            {
                skill.isCD = false;
                ShowCDOutEffect(index, true);
            }
        }
    }
    /// <summary>
    /// 判断技能栏位置技能是否在cd
    /// </summary>
    /// <param name="index">快捷栏技能位置</param>
    /// <returns>状态</returns>
    public bool IsSkillInCD(int index)
    {
        if (index >= 0 && index < skills.Length)
        {
            BattleSkillInfo skill = skills[index];
            return skill.isCD;
        }
        return false;
    }
    /// <summary>
    /// 控制技能是否可用
    /// </summary>
    /// <param name="index">技能位置</param>
    /// <param name="enable">是否可用</param>
    public void OnEnableSkill(int index, bool enable) {
        if (index >= 0 && index < skills.Length) {
            BattleSkillInfo skill = skills[index];
            // A script lock wins: a slot locked by ScriptEnableSkill stays disabled even when
            // enable is true.
            if (mScriptEnableSkill[index])
            {
                skill.Enable = enable;
            }
            else {
                skill.Enable = false;
            }
        }
    }

    /// <summary>
    /// 隐藏技能栏所有技能
    /// </summary>
    public void HideSkills() {
        for (int i = 0; i < skills.Length; i++) {
            // Id 0 marks an empty slot; getSkillId also returns 0 for out-of-range slots.
            skills[i].Id = 0;
            skills[i].gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 获取技能栏对应位置的技能id
    /// </summary>
    /// <param name="index">快捷栏技能位置</param>
    /// <returns>技能id</returns>
    public int getSkillId(int index) {
        // Returns 0, the empty-slot Id, for an index past the end or for an empty bar.
        if (index >= skills.Length || skills.Length == 0) {
            return 0;
        }
        return skills[index].Id;
    }

    /// <summary>
    /// 脚本控制技能栏是否可显示
    /// </summary>
    /// <param name="index">位置</param>
    /// <param name="isShow">是否显示</param>
    public void ScriptShowSkill(int index, bool isShow) {
        BattleSkillInfo skill = skills[index];
        if(skill!=null){
            // The flag persists, so later InitSkill calls respect it until ClearShowState.
            mScriptShowSkill[index]=isShow;
            Debugger.Log("ScriptShowSkill "+index+" isShow="+isShow);
            skill.gameObject.SetActive(isShow);
            if (isShow)
            {
                //飞入动画
                SkillFly(index);
            }
        }       
    }

    public bool Visible { get {
        return gameObject.activeSelf;
    } set {

        if (value) {
            // When TianyuBattle.IsCity is true, a request to show the bar hides it instead.
            if (!TianyuBattle.IsCity)
            {
                gameObject.SetActive(true);
            }
            else {
                gameObject.SetActive(false);
            }
        } else {
            // Cooldown effects are hidden before the bar, so they are not still active when it is
            // shown again.
            HideCDEff();
            gameObject.SetActive(false);
        }
    } }

    /// <summary>
    /// 常规点击
    /// </summary>
    public void ClickSkill(GameObject obj)
    {
        // No click is forwarded while the battle instance exists and reports that it cannot take
        // input.
        if(TianyuBattle.Instance!=null && !TianyuBattle.Instance.GetCanOperate())
        {
            return;
        }

        // Any button name not listed below falls through as index 0, the Attack slot.
        int index = 0;

        if (OnSkillBtnClick != null)
        {
            if (obj.name == "Attack")
            {
                index = 0;
            }
            else if (obj.name == "Skill_1")
            {
                index = 1;
            }
            else if (obj.name == "Skill_2")
            {
                index = 2;
            }
            else if (obj.name == "Skill_3")
            {
                index = 3;
            }
            else if (obj.name == "Skill_4")
            {
                index = 4;
            }
            else if (obj.name == "Skill_5")
            {
                index = 5;
            }
            else if (obj.name == "Skill_6")
            {
                index = 6;
            }
            //可选择目标
            OnSkillBtnClick(index);
        }

    }

    /// <summary>
    /// 拖动仅仅用来选择目标
    /// </summary>
    public void OnDrag(GameObject obj, Vector2 pos)
    {
        // pos is a per-event delta. The start position stored by OnDragBegin is kept as it is, for
        // OnDragEnd to compare the pointer against.
    }

    public void OnDragEnd(GameObject obj)
    {
        if (obj.name == "Attack")
        {
            Vector2 mEndPos = Input.mousePosition;
            //只有停留位置改变才进行目标选择
            if (OnTargetBtnClick != null)
            {

                // Unity screen y grows upward. Dragging down by more than 10 pixels sends true,
                // dragging up by more than 10 sends false, and smaller moves send nothing.
                if (mEndPos.y - mDragPos.y < -10f)
                {
                    OnTargetBtnClick(true);
                }
                else if (mEndPos.y - mDragPos.y > 10f)
                {
                    OnTargetBtnClick(false);
                }
            }
        }
        // Reset so a stale start position is not reused by the next drag.
        mDragPos = Vector2.zero;
    }

    public void OnDragBegin(GameObject obj)
    {
        // The start point is read from the mouse position, not from the drag event.
        mDragPos = Input.mousePosition;
    }

    public void OnDrag(GameObject obj)
    {

    }


    /// <summary>
    /// 清除所有脚本控制技能是否可显示标识
    /// </summary>
    public void ClearShowState() {
        // One true entry per slot, seven in all.
        mScriptShowSkill = new bool[]{true, true, true, true, true, true, true};
    }

    public void Clear()
    {
        ClearShowState();
        ClearEnableSkill();
        // Drops every subscriber, so listeners must subscribe again after Clear. Cooldown state
        // and effects are not touched.
        OnSkillBtnClick = null;
        OnTargetBtnClick = null;
        mDragPos = Vector2.zero;
    }

    public void ClearKeep() {
        isKeepClick = false;
        skillObj = null;
    }

    /// <summary>
    /// Marks the pressed button for keepClick; onPointUp and ClearKeep release it.
    /// </summary>
    public void onPointDown(GameObject obj)
    {
        isKeepClick = true;
        skillObj = obj;
    }

    public void onPointUp(GameObject obj)
    {
        isKeepClick = false;
        skillObj = null;
    }

    /// <summary>
    /// 保持点击的效果
    /// </summary>
    public void keepClick()
    {
        // Each call repeats ClickSkill for the held button, which includes the operate check
        // inside it.
        if (skillObj != null && isKeepClick)
        {
            ClickSkill(skillObj);
        }
    }



    /// <summary>
    /// 技能页面飞入动画
    /// </summary>
    /// <param name="index">快捷栏技能位置</param>
    public void SkillFly(int index)
    {
        BattleSkillInfo skill = skills[index];
        if (skill != null)
        {
            Vector3 flyIconStartPos = HudManager.Instance.MainMenuInfo.FlyIconStartPos();
            // MoveFrom animates the slot from the fly-icon start position back to where it is now,
            // over 1 second with exponential ease-out.
            iTween.MoveFrom(skill.gameObject, iTween.Hash("position", flyIconStartPos, "time", 1, "easetype", iTween.EaseType.easeOutExpo));
        }
    }
    /// <summary>
    /// 脚本设置单个技能可用
    /// </summary>
    /// <param name="index">索引：对应开放技能位置</param>
    /// <param name="enable">状态：是可用还是不可用</param>
    public void ScriptEnableSkill(int index, bool enable)
    {
        // The lock is stored first so that OnEnableSkill applies it right away.
        mScriptEnableSkill[index] = enable;
        OnEnableSkill(index, enable);
        // The Button component is toggled as well, so a locked slot also stops taking clicks.
        if (skills[index].GetComponent<Button>())
        {
            skills[index].GetComponent<Button>().enabled = enable;
        }
    }

    public void ClearEnableSkill()
    {
        // Clears every script lock and turns the Button component of every slot back on.
        mScriptEnableSkill = new bool[] { true, true, true, true, true, true, true };
        for (int i = 0; i < skills.Length; i++)
        {
            if (skills[i].GetComponent<Button>())
                skills[i].GetComponent<Button>().enabled = true;
        }
    }
}
