/*
 * Defines a message that carries one base skill and a list of skills after the ObjectEvent fields.
 * It writes the base fields, then BaseSkillId, then the list. ReadExternal reads them back in that
 * same order and replaces SkillList with the list it reads.
 */
using System.Collections.Generic;
using CommonLang.IO;
using CommonLang.IO.Attribute;
using CommonLang;

using CommonAI.Zone;

using FendeLix.Plugins;

namespace FendeLix.Message
{
    [MessageType(0x0F000015)]
    public class ZaldaraUnitMorphChangeSkillEventB2C : ObjectEvent
    {
        public GameSkill BaseSkillId;
        public List<GameSkill> SkillList = new List<GameSkill>();

        public ZaldaraUnitMorphChangeSkillEventB2C()
        {

        }

        public override void WriteExternal(IOutputStream output)
        {
            base.WriteExternal(output);

            output.PutExt(BaseSkillId);
            // Each list element is written with the same PutExt used for BaseSkillId, so the
            // reader must use GetExt<GameSkill> to decode each element.
            output.PutList<GameSkill>(SkillList, output.PutExt);
        }

        public override void ReadExternal(IInputStream input)
        {
            base.ReadExternal(input);

            BaseSkillId = input.GetExt<GameSkill>();
            SkillList  = input.GetList<GameSkill>(input.GetExt<GameSkill>);
        }
    }
}
