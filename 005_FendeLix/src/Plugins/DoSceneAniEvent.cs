/*
 * Client event naming a scene object and an animation to play on it, sent as two UTF strings.
 */
using CommonAI.Zone;
using CommonLang.IO;
using CommonLang.IO.Attribute;

namespace FendeLix.Plugins
{
    [MessageType(268369922)]
    public class DoSceneAniEvent : ClientEvent
    {
        public string Obj;
        public string Ani;

        public DoSceneAniEvent()
            : base()
        {

        }

        public override void WriteExternal(IOutputStream output)
        {
            output.PutUTF(Obj);
            output.PutUTF(Ani);
        }

        /// <summary>
        /// Fields are read back in the order WriteExternal wrote them, Obj then Ani.
        /// </summary>
        public override void ReadExternal(IInputStream input)
        {
            Obj = input.GetUTF();
            Ani = input.GetUTF();
        }
    }
}
