/*
 * Trigger that subscribes to the scene's player-reconnected event. On each reconnect it runs the
 * trigger's test and actions with that player as the triggering unit.
 */
using System.Collections.Concurrent;

using CommonLang; 
using CommonLang.Reflection;

using CommonAI.Zone;
using CommonAI.Zone.ZoneEditor;
using CommonAI.Zone.EventTrigger; 

using FendeLix.Plugins.Units;

namespace FendeLix.Plugins
{
	[Desc("某个玩家重新连接","单位")]
	public class PlayerReconnectedTrigger : AbstractTrigger
	{
		public override void Listen(EventTriggerAdapter api, EventArguments args)
		{
			ZaldaraEditorScene easp = api.ZoneAPI as ZaldaraEditorScene;
			ZaldaraEditorScene.OnPlayerReconnectedHandler action = new ZaldaraEditorScene.OnPlayerReconnectedHandler(
				delegate(ZaldaraInstancePlayer p) 
				{
					// The args captured when Listen ran are cloned on every call, so setting
					// TriggingUnit never changes the shared arguments.
					EventArguments args2 = args.Clone();
					args2.TriggingUnit = p;
					api.TestAndDoAction( args2 );
				}
			);
			easp.OnPlayerReconnected +=  action;
			
			// The same delegate instance is removed when the adapter is disposed, which ends the
			// subscription.
			api.OnDisposed += delegate(EventTriggerAdapter a) 
			{
				easp.OnPlayerReconnected -= action;
			};
		}
	}
}
