/*
 * Defines a player event that carries a single ZaldaraUnitSkillInfo block after the base
 * PlayerEvent fields. The block is written with PutExt and read back with GetExt in the same
 * order.
 */
using CommonLang.IO;
using CommonLang.IO.Attribute;
using CommonLang;

using CommonAI.Zone;
using FendeLix.Plugins;
namespace FendeLix.Message
{
    /// <summary>
    /// Type id must not clash with ZaldaraUnitSkillChangeEventB2C, which shares this layout.
    /// </summary>
    [MessageType(0x0F000004)]
    public class ZaldaraUnitSkillInfoEventB2C : PlayerEvent
    {
        /// <summary>
        /// Props is null until a constructor or ReadExternal sets it.
        /// </summary>
        public ZaldaraUnitSkillInfo Props = null;

        public ZaldaraUnitSkillInfoEventB2C()
        {

        }

        /// <summary>
        /// This constructor does not pass a unit id to the base, so the base keeps its default id,
        /// just as with the parameterless constructor.
        /// </summary>
        public ZaldaraUnitSkillInfoEventB2C(ZaldaraUnitSkillInfo props)
        {
            this.Props = props;
        }

        public ZaldaraUnitSkillInfoEventB2C(uint unit_id, ZaldaraUnitSkillInfo props)
            : base(unit_id)
        {
            this.Props = props;
        }

        public override void WriteExternal(IOutputStream output)
        {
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
