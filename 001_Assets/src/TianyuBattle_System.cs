/*
 * Holds per-frame HUD and flow helpers for the battle client. JudgeFirstCountDown turns layer
 * environment variables into a countdown display, and ChangeScene stores a request that
 * UpdateChange later carries out through DoChangeScene. The team tip, team boss timer and quit
 * countdown each keep their own timer fields, which their Update or ShowTip method advances by
 * frame or tick deltas. HideIther and FBWin change unit visibility and the win camera around the
 * unit held in mShowUnit.
 */
using System;
using System.Linq;
using CommonLang;
using CommonAI.ZoneClient;
using CommonAI.Zone.ZoneEditor;
using CommonAIClient.Client;
using CommonAIClient.Unity.Utils;
using CommonAIClient.AssetBundle;
using CommonAI.RTS;
using CommonAI.RTS.Manhattan;
using UnityEngine;
using FendeLix;
using FendeLix.Plugins;
using pomelo.area;

public partial class TianyuBattle
{
    protected void JudgeFirstCountDown(ZoneLayer layer)
    {
        // Cleared on entry, so the countdown check runs once per call site that set it.
        mIsJudgeFirstCountDown = false;
        // 判断倒计时
        if (layer != null)
        {
            if (layer.ListEnvironmentVars() != null)
            {
                string countDownStr = string.Empty;
                int countDownTime = 0;
                if (layer.GetEnvironmentVar(CountDownTime_String) != null)
                {
                    countDownTime = (int)layer.GetEnvironmentVar(CountDownTime_String);
                    if (countDownTime > 0)
                    {
                        // The variable holds an end time in seconds on the server clock. For a
                        // value of 120 and ServerTimeMS 100500: 120 − 100 + 1 = 21 seconds are
                        // shown.
                        int seconds = countDownTime - (int)(layer.ServerTimeMS / 1000) + 1;
                        if (seconds > 0)
                        {
                            // The countdown is shown only when a tip string is also present; a
                            // time without a tip shows nothing.
                            if (layer.GetEnvironmentVar(CountDownTip_String) != null)
                            {
                                countDownStr = (string)layer.GetEnvironmentVar(CountDownTip_String);

                                CountDownMgr.Instance.ShowCountDown(countDownStr, seconds);
                            }
                        }
                    }
                }
            }
        }
    }

    public void DoAni(string ani, bool loop)
    {
        if (Actor != null)
        {
            if (loop)
            {
                Actor.PlayAnim(ani, false, WrapMode.Loop);
            }
            else
            {
                Actor.PlayAnim(ani, false, WrapMode.Once);
            }
        }
    }

    public void DoAniBuff(int buffid, bool add)
    {
        if (Actor != null)
        {
            if (add)
            {
                Actor.AddShowBuff(buffid);
            }
            else
            {
                Actor.RemoveShowBuff(buffid);
            }
        }
    }

    public void ChangeScene(FendeLix.Plugins.ChangeSceneEvent cs)
    {
        // Only stores the request; the switch happens on the next UpdateChange, outside whatever
        // callback delivered it.
        mChangeScene = cs;
    }

    public void UpdateChange()
    {
        if (mChangeScene != null)
        {
            DoChangeScene();
            mChangeScene = null;
        }
    }

    public void DoChangeScene()
    {
        // Requires mChangeScene to be set; UpdateChange guarantees this and clears it afterwards.
        WinClear();
        BattleClientData.Instance.InitLocalData();
        GameSceneMgr.Instance.ChangeSceneById(mChangeScene.SceneID, mChangeScene.SceneType);
    }

    public void AddZuZhuang(uint id)
    {
        // Keeps the ID list free of duplicates.
        if (!mZuZhuangs.Contains(id))
        {
            mZuZhuangs.Add(id);
        }
    }

    public void ClearZuZhuang()
    {
        mZuZhuangs.Clear();
    }

    public bool IsZhuZhuang(uint id)
    {
 
        // Returns true when the ID has not been added, and false once AddZuZhuang has recorded it.
        return !mZuZhuangs.Contains(id);
    }

    public void AddTeamTip(int type, int font, string tip)
    {
		if (HudManager.Instance.CloseHud == null) {
            return;
        }

        // Type 0 drives the upper tip and type 1 the lower one; any other type is ignored.
        if (type == 0) {
            if(!Assets.Scripts.Setting.ProjectSetting.IsStartWithBattleRun && HudManager.Instance.CloseHud != null)
            {
				var content = (string) luaFunction.Instance.doLuaFunction("getTextFormLua", "textConfig/AllText","teamtip_up");
				HudManager.Instance.CloseHud.ShowTeamTip_Up(string.Format(content,tip));
            }
			
			// A non-empty tip restarts the fade timer at 0, and an empty tip stops the fade.
			if (!string.IsNullOrEmpty(tip))
			{
				showTip_Up = true;
				showTipStep_Up = 0f;
			}
			else
			{
				showTip_Up = false;
			}
		}
		else if(type == 1) {
            if(!Assets.Scripts.Setting.ProjectSetting.IsStartWithBattleRun && HudManager.Instance.CloseHud != null)
            {
				var content = (string) luaFunction.Instance.doLuaFunction("getTextFormLua", "textConfig/AllText","teamtip_down");
                HudManager.Instance.CloseHud.ShowTeamTip_Down(string.Format(content, tip));
            }

            if (!string.IsNullOrEmpty(tip))
			{
				showTip_Down = true;
				showTipStep_Down = 0f;
			}
			else
			{
				showTip_Down = false;
			}
		}
	}

	public void UpdateTeamTip_Up()
	{
		if (showTip_Up)
		{
			// The timeline is a fade-in over 0–1 s, full alpha over 1–2 s and a fade-out over 2–3
			// s, after which the tip is cleared. For example, a step of 2.5 gives an alpha of 1 −
			// 0.5 = 0.5.
			if (showTipStep_Up > 3f) {
				showTip_Up = false;
                HudManager.Instance.CloseHud.ShowTeamTip_Up(string.Empty);
            }
			else
			{
				float showrate = 1f;
				if (showTipStep_Up > 2f)
				{
					showrate = 1f - (showTipStep_Up - 2f) / 1f;
				}
				else if (showTipStep_Up < 1f)
				{
					showrate = showTipStep_Up / 1f;
				}
				showTipStep_Up += Time.deltaTime;
				
				HudManager.Instance.CloseHud.ShowTeamTipAlpha_Up(showrate);
			}
		}
	}

	public void UpdateTeamTip_Down()
	{
		if (showTip_Down)
		{
			// Same 3-second fade timeline as the upper tip, driven by its own step field.
			if (showTipStep_Down > 3f) {
				showTip_Down = false;
                HudManager.Instance.CloseHud.ShowTeamTip_Down(string.Empty);
            }
			else
			{
				float showrate = 1f;
				if (showTipStep_Down > 2f)
				{
					showrate = 1f - (showTipStep_Down - 2f) / 1f;
				}
				else if (showTipStep_Down < 1f)
				{
					showrate = showTipStep_Down / 1f;
				}
				showTipStep_Down += Time.deltaTime;
				
				HudManager.Instance.CloseHud.ShowTeamTipAlpha_Down(showrate);
			}
		}
	}

	public void ShowTeamTime(int t)
	{
		TeamBossTime = t;
    }

    public void UpdateTeamTime()
	{
		if (TeamBossTime > 0f) {
			float old = TeamBossTime;
			TeamBossTime -= Time.deltaTime;
			// The label updates only when the whole-second part changes. Going from 3.02 to 2.98
			// shows 3, the value before the drop.
			if ((int)old != (int)TeamBossTime) {
				HudManager.Instance.CloseHud.ShowCaiHongDao((int)old);
			}
		}
	}

    public void InitQuit(string s,int t,bool quit = true)
    {
        DoQuit = quit;
        mQuitString = s;
        mQuitIndex = t;
        // The timer lasts t seconds, and mQuitIndex also counts down the seconds shown in the
        // label.
        mQuitTimer = new TimeExpire<int>(mQuitIndex * 1000);
    }

    protected void ShowTip(int delta, bool isnet = false)
    {
        {
            if (mQuitTimer != null)
            {
                // On expiry the popup is closed and, only when InitQuit was given quit = true, the
                // player is sent back to the city.
                if (mQuitTimer.Update(delta))
                {
                    mQuitTimer = null;
                    PopupBox.Instance.close();
					if (DoQuit) {
                        GateMgr.Instance.EnterCity();
                    }
                }
                else
                {
                    // Each time the whole seconds left drop below mQuitIndex, the index is
                    // decremented and formatted. With t = 5, after 1.2 s there are 3800 ms left,
                    // 3800 / 1000 = 3 < 5, so "4" is shown.
                    if (((mQuitTimer.TotalTimeMS - mQuitTimer.PassTimeMS) / 1000) < mQuitIndex)
                    {
                        string s = string.Format(mQuitString, --mQuitIndex);
                        {
							// When the index reaches 0 the label is cleared instead of showing
							// zero.
							if (mQuitIndex > 0) {
								HudManager.Instance.CloseHud.ShowTime(s);
							} else {
								HudManager.Instance.CloseHud.ShowTime(string.Empty);
							}
                        }
                    }

                }
            }
        }
    }

    public void HideIther(bool show = false)
    {
        ShowAllUnitInfoBar(show);
        // Falls back to the local actor, so the actor stays visible when no unit was chosen.
        if(mShowUnit == null)
        {
            mShowUnit = Actor;
        }

        foreach (TianyuAICell i in GetAllUnits().Values)
        {
            if (i is TianyuAIPlayer || i is TianyuAIPet || i is TianyuAIActor)
            {
                // Every player, pet and actor except mShowUnit moves to layer 8 when show is true
                // and to layer 11 otherwise.
                if (mShowUnit != null && i != null && i.ObjectID != mShowUnit.ObjectID)
                {
                    i.SetLayer(show ? 8 : 11);
                }
            }           
        }
        ItemDropUnitManager.Instance.DropItemVisible(show);
    }

    public void FBWin( bool win ,  int u = 0)
    {
        TianyuAIUnit actor = Actor;
        // u defaults to 0, which matches only a unit whose UUID parses as 0; when no unit matches,
        // the local actor is used.
        mShowUnit = GetFirstBattleUnitByPlayerUUID(u);
        if (mShowUnit != null)
        {
            actor = mShowUnit;
        }

        // The win camera and effect clean-up run only while a local actor exists, but the global
        // effect lists below are cleared either way.
        if (Actor != null)
        {

            if (win)
            {
                CameraManager.Instance.FBWinMoveCamera(actor.DummyRoot);
                CameraManager.Instance.PlayWinCameraAnimation("Camera_Win_F_FZ_ANIM");
                actor.DoWinState();
            }
            actor.ClearBuffEffect();
            actor.ClearCustormEf();
            actor.ClearEf();
        }
        EffectPlayer.ClearEffect();
        EffectPlayer.ClearBuffEffect();
    }

}
