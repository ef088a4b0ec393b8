/*
 * Drives the battle scene's presentation: it shows or hides unit info bars, units, spells,
 * players, NPCs and pets by walking the battle object collections, and it runs two timed camera
 * sequences, the dream camera played in dream scenes and the fly-through played on first entry to
 * a scene. Each sequence works the same way. A start method hides HUD parts, disables operation
 * and stores durations in shared fields. Per-frame update methods then count down delays and run
 * time, trigger the title and middle screen text, and finally call the teardown that restores the
 * HUD and units. Many steps are handed to Lua functions and skipped when
 * ProjectSetting.IsStartWithBattleRun is set. It also holds a script-command parser, a rocker
 * delay countdown, config-driven story object relocation and timed editor UI effects.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using pomelo.item;
using CommonUI.Cell;
using CommonAI;
using CommonAI.Zone;
using CommonAI.Zone.ZoneEditor;
using CommonAI.ZoneClient;
using CommonUnity3D.UGUIEditor;
using Assets.Scripts.Game.Story;
using Assets.Scripts.Setting;

public partial class TianyuBattle {

    /// <summary>
    /// One parsed script command; InitMessage overwrites every field, so one instance can be reused
    /// for many messages.
    /// </summary>
    public class ScriptCommand {
        public string Method;
        public List<int> Parameter = new List<int>();
        public List<string> Parameter_String = new List<string>();

        // "method@1,name,2": the part before METHOD names the method; each comma-separated value
        // that parses as an int goes to Parameter, any other to Parameter_String.
        public bool InitMessage(string message) {
            // Clearing first means a message without the separator leaves Method null and both
            // lists empty, not values left over from an earlier message.
            Clear();
            // Only the first separator counts; any later occurrence stays inside the parameter
            // text.
            int index = message.IndexOf(METHOD);
            if(index < 0) {
                return false;
            }
            // A separator at position 0 gives an empty Method string, not null.
            Method = message.Substring(0, index);
            // Split keeps empty entries, so a trailing comma adds an empty string to
            // Parameter_String. Ints and strings keep their own order, but their positions
            // relative to each other are lost: the tail "1,name,2" gives Parameter [1, 2] and
            // Parameter_String ["name"].
            foreach(string value in message.Substring(index + METHOD.Length).Split(',')) {
                int number;
                if(int.TryParse(value, out number)) {
                    Parameter.Add(number);
                } else {
                    Parameter_String.Add(value);
                }
            }
            return true;
        }

        public void Clear() {
            Method = null;
            Parameter.Clear();
            Parameter_String.Clear();
        }
    }
	
	//引导引用

    public void GuideArriveMap() {
        // A disposed battle or uninitialized layers only log an error; the Lua hook is not called.
        if(this.IsDisposed) {
            Debug.LogError("this.IsDisposed");
            return;
        }
		if(!mLayerInited) {
            Debug.LogError("!this.mLayerInited");
            return;
        }
        if(!Assets.Scripts.Setting.ProjectSetting.IsStartWithBattleRun) {
            // The Lua arrival hook receives the scene template id; in battle-run start mode no Lua
            // call is made.
            luaFunction.Instance.doLuaFunction("onArriveMap", mSceneData.TemplateID);
        }
    }

    public void DoNoviceGuideCache() {
        if(!Assets.Scripts.Setting.ProjectSetting.IsStartWithBattleRun) {
            luaFunction.Instance.doLuaFunction("DoNoviceGuideCache");
        }
    }

    public void NoviceGuideClear() {
        if(!Assets.Scripts.Setting.ProjectSetting.IsStartWithBattleRun) {
            luaFunction.Instance.doLuaFunction("NoviceGuideClear");
        }
    }

	//所有血量条隐藏或显示
	public void ShowAllUnitInfoBar(bool isShow) {
        if(this.IsDisposed) {
            Debug.LogError("this.IsDisposed!");
            return;
        }

        // Only TianyuAIUnit cells that have an InfoBar are toggled, and bar, name, title and SOS
        // button all follow the one flag.
        LoopBattleObject((TianyuAICell obj) => {
            var unit = obj as TianyuAIUnit;
            if(unit != null && unit.InfoBar != null) {
                unit.ShowBar(isShow);
                unit.ShowName(isShow);
                unit.ShowTitle(isShow);
                unit.ShowSOSButton(isShow);
            }
            return true;
        });

        // CG units are kept outside the battle object walk and only have their bar toggled, not
        // their name or title.
        foreach(var v in mCGUnits.Values) {
            v.ShowBar(isShow);
        }

        // Decoration info bars follow the same flag whenever the decoration manager exists.
        if(mDecoMgr != null) {
            mDecoMgr.SetVisibleInfoBar(isShow);
        }
    }

    public void ShowSceneSpell(bool flag) {
        // An exception thrown while walking spells is caught, and only its stack trace is logged;
        // the spells after the failing one are not visited.
        try{
            LoopBattleObject((TianyuAICell obj) => {
                var spell = obj as TianyuAISpell;
                if(spell != null) {
                    spell.ShowSpell(flag);
                }
                return true;
            });
        }
        catch(Exception err)
        {
            Debugger.LogError(err.StackTrace);
        }
    }

    //显示或隐藏场景unit
    public void ShowAllUnit(bool flag){

        try{
            // mBattleObjects is iterated directly. The TianyuAIActor test comes first, so a cell
            // that is an actor is left untouched even if it would also match a later type test.
            foreach(TianyuAICell unit in mBattleObjects.Values)
            {
                if(unit is TianyuAIActor)
                {
                    //ignore
                }
                else if(unit is TianyuAIUnit)
                {
                    TianyuAIUnit u = unit as TianyuAIUnit;
                    if(u != null)
                    {
                        u.ShowUnit(flag);
                    }
                }
                else if(unit is TianyuAISpell)
                {
                    TianyuAISpell spell = unit as TianyuAISpell;
                    spell.ShowSpell(flag);
                }
            }

            // CG units follow the flag unconditionally.
            foreach(var unit in mCGUnits.Values) {
                unit.ShowUnit(flag);
            }

            // Objects waiting in mRemovedObjects get the same type rules, so units still being
            // removed also follow the flag.
            foreach(var removeobj in mRemovedObjects) {
                if(removeobj.removedObject is TianyuAIActor)
                {
                    //ignore
                }
                else if(removeobj.removedObject is TianyuAIUnit)
                {
                    TianyuAIUnit u = removeobj.removedObject as TianyuAIUnit;
                    if(u != null)
                    {
                        u.ShowUnit(flag);
                    }
                }
                else if(removeobj.removedObject is TianyuAISpell)
                {
                    TianyuAISpell spell = removeobj.removedObject as TianyuAISpell;
                    spell.ShowSpell(flag);
                }
            }
        }
        catch(Exception err)
        {
            Debugger.LogError(err.StackTrace);
        }
    }

    //刷新CD
    public void RefreshCD(PlayerCDEvent evt) {
        // The list stays empty when Battle is null; otherwise the actor's skill states are copied
        // into it.
        List<ZoneUnit.SkillState> list = new List<ZoneUnit.SkillState>();
        if(Battle != null)
        {
            Battle.Actor.GetSkillStatus(list);
        }

        // is_all decides between visiting every state and visiting only those whose template id
        // equals evt.skill_template_id.
        if(evt.is_all)
        {
            int count = list.Count;
            for(int i = 0; i < count; i++) {
                var state = list[i];
            }
        }
        else
        {
            foreach(var state in list) {
                if(state.Data.TemplateID == evt.skill_template_id) {
                }
            }
        }
    }

    // 显示和隐藏 其他玩家的称号
    public void ShowAllUnitTitle(bool isShow) {
        // Only titles are toggled here; bars and names stay as they are, though decoration info
        // bars still follow the flag.
        LoopBattleObject((TianyuAICell obj) => {
            var unit = obj as TianyuAIUnit;
            if(unit != null) {
                unit.ShowTitle(isShow);
            }
            return true;
        });
        if(mDecoMgr != null) {
            mDecoMgr.SetVisibleInfoBar(isShow);
        }
    }

    /// <summary>
    /// 剧情中隐藏一些ecs的UI
    /// </summary>
    public void CloseSomeUI() {
        if(!Assets.Scripts.Setting.ProjectSetting.IsStartWithBattleRun) {
            luaFunction.Instance.doLuaFunction("CloseSomeUI");
        }
    }

    /// <summary>
    /// 展示临时背包
    /// </summary>
    public void ShowTempBagPack() {
        if(!Assets.Scripts.Setting.ProjectSetting.IsStartWithBattleRun) {
            // The temp bag is shown outside cities; the Net_GongHui_AnQuan battle type forces it
            // shown even in a city.
            bool is_show = !IsCity;
            if(BattleClientData.Instance.BattleType == BattleClientType.Net_GongHui_AnQuan)
            {
                is_show = true;
            }
            luaFunction.Instance.doLuaFunction("ShowTempBagPack", is_show);
        }
    }

    //隐藏角色对象
    public void ShowAllPlayer(bool isShow){
        LoopBattleObject((TianyuAICell obj) => {
            var player = obj as TianyuAIPlayer;
            if(player != null) {
                player.ShowUnit(isShow);
            }
            return true;
        });
    }

    //隐藏角色的特效

    public void showActorEffect(bool isShow){
        Actor.ShowEffect(isShow);
    }

    //隐藏其他玩家的特效
    public void showOtherPlayerEffect(bool isShow){
        LoopBattleObject((TianyuAICell obj)=>{
            var player = obj as TianyuAIPlayer;
            if(player != null)
            {
                player.ShowEffect(isShow);
            }
            return true;
        });
    }

    //隐藏所有NPC
    public void ShowAllNPC(bool isShow) {
        LoopBattleObject((TianyuAICell obj) => {
            var npc = obj as TianyuAINPC;
            if(npc != null) {
                npc.ShowUnit(isShow);
            }
            return true;
        });
    }
    //隐藏所有宠物
    public void ShowAllPet(bool isShow) {
        //pet
        int colseType = 7;
        // Pets are toggled only when the game setting read with colseType returns 1; otherwise
        // this does nothing, for hiding and for showing alike.
        if(ProjectSetting.GetGameSetting(colseType) == 1) {
            LoopBattleObject((TianyuAICell obj) => {
                var pet = obj as TianyuAIPet;
                if(pet != null) {
                    pet.ShowUnit(isShow);
                }
                return true;
            });
        }
    }

    //获取资源国名字
    protected string GetItemResourceName(ItemDetailInfoNew item) {
        // The Lua result is cast to string, so a non-string return throws InvalidCastException,
        // while a nil return gives null.
        return (string)luaFunction.Instance.doLuaFunction("LoadConfigParams", 4, "GetItemResourceName", item.type, item.sec_type, item.equip_pos, item.weapon_type);
    }

    //——————————————————————————剧情—————————————————————————

    public void InitDreamCamera() {
        // Every direct child of MapNode whose name contains "Camera" is registered in DreamCamera
        // under its name.
        GameObject objMapNode = GameObject.Find("MapNode");
        if(objMapNode != null) {
            int count = objMapNode.transform.childCount;
            for(int i = 0; i < count; i++) {
                Transform obj = objMapNode.transform.GetChild(i);
                if(obj.name.Contains("Camera")) {
                    DreamCamera.Add(obj.name, obj.gameObject);
                    // As soon as a child whose name contains "01" is registered, the sequence
                    // starts with the fixed key "Camera01", camera index 4 and no delay.
                    if(obj.name.Contains("01")) {
                        doDreamCamera(true, "Camera01", 4, 0f);
                    }
                }
            }

        }
    }

    public void doDreamCamera(bool isShow, string key, int cameraIndex, float delay = 0f) {

        // updateDream reads this flag after the delay to decide between switching to the dream
        // camera and tearing the sequence down.
        mDreamCameraShow = isShow;

        if(isShow) {
            // isDoingDream is set before the lookup, so an unknown key sets it without selecting a
            // camera or changing the HUD.
            isDoingDream = true;
            GameObject obj = null;
            if(this.DreamCamera.TryGetValue(key, out obj)) {
                curDreamCamera = obj;
                // The camera path's runTime is the sequence length; updateDream ends the sequence
                // when the elapsed time reaches it.
                doDreamCameraTime = obj.GetComponent<cameraPath>().runTime;
                SetCanOperate(false);
                // With zero delay the camera switches now; otherwise updateDream switches once
                // delayTime drops below zero.
                if(delay == 0f) {
                    CameraManager.Instance.ChangeMainCameraPos(cameraIndex, true);
                    Camera.main.gameObject.SetActive(false);
                    curDreamCamera.SetActive(true);
                }
                mDoScreenMiddleText = false;
                mDoScreanTitleText = false;
                doDreamCameraRunTime = 0f;
                delayTime = delay;
                mDreamCameraIndex = cameraIndex;
                HudManager.Instance.Rocker.Visible = false;
                HudManager.Instance.HeroInfo.Hide(true);
                HudManager.Instance.SkillBar.Visible = false;
                HudManager.Instance.RollSkill.Visible = false;
                // The target-change state is saved here so that ResetVisible can restore it when
                // the sequence ends.
                HudManager.Instance.ChangeTarget.SaveShowState();
                HudManager.Instance.ChangeTarget.Visible = false;
                ShowAllUnitInfoBar(false);
            }
        }
        else {
            // Closing starts a 1 second delay, during which the camera fade runs; the HUD comes
            // back only when updateDream finishes that delay.
            delayTime = 1f;
            CameraManager.Instance.ResetCamera();
            iTween.CameraFadeTo(0f, 1f);
        }
    }

    private void updateDream(float delta) {
        // Nothing advances outside dream scenes, and a pending delay takes precedence: run time
        // accumulates only while delayTime is not positive.
        if(GameSceneMgr.Instance.isDreamScene) {
            if(delayTime > 0f) {
                delayTime -= delta;
                // With a 1 second delay and 0.4 second frames, delayTime goes 0.6, 0.2, -0.2, so
                // the branch fires on the third frame.
                if(delayTime < 0f) {
                    if(mDreamCameraShow) {
                        Camera.main.gameObject.SetActive(false);
                        curDreamCamera.SetActive(true);
                        CameraManager.Instance.ChangeMainCameraPos(mDreamCameraIndex, true);
                    }
                    else {
                        // Teardown branch: restores operation, camera and every HUD part hidden in
                        // doDreamCamera, in reverse.
                        RemoveTargetInfo(lastShowInfounit);
                        isDoingDream = false;
                        SetCanOperate(true);
                        curDreamCamera.SetActive(false);
                        HudManager.Instance.Rocker.Visible = true;
                        HudManager.Instance.HeroInfo.Hide(false);
                        HudManager.Instance.SkillBar.Visible = true;
                        ShowAllUnitInfoBar(true);
                        HudManager.Instance.RollSkill.Visible = true;
                        HudManager.Instance.ChangeTarget.ResetVisible();

                        // Only the end of the "Camera01" sequence adds the novice guide through
                        // Lua.
                        if(curDreamCamera.name == "Camera01") {
                            //新手引导-----------------引导
                            if(!Assets.Scripts.Setting.ProjectSetting.IsStartWithBattleRun) {
                                luaFunction.Instance.doLuaFunction("AddNoveceGuide", 100001);
                            }
                        }

                        // Clearing the camera and its run time keeps the run branch from starting
                        // again.
                        curDreamCamera = null;
                        doDreamCameraTime = 0f;

                    }

                }
            }
            else if(doDreamCameraTime > 0f) {
                // With a run time of 10, the middle text appears after 1 second and the title once
                // 2 seconds or less remain (elapsed 8). At elapsed 10 doDreamCamera(false) sets a
                // 1 second delay, which hands control back to the delay branch.
                doDreamCameraRunTime += delta;

                if((doDreamCameraTime - doDreamCameraRunTime) <= 0f) {
                    doDreamCamera(false, string.Empty, 0);
                }
                else if(!mDoScreanTitleText && (doDreamCameraTime - doDreamCameraRunTime) <= 2f) {
                    ShowScreenTiTleText(1);
                }

                if(!mDoScreenMiddleText && doDreamCameraRunTime > 1) {
                    ShowScreenMiddleText(1);
                }
            }
        }
    }
    //关闭UPLevel
    public void CloseUpEffct() {
        // An id of -1 means no level-up effect is playing. The id is reset only when an actor
        // exists, so without an actor it is kept.
        int actionId = HudManager.Instance.expManager.m_iUpdateActionObj;
        if(actionId != -1) {
            if(Actor != null) {
                Actor.StopEffectById(actionId);
                HudManager.Instance.expManager.m_iUpdateActionObj = -1;
            }
        }
    }
    // -----------------------------------剧情控制-------------------------------
    //首次进场景
    bool isRockerDelaying = false;

    /// <summary>
    /// Decides whether the first-entry fly-through should play and, as a side effect, stores its
    /// camera object in mFirstEntryCamera. It returns false if the battle is disposed or
    /// uninitialized, in battle-run mode, when the Lua config turns the scene off, when the guide
    /// for this template id is already done, or when no CameraEvent named "Move" is found.
    /// </summary>
    public bool FirstEntryScene() {
        if(this.IsDisposed) {
            Debug.LogError("this.IsDisposed");
            return false;
        }
		if(!mLayerInited) {
            Debug.LogError("!this.mLayerInited");
            return false;
        }
        if(Assets.Scripts.Setting.ProjectSetting.IsStartWithBattleRun) {
            return false;
        }

        //是否关闭动画
        if(luaFunction.Instance.getLuaString("textConfig/ScreenText", "IS_OPEN_LOOK_SCENE").Equals("0")) {
            return false;
        }
        //是否已经看过了
        if((bool)luaFunction.Instance.doLuaFunction("IsDoneNoviceGuide", mSceneData.TemplateID)) {
            return false;
        }

        GameObject objMapNode = GameObject.Find("MapNode");
        if(objMapNode != null) {
            // Inactive children are included, so an inactive "Move" camera is still found; the
            // first match wins.
            CameraEvent[] objs = objMapNode.GetComponentsInChildren<CameraEvent>(true);
            for(int i = 0; i < objs.Length; i++) {
                if(objs[i] != null) {
                    if(objs[i].gameObject.name.Equals("Move")) {
						mFirstEntryCamera = objs[i].gameObject;
                        return true;
                    }

                }
            }
        }

        return false;
    }

    private void AddFirstSceneNPC() {
        if(this.IsDisposed) {
            Debug.LogError("this.IsDisposed");
            return;
        }
		if(!mLayerInited) {
            Debug.LogError("!this.mLayerInited");
            return;
        }
        SceneData sceneData = mSceneData;
        List<UnitData> list = sceneData.Units;
        uint objid = 50000;//剧情用的NPC ， 从5万编号开始设置
        for(int i = 0; i < list.Count; i++) {
            // Story NPC ids are 50000 plus the unit's index in the scene data, so the third unit
            // gets 50002.
            objid = (uint)(50000 + i);
            UnitData unitData = list[i];
            // Each scene unit becomes a story object at its X, Y and direction;
            // OverFirstEntryScene later removes them all.
            BattleStoryManager.GetInstance().AddStoryObject(unitData.UnitTemplateID, new Vector2(unitData.X, unitData.Y), unitData.Direction, objid);
        }
    }

    public bool isDoFirstEntryScene() {
        return doFirstEntryCamera;
    }

    //首次进场景动画开关
    public void DoFirstEntrySceneCamera(bool isShow) {
        if(this.IsDisposed) {
            Debug.LogError("this.IsDisposed");
            return;
        }
		if(!mLayerInited) {
            Debug.LogError("!this.mLayerInited");
            return;
        }
        // Does nothing unless FirstEntryScene has already stored a camera.
        if(mFirstEntryCamera != null) {
            if(isShow) {
                // Fades in from black, activates the fly-through camera and disables the battle
                // camera.
                iTween.CameraFadeAdd();
                iTween.CameraFadeFrom(1f, 0f);
                mFirstEntryCamera.SetActive(true);
                // Every camera under the fly-through object, including inactive ones, gets the
                // same culling mask.
                foreach(Camera cm in mFirstEntryCamera.GetComponentsInChildren<Camera>(true)) {
                    cm.cullingMask = -2049;
                }
                CameraManager.Instance.BattleCamera.camera.gameObject.SetActive(false);
                if(mFirstEntryCamera.GetComponent<CameraEvent>() != null) {
                    // One extra second is added to the camera's run time, so a runTime of 8 gives
                    // 9. Without a CameraEvent, mFirstEntryTime keeps its previous value.
                    mFirstEntryTime = mFirstEntryCamera.GetComponent<CameraEvent>().runTime + 1;
                }
                mFirstEntryRunTime = 0;
                doFirstEntryCamera = true;

                ShowBlackBorder(true);

                int mapID = mSceneData.TemplateID;
                string soundDelayTime = luaFunction.Instance.getLuaString("textConfig/ScreenText", "SOUND_DELAYTIME_" + mapID);
                string soundPath = luaFunction.Instance.getLuaString("textConfig/ScreenText", "SOUND_PATH_" + mapID);
                // The sound plays only when both the delay and the path are configured for this
                // map; float.Parse throws on a non-numeric delay.
                if(soundDelayTime != null && !soundDelayTime.Equals(string.Empty) && soundPath != null && !soundPath.Equals(string.Empty)) {
                    float time = float.Parse(soundDelayTime);
                    // The coroutine runs on GameGlobal, not on this object.
                    GameGlobal.Instance.StartCoroutine(DoFirstEntrySceneSound(soundPath, time));
                }

                HudManager.Instance.Rocker.Visible = false;
                ShowAllUnitInfoBar(false);
                HudManager.Instance.MainMenuInfo.Visible = false;
                luaFunction.Instance.doLuaFunction("CloseNotMainUi");
                luaFunction.Instance.doLuaFunction("ShowHUD", false);
                SetCanOperate(false);
                // The actor stays rendered while other players, pets and NPCs are hidden, and the
                // story NPCs are spawned in their place.
                Actor.EnableRender(true);
                ShowAllPlayer(false);
                ShowAllPet(false);
                ShowAllNPC(false);
                AddFirstSceneNPC();
                if(mSeekTip != null) {
                    if(Instance.Actor.isFollow) {
                        mSeekTip.ShowGen(false);
                    }
                }
                luaFunction.Instance.doLuaFunction("CloseAllItemNotice");
                luaFunction.Instance.doLuaFunction("HideFightAnimation");

                HudManager.Instance.HeroInfo.Hide(true);
                HudManager.Instance.SmallMap.Visible = false;
                HudManager.Instance.expManager.Visible = false;
                HudManager.Instance.expManager.deleteUpAction(IsCity);
                mDoScreenMiddleText = false;
                mDoScreanTitleText = false;
                AddSkipFirstEntrySceneBtn();
            }
            else {
                // Ending does not tear down at once. It sets a 0.3 second delay that
                // UpdateFirstEntrySceneCamera counts down before calling OverFirstEntryScene, and
                // it records the template id through SaveNoviceGuide.
                mFirstEntryDelay = 0.3f;
                CameraManager.Instance.ResetCamera();

                if(!Assets.Scripts.Setting.ProjectSetting.IsStartWithBattleRun) {
                    luaFunction.Instance.doLuaFunction("SaveNoviceGuide", mSceneData.TemplateID);
                }
            }
        }
    }

    /// <summary>
    /// Created once and reused; OverFirstEntryScene disposes it and sets it to null.
    /// </summary>
    private CommonUnity3D.UGUIEditor.UI.UELabel skipLabel;
    private void AddSkipFirstEntrySceneBtn() {
        if(skipLabel == null) {
            skipLabel = new CommonUnity3D.UGUIEditor.UI.UELabel("skip", null);
            skipLabel.FontSize = 22;

            skipLabel.Name = "skip";
            skipLabel.Enable = true;
            skipLabel.EnableChildren = true;
            skipLabel.IsInteractive = true;
            skipLabel.TextGraphics.IsUnderline = true;//设置下划线
            // The tip layer's children are enabled so the label can receive clicks;
            // OverFirstEntryScene disables them again.
            NewUGuiManger.Instance.GetTipLayer().EnableChildren = true;
            skipLabel.Text = luaFunction.Instance.getLuaString("textConfig/AllText", "STORY_SKIP");
            skipLabel.event_PointerClick = SkipFirstEntryScene;
            // Right-aligned to the screen width, 15 units from the top.
            skipLabel.X = NewUGuiManger.Instance.ScreenWidth - skipLabel.Width;
            skipLabel.Y = 15;
            NewUGuiManger.Instance.LayerAddChild(skipLabel, NewUGui.UILayer.Tip);
            NewUGuiManger.Instance.SetTipDepth(skipLabel.Transform.gameObject, 100);
        }
        skipLabel.Visible = true;
    }
    /// <summary>
    /// 跳过剧情
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void SkipFirstEntryScene(CommonUnity3D.UGUI.DisplayNode sender, UnityEngine.EventSystems.PointerEventData e) {
        // Takes the same route as DoFirstEntrySceneCamera(false): a 0.3 second delay, a camera
        // reset and a guide save. Unlike that method, it does not check mFirstEntryCamera.
        mFirstEntryDelay = 0.3f;
        CameraManager.Instance.ResetCamera();

        if(!Assets.Scripts.Setting.ProjectSetting.IsStartWithBattleRun) {
            luaFunction.Instance.doLuaFunction("SaveNoviceGuide", mSceneData.TemplateID);
        }
    }

    public IEnumerator DoFirstEntrySceneSound(string path, float time) {
        // Waits the configured seconds, then plays the sound once.
        yield return new WaitForSeconds(time);
        TianyuSoundManager.GetTianyuInstance().PlaySound(path, false, false);
    }

    public void UpdateFirstEntrySceneCamera(float delta) {
        // Nothing runs unless the fly-through started. A pending end delay takes precedence and
        // pauses the run timer.
        if(doFirstEntryCamera) {
            if(mFirstEntryDelay > 0) {
                mFirstEntryDelay -= delta;
                if(mFirstEntryDelay <= 0) {
                    OverFirstEntryScene();
                }
            }
            else if(mFirstEntryTime > 0) {
                mFirstEntryRunTime += delta;

                // With mFirstEntryTime 9, the middle text starts after 2 seconds and the title
                // once 2 or fewer seconds remain (elapsed 7). At 9 the end delay is set, and
                // OverFirstEntryScene follows 0.3 seconds later.
                if((mFirstEntryTime - mFirstEntryRunTime) <= 0) {
                    DoFirstEntrySceneCamera(false);
                }
                else if(!mDoScreanTitleText && (mFirstEntryTime - mFirstEntryRunTime) <= 2) {
                    ShowScreenTiTleText(0);
                }
                else if(!mDoScreenMiddleText && mFirstEntryRunTime > 2) {
                    ShowScreenMiddleText(0);
                }



            }
        }
    }

    /// <summary>
    /// Teardown for the fly-through. It disposes the screen texts, skip label and black border,
    /// removes the story NPCs and restores operation.
    /// </summary>
    private void OverFirstEntryScene() {
        //诡异ui后recover
        NewUGuiManger.Instance.GetTipLayer().EnableChildren = false;
        if(mFirstEntryMiddleText != null)
            mFirstEntryMiddleText.Dispose();
        if(mFirstEntryScreenText != null)
            mFirstEntryScreenText.Dispose();
        // The fade object added here is destroyed one second later by DelayDestoryFade.
        iTween.CameraFadeAdd();
        iTween.CameraFadeFrom(1f, 0f);
        iTween.CameraFadeTo(0f, 1f);


        ShowBlackBorder(false);
        BattleStoryManager.GetInstance().RemoveAllStoryObject();
        FloatingTipsU.Instance.Enable = true;

        if(skipLabel != null) {
            skipLabel.Dispose();
            skipLabel = null;
        }

        SetCanOperate(true);
        // mFirstEntryCamera must still be set at this point; it is nulled only afterwards by
        // ClearFirstEntrySceneData.
        mFirstEntryCamera.SetActive(false);
        Actor.EnableRender(true);
        doFirstEntryCamera = false;

        // With no NPC talk, the units and HUD come back after 1.2 seconds. Otherwise
        // CloseUIDoStory runs at once, and this path does not call DelayShowFirstUI.
        if(!CheckNpcTalk("")) {
            GameGlobal.Instance.StartCoroutine(DelayShowFirstUI(1.2f));
        }
        else {
            CloseUIDoStory();
        }

        GameGlobal.Instance.StartCoroutine(DelayDestoryFade());
    }

    //由于相机还会闪烁 故相机动画在UI展现后移除
    public IEnumerator DelayDestoryFade() {
        yield return new WaitForSeconds(1f);
        iTween.CameraFadeDestroy();
    }

    private IEnumerator DelayShowFirstUI(float time) {
        yield return new WaitForSeconds(time);
        // Restores everything hidden in DoFirstEntrySceneCamera, then runs the follow-ups: guide
        // cache, story UI, seek check, treasure map and pet talk.
        mFirstEntryTime = 0;
        ShowAllPlayer(true);
        ShowAllPet(true);
        ShowAllNPC(true);
        ShowAllUnitInfoBar(true);
        ClearFirstEntrySceneData();
        HudManager.Instance.MainMenuInfo.openFunctionUI();
        HudManager.Instance.MainMenuInfo.Visible = true;
        luaFunction.Instance.doLuaFunction("ShowHUD", true);
        HudManager.Instance.HeroInfo.Hide(false);
        HudManager.Instance.SmallMap.Visible = true;
        HudManager.Instance.expManager.Visible = true;
        RockerHud.mCanTouchRocker = true;
        HudManager.Instance.Rocker.Visible = true;
        if(mSeekTip != null) {
            if(Instance.Actor.isFollow) {
                mSeekTip.ShowGen(true);
            }
        }
        DoNoviceGuideCache();
        CloseUIDoStory();
        DataMgr.Instance.UserData.CheckSeek();
        GetNextTreasureMap();
        luaFunction.Instance.doLuaFunction("CheckPetTalk", 1100);
    }

    public void ClearFirstEntrySceneData() {
        // Resetting these stops UpdateFirstEntrySceneCamera, and the next FirstEntryScene call
        // must find the camera again.
        mFirstEntryCamera = null;
        doFirstEntryCamera = false;
        mFirstEntryTime = 0;
    }

    public void ShowBlackBorder(bool isShow) {
        if(isShow) {
            // Each show creates a new border and stores it in mFirstBlackBorder.
            mFirstBlackBorder = new BlackBorderAnimationUI();
            NewUGuiManger.Instance.LayerAddChild(mFirstBlackBorder, NewUGui.UILayer.UI);
            mFirstBlackBorder.FadeIn();
        }
        else {
            // Hiding disposes and detaches the stored border and clears the field; with no border
            // shown, it does nothing.
            if(mFirstBlackBorder != null) {
                mFirstBlackBorder.Dispose();
                mFirstBlackBorder.RemoveFromParent(true);
                mFirstBlackBorder = null;
            }
        }
    }

    public void ShowScreenMiddleText(int type = 0) {
        if(this.IsDisposed) {
            Debug.LogError("this.IsDisposed");
            return;
        }
		if(!mLayerInited) {
            Debug.LogError("!this.mLayerInited");
            return;
        }
        List<string> textList = new List<string>();
        // The flag is set before the config is read, so the update loops do not call this again
        // even when no text exists or a parse throws.
        mDoScreenMiddleText = true;

        int fontSize = 0;
        int spaceSize = 0;

        if(type == 0) {
            int mapID = mSceneData.TemplateID;
            // Type 0 reads the line count, font size and line spacing keyed by the scene template
            // id; int.Parse throws if a key is missing or not numeric.
            int lines = int.Parse(luaFunction.Instance.getLuaString("textConfig/ScreenText", "TEXT_LINE_" + mapID));
            fontSize = int.Parse(luaFunction.Instance.getLuaString("textConfig/ScreenText", "TEXT_FONTSIZE_" + mapID));
            spaceSize = int.Parse(luaFunction.Instance.getLuaString("textConfig/ScreenText", "TEXT_LINESPACE_" + mapID));
            for(int i = 1; i <= lines; i++) {
                string text = luaFunction.Instance.getLuaString("textConfig/ScreenText", "TEXT_" + mapID + "_" + i);
                textList.Add(text);
            }
        }
        else if(type == 1) {
            string name = curDreamCamera.name;
            // Type 1 takes the number from the dream camera name: "Camera01".Substring(7) is "1",
            // which parses to 1 and gives keys such as "TEXT_DREAM_LINE_1". Font size and spacing
            // still use the TEXT_FONTSIZE_ and TEXT_LINESPACE_ keys with that number.
            int mapID = int.Parse(name.Substring(7));
            int lines = int.Parse(luaFunction.Instance.getLuaString("textConfig/ScreenText", "TEXT_DREAM_LINE_" + mapID));
            fontSize = int.Parse(luaFunction.Instance.getLuaString("textConfig/ScreenText", "TEXT_FONTSIZE_" + mapID));
            spaceSize = int.Parse(luaFunction.Instance.getLuaString("textConfig/ScreenText", "TEXT_LINESPACE_" + mapID));
            for(int i = 1; i <= lines; i++) {
                string text = luaFunction.Instance.getLuaString("textConfig/ScreenText", "TEXT_DREAM_" + mapID + "_" + i);
                textList.Add(text);
            }
        }


        // With zero lines nothing is created and any earlier animation stays; otherwise the
        // earlier one is disposed and replaced.
        if(textList.Count > 0) {
            if(mFirstEntryMiddleText != null) {
                mFirstEntryMiddleText.Dispose();
            }
			mFirstEntryMiddleText = new ScreenTextAnimationUI(null, textList, fontSize, spaceSize);
        }
    }

    public void ShowScreenTiTleText(int type = 0) {
        if(this.IsDisposed) {
            Debug.LogError("this.IsDisposed");
            return;
        }
		if(!mLayerInited) {
            Debug.LogError("!this.mLayerInited");
            return;
        }
        mDoScreanTitleText = true;

        string textTitle = string.Empty;
        string textEN = string.Empty;

        // Type 0 reads both title lines keyed by the template id.
        if(type == 0) {
            int mapID = mSceneData.TemplateID;
            textTitle = luaFunction.Instance.getLuaString("textConfig/ScreenText", "TITLE_" + mapID + "_1");
            textEN = luaFunction.Instance.getLuaString("textConfig/ScreenText", "TITLE_" + mapID + "_2");
        }
        else if(type == 1) {
            string name = curDreamCamera.name;
            int mapID = int.Parse(name.Substring(7));
            // For type 1 only dream number 1 has a title; any other number leaves both strings
            // empty, so nothing is shown.
            if(mapID == 1) {
                textTitle = luaFunction.Instance.getLuaString("textConfig/ScreenText", "TITLE_DREAM_1");
                textEN = luaFunction.Instance.getLuaString("textConfig/ScreenText", "TITLE_DREAM_2");
            }
        }

        // The title animation is created when either line is non-empty, and it replaces any
        // earlier one.
        if(!textTitle.Equals(string.Empty) || !textEN.Equals(string.Empty)) {
            if(mFirstEntryScreenText != null) {
                mFirstEntryScreenText.Dispose();
            }
            mFirstEntryScreenText = new ScreenTextMoveAnimationUI(textTitle, textEN);
        }
    }
    //获取藏宝图
    public void GetNextTreasureMap() {
        // Like the other Lua hooks here, the call is skipped in battle-run mode.
        if(!Assets.Scripts.Setting.ProjectSetting.IsStartWithBattleRun) {
            luaFunction.Instance.doLuaFunction("GetNextTreasureMap");
        }
    }
    public void SetTreasureMapFight(bool flag) {
        if(!Assets.Scripts.Setting.ProjectSetting.IsStartWithBattleRun) {
            luaFunction.Instance.doLuaFunction("SetTreasureMapFight", flag);
        }
    }

    public void DoDelayRocker(int delayTime = 800) {
        // The countdown uses the same units as the delta passed to UpdateDelayRocker. The default
        // 800 with a delta of 16 ends on the 50th update, when the remaining time reaches 0.
        mRockerDelayTime = delayTime;
        isRockerDelaying = true;
    }

    public void OverDelayRocker() {
        isRockerDelaying = false;
    }

    public void UpdateDelayRocker(int delta) {
        if(isRockerDelaying) {
            // Counts down only while the delay is active; reaching zero or below clears the flag.
            mRockerDelayTime -= delta;
            if(mRockerDelayTime <= 0) {
                OverDelayRocker();
            }
            return;
        }
    }

    public bool IsRockerDelay() {
        return isRockerDelaying;
    }

    /// <summary>
    /// 隐藏消失的NPC
    /// </summary>
    public void InitStoryGameObject() {
        if(this.IsDisposed) {
            Debug.LogError("this.IsDisposed");
            return;
        }
		if(!mLayerInited) {
            Debug.LogError("!this.mLayerInited");
            return;
        }
        if(Assets.Scripts.Setting.ProjectSetting.IsStartWithBattleRun) {
            return;
        }

        // Reads how many entries this map has, then for each i from 1 up to that count builds the
        // story key "<map>_<i>", for example map 12 with i 2 gives "12_2". Each key in the user's
        // story list is relocated. A missing or empty count ends the method.
        int mapID = mSceneData.TemplateID;
        GameObject objMapNode = GameObject.Find("MapNode");
        string mapNum = luaFunction.Instance.getLuaString("textConfig/SceneEffectConfig", "CONFIG_NUMBER_" + mapID);
        if(string.IsNullOrEmpty(mapNum)) {
            return;
        }
        int number = int.Parse(mapNum);
        for(int i = 1; i <= number; i++) {
            string objects = luaFunction.Instance.getLuaString("textConfig/SceneEffectConfig", "OBJECT_" + mapID + "_" + i);
            string objUnderObj = luaFunction.Instance.getLuaString("textConfig/SceneEffectConfig", "OBJECT_ROOT_" + mapID + "_" + i);

            string storyKey = mapID + "_" + i;
            if(DataMgr.Instance.UserData.mStoryList.Contains(storyKey)) {
                MoveStoryGameObject(storyKey);
            }

        }
    }

    public void MoveStoryGameObject(string key) {
        // OBJECT_<key> holds a comma-separated list of object names; OBJECT_ROOT_<key> names a
        // direct child of MapNode that holds them.
        string objects = luaFunction.Instance.getLuaString("textConfig/SceneEffectConfig", "OBJECT_" + key);
        string[] objList = objects.Split(new char[] { ',' });
        GameObject objMapNode = GameObject.Find("MapNode");
        if(objMapNode != null) {
            string objmap = luaFunction.Instance.getLuaString("textConfig/SceneEffectConfig", "OBJECT_ROOT_" + key);
            int count = objMapNode.transform.childCount;
            for(int i = 0; i < count; i++) {
                Transform obj = objMapNode.transform.GetChild(i);
                // Roots with a matching name but none of the listed objects are passed over, and
                // the search goes on to later children.
                if(obj.name.Equals(objmap)) {
                    bool isHave = false;
                    for(int j = 0; j < objList.Length; j++) {
                        Transform target = obj.transform.FindChild(objList[j]);
                        if(target != null) {
                            isHave = true;
                            // Each found object is moved up one level; since the root is a child
                            // of MapNode, it ends up directly under MapNode.
                            target.SetParent(target.parent.parent);
                        }
                    }
                    // The search stops at the first root that held at least one listed object.
                    if(isHave) {
                        break;
                    }
                }
            }
        }
        else {
            Debugger.LogWarning("MapNode is null");
        }
    }

    /// <summary>
    /// A UI effect placed at a fraction of the screen and destroyed once its time runs out.
    /// </summary>
    class EditorUIEff {
        public string path;//特效路径
        public int timeMS;//发展时间
        public float xPer;// 出现在目标UI的 W与H的位置
        public float yPer;

        private GameObject effObj;

        public void DoEffect() {
            // An empty path loads nothing, but the entry is still timed and later removed from the
            // list.
            if(path != string.Empty) {
                GameObject objres = (GameObject)ResourceManager.ResourceMgr.Instance.loadPrefab(GameObjectPath.EDITOR_UI, path);
                objres = NGUITools.AddChild(BattleUIMgr.Instance.gameObject, objres);
                // The fractions are scaled to screen pixels and converted to world space through
                // the main camera, so 0.5 and 0.5 place the effect at the screen centre.
                Vector3 pos = Camera.main.ScreenToWorldPoint(new Vector3(xPer * Screen.width, yPer * Screen.height, 0));
                objres.transform.position = pos;
                effObj = objres;
            }
        }

        public void Update(int delta) {
            // Once the time drops to zero or below, the effect object is destroyed; the owning
            // list drops the entry on that same update.
            timeMS -= delta;
            if(timeMS <= 0) {
                Distory();
            }
        }

        public void Distory() {
            if(effObj != null) {
                GameObject.Destroy(effObj);
            }
        }
    }

    List<EditorUIEff> mEditorUIEffList = new List<EditorUIEff>();

    /// <summary>
    /// The effect is shown immediately and then timed by UpdateEditorUIEff.
    /// </summary>
    public void PlayEditorUIEff(string path, int time, float xPer, float yPer) {
        EditorUIEff effect = new EditorUIEff();
        effect.path = path;
        effect.timeMS = time;
        effect.xPer = xPer;
        effect.yPer = yPer;
        effect.DoEffect();
        mEditorUIEffList.Add(effect);
    }

    private void UpdateEditorUIEff(int delta) {
        if(mEditorUIEffList.Count > 0) {
            // After a removal, i is stepped back so the next entry is not skipped. With [A, B], if
            // A expires, B moves to index 0 and is still updated in the same pass.
            for(int i = 0; i < mEditorUIEffList.Count; i++) {
                mEditorUIEffList[i].Update(delta);
                if(mEditorUIEffList[i].timeMS <= 0) {
                    mEditorUIEffList.RemoveAt(i);
                    i--;
                }
            }
        }
    }

    private void ClearAllEditorUIEff() {
        // Destroys and removes every effect regardless of its remaining time, leaving the list
        // empty.
        while(mEditorUIEffList.Count > 0) {
            mEditorUIEffList[0].Distory();
            mEditorUIEffList.RemoveAt(0);
        }
    }
}
