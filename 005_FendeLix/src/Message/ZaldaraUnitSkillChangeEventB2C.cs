using CommonLang.IO;
using CommonLang.IO.Attribute;
using CommonLang;

using CommonAI.Zone;
using FendeLix.Plugins;
namespace FendeLix.Message
{
    /// <summary>
    /// Same payload layout as ZaldaraUnitSkillInfoEventB2C but a different type id, so the client
    /// can tell a change from a full info push.
    /// </summary>
    [MessageType(0x0F000012)]
    public class ZaldaraUnitSkillChangeEventB2C : PlayerEvent
    {
        public ZaldaraUnitSkillInfo Props = null;

        public ZaldaraUnitSkillChangeEventB2C()
        {

        }

        /// <summary>
        /// This constructor leaves the base unit id at its default.
        /// </summary>
        public ZaldaraUnitSkillChangeEventB2C(ZaldaraUnitSkillInfo props)
        {
            this.Props = props;
        }

        public ZaldaraUnitSkillChangeEventB2C(uint unit_id, ZaldaraUnitSkillInfo props)
            : base(unit_id)
        {
            this.Props = props;
        }

        public override void WriteExternal(IOutputStream output)
        {
            // Field order here must mirror ReadExternal exactly.
            base.WriteExternal(output);
            output.PutExt(Props);
        }

        public override void ReadExternal(IInputStream input)
        {
            base.ReadExternal(input);
            Props = input.GetExt<ZaldaraUnitSkillInfo>();
        }
    }
}
