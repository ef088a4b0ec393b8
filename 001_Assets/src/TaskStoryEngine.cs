/*
 * Adds nothing to StoryEngineBase and behaves exactly like its base type.
 */
using Assets.Scripts.Game.Story;
using Assets.Scripts.Game.Story.Action;

public class TaskStoryEngine : StoryEngineBase
{
}
