/*
 * Extends PomeloClient with a single gate handler, which the constructor builds with this socket
 * and exposes through a settable property.
 */
using System.Net.Sockets;

namespace Pomelo.DotNetClient
{
    public class GateSocket : PomeloClient
    {
        private pomelo.gate.GateHandler _gateHandler;

      public GateSocket(ISerializer serializer):base(serializer){
        _gateHandler = new pomelo.gate.GateHandler(this);
      }

      public pomelo.gate.GateHandler gateHandler{
        get { return _gateHandler; }
        set { _gateHandler = value; }
      }

      }
}
