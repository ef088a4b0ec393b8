/*
 * Defines a message, registered under the type id in its attribute, that carries the base
 * PlayerEvent fields followed by one state kind. WriteExternal and ReadExternal handle the fields
 * in the same order, so a round trip restores statetype.
 */
using CommonLang.IO;
using CommonLang.IO.Attribute;
using CommonLang;
using CommonLang.Reflection;
using CommonAI.Zone;

namespace FendeLix.Message
{
    [MessageType(0x0F000016)]
    public class ZaldaraMonsterStateChangeB2C :  PlayerEvent
    {
        /// <summary>
        /// This enum is backed by a byte because it is written with PutEnum8, so every value must
        /// fit in 8 bits.
        /// </summary>
        public enum ChangeStateType : byte
        {
            None = 0,
            BackToOrgin = 1
        }

        public ChangeStateType statetype = ChangeStateType.None;

        public ZaldaraMonsterStateChangeB2C()
        {

        }

        public ZaldaraMonsterStateChangeB2C(uint unit_id, ChangeStateType _statetype): base(unit_id)
        {
            statetype = _statetype;
        }

        public override void WriteExternal(IOutputStream output)
        {
            base.WriteExternal(output);
            output.PutEnum8(statetype);
        }

        public override void ReadExternal(IInputStream input)
        {
            base.ReadExternal(input);
            statetype = input.GetEnum8<ChangeStateType>();
        }
    }
}
