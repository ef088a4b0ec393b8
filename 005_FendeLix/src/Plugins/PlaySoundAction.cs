/*
 * Trigger action that resolves a unit, the triggering one by default. It queues a PlaySoundEvent
 * on the zone with that unit's id and a sound resource name.
 */
using System;
using CommonAI.Zone;
using CommonLang.Reflection;
using CommonAI.Zone.Attributes;
using CommonAI.Zone.EventTrigger;
using CommonAI.Zone.Instance;
using CommonAI.Zone.ZoneEditor;
using CommonAI.Zone.ZoneEditor.EventTrigger;

namespace FendeLix.Plugins
{
	[Desc("指定单位放声音(单位为空时切换掉背景音乐)","场景")]
	public class PlaySoundAction : AbstractAction
	{
		[Desc("单位")]
		public UnitValue Unit = new UnitValue.Trigging();
		//声音文件名称
		[Desc("声音文件"),ResourceID]
		public string MusicfileName;
		public override String ToString()
		{
			return String.Format("单位({0})播放{1}", this.Unit, MusicfileName );
		}
		
		public override void DoAction( EventTriggerAdapter api, EventArguments args )
		{
			InstanceUnit unit= Unit.GetValue(api, args);
			// If the unit does not resolve, the event is still sent with unit id 0, so a missing
			// unit does not cancel the sound.
			PlaySoundEvent evt = new PlaySoundEvent(unit == null ? 0:unit.ID, MusicfileName);

			api.ZoneAPI.queueEvent(evt, null);
		}
 
	}

}
