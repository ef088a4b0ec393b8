/// <summary>
/// A cell that left the zone: it keeps updating (so its death or leave plays out) until
/// delayTime runs out, then the battle disposes it.
/// </summary>
public class RemovedObject
{
    public TianyuAICell removedObject;
    public float delayTime;
}
