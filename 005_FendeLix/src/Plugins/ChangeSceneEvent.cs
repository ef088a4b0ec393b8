/*
 * Client event that carries a scene id and a scene type, written as two signed 32-bit ints.
 * ReadExternal must read them in the same order WriteExternal writes them, id first, or the two
 * values swap.
 */
using CommonLang;
using CommonLang.IO; 
using CommonLang.Reflection;

using CommonLang.IO.Attribute; 

using CommonAI.Zone;

namespace FendeLix.Plugins
{
    [MessageType(GameMsgTypes.ZALDARA_CHANGESCENE_EVENT)]
    public class ChangeSceneEvent : ClientEvent
    {
        public int SceneID;
        public int SceneType;

        public override void WriteExternal(IOutputStream output)
        {
            output.PutS32(this.SceneID);
            output.PutS32(this.SceneType);
        }

        public override void ReadExternal( IInputStream input )
        {
            this.SceneID = input.GetS32( );
            this.SceneType = input.GetS32( );
        }

    }
}
