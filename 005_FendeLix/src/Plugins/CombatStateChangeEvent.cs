/*
 * Carries one unit's combat on/off flag as a serializable object event; the base class writes and
 * reads its own fields first and the flag follows, so both methods must keep that order.
 */
using CommonLang.IO;
using CommonLang.IO.Attribute;
using CommonAI.Zone;

namespace FendeLix.Plugins
{
    /// <summary>
    /// 战斗状态改变事件
    /// </summary>
    [MessageType(150999041)]
    public class CombatStateChangeEvent : ObjectEvent
    {

        /// <summary>
        /// Leaves the flag false until ReadExternal fills it.
        /// </summary>
        public CombatStateChangeEvent()
        { }
        public CombatStateChangeEvent(uint unit_id, bool state):
            base(unit_id)
        {
            mCurState = state;
        }

        public bool CurState
        {
            get { 
                return this.mCurState; 
            }
        }

        private bool mCurState = false;

        public override void WriteExternal(IOutputStream output)
        {
            base.WriteExternal(output);
            output.PutBool(this.mCurState);
        }

        public override void ReadExternal(IInputStream input)
        {
            base.ReadExternal(input);
            this.mCurState = input.GetBool();
        }
    }
}
