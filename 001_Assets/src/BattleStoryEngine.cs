/*
 * BattlePause queues a pooled BattlePause action carrying the flag into the engine's event list.
 */
using Assets.Scripts.Game.Story;
using Assets.Scripts.Game.Story.Action;
using Assets.Scripts.Game.Battle.BattleStory.Action;


public class BattleStoryEngine : StoryEngineBase
{
    public void BattlePause(bool flag)
    {
        var oStoryAction = StoryAction.PopStoryAction<BattlePause>();
        oStoryAction.flag = flag;

        Events.Add(oStoryAction);
    }
}
