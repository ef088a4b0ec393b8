using Assets.Scripts.Game.Story;
using UnityEngine;

/// <summary>
/// The Lua globals the battle and HUD code asks about, called by name on the client's Lua state.
/// </summary>
public class ImportLuaFunction
{
    private static ImportLuaFunction mInstance;

    public static ImportLuaFunction GetInstance()
    {
        if (mInstance == null)
        {
            mInstance = new ImportLuaFunction();
        }
        return mInstance;
    }

    private bool CallBool(string name, params object[] args)
    {
        object ret = luaFunction.Instance.doLuaFunction(name, args);
        return ret is bool && (bool)ret;
    }

    public bool isFollow()
    {
        return CallBool("isFollow");
    }

    public bool IsWedding()
    {
        return CallBool("IsWedding");
    }

    public bool isDofirstEntryScene()
    {
        return CallBool("isDofirstEntryScene");
    }

    // the story player knows which script runs
    public bool isDoingStory(string story)
    {
        StoryPlayer player = StoryPlayer.GetInstance();
        return player != null && player.isDoingStory(story);
    }

    public void SetSpeedUp()
    {
        luaFunction.Instance.doLuaFunction("SetSpeedUp");
    }

    public void ShowBattleHud(bool show)
    {
        luaFunction.Instance.doLuaFunction("ShowBattleHud", show);
    }

    // a destroyed Unity object compares equal to null
    public bool IsDestroyed(Object obj)
    {
        return obj == null;
    }
}
