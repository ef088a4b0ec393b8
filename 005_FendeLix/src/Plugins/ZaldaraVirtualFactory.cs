/*
 * Server-side factory pair. The abstract base records the most recently constructed instance as
 * the static Instance. The server subclass creates one ZaldaraVirtual per InstanceUnit, passing
 * the unit, its info and its Zaldara properties.
 */
using CommonAI.Zone.Instance;

namespace FendeLix.Plugins
{
    public abstract class ZaldaraVirtualFactory
    {
        public ZaldaraVirtualFactory()
        {
            // This is set in the base constructor, so building any subclass replaces the previous
            // Instance, and the last one built wins.
            Instance = this;
        }

        public static ZaldaraVirtualFactory Instance { get; private set; }

        public abstract CommonAI.Zone.Formula.IVirtualUnit CreateVirtualUnit(InstanceUnit unit);
    }

    public class ZaldaraVirtualFactoryServer : ZaldaraVirtualFactory
    {
        public override CommonAI.Zone.Formula.IVirtualUnit CreateVirtualUnit(CommonAI.Zone.Instance.InstanceUnit unit)
        {
            // The as cast gives null properties when the unit's properties are not
            // ZaldaraUnitProperties.
            return new ZaldaraVirtual(unit, unit.Info, unit.Info.Properties as ZaldaraUnitProperties);
        }
    }
}
