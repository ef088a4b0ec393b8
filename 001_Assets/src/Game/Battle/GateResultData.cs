/// <summary>
/// A stage's result as Lua reads it after the win (BattleTarget.DoWin): the stage type and the
/// counters the stars are judged by.
/// </summary>
public class GateResultData
{
    public int GateType;
    public int HPCount;
    public int HurtCount;
    public int CombCount;
}
