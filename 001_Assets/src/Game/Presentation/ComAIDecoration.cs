/// <summary>The display cell of a scene decoration; its effects play at decoration priority.</summary>
public class ComAIDecoration : AssetCellUnit
{
    public ComAIDecoration(TianyuBattle battleScene, string name = "ComAIDecoration")
        : base(battleScene, name)
    {
    }
}
