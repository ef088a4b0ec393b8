using Pomelo.DotNetClient;

/// <summary>
/// The client's two pomelo connections: the gate (which names the connector to use) and the game
/// server (connector and area routes), both speaking the protobuf messages.
/// </summary>
public class BaseNetClient
{
    public GateSocket GateSocket { get; private set; }
    public GameSocket GameSocket { get; private set; }

    public BaseNetClient(ISerializer serializer)
    {
        GateSocket = new GateSocket(serializer);
        GameSocket = new GameSocket(serializer);
    }

    public void Disconnect()
    {
        GateSocket.disconnect();
        GameSocket.disconnect();
    }
}
