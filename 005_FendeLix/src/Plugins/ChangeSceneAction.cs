/*
 * Trigger action that builds a ChangeSceneEvent from the SceneID and SceneType set in the editor.
 * It then puts the event on the zone's event queue, passing null as the second argument.
 */
using System;

using CommonLang.Reflection;

using CommonLang;
using CommonAI.Zone;
using CommonAI.Zone.Attributes;
using CommonAI.Zone.Instance;
using CommonAI.Zone.ZoneEditor;
using CommonAI.Zone.EventTrigger; 

namespace FendeLix.Plugins
{
	[Desc("切换场景", "场景")]
	public class ChangeSceneAction : AbstractAction
	{
        [Desc("场景ID")]
        public int SceneID;
		
        [Desc("场景类型")]
        public int SceneType;
		public override String ToString()
		{
			// The label is fixed text and does not show the scene values.
			return String.Format( "切换场景"  );
		}
		public override void DoAction( EventTriggerAdapter api, EventArguments args )
		{
            ChangeSceneEvent cevt = new ChangeSceneEvent();
            cevt.SceneID = SceneID;
            cevt.SceneType = SceneType;
            api.ZoneAPI.queueEvent(cevt, null);

		}
	}
}
