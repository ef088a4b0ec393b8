/*
 * Local client for a MOBA match. It counts down the match time, keeps two team scores from script
 * commands, and shows kill, building and termination tips with matching sounds. On the first
 * layer-over it ends the battle, plays the victory or defeat sound, and sends a finish request. A
 * finish answer with code 200 triggers a statistics request. That request builds the two-team
 * score list for Lua and then shows the result tip.
 */
using CommonAIClient.Client;
using FendeLix.Plugins;
using System;
using System.Collections.Generic;
using CommonAI.ZoneClient;
using Battle;

public class BattleClientLocal_Moba : BattleClientLocal
{
    /// <summary>
    /// Match length in seconds, taken from the zone data; 0 there falls back to 300.
    /// </summary>
    private int TimeCount;

    /// <summary>
    /// Team scores from the last score command, copied into Score1 and Score2 of each score list.
    /// </summary>
    int mScoreCount1;
    int mScoreCount2;

    public BattleClientLocal_Moba(AbstractBattle client)
        : base(client)
    {
        TimeCount = (Battle as BattleLocal).Zone.Data.TotalTimeLimitSEC;
        if (TimeCount == 0)
        {
            TimeCount = 300;
        }
        isOver = false;
        mScoreCount1 = 0;
        mScoreCount2 = 0;
    }

    public override void InitUI()
    {
        luaFunction.Instance.doLuaFunction("Moba_ShowHud", true);
        luaFunction.Instance.doLuaFunction("Moba_InitTeam", true);
        luaFunction.Instance.doLuaFunction("Moba_ShowFight");
        luaFunction.Instance.doLuaFunction("ShowQuestTrace", false);
        HudManager.Instance.CloseHud.Show();
    }

    public override void ClearUI()
    {
        luaFunction.Instance.doLuaFunction("Moba_ShowHud", false);
        base.ClearUI();
    }

    public override void HideUI(bool hide)
    {
        luaFunction.Instance.doLuaFunction("Moba_ShowHud", !hide);
        if (hide)
        {
            HudManager.Instance.CloseHud.Clear();
        }
        else
        {
            HudManager.Instance.CloseHud.Show();
        }
    }

	public override void ShowTargetInfoUI(TianyuAIUnit unit)
    {
    }

    protected override void ShowTime()
    {
        // Remaining seconds, clamped at 0. For example, TimeCount 300 with 75 seconds passed gives
        // 225, shown as "03:45". Minutes wrap at 60, so 3661 shows "01:01".
        int value = TimeCount - (Battle as BattleLocal).Zone.PassTimeSEC;
        value = value >= 0 ? value : 0;
        string text = "mm:ss";
        text = text.Replace("mm", ((value / 60) % 60).ToString("d2"));
        text = text.Replace("ss", (value % 60).ToString("d2"));
        luaFunction.Instance.doLuaFunction("Moba_UpdateTime", text);
    }

    /// <summary>
    /// isOver keeps this to one run. The sound is chosen immediately from win. The score list and
    /// result appear only after the finish request returns code 200.
    /// </summary>
    protected override void OnLayerOver(CommonAI.ZoneClient.ZoneLayer layer, bool win, string msg)
    {
        if (!isOver)
        {
            isOver = true;
            OverBattle(true);
            TianyuNetManage.Instance.NetClient.GameSocket.eventActivityHandler.onFinishSingleDungeonRequest(0, 0, 0,
                    delegate(Pomelo.DotNetClient.PomeloException ex, pomelo.area.eventSingleDungeonFinishResponse responce)
                    {
                        if (ex != null)
                        {
                            Debugger.LogError(ex.Message + "\n" + ex.StackTrace);
                        }
                        if (responce != null)
                        {
                            if (responce.s2c_code == 200)
                            {
                                RequestScore(true, win);
                            }
                        }
                    }
              );

            if (win)
            {
                CommonUI.Sound.SoundManager.GetInstance().PlaySound("/res/sound/static/moba/victory.assetbundles");
            }
            else
            {
                CommonUI.Sound.SoundManager.GetInstance().PlaySound("/res/sound/static/moba/defeat.assetbundles");
            }

        }
    }

    /// <summary>
    /// The empty body means the base behaviour does not run for this mode.
    /// </summary>
    public override void ActorDeadRequest()
    {
    }

    /// <summary>
    /// Shows the win or lose text fetched from Lua as a floating tip, then calls WinClear.
    /// </summary>
    public void DoResult(bool win)
    {
        if (win)
        {
            string text = (string)luaFunction.Instance.doLuaFunction("getTextFormLua", "textConfig/AllText", "moba_shengli");
            FloatingTipsU.Instance.ShowFloatingTips(text);
        }
        else
        {
            string text = (string)luaFunction.Instance.doLuaFunction("getTextFormLua", "textConfig/AllText", "moba_shibai");
            FloatingTipsU.Instance.ShowFloatingTips(text);
        }

        WinClear();
    }

    /// <summary>
    /// Turns a winning force into a result for the actor. For example, winforce 1 with actor force
    /// 1 gives true, and winforce 0 gives false.
    /// </summary>
    public override void RequestScore(bool over = false, int winforce = 0)
    {
        RequestScore(over, winforce == Actor.Force);
    }

    /// <summary>
    /// Sends a statistics request; the callback builds the score list from the response.
    /// </summary>
    public void RequestScore(bool over, bool result)
    {
        CommonAI.Zone.UnitGetStatisticRequest request = new CommonAI.Zone.UnitGetStatisticRequest();
        Actor.SendRequest(request, delegate(ZoneLayer.Request responce)
        {
            TianyuGetStatisticResponse msg = responce.ResponseMessage as TianyuGetStatisticResponse;
            MobaScoreList lt = new MobaScoreList();
            List<MobaScoreList_Node> l1 = new List<MobaScoreList_Node>();
            List<MobaScoreList_Node> l2 = new List<MobaScoreList_Node>();
            // Only the first statistic enumerated gets Mvp; scores are not compared.
            bool mvp = true;
            foreach (var item in msg.Statistics.Values)
            {
                MobaScoreList_Node node = new MobaScoreList_Node();
                node.Name = item.Name;
                node.Weapon = (int)item.Weapon;
                node.Score = (int)item.Score;
                node.Kill = (int)item.KillCount;
                node.Dead = (int)item.DeadCount;
                node.Head = item.Head;
                // Marks the row that belongs to the local actor.
                node.Actor = item.ObjectID == Actor.ObjectID;
                if (mvp)
                {
                    node.Mvp = true;
                    mvp = false;
                }
                // Rows from the actor's force go to Data1, and all other forces go to Data2.
                if (item.Force == Actor.Force)
                {
                    l1.Add(node);
                }
                else
                {
                    l2.Add(node);
                }
            }
            lt.Score1 = mScoreCount1;
            lt.Score2 = mScoreCount2;
            lt.Data1 = l1.ToArray();
            lt.Data2 = l2.ToArray();
            lt.ShowResult = over;
            lt.Result = result;
            luaFunction.Instance.doLuaFunction("Moba_ShowList", lt);

            // Only a final request (over true) goes on to the result tip and WinClear; otherwise
            // the list is only displayed.
            if (over)
            {
                DoResult(result);
            }
        }, null);
    }

    /// <summary>
    /// The base handler runs first, then mSc.Method selects one of the Moba commands below.
    /// </summary>
    public override void DoScriptCommandEvent(string message)
    {
        base.DoScriptCommandEvent(message);
        if (mSc.Method == Moba_Score)
        {
            MobaScore mobc = new MobaScore();
            mobc.Index = mSc.Parameter[0];
            mobc.Score = mSc.Parameter[1];
            mobc.Score_0 = mSc.Parameter[2];
            mobc.Score_1 = mSc.Parameter[3];
            // For an actor of force 0 the two scores keep their order; any other force swaps them.
            // The swapped pair also becomes mScoreCount1/2, which RequestScore shows beside Data1
            // (the actor's force) and Data2.
            if (Actor.Force != 0)
            {
                int i = mobc.Score_0;
                mobc.Score_0 = mobc.Score_1;
                mobc.Score_1 = i;
            }
            mScoreCount1 = mobc.Score_0;
            mScoreCount2 = mobc.Score_1;
            luaFunction.Instance.doLuaFunction("Moba_UpdateScore", mobc);
        }
        else if (mSc.Method == Moba_Building)
        {
            KillInfo ki = new KillInfo();
            ki.Name1 = mSc.Parameter_String[0];
            ki.Force1 = mSc.Parameter[0];
            ki.Head1 = mSc.Parameter[1];
            ki.Name2 = mSc.Parameter_String[1];
            luaFunction.Instance.doLuaFunction("Moba_ShowBuildingTip", ki);
            // The sound depends on whether Force1 equals the actor's force.
            if (ki.Force1 == this.ActorForce())
            {
                CommonUI.Sound.SoundManager.GetInstance().PlaySound("/res/sound/static/moba/duifangshuijingtapohuai.assetbundles");
            }
            else
            {
                CommonUI.Sound.SoundManager.GetInstance().PlaySound("/res/sound/static/moba/jifangshuijingtapohuai.assetbundles");
            }
        }
        else if (mSc.Method == Moba_Kill)
        {
            // Requires at least five int parameters and two string parameters before reading
            // indexes 0 to 4 and 0 to 1.
            if (mSc.Parameter.Count >= 5 && mSc.Parameter_String.Count >= 2)
            {
                KillInfo ki = new KillInfo();
                ki.Name1 = mSc.Parameter_String[0];
                ki.Force1 = mSc.Parameter[0];
                ki.Head1 = mSc.Parameter[1];
                ki.Name2 = mSc.Parameter_String[1];
                ki.Force2 = mSc.Parameter[2];
                ki.Head2 = mSc.Parameter[3];
                ki.Kill = mSc.Parameter[4];
                luaFunction.Instance.doLuaFunction("Moba_ShowTip", ki);

                // Kill counts 2 to 8 play a sound, with 6 and 7 sharing one. Any other count, such
                // as 1 or 9, plays nothing.
                switch (ki.Kill)
                {
                    case 2:
                        {
                            CommonUI.Sound.SoundManager.GetInstance().PlaySound("/res/sound/static/moba/shuangsha.assetbundles");
                            break;
                        }
                    case 3:
                        {
                            CommonUI.Sound.SoundManager.GetInstance().PlaySound("/res/sound/static/moba/sansha.assetbundles");
                            break;
                        }
                    case 4:
                        {
                            CommonUI.Sound.SoundManager.GetInstance().PlaySound("/res/sound/static/moba/sisha.assetbundles");
                            break;
                        }
                    case 5:
                        {
                            CommonUI.Sound.SoundManager.GetInstance().PlaySound("/res/sound/static/moba/wusha.assetbundles");
                            break;
                        }
                    case 6:
                    case 7:
                        {
                            CommonUI.Sound.SoundManager.GetInstance().PlaySound("/res/sound/static/moba/sharenruma.assetbundles");
                            break;
                        }
                    case 8:
                        {
                            CommonUI.Sound.SoundManager.GetInstance().PlaySound("/res/sound/static/moba/chaoshen.assetbundles");
                            break;
                        }
                }
            }
            
        }
        else if (mSc.Method == Moba_PentaKill)
        {
            // Requires at least three int parameters before reading indexes 0 to 2.
            if (mSc.Parameter.Count >= 3)
            {
                KillInfo ki = new KillInfo();
                ki.Name1 = mSc.Parameter_String[0];
                ki.Force1 = mSc.Parameter[0];
                ki.Head1 = mSc.Parameter[1];
                ki.Kill = mSc.Parameter[2];
                luaFunction.Instance.doLuaFunction("Moba_ShowKill", ki);
            }
        }
        else if (mSc.Method == Moba_Terminate)
        {
            // The text key is "zhongjie" followed by the first int parameter; for example, 3 gives
            // "zhongjie3". The text is then formatted with the first two string parameters. An
            // empty result shows no tip.
            string info = (string)luaFunction.Instance.doLuaFunction("getTextFormLua", "textConfig/AllText", String.Concat("zhongjie", mSc.Parameter[0]));
            info = string.Format(info, mSc.Parameter_String[0], mSc.Parameter_String[1]);
            if (!String.IsNullOrEmpty(info))
            {
                FloatingTipsU.Instance.ShowFloatingTips(info);
            }
        }
    }

    /// <summary>
    /// Score update sent to Lua: Index and Score from parameters 0 and 1, and the two team scores
    /// from parameters 2 and 3.
    /// </summary>
    public class MobaScore
    {
        public int Index;
        public int Score;
        public int Score_0;
        public int Score_1;
    }

    /// <summary>
    /// Passed to Moba_ShowList. ShowTeam starts true and is not changed here.
    /// </summary>
    public class MobaScoreList
    {
        public bool ShowTeam = true;
        public bool ShowResult;
        public bool Result;
        public MobaScoreList_Node[] Data1;
        public MobaScoreList_Node[] Data2;
        public int Score1;
        public int Score2;
    }

    /// <summary>
    /// One row of the score list. ScoreIndex starts empty and is not set here.
    /// </summary>
    public class MobaScoreList_Node
    {
        public string Name;
        public int Weapon;
        public string ScoreIndex = string.Empty;
        public int Score;
        public int Kill;
        public int Dead;
        public string Head;
        public bool Mvp;
        public bool Actor;
    }

    /// <summary>
    /// Shared by several tips, which fill different fields. The building tip sets Name1, Force1,
    /// Head1 and Name2, and the penta-kill tip sets side 1 and Kill.
    /// </summary>
    public class KillInfo
    {
        public int Kill;
        public string Name1;
        public int Force1;
        public int Head1;
        public string Name2;
        public int Force2;
        public int Head2;
    }
}
