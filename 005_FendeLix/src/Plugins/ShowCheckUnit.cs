/*
 * Trigger action that resolves a unit, the triggering one by default. It queues a LookAtEvent on
 * the zone with that unit's id as a string and two zero arguments.
 */
using System;
using System.Collections.Concurrent;

using CommonLang; 
using CommonLang.Reflection;

using CommonAI.Zone;
using CommonAI.Zone.ZoneEditor;
using CommonAI.Zone.EventTrigger;
using CommonAI.Zone.ZoneEditor.EventTrigger;
using CommonAI.Zone.Instance;

namespace FendeLix.Plugins
{
	[Desc("提示玩家显示箭头(指向单位)","客户端")]
	public class ShowCheckUnit : AbstractAction
	{
		[Desc("单位 - 某个单位")]
		public UnitValue Unit = new UnitValue.Trigging();
		
		public override String ToString()
		{
			return String.Format("提示玩家显示箭头到({0})", this.Unit );
		}
		
		public override void DoAction( EventTriggerAdapter api, EventArguments args )
		{
			InstanceUnit tgt = Unit.GetValue(api, args);
			// If no unit resolves, nothing is queued.
			if(tgt!=null){
				api.ZoneAPI.queueEvent( new LookAtEvent(tgt.ID.ToString(), 0, 0), null );
			}
		}
 
	}
}
