/*
 * Client event that carries alert text and an index, written as UTF text then a signed 32-bit int,
 * and read in that order.
 */
using CommonLang;
using CommonLang.IO; 
using CommonLang.Reflection;

using CommonLang.IO.Attribute; 

using CommonAI.Zone;

namespace FendeLix.Plugins
{
	/// <summary>
	/// The type id here is a literal, not a GameMsgTypes constant.
	/// </summary>
	[MessageType(251658259)]
	public class SceneAlertEvent : ClientEvent
	{
		public string Message;
		//提示的第几个提示信息，对应scene表的localize_id段 从0开始逆向
		public int index;
		
		public override void WriteExternal( IOutputStream output )
		{
			output.PutUTF( this.Message );
			output.PutS32( this.index );
		}
		
		public override void ReadExternal( IInputStream input )
		{
			this.Message = input.GetUTF( );
			this.index =input.GetS32();
		}
		
	}
}
