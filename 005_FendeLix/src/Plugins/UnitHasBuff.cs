/*
 * Boolean condition value that resolves a unit and a buff template in the trigger context. It
 * reports whether the unit currently holds a buff with that template's ID.
 */
using System;

using CommonLang;
using CommonLang.IO;
using CommonLang.Reflection;

using CommonAI.Zone;
using CommonAI.Zone.ZoneEditor;
using CommonAI.Zone.Instance;
using CommonAI.Zone.EventTrigger; 
using CommonAI.Zone.ZoneEditor.EventTrigger;


namespace FendeLix.Plugins
{
	[Desc("单位是否拥有Buff","单位")]
	public class UnitHasBuff : BooleanValue
	{
		[Desc("单位")]
		public UnitValue Unit = new UnitValue.Trigging();
		[Desc("BuffID")]
		public BuffTemplateValue Buff = new BuffTemplateValue.Template();
		
		public override String ToString()
		{
			return String.Format("单位({0})是否拥有Buff{1}",Unit,Buff );
		}
		public override bool GetValue( IEditorValueAdapter api, EventArguments args )
		{
			InstanceUnit u = Unit.GetValue(api, args);
			BuffTemplate b = Buff.GetValue(api, args);
			
			// If either the unit or the template does not resolve, the result is false rather than
			// an error.
			if(u!=null && b != null){
				
				var buf = u.GetBuffByID(b.ID);
				return buf != null;
			}
			
			return false;
		}
	}
}
