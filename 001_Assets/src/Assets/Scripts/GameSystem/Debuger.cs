namespace Assets.Scripts.GameSystem
{
    /// <summary>
    /// The client's log under the name GameUpdater imports; it is FendeLix.Debug.Debugger.
    /// </summary>
    public class Debuger : FendeLix.Debug.Debugger
    {
    }
}
