using CommonAIClient.Client;

/// <summary>
/// A team battle run on this machine: as any local battle, but the actor also goes through
/// DoAddUnit like its teammates (TianyuBattle.AddObject).
/// </summary>
public class BattleClientLocal_Team : BattleClientLocal
{
    public BattleClientLocal_Team(AbstractBattle client)
        : base(client)
    {
    }
}

/// <summary>
/// A team battle on the server: the actor goes through DoAddUnit like its teammates.
/// </summary>
public class BattleClientNet_Team : TianyuBattle
{
    public BattleClientNet_Team(AbstractBattle client)
        : base(client)
    {
    }
}
