/*
 * Client factory that wraps each ZoneUnit in a new ZaldaraClientVirtual. Its constructor registers
 * the newest instance as the static Instance, which ZaldaraZoneFactory forwards to.
 */
using CommonAI.ZoneClient;
using CommonAI.Zone.Formula;

namespace FendeLix.Plugins
{
    /// <summary>
    /// 天语虚拟对象工厂(客户端)
    /// </summary>
    public class ZaldaraClientVirtualFactory
    {
        public ZaldaraClientVirtualFactory()
        {
            Instance = this;
        }

        public static ZaldaraClientVirtualFactory Instance { get; private set; }

        /// <summary>
        /// This is virtual, so a subclass can hand out a different IVirtualClientUnit.
        /// </summary>
        public virtual IVirtualClientUnit CreateClientUnitVirtual(ZoneUnit owner)
        {
            return new ZaldaraClientVirtual(owner);
        }

       
    }
}
