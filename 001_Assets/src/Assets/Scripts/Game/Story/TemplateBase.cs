/*
 * Empty type. When StoryPlayer is given an instance, it passes it to the Lua story function.
 */
namespace Assets.Scripts.Game.Story
{
	public class TemplateBase
	{
	}
}
