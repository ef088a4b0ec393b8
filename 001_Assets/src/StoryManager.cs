/*
 * Drives one story from the game side. The constructor records the Lua function name and builds an
 * engine, StartStory hands both to the StoryPlayer singleton, and StoryPlayer later calls
 * ExitStory through Release. EnterStory and ExitStory switch the battle HUD, tip layer, joystick
 * input and unit display into and out of story mode, and call onStory_event with true or false.
 * Dispose exits first if the story has not ended, then releases the engine.
 */
using System;
using Assets.Scripts.Game.Battle.BattleStory.Action;
using Assets.Scripts.Game.Story;
using Assets.Scripts.Game.Story.Action;
using CommonLang;

public class StoryManager : IStoryManager
{
	public delegate void OnStoryHandler(bool e);

	private string _luaFunc;

	protected StoryEngineBase _engine;

	private IStoryManager _storyManager;

	public OnStoryHandler onStory_event;

	private bool isEnded;

	/// <summary>
	/// InitStoryEngine is virtual and runs from this constructor, so an override runs before the
	/// body of a derived constructor.
	/// </summary>
	public StoryManager(string luaFunc)
	{
		_luaFunc = luaFunc;
		InitStoryEngine();
	}

	protected void DoLuaFunction(string file)
	{
		_luaFunc = file;
	}

	protected virtual void InitStoryEngine()
	{
		_engine = new StoryEngineBase();
	}

	public virtual void EnterStory()
	{
		isEnded = false;
		ClearLayer();
		BattleStoryManager.GetInstance().StartStory();
		NewUGuiManger.Instance.GetTipLayer().EnableChildren = true;
		if (TianyuBattle.Instance != null)
		{
			TianyuBattle.Instance.ShowAllUnitInfoBar(false);
			TianyuBattle.Instance.StopSeek(true, true);
			TianyuBattle.Instance.RemovePetTalk(true);
		}
		if (onStory_event != null)
		{
			onStory_event(true);
		}
	}

	public virtual void ExitStory()
	{
		// Set first, so a later Dispose does not exit a second time.
		isEnded = true;
		RockerHud.mCanTouchRocker = true;
		BattleStoryManager.GetInstance().StoryOver();
		NewUGuiManger.Instance.GetTipLayer().EnableChildren = false;
		CleanAllStoryComponent();
		// Stops the shared StoryPlayer, which also clears its reference to this handler.
		StoryPlayer.GetInstance().Dispose();
		TianyuSoundManager.GetTianyuInstance().ResumeBGM();
		if (TianyuBattle.Instance != null)
		{
			TianyuBattle.Instance.ShowAllUnitInfoBar(true);
			TianyuBattle.Instance.ShowAllUnit(true);
			if (TianyuBattle.Instance.Actor != null)
			{
				TianyuBattle.Instance.Actor.PlayCurrentStateAnim();
				FendeLix.Message.FinishStoryC2B fs = new FendeLix.Message.FinishStoryC2B();
				TianyuBattle.Instance.Actor.SendAction(fs);
			}
		}
		// The quest trace panel is shown again for every battle type except Local_Moba.
		if (BattleClientData.Instance.BattleType != BattleClientType.Local_Moba)
		{
			NewUGui uiTrace = NewUGuiManger.Instance.GetUiByTagName("GameUIQuestTrace");
			if (uiTrace != null)
			{
				uiTrace.Visible = true;
			}
		}
		if (onStory_event != null)
		{
			onStory_event(false);
		}
		if (_engine != null)
		{
			_engine.Realese();
		}
	}

	private void CleanAllStoryComponent()
	{
		ClearLayer();
		new ShowBattleHUD
		{
			flag = true
		}.OnStart(null);
		if (TianyuBattle.Instance != null && TianyuBattle.Instance.Actor != null)
		{
			TianyuBattle.Instance.Actor.ShowUnit(true);
		}
	}

	/// <summary>
	/// Closes the story talk UI through Lua, then removes and disposes any UI node named after a
	/// StoryEngineBase.Style value.
	/// </summary>
	public static void ClearLayer()
	{
		NewUGui ui = NewUGuiManger.Instance.GetUiByTagName("GameUIStoryTalk");
		if (ui != null)
		{
			luaFunction.Instance.doLuaFunction("closeUi", UITAG.GetTag("GameUIStoryTalk"));
		}
		foreach (string sty in Enum.GetNames(typeof(StoryEngineBase.Style)))
		{
			CommonUnity3D.UGUI.DisplayNode node = NewUGuiManger.Instance.GetUIByName(sty);
			if (node != null)
			{
				node.RemoveFromParent(false);
				node.Dispose();
			}
		}
	}

	public virtual void StartStory(TemplateBase template)
	{
		// Only one story plays at a time; starting another while the player runs is logged and
		// dropped.
		if (!StoryPlayer.GetInstance().GetStoryIsRunnting1())
		{
			RockerHud.mCanTouchRocker = false;
			HudManager.Instance.Rocker.Reset(false);
			StoryPlayer.GetInstance().Engine = _engine;
			StoryPlayer.GetInstance().EnterStory(_luaFunc, template, this);
		}
		else
		{
			Debugger.LogError("StoryPlayer still has running! can not create this script. " + _luaFunc);
		}
	}

	/// <summary>
	/// Calls ExitStory only if it has not run yet, then releases the engine and sets the field to
	/// null.
	/// </summary>
	public virtual void Dispose()
	{
		if (!isEnded)
		{
			ExitStory();
		}
		if (_engine != null)
		{
			_engine.Realese();
			_engine = null;
		}
		Assets.Scripts.Game.Story.BlackUnityImage.DestroyTexture();
		_storyManager = null;
	}
}
