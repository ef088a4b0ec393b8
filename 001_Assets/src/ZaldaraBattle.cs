using UnityEngine;
using System;
using CommonAI.Zone;
using CommonAI.Zone.Unit;
using System.Collections.Generic;
using CommonAIClient.Client;
using FendeLix;
using CommonAI;
using CommonAI.Zone.ZoneEditor;
using System.Linq;
using CommonLang;
using ResourceManager;
using CommonAIClient.Unity.Utils;
using CommonAIClient.Unity.Resource;
using CommonAIClient.Unity.Combat;
using static CommonAIClient.Unity.Battle.SeqAnim;
using CommonAIClient.Zone;
using CommonAIClient.Unity.Battle.Skill;
using CommonAIClient.Unity.Battle.Physics;
using CommonAIClient.Unity.Battle.Path;
using CommonAIClient.Unity.Battle.Buff;
using CommonAIClient.Unity.Battle.Diffuse;
using CommonAIClient.Unity.AI;
using FendeLix.Plugins;
using CommonAIClient.Unity.Combat.Movement;
using Assets.Scripts.Setting;
using UnityEngine.UI;
using CommonAIClient.Unity.Test;
using CommonAIClient.Unity.Combat.Handler.Event;
using CommonAIClient.Zone.Handlers;
using CommonAI.ZoneClient;

public partial class TianyuBattle
{
    /// <summary>
    /// Looks up the scene point whose trimmed name equals pointName and takes the first attribute
    /// of that point as an NPC template id. It then reports whether any unit in mNearNpcList has
    /// that template id. If the battle is disposed or the layer is not yet initialised, it logs an
    /// error and returns false.
    /// </summary>
    public bool IsNearNpcBySeekPoint(string pointName)
    {
        if (IsDisposed)
        {
            Debug.LogError("this.IsDisposed");
            return false;
        }
        if (!mLayerInited)
        {
            Debug.LogError("!this.mLayerInited");
            return false;
        }

        List<PointData> pointDatas = mSceneData.Points;
        // Zero stays here when no matching point yields a numeric first attribute.
        int npcTempId = 0;

        foreach (PointData npcTmp in pointDatas)
        {
            // Only the stored point name is trimmed; pointName is compared exactly as passed, so "
            // Gate" would not match a point named "Gate".
            if (npcTmp.Name.Trim() == pointName)
            {
                string[] ss = npcTmp.Attributes;
                if (ss != null && !ss[0].Equals(string.Empty))
                {
                    int nnn = 0;
                    // The loop breaks only on a successful parse. A matching point whose first
                    // attribute is not numeric is skipped, and the search goes on to later points
                    // with the same name.
                    if (int.TryParse(ss[0], out nnn))
                    {
                        npcTempId = nnn;
                        break;
                    }
                }
            }
        }

        // Units are matched by template id, not object id, so any nearby instance of that NPC
        // template makes the result true.
        foreach (IUnit npcTmp in mNearNpcList)
        {
            if (npcTmp.Info.TemplateID == npcTempId)
            {
                return true;
            }
        }

        return false;
    }


    //根据点获取到最近的NPC
    public IUnit GetNearestNpcBySeekPoint(string pointName)
    {
        // Resolves the point name to a template id the same way IsNearNpcBySeekPoint does, then
        // delegates the distance choice to GetNearestNpcByTempId.
        if (IsDisposed)
        {
            Debug.LogError("this.IsDisposed");
            return null;
        }
        if (!mLayerInited)
        {
            Debug.LogError("!this.mLayerInited");
            return null;
        }

        List<PointData> pointDatas = mSceneData.Points;
        int npcTempId = 0;

        foreach (PointData npcTmp in pointDatas)
        {
            if (npcTmp.Name.Trim() == pointName)
            {
                string[] ss = npcTmp.Attributes;
                if (ss != null && !ss[0].Equals(string.Empty))
                {
                    int nnn = 0;
                    if (int.TryParse(ss[0], out nnn))
                    {
                        npcTempId = nnn;
                        break;
                    }
                }
            }
        }

        // An id of zero means no usable point was found, so null is returned without any unit
        // search.
        if (npcTempId != 0)
        {
            return GetNearestNpcByTempId(npcTempId);
        }

        return null;
    }

    /// <summary>
    /// A true result means the template is in BattleRun.noTalkNPCList. DoNpcFunc negates this
    /// result into noStartTalk, so in that method true means talking is allowed.
    /// </summary>
    public bool CheckNoTalkNpc(int tempId)
    {
        //这里判断是否点击到了不会对话的NPC
        if (BattleRun.noTalkNPCList.Contains(tempId))
        {
            return true;
        }
        return false;
    }

    //开始对话的准备工作，压制视野
    public void StartNpcTalkNew(bool hidePlayer = true)
    {
        //停止寻路
        StopSeek(true);
        //停止寻路后，摇杆复位
        HudManager.Instance.Rocker.Reset(true);
        //对话期间不显示头像框
        HudManager.Instance.MainMenuInfo.Visible = false;
        HudManager.Instance.expManager.Visible = false;
        HudManager.Instance.HeroInfo.setWelfareCanvas(false);
        HudManager.Instance.expManager.deleteUpAction(IsCity);
        //对话期间，所有UI消失
        luaFunction.Instance.doLuaFunction("ShowHUD", false);
        // With hidePlayer false, only the HUD and its panels are hidden; bars, the local actor,
        // other players and pets stay visible.
        if (hidePlayer)
        {
            ShowAllBar(false);
            //玩家自己对话期间不可见
            Actor.ShowUnit(false);
            ShowAllPlayer(false);
            ShowAllPet(false);
        }
        //对话期间不可操作界面
        SetCanOperate(false);

        // m_iUpdateActionObj holds an effect id playing on the Actor, and -1 means none. The
        // effect is stopped, then the field is reset to -1 so later checks skip it.
        int updateActionObj = HudManager.Instance.expManager.m_iUpdateActionObj;
        if (updateActionObj != -1)
        {
            Actor.StopEffectById(updateActionObj);
            HudManager.Instance.expManager.m_iUpdateActionObj = -1;
        }
    }

    //开始对话
    public virtual void NpcTalkNew(IUnit unit, bool autoOpen = false)
    {
        // mCanClickTalkBtn acts as a one-shot gate: this method sets it to false and never sets it
        // back, so repeated taps do nothing until other code re-arms it.
        if (!mCanClickTalkBtn)
        {
            return;
        }
        mCanClickTalkBtn = false;
        if (!ProjectSetting.IsStartWithBattleRun)
        {
            luaFunction.Instance.doLuaFunction("SetIsAutoOpenMenu", false);
        }
        // Joystick touches stay disabled for the whole talk; ExitNpcTalkComplate turns them back
        // on.
        RockerHud.mCanTouchRocker = false;

        // Builds a two-step animation sequence for the NPC. It plays "n_talk" for that clip's
        // length, then returns to the clip the NPC was playing before, with the same cross-fade,
        // wrap mode and speed, so the NPC goes back to its earlier animation state.
        if (unit is TianyuAINPC)
        {
            TianyuAINPC npcUnit = unit as TianyuAINPC;
            SeqAnimExt anim = SeqAnimExt.CreateSeqAnim();
            AnimDataExt animData = SeqAnimExt.CreateAnimData();
            animData.name = "n_talk";
            animData.duration = npcUnit.GetAnimLength("n_talk");
            anim.AddAnim(animData);
            animData = SeqAnimExt.CreateAnimData();
            animData.name = npcUnit.LastAnimName;
            animData.duration = npcUnit.GetAnimLength(npcUnit.LastAnimName);
            animData.crossFade = npcUnit.LastCrossFade;
            animData.wrapMode = npcUnit.LastWrapMode;
            animData.speed = npcUnit.LastSpeed;
            anim.AddAnim(animData);
            npcUnit.PlaySeqAnim(anim, false);
            // Stored so that ExitNpcTalkNew can read the NPC's isNeedTalkCamera flag.
            mTalkNpcUint = npcUnit;
            // The NPC's event fires only when the camera manager is not already running an
            // NPC-talk sequence.
            if (npcUnit != null && !CameraManager.Instance.mDoNpcTalk)
            {
                npcUnit.DoEvent(autoOpen);
            }
        }
        else if (unit is CGUnit)
        {
            CGUnit npcUnit = unit as CGUnit;
            ZaldaraUnitProperties properties = npcUnit.Info.Properties as ZaldaraUnitProperties;
            GamePlayMgr.Instance.DoCGNPCEvent(npcUnit, properties.NPC);
        }
    }

    //对话结束后的恢复工作，恢复视野
    public void ExitNpcTalkNew(Action callback = null)
    {
        luaFunction.Instance.doLuaFunction("ChangeCityOrBattle", IsCity);
        //玩家对话结束
        ZaldaraUnitProperties properties = null;
        // Properties are read only from an NPC that is still alive, and in that case the reference
        // is also cleared.
        if (mTalkNpcUint != null && !mTalkNpcUint.IsDisposed)
        {
            properties = mTalkNpcUint.Properties;
            mTalkNpcUint = null;
        }
        // When a talk camera is needed, restoration waits for the camera's exit callback.
        // Otherwise the talk-camera flag is cleared and restoration, including the callback, runs
        // right away.
        if (properties != null && properties.isNeedTalkCamera)
        {
            CameraManager.Instance.ExitNpcTalk(() =>
            {
                ExitNpcTalkComplate(callback);
            });
        }
        else
        {
            CameraManager.Instance.isInNpcTalkCamera = false;
            ExitNpcTalkComplate(callback);
        }

    }

    /// <summary>
    /// Reverses what StartNpcTalkNew hid. The callback runs only in the city and outside the
    /// Net_GongHui_AnQuan battle type; in every other case it is not invoked.
    /// </summary>
    public void ExitNpcTalkComplate(Action callback = null)
    {
        CameraManager.Instance.ResetCamera();
        HudManager.Instance.expManager.Visible = true;
        HudManager.Instance.HeroInfo.setWelfareCanvas(true);
        RockerHud.mCanTouchRocker = true;
        //只要在主城，对话结束后，我们就显示头像框和其他界面
        if (IsCity && BattleClientData.Instance.BattleType != BattleClientType.Net_GongHui_AnQuan)     //公会保卫战gui是acive的
        {

            HudManager.Instance.MainMenuInfo.Visible = true;
            luaFunction.Instance.doLuaFunction("ShowHUD", true);
            if (callback != null)
            {
                callback();
            }
        }
        // These steps run in every case, whatever the branch above did. Units that StartNpcTalkNew
        // left visible (hidePlayer false) are simply shown again.
        SetCanOperate(true);
        ShowAllBar(true);
        if (Actor != null)
            Actor.ShowUnit(true);
        ShowAllPlayer(true);
        ShowAllPet(true);
        // Replays the actor's current state animation after the actor is made visible again.
        if (Actor != null)
            Actor.PlayCurrentStateAnim();
        // The exit event is fired last, after operation and visibility are restored.
        EventManager.Fire("Event.NPCTalk.Exit");


    }

    //点击地图，显示那个做的标记
    public void ClickTerrainEffect()
    {
        // isLoadingClickEff is set before the request is made. If it is cleared before the load
        // finishes, LoadClickTerrainEffect discards the loaded object.
        string assetUrl = "/res/effect/ui/ef_ui_maparrow_01.assetbundles";
        isLoadingClickEff = true;
        ResourceMgr.Instance.RequestUnitInstance(assetUrl, LoadClickTerrainEffect);
    }
    /// <summary>
    /// Load callback for the terrain marker. If obj is null, nothing changes and isLoadingClickEff
    /// stays true.
    /// </summary>
    void LoadClickTerrainEffect(string url, GameObject obj, object userdata)
    {
        if (obj != null)
        {
            if (!isLoadingClickEff)
            {
                //加载完成时，已经取消了
                AssetBoundleLoader.RemoveObject(obj);
                return;
            }
            mClickTerrainEff = obj;
            if (mClickTerrainEff != null)
            {
                Transform[] trans = mClickTerrainEff.GetComponentsInChildren<Transform>();
                foreach (Transform tran in trans)
                {
                    // GetComponentsInChildren includes the root transform, so the root and every
                    // descendant are moved to layer 8.
                    tran.gameObject.layer = 8;
                }
                isLoadingClickEff = false;
                // The marker starts hidden; OnMapTouch positions it, and ShowClickTerrain controls
                // when it appears.
                ShowClickTerrain(false);
                mClickTerrainEff.transform.localEulerAngles = Vector3.zero;
                mClickTerrainEff.transform.localPosition = Vector3.zero;
            }
        }
    }

    //设置点击地图的位置
    public void SetClickTerrainPos(Vector3 pos)
    {
        // This does nothing until the marker has loaded. The position is passed through NavRayHit
        // before the marker is placed there.
        if (mClickTerrainEff != null)
        {
            pos = pos.NavRayHit();
            mClickTerrainEff.transform.position = pos;
        }
    }

    //显示地图标记
    public void ShowClickTerrain(bool isShow)
    {
        if (mClickTerrainEff != null)
        {
            mClickTerrainEff.SetActive(isShow);
        }
    }

    //设置是否可以点击单位
    public void SetCanTouchUnit(bool can)
    {
        // Forwards the flag to sceneTouchHandler, which decides whether taps may select units.
        sceneTouchHandler.CanTouchUnit = can;
    }

    /// <summary>
    /// Map taps are ignored while following, outside the city, in Local_Fam battles, or during a
    /// wedding.
    /// </summary>
    public void OnMapTouch(Vector3 pos)
    {
        if (!ProjectSetting.IsStartWithBattleRun)
        {
            luaFunction.Instance.doLuaFunction("CloseEventItemNotice");
        }
        if (ImportLuaFunction.GetInstance().isFollow() ||
            !IsCity ||
            BattleClientData.Instance.BattleType == BattleClientType.Local_Fam ||
            ImportLuaFunction.GetInstance().IsWedding())
        {
            return;
        }

        DoDelayRocker(200);

        // The current seek is stopped before the marker moves and the new seek starts.
        StopSeek();
        SetClickTerrainPos(pos);
        //pos.x 就是游戏内的横坐标，pos.z就是游戏内的纵坐标
        Vector2 mouseZonePos = CommonAIClient.Unity.Utils.Extensions.UnityPos2ZonePos((float)TotalHeight, new Vector3(pos.x, 0f, pos.z));

        // Only x and z of the tapped point are used; y is zeroed before the conversion with
        // TotalHeight. The click flag is set before StartSeek so the move agent knows this path
        // came from a map tap.
        SetClickPos(true);
        StartSeek(mouseZonePos.x, mouseZonePos.y, false);
    }

    /// <summary>
    /// Looks the id up in the battle objects, where an NPC and a player are tested by separate
    /// casts, and then also in mCGUnits. Follow mode blocks NPC and CG selection but not player
    /// selection.
    /// </summary>
    public void OnUnitSelected(uint id)
    {
        TianyuAICell atom = GetBattleObject(id);
        if (atom != null)
        {
            TianyuAINPC npc = atom as TianyuAINPC;
            if (npc != null)
            {
                if (!ProjectSetting.IsStartWithBattleRun)
                {
                    luaFunction.Instance.doLuaFunction("CloseEventItemNotice");
                }
                if (ImportLuaFunction.GetInstance().isFollow())
                {
                    return;
                }
                mClickUnit = npc;
                // ClickDown, DoNpcFunc and ClickUp all run within this one call, so the NPC's
                // pressed state lasts only while DoNpcFunc runs.
                npc.ClickDown();
                // In Net_GongHui_AnQuan battles, NPCs and players get no selection circle, but CG
                // units below always show one.
                if (BattleClientData.Instance.BattleType != BattleClientType.Net_GongHui_AnQuan)
                {
                    npc.ShowSelectCircle(true);
                }
                DoNpcFunc(npc);
                npc.ClickUp();
            }
            TianyuAIPlayer go = atom as TianyuAIPlayer;
            if (go != null)
            {
                mClickUnit = go;
                if (!ProjectSetting.IsStartWithBattleRun)
                {
                    luaFunction.Instance.doLuaFunction("CloseEventItemNotice");
                }
                if (BattleClientData.Instance.BattleType != BattleClientType.Net_GongHui_AnQuan)
                {
                    go.ShowSelectCircle(true);
                }
                LookPlayerInfo(go);
            }
        }
        CGUnit cGUnit = null;
        if (mCGUnits.TryGetValue(id, out cGUnit))
        {
            if (ImportLuaFunction.GetInstance().isFollow())
            {
                return;
            }
            mClickUnit = cGUnit;
            DoNpcFunc(cGUnit);
            mClickUnit.ShowSelectCircle(true);
            return;
        }
    }

    /// <summary>
    /// Virtual hook; the default opens the info panel through DoLookPlayerInfo.
    /// </summary>
    public virtual void LookPlayerInfo(TianyuAIPlayer player)
    {
        DoLookPlayerInfo(player);
    }

    /// <summary>
    /// Pinch handlers are empty, so pinch gestures have no effect here.
    /// </summary>
    public void OnPinchMoveEvent(Vector2 fingerPos1, Vector2 fingerPos2, float delta)
    {

    }

    public void OnPinchEndEvent(Vector2 fingerPos1, Vector2 fingerPos2)
    {

    }

    //设置是否有点击地图事件
    public void SetClickPos(bool isClick)
    {
        // Does nothing while mMoveAgent is null.
        if (mMoveAgent != null)
        {
            mMoveAgent.isClickPos = isClick;
        }
    }

    //开始寻路时的检测，如果是点击地图的话，就清除选择在的UUID
    public void CheckClickPos()
    {
        // When the current seek began from a map tap, the stored seek target in UserData is
        // cleared.
        if (mMoveAgent != null && mMoveAgent.isClickPos)
        {
            DataMgr.Instance.UserData.ClearSeek();
        }
    }

    //取消点击对象
    public void ClearClickUnit()
    {
        // NPCs also get ClickUp before their circle is hidden, which ends any pressed state
        // started in OnUnitSelected.
        if (mClickUnit != null)
        {
            if (mClickUnit is TianyuAINPC)
            {
                (mClickUnit as TianyuAINPC).ClickUp();
            }
            mClickUnit.ShowSelectCircle(false);
            mClickUnit = null;
        }
    }

    //玩家点击其他人弹出个人信息界面
    public void DoLookPlayerInfo(TianyuAIPlayer player)
    {
        // Nothing happens in BattleRun mode or when the player has a wedding buff. PlayerUUID must
        // be a decimal integer string, because int.Parse throws on anything else.
        if (!ProjectSetting.IsStartWithBattleRun && player != null)
        {
            if (player.isWeddingMainBuff || player.isWeddingWifeBuff)
            {
                return;
            }
            luaFunction.Instance.doLuaFunction("LookPlayerInfo", int.Parse(player.PlayerUUID));
        }

    }

    /// <summary>
    /// Talks at once if the NPC's ObjectID is in mNearNpcList and its template allows talking.
    /// Otherwise the actor walks to the NPC. For talkable NPCs it also records the NPC's ObjectID
    /// in UserData.mTaskUnitId and turns on Lua SetIsAutoOpenMenu; NPCs that cannot talk are still
    /// walked to, but without those two steps.
    /// </summary>
    public virtual void DoNpcFunc(IUnit npc)
    {
        if (npc != null)
        {
            ZaldaraUnitProperties properties = npc.Info.Properties as ZaldaraUnitProperties;
            bool noStartTalk = !CheckNoTalkNpc(npc.Info.TemplateID);
            foreach (IUnit tmp in mNearNpcList)
            {
                if (tmp != null && tmp.ObjectID == npc.ObjectID&&noStartTalk)
                {
                    bool autoOpen = false;
                    NpcTalkNew(npc, autoOpen);
                    return;
                }
            }
            //不在会话范围内的，只有那些可以点击事件的NPC才会去寻路
            if (noStartTalk)
            {
                if (!ProjectSetting.IsStartWithBattleRun)
                {
                    luaFunction.Instance.doLuaFunction("SetIsAutoOpenMenu", true);
                }
                DataMgr.Instance.UserData.mTaskUnitId = (int)npc.ObjectID;
            }
            SetClickPos(true);
            StartSeek(npc.X, npc.Y, false);
        }

    }

    #region PVP天梯变化的状态
    //添加天梯目标
    public void AddTiantiTarget()
    {
        // The first player that AddTiantiUnit accepts becomes the target. Acceptance clears the
        // pending target ids and the search flag; if no player is accepted, they stay as they
        // were.
        foreach (TianyuAICell unit in mBattleObjects.Values)
        {
            TianyuAIPlayer player = unit as TianyuAIPlayer;
            if (player != null)
            {
                if (AddTiantiUnit(player))
                {
                    TagertId = 0;
                    TagertId2 = 0;
                    doSerchTagert = false;
                    break;
                }
            }
        }
    }
    /// <summary>
    /// ipvp锁定目标
    /// </summary>
    public void addPvPTarget(int rid, int rid2)
    {
        // Only records the pending target ids; serchTarget resolves them later.
        doSerchTagert = true;
        TagertId = rid;
        TagertId2 = rid2;
    }

    //血量MAX值修改的时候，图标修改那个对应的.
    public void UpdateBlood(int rid, int oldHP, int newHP, int maxHP)
    {
        // Max HP changes are forwarded unchanged to the Lua team panel.
        luaFunction.Instance.doLuaFunction("UpdateTeamHp", rid, oldHP, newHP, maxHP);
    }

    //被锁定的时候，头像该如何显示
    public void updataGuardStatusChange(int rid, bool IsGuard)
    {
        luaFunction.Instance.doLuaFunction("UpdateGuardStatusChange", rid, IsGuard);
    }

    public void updatePVPmp(int rid, int oldMP, int newMP, int maxMP)
    {
        luaFunction.Instance.doLuaFunction("UpdateTeamMp", rid, oldMP, newMP, maxMP);
    }

    /// <summary>
    /// Iterates over a copy of mBattleObjects, so changes to that dictionary during target
    /// selection cannot break the enumeration. Players are matched by comparing PlayerUUID with
    /// either id written as a string. A successful match clears the pending ids; otherwise the
    /// search stays pending.
    /// </summary>
    public void serchTarget(int rid, int rid2)
    {
        Debugger.LogError("rid=" + rid + " rid2=" + rid2);
        var battleCopy = new List<TianyuAICell>(mBattleObjects.Values);
        foreach (TianyuAICell unit in battleCopy)
        {
            TianyuAIPlayer player = unit as TianyuAIPlayer;
            if (player != null)
            {
                if (player.PlayerUUID == rid.ToString() || player.PlayerUUID == rid2.ToString())
                    if (AddTiantiUnit(player))
                    {
                        TagertId = 0;
                        TagertId2 = 0;
                        doSerchTagert = false;
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// Empty virtual movement hooks, meant to be overridden by derived battle classes.
    /// </summary>
    public virtual void SetActorLocalMove(Vector2 pos, float angle)
    {

    }

    public virtual void SetActorMove(Vector2 pos, float angle)
    {

    }


    public virtual void SetActorGrid(Vector2 pos, float angle, bool force)
    {

    }

    public virtual void AddActorMoveList(int id, Vector2 pos, Action cb)
    {

    }
    /// <summary>
    /// Accepts a unit when its Force is below 10 and equals neither the actor's force nor the
    /// actor's force minus 10. For example, with actor force 12, forces 12 and 2 are rejected and
    /// force 3 is accepted; with actor force 2, force 2 is rejected, force 3 is accepted, and force
    /// 11 fails the below-10 test.
    /// </summary>
    public bool AddTiantiUnit(TianyuAIUnit unit)
    {
        Debugger.LogError("unit.force1=" + unit.Force + " unit.Object=" + unit.ObjectID + " unitUUid=" + unit.PlayerUUID);
        if (unit.Force < 10 && unit.Force != Actor.Force && unit.Force != Actor.Force - 10)
        {
            this.Actor.Target.SetTarget(unit.ObjectID, unit);
            Debugger.LogError("unit.force2=" + unit.Force + " unit.Object=" + unit.ObjectID + " unitUUid=" + unit.PlayerUUID);
            ShowTargetInfoUI(unit);
            return true;
        }
        return false;
    }

    #endregion

    //对场景加载的特效
    public void SceneEffect()
    {
        // Reads the scene's mSceneEffect name; an empty name means no effect. A name such as "fog"
        // becomes "/res/effect/fog.assetbundles".
        if (IsDisposed)
        {
            Debug.LogError("this.IsDisposed");
            return;
        }
        if (!mLayerInited)
        {
            Debug.LogError("!this.mLayerInited");
            return;
        }

        ZaldaraSceneProperties properties = mSceneData.Properties as ZaldaraSceneProperties;
        if (properties.mSceneEffect != string.Empty)
        {
            string assetUrl = "/res/effect/" + properties.mSceneEffect + ".assetbundles";
            ResourceMgr.Instance.RequestUnitInstance(assetUrl, LoadSceneEffect);
        }

    }
    /// <summary>
    /// Parents the effect to the main camera with zero local rotation and position, so it moves
    /// with the camera. If there is no main camera, the effect stays unparented.
    /// </summary>
    void LoadSceneEffect(string url, GameObject obj, object userdate)
    {
        if (this == null)
        {
            return;
        }

        GameObject scene = obj;
        mSceceEffect = scene;
        if (Camera.main != null)
        {
            mSceceEffect.transform.SetParent(Camera.main.transform);
            mSceceEffect.transform.localEulerAngles = Vector3.zero;
            mSceceEffect.transform.localPosition = Vector3.zero;
        }
    }
    /// <summary>
    /// Runs only when a scene effect exists. It returns that effect and then every child of the
    /// battle camera's transform to ResourceMgr, not just the effect itself.
    /// </summary>
    public void ClearSceceEffect()
    {
        if (mSceceEffect != null)
        {
            ResourceMgr.Instance.CollectUnitInstance(mSceceEffect);
            mSceceEffect = null;
            var cam = CameraManager.Instance.BattleCamera.camera;
            if (cam != null)
            {
                int count = cam.transform.childCount;
                for (int i = 0; i < count; ++i)
                {
                    ResourceMgr.Instance.CollectUnitInstance(cam.transform.GetChild(i).gameObject);
                }
            }
        }

    }

    //显示技能buff的动作
    public bool CheckNeedShowSkillAnimationBuff(int buffId)
    {
        // Linear search of ShowSkillAnimBuffList for buffId.
        int[] list = ShowSkillAnimBuffList;
        foreach (int tmp in list)
        {
            if (tmp == buffId)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Keyed by ObjectID, so adding the same unit twice has no effect.
    /// </summary>
    public void AddShowSkillAnimationUnit(TianyuAIUnit unit)
    {
        if (!ShowSkillBuffUnit.ContainsKey(unit.ObjectID))
        {
            ShowSkillBuffUnit.Add(unit.ObjectID, unit);
        }
    }

    public void RemoveShowSkillAnimationUnit(TianyuAIUnit unit)
    {
        if (ShowSkillBuffUnit.ContainsKey(unit.ObjectID))
        {
            ShowSkillBuffUnit.RemoveByKey(unit.ObjectID);
        }
    }

    /// <summary>
    /// For each weapon skill of the actor, this reads the skill template's buff list and turns on
    /// the skill-bar highlight at that skill's SkillIndex if any entry matches buffId. More than
    /// one skill can light up. Nothing happens in replays or when Battle is null.
    /// </summary>
    public void ShowSkillAnimation(int buffId)
    {
        if (IsReplay)
        {
            return;
        }
        if (Battle == null)
        {
            return;
        }

        ZaldaraUnitProperties properties = Battle.Actor.Info.Properties as ZaldaraUnitProperties;
        List<GameSkill> skills = properties.ServerData.Skills.WeaponSkills;

        for (int i = 0; i < skills.Count; i++)
        {
            GameSkill gameSkill = skills[i];
            SkillTemplate temp = TianyuBattleManager.Templates.getSkill(gameSkill.SkillID);
            if (temp != null)
            {
                ZaldaraSkillProperties tp = temp.Properties as ZaldaraSkillProperties;
                if (tp != null && tp.ZaldaraBuffTemplateIDList != null && tp.ZaldaraBuffTemplateIDList.Count > 0)
                {
                    for (int j = 0; j < tp.ZaldaraBuffTemplateIDList.Count; ++j)
                    {
                        ZaldaraBuffTemplateList param = tp.ZaldaraBuffTemplateIDList[j];
                        if (param.BuffTemplateID == buffId)
                        {
                            HudManager.Instance.SkillBar.ShowSkillAnimation(gameSkill.SkillIndex, true);
                        }
                    }
                }
            }
        }
    }

    //检查是否有其他人身上有目标buff
    public bool CheckOtherUnitBuff(int buffId)
    {
        // Scans the current buffs of every tracked unit and returns true at the first one with
        // this template id; an empty ShowSkillBuffUnit gives false.
        foreach (TianyuAIUnit unit in ShowSkillBuffUnit.Values)
        {
            List<ZoneUnit.BuffState> buffStatus = new List<ZoneUnit.BuffState>();
            unit.GetBuffStatus(buffStatus);
            foreach (ZoneUnit.BuffState buffState in buffStatus)
            {
                if (buffState.Data.TemplateID == buffId)
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Mirror of ShowSkillAnimation that turns highlights off, with an extra early return when the
    /// weapon skill list is null.
    /// </summary>
    public void HideSkillAnimation(int buffId)
    {
        if (Battle == null || IsReplay)
        {
            return;
        }
        ZaldaraUnitProperties properties = Battle.Actor.Info.Properties as ZaldaraUnitProperties;
        List<GameSkill> skills = properties.ServerData.Skills.WeaponSkills;
        if (skills == null)
        {
            return;
        }

        for (int i = 0; i < skills.Count; i++)
        {
            GameSkill gameSkill = skills[i];
            SkillTemplate temp = TianyuBattleManager.Templates.getSkill(gameSkill.SkillID);
            if (temp != null)
            {
                ZaldaraSkillProperties tp = temp.Properties as ZaldaraSkillProperties;
                if (tp != null && tp.ZaldaraBuffTemplateIDList != null && tp.ZaldaraBuffTemplateIDList.Count > 0)
                {
                    for (int j = 0; j < tp.ZaldaraBuffTemplateIDList.Count; ++j)
                    {
                        ZaldaraBuffTemplateList param = tp.ZaldaraBuffTemplateIDList[j];
                        if (param.BuffTemplateID == buffId)
                        {
                            HudManager.Instance.SkillBar.ShowSkillAnimation(gameSkill.SkillIndex, false);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Clears all skill-bar highlights and also the weapon-change and roll-skill animations.
    /// </summary>
    public void HideAllSkillAnimation()
    {
        HudManager.Instance.SkillBar.HideAllSkillAnimation();
        HudManager.Instance.ChangeTarget.ShowChangeWeaponAnim(false);
        HudManager.Instance.RollSkill.ShowRollSkillAnim(false);
    }

    //==============观战模式

    public string ObServerPlayerID
    {
        get { return mObserverPlayerId; }
    }

    /// <summary>
    /// Resets all observer state, so SetObserverView does nothing until WitnessABattle runs again.
    /// </summary>
    public void ClearObserver()
    {
        doObserver = false;
        mObserverPlayerId = string.Empty;
        doSearchObserver = false;
    }

    //复活光环
    public void ProcessReliveAni(int playerId)
    {
        // Only one rescue effect id is stored, so a second call before ReliveAni replaces the id
        // of the first effect.
        TianyuAIUnit unit = GetPlayerOrActorByPlayerUUID(playerId);
        if (unit != null)
        {
            mRescueEffectId = PlayEffectAnimation("/res/effect/ui/ef_ui_rescue.assetbundles", unit, (sender) => { }, true, "foot_buff");
        }
    }

    public void ReliveAni(int playerId)
    {
        // The death UI is closed only when the revived player is the local actor.
        if (Actor.PlayerUUID == playerId.ToString() && !ProjectSetting.IsStartWithBattleRun)
        {
            luaFunction.Instance.doLuaFunction("CloseUiByTag", UITAG.GetTag("GameUiCommonDead"));
        }
        TianyuAIUnit unit = GetPlayerOrActorByPlayerUUID(playerId);
        if (unit != null)
        {
            // The rescue effect is stopped and its id reset before the revive effect plays, so a
            // second ReliveAni does not stop it again.
            if (mRescueEffectId != -1)
            {
                unit.StopEffectById(mRescueEffectId);
                mRescueEffectId = -1;
            }
            PlayEffectAnimation("/res/effect/ui/ef_ui_revive.assetbundles", unit, (sender) => { }, true, "foot_buff");
        }
    }

    //开始观战
    public void WitnessABattle(int playerId)
    {
        // Records the watched id in UserData.GuanID. Watching yourself clears observer mode; any
        // other id only arms the flags, and the view switches later in SetObserverView.
        Debugger.LogError("=====WitnessABattle===" + playerId);
        //这里要记录那个玩家ID的UUID
        DataMgr.Instance.UserData.GuanID = playerId;

        if (Actor != null && Actor.PlayerUUID.Equals(playerId.ToString()))
        {
            ClearObserver();
            return;
        }
        doObserver = true;
        doSearchObserver = true;
        mObserverPlayerId = playerId.ToString();
    }

    //通过UUID设置观战摄像机
    public void SetCameraByUUId(string uuid)
    {
        // mObserverPlayerId changes only when a unit with that UUID is found.
        TianyuAIUnit unit = GetFirstBattleUnitByPlayerUUID(uuid);
        if (unit != null)
        {
            mObserverPlayerId = uuid;
            SetCameraByUUId(unit);
        }
    }

    public void SetCameraByUUId(TianyuAIUnit unit)
    {
        // Position-change handlers on other units are removed before SetUnitPositionChange is
        // called for this unit.
        ClearPositionChange();
        SetUnitPositionChange(unit);
        initGuanzhanSkill(unit);

    }

    public void SetObserverViewByUnit(TianyuAIUnit unit)
    {
        // Acts only while a search is pending and the unit matches the watched UUID. It fills the
        // hero panel with the unit's HP, MP, name and head icon.
        if (doObserver && doSearchObserver && unit != null && unit.PlayerUUID == mObserverPlayerId)
        {
            Debugger.Log("===get unit id === " + unit.PlayerUUID);
            //血量图标.
            HudManager.Instance.HeroInfo.InitUserInfo(unit.HP, unit.MaxHP, unit.MP, unit.MaxMP);
            HudManager.Instance.HeroInfo.setNowName(unit.ObjectName);
            ZaldaraUnitProperties pro = unit.Properties;
            HudManager.Instance.HeroInfo.SetHeadIcon(
                pro.HeadIcon
                );
            //释放玩家的事件
            if (!IsReplay)
            {
                // Outside replays, the actor's HP, MP and buff handlers are detached so its
                // changes stop driving the hero panel.
                Actor.OnHPChangetoLua -= new TianyuAIUnit.OnHPChangeHandletoLua(UpdateBlood);
                Actor.OnMPChangeLua -= new TianyuAIUnit.OnMPChangeHandleLua(updatePVPmp);
                Actor.OnHPChange -= new TianyuAIUnit.OnHPChangeHandle(HudManager.Instance.HeroInfo.SetUserHP);
                Actor.OnMPChange -= new TianyuAIUnit.OnMPChangeHandle(HudManager.Instance.HeroInfo.SetUserAnger);
                Actor.OnBuffAdd -= new TianyuAIUnit.OnBuffAddHandle(HudManager.Instance.HeroInfo.BuffAdd);
                Actor.OnBuffRemove -= new TianyuAIUnit.OnBuffRemoveHandle(HudManager.Instance.HeroInfo.BuffRemove);
            }

            //掌握个头人的信息
            unit.OnHPChange += new TianyuAIUnit.OnHPChangeHandle(HudManager.Instance.HeroInfo.SetUserHP);
            unit.OnMPChange += new TianyuAIUnit.OnMPChangeHandle(HudManager.Instance.HeroInfo.SetUserAnger);
            unit.OnBuffAdd += new TianyuAIUnit.OnBuffAddHandle(HudManager.Instance.HeroInfo.BuffAdd);
            unit.OnBuffRemove += new TianyuAIUnit.OnBuffRemoveHandle(HudManager.Instance.HeroInfo.BuffRemove);
            // After subscribing, the unit's current buffs are pushed through BuffAdd so the panel
            // shows buffs that existed before the switch; the pooled list is released when the
            // using block ends.
            using (var buffList = CommonLang.ListObjectPool<ZoneUnit.BuffState>.AllocAutoRelease())
            {
                unit.GetBuffStatus(buffList);
                foreach (ZoneUnit.BuffState state in buffList)
                {
                    if (HudManager.Instance != null && HudManager.Instance.HeroInfo != null)
                    {
                        HudManager.Instance.HeroInfo.BuffAdd(state.Data);
                    }
                }
            }
            ViewUnitLeft = unit;

            HudManager.Instance.HeroInfo.ViewPlayerUUID = unit.PlayerUUID;
            // Clearing the search flag stops SetObserverView from applying the switch again on
            // later frames.
            doSearchObserver = false;
            SetCameraByUUId(unit);
        }
    }

    public void SetDeathObserverViewByUnit(TianyuAIUnit unit)
    {
        // The death-camera variant only moves the camera; it does not rebind the hero panel.
        if (doObserver && doSearchObserver && unit != null && unit.PlayerUUID == mObserverPlayerId)
        {

            Debugger.LogError("===SetDeathObserverViewByUnit unit id === " + unit.PlayerUUID);
            doSearchObserver = false;
            SetCameraByUUId(unit);

        }
    }

    public void DelegateHeroInfo(IUnit unit)
    {
        // Handlers are removed from the previous viewed unit unless that unit is the local actor.
        if (mLastViewUnit != null && mLastViewUnit != Actor)
        {
            if (mLastViewUnit is TianyuAIUnit)
            {
                TianyuAIUnit t = mLastViewUnit as TianyuAIUnit;
                t.OnHPChange -= new TianyuAIUnit.OnHPChangeHandle(HudManager.Instance.HeroInfo.SetUserHP);
                t.OnMPChange -= new TianyuAIUnit.OnMPChangeHandle(HudManager.Instance.HeroInfo.SetUserAnger);
                t.OnBuffAdd -= new TianyuAIUnit.OnBuffAddHandle(HudManager.Instance.HeroInfo.BuffAdd);
                t.OnBuffRemove -= new TianyuAIUnit.OnBuffRemoveHandle(HudManager.Instance.HeroInfo.BuffRemove);
            }
        }
        // Binds the hero panel to the new unit, taking the head icon from VisibleInfo.BaseInfo
        // rather than from Properties.
        if (unit != null && unit != Actor)
        {
            if (unit is TianyuAIUnit)
            {

                TianyuAIUnit t = unit as TianyuAIUnit;
                HudManager.Instance.HeroInfo.InitUserInfo(t.HP, t.MaxHP, t.MP, t.MaxMP);
                HudManager.Instance.HeroInfo.setNowName(t.ObjectName);
                ZaldaraUnitProperties pro = t.Properties;
                HudManager.Instance.HeroInfo.SetHeadIcon(
                    t.VisibleInfo.BaseInfo.HeadIcon
                    );
                t.OnHPChange += new TianyuAIUnit.OnHPChangeHandle(HudManager.Instance.HeroInfo.SetUserHP);
                t.OnMPChange += new TianyuAIUnit.OnMPChangeHandle(HudManager.Instance.HeroInfo.SetUserAnger);
                t.OnBuffAdd += new TianyuAIUnit.OnBuffAddHandle(HudManager.Instance.HeroInfo.BuffAdd);
                t.OnBuffRemove += new TianyuAIUnit.OnBuffRemoveHandle(HudManager.Instance.HeroInfo.BuffRemove);
            }
        }
    }

    //正在观战时每针调用
    public void SetObserverView()
    {
        // Waits until the watched unit exists, its model is initialised and the UI is ready.
        // UserData.hasDeathCamera then selects the death-camera variant.
        if (doObserver && doSearchObserver)
        {
            TianyuAIUnit unit = GetObserver(mObserverPlayerId);
            if (unit != null && unit.IsModelInited() && mIsUIInit)
            {
                if (DataMgr.Instance.UserData.hasDeathCamera)
                {
                    SetDeathObserverViewByUnit(unit);
                }
                else
                {
                    SetObserverViewByUnit(unit);
                }
            }
        }
    }

    /// <summary>
    /// Returns the first battle unit whose PlayerUUID matches playerId.
    /// </summary>
    public TianyuAIUnit GetObserver(string playerId)
    {
        return GetFirstBattleUnitByPlayerUUID(playerId);
    }

    public void ClearPositionChange()
    {
        // Clears OnPositonChange on every unit except the local actor, so the actor's handler is
        // kept. If mLastViewUnit was one of the cleared units, it is also set to null.
        foreach (TianyuAICell atom in mBattleObjects.Values)
        {
            if (atom is TianyuAIUnit && !(atom is TianyuAIActor))
            {
                TianyuAIUnit t = atom as TianyuAIUnit;
                if (t.OnPositonChange != null)
                {
                    t.OnPositonChange = null;
                    if (mLastViewUnit != null && mLastViewUnit == t)
                    {
                        mLastViewUnit = null;
                    }
                }
            }
        }
    }
}
