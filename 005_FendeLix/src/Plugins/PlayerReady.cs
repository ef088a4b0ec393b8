/*
 * Object action used as a typed marker with no payload, so both serialization methods write and
 * read nothing.
 */
using CommonLang;
using CommonLang.IO; 
using CommonLang.IO.Attribute;
using CommonAI.Zone;
using CommonAI.Zone.Attributes;
using CommonAI.Zone.Instance;
using CommonAI.Zone.ZoneEditor;
using GameServer.Common; 
namespace FendeLix.Plugins
{
	[MessageType(GameMsgTypes.PLAYER_READY)]
	public class PlayerReady : ObjectAction 
	{
		public PlayerReady()
		{
		}
		
		public override void WriteExternal(IOutputStream output)
		{
            //空
		}

		public override void ReadExternal(IInputStream input)
		{
		}
	}
}
