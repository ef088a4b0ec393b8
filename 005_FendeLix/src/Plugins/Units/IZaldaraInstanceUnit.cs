/*
 * This internal interface is for instance units whose force byte can be set.
 */
using CommonAI.Zone;
using CommonLang;

namespace FendeLix.Plugins.Units
{
    internal interface IZaldaraInstanceUnit
    {
        void SetForce(byte force);
    }
}
